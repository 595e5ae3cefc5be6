/*
 * Shows a dialog that lets the user pick one purchase line for a given stock key and returns that
 * line's details. On first draw it loads lines from purchasedata joined to purchases on the
 * purchase key, keeping only lines with status 0 on purchases of type 0 for that stock. Three
 * hidden columns carry the purchase, client and stock keys. The type-ahead search and Tab column
 * switching work the same way as in the supplier item dialog. Choosing a row with OK or a
 * double-click copies the row into the public fields and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AccountsManagement.Creditors
{
    public class SelectMeterPur : Form
    {
        private short SearchTab;
        private string SearchBuff;

        /// <summary>
        /// Results read by the caller after the form closes. PurNo stays "" and the numeric fields
        /// keep their defaults unless a row was chosen. SupKey receives the purchase's
        /// Purchases_ClientKey.
        /// </summary>
        public string PurNo;
        public int PurKey;
        public int SupKey;
        public int StKey;
        public double Qty;
        public double Cost;

        private int RgnKey;
        private int BrnKey;
        private int CmpKey;

        private System.ComponentModel.IContainer components;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private Button bOK;

        /// <summary>
        /// StKey drives the query in FirstDraw. After a choice it is overwritten with the row's
        /// stock key, which the query makes equal to the same value.
        /// </summary>
        public SelectMeterPur(int cmpkey, int brnkey, int rgnkey, int stkey)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);

            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);

            SearchBuff = "";
            SearchTab = 0;
            PurNo = "";
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            StKey = stkey;
        }

        /// <summary>
        /// Reads every column of the double-clicked row, including the hidden key columns 4–6, the
        /// same way OK does for the selected row.
        /// </summary>
        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            PurNo = mGrid1.get_CellText(e.nIndex, 0);
            Qty = mGrid1.get_CellValue(e.nIndex, 2);
            Cost = mGrid1.get_CellValue(e.nIndex, 3);
            PurKey = (int)mGrid1.get_CellValue(e.nIndex, 4);
            SupKey = (int)mGrid1.get_CellValue(e.nIndex, 5);
            StKey = (int)mGrid1.get_CellValue(e.nIndex, 6);
            Close();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            SearchBuff = "";
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Hides the purchase key, client key and stock key columns. Their values remain
            // readable for the selection handlers.
            mGrid1.set_ColumnWidth(4, 0);
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);

            DataTable DT = new DataTable();
            // The join matches each purchase line to its purchase header. Only the stock key is
            // taken from this form. The status and purchase type are fixed at 0.
            DT = DbApi.LoadDbResultsDt("SELECT Purchases_Number,Purchases_Date,PurchaseData_Qty,PurchaseData_Total,Purchases_UKey,Purchases_ClientKey,PurchaseData_StockKey FROM purchasedata,purchases WHERE PurchaseData_Status=0 AND Purchases_PurType=0 AND Purchases_UKey= PurchaseData_PurKey AND PurchaseData_StockKey=" + StKey);
            foreach (DataRow Row in DT.Rows)
            {
                int Rw;
                Rw = mGrid1.AddItem(Row["Purchases_Number"].ToString());
                mGrid1.set_CellDate(Rw, 1, Convert.ToDateTime(Row["Purchases_Date"]));
                // Quantity and total are stored through Convert.ToInt32, which rounds to the
                // nearest whole number with halves going to even: 2.5 is stored as 2 and 3.5 as 4.
                // Qty and Cost later receive these stored values.
                mGrid1.set_CellValue(Rw, 2, Convert.ToInt32(Row["PurchaseData_Qty"]));
                mGrid1.set_CellValue(Rw, 3, Convert.ToInt32(Row["PurchaseData_Total"]));
                mGrid1.set_CellValue(Rw, 4, Convert.ToInt32(Row["Purchases_UKey"]));
                mGrid1.set_CellValue(Rw, 5, Convert.ToInt32(Row["Purchases_ClientKey"]));
                mGrid1.set_CellValue(Rw, 6, Convert.ToInt32(Row["PurchaseData_StockKey"]));
            }

            int nColor = 11467263;

            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(nColor));
            // Preselects the first row so that OK works at once without a click.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Selected is -1 after a failed search; OK then does nothing until a row is picked.
            int Rw = mGrid1.Selected;
            if (Rw < 0 || Rw >= mGrid1.ItemCount())
                return;

            PurNo = mGrid1.get_CellText(Rw, 0);
            Qty = mGrid1.get_CellValue(Rw, 2);
            Cost = mGrid1.get_CellValue(Rw, 3);
            PurKey = (int)mGrid1.get_CellValue(Rw, 4);
            SupKey = (int)mGrid1.get_CellValue(Rw, 5);
            StKey = (int)mGrid1.get_CellValue(Rw, 6);
            Close();
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // 0xFFFFFF, built from White's 255 channels. It resets the background of the column
            // being left.
            int nColorWhite = System.Drawing.Color.White.R << 16 | System.Drawing.Color.White.G << 8 | System.Drawing.Color.White.B;
            int nColor = 11467263;
            string Buff = "";

            // Tab toggles the searched column between purchase number (0) and date (1) and moves
            // the highlight colour to it.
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
                // Only the top-row digit keys D0–D9 reach here. Each sets Buff to its digit before
                // it is appended.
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
                // Letter keys append their Keys name, which is a single capital letter such as
                // "K".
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

            // Finds the first row whose text in the SearchTab column contains the buffer, ignoring
            // case. If nothing matches, Pos ends equal to iCount.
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
                // After a miss the selection is -1 and the buffer is empty, so OK is ignored until
                // a row is chosen.
                Common.mMessageBox("Item not found.", "Information", MsgBoxStyle.OkOnly);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid and OK button and wires the click, double-click and first-draw events.
        /// The grid's saved state is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectMeterPur));
            this.bOK = new System.Windows.Forms.Button();
            mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(mGrid1)).BeginInit();
            this.SuspendLayout();
            //
            // bOK
            //
            this.bOK.Location = new System.Drawing.Point(149, 414);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 5;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            //
            // mGrid1
            //
            mGrid1.Location = new System.Drawing.Point(13, 13);
            mGrid1.Name = "mGrid1";
            mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            mGrid1.Size = new System.Drawing.Size(345, 395);
            mGrid1.TabIndex = 6;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent_1);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            //
            // SelectMeterPur
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(373, 450);
            this.Controls.Add(mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectMeterPur";
            this.Text = "Select Meter Purchase";
            ((System.ComponentModel.ISupportInitialize)(mGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
