/*
 * Shows a dialog that lets the user pick a supplier stock item and returns its code. On first draw
 * it fills the grid with rows from supplierstock that match the client, company, region and branch
 * keys given to the constructor. Two hidden columns hold each row's UKey and OurStockKey. Typing
 * digits or letters builds a search buffer that selects the first row whose searched column
 * contains it. Tab switches the searched column between code and name. Choosing a row with OK or a
 * double-click stores its code in StockCode and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AccountsManagement.Creditors
{
    public class SelSupplierPriceList : Form
    {
        /// <summary>
        /// Column index used by SearchGrid: 0 is the code column and 1 is the name column. Tab
        /// flips between them.
        /// </summary>
        private short SearchTab;
        /// <summary>
        /// Keys typed since the last grid click or failed search. Each new key extends it and
        /// reruns the search.
        /// </summary>
        private string SearchBuff;

        /// <summary>
        /// The caller reads this after the dialog closes. It stays "" if the form closes without a
        /// row being chosen.
        /// </summary>
        public string StockCode;
        
        private int RgnKey;
        private int BrnKey;
        private int CmpKey;
        private int ClKey;

        private IContainer components;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private Button bOK;

        /// <summary>
        /// Parameters come in the order company, branch, region, client, which differs from the
        /// order of the fields they fill. The key handler is attached here by hand, next to the
        /// designer's event wiring.
        /// </summary>
        public SelSupplierPriceList(int cmpkey, int brnkey, int rgnkey, int clkey)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);

            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);

            SearchBuff = "";
            SearchTab = 0;
            StockCode = "";
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            ClKey = clkey;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Selected is -1 after a failed search, so OK does nothing until a row is picked
            // again.
            int Rw = mGrid1.Selected;
            if (Rw < 0) return;

            StockCode = mGrid1.get_CellText(Rw, 0);

            Close();
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            StockCode = mGrid1.get_CellText(e.nIndex, 0);

            Close();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            SearchBuff = "";
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Width 0 hides the UKey and OurStockKey columns while their values stay readable per
            // row.
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnWidth(3, 0);

            string Temp;
            DataTable DT = new DataTable();
            DT = DbApi.LoadDbResultsDt("SELECT SupplierStock_Code,SupplierStock_Name,SupplierStock_UKey,SupplierStock_OurStockKey FROM supplierstock " +
                        "WHERE SupplierStock_ClientKey=" + ClKey + " AND SupplierStock_CmpKey=" + CmpKey +
                        " AND SupplierStock_RgnKey = " + RgnKey +
                        " AND SupplierStock_BrnKey = " + BrnKey);
            // Each result row adds one grid row. The code goes in column 0, the name in column 1,
            // and the two keys as integers in columns 2 and 3.
            foreach (DataRow Row in DT.Rows)
            {
                int Rw;
                Rw = mGrid1.AddItem(Row["SupplierStock_Code"].ToString());
                mGrid1.set_CellText(Rw, 1, Row["SupplierStock_Name"].ToString());
                Temp = Row["SupplierStock_UKey"].ToString();
                mGrid1.set_CellValue(Rw, 2, Convert.ToInt32(Temp));
                Temp = Row["SupplierStock_OurStockKey"].ToString();
                mGrid1.set_CellValue(Rw, 3, Convert.ToInt32(Temp));
            }
            int nColor = 11467263;

            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(nColor));
            // Starts on the first row with column 0 highlighted, matching the initial SearchTab of
            // 0.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Packs White as 0xRRGGBB: 255<<16 | 255<<8 | 255 = 16777215. It clears the highlight
            // from the column being left.
            int nColorWhite = System.Drawing.Color.White.R << 16 | System.Drawing.Color.White.G << 8 | System.Drawing.Color.White.B;
            int nColor = 11467263;
            string Buff = "";

            // Tab un-highlights the current search column, toggles SearchTab between 0 and 1, then
            // highlights the new column.
            if (e.KeyCode == Keys.Tab) // TAB KEY
            {
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(nColorWhite));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(nColorWhite));
                    SearchTab = 0;
                }

                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(nColor));
            }
            else if (e.KeyValue > 47 && e.KeyValue < 58)// KEYS 1-0
            {
                // KeyValue 48–57 are the top-row digit keys D0–D9. Keypad digits have other key
                // values and are not added to the search.
                if (e.KeyCode == Keys.D1)
                    Buff = "1";
                if (e.KeyCode == Keys.D2)
                    Buff = "2";
                if (e.KeyCode == Keys.D3)
                    Buff = "3";
                if (e.KeyCode == Keys.D4)
                    Buff = "4";
                if (e.KeyCode == Keys.D5)
                    Buff = "5";
                if (e.KeyCode == Keys.D6)
                    Buff = "6";
                if (e.KeyCode == Keys.D7)
                    Buff = "7";
                if (e.KeyCode == Keys.D8)
                    Buff = "8";
                if (e.KeyCode == Keys.D9)
                    Buff = "9";
                if (e.KeyCode == Keys.D0)
                    Buff = "0";

                SearchBuff = SearchBuff + Buff;
                SearchGrid();

            }
            else if (e.KeyValue > 64 && e.KeyValue < 91)
            {
                // KeyValue 65–90 are Keys.A–Keys.Z, whose names are single capital letters.
                // Pressing A then B makes SearchBuff "AB".
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
            }
        }

        private void SearchGrid()
        {
            string Str = SearchBuff;
            Str = Str.ToUpper();
            int Pos;

            int iCount = mGrid1.ItemCount();

            // The match is a case-insensitive substring test, not a prefix test. With "AB", a row
            // reading "Table" matches because "TABLE" contains "AB". The loop stops at the first
            // match, so Pos equals iCount only when nothing matched, including when the grid is
            // empty.
            for (Pos = 0; Pos < iCount; Pos++)
            {
                if (mGrid1.get_CellText(Pos, SearchTab).ToUpper().IndexOf(Str) > -1)
                    break;
            }
            if (Pos < iCount)
            {
                mGrid1.Selected = Pos;
                mGrid1.VertScrollPos = Pos;
            }
            else
            {
                // A miss clears both the selection and the buffer, so the next key starts a new
                // search.
                Common.mMessageBox("Item not found.", "Information", MsgBoxStyle.OkOnly);
                mGrid1.Selected = -1;
                SearchBuff = "";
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

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelSupplierPriceList));
            this.bOK = new System.Windows.Forms.Button();
            mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(mGrid1)).BeginInit();
            this.SuspendLayout();
            //
            // bOK
            //
            this.bOK.Location = new System.Drawing.Point(137, 414);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 3;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            //
            // mGrid1
            //
            mGrid1.Location = new System.Drawing.Point(12,13);
            mGrid1.Name = "mGrid1";
            mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            mGrid1.Size = new System.Drawing.Size(326, 384);
            mGrid1.TabIndex = 4;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent_1);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            //
            // SelSupplierPriceList
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(351, 450);
            this.Controls.Add(mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelSupplierPriceList";
            this.Text = "Select Supplier Item";
            ((System.ComponentModel.ISupportInitialize)(mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
