/*
 * Lets the user pick one scheduled function and returns its key and the member's key through
 * FunctionKey and MemKey. The constructor calls ClubCommon.LoadShedual with the company, region
 * and branch keys. The grid's first draw then lists every entry of ClubCommon.SHF as function
 * name, member name and a day/month/year date, with the two keys in hidden columns. Typed digits
 * and letters search the active column, which Tab switches between function name and member name,
 * and a cell click clears the search. OK or a double-click copies the selected row's keys and
 * closes the form.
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
	public class SelShedDet : System.Windows.Forms.Form
    {        
        /// <summary>
        /// Searched column: 0 is the function name, 1 the member name; the date column is never
        /// searched.
        /// </summary>
        short SearchTab;
        /// <summary>
        /// Typed search text, cleared by a cell click or a failed search.
        /// </summary>
        string SearchBuff;
        int CmpKey, RgnKey, BrnKey;
        /// <summary>
        /// FunctionKey and MemKey are set only when a row is chosen; otherwise they stay 0.
        /// </summary>
        public int FunctionKey;
        public int MemKey;

		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button bOK;
        private AxCTGRIDLib.AxctGrid mGrid1;


        public SelShedDet(int cmpkey, int rgnkey, int brnkey)
        {

            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            CmpKey = cmpkey; RgnKey = rgnkey; BrnKey = brnkey;

            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = ""; SearchTab = 0;
            // This loads the schedule in the constructor, before the grid's first draw reads
            // ClubCommon.SHF.
            ClubCommon.LoadShedual(CmpKey,RgnKey,BrnKey);

        }


        private void mGrid1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {

            // Both colors pack red in the low byte; white is 16777215, and SColor is red 255,
            // green 249, blue 174.
            int WColor = (System.Drawing.Color.White.R) + (System.Drawing.Color.White.G << 8) + (System.Drawing.Color.White.B << 16);
            int SColor = (255 + (249 << 8) + (174 << 16));
            string Xter = "";

            // No column is highlighted at first, so the first Tab whitens column 0, sets SearchTab
            // to 1 and highlights column 1.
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
            // Top-row digit keys 48 to 57 each set one Xter value, which is appended before
            // searching.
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
            // Letter keys 65 to 90 append their capital letter through KeyCode.ToString.
            if ((e.KeyValue > 64 && e.KeyValue < 91))
            {
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
            }

        }
        private void bOK_Click(object sender, System.EventArgs e)
        {
            int X;
            X = mGrid1.Selected;
            // A negative Selected, as after a failed search, means no row, so nothing is set and
            // the form stays open.
            if (X < 0)
            {
                return;
            }
            // Columns 3 and 4 are hidden keys.
            FunctionKey = (int)mGrid1.get_CellValue(X, 3);
            MemKey = (int)mGrid1.get_CellValue(X, 4);
            Close();
        }
        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            // The next typed key starts a new one-character search.
            SearchBuff = "";
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            // e.nIndex is the double-clicked row; columns 3 and 4 hold the function key and member
            // key.
            FunctionKey = (int)mGrid1.get_CellValue(e.nIndex, 3);
            MemKey = (int)mGrid1.get_CellValue(e.nIndex, 4);
            Close();
        }


        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Width 0 hides columns 3 and 4 while they still hold the keys read back on selection.
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.set_ColumnWidth(4, 0);

            int i;
            string DY, MN, YR, D;

            foreach (ShedFunctions SHD in ClubCommon.SHF)
            {
                // The "#00" format pads to two digits, so day 5 and month 3 become "05" and "03";
                // the year is written as is.
                DY = SHD.Day.ToString("#00");
                MN = SHD.Month.ToString("#00");
                YR = SHD.Year.ToString();
                D = DY + "/" + MN + "/" + YR;

                // Every entry is added with no filtering, in list order.
                i = mGrid1.AddItem(SHD.FuncName);
                mGrid1.set_CellText(i, 1, SHD.MemName);
                mGrid1.set_CellText(i, 2, D);
                mGrid1.set_CellValue(i, 3, (double)SHD.Key);
                mGrid1.set_CellValue(i, 4, (double)SHD.MemberKey);
            }

        }
        private void SearchGrid()
        {
            // The buffer and each cell are upper-cased, so the substring match ignores case.
            string FindME = SearchBuff;
            FindME = FindME.ToUpper();


            int X, Count = mGrid1.ItemCount();

            // The scan stops at the first row containing the text; X equals Count only when no row
            // matched.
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
                // On a miss the selection is cleared and the buffer reset, so the next key starts
                // a fresh search.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelShedDet));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(175, 405);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(400, 372);
            this.mGrid1.TabIndex = 8;
            this.mGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.mGrid1_CellClick);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // SelShedDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 438);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelShedDet";
            this.Text = "Select Scheduled Function ";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
        
	}
}
