/*
 * Shows the working stock for one company, region and branch in a grid and hands the row the user
 * picks back through public fields. The constructor fills PosCommon.WST, and the grid's first draw
 * then adds one row per item, looking up each item's size and weight through StockCommon. OK or a
 * double-click copies the row's nine columns into the fields and closes the form. Cancel closes
 * without setting them, leaving Code null and the numbers at zero. Typed digits and letters build
 * a search that is matched against the code or name column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.Stock;

namespace AccountsManagement.POS
{
    public class SelWorkingStock : Form
    {
        /// <summary>
        /// Grid column that SearchGrid matches against. The same index is the column tinted as the
        /// active search column.
        /// </summary>
        private short SearchTab = 0;
        /// <summary>
        /// Holds the characters typed so far. It is cleared by a grid click and by a search that
        /// finds nothing.
        /// </summary>
        private string SearchBuff;
        /// <summary>
        /// Result fields. Each maps to a grid column: Code 0, SName 1, Qty 2, Cost 3, Key 4, SdKey
        /// 5, StCost 6, StSize 7, StWeight 8.
        /// </summary>
        public int SdKey;
        public int Key;
        public double Cost = 0;
        public double Qty = 0;
        public double StCost = 0;
        public double StSize = 0;
        public double StWeight = 0;
        public string Code;
        public string SName;
        private int RgnKey, BrnKey, CmpKey;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bCancel;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Button bOK;

        public SelWorkingStock(int cmpkey, int brnkey, int rgnkey)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            mGrid1.PreviewKeyDown += mGrid1_PreviewKeyDown;
            SearchBuff = "";
            SearchTab = 0;
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            // mGrid1_FirstDraw reads PosCommon.WST, so this load has to run before the form is
            // first drawn.
            PosCommon.LoadWorkingStock(CmpKey, RgnKey, BrnKey);
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            int i = mGrid1.Selected;
            // Selected is -1 when no row is chosen, and then OK does nothing and the form stays
            // open.
            if (i < 0) return;
            Code = mGrid1.get_CellText(i, 0);
            SName = mGrid1.get_CellText(i, 1);
            Qty = mGrid1.get_CellValue(i, 2);
            Cost = mGrid1.get_CellValue(i, 3);
            // get_CellValue returns a double, so the two key columns are cast back to int.
            Key = (int)mGrid1.get_CellValue(i,4);
            SdKey = (int)mGrid1.get_CellValue(i, 5);
            StCost = mGrid1.get_CellValue(i, 6);
            StSize = mGrid1.get_CellValue(i, 7);
            StWeight = mGrid1.get_CellValue(i, 8);
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            // Copies the same columns as bOK_Click, but takes the row from the clicked index
            // rather than the grid selection.
            Code = mGrid1.get_CellText(e.nIndex, 0);
            SName = mGrid1.get_CellText(e.nIndex, 1);
            Qty = mGrid1.get_CellValue(e.nIndex, 2);
            Cost = mGrid1.get_CellValue(e.nIndex, 3);
            Key = (int)mGrid1.get_CellValue(e.nIndex,4);
            SdKey = (int)mGrid1.get_CellValue(e.nIndex, 5);
            StCost = mGrid1.get_CellValue(e.nIndex, 6);
            StSize = mGrid1.get_CellValue(e.nIndex, 7);
            StWeight = mGrid1.get_CellValue(e.nIndex, 8);
            Close();
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            int row;

            // Columns 4 and 5 hold keys. Width 0 hides them, while their values can still be read
            // back when a row is chosen.
            mGrid1.set_ColumnWidth(4, 0);
            mGrid1.set_ColumnWidth(5, 0);
            foreach (WorkingStock ws in PosCommon.WST)
            {
                // Loads the item into StockCommon.STC, which the size and weight columns below
                // read, so this call must come first for each row.
                StockCommon.LoadStockItem(ws.Code, CmpKey, RgnKey, BrnKey);
                row = mGrid1.AddItem(ws.Code);
                mGrid1.set_CellText(row, 1, ws.Name);
                mGrid1.set_CellValue(row, 2, ws.CalcQty);
                mGrid1.set_CellValue(row, 3, ws.CalcCostPrice);
                mGrid1.set_CellValue(row, 4, ws.Key);
                mGrid1.set_CellValue(row, 5, ws.StockDataKey);
                mGrid1.set_CellValue(row, 6, ws.CostPrice);
                mGrid1.set_CellValue(row, 7, StockCommon.STC.Size);
                mGrid1.set_CellValue(row, 8, StockCommon.STC.Weight);
            }
        }

        private void mGrid1_ClickEvent(object sender, EventArgs e)
        {
            // A click starts a new search from an empty buffer.
            SearchBuff = "";
        }

        private void SearchGrid()
        {
            string st = SearchBuff;
            // Both sides are upper-cased, so matching ignores case. For example, buffer "AB"
            // matches the text "xaby".
            st = st.ToUpper();

            int i, k;
            k = mGrid1.ItemCount();

            for (i = 0; i < k; i++)
            {
                if (mGrid1.get_CellText(i, SearchTab).ToUpper().IndexOf(st) > -1) break;
            }

            // i < k only when the loop broke on a match, and the first matching row from the top
            // wins.
            if (i < k)
            {
                mGrid1.Selected = i;
                mGrid1.VertScrollPos = i;
                return;
            }

            // On no match, the selection is cleared and the buffer is reset, so the next key
            // starts a fresh search.
            Common.mMessageBox("Service Team not found.", "Information");
            mGrid1.Selected = -1;
            SearchBuff = "";
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int sTemp, bTemp;
            string str;

            // Packs white as R<<16 | G<<8 | B, giving 0xFFFFFF. It restores the column being left,
            // while sTemp tints the new one.
            bTemp = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            sTemp = 0xAEF9FF;
            str = "";

            // Tab switches the search column between code (0) and name (1). Only these two values
            // are ever set. The old column goes back to white before the new one is tinted.
            // Marking Tab as an input key keeps it from moving focus off the grid.
            if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(bTemp));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(bTemp));
                    SearchTab = 0;
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(sTemp));
                return;
            }

            //Check if keypress is numeric
            if (e.KeyValue > 47 && e.KeyValue < 58)
            {
                // KeyValue 48–57 are exactly Keys.D0–D9, so one branch always sets str. For
                // example, D7 (55) appends "7".
                if (e.KeyCode == Keys.D1)
                    str = "1";
                if (e.KeyCode == Keys.D2)
                    str = "2";
                if (e.KeyCode == Keys.D3)
                    str = "3";
                if (e.KeyCode == Keys.D4)
                    str = "4";
                if (e.KeyCode == Keys.D5)
                    str = "5";
                if (e.KeyCode == Keys.D6)
                    str = "6";
                if (e.KeyCode == Keys.D7)
                    str = "7";
                if (e.KeyCode == Keys.D8)
                    str = "8";
                if (e.KeyCode == Keys.D9)
                    str = "9";
                if (e.KeyCode == Keys.D0)
                    str = "0";
                SearchBuff = SearchBuff + str;
                SearchGrid();
                return;
            }

            //Check if keypress is alpha
            if (e.KeyValue > 64 && e.KeyValue < 91)
            {
                // KeyValue 65–90 are Keys.A–Z, whose names are single upper-case letters. For
                // example, Keys.Q appends "Q". Any other key falls through unhandled.
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid above the Cancel and OK buttons. It loads the grid's OcxState and the
        /// icon from the form's resources and wires the grid's click, double-click and first-draw
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelWorkingStock));
            this.bCancel = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();

            this.bCancel.Location = new System.Drawing.Point(96, 414);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 14;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);

            this.mGrid1.Location = new System.Drawing.Point(12, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(376, 396);
            this.mGrid1.TabIndex = 13;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);

            this.bOK.Location = new System.Drawing.Point(190, 415);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 12;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelWorkingStock";
            this.Text = "Select Working Stock";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
