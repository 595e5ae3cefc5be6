/*
 * Runs a sales-invoice screen: the user picks a client, sales person and posting type and enters
 * stock lines in a grid, and the totals are worked out from line prices, discount, VAT rate and
 * deposit. On a new invoice, Print applies any stock specials as negative lines, numbers the
 * invoice, inserts the sales header and its lines, adjusts stock and serial records, posts ledger
 * and cash-book entries, then prints. Typing a known number in mInvNo instead loads a saved
 * invoice read-only, so Print only reprints it. The company, region and branch keys scope every
 * client, staff and stock lookup. LoadFlg must be 1 while code fills fields, because it stops Calc
 * and the combo handlers from recalculating or clearing. Serial numbers picked for a line wait in
 * StockCommon.SNI, tagged with the grid row, until leaving the grid turns them into detail rows.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using AccountsManagement.Client;
using static AccountsManagement.Common;
using AccountsManagement.Stock;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Debtors
{
	/// <summary>
	/// The grid's columns form a fixed layout that every method here shares: 0 stock code, 1–3 name
	/// and two user descriptions, 4 quantity, 5 back-order, 6 unit price, 7 line total, 8 stock
	/// key, 9 stock data key, 10 unit cost, 11 stock on hand, 12 the PawnStock value, 13 serial
	/// key, 14 the UseSerNo flag and 15 serial-prompt state; columns 8 to 15 get zero width when
	/// the grid first draws.
	/// </summary>
	public  class mInvoice: System.Windows.Forms.Form
	{
		/// <summary>
		/// Key of the chosen sales person, read from the second ';' field of mSalesPer; 0, the
		/// blank first entry, makes Print refuse to save. It is also passed as repkey to
		/// InsertPayment and to SetSalesAccountPaymentDone.
		/// </summary>
		private int SalesKey;
		/// <summary>
		/// Key of the chosen client, read from the third ';' field of mCList; 0 matches the blank
		/// first list entry and blocks Print.
		/// </summary>
		private int ClientKey;
		/// <summary>
		/// Company key, set from mCmp's SelectedValue; together with RgnKey and BrnKey it filters
		/// clients, stock lookups and serial pickers and is written on the sales row.
		/// </summary>
		private int CmpKey;
		private int RgnKey;
		private int BrnKey;
		/// <summary>
		/// Key of the GL posting type, matched against the second field of mGlPost entries; 0 tells
		/// SetPostType to take the first entry whose transaction kind equals TransType.
		/// </summary>
		private int PostType;
		/// <summary>
		/// 0 when the pay method is index 4 ("Account"), 1 for the other methods; compared with the
		/// third field of mGlPost entries.
		/// </summary>
		private int TransType;
        /// <summary>
        /// RePrint 1 means the invoice on screen is saved or loaded: grid edits are ignored and
        /// Print only prints. CurRec holds the key returned for the inserted sales row and stays 0
        /// until then. LoadFlg 1 silences Calc and the combo-change handlers. ClType filters
        /// clients in LoadClients and is saved as the payment's transaction value. QTY keeps a
        /// line's quantity from before an edit.
        /// </summary>
        private int RePrint, CurRec, LoadFlg, ClType, QTY;
		/// <summary>
		/// Delivery address lines from the mDelAdd dialog; Clear sets them to "", and SqlEsc turns
		/// any null into "" when they are saved.
		/// </summary>
		private string Dadd1, Dadd2, Dadd3, Dpcode;
		/// <summary>
		/// Document number given to the constructor; any value other than "0" is loaded once the
		/// client list first draws.
		/// </summary>
		private string DocNo;
        /// <summary>
        /// Stock cost of the invoice, rebuilt by Calc as the sum of unit cost times quantity over
        /// every row, and passed to the sales insert and the postings.
        /// </summary>
        private double Cost;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Sets up controls and lists with LoadFlg held at 1, because binding a DataSource or
		/// setting SelectedIndex raises the SelectedIndexChanged handlers, which would otherwise
		/// call Clear or reset the posting type partway through setup.
		/// </summary>
		public mInvoice(string docno)
		{
			InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetTextCol(mGlPost);
            DocNo = docno;
            // F2 in the grid opens the stock picker for the selected row.
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            
            LoadFlg = 1;
            ClType = 0;
             
            // The region and branch labels take their names from the GL parameters when those are
            // set.
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }

            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch, 1 keeps only region and 2 keeps only
            // branch; when PRG.isBranch is 1, the control still shown is also disabled so the user
            // can't switch away from it.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }

                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;

                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // The bound lists' SelectedValue (CurCmpKey or Key) is what the change handlers
            // convert into CmpKey, RgnKey and BrnKey.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches by prefix and gives -1 when no entry starts with the text.
            mCmp.SelectedIndex = mCmp.FindString(PRG.CurCmpPre);


            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);                  
            mBrn.DataSource = Common.BRN;
            if (PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(PRG.CurBrnPre);
                // An unknown branch prefix falls back to the first branch rather than leaving none
                // selected.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            // The order matters: index 4, "Account", is the one that maps to TransType 0 here, in
            // Clear and in SetPostType, and the index itself is saved as Sales_PayMeth.
            mPayMeth.Items.Add("Cash");
            mPayMeth.Items.Add("Credit Card / Debit Card");
            mPayMeth.Items.Add("Cheque");
            mPayMeth.Items.Add("EFT");
            mPayMeth.Items.Add("Account");
            mPayMeth.SelectedIndex = 0;
            // Set by hand because the SelectedIndexChanged handler returned early while LoadFlg
            // was 1.
            TransType = 1;

            // Entries "1" to "4" sit at indexes 0 to 3, which pick VatRate1 to VatRate4 in Calc
            // and are saved as Sales_VatInd.
            mVatInd.Items.Add("1");
            mVatInd.Items.Add("2");
            mVatInd.Items.Add("3");
            mVatInd.Items.Add("4");
            mVatInd.SelectedIndex = 0;
            mDate.Value = PRG.GlobalDate;
            // Cleared before Calc, which does nothing while LoadFlg is 1.
            LoadFlg = 0;
            // The totals start at 0.00, which Print reads before it checks for a 0 balance.
            Calc();
            // ClType 3 makes LoadClients list type-3 clients alongside type-0 ones.
            if (PRG.PrgType == "PAWN" || PRG.PrgType == "GOLD")
                ClType = 3;
        }
        /// <summary>
        /// Fills the selected row from the picked stock item. A code with nothing on hand starts as
        /// quantity 0 and back-order 1, and any other code as quantity 1 and back-order 0; the
        /// retail price goes in as both unit price and line total. Unlike the column-0 path of
        /// AfterCellExit, this leaves column 15 as it was. The item stays loaded in
        /// StockCommon.STC, which later serial prompts read.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            string str;
            int row = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                mSelStock mch = new mSelStock(CmpKey, BrnKey, RgnKey,1);
                DispResolution.OpenFormCenter(mch);
                str = mch.StockCode;
                mGrid1.set_CellText(row, 0, str);
                StockCommon.LoadStockItem(str, CmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(row, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(row, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(row, 3, StockCommon.STC.UserDesc2);
                if (StockCommon.STC.Qty == 0)
                {
                    mGrid1.set_CellValue(row, 4, 0);
                    mGrid1.set_CellValue(row, 5, 1);
                }
                else
                {
                    mGrid1.set_CellValue(row, 4, 1);
                    mGrid1.set_CellValue(row, 5, 0);
                }
                mGrid1.set_CellValue(row, 6, StockCommon.STC.RetailPrice);
                mGrid1.set_CellValue(row, 7, StockCommon.STC.RetailPrice);
                mGrid1.set_CellValue(row, 8, StockCommon.STC.Key);
                mGrid1.set_CellValue(row, 9, StockCommon.STC.DataKey);
                mGrid1.set_CellValue(row, 10, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(row, 11, StockCommon.STC.Qty);
                mGrid1.set_CellValue(row, 12, StockCommon.STC.PawnStock);
                mGrid1.set_CellValue(row, 14, StockCommon.STC.UseSerNo);
                Calc();
            }
        }
        
        /// <summary>
        /// Resets the form for a new invoice. how 0 also puts company, region and branch back to
        /// the program defaults; the combo handlers pass 1 so the user's new choice stays. Setting
        /// mPayMeth to 4 runs its change handler, and then TransType and PostType are set to 0
        /// again so SetPostType selects the first account-kind posting entry. The client list is
        /// rebuilt for the current keys, and the grid is left with one empty row.
        /// </summary>
        private void Clear(int how)
        {
            SalesKey = 0;
            ClientKey = 0;
            RePrint = 0;
            CurRec = 0;
            Cost = 0;
            Dadd1 = "";
            Dadd2 = ""; 
            Dadd3 = "";
            Dpcode = "";
            bPrint.Text = "Print";
            mDate.Value = PRG.GlobalDate;
            mGlPost.ListIndex = 0;
            mCList.ListIndex = 0;
            mSalesPer.ListIndex = 0;
            mPayMeth.SelectedIndex = 4;
            TransType = 0;
            PostType = 0;
            SetPostType();
            mVatInd.SelectedIndex = 0;
            if (how == 0)
            {
                mCmp.SelectedIndex = mCmp.FindString(PRG.CurCmpPre);
                if (PRG.CurRgnPre != null)
                    mRgn.SelectedIndex = mRgn.FindString(PRG.CurRgnPre);
                if (PRG.CurBrnPre != null)
                {
                    mBrn.SelectedIndex = mBrn.FindString(PRG.CurBrnPre);
                    if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
                }
            }
            LoadClients();
            // RePrint 0 above together with setReadOnly(1) is what lets grid edits and Print save
            // again.
            setReadOnly(1);
            mGrid1.ClearItems();
            mGrid1.Append();
        }

        /// <summary>
        /// Loading starts only when focus leaves a non-empty invoice number.
        /// </summary>
        private void mInvNo_Leave(object sender, System.EventArgs e)
        {
            if (mInvNo.Text == "") return;
            LoadInv();
        }
        /// <summary>
        /// Disables the editable header fields and labels the button "Re-Print"; how 1 turns them
        /// all back on and restores "Print". mInvNo, the grid and the company combo are not
        /// touched, so grid locking relies on RePrint instead.
        /// </summary>
        private void setReadOnly(int how)
        {
            mDate.Enabled = false;
            mRef.Enabled = false;
            mMess.Enabled = false;
            mOrdNo.Enabled = false;
            mPayMeth.Enabled = false;
            mGlPost.Enabled = false;
            mRgn.Enabled = false;
            mBrn.Enabled = false;
            mSalesPer.Enabled = false;
            mVatInd.Enabled = false;
            mDep.Enabled = false;
            mDisc.Enabled = false;
            mCList.Enabled = false;
            bClient.Enabled = false;
            bDelAdd.Enabled = false;
            bPrint.Text = "Re-Print";

            if (how == 1)
            {
                mDate.Enabled = true;
                mRef.Enabled = true;
                mMess.Enabled = true;
                mOrdNo.Enabled = true;
                mPayMeth.Enabled = true;
                mGlPost.Enabled = true;
                mRgn.Enabled = true;
                mBrn.Enabled = true;
                mSalesPer.Enabled = true;
                mVatInd.Enabled = true;
                mDep.Enabled = true;
                mDisc.Enabled = true;
                mCList.Enabled = true;
                bClient.Enabled = true;
                bDelAdd.Enabled = true;
                bPrint.Text = "Print";
            }
        }

        /// <summary>
        /// Fills the header from DebtorsCommon.INV and the lines from DebtorsCommon.IVD after
        /// LoadSales, which returns 0 for an unknown number. LoadFlg is held at 1 throughout, so
        /// that setting the VAT index, pay method and company combos neither recalculates nor
        /// clears what has just been loaded.
        /// </summary>
        private void LoadInv()
        {
            int n, id = 0;
            double val;
            n = DebtorsCommon.LoadSales(mInvNo.Text, id);
            if (n == 0)
            {
                Common.mMessageBox("Invoice not found.", "", 0);
                return;
            }
            LoadFlg = 1;
            mDate.Value = Convert.ToDateTime(DebtorsCommon.INV.Date);
            ClientKey = DebtorsCommon.INV.ClientKey;
            // SetClient selects the client, shows its alert note and appends a grid row; the later
            // ClearItems removes that row again.
            SetClient();
            mSubTot.Text = DebtorsCommon.INV.SubTotal.ToString("#0.00");
            mDisc.Text = DebtorsCommon.INV.Discount.ToString("#0.00");
            // The stored index 0–3 is shown as the text "1"–"4".
            if (DebtorsCommon.INV.VatInd == 0) mVatInd.Text = "1";
            if (DebtorsCommon.INV.VatInd == 1) mVatInd.Text = "2";
            if (DebtorsCommon.INV.VatInd == 2) mVatInd.Text = "3";
            if (DebtorsCommon.INV.VatInd == 3) mVatInd.Text = "4";
            mVat.Text = DebtorsCommon.INV.Vat.ToString("#0.00");
            mDep.Text = DebtorsCommon.INV.Deposit.ToString("#0.00");
            // This figure is subtotal plus VAT minus discount, for example 100 + 15 − 10 = 105,
            // built from the stored values rather than through Calc.
            val = DebtorsCommon.INV.SubTotal + DebtorsCommon.INV.Vat - DebtorsCommon.INV.Discount;
            SubTot1.Text = val.ToString("#0.00");
            mTot.Text = DebtorsCommon.INV.Total.ToString("#0.00");
            mMess.Text = DebtorsCommon.INV.Msg;
            mOrdNo.Text = DebtorsCommon.INV.OrderNo;
            mRef.Text = DebtorsCommon.INV.Reference;
            
            SalesKey = DebtorsCommon.INV.SalesKey;
            PostType = DebtorsCommon.INV.PostType;
            // The change handler returns early under LoadFlg, so TransType is derived here by the
            // same rule: index 4 gives 0 and the others give 1.
            mPayMeth.SelectedIndex = DebtorsCommon.INV.PayMeth;

            if (mPayMeth.SelectedIndex == 4) TransType = 0;
            else
                TransType = 1;
            SetPostType();
            SetSales();
            SetCmpRgnBrn();
            // From here on, Print only reprints and grid edits are ignored, while setReadOnly(0)
            // locks the header.
            RePrint = 1;
            setReadOnly(0);
            mGrid1.ClearItems();
            // Only columns 0–13 are restored; the serial flag and state columns are not set for
            // loaded lines.
            foreach (InvoiceData rec in DebtorsCommon.IVD)
            {
                n = mGrid1.AddItem(rec.StockCode);
                mGrid1.set_CellText(n, 1, rec.StockName);
                mGrid1.set_CellText(n, 2, rec.UserDesc1);
                mGrid1.set_CellText(n, 3, rec.UserDesc2);
                mGrid1.set_CellValue(n, 4, rec.Qty);
                mGrid1.set_CellValue(n, 5, rec.BackOrd);
                mGrid1.set_CellValue(n, 6, rec.Price);
                mGrid1.set_CellValue(n, 7, rec.Total);
                mGrid1.set_CellValue(n, 8, rec.StockKey);
                mGrid1.set_CellValue(n, 9, rec.StDataKey);
                mGrid1.set_CellValue(n, 10, rec.Cost);
                mGrid1.set_CellValue(n, 11, rec.StQty);
                mGrid1.set_CellValue(n, 12, rec.PawnStock);
                mGrid1.set_CellValue(n, 13, rec.SerNoKey);
            }
            LoadFlg = 0;
        }

        /// <summary>
        /// Opens the client picker for the current company, region and branch, then rebuilds the
        /// list before selecting, so a client added in the picker can be found. The client's
        /// default posting type replaces PostType, and SetPostType then brings mGlPost and the pay
        /// method into line.
        /// </summary>
        private void bClient_Click(object sender, System.EventArgs e)
        {
            AccountsManagement.Client.SelClient mInv = new AccountsManagement.Client.SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(mInv);
            LoadClients();
            ClientKey = mInv.ClientKey;
            SetClient();
            PostType = mInv.DefPostType;
            SetPostType();
        }

        /// <summary>
        /// Reads the four delivery-address values once the dialog returns; they are written into
        /// the sales row only when Print saves.
        /// </summary>
        private void bDelAdd_Click(object sender, System.EventArgs e)
        {
            mDelAdd dadd = new mDelAdd();
            DispResolution.OpenFormCenter(dadd);
            Dadd1 = dadd.add1;
            Dadd2 = dadd.add2;
            Dadd3 = dadd.add3;
            Dpcode = dadd.pcode;
        }

        /// <summary>
        /// Builds the columns in the same order as the fields LoadClients writes: formats 0 and 3
        /// put the account or ID number first, and formats 1 and 2 put the name first. DocNo is
        /// loaded here, after LoadClients, because SetClient can only select a client that is
        /// already in the list.
        /// </summary>
        private void mClients_FirstDraw(object sender, System.EventArgs e)
        {
            mCList.ClearColumns();
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                mCList.AddColumn(" ", 100);	// account no
                mCList.AddColumn(" ", 350);	// name
                mCList.AddColumn(" ", 10);	// id
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                mCList.AddColumn(" ", 350);	// name
                mCList.AddColumn(" ", 100);	// account no
                mCList.AddColumn(" ", 10);	// id
                mCList.DataColumn = 1;
            }

            LoadClients();
            if (DocNo != "0")
            {
                mInvNo.Text = DocNo;
                LoadInv();
            }

        }

        /// <summary>
        /// Rebuilds the client list. Each entry is four ';' fields: two display fields in the order
        /// set by CListFormat, then the key and the default posting type, which is why the select
        /// handler always reads fields 2 and 3 whatever the format. The first entry is a blank with
        /// key 0. A client is listed when its type is ClType or 0, its company is CmpKey and its
        /// status is 0 or 1; a CListFormat outside 0–3 lists only the blank.
        /// </summary>
        private void LoadClients()
        {
            string combo;
            mCList.Text = "Clients";
            mCList.ClearList();
            combo = "  ;  ;0;0";
            mCList.AddItem(combo);
            foreach (Clients rec in Common.CLN)
            {
                if (rec.Type == ClType || rec.Type == 0)
                {
                    if (rec.CmpKey == CmpKey)
                    {
                        if (rec.Status == 0 || rec.Status == 1)
                        {
                            if (Common.GLD.CListFormat == 0)
                            {
                                combo = rec.AccountNo + ";" + rec.Name + ";" + rec.Key.ToString() + ";" + rec.DefPostType.ToString();
                                mCList.AddItem(combo);
                            }
                            else
                            if (Common.GLD.CListFormat == 1)
                            {
                                combo = rec.Name + ";" + rec.AccountNo + ";" + rec.Key.ToString() + ";" + rec.DefPostType.ToString();
                                mCList.AddItem(combo);
                            }
                            else
                            if (Common.GLD.CListFormat == 2)
                            {
                                combo = rec.Name + ";" + rec.IDNumber + ";" + rec.Key.ToString() + ";" + rec.DefPostType.ToString();
                                mCList.AddItem(combo);
                            }
                            else
                            if (Common.GLD.CListFormat == 3)
                            {
                                combo = rec.IDNumber + ";" + rec.Name + ";" + rec.Key.ToString() + ";" + rec.DefPostType.ToString();
                                mCList.AddItem(combo);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists, once at first draw, the blank entry with key 0 and every staff member flagged
        /// SalesStaff in the branch that BrnKey holds at that moment.
        /// </summary>
        private void mSalesPer_FirstDraw(object sender, System.EventArgs e)
        {
            string combo = "   ;0";
            mSalesPer.AddItem(combo);
            foreach (Staff rec in Common.STF)
            {
                if (rec.SalesStaff == 1 && rec.BranchKey == BrnKey)
                {
                    combo = rec.Name + ";" + rec.Key.ToString();
                    mSalesPer.AddItem(combo);
                }
            }
        }

        /// <summary>
        /// Lists posting types whose TransType is 0 or 1 and whose own PostType is 0, each as
        /// "Description;Key;TransType". n counts only the added entries, so m is a valid list
        /// index. The entry with Status 1 becomes the default and sets PostType and TransType; if
        /// several have that status the last one wins, and with none m stays 0.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, System.EventArgs e)
        {
            short n = 0;
            short m = 0;
            string combo;
            foreach (JourPostTypes rec in GlCommon.GTY)
            {
                if (rec.TransType == 0 || rec.TransType == 1)
                {
                    if (rec.PostType == 0)
                    {
                        combo = rec.Description + ";" + rec.Key.ToString() + ";" + rec.TransType.ToString();
                        mGlPost.AddItem(combo);
                        if (rec.Status == 1)
                        {
                            m = n;
                            PostType = rec.Key;
                            TransType = rec.TransType;
                        }
                        n++;
                    }
                }
            }
            mGlPost.ListIndex = m;
        }


        private void mVatInd_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Field 1 of the entry is the staff key; the blank entry gives 0.
        /// </summary>
        private void mSalesPer_SelectEvent(object sender, System.EventArgs e)
        {
            short n = mSalesPer.ListIndex;
            string[] words = mSalesPer.get_ListText(n).Split(';');
            SalesKey = Convert.ToInt32(words[1]);
        }

        /// <summary>
        /// Field 2 is the client key and field 3 the client's default posting type; after
        /// SetPostType, SetClient shows the client's alert note and appends a grid row.
        /// </summary>
        private void mCList_SelectEvent(object sender, System.EventArgs e)
        {
            short n = mCList.ListIndex;
            string[] words = mCList.get_ListText(n).Split(';');
            ClientKey = Convert.ToInt32(words[2]);
            PostType = Convert.ToInt32(words[3]);
            SetPostType();
            SetClient();
        }

        /// <summary>
        /// Saves a new invoice and then prints it, or only prints when RePrint is 1. The checks run
        /// first: a zero total with no back-order, no client or no sales person stops before
        /// anything is written. Each failed database write returns straight away without printing.
        /// </summary>
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            int cRec, mm, i, tRows;
            int st = 0;
            int sr, orderetry, invitems;
            double qty, bord, price, gtot, cost, val;
            string mcode, mdesc, mud1, mud2;
            // The date picker's date, with the current time, becomes the sales date; the postings
            // and the payment use PRG.GlobalDate instead.
            string dt = MyTime.GetStringFullDateCurTime(mDate.Value);

            // Commits a cell still being edited so its value reaches the checks and the saved
            // lines.
            mGrid1.CommitEdit();

            if (Convert.ToDouble(mTot.Text) == 0 && Convert.ToDouble(mBackOrd.Text) == 0)
            {
                Common.mMessageBox("You cannot save an invoice with a 0 balance.", "Information", 0);
                return;
            }
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client.", "Information", 0);
                return;
            }
            if (SalesKey == 0)
            {
                Common.mMessageBox("Please select a sales person.", "Information", 0);
                return;
            }
            if (RePrint != 1)
            {
                // The three passes append negative discount rows for specials of calculation kind
                // 0, 1 and 2, and Calc then folds those rows into the totals saved below. Each
                // discount row gets column 11 equal to its quantity, so Calc's stock-on-hand cap
                // leaves it alone.
                CheckSpecials0();
                CheckSpecials1();
                CheckSpecials2();
                Calc();
               
                // Takes the next "InvNo" counter value for the program's current company and this
                // branch; it runs before the CurRec check.
                cRec = DbApi.GetNextNumberMysql("InvNo", 1, 0,PRG.CurCmpKey,BrnKey);
                // PadInvNo 1, 2 or 3 puts the company, region or branch prefix in front of the
                // number, so prefix "AB" with counter 57 gives "AB57"; any other value uses the
                // bare number.
                if (Common.GLD.PadInvNo == 1)
                    mInvNo.Text = Common.LoadCompanyPrefix(CmpKey) + cRec.ToString();
                else if (Common.GLD.PadInvNo == 2)
                    mInvNo.Text = Common.LoadRegionsPrefix(RgnKey) + cRec.ToString();
                else if (Common.GLD.PadInvNo == 3)
                    mInvNo.Text = Common.LoadBranchPrefix(BrnKey) + cRec.ToString();
                else
                    mInvNo.Text = Convert.ToString(cRec);

                // CurRec 0 means no sales row exists yet for this invoice.
                if (CurRec == 0)
                {
                    // Text values go through SqlEsc inside single quotes. Amounts are re-read from
                    // the boxes and written with the invariant culture, so the decimal separator
                    // is always a point: "12,50" read on a comma locale is written as 12.5.
                    // Sales_VatInd and Sales_PayMeth store combo indexes, and Sales_Transaction
                    // gets st, which is 0.
                    string sqlSelectString = "INSERT INTO sales (Sales_Number,Sales_Date,Sales_Description,Sales_ClientKey,"
                            + "Sales_SubTotal,Sales_Total,Sales_Vat,Sales_VatInd,Sales_Discount,Sales_OrderNo,"
                            + "Sales_SalesKey,Sales_StockCost,Sales_PostType,Sales_Month,Sales_Year,"
                            + "Sales_ShortCode,Sales_DAdd1,Sales_DAdd2,Sales_DAdd3,Sales_DPCode,Sales_Reference,Sales_Msg,"
                            + "Sales_Deposit,Sales_WsKey,Sales_RgnKey, Sales_BrnKey,Sales_PayMeth,Sales_CmpKey,Sales_Transaction) "
                            + "VALUES ('" + SqlEsc(mInvNo.Text) + "','" + dt + "','Invoice'," + ClientKey.ToString() + ","
                            + Convert.ToDouble(mSubTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mVat.Text).ToString(CultureInfo.InvariantCulture) + "," + mVatInd.SelectedIndex.ToString() + "," + Convert.ToDouble(mDisc.Text).ToString(CultureInfo.InvariantCulture)
                            + ",'" + SqlEsc(mOrdNo.Text) + "'," + SalesKey.ToString() + "," + Cost.ToString(CultureInfo.InvariantCulture)
                            + "," + PostType.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString()
                            + ",'IN','" + SqlEsc(Dadd1) + "','" + SqlEsc(Dadd2) + "','" + SqlEsc(Dadd3) + "','" + SqlEsc(Dpcode) + "','" + SqlEsc(mRef.Text) + "','" + SqlEsc(mMess.Text) + "','" + Convert.ToDouble(mDep.Text).ToString(CultureInfo.InvariantCulture) + "'," + PRG.WorkStationKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + "," + mPayMeth.SelectedIndex.ToString() + "," + CmpKey.ToString() + "," + st.ToString() + ")";
                 
                    // WriteToDBIns returns the new row's key, which links the postings and the
                    // lines; 0 ends the save with nothing printed.
                    CurRec = DbApi.WriteToDBIns(sqlSelectString, "sales");
                    if (CurRec == 0)
                        return;

                    /* Post to appropriate post */
                    
                    GlCommon.CreditGlTransaction(PostType, CurRec, PRG.GlobalDate, mRef.Text,
                        Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text),
                        Convert.ToDouble(mDisc.Text), Cost, Convert.ToDouble(mDep.Text), GlCommon.GLP.CurAccountMonth,
                        GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 0, 1, 0.0, 9);

                    // Both the ledger and cash-book postings use the posting type and the new
                    // sales key, with the totals read back from the boxes and Cost taken from
                    // Calc.
                    GlCommon.CreditCbTransaction(PostType, CurRec, PRG.GlobalDate, mRef.Text,
                        Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text),
                        Convert.ToDouble(mDisc.Text), Cost, Convert.ToDouble(mDep.Text), GlCommon.GLP.CurAccountMonth,
                        GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 0, 1, 9);
                    /* Update Cash balance if cash sale */
                    if (PostType == 112)
                    {
                        // For posting type 112, a payment for the whole total is recorded with the
                        // sales person as rep and the new sales key; the sales row then gets
                        // Sales_Status 1, and GlCommon is told the payment is done.
                        InsertPayment(Convert.ToDouble(mTot.Text), PRG.GlobalDate, SalesKey, mPayMeth.SelectedIndex, 0.0, 0, Cost, ClientKey, CurRec);
                        sqlSelectString = "UPDATE sales SET Sales_Status =  1 WHERE Sales_UKey=" + CurRec.ToString();
                        if (DbApi.WriteToDBUp(sqlSelectString) == -1)
                        {
                            return;
                        }
                        GlCommon.SetSalesAccountPaymentDone(SalesKey, CurRec);
                    }
                    /* insert invoice lines */
                    tRows = mGrid1.ItemCount();
                    // Walks every grid row, including the discount rows from the specials and the
                    // serial detail rows inserted when the grid was left.
                    for (i = 0; i < tRows; i++)
                    {
                        mcode = mGrid1.get_CellText(i, 0);
                        mdesc = mGrid1.get_CellText(i, 1);
                        mud1 = mGrid1.get_CellText(i, 2);
                        mud2 = mGrid1.get_CellText(i, 3);
                        qty = mGrid1.get_CellValue(i, 4);
                        bord = mGrid1.get_CellValue(i, 5);
                        price = mGrid1.get_CellValue(i, 6);
                        gtot = mGrid1.get_CellValue(i, 7);
                        // invitems is the stock key and orderetry the stock data key, both read
                        // from the hidden columns.
                        invitems = (int)mGrid1.get_CellValue(i, 8);
                        orderetry = (int)mGrid1.get_CellValue(i, 9);
                        // Column 10 holds the unit cost; the line is saved with its line cost.
                        cost = mGrid1.get_CellValue(i, 10) * qty;
                        // val starts as the stock on hand for the line.
                        val = mGrid1.get_CellValue(i, 11);
                        mm = (int)mGrid1.get_CellValue(i, 12);
                        // sr is non-zero only on serial detail rows, which carry the serial key in
                        // column 13.
                        sr = (int)mGrid1.get_CellValue(i, 13);

                        // Blank rows are skipped. A serial detail row is kept because it has text
                        // in column 1, and it is saved with its zero quantity.
                        if (gtot != 0 || bord > 0 || mdesc != "")
                        {
                            sqlSelectString = "INSERT INTO invoicedata (InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_InvKey,InvoiceData_StockKey"
                                        + ",InvoiceData_Qty,InvoiceData_BackOrd,InvoiceData_Price,InvoiceData_Total,InvoiceData_Cost"
                                        + ",InvoiceData_FixDesc1,InvoiceData_FixDesc2,InvoiceData_StockQty,InvoiceData_PawnStock"
                                        + ",InvoiceData_StockDataKey,InvoiceData_SerNoKey) "
                                        + "VALUES ('" + SqlEsc(mcode) + "','" + SqlEsc(mdesc) + "'," + CurRec.ToString() + "," + invitems.ToString() + ","
                                        + qty.ToString(CultureInfo.InvariantCulture) + "," + bord.ToString(CultureInfo.InvariantCulture) + "," + price.ToString(CultureInfo.InvariantCulture) + "," + gtot.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + ",'"
                                        + SqlEsc(mud1) + "','" + SqlEsc(mud2) + "'," + val.ToString(CultureInfo.InvariantCulture) + "," + mm.ToString() + ","
                                        + orderetry.ToString() + "," + sr.ToString() + ")";
                            if (DbApi.WriteToDBUp(sqlSelectString) == -1)
                            {
                                return;
                            }
                            
                            // A serial row only marks its stockserial record with status 1 and
                            // leaves stock quantities alone; those are handled on the item's own
                            // row.
                            if (sr > 0)
                            {
                                sqlSelectString = "UPDATE stockserial SET StockSerial_Status= 1 WHERE StockSerial_Key ="+ sr.ToString();
                                if (DbApi.WriteToDBUp(sqlSelectString) == -1)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Records the sale in the stock data's monthly figures with
                                // quantity, sales value and profit: 2 units at 50 with unit cost
                                // 30 give value 100 and profit 100 − 60 = 40.
                                StockCommon.UpdateStockMonths(orderetry, PRG.GlobalDate, 0.0, 0.0, qty, gtot, gtot - cost);
                                // val becomes what is left on hand after this sale.
                                val = val - qty;
                                // When RemoveStock is on, the line's PawnStock value is 1 and
                                // nothing remains (1 on hand, 1 sold), the stock and stock data
                                // rows get status 8 instead of a quantity change.
                                if (Common.GLD.RemoveStock == 1 && mm == 1 && val == 0)
                                {
                                    sqlSelectString = "UPDATE stock SET Stock_Status= 8 WHERE Stock_UKey =" + invitems.ToString();
                                    if (DbApi.WriteToDBUp(sqlSelectString) == -1)
                                    {
                                        return;
                                    }
                                    sqlSelectString = "UPDATE stockdata SET StockData_Status= 8 WHERE StockData_UKey =" + orderetry.ToString();
                                    if (DbApi.WriteToDBUp(sqlSelectString) == -1)
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    // Parameters carry the numbers. The quantity is subtracted,
                                    // and the row's back-order replaces the stored back-order
                                    // rather than adding to it.
                                    sqlSelectString = "UPDATE stockdata SET StockData_Qty=StockData_Qty-@p0,StockData_QtyBackOrder=@p1 WHERE StockData_UKey=@p2";
                                    if (DbPar.Exec(sqlSelectString, qty, bord, orderetry) == -1)
                                    {
                                        return;
                                    }
                                }
                                // Cost quantities are reduced, by stock key, only for positive
                                // quantities.
                                if (qty > 0)
                                    StockCommon.RemoveCostQty(qty, invitems);
                                if (Common.GLD.DefUseSerialNo == 1 && sr > 0)
                                {
                                    StockCommon.RemoveStockSerialNo(sr);
                                }

                            }
                        }
                    }     

                }
            
                // Locks the form and sets RePrint so that a second click only prints; the early
                // returns above skip this step.
                setReadOnly(0);
                RePrint = 1;
            }
        
            // Runs on both paths and prints by invoice number with the current company, region and
            // branch keys.
            PosPrinter.Print(4, mInvNo.Text,CmpKey,RgnKey,BrnKey);

        }

        /// <summary>
        /// Escapes a string with the MySQL client's EscapeString so it can sit inside a
        /// single-quoted SQL literal; null becomes "".
        /// </summary>
        private static string SqlEsc(string s)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(s ?? "");
        }


        private void bClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hides the eight data columns 8–15 and sets headings from the configured descriptions.
        /// The name column widens to take the space of any hidden description column: with neither
        /// extra description it is 360, which is 210 + 150, the width the two share otherwise. When
        /// both descriptions are set, the designed widths stay.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, System.EventArgs e)
        {
            mGrid1.set_ColumnWidth(8, 0);
            mGrid1.set_ColumnWidth(9, 0);
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);
            mGrid1.set_ColumnWidth(12, 0);
            mGrid1.set_ColumnWidth(13, 0);
            mGrid1.set_ColumnWidth(14, 0);
            mGrid1.set_ColumnWidth(15, 0);
            if (Common.GLD.mDesc != "")
            {
                mGrid1.set_ColumnText(1, Common.GLD.mDesc);
            }
            if (Common.GLD.mDesc1 != "")
            {
                mGrid1.set_ColumnText(2, Common.GLD.mDesc1);
            }
            if (Common.GLD.mDesc2 != "")
            {
                mGrid1.set_ColumnText(3, Common.GLD.mDesc2);
            }
            if (Common.GLD.mDesc1 == "" && Common.GLD.mDesc2 == "")
            {
                mGrid1.set_ColumnWidth(1, 360);
                mGrid1.set_ColumnWidth(2, 0);
                mGrid1.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.mDesc1 != "" && Common.GLD.mDesc2 == "")
            {
                mGrid1.set_ColumnWidth(1, 210);
                mGrid1.set_ColumnWidth(2, 150);
                mGrid1.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.mDesc1 == "" && Common.GLD.mDesc2 != "")
            {
                mGrid1.set_ColumnWidth(1, 210);
                mGrid1.set_ColumnWidth(2, 0);
                mGrid1.set_ColumnWidth(3, 150);
            }
        }

        /// <summary>
        /// Updates CmpKey from the bound value; a null SelectedValue keeps the old key. During
        /// loading only the key changes; otherwise Clear(1) resets the invoice and rebuilds the
        /// client list for the new company while keeping the combos' choices.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (combo.SelectedValue != null)
            {
                string value = combo.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(value);
            }
            if (LoadFlg == 1)
                return;
            Clear(1);
        }
   
        /// <summary>
        /// Recomputes on leaving, which also reformats the typed deposit to two decimals.
        /// </summary>
        private void mDep_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Resets everything, including company, region and branch, to the program defaults.
        /// </summary>
        private void bNew_Click(object sender, System.EventArgs e)
        {
            Clear(0);
        }

        /// <summary>
        /// Does nothing on a saved or loaded invoice. Leaving column 0 loads the stock code into
        /// the row as F2 does, sets column 15 to 0 and then falls through to the serial check, so a
        /// serial-tracked item prompts for serials at once and column 15 becomes 1. Leaving column
        /// 4 recalculates, and for a serial item whose quantity differs from QTY it drops that
        /// row's pending serials, prompts again and marks 2. Other columns prompt only while column
        /// 15 is still 0.
        /// </summary>
        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            if (RePrint == 1)
                return;

            string mm;
            int val;
            if (e.nColumn == 0)
            {
                mm = mGrid1.get_CellText(e.nIndex, 0);
                if (mm == "")
                    return;
                StockCommon.LoadStockItem(mm, CmpKey, RgnKey, BrnKey);

                mGrid1.set_CellText(e.nIndex, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(e.nIndex, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(e.nIndex, 3, StockCommon.STC.UserDesc2);
                if (StockCommon.STC.Qty == 0)
                {
                    mGrid1.set_CellValue(e.nIndex, 4, 0);
                    mGrid1.set_CellValue(e.nIndex, 5, 1);
                }
                else
                {
                    mGrid1.set_CellValue(e.nIndex, 4, 1);
                    mGrid1.set_CellValue(e.nIndex, 5, 0);
                }
                mGrid1.set_CellValue(e.nIndex, 6, StockCommon.STC.RetailPrice);
                mGrid1.set_CellValue(e.nIndex, 7, StockCommon.STC.RetailPrice);
                mGrid1.set_CellValue(e.nIndex, 8, StockCommon.STC.Key);
                mGrid1.set_CellValue(e.nIndex, 9, StockCommon.STC.DataKey);
                mGrid1.set_CellValue(e.nIndex, 10, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(e.nIndex, 11, StockCommon.STC.Qty);
                mGrid1.set_CellValue(e.nIndex, 12, StockCommon.STC.PawnStock);
                mGrid1.set_CellValue(e.nIndex, 14, StockCommon.STC.UseSerNo);
                mGrid1.set_CellValue(e.nIndex, 15, 0);
                Calc();
            }
            else
            if (e.nColumn == 4)
            {
                // Calc runs first, so a quantity capped to stock on hand is the one the serial
                // check reads.
                Calc();
                val = (int)mGrid1.get_CellValue(e.nIndex, 4);
                if ((int)mGrid1.get_CellValue(e.nIndex, 14) == 1 && val != QTY)
                {
                    CheckSn(e.nIndex);
                    LoadSn(e.nIndex,StockCommon.STC.Key);
                    mGrid1.set_CellValue(e.nIndex, 15, 2);
                }
                return;
            }
            
            // StockCommon.STC holds the item last loaded by a code entry or F2, which may belong
            // to another row.
            if (StockCommon.STC.UseSerNo == 0)
                return;
            val = (int)mGrid1.get_CellValue(e.nIndex, 15);
            if (val == 0)
            {
                LoadSn(e.nIndex, StockCommon.STC.Key);
                mGrid1.set_CellValue(e.nIndex, 15, 1);
            }  
        }
        /// <summary>
        /// Drops pending serials tagged with this grid row, walking backwards so RemoveAt does not
        /// shift entries still to be checked.
        /// </summary>
        private void CheckSn(int nIndex)
        {
            for (int n = StockCommon.SNI.Count - 1; n >= 0; n--)
            {
                if (StockCommon.SNI[n].StKey == nIndex)
                    StockCommon.SNI.RemoveAt(n);
            }
        }

        /// <summary>
        /// Opens the serial picker once per unit of the row's quantity, so quantity 3 gives up to
        /// three pickers, and stops early when a picker returns an empty SerNo. Each pick is queued
        /// in StockCommon.SNI with StKey set to the grid row n, not the stock key.
        /// </summary>
        private void LoadSn(int n, int stkey)
        {
            double iq = mGrid1.get_CellValue(n, 4);
            for (double i = iq; i > 0; i--)
            {
                SelStockSerNo mch = new SelStockSerNo(CmpKey, RgnKey, BrnKey, stkey);
                DispResolution.OpenFormCenter(mch);
                if (mch.SerNo == "")
                    break;
                StockCommon.SNI.Add(new SNiList { Key = mch.SrKey, ImeiNo = mch.ImeiNo, SerNo = mch.SerNo, StKey = n });
            }
        }
        /// <summary>
        /// Remembers the quantity before editing so AfterCellExit can tell whether it changed.
        /// </summary>
        private void mGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            if (e.nColumn == 4)
               QTY = (int)mGrid1.get_CellValue(e.nIndex, 4);
        }

        
        /// <summary>
        /// On leaving the grid, a selected row that is serial-tracked (column 14 is 1), has
        /// quantity 1 and has not been prompted yet gets its serial picked, using the stock key in
        /// column 8. Each queued serial then becomes a detail row under its owning row at StKey +
        /// l, with l counting up, so two serials for row 2 land at rows 3 and 4. Each detail row
        /// carries the serial key in column 13 for Print, and the queue is emptied so rows are not
        /// inserted twice.
        /// </summary>
        private void mGrid1_Leave(object sender, System.EventArgs e)
        {
            int n;
            int l = 1;
            string msg = "";
            mGrid1.CommitEdit();

            n = mGrid1.Selected;
            int stkey = (int)mGrid1.get_CellValue(n, 14);
            int stk = (int)mGrid1.get_CellValue(n, 15);
            if (stk == 0 && stkey == 1 && mGrid1.get_CellValue(n, 4) == 1)
            {
                stk = (int)mGrid1.get_CellValue(n, 8);
                LoadSn(n, stk);
            }
        
            if (StockCommon.SNI.Count == 0)
                return;
            foreach (SNiList rec in StockCommon.SNI)
            {
                if (rec.SerNo != "")
                    msg = "Serial Number : " + rec.SerNo;
                if (rec.ImeiNo != "")
                    msg = msg + " IMEI Namber : " + rec.ImeiNo;

                n = mGrid1.InsertItem(" ", rec.StKey + l);
                mGrid1.set_CellText(n, 1, msg);
                mGrid1.set_CellValue(n, 13, rec.Key);
                mGrid1.set_CellStyle(n, 0, 1);
                mGrid1.set_CellStyle(n, 1, 1);
                mGrid1.set_CellStyle(n, 2, 1);
                mGrid1.set_CellStyle(n, 3, 1);
                mGrid1.set_CellStyle(n, 4, 1);
                mGrid1.set_CellStyle(n, 6, 1);
                l++;

            }
            StockCommon.SNI.Clear();
        }


        /// <summary>
        /// Does nothing while loading. Index 4 ("Account") gives TransType 0 and the other methods
        /// give 1; PostType 0 then makes SetPostType pick the first posting entry of that kind.
        /// </summary>
        private void mPayMeth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (LoadFlg == 1)
                return;
            if (mPayMeth.SelectedIndex == 4) TransType = 0;
            else
                TransType = 1;
            PostType = 0;
            SetPostType();
        }

        /// <summary>
        /// Same as the company handler, for the region key.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (combo.SelectedValue != null)
            {
                string value = combo.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(value);
            }
            if (LoadFlg == 1)
                return;
            Clear(1);
        }

        private void mDisc_Leave(object sender, System.EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Same as the company handler, for the branch key.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (combo.SelectedValue != null)
            {
                string value = combo.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(value);
            }
            if (LoadFlg == 1)
                return;
            Clear(1);
        }

        /// <summary>
        /// Field 1 of a posting entry is its key.
        /// </summary>
        private void mGlPost_SelectEvent(object sender, System.EventArgs e)
        {
            short n = mGlPost.ListIndex;
            string[] words = mGlPost.get_ListText(n).Split(';');
            PostType = Convert.ToInt32(words[1]);
            // The pay method follows the picked type's kind, as when the client's type is set.
            SetPostType();
        }

        /// <summary>
        /// Brings mGlPost and the pay method into line with PostType. An entry whose key equals
        /// PostType is selected and sets the pay method from its kind: index 4 for kind 0, index 0
        /// otherwise. With PostType 0, the first entry whose kind equals TransType is taken, so
        /// entries of kinds 1, 0, 0 with TransType 0 pick the second. During loading the pay-method
        /// handler returns early, so no nested call happens.
        /// </summary>
        private void SetPostType()
        {
            short i;
            short nn = mGlPost.ListCount();
            for (i = 0; i < nn; i++)
            {
                string[] words = mGlPost.get_ListText(i).Split(';');
                if (Convert.ToInt32(words[1]) == PostType)
                {
                    if (Convert.ToInt32(words[2]) == 0) mPayMeth.SelectedIndex = 4;
                    else
                        mPayMeth.SelectedIndex = 0;
                    // A changed pay method runs SetPostType afresh with PostType 0: the key found stays.
                    PostType = Convert.ToInt32(words[1]);
                    mGlPost.ListIndex = i;
                    break;
                }
                if (PostType == 0)
                {
                    if (Convert.ToInt32(words[2]) == TransType)
                    {
                        mGlPost.ListIndex = i;
                        PostType = Convert.ToInt32(words[1]);
                        break;
                    }
                }
            }
            // A key the list does not hold (e.g. a purchase type) gives way to the type shown.
            if (i == nn && mGlPost.ListIndex >= 0)
                PostType = Convert.ToInt32(mGlPost.get_ListText(mGlPost.ListIndex).Split(';')[1]);
        }

        /// <summary>
        /// Recomputes line totals, back-order, cost, discount, VAT, deposit and total, and does
        /// nothing while LoadFlg is 1. qty is reused for the discount and then the VAT, and vat
        /// holds the deposit.
        /// </summary>
        private void Calc()
        {
            int i, n;
            double qty, price, vat, tot, lval, val;
            double sub = 0;
            double cst = 0;
            double bck = 0;
            if (LoadFlg == 1)
                return;
            Cost = 0;
            n = mGrid1.ItemCount();
            
            for (i = 0; i < n; i++)
            {
                qty = mGrid1.get_CellValue(i, 4);
                lval = mGrid1.get_CellValue(i, 11);
               
                // A quantity above stock on hand is cut to it and the excess put on back-order, so
                // quantity 5 with 3 on hand becomes 3 with 2 on back-order; the back-order cell is
                // overwritten, not added to.
                if (lval < qty)
                {
                    mGrid1.set_CellValue(i, 4, lval);
                    mGrid1.set_CellValue(i, 5, qty-lval);
                    qty = lval;
                }

                bck = bck + mGrid1.get_CellValue(i, 5);
                price = mGrid1.get_CellValue(i, 6);
                tot = qty * price;
                mGrid1.set_CellValue(i, 7, tot);
                sub = sub + tot;
                cst = mGrid1.get_CellValue(i, 10);
                Cost = Cost + (cst * qty);
            }
            mBackOrd.Text = bck.ToString("#0.00");
            mSubTot.Text = sub.ToString("#0.00");
            if (mDisc.Text != "")
                qty = Convert.ToDouble(mDisc.Text);
            else
                qty = 0;
            mDisc.Text = qty.ToString("#0.00");
            sub = sub - qty;
            // With SellIncVat 1 the prices already include VAT, so the net after discount is
            // divided out and the subtotal box shows that net: lines of 115 at 15% give 100 and
            // VAT 15. Otherwise VAT is added on top, and a net of 100 at 15% gives VAT 15. Without
            // SellIncVat, mSubTot keeps the pre-discount line sum.
            int index = mVatInd.SelectedIndex;
            if (index == 0)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    sub = sub / (1 + GlCommon.GLP.VatRate1 / 100);
                    mSubTot.Text = sub.ToString("#0.00");
                }
                qty = GlCommon.GLP.VatRate1 * sub / 100;
            }
            if (index == 1)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    sub = sub / (1 + GlCommon.GLP.VatRate2 / 100);
                    mSubTot.Text = sub.ToString("#0.00");
                }
                qty = GlCommon.GLP.VatRate2 * sub / 100;
            }
            if (index == 2)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    sub = sub / (1 + GlCommon.GLP.VatRate3 / 100);
                    mSubTot.Text = sub.ToString("#0.00");
                }
                qty = GlCommon.GLP.VatRate3 * sub / 100;
            }
            if (index == 3)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    sub = sub / (1 + GlCommon.GLP.VatRate4 / 100);
                    mSubTot.Text = sub.ToString("#0.00");
                }
                qty = GlCommon.GLP.VatRate4 * sub / 100;
            }
            
            mVat.Text = qty.ToString("#0.00");

            // SubTot1 shows net plus VAT before the deposit, for example 115.
            val = sub + qty;
            SubTot1.Text = val.ToString("#0.00");
            if (mDep.Text != "")
                vat = Convert.ToDouble(mDep.Text);
            else
                vat = 0;
            mDep.Text = vat.ToString("#0.00");
            // The total is net plus VAT less deposit: 100 + 15 − 20 = 95.
            sub = sub + qty - vat;
            mTot.Text = sub.ToString("#0.00");
        }

        /// <summary>
        /// Handles specials with Calc 0, which are deals across up to five stock keys. For each
        /// special, quantities of rows matching StKey1 to StKey5 are summed and the unit price of
        /// the last matching row is kept. When rec.Qty is 2 to 5 and each of the first rec.Qty keys
        /// is present, one "Combo Deal" row is added per complete set, priced at minus the amount
        /// by which the unit prices exceed SellPrc. Prices 60 and 50 with deal price 90 and two of
        /// each give two rows at −20. Always returns 0.
        /// </summary>
        private double CheckSpecials0()
        {
            int n, k, m;
            double qt, qt1, qt2, qt3, qt4, qt5;
            double price, price1, price2, price3, price4;
            double net;
            qt = 0;
            qt1 = 0;
            qt2 = 0;
            qt3 = 0;
            qt4 = 0;
            qt5 = 0;
            price = 0;
            price1 = 0;
            price2 = 0;
            price3 = 0;

            foreach (SpcStock rec in StockCommon.SSP)
            {
                if (rec.Calc == 0)
                {
                    qt = qt1 = qt2 = qt3 = qt4 = 0;
                    price = price1 = price2 = price3 = price4 = 0;
                    n = mGrid1.ItemCount();
                    for (k = 0; k < n; k++)
                    {
                        m = (int)mGrid1.get_CellValue(k, 8);
                        if (m == rec.StKey1)
                        {
                            qt += mGrid1.get_CellValue(k, 4);
                            price = mGrid1.get_CellValue(k, 6);
                        }
                        if (m == rec.StKey2)
                        {
                            qt1 += mGrid1.get_CellValue(k, 4);
                            price1 = mGrid1.get_CellValue(k, 6);
                        }
                        if (m == rec.StKey3)
                        {
                            qt2 += mGrid1.get_CellValue(k, 4);
                            price2 = mGrid1.get_CellValue(k, 6);
                        }
                        if (m == rec.StKey4)
                        {
                            qt3 += mGrid1.get_CellValue(k, 4);
                            price3 = mGrid1.get_CellValue(k, 6);
                        }
                        if (m == rec.StKey5)
                        {
                            qt4 += mGrid1.get_CellValue(k, 4);
                            price4 = mGrid1.get_CellValue(k, 6);
                        }
                    }
                    if (rec.Qty == 5 && qt > 0 && qt1 > 0 && qt2 > 0 && qt3 > 0 && qt4 > 0)
                    {
                        while (qt > 0 && qt1 > 0 && qt2 > 0 && qt3 > 0 && qt4 > 0)
                        {
                            qt--;
                            qt1--;
                            qt2--;
                            qt3--;
                            qt4--;
                            string mcode = mGrid1.get_CellText(k, 0);
                            n = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(n, 1, "Combo Deal");
                            mGrid1.set_CellText(n, 2, "Special Discount");
                            net = price + price1 + price2 + price3 + price4;
                            // Column 11 is set to the quantity so that Calc's stock cap keeps the
                            // row at 1.
                            mGrid1.set_CellValue(n, 4, 1);
                            mGrid1.set_CellValue(n, 11, 1);
                            mGrid1.set_CellValue(n, 6, -(net - rec.SellPrc));
                        }
                    }
                    else
                        if (rec.Qty == 4 && qt > 0 && qt1 > 0 && qt2 > 0 && qt3 > 0)
                    {
                        while (qt > 0 && qt1 > 0 && qt2 > 0 && qt3 > 0)
                        {
                            qt--;
                            qt1--;
                            qt2--;
                            qt3--;
                            string mcode = mGrid1.get_CellText(k, 0);
                            n = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(n, 1, "Combo Deal");
                            mGrid1.set_CellText(n, 2, "Special Discount");
                            net = price + price1 + price2 + price3;
                            mGrid1.set_CellValue(n, 4, 1);
                            mGrid1.set_CellValue(n, 11, 1);
                            mGrid1.set_CellValue(n, 6, -(net - rec.SellPrc));
                        }
                    }
                    else
                            if (rec.Qty == 3 && qt > 0 && qt1 > 0 && qt2 > 0)
                    {
                        while (qt > 0 && qt1 > 0 && qt2 > 0)
                        {
                            qt--;
                            qt1--;
                            qt2--;
                            string mcode = mGrid1.get_CellText(k, 0);
                            n = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(n, 1, "Combo Deal");
                            mGrid1.set_CellText(n, 2, "Special Discount");
                            net = price + price1 + price2;
                            mGrid1.set_CellValue(n, 4, 1);
                            mGrid1.set_CellValue(n, 11, 1);
                            mGrid1.set_CellValue(n, 6, -(net - rec.SellPrc));
                        }
                    }
                    else
                                if (rec.Qty == 2 && qt > 0 && qt1 > 0)
                    {
                        while (qt > 0 && qt1 > 0)
                        {
                            qt--;
                            qt1--;
                            string mcode = mGrid1.get_CellText(k, 0);
                            n = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(n, 1, "Combo Deal");
                            mGrid1.set_CellText(n, 2, "Special Discount");
                            net = price + price1;
                            mGrid1.set_CellValue(n, 4, 1);
                            mGrid1.set_CellValue(n, 11, 1);
                            mGrid1.set_CellValue(n, 6, -(net - rec.SellPrc));
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Handles Calc 1 specials. For every row of stock key StKey1, a row with the same code and
        /// name is added whose price brings each unit down to SellPrc. The quantity is truncated to
        /// a whole number, and the new row holds one unit at minus the whole difference: 3 at 40
        /// with special 30 gives 120 − 90 = 30, a row priced −30. The row count is read before
        /// scanning, so rows added for one special are not matched again by it. Always returns 0.
        /// </summary>
        private double CheckSpecials1()
        {
            int n, k, m;
            int cn;
            double qt, qtx, rval, disc;
            string mcd;
            foreach (SpcStock rec in StockCommon.SSP)
            {
                if (rec.Calc == 1)
                {
                    n = mGrid1.ItemCount();
                    for (k = 0; k < n; k++)
                    {
                        m = (int)mGrid1.get_CellValue(k, 8);
                        if (m == rec.StKey1)
                        {
                            
                            qt = mGrid1.get_CellValue(k, 4);
                            mcd = mGrid1.get_CellText(k, 0);
                            cn = mGrid1.AddItem(mcd);
                            mGrid1.set_CellText(cn, 1, mGrid1.get_CellText(k, 1));
                            mGrid1.set_CellText(cn, 2, "Special Discount");
                            qtx = (int)qt;
                            disc = rec.SellPrc * qtx;
                            rval = mGrid1.get_CellValue(k, 6) * qtx - disc;
                            mGrid1.set_CellValue(cn, 4, 1);
                            mGrid1.set_CellValue(cn, 11, 1);
                            mGrid1.set_CellValue(cn, 6, -rval);

                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Handles Calc 2 specials, which price a group of rec.Qty units of StKey1. The quantities
        /// and value of all matching rows are summed. With at least rec.Qty units, one row is added
        /// with a matching row's code and name, holding the number of whole groups at minus the
        /// average-price group cost less SellPrc. For 7 units worth 70 on a 3-for-25 deal, that
        /// gives 2 groups, a group cost of 70 / 7 × 3 = 30, and a row of 2 × −5 = −10. Always
        /// returns 0.
        /// </summary>
        private double CheckSpecials2()
        {
            int n, k;
            int cn = 0;
            int m, t;
            double qt, pr;
            string mcd;
            qt = 0;
            pr = 0;

            foreach (SpcStock rec in StockCommon.SSP)
            {
                if (rec.Calc == 2)
                {
                    n = mGrid1.ItemCount();
                    cn = 0;
                    qt = 0;
                    pr = 0;
                    for (k = 0; k < n; k++)
                    {
                        m = (int)mGrid1.get_CellValue(k, 8);
                        if (m == rec.StKey1)
                        {
                            if (cn == 0)
                                cn = k;
                            qt = qt + mGrid1.get_CellValue(k, 4);
                            pr = pr + mGrid1.get_CellValue(k, 4) * mGrid1.get_CellValue(k, 6);
                        }
                    }

                    if (qt >= rec.Qty)
                    {
                        mcd = mGrid1.get_CellText(cn, 0);
                        m = mGrid1.AddItem(mcd);
                        mGrid1.set_CellText(m, 1, mGrid1.get_CellText(cn, 1));
                        mGrid1.set_CellText(m, 2, "Special Discount");
                        t = (int)(qt / rec.Qty);
                        pr = (pr / qt) * rec.Qty;
                        qt = qt - (t * rec.Qty);
                        pr = pr - rec.SellPrc;
                        mGrid1.set_CellValue(m, 4, t);
                        mGrid1.set_CellValue(m, 11, t);
                        mGrid1.set_CellValue(m, 6, -pr);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Selects the entry whose third field equals ClientKey and opens that client's alert note;
        /// with no match, nothing is selected and no note shows. A new empty grid row is appended
        /// either way.
        /// </summary>
        private void SetClient()
        {
            
            short i;
            short nn = mCList.ListCount();
            for (i = 0; i < nn; i++)
            {
                string[] words = mCList.get_ListText(i).Split(';');

                if (Convert.ToInt32(words[2]) == ClientKey)
                {
                    mCList.ListIndex = i;
                    AccountsManagement.Client.AlertNote mAlert = new AccountsManagement.Client.AlertNote(ClientKey);
                    DispResolution.OpenFormCenter(mAlert);
                    break;
                }
            }
            mGrid1.Append();
        }


        /// <summary>
        /// Selects the staff entry with key SalesKey; with no match the selection stays as it was.
        /// </summary>
        private void SetSales()
        {
            short i;
            short nn = mSalesPer.ListCount();
            for (i = 0; i < nn; i++)
            {
                string[] words = mSalesPer.get_ListText(i).Split(';');
                if (Convert.ToInt32(words[1]) == SalesKey)
                {
                    mSalesPer.ListIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Selects each combo by the position of the matching key in its source list, and the last
        /// match wins. While LoadFlg is 1, the resulting change events only refresh the keys.
        /// </summary>
        private void SetCmpRgnBrn()
        {
            int i = 0;
            foreach (Companys rec in Common.CMP)
            {
                if (rec.CurCmpKey == CmpKey)
                    mCmp.SelectedIndex = i;
                i++;
            }
            i = 0;
            foreach (Regions rec in Common.RGN)
            {
                if (rec.Key == RgnKey)
                    mRgn.SelectedIndex = i;
                i++;
            }
            i = 0;
            foreach (Branchs rec in Common.BRN)
            {
                if (rec.Key == BrnKey)
                    mBrn.SelectedIndex = i;
                i++;
            }
        }

        /// <summary>
        /// Records a fully paid payment for an invoice. The salespayment row gets amt as both total
        /// and cash given, PaidUpFlg 1, invkey as SalesKey, repkey as RepKey, ClType as its
        /// transaction value and posting type 118. Its new key then links ledger and cash-book
        /// postings under type 118, referenced by the invoice number and aged from the first day of
        /// the current accounting month. Always returns 0, and a failed insert skips the postings.
        /// The ClientKey parameter hides the field of the same name.
        /// </summary>
        private int InsertPayment(double amt, DateTime date, int repkey, int paymethod, double amt2,
                        int paymethod2, double cost, int ClientKey, int invkey)
        {
            int recno = 0;
            int ageDays;
            string dte, sqlSelectString;
            double amt1;

            amt1 = amt;
            dte = MyTime.GetStringFullDateCurTime(date);
            sqlSelectString = "INSERT INTO salespayment (SalesPayment_Date,SalesPayment_ClientKey,SalesPayment_Total,"
                           + "SalesPayment_SalesKey,SalesPayment_RepKey,SalesPayment_Month,"
                           + "SalesPayment_Year,SalesPayment_ShortCode,SalesPayment_PaidUpFlg,SalesPayment_PayMethod,"
                           + "SalesPayment_CashAmtGiven1,SalesPayment_PayMethod1,SalesPayment_CashAmtGiven,"
                           + "SalesPayment_CmpKey,SalesPayment_Transaction,SalesPayment_PostType) "
                           + "VALUES ('" + dte + "'," + ClientKey.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + ","
                           + invkey.ToString() + "," + repkey.ToString() + "," + GlCommon.GLP.CurAccountMonth.ToString()
                           + "," + GlCommon.GLP.CurAccountYear.ToString() + ",'PM',1," + paymethod.ToString() + ","
                           + amt2.ToString(CultureInfo.InvariantCulture) + "," + paymethod2.ToString() + "," + amt1.ToString(CultureInfo.InvariantCulture) + "," + Common.PRG.CurCmpKey.ToString()
                           + "," + ClType.ToString() + ",118)";
                                 
            recno = DbApi.WriteToDBIns(sqlSelectString, "SalesPayment");
            if (recno == 0)
                return 0;

            /* Post to appropriate post */
            System.DateTime ageDate = new System.DateTime(GlCommon.GLP.CurAccountYear, GlCommon.GLP.CurAccountMonth, 1);
            ageDays = MyTime.GetInvAgeDate(date, ageDate);

            // These postings read their totals from the form boxes rather than from amt, and the
            // cash-book posting passes a deposit of 0.
            GlCommon.CreditGlTransaction(118, recno, PRG.GlobalDate, mInvNo.Text,
                Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text),
                Convert.ToDouble(mDisc.Text), Cost, Convert.ToDouble(mDep.Text), GlCommon.GLP.CurAccountMonth,
                GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, ageDays, ClientKey, 1, 0, 2, 0.0, 9);

            GlCommon.CreditCbTransaction(118, recno, PRG.GlobalDate, mInvNo.Text,
                Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text),
                Convert.ToDouble(mDisc.Text), Cost, 0.0, GlCommon.GLP.CurAccountMonth,
                GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, ageDays, ClientKey, 0, 2, 0.0, 9);

            return 0;
        }



        /// <summary>
        /// Disposes the designer's component container along with the form.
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
		/// Creates and places the controls and wires their events, including the grid's
		/// AfterCellExit, BeforeCellEdit, FirstDraw and Leave and the FirstDraw events that fill
		/// the three list controls; mCmp and its label are created hidden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mInvoice));
            this.label1 = new System.Windows.Forms.Label();
            this.mInvNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.bClient = new System.Windows.Forms.Button();
            this.bDelAdd = new System.Windows.Forms.Button();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.mOrdNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mVatInd = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.mSubTot = new System.Windows.Forms.TextBox();
            this.mDisc = new System.Windows.Forms.TextBox();
            this.mVat = new System.Windows.Forms.TextBox();
            this.mDep = new System.Windows.Forms.TextBox();
            this.mTot = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mRef = new System.Windows.Forms.TextBox();
            this.mMess = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mGlPost = new AxCTCOMBOLib.AxctCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.mPayMeth = new System.Windows.Forms.ComboBox();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.SubTot1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mBackOrd = new System.Windows.Forms.TextBox();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Invoice Number";
            // 
            // mInvNo
            // 
            this.mInvNo.Location = new System.Drawing.Point(106, 11);
            this.mInvNo.Name = "mInvNo";
            this.mInvNo.Size = new System.Drawing.Size(75, 20);
            this.mInvNo.TabIndex = 0;
            this.mInvNo.Leave += new System.EventHandler(this.mInvNo_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Date";
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(235, 11);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 3;
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(12, 43);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 4;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // bDelAdd
            // 
            this.bDelAdd.Location = new System.Drawing.Point(110, 43);
            this.bDelAdd.Name = "bDelAdd";
            this.bDelAdd.Size = new System.Drawing.Size(75, 23);
            this.bDelAdd.TabIndex = 5;
            this.bDelAdd.Text = "Del Address";
            this.bDelAdd.UseVisualStyleBackColor = true;
            this.bDelAdd.Click += new System.EventHandler(this.bDelAdd_Click);
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(199, 43);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(591, 23);
            this.mCList.TabIndex = 2;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mClients_FirstDraw);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Order Number";
            // 
            // mOrdNo
            // 
            this.mOrdNo.Location = new System.Drawing.Point(409, 78);
            this.mOrdNo.Name = "mOrdNo";
            this.mOrdNo.Size = new System.Drawing.Size(65, 20);
            this.mOrdNo.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(479, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Sales Person";
            // 
            // mSalesPer
            // 
            this.mSalesPer.Location = new System.Drawing.Point(568, 78);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(222, 23);
            this.mSalesPer.TabIndex = 3;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(621, 384);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Sub Total";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(625, 411);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Discount";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(530, 441);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Vat Index";
            // 
            // mVatInd
            // 
            this.mVatInd.FormattingEnabled = true;
            this.mVatInd.Location = new System.Drawing.Point(589, 436);
            this.mVatInd.Name = "mVatInd";
            this.mVatInd.Size = new System.Drawing.Size(49, 21);
            this.mVatInd.TabIndex = 15;
            this.mVatInd.Text = "1";
            this.mVatInd.SelectedIndexChanged += new System.EventHandler(this.mVatInd_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(651, 439);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Vat";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(631, 489);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Deposit";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(643, 517);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Total";
            // 
            // mSubTot
            // 
            this.mSubTot.Location = new System.Drawing.Point(690, 381);
            this.mSubTot.Name = "mSubTot";
            this.mSubTot.ReadOnly = true;
            this.mSubTot.Size = new System.Drawing.Size(100, 20);
            this.mSubTot.TabIndex = 19;
            this.mSubTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mDisc
            // 
            this.mDisc.Location = new System.Drawing.Point(690, 410);
            this.mDisc.Name = "mDisc";
            this.mDisc.Size = new System.Drawing.Size(100, 20);
            this.mDisc.TabIndex = 20;
            this.mDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mDisc.Leave += new System.EventHandler(this.mDisc_Leave);
            // 
            // mVat
            // 
            this.mVat.Location = new System.Drawing.Point(690, 436);
            this.mVat.Name = "mVat";
            this.mVat.ReadOnly = true;
            this.mVat.Size = new System.Drawing.Size(100, 20);
            this.mVat.TabIndex = 21;
            this.mVat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mDep
            // 
            this.mDep.Location = new System.Drawing.Point(690, 486);
            this.mDep.Name = "mDep";
            this.mDep.Size = new System.Drawing.Size(100, 20);
            this.mDep.TabIndex = 22;
            this.mDep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mDep.Leave += new System.EventHandler(this.mDep_Leave);
            // 
            // mTot
            // 
            this.mTot.Location = new System.Drawing.Point(690, 510);
            this.mTot.Name = "mTot";
            this.mTot.ReadOnly = true;
            this.mTot.Size = new System.Drawing.Size(100, 20);
            this.mTot.TabIndex = 23;
            this.mTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Reference";
            // 
            // mRef
            // 
            this.mRef.Location = new System.Drawing.Point(84, 78);
            this.mRef.Name = "mRef";
            this.mRef.Size = new System.Drawing.Size(236, 20);
            this.mRef.TabIndex = 25;
            // 
            // mMess
            // 
            this.mMess.Location = new System.Drawing.Point(84, 381);
            this.mMess.Multiline = true;
            this.mMess.Name = "mMess";
            this.mMess.Size = new System.Drawing.Size(339, 63);
            this.mMess.TabIndex = 27;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 381);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Message";
            // 
            // mGlPost
            // 
            this.mGlPost.Location = new System.Drawing.Point(84, 455);
            this.mGlPost.Name = "mGlPost";
            this.mGlPost.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGlPost.OcxState")));
            this.mGlPost.Size = new System.Drawing.Size(123, 23);
            this.mGlPost.TabIndex = 2;
            this.mGlPost.SelectEvent += new System.EventHandler(this.mGlPost_SelectEvent);
            this.mGlPost.FirstDraw += new System.EventHandler(this.mGlPost_FirstDraw);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 460);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "GL Posting";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(218, 459);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Method of Payment";
            // 
            // mPayMeth
            // 
            this.mPayMeth.FormattingEnabled = true;
            this.mPayMeth.Location = new System.Drawing.Point(328, 455);
            this.mPayMeth.Name = "mPayMeth";
            this.mPayMeth.Size = new System.Drawing.Size(121, 21);
            this.mPayMeth.TabIndex = 31;
            this.mPayMeth.SelectedIndexChanged += new System.EventHandler(this.mPayMeth_SelectedIndexChanged);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(460, 507);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 32;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(364, 507);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 33;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(268, 507);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 34;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(510, 11);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 40;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(447, 15);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 39;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(629, 11);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 38;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(571, 15);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 37;
            this.mRgnTxt.Text = "Region";
            // 
            // SubTot1
            // 
            this.SubTot1.Location = new System.Drawing.Point(690, 462);
            this.SubTot1.Name = "SubTot1";
            this.SubTot1.ReadOnly = true;
            this.SubTot1.Size = new System.Drawing.Size(100, 20);
            this.SubTot1.TabIndex = 42;
            this.SubTot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(621, 465);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 13);
            this.label17.TabIndex = 41;
            this.label17.Text = "Sub Total";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(527, 482);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 44;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(464, 486);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 43;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(442, 385);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "On Backorder";
            // 
            // mBackOrd
            // 
            this.mBackOrd.Location = new System.Drawing.Point(533, 381);
            this.mBackOrd.Name = "mBackOrd";
            this.mBackOrd.ReadOnly = true;
            this.mBackOrd.Size = new System.Drawing.Size(61, 20);
            this.mBackOrd.TabIndex = 46;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(18, 109);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(772, 253);
            this.mGrid1.TabIndex = 47;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mGrid1_BeforeCellEdit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            this.mGrid1.Leave += new System.EventHandler(this.mGrid1_Leave);
            // 
            // mInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(802, 550);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mBackOrd);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.SubTot1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mPayMeth);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mGlPost);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mMess);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mRef);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mTot);
            this.Controls.Add(this.mDep);
            this.Controls.Add(this.mVat);
            this.Controls.Add(this.mDisc);
            this.Controls.Add(this.mSubTot);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mVatInd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mOrdNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bDelAdd);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mInvNo);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mInvoice";
            this.Text = "Invoice";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGlPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox mInvNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker mDate;
		private System.Windows.Forms.Button bClient;
		private System.Windows.Forms.Button bDelAdd;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox mOrdNo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox mVatInd;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox mSubTot;
		private System.Windows.Forms.TextBox mDisc;
		private System.Windows.Forms.TextBox mVat;
		private System.Windows.Forms.TextBox mDep;
		private System.Windows.Forms.TextBox mTot;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox mRef;
		private System.Windows.Forms.TextBox mMess;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox mPayMeth;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bNew;
        /// <summary>
        /// These list controls hold ';'-separated entries whose later fields carry keys, read back
        /// by splitting get_ListText.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mCList;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private AxCTCOMBOLib.AxctCombo mGlPost;
        /// <summary>
        /// Hidden, but still bound to Common.CMP, so CmpKey follows its selection.
        /// </summary>
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.TextBox SubTot1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox mBackOrd;
        private AxCTGRIDLib.AxctGrid mGrid1;
    }
} 
