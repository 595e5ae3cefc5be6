/*
 * Lets the user pick one active member for a company, region and branch, and returns the member's
 * key, account number and name through public fields. The constructor calls ClubCommon.LoadMembers
 * with the three keys. The grid's first draw then walks ClubCommon.CLB and lists only members that
 * match all three keys and have Status 0. Typed digits and letters select the first row whose
 * active column contains the typed text; Tab switches that column between account number and name,
 * and a cell click starts a new search. A double-click or OK copies the chosen row into the fields
 * and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;

using System.Drawing.Printing;
using System.Timers;
using System.Web;


namespace AccountsManagement.Club
{
	public class SelMember : System.Windows.Forms.Form
    {
        /// <summary>
        /// Searched column, 0 for account number or 1 for name, matching the highlight set on first
        /// draw.
        /// </summary>
        short SearchTab;
        /// <summary>
        /// Text typed so far; SearchGrid clears it on a miss and a cell click clears it too.
        /// </summary>
        string SearchBuff;
        int CmpKey, RgnKey, BrnKey;
        /// <summary>
        /// ClientKey, ClName and ClAccNo are filled only when a row is chosen by double-click or
        /// OK; otherwise they stay 0 or null.
        /// </summary>
        public int ClientKey;
        public string ClName;
        public string ClAccNo;
        public string ClIdNo;
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button bOK;
        private AxCTGRIDLib.AxctGrid mGrid1;

        public SelMember(int cmpkey, int rgnkey, int brnkey)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            CmpKey = cmpkey; RgnKey = rgnkey; BrnKey = brnkey;

            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = ""; SearchTab = 0;
            // This runs in the constructor, before the grid's first draw reads ClubCommon.CLB.
            ClubCommon.LoadMembers(CmpKey,RgnKey,BrnKey);
        }

        private void mGrid1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // White packs to 16777215 with red in the low byte; SColor uses the same layout for
            // red 255, green 249 and blue 174.
            int WColor = (System.Drawing.Color.White.R) + (System.Drawing.Color.White.G << 8) + (System.Drawing.Color.White.B << 16);
            int SColor = (255 + (249 << 8) + (174 << 16));
            string Xter = "";

            // Tab whitens the current column, flips SearchTab between 0 and 1, and highlights the
            // other column, keeping SearchBuff.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(WColor));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(WColor));
                    SearchTab = 0;
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(SColor));

                return;
            }
            // Only the top-row digit keys (48 to 57) reach here, and each maps to one Xter value;
            // keypad digits are not handled.
            if ((e.KeyValue > 47 && e.KeyValue < 58))
            {
                if (e.KeyCode == System.Windows.Forms.Keys.D1)
                {
                    Xter = "1";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D2)
                {
                    Xter = "2";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D3)
                {
                    Xter = "3";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D4)
                {
                    Xter = "4";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D5)
                {
                    Xter = "5";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D6)
                {
                    Xter = "6";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D7)
                {
                    Xter = "7";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D8)
                {
                    Xter = "8";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D9)
                {
                    Xter = "9";
                }
                if (e.KeyCode == System.Windows.Forms.Keys.D0)
                {
                    Xter = "0";
                }

                SearchBuff = SearchBuff + Xter;
                SearchGrid();

                return;
            }
            // Letter keys 65 to 90 append their capital letter, so typing s, m, i gives "SMI".
            if ((e.KeyValue > 64 && e.KeyValue < 91))
            {
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
            }

        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            // A click resets the buffer, so typing starts a new search from one character.
            SearchBuff = "";
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {

            // Columns 0, 1 and 2 hold the account number, name and hidden key written on first
            // draw.
            ClAccNo = mGrid1.get_CellText(e.nIndex, 0);
            ClName = mGrid1.get_CellText(e.nIndex, 1);
            // The key is read back from a double cell value and cast to int.
            ClientKey = (int)mGrid1.get_CellValue(e.nIndex, 2);

            Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Width 0 hides column 2, which carries the member key.
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnText(0, "Account No.");
            mGrid1.set_ColumnWidth(0, 100);
            mGrid1.set_ColumnText(1, "Name");
            mGrid1.set_ColumnWidth(1, 170);

            int i;

            foreach (Members CLBK in ClubCommon.CLB)
            {
                // A member is listed only when all three keys match and Status is 0; every other
                // entry in CLB is skipped.
                if ((CLBK.RgnKey == RgnKey) && (CLBK.BrnKey == BrnKey) && (CLBK.CmpKey == CmpKey) && (CLBK.Status == 0))
                {
                    i = mGrid1.AddItem(CLBK.AccountNo);
                    mGrid1.set_CellText(i, 1, CLBK.Name);

                    mGrid1.set_CellValue(i, 2, (double)CLBK.Key);
                }
            }
            // Column 0 gets the search highlight here because SearchTab starts at 0.
            int WColor = (255 + (249 << 8) + (174 << 16));
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(WColor));
            // Row 0 is selected and the grid focused, so keys typed at once go to PreviewKeyDown
            // and OK works without a click.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();

        }

        private void bOK_Click(object sender, System.EventArgs e)
        {
            int X;
            X = mGrid1.Selected;
            // An out-of-range index, such as -1 after a failed search, returns without closing.
            if (X < 0 || X >= mGrid1.ItemCount())
            {
                return;
            }
            ClientKey = (int)mGrid1.get_CellValue(X, 2);
            ClAccNo = mGrid1.get_CellText(X ,0);
            ClName = mGrid1.get_CellText(X, 1);
            Close();
        }

        private void SearchGrid()
        {
            string FindME = SearchBuff;
            // Upper-casing both the buffer and the cell text makes the substring match ignore
            // case.
            FindME = FindME.ToUpper();


            int X, Count = mGrid1.ItemCount();

            // The first row containing the text wins; X reaches Count only if none does.
            for (X = 0; X < Count; X++)
            {
                if (mGrid1.get_CellText(X, SearchTab).ToUpper().IndexOf(FindME) > -1)
                {
                    break;
                }
            }

            if (X < Count)
            {
                mGrid1.Selected = X;
                mGrid1.VertScrollPos = X;
            }
            else
            {
                // After the message the selection is cleared and the buffer reset, so the next key
                // is searched alone.
                Common.mMessageBox("Item not found.", "Information", MessageBoxButtons.OK);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
         
         
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelMember));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(137, 410);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(325, 387);
            this.mGrid1.TabIndex = 6;
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // SelMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 443);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelMember";
            this.Text = "Select Member";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        
	}
}
