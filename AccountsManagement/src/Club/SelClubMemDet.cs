/*
 * Lets the user pick one club category for a company, region and branch, and passes its code,
 * name, cost and key back through public fields. On first draw the grid is filled from a clubcat
 * query. Typing digits or letters while the grid has focus builds a search string, and the grid
 * jumps to the first row whose active column contains it; Tab switches that column between code
 * and name. A cell click starts a new search, and a double-click or OK copies the selected row
 * into the fields and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;

using System.Drawing.Printing;
using System.Timers;
using System.Web;


namespace AccountsManagement.Club
{
	public class SelClubMemDet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Column that SearchGrid searches; it is only ever 0 or 1, and Tab flips it.
        /// </summary>
        short SearchTab;
        /// <summary>
        /// Keys typed since the last cell click or failed search, with letters in upper case.
        /// </summary>
        string SearchBuff;
        int CmpKey, RgnKey, BrnKey;
        /// <summary>
        /// DescKey, Code, Description and Cost are set from the chosen row just before Close; if
        /// the form closes any other way they keep their defaults (0 or null).
        /// </summary>
        public int DescKey;
        public string Code;
        public string Description;
        public double Cost;
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button bOK;
        private AxCTGRIDLib.AxctGrid mGrid1;

        public SelClubMemDet(int cmpkey, int rgnkey, int brnkey)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            // The three keys are kept for the query in mGrid1_FirstDraw_1, which filters rows by
            // all of them.
            CmpKey = cmpkey; RgnKey = rgnkey; BrnKey = brnkey;

            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = ""; SearchTab = 0;
        }

        private void mGrid1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // Colors are packed with red in the low byte, then green, then blue, so white is 255 +
            // (255 << 8) + (255 << 16) = 16777215; SColor packs red 255, green 249 and blue 174
            // the same way to mark the searched column.
            int WColor = (System.Drawing.Color.White.R) + (System.Drawing.Color.White.G << 8) + (System.Drawing.Color.White.B << 16);
            int SColor = (255 + (249 << 8) + (174 << 16));
            string Xter = "";

            // Tab moves the highlight and returns: the old column goes back to white, SearchTab
            // flips 0 to 1 or 1 to 0, and the new column gets SColor. SearchBuff is kept, so the
            // next key searches the new column with the old text.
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
            // KeyValue 48 to 57 are the top-row keys D0 to D9, so exactly one branch below sets
            // Xter; keypad digits (96 to 105) fall outside this range and are ignored.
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
            // KeyValue 65 to 90 are Keys.A to Keys.Z, whose ToString is the capital letter, so
            // typing b then c makes SearchBuff "BC"; any other key changes nothing.
            if ((e.KeyValue > 64 && e.KeyValue < 91))
            {
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
            }

        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            // After a click, the next typed key is matched on its own.
            SearchBuff = "";
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            // e.nIndex is the clicked row; columns 0 to 3 hold the code, name, cost and hidden key
            // written on first draw.
            Code = mGrid1.get_CellText(e.nIndex, 0);
            Description = mGrid1.get_CellText(e.nIndex, 1);
            Cost = mGrid1.get_CellValue(e.nIndex, 2);
            // The key was stored as a double cell value, so it is cast back to int.
            DescKey = (int)mGrid1.get_CellValue(e.nIndex, 3);
            Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Width 0 hides column 3, which carries ClubCat_UKey.
            mGrid1.set_ColumnWidth(3, 0);

            int i;

            // Rows with ClubCat_Status 9 are left out, and only rows matching all three stored
            // keys are listed.
            foreach (DataRow RRd in DbApi.LoadDbResultsDt("SELECT ClubCat_UKey,ClubCat_Code,ClubCat_Name,ClubCat_Cost FROM clubcat WHERE ClubCat_Status != 9 AND ClubCat_CmpKey=" + CmpKey.ToString() + " AND ClubCat_RgnKey=" + RgnKey.ToString() + " AND ClubCat_BrnKey=" + BrnKey.ToString()).Rows)
            {
                i = mGrid1.AddItem(RRd["ClubCat_Code"].ToString());
                mGrid1.set_CellText(i, 1, RRd["ClubCat_Name"].ToString());
                mGrid1.set_CellValue(i, 2, Convert.ToDouble(RRd["ClubCat_Cost"]));
                mGrid1.set_CellValue(i, 3, (double)Convert.ToInt32(RRd["ClubCat_UKey"]));
            }
        }

        private void bOK_Click(object sender, System.EventArgs e)
        {
            int X;
            X = mGrid1.Selected;
            // Selected is -1 after a failed search, so an out-of-range index returns without
            // setting any result or closing.
            if (X < 0 || X >= mGrid1.ItemCount())
            {
                return;
            }
            Code = mGrid1.get_CellText(X, 0);
            Description = mGrid1.get_CellText(X, 1);
            Cost = mGrid1.get_CellValue(X, 2);
            DescKey = (int)mGrid1.get_CellValue(X, 3);            
            Close();
        }
        private void SearchGrid()
        {
            string FindME = SearchBuff;
            // Both sides are upper-cased, so the match ignores case; "AB" finds "Fabric" because
            // "FABRIC" contains it, even though it is not at the start.
            FindME = FindME.ToUpper();


            int X, Count = mGrid1.ItemCount();

            // The loop stops at the first match, so X equals Count only when no row matched.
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
                // On a miss the selection is cleared and the buffer emptied, so the next key
                // starts a fresh search rather than extending text that cannot match.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelClubMemDet));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(158, 411);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(361, 389);
            this.mGrid1.TabIndex = 8;
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // SelClubMemDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 444);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelClubMemDet";
            this.Text = "Select Club Membership Details";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        
	}
}
