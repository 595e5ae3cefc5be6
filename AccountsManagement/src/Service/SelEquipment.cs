/*
 * Lets the user pick one piece of a given client's equipment from a grid and hands the choice back
 * through public fields. The constructor stores the keys and wires the key handler, and Load
 * starts a timer whose first tick fills the grid from ServiceCommon.CLQ. Typed letters and digits
 * build a buffer that SearchGrid matches against the active column. Tab swaps that column, and a
 * click resets the buffer. A double-click or OK copies the row into Code, Name, Model, SerNo and
 * Key before Close, so the caller reads them after the form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Pick-list of one client's equipment. After it closes, the caller reads Key, Code, Model,
    /// SerNo and the form's Name.
    /// </summary>
    public class SelEquipment : Form
    {
        /// <summary>
        /// Index of the grid column SearchGrid compares against. Only 0 and 1 ever occur, because
        /// the Tab handler toggles between them.
        /// </summary>
        short SearchTab = 0;
        /// <summary>
        /// Text typed so far. It is emptied on a grid click or after a failed search, so the next
        /// key starts over.
        /// </summary>
        string SearchBuff = "";
        /// <summary>
        /// Stays 0, and Code, Model and SerNo stay null, if the form closes without a double-click
        /// or OK.
        /// </summary>
        public int Key = 0;
        int RgnKey = 0, BrnKey = 0, CmpKey = 0, ClientKey = 0;

        Timer t = new Timer();

        public string Model;
        public string Code;
        public string SerNo;

        public SelEquipment(int cmpkey, int brnkey, int rgnkey, int clkey)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // This subscription is the only route by which typed keys reach SearchGrid. Without it
            // the grid has no type-ahead search.
            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);

            SearchBuff = "";
            SearchTab = 0;

            this.CmpKey = cmpkey;
            this.RgnKey = rgnkey;
            this.BrnKey = brnkey;
            this.ClientKey = clkey;
        }

        /// <summary>
        /// Works the same way as in the other pick-lists, and also scrolls the matched row to the
        /// top.
        /// </summary>
        private void SearchGrid()
        {
            string b = SearchBuff;
            b = b.ToUpper();
            int i = 0;

            int r = mGrid1.ItemCount();
            for (i = 0; i < r; i++)
            {
                // Example: the buffer "ab" becomes "AB", and a row whose text is "xab-12"
                // upper-cases to "XAB-12". That contains "AB", so the loop breaks with i at that
                // row.
                if (mGrid1.get_CellText(i, SearchTab).ToUpper().IndexOf(b) > -1) break;
            }
            // i equals r only when the loop ran out without a match, which includes an empty grid.
            if (i < r)
            {
                mGrid1.Selected = i;
                mGrid1.VertScrollPos = i;
            }
            else
            {
                // On a miss the message shows, the selection is cleared and the whole buffer is
                // dropped. The next key is then searched on its own.
                Common.mMessageBox("Resource not found.", "Information", 0);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }

        private void SelEquipment_Load(object sender, EventArgs e)
        {
            // Filling is deferred 500 ms after Load and runs once, because the first tick stops
            // the timer.
            t.Interval = 500;
            t.Tick += new EventHandler(timer_Tick);
            t.Start();
        }

        void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();
            // Column 4 holds the equipment key. It is hidden by a zero width but read back on
            // selection.
            mGrid1.set_ColumnWidth(4, 0);

            int r;
            // Rows come from the shared ServiceCommon.CLQ list, and only this client's entries are
            // kept. The company, region and branch keys play no part in the filter.
            foreach (var ClEq in ServiceCommon.CLQ)
            {
                if (ClEq.ClientKey == ClientKey)
                {
                    // AddItem puts the code in column 0 and returns the new row's index, which the
                    // following calls use to fill the rest of that row.
                    r = mGrid1.AddItem(ClEq.Code);
                    mGrid1.set_CellText(r, 1, ClEq.Name);
                    mGrid1.set_CellText(r, 2, ClEq.Model);
                    mGrid1.set_CellText(r, 3, ClEq.SerialNo);
                    // The key is stored as a value, not text, so the selection handlers read it
                    // back with get_CellValue.
                    mGrid1.set_CellValue(r, 4, ClEq.Key);
                }
            }
        }

        /// <summary>
        /// Returns the double-clicked row and closes. Column 1 goes into the form's own Name
        /// property.
        /// </summary>
        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            Code = mGrid1.get_CellText(e.nIndex, 0);
            Name = mGrid1.get_CellText(e.nIndex, 1);
            Model = mGrid1.get_CellText(e.nIndex, 2);
            SerNo = mGrid1.get_CellText(e.nIndex, 3);
            Key = Convert.ToInt32(mGrid1.get_CellValue(e.nIndex, 4));

            Close();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            // A mouse click starts a fresh search, so keys typed afterwards are not appended to
            // earlier ones.
            SearchBuff = "";
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tab switches the search between column 0 (code) and column 1 (name). Only the keys 0 to
        /// 9 and A to Z extend the search.
        /// </summary>
        void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Color.White packed as 0xRRGGBB is 255<<16 | 255<<8 | 255 = 16777215. It clears the
            // highlight from the column being left.
            int cWhite = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            int sbColor = 11467263;

            string charPressed = "";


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
                // After the swap SearchTab already names the new column, so this paints the new
                // one. For example, from 0, column 0 turns white and column 1 gets the highlight.
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(sbColor));
                return;
            }

            //Alpha Numeric
            if (e.KeyValue > 47 && e.KeyValue < 58)
            {
                // KeyValue 48 to 57 are the top-row keys D0 to D9, so exactly one of these lines
                // sets charPressed. Numeric keypad digits have other key values and never reach
                // this branch.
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
                // For keys A to Z, KeyCode.ToString() gives the capital letter, so Keys.Q gives
                // "Q" whether or not Shift is held. This matches SearchGrid upper-casing both
                // sides.
                SearchBuff += e.KeyCode.ToString();
                SearchGrid();
            }



        }

        /// <summary>
        /// Returns the currently selected row and closes the form.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            int intSelIndex = mGrid1.Selected;
            // With no row selected, OK does nothing and the form stays open.
            if (intSelIndex < 0) return;

            Code = mGrid1.get_CellText(intSelIndex, 0);
            this.Name = mGrid1.get_CellText(intSelIndex, 1);
            Model = mGrid1.get_CellText(intSelIndex, 2);
            SerNo = mGrid1.get_CellText(intSelIndex, 3);
            Key = Convert.ToInt32(mGrid1.get_CellValue(intSelIndex, 4));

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

        /// <summary>
        /// The grid's saved ActiveX state is loaded from the form's resources between BeginInit and
        /// EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelEquipment));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();

            this.bOK.Location = new System.Drawing.Point(207, 420);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);

            this.mGrid1.Location = new System.Drawing.Point(12, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(463, 397);
            this.mGrid1.TabIndex = 8;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent_1);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(489, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelEquipment";
            this.Text = "Select Client's Equipment";
            this.Load += new System.EventHandler(this.SelEquipment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
