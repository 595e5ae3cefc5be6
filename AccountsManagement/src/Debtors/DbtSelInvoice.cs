/*
 * Lets the user pick one of a client's outstanding invoices from a grid and returns its total, key
 * and payment method through public fields. When the grid first paints, mGrid1_FirstDraw_1 fills
 * it from a grouped query over sales and invoicedata, keeping the key and payment method in
 * zero-width columns 2 and 3. Typed letters and digits build SearchBuff, which SearchGrid matches
 * in the column held by SearchTab, and Tab moves that column between 0 and 1. Double-click or OK
 * copies the selected row into ClientInvTotal, ClientInvKey and PayMethod and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AccountsManagement.Debtors
{
	public class DbtSelInvoice : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bOK;
		private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Column the typed search scans; the key handler keeps it at 0 or 1.
        /// </summary>
        private short SearchTab;
        /// <summary>
        /// Characters typed since the last click or failed search; each key appends to it and the
        /// whole buffer is searched again.
        /// </summary>
        private string SearchBuff;
        /// <summary>
        /// ClientInvKey, PayMethod and ClientInvTotal are the form's results and stay zero unless a
        /// row is taken.
        /// </summary>
        public int ClientInvKey;
        public int PayMethod;
        public double ClientInvTotal;
        private int RgnKey;
        private int BrnKey;
        private int CmpKey;
        private int ClientKey;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Branch comes before region in the arguments, unlike the field order.
        /// </summary>
        public DbtSelInvoice(int brnkey, int rgnkey, int cmpkey, int clkey)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
            this.mGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);
            SearchBuff = "";
            SearchTab = 0;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            CmpKey = cmpkey;
            ClientKey = clkey;
		}

        /// <summary>
        /// Selects and scrolls to the first row whose text in column SearchTab contains the buffer,
        /// ignoring case; with buffer "10" over rows "A200" and "B105", row 1 is chosen.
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
            // No match, or an empty grid where the loop never runs and mIndx equals 0, clears the
            // selection to -1 and empties the buffer so the next key starts afresh.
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

        private void mGrid1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Packs white with red in the low byte, green next and blue above, giving 16777215; it
            // resets the column losing the search.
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
                // The column now searched gets the same highlight that column 0 gets at first
                // draw.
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
        /// A click clears the buffer so later typing starts a new search instead of extending the
        /// old one.
        /// </summary>
        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            SearchBuff = "";//clear serach buffer
        }

        private void mGrid1_DblClick_1(object sender, EventArgs e)
        {
            int mCurrRow = mGrid1.Selected;
            ClientInvTotal = mGrid1.get_CellValue(mCurrRow, 1);
            ClientInvKey = (int)mGrid1.get_CellValue(mCurrRow, 2);
            PayMethod = (int)mGrid1.get_CellValue(mCurrRow, 3);
            this.Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnWidth(3, 0);
            int mOpen = 0;
            // Sales_Transaction must be 2 when the program type is SERVICE, otherwise 0.
            if (Common.PRG.PrgType == "SERVICE")
                mOpen = 2;

            string mString;
            DataTable mDt = new DataTable();
            int mRow;

            // Sums the status 0 line totals of each status 0 sale for this company, region, branch
            // and client, one row per invoice; COALESCE turns a null sum into 0.
            foreach (DataRow mDbRow in DbApi.LoadDbResultsDt("SELECT Sales_Number,COALESCE(SUM(InvoiceData_Total),0) AS InvoiceData_Total,Sales_UKey,Sales_PayMeth FROM invoicedata,sales WHERE Sales_Status=0 AND InvoiceData_Status=0 AND InvoiceData_InvKey=Sales_UKey AND Sales_CmpKey =" + CmpKey +
                " AND Sales_RgnKey = " + RgnKey + " AND Sales_BrnKey = " + BrnKey + " AND Sales_Transaction=" + mOpen + " AND Sales_ClientKey=" + ClientKey + " GROUP BY InvoiceData_InvKey").Rows)
            {
                mRow = mGrid1.AddItem(mDbRow["Sales_Number"].ToString());
                mString = mDbRow["InvoiceData_Total"].ToString();
                // Column 1 holds the total, 2 the sales key and 3 the payment method, each
                // converted from its string form.
                mGrid1.set_CellValue(mRow, 1, System.Convert.ToDouble(mString));
                mString = mDbRow["Sales_UKey"].ToString();
                mGrid1.set_CellValue(mRow, 2, System.Convert.ToInt32(mString));
                mString = mDbRow["Sales_PayMeth"].ToString();
                mGrid1.set_CellValue(mRow, 3, System.Convert.ToInt32(mString));
            }

            int mColBack = 11467263;
            mGrid1.set_ColumnBackColor(0, System.Convert.ToUInt32(mColBack));
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();

        }

        /// <summary>
        /// Unlike double-click, this checks the selection; with -1 the result fields keep their
        /// values and the form still closes.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            int mCurrRow = mGrid1.Selected;
            if (mCurrRow >= 0)
            {
                ClientInvTotal = mGrid1.get_CellValue(mCurrRow, 1);
                ClientInvKey = (int)mGrid1.get_CellValue(mCurrRow, 2);
                PayMethod = (int)mGrid1.get_CellValue(mCurrRow, 3);
            }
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



        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbtSelInvoice));
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(119, 402);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(287, 383);
            this.mGrid1.TabIndex = 2;
            this.mGrid1.ClickEvent += new System.EventHandler(this.mGrid1_ClickEvent_1);
            this.mGrid1.DblClick += new System.EventHandler(this.mGrid1_DblClick_1);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // DbtSelInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(313, 436);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DbtSelInvoice";
            this.Text = "Select Client Outstanding Invoice";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
