/*
 * Lets the user pick one line of a single invoice, loaded from invoicedata by InvKey, and returns
 * its code, name, quantity, price, total, keys and cost through public fields. mGrid1_FirstDraw_1
 * loads the grid when it first paints, showing columns 0 to 4 and hiding columns 5 to 8 that carry
 * the keys and cost. Typed letters and digits build SearchBuff, which SearchGrid matches in column
 * 0 or 1 as chosen by Tab through SearchTab. Double-clicking a cell or pressing OK copies that row
 * into the fields and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AccountsManagement.Debtors
{
	public class DbtStockSel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bOK;
		private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Column searched by typing: 0 for stock code, 1 for stock name.
        /// </summary>
        private short SearchTab;
        /// <summary>
        /// Typed characters since the last click or failed search; the whole string is searched
        /// after each key.
        /// </summary>
        private string SearchBuff;
        /// <summary>
        /// The Stock fields are the form's results, filled only when a row is taken.
        /// </summary>
        public string StockCode;
        public string StockName;
        public double StockQty;
        public double StockPrice;
        public double StockTotal;
        public double StockCost;
        public int StockKey;
        public int StockDataKey;
        public int StockInvKey;
        private int RgnKey;
        private int BrnKey;
        private int CmpKey;
        private int ClientKey;
        private int InvKey;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Hides columns 5 to 8 by zero width, then adds one row per live line of invoice InvKey,
        /// sorted by stock code.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.set_ColumnWidth(8, 0);

            DataTable mDBDataSet = new DataTable();

            int mRow;
            string mVarnum;

            // Only lines with InvoiceData_Status 0 are listed; with none the grid stays empty.
            foreach (DataRow mDbRow in DbApi.LoadDbResultsDt("SELECT InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_Qty,InvoiceData_Price,InvoiceData_Total,InvoiceData_StockKey,InvoiceData_StockDataKey,InvoiceData_Cost,InvoiceData_InvKey FROM invoicedata WHERE InvoiceData_Status=0 AND InvoiceData_InvKey = " + InvKey + " ORDER BY InvoiceData_StockCode").Rows)
            {
                mRow = mGrid1.AddItem(mDbRow["InvoiceData_StockCode"].ToString());
                mGrid1.set_CellText(mRow, 1, mDbRow["InvoiceData_StockName"].ToString());

                mVarnum = mDbRow["InvoiceData_Qty"].ToString();
                mGrid1.set_CellValue(mRow, 2, System.Convert.ToDouble(mVarnum));

                mVarnum = mDbRow["InvoiceData_Price"].ToString();
                mGrid1.set_CellValue(mRow, 3, System.Convert.ToDouble(mVarnum));

                mVarnum = mDbRow["InvoiceData_Total"].ToString();
                mGrid1.set_CellValue(mRow, 4, System.Convert.ToDouble(mVarnum));

                mVarnum = mDbRow["InvoiceData_StockKey"].ToString();
                mGrid1.set_CellValue(mRow, 5, System.Convert.ToInt32(mVarnum));

                mVarnum = mDbRow["InvoiceData_StockDataKey"].ToString();
                mGrid1.set_CellValue(mRow, 6, System.Convert.ToInt32(mVarnum));

                mVarnum = mDbRow["InvoiceData_Cost"].ToString();
                mGrid1.set_CellValue(mRow, 7, System.Convert.ToDouble(mVarnum));

                mVarnum = mDbRow["InvoiceData_InvKey"].ToString();
                // The invoice key is stored as a double here and read back with an int cast when a
                // row is taken.
                mGrid1.set_CellValue(mRow, 8, System.Convert.ToDouble(mVarnum));
            }
            int mColBack = 11467263;
            mGrid1.set_ColumnBackColor(0, System.Convert.ToUInt32(mColBack));
            // Row 0 is selected and column 0 highlighted to match SearchTab's start value of 0.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            // A click empties the buffer so later typing begins a new search.
            SearchBuff = "";//clear serach buffer
        }

        /// <summary>
        /// Reads the row given by the event's nIndex rather than the grid's Selected value, copies
        /// all nine columns and closes.
        /// </summary>
        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            StockCode = mGrid1.get_CellText(e.nIndex, 0);
            StockName = mGrid1.get_CellText(e.nIndex, 1);
            StockQty = mGrid1.get_CellValue(e.nIndex, 2);
            StockPrice = mGrid1.get_CellValue(e.nIndex, 3);
            StockTotal = mGrid1.get_CellValue(e.nIndex, 4);
            StockKey = (int)mGrid1.get_CellValue(e.nIndex, 5);
            StockDataKey = (int)mGrid1.get_CellValue(e.nIndex, 6);
            StockCost = mGrid1.get_CellValue(e.nIndex, 7);
            StockInvKey = (int)mGrid1.get_CellValue(e.nIndex, 8);
            this.Close();
        }

        /// <summary>
        /// Branch comes before region in the arguments; InvKey names the invoice whose lines are
        /// shown.
        /// </summary>
        public DbtStockSel(int brnkey,int rgnkey,int cmpkey,int clkey,int invkey)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
            this.mGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);
            SearchBuff = "";
            SearchTab = 0;
            // StockCode starts empty, so it is still empty after OK closes the form with no row
            // selected.
            StockCode = "";
            RgnKey = rgnkey;
            BrnKey = brnkey;
            CmpKey = cmpkey;
            ClientKey = clkey;
            InvKey = invkey;
        }

        /// <summary>
        /// Tab swaps the searched column, resetting the old one to white and highlighting the new;
        /// top-row digits and A to Z extend the buffer and search again, and other keys do nothing.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Packs white with red lowest, then green, then blue, giving 16777215.
            int mRBHilite = System.Drawing.Color.White.R + (System.Drawing.Color.White.G << 8) + (System.Drawing.Color.White.B << 16);
            int mHilite = 11467263;
            string CharPress = "";

            if (e.KeyCode == Keys.Tab)// TAB key - switch column search
            {
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, System.Convert.ToUInt32(mRBHilite));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, System.Convert.ToUInt32(mRBHilite));
                    SearchTab = 0;
                };
                mGrid1.set_ColumnBackColor(SearchTab, System.Convert.ToUInt32(mHilite));
            }
            else if (e.KeyValue > 47 && e.KeyValue < 58)// Digits
            {
                if (e.KeyCode == Keys.D1) CharPress = "1"; ;
                if (e.KeyCode == Keys.D2) CharPress = "2"; ;
                if (e.KeyCode == Keys.D3) CharPress = "3"; ;
                if (e.KeyCode == Keys.D4) CharPress = "4"; ;
                if (e.KeyCode == Keys.D5) CharPress = "5"; ;
                if (e.KeyCode == Keys.D6) CharPress = "6"; ;
                if (e.KeyCode == Keys.D7) CharPress = "7"; ;
                if (e.KeyCode == Keys.D8) CharPress = "8"; ;
                if (e.KeyCode == Keys.D9) CharPress = "9"; ;
                if (e.KeyCode == Keys.D0) CharPress = "0"; ;
                SearchBuff += CharPress;
                SearchGrid();
            }
            else if (e.KeyValue > 64 && e.KeyValue < 91)// Alpha characters
            {
                SearchBuff += e.KeyCode.ToString();
                SearchGrid();
            };
        }

        /// <summary>
        /// Finds the first row whose column SearchTab text contains the buffer, ignoring case, then
        /// selects and scrolls to it; searching "BO" over "AB12" and "BOLT" picks row 1.
        /// </summary>
        private void SearchGrid()
        {
            string SrcBuff = SearchBuff;
            SrcBuff = SrcBuff.ToUpper();
            int mIndx;
            int mnItem = mGrid1.ItemCount();
            for (mIndx = 0; mIndx < mnItem; mIndx++)
            {
                if (mGrid1.get_CellText(mIndx, SearchTab).ToUpper().IndexOf(SrcBuff) > -1)
                    break;
            }
            // No match, or an empty grid where mIndx stays 0, shows a message, sets the selection
            // to -1 and clears the buffer.
            if (mIndx >= mnItem)
            {
                _ = Common.mMessageBox("Item not found.", "Information");
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
            else
            {
                mGrid1.Selected = mIndx;
                mGrid1.VertScrollPos = mIndx;
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            int mCurrRow = mGrid1.Selected;
            // With no selection the form closes leaving the result fields as they were.
            if (mCurrRow < 0)
            {
                this.Close();
                return;
            }
            StockCode = mGrid1.get_CellText(mCurrRow, 0);
            StockName = mGrid1.get_CellText(mCurrRow, 1);
            StockQty = mGrid1.get_CellValue(mCurrRow, 2);
            StockPrice = mGrid1.get_CellValue(mCurrRow, 3);
            StockTotal = mGrid1.get_CellValue(mCurrRow, 4);
            StockKey = (int)mGrid1.get_CellValue(mCurrRow, 5);
            StockDataKey = (int)mGrid1.get_CellValue(mCurrRow, 6);
            StockCost = mGrid1.get_CellValue(mCurrRow, 7);
            StockInvKey = (int)mGrid1.get_CellValue(mCurrRow, 8);
            this.Close();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Lays out the grid and OK button and wires click, cell double-click and first-draw
        /// events; PreviewKeyDown is attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbtStockSel));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(257, 415);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 3;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(564, 396);
            this.mGrid1.TabIndex = 4;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent_1);
            this.mGrid1.CellDblClick += new AxCTGRIDLib._DctGridEvents_CellDblClickEventHandler(this.mGrid1_CellDblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // DbtStockSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(588, 450);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DbtStockSel";
            this.Text = "Selext Item to Credit";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
