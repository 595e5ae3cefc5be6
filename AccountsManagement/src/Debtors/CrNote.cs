/*
 * Drives one debtor credit note through the screen, from new entry to save, posting, stock return
 * and printing. bClient_Click, GetInvKey and SelectItem form a chain that opens the client,
 * invoice and stock pickers one after another. AddLine and Calc fill the grid and recompute the
 * totals. Save writes the note once; after that CurRec holds the salescredit key and every later
 * call just returns it. LoadCr shows a saved note read-only for reprinting. LoadFlg is the shared
 * guard that keeps Calc from running while fields are being filled programmatically.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;

namespace AccountsManagement.Debtors
{
    /// <summary>
    /// Debtor credit note, the debtor side of Creditors.CrdCreditNote: pick a client, one of the
    /// client's open invoices (DbtSelInvoice) and the lines to credit (DbtStockSel, F2 in the
    /// grid for more); saving writes salescredit and crnotedata (the rows DebtorsCommon.LoadCrNote
    /// reads), posts through GlCommon, puts the stock back and prints the note (stationery 6).
    /// docno "0" opens a blank note; any other number is loaded for reprint.
    /// </summary>
    public partial class CrNote : Form
    {
        /// <summary>
        /// CurRec is the saved salescredit key, and 0 means not yet saved. RePrint is 1 only after
        /// LoadCr has shown an existing note. InvKey is the invoice chosen for crediting. LoadFlg
        /// is 1 while fields are being filled programmatically.
        /// </summary>
        int ClientKey, CmpKey, RgnKey, BrnKey, PostType, RePrint, CurRec, InvKey, LoadFlg;
        /// <summary>
        /// Holds the total of the chosen invoice as DbtSelInvoice reported it; Save compares it
        /// with the subtotal to decide whether the whole invoice has been credited.
        /// </summary>
        double CrTotal;

        public CrNote(string docno)
        {
            InitializeComponent();
            CmpKey = Common.PRG.CurCmpKey; RgnKey = Common.PRG.CurRgnKey; BrnKey = Common.PRG.CurBrnKey;
            // LoadFlg stays 1 while the combo index is set, so mVatInd_SelectedIndexChanged does
            // not run Calc on an empty form.
            LoadFlg = 1;
            // The VAT choices "1" to "4" sit at indices 0 to 3, which Calc maps to VatRate1 to
            // VatRate4.
            mVatInd.Items.AddRange(new object[] { "1", "2", "3", "4" });
            mVatInd.SelectedIndex = 0;
            // Hidden columns as in CrdCreditNote: 5 stock key, 6 stock-data key, 7 line cost,
            // 8 unit cost, 9 quantity on the invoice.
            foreach (var c in new[] { ("Code", 100), ("Description", 300), ("Qty", 70), ("Price", 90), ("Total", 90), ("", 0), ("", 0), ("", 0), ("", 0), ("", 0) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            mDate.Value = Common.PRG.GlobalDate;
            LoadFlg = 0;
            // Any number other than "0" is loaded straight away, and LoadCr makes the form
            // read-only.
            if (docno != "0")
            {
                mInvNo.Text = docno;
                LoadCr();
            }
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2) SelectItem();
        }

        /// <summary>
        /// Rebuilds every line total and the three total boxes from the grid. As an example, with
        /// VAT index 0, a VatRate1 of 15 and lines totalling 100, the boxes show 100.00, 15.00 and
        /// 115.00.
        /// </summary>
        public void Calc()
        {
            double total = 0, vat = 0, q, lp;
            for (int inv = mGrid1.ItemCount(), i = 0; i < inv; i++)
            {
                q = mGrid1.get_CellValue(i, 2);
                // Column 9 holds the invoiced quantity, so a larger entry is cut back to it and
                // written back into the grid.
                if (q > mGrid1.get_CellValue(i, 9))
                {
                    Common.mMessageBox("You cannot credit more than was invoiced.", "", 0);
                    q = mGrid1.get_CellValue(i, 9);
                    mGrid1.set_CellValue(i, 2, q);
                }
                lp = q * mGrid1.get_CellValue(i, 3);
                mGrid1.set_CellValue(i, 4, lp);
                // Column 7, the line cost, is unit cost times the credited quantity. Save adds
                // these values together to get the stock cost.
                mGrid1.set_CellValue(i, 7, mGrid1.get_CellValue(i, 8) * q);
                total += lp;
            }
            mSubTot.Text = total.ToString("#0.00");
            int vati = mVatInd.SelectedIndex;
            if (vati == 0) vat = GlCommon.GLP.VatRate1 * total / 100;
            if (vati == 1) vat = GlCommon.GLP.VatRate2 * total / 100;
            if (vati == 2) vat = GlCommon.GLP.VatRate3 * total / 100;
            if (vati == 3) vat = GlCommon.GLP.VatRate4 * total / 100;
            mVat.Text = vat.ToString("#0.00");
            mTot.Text = (total + vat).ToString("#0.00");
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            AccountsManagement.Client.SelClient cl = new AccountsManagement.Client.SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(cl);
            ClientKey = cl.ClientKey;
            mName.Text = cl.ClName;
            // A cancelled client pick leaves ClientKey at 0, and GetInvKey then only shows its
            // message.
            GetInvKey();
        }

        private void GetInvKey()
        {
            // The key is cleared first, so a cancelled pick leaves no earlier invoice in use.
            // SelectItem then refuses to add lines.
            InvKey = 0;
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client first.", "", 0);
                return;
            }
            DbtSelInvoice psp = new DbtSelInvoice(BrnKey, RgnKey, CmpKey, ClientKey);
            DispResolution.OpenFormCenter(psp);
            InvKey = psp.ClientInvKey;
            CrTotal = psp.ClientInvTotal;
            // Opens the stock picker straight away, so the first line can be chosen without
            // pressing F2.
            SelectItem();
        }

        private void SelectItem()
        {
            if (InvKey == 0)
            {
                Common.mMessageBox("Please select a client invoice first.", "", 0);
                return;
            }
            DbtStockSel stk = new DbtStockSel(BrnKey, RgnKey, CmpKey, ClientKey, InvKey);
            DispResolution.OpenFormCenter(stk);
            // Nothing is added when the picker returns no code or a zero quantity. This keeps the
            // division by qty in AddLine away from zero.
            if (stk.StockCode == null || stk.StockQty == 0) return;
            AddLine(stk.StockCode, stk.StockName, stk.StockQty, stk.StockPrice, stk.StockKey, stk.StockDataKey, stk.StockCost);
        }

        public void AddLine(string code, string name, double qty, double price, int stkey, int datakey, double cost)
        {
            int i = mGrid1.AddItem(code);
            mGrid1.set_CellText(i, 1, name);
            mGrid1.set_CellValue(i, 2, qty);
            mGrid1.set_CellValue(i, 3, price);
            mGrid1.set_CellValue(i, 5, stkey);
            mGrid1.set_CellValue(i, 6, datakey);
            // The picker returns a cost for the whole quantity, so it is stored per unit. A cost
            // of 60 for 3 units stores 20.
            mGrid1.set_CellValue(i, 8, cost / qty);
            // The picked quantity becomes the upper limit that Calc enforces later.
            mGrid1.set_CellValue(i, 9, qty);
            Calc();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // A loaded note prints without saving. For a new note, printing happens only when Save
            // returns a key other than zero.
            if (RePrint != 1 && Save() == 0) return;
            PosPrinter.Print(6, mInvNo.Text, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Refuses a 0 total or no client, as CrdCreditNote does; returns the salescredit key
        /// (0 when nothing was saved, or CurRec when already saved). The posting tags are the debtor ones of mInvoice (source 0,
        /// contra 9) with the credit flag and sub-source 3 that CrdCreditNote gives a credit note.
        /// </summary>
        public int Save()
        {
            mGrid1.CommitEdit();
            Calc();
            if (Convert.ToDouble(mTot.Text) == 0)
            {
                Common.mMessageBox("You cannot save a credit note with a 0 balance.", "Information", 0);
                return 0;
            }
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client.", "Information", 0);
                return 0;
            }
            if (CurRec == 0)
            {
                // The number is taken only for a note that has not been saved, and then given the
                // prefix chosen by PadInvNo.
                int inv = DbApi.GetNextNumberMysql("CrnNo", 1, 0, CmpKey, BrnKey);
                if (Common.GLD.PadInvNo == 1) mInvNo.Text = Common.LoadCompanyPrefix(CmpKey) + inv.ToString();
                else if (Common.GLD.PadInvNo == 2) mInvNo.Text = Common.LoadRegionsPrefix(RgnKey) + inv.ToString();
                else if (Common.GLD.PadInvNo == 3) mInvNo.Text = Common.LoadBranchPrefix(BrnKey) + inv.ToString();
                else mInvNo.Text = Convert.ToString(inv);
                // A credit note posts under the company's credit note type (TransType 6), its default first,
                // whose ledger lines turn the invoice's round.
                PostType = GlCommon.GTY.Where(t => t.TransType == 6 && t.PostType == 0).OrderByDescending(t => t.Status).Select(t => t.Key).FirstOrDefault();
                // Reads the totals back from the boxes that Calc has just filled. The cost is the
                // sum of the line costs in column 7.
                double sub = Convert.ToDouble(mSubTot.Text), vat = Convert.ToDouble(mVat.Text), tot = Convert.ToDouble(mTot.Text), cost = 0;
                for (int i = 0; i < mGrid1.ItemCount(); i++) cost += mGrid1.get_CellValue(i, 7);
                // The VAT index is stored as it stands, the invoice key goes into SalesKey, and
                // RepKey is looked up from the sales row of that invoice.
                CurRec = DbPar.Ins("salescredit", "INSERT INTO salescredit (SalesCredit_Number,SalesCredit_Date,SalesCredit_ClientKey,SalesCredit_SubTotal,SalesCredit_Total," +
                    "SalesCredit_Vat,SalesCredit_VatInd,SalesCredit_SalesKey,SalesCredit_StockCost,SalesCredit_PostType,SalesCredit_Month,SalesCredit_Year,SalesCredit_ShortCode," +
                    "SalesCredit_WsKey,SalesCredit_CmpKey,SalesCredit_RgnKey,SalesCredit_BrnKey,SalesCredit_Transaction,SalesCredit_RepKey) VALUES " +
                    "(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,'CN',@p12,@p13,@p14,@p15,0,(SELECT Sales_SalesKey FROM sales WHERE Sales_UKey=@p7))",
                    mInvNo.Text, mDate.Value, ClientKey, sub, tot, vat, mVatInd.SelectedIndex, InvKey, cost, PostType, GlCommon.GLP.CurAccountMonth,
                    GlCommon.GLP.CurAccountYear, Common.PRG.WorkStationKey, CmpKey, RgnKey, BrnKey);
                // A key of zero or less counts as failure, and CurRec is reset so that a later
                // Save tries again.
                if (CurRec <= 0) { CurRec = 0; return 0; }

                // Both postings come after the insert because they are given CurRec as their
                // reference.
                GlCommon.CreditGlTransaction(PostType, CurRec, Common.PRG.GlobalDate, mInvNo.Text, tot, sub, vat, 0, cost, 0,
                    GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 0, 3, 0, 9);
                GlCommon.CreditCbTransaction(PostType, CurRec, Common.PRG.GlobalDate, mInvNo.Text, tot, sub, vat, 0, cost, 0,
                    GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 3, 0, 9);

                // As CrdCreditNote: the invoice is closed only when the whole of it is credited.
                if (CrTotal.ToString("#0.00") == mSubTot.Text)
                    if (DbPar.Exec("UPDATE sales SET Sales_Status=2 WHERE Sales_UKey=@p0", InvKey) == -1) return 0;

                for (int inv1 = mGrid1.ItemCount(), i = 0; i < inv1; i++)
                {
                    double qty = mGrid1.get_CellValue(i, 2), up = mGrid1.get_CellValue(i, 3), lp = mGrid1.get_CellValue(i, 4), lc = mGrid1.get_CellValue(i, 7);
                    int key = (int)mGrid1.get_CellValue(i, 5), keyd = (int)mGrid1.get_CellValue(i, 6);
                    // Lines whose total is 0 or less are not written and leave the stock
                    // untouched. As an example, qty 2, lp 100 and lc 60 pass -2, -100 and -40 to
                    // UpdateStockMonths.
                    if (lp <= 0) continue;
                    // Any failed statement returns 0 at once. Rows written before it remain, and
                    // CurRec stays set.
                    if (DbPar.Exec("INSERT INTO crnotedata (CrnoteData_StockCode,CrnoteData_StockName,CrnoteData_InvKey,CrnoteData_StockKey,CrnoteData_Qty,CrnoteData_Price," +
                        "CrnoteData_Total,CrnoteData_Cost,CrnoteData_StockDataKey) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                        mGrid1.get_CellText(i, 0), mGrid1.get_CellText(i, 1), CurRec, key, qty, up, lp, lc, keyd) == -1) return 0;
                    if (DbPar.Exec("UPDATE invoicedata SET InvoiceData_Status=2 WHERE InvoiceData_InvKey=@p0 AND InvoiceData_StockDataKey=@p1", InvKey, keyd) == -1) return 0;
                    // The sale is taken back out of the stock months and the quantity returns to stock.
                    StockCommon.UpdateStockMonths(keyd, Common.PRG.GlobalDate, 0, 0, -qty, -lp, -(lp - lc));
                    if (DbPar.Exec("UPDATE stockdata SET StockData_Qty=StockData_Qty+@p0 WHERE StockData_UKey=@p1", qty, keyd) == -1) return 0;
                }
                // Locks the form after saving, and the button changes to Re-Print. A later click
                // calls Save, which just returns CurRec, so nothing is written twice.
                SetReadOnly(0);
            }
            return CurRec;
        }

        private void LoadCr()
        {
            // The key is cleared first so that a stale result from an earlier load is not taken as
            // found. The number must also match the one typed.
            DebtorsCommon.INV.Key = 0;
            DebtorsCommon.LoadCrNote(mInvNo.Text, CmpKey, RgnKey, BrnKey, 0);
            if (DebtorsCommon.INV.Key == 0 || DebtorsCommon.INV.Number != mInvNo.Text)
            {
                Common.mMessageBox("Credit note not found.", "", 0);
                return;
            }
            // LoadFlg keeps the VAT index change from running Calc. The saved totals are shown as
            // stored and are not recomputed from the grid.
            LoadFlg = 1;
            mGrid1.ClearItems();
            mDate.Value = Convert.ToDateTime(DebtorsCommon.INV.Date);
            ClientKey = DebtorsCommon.INV.ClientKey;
            PostType = DebtorsCommon.INV.PostType;
            mName.Text = AccountsManagement.Client.ClientCommon.GetClNameAcc(ClientKey).Item1;
            mVatInd.SelectedIndex = DebtorsCommon.INV.VatInd;
            // Only the visible columns are filled. The hidden cost, key and limit columns stay
            // empty because the note is shown read-only.
            foreach (InvoiceData d in DebtorsCommon.IVD)
            {
                int i = mGrid1.AddItem(d.StockCode);
                mGrid1.set_CellText(i, 1, d.StockName);
                mGrid1.set_CellValue(i, 2, d.Qty);
                mGrid1.set_CellValue(i, 3, d.Price);
                mGrid1.set_CellValue(i, 4, d.Total);
            }
            mSubTot.Text = DebtorsCommon.INV.SubTotal.ToString("#0.00");
            mVat.Text = DebtorsCommon.INV.Vat.ToString("#0.00");
            mTot.Text = DebtorsCommon.INV.Total.ToString("#0.00");
            RePrint = 1;
            SetReadOnly(0);
            LoadFlg = 0;
        }

        private void SetReadOnly(int How)
        {
            // 1 unlocks the entry controls for a new note; any other value locks them for viewing.
            bool on = How == 1;
            mInvNo.Enabled = on; mDate.Enabled = on; bClient.Enabled = on; mGrid1.Enabled = on; mVatInd.Enabled = on;
            bPrint.Text = on ? "Save/Print" : "Re-Print";
        }

        private void mInvNo_Leave(object sender, EventArgs e)
        {
            // Typing a number and leaving the box loads that note, except while a load is running
            // or once a note is already shown.
            if (mInvNo.Text == "" || LoadFlg == 1 || RePrint == 1) return;
            LoadCr();
        }

        private void mVatInd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 0) Calc();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            // Clearing CurRec and RePrint makes the next Save create a new record again.
            ClientKey = RePrint = CurRec = InvKey = 0;
            mName.Text = mInvNo.Text = "";
            mDate.Value = Common.PRG.GlobalDate;
            mGrid1.ClearItems();
            SetReadOnly(1);
            // Runs on the empty grid so that all three totals show 0.00.
            Calc();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
