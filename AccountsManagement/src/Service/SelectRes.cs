/*
 * Shows a pick list of active service resources for one company, region and branch, and hands the
 * chosen row back through public fields. Filling waits for a one-shot timer that is started on
 * Load, and the tick loads the grid from the servres query and hides the key column. Keystrokes on
 * the grid build a search buffer that is matched against the code or the description column, and
 * Tab switches between the two. A double-click or the OK button copies the selected row into Code,
 * Desc, Sell, ResType and ResKey and then closes the form, so callers read those fields
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    public class SelectRes : Form
    {
        /// <summary>
        /// Grid column searched by typing: 0 is the code column and 1 the description column. Tab
        /// toggles between them.
        /// </summary>
        short SearchTab = 0;
        /// <summary>
        /// Characters typed so far, kept across keystrokes. A grid click or a failed search clears
        /// it.
        /// </summary>
        string SearchBuff = "";
        /// <summary>
        /// Result fields for the caller. They keep their defaults if the form closes without a
        /// selection.
        /// </summary>
        public int ResKey = 0;
        public int ResType = 0;
        int RgnKey = 0, BrnKey = 0, CmpKey = 0;

        /// <summary>
        /// One-shot Windows Forms timer that defers the grid fill. Its tick runs on the UI thread.
        /// </summary>
        Timer t = new Timer();

        public string Desc = "";
        public string Code = "";
        public double Sell = 0.0;

        public SelectRes(int cmpkey, int brnkey, int rgnkey)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);

            SearchBuff = "";
            SearchTab = 0;

            this.CmpKey = cmpkey;
            this.RgnKey = rgnkey;
            this.BrnKey = brnkey;
        }

        /// <summary>
        /// Scans rows from the top for the first whose SearchTab cell contains the buffer,
        /// upper-casing both sides; for example, buffer "la" matches "PLANT HIRE". An empty buffer
        /// matches row 0. With no match the user is told, the selection is cleared and the buffer
        /// is emptied, so the next key starts a fresh search.
        /// </summary>
        private void SearchGrid()
        {
            string b = SearchBuff;
            b = b.ToUpper();
            int i = 0;

            int r = mGrid1.ItemCount();
            for (i = 0; i < r; i++)
            {
                if (mGrid1.get_CellText(i, SearchTab).ToUpper().IndexOf(b) > -1) break;
            }
            if (i < r)
            {
                mGrid1.Selected = i;
            }
            else
            {
                Common.mMessageBox("Resource not found.", "Information", 0);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }


        void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Packs white as 0xRRGGBB, giving 16777215, the form the grid's column colour takes.
            int cWhite = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            int sbColor = 11467263;

            string charPressed = "";


            // Resets the highlighted column to white, flips SearchTab and highlights the new
            // column. The buffer is kept, so the next key searches the other column with the text
            // already typed.
            if (e.KeyCode == Keys.Tab)
            {
                //Tab
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(cWhite));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(cWhite));
                    SearchTab = 0;
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(sbColor));
                return;
            }

            //Alpha Numeric
            if (e.KeyValue > 47 && e.KeyValue < 58)
            {
                if (e.KeyCode == Keys.D1) charPressed = "1";
                if (e.KeyCode == Keys.D2) charPressed = "2";
                if (e.KeyCode == Keys.D3) charPressed = "3";
                if (e.KeyCode == Keys.D4) charPressed = "4";
                if (e.KeyCode == Keys.D5) charPressed = "5";
                if (e.KeyCode == Keys.D6) charPressed = "6";
                if (e.KeyCode == Keys.D7) charPressed = "7";
                if (e.KeyCode == Keys.D8) charPressed = "8";
                if (e.KeyCode == Keys.D9) charPressed = "9";
                if (e.KeyCode == Keys.D0) charPressed = "0";
                SearchBuff += charPressed;
                SearchGrid();
                return;
            }
            else if (e.KeyValue > 64 && e.KeyValue < 91)
            {
                SearchBuff += e.KeyCode.ToString();
                SearchGrid();
            }



        }

        private void SelectRes_Load(object sender, EventArgs e)
        {
            // The tick fires 500 ms after Load and fills the grid.
            t.Interval = 500;
            t.Tick += new EventHandler(timer_Tick);
            t.Start();
        }


        void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first means the fill runs only once.
            t.Stop();

            // Column 4 holds ServRes_UKey. A width of 0 hides it, but the selection handlers can
            // still read it.
            mGrid1.set_ColumnWidth(4, 0);

            string s;
            mGrid1.ClearItems();
            DataTable data = new DataTable();
            int r;


            // Only rows with status 0 for this company, region and branch are loaded, ordered by
            // code, so a search finds the first match in code order.
            foreach (DataRow dr1 in DbApi.LoadDbResultsDt(
                string.Concat(new string[]{"SELECT ServRes_UKey,ServRes_Code,ServRes_Desc,ServRes_Cost,ServRes_Type FROM servres WHERE ServRes_Status=0 AND ServRes_CmpKey = ",
                CmpKey.ToString(),
                " AND ServRes_RgnKey = ",
                RgnKey.ToString(),
                " AND ServRes_BrnKey = ",
                BrnKey.ToString(),
                " ORDER BY ServRes_Code"})).Rows)
            {
                r = mGrid1.AddItem(dr1["ServRes_Code"].ToString());
                mGrid1.set_CellText(r, 1, dr1["ServRes_Desc"].ToString());
                s = dr1["ServRes_Cost"].ToString();
                mGrid1.set_CellValue(r, 2, Convert.ToDouble(s));

                // Type values 0 and 1 become text. Any other value leaves column 3 blank, and the
                // selection handlers then leave ResType unchanged.
                s = dr1["ServRes_Type"].ToString();
                if (s == "0") mGrid1.set_CellText(r, 3, "Labour");
                if (s == "1") mGrid1.set_CellText(r, 3, "Equipment");

                s = dr1["ServRes_UKey"].ToString();
                mGrid1.set_CellValue(r, 4, Convert.ToInt32(s));
            }

            // Highlights column 0 to match SearchTab's starting value.
            int sbColor = 11467263;
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(sbColor));
            // Selecting row 0 and focusing the grid lets typing start a search at once.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
            
        }

        /// <summary>
        /// Copies the double-clicked row, e.nIndex, into the result fields and closes the form.
        /// </summary>
        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            Code = mGrid1.get_CellText(e.nIndex, 0);
            Desc = mGrid1.get_CellText(e.nIndex, 1);
            Sell = mGrid1.get_CellValue(e.nIndex, 2);

            string sResType = mGrid1.get_CellText(e.nIndex, 3);
            if (sResType == "Labour") ResType = 0;
            if (sResType == "Equipment") ResType = 1;
            // Reads the hidden key column that the tick filled from ServRes_UKey.
            ResKey = Convert.ToInt32(mGrid1.get_CellValue(e.nIndex, 4));

            Close();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            // A click starts the next search from an empty buffer.
            SearchBuff = "";
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {

        }

        private void bOK_Click(object sender, EventArgs e)
        {
            int intSelIndex = mGrid1.Selected;
            // With no row selected, for example after a failed search, the form stays open.
            if (intSelIndex < 0) return;

            Code = mGrid1.get_CellText(intSelIndex, 0);
            Desc = mGrid1.get_CellText(intSelIndex, 1);
            Sell = mGrid1.get_CellValue(intSelIndex, 2);

            string sResType = mGrid1.get_CellText(intSelIndex, 3);
            if (sResType == "Labour") ResType = 0;
            if (sResType == "Equipment") ResType = 1;
            ResKey = Convert.ToInt32(mGrid1.get_CellValue(intSelIndex, 4));

            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bOK;
        private AxCTGRIDLib.AxctGrid mGrid1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectRes));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();

            this.bOK.Location = new System.Drawing.Point(205, 419);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);

            this.mGrid1.Location = new System.Drawing.Point(12, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(463, 397);
            this.mGrid1.TabIndex = 6;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent_1);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(487, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectRes";
            this.Text = "Select Resource";
            this.Load += new System.EventHandler(this.SelectRes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
