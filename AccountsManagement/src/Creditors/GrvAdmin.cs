/*
 * Runs a Windows Forms screen for entering a goods received voucher (GRV) against a supplier and
 * for reprinting a saved one. The constructor fills the company, region and branch combos from
 * shared lists and keeps LoadFlg at 1 so their change handlers set keys without clearing the form.
 * The supplier and GL posting combos fill themselves on first draw, and the supplier one also
 * loads an existing GRV when the document number is not "0". Grid edits, F2 picks and loads write
 * line cells from StockCommon.STC or saved purchase data, and Calc rebuilds line and header totals
 * from those cells. bUpdate_Click saves the header, lines, stock changes and serial numbers and
 * posts GL and CB transactions before printing; once RePrint is 1 the button only prints.
 */
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Creditors
{
    public partial class GrvAdmin : Form
    {
        /// <summary>
        /// Shared form state. CmpKey, RgnKey and BrnKey follow the three combos and scope every
        /// lookup and write. PostType is the key of the chosen GL posting type. RePrint is 1 once a
        /// GRV is loaded or saved. CurRec is the purchases row key, 0 until the header is inserted.
        /// LoadFlg is 1 while fields are filled by code. UpdateSN is the status returned by the
        /// serial-number dialog.
        /// </summary>
        int ClientKey, CmpKey, RgnKey, BrnKey, PostType, RePrint, CurRec, LoadFlg, UpdateSN;
        /// <summary>
        /// Sum over grid rows of column 9 times quantity; Calc recomputes it and the header insert
        /// stores it as Purchases_StockSell.
        /// </summary>
        double stocksell;
        /// <summary>
        /// Document number passed to the constructor; "0" means start a new GRV, and anything else
        /// is loaded on the supplier combo's first draw.
        /// </summary>
        string DocNo;

        /// <summary>
        /// Builds the form for a new GRV or for the GRV numbered docno, applying the program's
        /// region and branch settings before the combos are bound.
        /// </summary>
        public GrvAdmin(string docno)
        {
            InitializeComponent();
            SyteNix.SetTextCol(mSupplier);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetTextCol(mGlPost);
            // Binding the combos below raises SelectedIndexChanged; with LoadFlg at 1 those
            // handlers record the keys but skip Clear(0).
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "") { mRgnTxt.Text = GlCommon.GLP.RgnText; }
            if (GlCommon.GLP.BrnText != "") { mBrnTxt.Text = GlCommon.GLP.BrnText; }
            // PrgUsage 0 hides both region and branch, 1 hides branch, and 2 hides region. In
            // branch mode the remaining one is also disabled.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false; mRgn.Visible = false;
                mBrnTxt.Visible = false; mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1) { mBrnTxt.Visible = false; mBrn.Visible = false; mRgn.Enabled = false; mRgnTxt.Enabled = false; }
                if (GlCommon.GLP.PrgUsage == 2) { mRgnTxt.Visible = false; mRgn.Visible = false; mBrn.Enabled = false; mBrnTxt.Enabled = false; }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1) { mBrnTxt.Visible = false; mBrn.Visible = false; }
                if (GlCommon.GLP.PrgUsage == 2) { mRgnTxt.Visible = false; mRgn.Visible = false; }
            }
            DocNo = docno;
            // Wired in code rather than in the designer; it gives the grid its F2 stock picker.
            this.mGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mGrid1_PreviewKeyDown);
            // ValueMember is set before DataSource so SelectedValue returns the key that the
            // change handler converts with Convert.ToInt32.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches by prefix; when nothing matches it gives -1 and the combo is left
            // with no selection.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null) mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

            // The voucher date starts at the program's global date; Clear resets it to the same
            // value.
            mDate.Value = Common.PRG.GlobalDate;
            UpdateSN = 0;
            // From here on, combo changes made by the user clear the form.
            LoadFlg = 0;
        }

        /// <summary>
        /// On F2, opens the stock picker scoped to the current company, region and branch, then
        /// fills the selected row as if its code had been typed.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            int gridRow = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                var dbSelStockItem = new Stock.mSelStock(CmpKey, BrnKey, RgnKey, 1);
                DispResolution.OpenFormCenter(dbSelStockItem);

                string stcode = dbSelStockItem.StockCode;
                // The row is filled with default quantity 1, VAT indicator "1" and no line
                // discount, and then Calc runs. Hidden columns 10 to 14 carry the stock key, stock
                // data key, backorder quantity, quantity on hand and retail calculation mode that
                // bUpdate_Click needs later.
                mGrid1.set_CellText(gridRow, 0, stcode);
                // The lookup uses Common.PRG.CurCmpKey, not the form's CmpKey, with the form's
                // region and branch.
                StockCommon.LoadStockItem(stcode, Common.PRG.CurCmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(gridRow, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(gridRow, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(gridRow, 3, StockCommon.STC.UserDesc2);
                mGrid1.set_CellValue(gridRow, 4, 1);
                mGrid1.set_CellText(gridRow, 6, "1");
                mGrid1.set_CellValue(gridRow, 7, 0);
                mGrid1.set_CellValue(gridRow, 5, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(gridRow, 9, StockCommon.STC.RetailPrice);
                mGrid1.set_CellValue(gridRow, 10, StockCommon.STC.Key);
                mGrid1.set_CellValue(gridRow, 11, StockCommon.STC.DataKey);
                mGrid1.set_CellValue(gridRow, 12, StockCommon.STC.QtyBackorder);
                mGrid1.set_CellValue(gridRow, 13, StockCommon.STC.Qty);
                mGrid1.set_CellValue(gridRow, 14, StockCommon.STC.RetailCalc);
                Calc();
            }
        }
        /// <summary>
        /// Replaces the grid with every active stock item (Stock_Status 0) that has stock data for
        /// the current company, region and branch, ordered by code. Each row starts with quantity
        /// 50.
        /// </summary>
        private void LoadAllStock()
        {
            mGrid1.ClearItems();
            DataTable dbReader = new DataTable();
            dbReader = DbApi.LoadDbResultsDt("SELECT Stock_Code,Stock_Name,StockData_Qty,StockData_RetailPrice," +
                "Stock_UKey FROM stock,stockdata WHERE Stock_Status=0 AND StockData_StockKey=Stock_UKey AND StockData_CmpKey = " + CmpKey.ToString() +
                " AND StockData_RgnKey = " + RgnKey.ToString() + " AND StockData_BrnKey = " + BrnKey.ToString() + " ORDER BY Stock_Code");
            foreach (DataRow dr in dbReader.Rows)
            {
                string str = dr["Stock_Code"].ToString();
                int curpos = mGrid1.AddItem(str);
                // Each code is looked up again through StockCommon so the row gets the same fields
                // as a typed code. The query only supplies the list of codes.
                StockCommon.LoadStockItem(str, Common.PRG.CurCmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(curpos, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(curpos, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(curpos, 3, StockCommon.STC.UserDesc2);
                mGrid1.set_CellValue(curpos, 4, 50);
                mGrid1.set_CellText(curpos, 6, "1");
                mGrid1.set_CellValue(curpos, 7, 0);
                mGrid1.set_CellValue(curpos, 5, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(curpos, 9, StockCommon.STC.RetailPrice);
                mGrid1.set_CellValue(curpos, 10, StockCommon.STC.Key);
                mGrid1.set_CellValue(curpos, 11, StockCommon.STC.DataKey);
                mGrid1.set_CellValue(curpos, 12, StockCommon.STC.QtyBackorder);
                mGrid1.set_CellValue(curpos, 13, StockCommon.STC.Qty);
                mGrid1.set_CellValue(curpos, 14, StockCommon.STC.RetailCalc);
                // Calc runs once per added row, so totals are rebuilt n times for n items.
                Calc();
            }
        }

        /// <summary>
        /// Sets up the supplier list columns. DataColumn 2 is the key field of the
        /// "account;name;key;posttype" items that LoadSuppliers adds.
        /// </summary>
        private void mSupplier_FirstDraw(object sender, EventArgs e)
        {
            mSupplier.AddColumn(" ", 100);
            mSupplier.AddColumn(" ", 350);
            mSupplier.AddColumn(" ", 10);
            mSupplier.DataColumn = 2;
            LoadSuppliers();
            // An existing GRV is loaded here, not in the constructor, because SetSupp inside
            // LoadGrv needs the supplier list filled first.
            if (DocNo != "0")
            {
                mGrvNo.Text = DocNo;
                LoadGrv();
            }
        }
        /// <summary>
        /// Loads the purchase numbered in mGrvNo for the current company, region and branch into
        /// the header fields and grid, then locks the form for reprinting. A return of 0 from
        /// LoadPurchase means not found and leaves the form unchanged.
        /// </summary>
        private void LoadGrv()
        {
            int RetVal = CreditorCommon.LoadPurchase(mGrvNo.Text, CmpKey, RgnKey, BrnKey, 0);
            if (RetVal == 0)
            {
                Common.mMessageBox("GRV not found.", "", MessageBoxType.OK);
                return;
            }
            // Keeps mGrvNo_Leave and the combo handlers from reloading or clearing while fields
            // are set.
            LoadFlg = 1;
            mDate.Value = Convert.ToDateTime(CreditorCommon.PRC.Date);
            mOrdNo.Text = CreditorCommon.PRC.OrderNo;
            mInvNo.Text = CreditorCommon.PRC.ClInvNo;
            ClientKey = CreditorCommon.PRC.ClientKey;
            SetSupp();
            mSubTot.Text = CreditorCommon.PRC.SubTotal.ToString("#0.00");
            mDiscP.Text = CreditorCommon.PRC.DiscountPercent.ToString("#0.00");
            mDisc.Text = CreditorCommon.PRC.Discount.ToString("#0.00");
            mVat.Text = CreditorCommon.PRC.Vat.ToString("#0.00");
            mTotal.Text = CreditorCommon.PRC.Total.ToString("#0.00");
            bUpdate.Text = "Re-Print";
            RePrint = 1;
            // Rows use the same column layout as typed lines, with the saved price, sell, discount
            // and stock snapshot values in place of current stock data.
            foreach (PurchaseData prd in CreditorCommon.PRD)
            {
                int pos = mGrid1.AddItem(prd.StockCode);
                mGrid1.set_CellText(pos, 1, prd.StockName);
                mGrid1.set_CellText(pos, 2, prd.UserDesc1);
                mGrid1.set_CellText(pos, 3, prd.UserDesc2);
                mGrid1.set_CellValue(pos, 4, prd.Qty);
                mGrid1.set_CellText(pos, 6, System.Convert.ToString(prd.VatInd));
                mGrid1.set_CellValue(pos, 7, prd.Discount);
                mGrid1.set_CellValue(pos, 5, prd.Price);
                mGrid1.set_CellValue(pos, 9, prd.Sell);
                mGrid1.set_CellValue(pos, 10, prd.StockKey);
                mGrid1.set_CellValue(pos, 11, prd.Key);
                mGrid1.set_CellValue(pos, 12, prd.StBkOrd);
                mGrid1.set_CellValue(pos, 13, prd.StQty);
                mGrid1.set_CellValue(pos, 14, prd.RetCalc);
            }
            // Calc rebuilds the total boxes from the grid, so the loaded header totals are
            // replaced by values recomputed with the current VAT rates.
            Calc();
            SetReadOnly(0);
            LoadFlg = 0;
        }
        /// <summary>
        /// Item 0 is a blank entry with key 0, so selecting it clears ClientKey. After it come only
        /// type 1 clients of the current company with status 0 or 1, each as
        /// "account;name;key;default post type".
        /// </summary>
        private void LoadSuppliers()
        {
            mSupplier.ClearList();
            string pl = "  ;  ;0";
            mSupplier.AddItem(pl);
            foreach (Clients cc in Common.CLN)
            {
                if (cc.Type == 1 && cc.CmpKey == CmpKey)
                {
                    if (cc.Status == 0 || cc.Status == 1)
                    {
                        pl = cc.AccountNo + ";" + cc.Name + ";" + cc.Key + ";" + cc.DefPostType;
                        mSupplier.AddItem(pl);
                    }
                }
            }
        }
        /// <summary>
        /// Selecting a supplier calls Clear(1), which resets the keys but keeps the grid and the
        /// list. It then takes ClientKey from the third field and the post type from the fourth
        /// when one exists, which is not the case for the blank entry.
        /// </summary>
        private void mSupplier_SelectEvent(object sender, EventArgs e)
        {
            var Cli = mSupplier.ListIndex;
            var t1 = mSupplier.get_ListText(Cli);
            Clear(1);
            var lines = t1.Split(';');
            ClientKey = System.Convert.ToInt32(lines[2]);
            if (lines.Length > 3) PostType = System.Convert.ToInt32(lines[3]);
            SetPostType();
            // Calls mGrid1.Append after the selection is applied.
            mGrid1.Append();
        }
        /// <summary>
        /// Selects the GL posting entry whose key matches PostType; if none matches, the current
        /// selection stays and PostType takes its key.
        /// </summary>
        private void SetPostType()
        {
            // List entries are "description;key" as added by mGlPost_FirstDraw. Convert.ToInt32
            // throws if the second field is not a number.
            var cnt = mGlPost.ListCount();
            for (short i = 0; i < cnt; i++)
            {
                string t1 = mGlPost.get_ListText(i);
                var lines = t1.Split(';');
                if (System.Convert.ToInt32(lines[1]) == PostType)
                {
                    mGlPost.ListIndex = i;
                    return;
                }
            }
            // A key the list does not hold (e.g. a supplier saved without a default) gives way to the type shown.
            if (mGlPost.ListIndex >= 0)
                PostType = System.Convert.ToInt32(mGlPost.get_ListText(mGlPost.ListIndex).Split(';')[1]);
        }

        /// <summary>
        /// Lists only posting types with TransType 0 or 1 and PostType 1. The default is the last
        /// listed one with Status 1, since later matches overwrite def and PostType. With none,
        /// index 0 is selected and PostType is unchanged.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            short cnt = 0, def = 0;
            string pl;
            foreach (JourPostTypes ft in GlCommon.GTY)
            {
                if (ft.TransType == 0 || ft.TransType == 1)
                {
                    if (ft.PostType == 1)
                    {
                        pl = ft.Description + ";" + ft.Key;
                        mGlPost.AddItem(pl);
                        if (ft.Status == 1)
                        {
                            def = cnt;
                            PostType = ft.Key;
                        }
                        cnt++;
                    }
                }
            }
            mGlPost.ListIndex = def;
        }

        /// <summary>
        /// Keeps PostType equal to the key of the chosen entry; the header insert and the GL and CB
        /// postings use it.
        /// </summary>
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            short cli = mGlPost.ListIndex;
            string t1 = mGlPost.get_ListText(cli);
            var lines = t1.Split(';');
            PostType = System.Convert.ToInt32(lines[1]);
        }
        /// <summary>
        /// how 0 disables every input and labels the button "Re-Print"; how 1 re-enables them and
        /// restores "Update". Buttons other than bSupplier and the read-only total boxes are not
        /// touched.
        /// </summary>
        private void SetReadOnly(int how)
        {
            mGrvNo.Enabled = false; mDate.Enabled = false;
            mCmp.Enabled = false; mRgn.Enabled = false; mBrn.Enabled = false;
            bSupplier.Enabled = false; mSupplier.Enabled = false;
            mOrdNo.Enabled = false; mInvNo.Enabled = false;
            mGrid1.Enabled = false; mGlPost.Enabled = false; mDiscP.Enabled = false;
            bUpdate.Text = "Re-Print";
            if (how == 1)
            {
                mGrvNo.Enabled = true; mDate.Enabled = true;
                mCmp.Enabled = true; mRgn.Enabled = true; mBrn.Enabled = true;
                bSupplier.Enabled = true; mSupplier.Enabled = true;
                mOrdNo.Enabled = true; mInvNo.Enabled = true;
                mGrid1.Enabled = true; mGlPost.Enabled = true; mDiscP.Enabled = true;
                bUpdate.Text = "Update";
            }
        }
        /// <summary>
        /// Typing a number and leaving the box loads that GRV; nothing happens on empty text or
        /// while a load is already running.
        /// </summary>
        private void mGrvNo_Leave(object sender, EventArgs e)
        {
            if (mGrvNo.Text == "" || LoadFlg == 1) return;
            LoadGrv();
        }
        /// <summary>
        /// Picks a supplier through the selection dialog, then selects its row and default posting
        /// type. If the key is not in the list, the supplier combo keeps its current row.
        /// </summary>
        private void bSupplier_Click(object sender, EventArgs e)
        {
            var dbSelClient = new SelClient(1, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(dbSelClient);
            ClientKey = dbSelClient.ClientKey;
            SetSupp();
            PostType = dbSelClient.DefPostType;
            SetPostType();
        }
        /// <summary>
        /// Saves a new GRV and then prints it, or only prints when RePrint is 1.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            int curRec = 0;
            double vt, uprice, disc;
            double sell, recc, cstprice = 0;
            int stkey, stdkey, retcalc;
            string s2, scd, sde, sf;
            double stbkord;

            // Commits any cell still being edited so the grid reads below see the typed value.
            mGrid1.CommitEdit();
            if (RePrint != 1)
            {
                if (mTotal.Text == "" || System.Convert.ToDouble(mTotal.Text) == 0)
                {
                    Common.mMessageBox("You cannot save a GRV with a 0 balance.", "Information", MessageBoxType.OK);
                    return;
                }
                if (ClientKey == 0)
                {
                    Common.mMessageBox("Please select a supplier.", "Information", MessageBoxType.OK);
                    return;
                }
                // Takes the next GRV number for the current company and branch and shows it before
                // the insert uses mGrvNo.Text.
                curRec = DbApi.GetNextNumberMysql("GrvNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                mGrvNo.Text = System.Convert.ToString(curRec);
                string s1 = MyTime.GetStringFullDateCurTime(mDate.Value);
                // CurRec is 0 after Clear; a non-zero CurRec skips every write here and goes
                // straight to locking the form and printing.
                if (CurRec == 0)
                {
                    s2 = "INSERT INTO purchases (Purchases_Number,Purchases_Date,Purchases_ClientKey,Purchases_SubTotal,Purchases_Total,Purchases_Vat" +
                       ",Purchases_Discount,Purchases_OrderNo,Purchases_StockSell,Purchases_PostType,Purchases_Month,Purchases_Year,Purchases_ShortCode" +
                       ",Purchases_VatInd,Purchases_ClInvNo,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey,Purchases_DiscountPercent) VALUES ('" +
                       mGrvNo.Text + "','" + s1 + "'," + ClientKey + "," + SqlNum(mSubTot.Text) + "," + SqlNum(mTotal.Text) + "," + SqlNum(mVat.Text) + "," + SqlNum(mDisc.Text) + ",'" +
                       SqlText(mOrdNo.Text) + "'," + SqlNum(stocksell) + "," + PostType + "," + GlCommon.GLP.CurAccountMonth + "," + GlCommon.GLP.CurAccountYear + ",'GR',0,'" +
                       SqlText(mInvNo.Text) + "'," + CmpKey + "," + RgnKey + "," + BrnKey + "," + SqlNum(mDiscP.Text) + ")";
                    // WriteToDBIns returns the new purchases key, or 0 when the insert fails, in
                    // which case nothing else is written.
                    CurRec = DbApi.WriteToDBIns(s2, "purchases");
                    if (CurRec == 0) return;

                    // Both postings pass the global program date, not mDate, along with the header
                    // totals parsed from the text boxes.
                    GlCommon.CreditGlTransaction(PostType, CurRec, Common.PRG.GlobalDate, mGrvNo.Text, Convert.ToDouble(mTotal.Text), Convert.ToDouble(mSubTot.Text),
                            Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text), 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
                            CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 1, 4, 0, 6);
                    GlCommon.CreditCbTransaction(PostType, CurRec, Common.PRG.GlobalDate, mGrvNo.Text, Convert.ToDouble(mTotal.Text), Convert.ToDouble(mSubTot.Text),
                        Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text), 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
                        CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 4, 0, 6);
                    // Only post type 1122 records a payment at once through InsertPayment.
                    if (PostType == 1122)
                    {
                        InsertPayment(Convert.ToDouble(mTotal.Text), Common.PRG.GlobalDate, CurRec, 0, 0, ClientKey);
                    }
                    // Rows with an empty stock code are skipped. Despite their names, uprice holds
                    // column 4, the quantity Calc uses, and vt holds column 5, the unit price. So
                    // PurchaseData_Qty gets the quantity, PurchaseData_Price gets the price, and
                    // PurchaseData_Total gets their product before any discount.
                    int tot5 = mGrid1.ItemCount();
                    for (int l = 0; l < tot5; l++)
                    {
                        s2 = mGrid1.get_CellText(l, 0);
                        if (s2 == "") continue;
                        scd = mGrid1.get_CellText(l, 1);
                        sde = mGrid1.get_CellText(l, 2);
                        sf = mGrid1.get_CellText(l, 3);
                        uprice = mGrid1.get_CellValue(l, 4);
                        vt = mGrid1.get_CellValue(l, 5);
                        string vtslp= Convert.ToString(mGrid1.get_CellText(l, 6));
                        disc = mGrid1.get_CellValue(l, 7);
                        double tot2 = mGrid1.get_CellValue(l, 8);
                        sell = mGrid1.get_CellValue(l, 9);
                        stkey = (int)mGrid1.get_CellValue(l, 10);
                        stdkey = (int)mGrid1.get_CellValue(l, 11);
                        stbkord = mGrid1.get_CellValue(l,12);
                        recc = mGrid1.get_CellValue(l, 13);
                        retcalc = (int)mGrid1.get_CellValue(l, 14);
                        s2 = "INSERT INTO purchasedata (PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey" +
                           ",PurchaseData_Qty,PurchaseData_Price,PurchaseData_Total,PurchaseData_Sell,PurchaseData_VatInd,PurchaseData_Discount" +
                           ",PurchaseData_UserDesc1, PurchaseData_UserDesc2,PurchaseData_StockBackorder,PurchaseData_StockQty,PurchaseData_RetailCalc" +
                           ",PurchaseData_StockDataKey) VALUES ('" + SqlText(s2) + "','" + SqlText(scd) + "'," + CurRec + "," + stkey + "," + SqlNum(uprice) + "," + SqlNum(vt) + "," + 
                           SqlNum(vt * uprice) + "," + SqlNum(sell) + "," + vtslp + "," + SqlNum(disc) + ",'" + SqlText(sde) + "','" + SqlText(sf) + "'," + SqlNum(stbkord) + "," + SqlNum(recc) + "," + 
                           retcalc + "," + stdkey + ")";
                        curRec = DbApi.WriteToDBUp(s2);
                        if (curRec == -1) return;
                        // Stock updates run only for rows linked to a stock key; rows without one
                        // are stored as purchase lines only.
                        if (stkey > 0)
                        {
                            StockCommon.UpdateStockMonths(stdkey, Common.PRG.GlobalDate, uprice, vt * uprice, 0, 0, 0);
                            // Column 8 is the discounted line total before VAT, so this gives the
                            // cost per unit. For example, quantity 4 at 25 with 10% line discount
                            // gives a line total of 90 and a unit cost of 22.5.
                            tot2 = tot2 / uprice;
                            StockCommon.UpdateCosts(uprice, vt, ClientKey, stkey);
                            // The backorder falls by the received quantity and stops at 0. For
                            // example, 3 on backorder with 5 received gives 0.
                            if (stbkord > 0)
                            {
                                stbkord = stbkord - uprice;
                                if (stbkord < 0) stbkord = 0;
                            }
                            // New quantity on hand is the received quantity plus the on-hand value
                            // stored in column 13 when the row was filled.
                            uprice = uprice + recc;
                            // Retail calculation modes 0 and 2 store the discounted unit cost; 1
                            // and 3 take StockCommon.avcost and StockCommon.maxcost, read after
                            // UpdateCosts has run for this row.
                            if (retcalc == 0) { cstprice = tot2; }
                            if (retcalc == 1) { cstprice = StockCommon.avcost; }
                            if (retcalc == 2) { cstprice = tot2; }
                            if (retcalc == 3) { cstprice = StockCommon.maxcost; }

                            // The retail price is only overwritten when the row's sell price is
                            // above zero; otherwise the stored retail price is kept.
                            if (sell > 0)
                            {
                                s2 = "UPDATE stockdata SET StockData_DateLastPurchased ='" + s1 + "',StockData_LastModified ='" + s1 + "'," +
                                    "StockData_SupplierKey= " + ClientKey + ",StockData_RetailPrice =" + SqlNum(sell) + ",StockData_CostPrice=" +
                                    SqlNum(cstprice) + ",StockData_Qty = " + SqlNum(uprice) + ",StockData_QtyBackOrder=" + SqlNum(stbkord) + " WHERE " + "StockData_UKey=" + stdkey;
                            }
                            else
                            {
                                s2 = "UPDATE stockdata SET StockData_DateLastPurchased ='" + s1 + "',StockData_LastModified ='" + s1 + "'," +
                                    "StockData_SupplierKey= " + ClientKey + ",StockData_CostPrice=" +
                                    SqlNum(cstprice) + ",StockData_Qty = " + SqlNum(uprice) + ",StockData_QtyBackOrder=" + SqlNum(stbkord) + " WHERE " + "StockData_UKey=" + stdkey;
                            }
                            if (DbApi.WriteToDBUp(s2) == -1) return;
                        }
                    }
                    // Set when the serial-number dialog returned status 1. Entries with a key
                    // update existing stockserial rows, and the rest are inserted. The list is
                    // then emptied so a later save does not write it again.
                    if (UpdateSN == 1)
                    {
                        int key;
                        foreach (SNiList sn in StockCommon.SNI)
                        {
                            key = sn.Key;
                            if (key > 0)
                            {
                                s2 = "UPDATE stockserial SET StockSerial_StockKey=" + sn.StKey + ",StockSerial_No='" + SqlText(sn.SerNo) +
                                    "',StockSerial_EmeiNo = '" + SqlText(sn.ImeiNo) + "' WHERE StockSerial_Key=" + key;
                                if (DbApi.WriteToDBUp(s2) == -1) return;
                            }
                            else
                            {
                                s2 = "INSERT INTO stockserial (StockSerial_StockKey ,StockSerial_No,StockSerial_EmeiNo) VALUES (" +
                                    sn.StKey + ",'" + SqlText(sn.SerNo) + "','" + SqlText(sn.ImeiNo) + "')";
                                if (DbApi.WriteToDBUp(s2) == -1) return;
                            }
                        }
                        StockCommon.SNI.Clear();
                    }
                }
                // Locking the form and setting RePrint makes a later click only print this GRV.
                SetReadOnly(0);
                RePrint = 1;
            }
            PosPrinter.Print(3, mGrvNo.Text, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Records a fully paid payment for purchase key, with the cash given equal to amt, and
        /// posts it with post type 1119. It then sets the purchase's status to 1. The postings use
        /// the form's total boxes, not amt, and the method returns 0 in every case.
        /// </summary>
        private int InsertPayment(double amt, DateTime date, int key, int repkey, int paymethod, int ClientKey)
        {
                int curpos = 0;
                string s1 = MyTime.GetStringFullDateCurTime(date);
                curpos = DbApi.WriteToDBIns("INSERT INTO purchasepayment (PurchasePayment_PurKey,PurchasePayment_Date,PurchasePayment_ClientKey" +
                    ",PurchasePayment_Total,PurchasePayment_RepKey,PurchasePayment_Month,PurchasePayment_Year" +
                    ",PurchasePayment_ShortCode,PurchasePayment_PaidUpFlag,PurchasePayment_PayMethod,PurchasePayment_CashAmtGiven,"+
                    "PurchasePayment_CashGivenDate,PurchasePayment_CashGiven,PurchasePayment_CmpKey) VALUES (" + key + ",'" +
                s1 + "'," + ClientKey + "," + SqlNum(amt) + "," + repkey + "," + GlCommon.GLP.CurAccountMonth + "," + GlCommon.GLP.CurAccountYear +
                ",'PM',1," + paymethod + "," + SqlNum(amt) + ",'" + s1 + "',1," + CmpKey + ")", "purchasepayment");
                // A failed insert gives 0 and stops before any posting or status change.
                if (curpos == 0) return 0;
            GlCommon.CreditGlTransaction(1119, curpos, Common.PRG.GlobalDate, mGrvNo.Text, Convert.ToDouble(mTotal.Text), Convert.ToDouble(mSubTot.Text),
            Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text), 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
            CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 1, 1, 0, 13);
            GlCommon.CreditCbTransaction(1119, curpos, Common.PRG.GlobalDate, mGrvNo.Text, Convert.ToDouble(mTotal.Text), Convert.ToDouble(mSubTot.Text),
            Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text), 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, 
            CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 1, 0, 13);
            DbApi.WriteToDBUp("UPDATE purchases SET Purchases_Status=1 WHERE Purchases_UKey=" + key);
            return 0;
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Starts a new GRV: full reset, including the supplier list and grid, followed by
        /// mGrid1.Append.
        /// </summary>
        private void bNew_Click(object sender, EventArgs e)
        {
            Clear(0);
            mGrid1.Append();
        }

        private void bLoadPo_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Leaving the code column looks up the item and fills the row with the same defaults as
        /// F2. Leaving the quantity column opens the serial-number dialog when the item uses serial
        /// numbers. Every exit recalculates totals.
        /// </summary>
        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            if (e.nColumn == 0)
            {
                string s1 = mGrid1.get_CellText(e.nIndex, 0);
                if (s1 == "") return;
                // A return of 0 means no such item; the message is shown and the row keeps its
                // other cells.
                if (StockCommon.LoadStockItem(s1, Common.PRG.CurCmpKey, RgnKey, BrnKey) == 0)
                {
                    Common.mMessageBox("Stock Item not found", "", MessageBoxType.OK);
                }
                else
                {
                    mGrid1.set_CellText(e.nIndex, 1, StockCommon.STC.Name);
                    mGrid1.set_CellText(e.nIndex, 2, StockCommon.STC.UserDesc1);
                    mGrid1.set_CellText(e.nIndex, 3, StockCommon.STC.UserDesc2);
                    mGrid1.set_CellValue(e.nIndex, 4, 1);
                    mGrid1.set_CellText(e.nIndex, 6, "1");
                    mGrid1.set_CellValue(e.nIndex, 7, 0);
                    mGrid1.set_CellValue(e.nIndex, 5, StockCommon.STC.CostPrice);
                    mGrid1.set_CellValue(e.nIndex, 9, StockCommon.STC.RetailPrice);
                    mGrid1.set_CellValue(e.nIndex, 10, StockCommon.STC.Key);
                    mGrid1.set_CellValue(e.nIndex, 11, StockCommon.STC.DataKey);
                    mGrid1.set_CellValue(e.nIndex, 12, StockCommon.STC.QtyBackorder);
                    mGrid1.set_CellValue(e.nIndex, 13, StockCommon.STC.Qty);
                    mGrid1.set_CellValue(e.nIndex, 14, StockCommon.STC.RetailCalc);
                }
            }
            else if (e.nColumn == 4 && StockCommon.STC.UseSerNo == 1)
            {
                var qty = mGrid1.get_CellValue(e.nIndex, 4);
                var dbSelCl = new LoadStockSerialNo(StockCommon.STC.Key, CmpKey, RgnKey, BrnKey, qty);
                DispResolution.OpenFormCenter(dbSelCl);
                UpdateSN = dbSelCl.RetStatus;
            }
            Calc();
        }

        /// <summary>
        /// Hides the key and working columns 10 to 15 and sets the description headers from
        /// Common.GLD. The 360-pixel description space is shared by whichever of columns 2 and 3
        /// have a header. For example, only mDesc1 set gives widths 180, 180 and 0; with both set,
        /// the designer widths stay.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);
            mGrid1.set_ColumnWidth(12, 0);
            mGrid1.set_ColumnWidth(13, 0);
            mGrid1.set_ColumnWidth(14, 0);
            mGrid1.set_ColumnWidth(15, 0);
            if (Common.GLD.mDesc != "") mGrid1.set_ColumnText(1, Common.GLD.mDesc);
            if (Common.GLD.mDesc1 != "") mGrid1.set_ColumnText(2, Common.GLD.mDesc1);
            if (Common.GLD.mDesc2 != "") mGrid1.set_ColumnText(3, Common.GLD.mDesc2);
            if (Common.GLD.mDesc1 == "" && Common.GLD.mDesc2 == "")
            {
                mGrid1.set_ColumnWidth(1, 360);
                mGrid1.set_ColumnWidth(2, 0);
                mGrid1.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.mDesc1 != "" && Common.GLD.mDesc2 == "")
            {
                mGrid1.set_ColumnWidth(1, 180);
                mGrid1.set_ColumnWidth(2, 180);
                mGrid1.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.mDesc1 == "" && Common.GLD.mDesc2 != "")
            {
                mGrid1.set_ColumnWidth(1, 180);
                mGrid1.set_ColumnWidth(2, 0);
                mGrid1.set_ColumnWidth(3, 180);
            }
            // Adds "1" to "4" as combo choices on grid column index 1.
            mGrid1.AddComboItem(1, "1");
            mGrid1.AddComboItem(1, "2");
            mGrid1.AddComboItem(1, "3");
            mGrid1.AddComboItem(1, "4");
        }

        /// <summary>
        /// Re-applies the header discount percentage as soon as the box loses focus.
        /// </summary>
        private void mDiscP_Leave(object sender, EventArgs e)
        {
            Calc();
        }

        /// <summary>
        /// Records the company key. Unless a load is running, it resets the form with Clear(0),
        /// which also refills the supplier list for the new company.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string str = cmb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(str);
            }
            if (LoadFlg == 1) return;
            Clear(0);
        }
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string str = cmb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(str);
            }
            if (LoadFlg == 1) return;
            Clear(0);

        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string str = cmb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(str);
                if (LoadFlg == 1) return;

            }
            Clear(0);
        }
        /// <summary>
        /// Rebuilds every row's line total (column 8) and VAT (column 15) and the header boxes. A
        /// line is quantity × price less its discount percentage. VAT is added at the rate chosen
        /// by the indicator 1 to 4, and an empty indicator counts as 1. The header discount comes
        /// off the subtotal but not off the VAT. For example, 2 × 50 with 10% gives 90; at a 15%
        /// rate, VAT is 13.5; a 5% header discount gives 4.5, and the total is 90 − 4.5 + 13.5 =
        /// 99.00.
        /// </summary>
        private void Calc()
        {
            int cnt1 = mGrid1.ItemCount();
            double qty, uprice, t1;
            double subt = 0, tots = 0, t2 = 0;
            // stocksell is rebuilt from scratch on each call, as the running sum of column 9 times
            // quantity.
            stocksell = 0;
            double disc, tot, discp, vatslp;
            for (int nr = 0; nr < cnt1; nr++)
            {
                qty = mGrid1.get_CellValue(nr, 4);
                uprice = mGrid1.get_CellValue(nr, 5);
                string svt = mGrid1.get_CellText(nr, 6);
                if (svt == "") svt = "1";
                vatslp = System.Convert.ToInt32(svt);
                disc = mGrid1.get_CellValue(nr, 7);
                tot = qty * uprice;
                if (disc > 0) { t1 = (tot * disc / 100); tot = tot - t1; }
                if (vatslp == 1) tots = (tot * GlCommon.GLP.VatRate1 / 100);
                if (vatslp == 2) tots = (tot * GlCommon.GLP.VatRate2 / 100);
                if (vatslp == 3) tots = (tot * GlCommon.GLP.VatRate3 / 100);
                if (vatslp == 4) tots = (tot * GlCommon.GLP.VatRate4 / 100);
                t2 = t2 + tots;
                mGrid1.set_CellValue(nr, 8, tot);
                mGrid1.set_CellValue(nr, 15, tots);
                subt = subt + tot;
                stocksell = stocksell + (mGrid1.get_CellValue(nr, 9) * qty);
            }
            mSubTot.Text = subt.ToString("#0.00");
            if (mDiscP.Text != "")
            {
                disc = System.Convert.ToDouble(mDiscP.Text);
                double dsc = subt * (disc / 100);
                mDisc.Text = dsc.ToString("#0.00");
                subt = subt - dsc;
            }
            else
            {
                discp = 0;
                mDisc.Text = "0.00";
                mDiscP.Text = "0.00";
            }
            mVat.Text = t2.ToString("#0.00"); subt = subt + t2;
            mTotal.Text = subt.ToString("#0.00");
        }

        /// <summary>
        /// Resets the form for a new entry: keys, reprint state, date, GL posting selection and
        /// pending serial numbers. how 0 also refills the supplier list and empties the grid; how
        /// 1, used when a supplier is picked, keeps both. It ends by re-enabling the inputs.
        /// </summary>
        private void Clear(int how)
        {
            ClientKey = 0;RePrint = 0; CurRec = 0; stocksell = 0;
            bUpdate.Text = "Update";
            mGlPost.ListIndex = 0;
            mDate.Value = Common.PRG.GlobalDate;
            StockCommon.SNI.Clear();
            if (how == 0)
            {
                LoadSuppliers(); mSupplier.ListIndex = 0;
                mGrid1.ClearItems();
            }
            SetReadOnly(1);
        }
        /// <summary>
        /// Selects the first supplier entry whose key field equals ClientKey. With no match the
        /// current selection stays, and ClientKey 0 matches the blank first entry.
        /// </summary>
        private void SetSupp()
        {
            var cnt = mSupplier.ListCount();
            for (short i = 0; i < cnt; i++)
            {
                string t1 = mSupplier.get_ListText(i);
                var lines = t1.Split(';');
                if (System.Convert.ToInt32(lines[2]) == ClientKey)
                {
                    mSupplier.ListIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Escapes value with MySqlHelper.EscapeString for use inside the quoted SQL literals
        /// above; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value ?? "");
        }

        // Numbers go into the SQL text with a decimal point whatever the current culture.
        private static string SqlNum(double value)
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses text in the current culture, as the boxes were formatted with ToString("#0.00"),
        /// then writes it back in invariant form. For example, "1234,50" in a comma-decimal culture
        /// becomes "1234.5".
        /// </summary>
        private static string SqlNum(string value)
        {
            return SqlNum(System.Convert.ToDouble(value));
        }
    }
}
