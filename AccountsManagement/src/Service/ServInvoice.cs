/*
 * Builds, saves and reprints service invoices, with stock lines in mGrid1 and service resource
 * lines in sGrid1, each row filled from an F2 picker or a typed code. Calc recomputes line totals,
 * back orders, VAT, deposit and stock cost whenever a line, discount, deposit or VAT choice
 * changes. For a new invoice bPrint_Click adds specials, numbers the invoice, inserts the sales
 * row, posts ledger and cash book entries, writes each line with its stock changes and then
 * prints. LoadInv fills the form from DebtorsCommon and sets RePrint, which locks editing so that
 * printing only repeats. LoadFlg 1 silences Calc and the selection handlers while code sets
 * fields.
 */
using ClosedXML.Excel;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AxCTGRIDLib;
using MySql.Data.MySqlClient;
using AccountsManagement.Stock;
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Debtors;



namespace AccountsManagement.Service

{
    public partial class ServInvoice : Form
    {
        //Invoice handler
        int SalesKey,ClientKey,CmpKey,RgnKey,BrnKey,PostType,TransType,RePrint,CurRec,LoadFlg,ClType;
        /// <summary>
        /// Delivery address lines and postal code, set by bDelAdd_Click and written only into a new
        /// sales row; Clear empties them.
        /// </summary>
        string Dadd1, Dadd2, Dadd3, Dpcode;
        /// <summary>
        /// Stock cost of the invoice: Calc sums unit cost times quantity over the stock lines, and
        /// bPrint_Click stores it as Sales_StockCost and passes it to every ledger and cash book
        /// posting.
        /// </summary>
        double Cost;
        /// <summary>
        /// Invoice number handed in by the caller; any value other than "0" is loaded once the
        /// client list is first drawn.
        /// </summary>
        string DocNo;
        /// <summary>
        /// One-shot timer started on Load; its tick hides and labels grid columns once the grids
        /// exist.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
        public ServInvoice(string docno)
        {
            InitializeComponent();
            SyteNix.SetTextCol(mCList);
            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetTextCol(mGlPost);
            DocNo = docno;
            // PreviewKeyDown is raised before the grid's own KeyDown, so F2 reaches these handlers
            // for the selected row.
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            sGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(sGrid1_PreviewKeyDown);
            // While LoadFlg is 1 the company, region and branch handlers only store their keys and
            // return, so binding the combos below does not call Clear, and Calc returns at once.
            LoadFlg = 1;
            ClType = 0;
            //Combos
            if (GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            }
            if (GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch, 1 hides branch and 2 hides region; in
            // branch mode the combo that stays visible is also disabled, so the current one is
            // kept.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }
            // Binding and selecting raise SelectedIndexChanged, whose handlers give CmpKey, RgnKey
            // and BrnKey their first values.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // A branch prefix that is not found falls back to the first branch rather than
                // leaving no selection.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            // The order of these entries matters: index 4, Account, means a credit sale (TransType
            // 0) to mPayMeth_SelectedIndexChanged and SetPostType, and the index itself is saved
            // as Sales_PayMeth.
            mPayMeth.Items.Add("Cash");
            mPayMeth.Items.Add("Credit Card / Debit Card");
            mPayMeth.Items.Add("Cheque");
            mPayMeth.Items.Add("EFT");
            mPayMeth.Items.Add("Account");
            mPayMeth.SelectedIndex = 0;
            // TransType 1 matches the Cash entry selected just above.
            TransType = 1;
            //VAT indicator
            mVatInd.Items.Add("1");
            mVatInd.Items.Add("2");
            mVatInd.Items.Add("3");
            mVatInd.Items.Add("4");
            mVatInd.SelectedIndex = 0;
            //Invoice Values
            mDate.Value = Common.PRG.GlobalDate;
            // Cleared before Calc, which otherwise returns without writing any totals.
            LoadFlg = 0;
            // The totals start at 0.00, which Print reads before it checks for a 0 balance.
            Calc();
        }
        /// <summary>
        /// Copies the picked resource's code, description, selling price and key into the row with
        /// quantity 1 and cost 0. Service columns are 0 code, 1 description, 2 quantity, 3 price, 4
        /// line total (set by Calc), 5 resource key and 7 cost.
        /// </summary>
        private void sGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int row = sGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {                
                SelectRes f = new SelectRes(CmpKey, BrnKey, RgnKey);
                DispResolution.OpenFormCenter(f);
                sGrid1.set_CellText(row, 0, f.Code);
                sGrid1.set_CellText(row, 1, f.Desc);
                sGrid1.set_CellValue(row, 2, 1);
                sGrid1.set_CellValue(row, 3, f.Sell);
                sGrid1.set_CellValue(row, 5, f.ResKey);
                sGrid1.set_CellValue(row, 7, 0);
                Calc();               
            }
        }
        /// <summary>
        /// Loads the picked code into StockCommon.STC and fills the row. Stock columns are 0 code,
        /// 1 name, 2 and 3 user descriptions, 4 quantity, 5 back order, 6 unit price, 7 line total,
        /// 8 stock key, 9 stock data key, 10 unit cost, 11 quantity on hand, 12 pawn flag and 13
        /// serial number key.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int row = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                string tempkey;
                mSelStock f = new mSelStock(CmpKey, BrnKey, RgnKey, 1);
                DispResolution.OpenFormCenter(f);
                tempkey = f.StockCode;
                mGrid1.set_CellText(row, 0, tempkey);
                StockCommon.LoadStockItem(tempkey, CmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(row, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(row, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(row, 3, StockCommon.STC.UserDesc2);
                // An item with nothing on hand starts as one unit on back order; otherwise it
                // starts as one unit sold.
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
                // The total starts at one unit's price; Calc then recomputes it from quantity and
                // price.
                mGrid1.set_CellValue(row, 7, StockCommon.STC.RetailPrice);
                mGrid1.set_CellValue(row, 8, StockCommon.STC.Key);
                mGrid1.set_CellValue(row, 9, StockCommon.STC.DataKey);
                mGrid1.set_CellValue(row, 10, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(row, 11, StockCommon.STC.Qty);
                mGrid1.set_CellValue(row, 12, StockCommon.STC.PawnStock);
                Calc();
            }
        }
        //Methods
        private void Clear(int how)
        {
            // Resets the form to a blank new invoice: keys, delivery address, lists and grids.
            // With how 0 the company, region and branch combos also return to the program's
            // defaults; with 1, as the combo handlers call it, the user's choice stays.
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
            mDate.Value = Common.PRG.GlobalDate;
            mGlPost.ListIndex = 0;
            mCList.ListIndex = 0;
            mSalesPer.ListIndex = 0;
            // A cleared invoice defaults to the Account pay method, while the constructor starts
            // on Cash.
            mPayMeth.SelectedIndex = 4;
            mVatInd.SelectedIndex = 0;
            if (how == 0)
            {
                mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
                if (Common.PRG.CurRgnPre != null)
                {
                    mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
                }
                if (Common.PRG.CurBrnPre != null)
                {
                    mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                    if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
                }
            }
            // The client list is rebuilt because it holds only clients of the current CmpKey.
            LoadClients();
            setReadOnly(1);
            // Each grid is emptied and given one blank row to type into.
            sGrid1.ClearItems();
            sGrid1.Append();
            mGrid1.ClearItems();
            mGrid1.Append();
        }
        /// <summary>
        /// Disables every header control and labels the button Re-Print; only how 1 turns them back
        /// on and restores the Print label, so any other value leaves the invoice locked.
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
        private void LoadInv()
        {
            int x, t = 0;
            // Program type SERVICE passes 2 to LoadSales and other types pass 0; LoadSales returns
            // 0 when no invoice matches the number.
            if(Common.PRG.PrgType== "SERVICE")
            {
                t = 2;
            }
            x = Debtors.DebtorsCommon.LoadSales(mInvNo.Text,t);
            if (x == 0)
            {
                Common.mMessageBox("Invoice not found.", "", 0);
                return;
            }
            // Set before the fields are filled, so Calc and the selection handlers do not
            // overwrite the stored totals and post type.
            LoadFlg = 1;
            mDate.Value = Convert.ToDateTime(Debtors.DebtorsCommon.INV.Date);
            ClientKey = Debtors.DebtorsCommon.INV.ClientKey;
            // SetClient finds the client by key in mCList, so it needs the list already loaded for
            // the current company.
            SetClient();
            mSubTot.Text = Debtors.DebtorsCommon.INV.SubTotal.ToString("#0.00");
            mDisc.Text = Debtors.DebtorsCommon.INV.Discount.ToString("#0.00");
            // The stored indicator 0 to 3 becomes the text "1" to "4"; any other value leaves the
            // current choice.
            if (Debtors.DebtorsCommon.INV.VatInd == 0)
            {
                mVatInd.Text = "1";
            }
            if (Debtors.DebtorsCommon.INV.VatInd == 1)
            {
                mVatInd.Text = "2";
            }
            if (Debtors.DebtorsCommon.INV.VatInd == 2)
            {
                mVatInd.Text = "3";
            }
            if (Debtors.DebtorsCommon.INV.VatInd == 3)
            {
                mVatInd.Text = "4";
            }
            mVat.Text = Debtors.DebtorsCommon.INV.Vat.ToString("#0.00");
            mDep.Text = Debtors.DebtorsCommon.INV.Deposit.ToString("#0.00");
            // The figure shown is subtotal plus VAT minus discount, e.g. 100 + 15 - 5 = 110.
            SubTot1.Text = (Debtors.DebtorsCommon.INV.SubTotal + Debtors.DebtorsCommon.INV.Vat - Debtors.DebtorsCommon.INV.Discount).ToString("#0.00");
            mTot.Text = Debtors.DebtorsCommon.INV.Total.ToString("#0.00");
            mMess.Text = Debtors.DebtorsCommon.INV.Msg;
            mOrdNo.Text = Debtors.DebtorsCommon.INV.OrderNo;
            mRef.Text = Debtors.DebtorsCommon.INV.Reference;
            SalesKey = Debtors.DebtorsCommon.INV.SalesKey;
            PostType = Debtors.DebtorsCommon.INV.PostType;
            // If this raises the pay method change event, that handler returns early because
            // LoadFlg is still 1.
            mPayMeth.SelectedIndex = Debtors.DebtorsCommon.INV.PayMeth;
            SetPostType();
            SetSales();
            // The company, region and branch combos are reselected for the keys already held, not
            // for keys read from the loaded invoice.
            SetCmpRgnBrn();
            // RePrint 1 makes both grids' cell exit handlers return at once and makes bPrint_Click
            // skip all writes.
            RePrint = 1;
            setReadOnly(0);
            mGrid1.ClearItems();
            sGrid1.ClearItems();
            // Detail rows with Status 0 are stock lines and go to mGrid1 with all hidden columns;
            // Status 1 rows are service lines for sGrid1. These match the status values
            // bPrint_Click writes, and rows with other values are not shown.
            foreach (InvoiceData SID in Debtors.DebtorsCommon.IVD)
            {
                if (SID.Status == 0)
                {
                    x = mGrid1.AddItem(SID.StockCode);
                    mGrid1.set_CellText(x, 1, SID.StockName);
                    mGrid1.set_CellText(x, 2, SID.UserDesc1);
                    mGrid1.set_CellText(x, 3, SID.UserDesc2);
                    mGrid1.set_CellValue(x, 4, SID.Qty);
                    mGrid1.set_CellValue(x, 5, SID.BackOrd);
                    mGrid1.set_CellValue(x, 6, SID.Price);
                    mGrid1.set_CellValue(x, 7, SID.Total);
                    mGrid1.set_CellValue(x, 8, SID.StockKey);
                    mGrid1.set_CellValue(x, 9, SID.StDataKey);
                    mGrid1.set_CellValue(x, 10, SID.Cost);
                    mGrid1.set_CellValue(x, 11, SID.StQty);
                    mGrid1.set_CellValue(x, 12, SID.PawnStock);
                    mGrid1.set_CellValue(x, 13, SID.SerNoKey);
                }
                if(SID.Status==1)
                {
                    x = sGrid1.AddItem(SID.StockCode);
                    sGrid1.set_CellText(x, 1, SID.StockName);
                    sGrid1.set_CellValue(x, 2, SID.Qty);
                    sGrid1.set_CellValue(x, 3, SID.Price);
                    sGrid1.set_CellValue(x, 4, SID.Total);
                    sGrid1.set_CellValue(x, 5, SID.StockKey);
                }
            }
            // Cleared only after every row is in, so filling the grids triggers no recalculation.
            LoadFlg = 0;
        }
        //Events
        //Buttons
        private void bClient_Click(object sender, EventArgs e)
        {
            // After the picker closes, the list is rebuilt so that a client added there can be
            // found, and the client's default posting type is applied, which also sets the pay
            // method.
            SelClient f = new SelClient(0,CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(f);
            LoadClients();
            ClientKey = f.ClientKey;
            SetClient();
            PostType = f.DefPostType;
            SetPostType();
        }
        private void bDelAdd_Click(object sender, EventArgs e)
        {
            // The address entered in the delivery form is kept in the fields and written only when
            // a new invoice is saved.
            AccountsManagement.Debtors.mDelAdd f = new AccountsManagement.Debtors.mDelAdd();
            DispResolution.OpenFormCenter(f);
            Dadd1 = f.add1;
            Dadd2 = f.add2;
            Dadd3 = f.add3;
            Dpcode = f.pcode;
        }
        /// <summary>
        /// Ignored on a loaded invoice. Leaving the code column looks the code up in
        /// ServiceCommon.SRS and fills description, quantity 1, selling price and key; an unknown
        /// code leaves the row as typed, and if several entries share the code, the last one's
        /// values stay. Leaving quantity or price recalculates.
        /// </summary>
        private void sGrid1_AfterCellExit(object sender, _DctGridEvents_AfterCellExitEvent e)
        {
            if (RePrint == 1) return;
            if (e.nColumn == 0)
            {                
                string key = sGrid1.get_CellText(e.nIndex, 0);
                if (key == "") return;
                foreach (ServiceResource SR in ServiceCommon.SRS)
                {
                    if (SR.Code == key)
                    {
                        sGrid1.set_CellText(e.nIndex, 1, SR.Desc);
                        sGrid1.set_CellValue(e.nIndex, 2, 1);                        
                        sGrid1.set_CellValue(e.nIndex, 3, SR.Sell);
                        sGrid1.set_CellValue(e.nIndex, 5, SR.Key);                        
                        Calc();
                    }
                }
            }
            else if (e.nColumn == 2 || e.nColumn == 3)
            {                
                Calc();
            }
        }
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal; null becomes an empty
        /// string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// Validates the invoice, saves everything for a new invoice and then prints; a failed
        /// write returns at once, leaving RePrint at 0 and the form editable.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            int x, repkey = 0, i, StKey, DataKey;
            // Written as Sales_Transaction of the new sales row.
            int fix = 2;
            double Qty, BackOrdQty, Pri, Tot, LineCost;
            double S1Cost=0;
            int Cnt1, PawnQty, SerKey;
            string sql, mydate;
            string SCode,SDesc,SDesc1,SDesc2;
            // Date string built from the chosen date with the current time, used as Sales_Date.
            mydate = MyTime.GetStringFullDateCurTime(mDate.Value);
            // Commits any cell still being edited, so the values read below include it.
            mGrid1.CommitEdit();
            sGrid1.CommitEdit();
            // Both amounts come from Calc's formatted text; an invoice that is only on back order
            // can still be saved.
            if (Convert.ToDouble(mTot.Text) == 0 && Convert.ToDouble(mBackOrd.Text)==0)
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
            // A reloaded or saved invoice (RePrint 1) skips every database write and only prints again.
            if (RePrint != 1 )
            {
                // The three special checks append discount rows to mGrid1, and Calc then
                // recomputes the totals and cost with those rows before anything is written.
                CheckSpecials0();
                CheckSpecials1();
                CheckSpecials2();
                Calc();
                // Takes the next number from the "InvNo" counter for the program's current company
                // and the chosen branch.
                x = DbApi.GetNextNumberMysql("InvNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                // PadInvNo 1, 2 or 3 puts the company, region or branch prefix in front of the
                // number, e.g. prefix "SV" and 57 give "SV57"; any other value uses the bare
                // number.
                if (Common.GLD.PadInvNo == 1)
                {
                    mInvNo.Text = Common.LoadCompanyPrefix(CmpKey) + x.ToString();
                }
                else if (Common.GLD.PadInvNo == 2)
                {
                    mInvNo.Text = Common.LoadRegionsPrefix(RgnKey) + x.ToString();
                }
                else if (Common.GLD.PadInvNo == 3)
                {
                    mInvNo.Text = Common.LoadBranchPrefix(BrnKey) + x.ToString();
                }
                else mInvNo.Text = Convert.ToString(x);
                // CurRec 0 means no sales row exists yet for this invoice; it then receives the
                // new row's key.
                if (CurRec == 0)
                {
                    // Text fields go through SqlText and every decimal is written with the
                    // invariant culture, so the SQL uses a point as separator; the VAT indicator
                    // and the pay method are stored as combo indexes.
                    sql = "INSERT INTO sales (Sales_Number," +
                    "Sales_Date,Sales_Description," +
                    "Sales_ClientKey,Sales_SubTotal,Sales_Total," +
                    "Sales_Vat,Sales_VatInd,Sales_Discount,Sales_OrderNo,Sales_SalesKey," +
                    "Sales_StockCost,Sales_PostType," +
                    "Sales_Month,Sales_Year,Sales_ShortCode," +
                    "Sales_DAdd1,Sales_DAdd2,Sales_DAdd3,Sales_DPCode," +
                    "Sales_Reference,Sales_Msg,Sales_Deposit,Sales_WsKey," +
                    "Sales_RgnKey, Sales_BrnKey,Sales_PayMeth,Sales_CmpKey,Sales_Transaction) " +
                    "VALUES ('" + SqlText(mInvNo.Text) + "','" + mydate + "','Invoice'," +
                    ClientKey.ToString() + "," + Convert.ToDouble(mSubTot.Text).ToString(CultureInfo.InvariantCulture) + "," + Convert.ToDouble(mTot.Text).ToString(CultureInfo.InvariantCulture) + "," +
                    Convert.ToDouble(mVat.Text).ToString(CultureInfo.InvariantCulture) + "," + mVatInd.SelectedIndex.ToString() + "," + Convert.ToDouble(mDisc.Text).ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(mOrdNo.Text) + "'," + SalesKey.ToString() + "," + Cost.ToString(CultureInfo.InvariantCulture) + "," +
                    PostType.ToString() + "," + GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," +
                    GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + ",'IN'" +
                    ",'" + SqlText(Dadd1) + "','" + SqlText(Dadd2) + "','" + SqlText(Dadd3) + "','" +
                    SqlText(Dpcode) + "','" + SqlText(mRef.Text) + "','" +
                    SqlText(mMess.Text) + "','" + Convert.ToDouble(mDep.Text).ToString(CultureInfo.InvariantCulture) + "'," + Common.PRG.WorkStationKey.ToString() + "," +
                    RgnKey.ToString() + "," + BrnKey.ToString() + "," + mPayMeth.SelectedIndex.ToString() + "," + CmpKey.ToString() + "," + fix.ToString() + ")";

                    // WriteToDBIns returns the new row's key; 0 stops the save before any posting.
                    CurRec = DbApi.WriteToDBIns(sql, "sales");
                    if (CurRec == 0) return;
                    // Ledger posting for the whole invoice with total, subtotal, VAT, discount,
                    // stock cost and deposit in the current accounting month and year.
                    GeneralLedger.GlCommon.CreditGlTransaction(PostType, CurRec, Common.PRG.GlobalDate, mRef.Text,
                    Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text),
                    Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text), Cost,
                    Convert.ToDouble(mDep.Text),
                    GeneralLedger.GlCommon.GLP.CurAccountMonth, GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 3, 1, 0, 9);

                    // Cash book posting with the same amounts.
                    GeneralLedger.GlCommon.CreditCbTransaction(PostType, CurRec, Common.PRG.GlobalDate, mRef.Text,
                    Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text),
                    Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text), Cost,
                    Convert.ToDouble(mDep.Text),
                    GeneralLedger.GlCommon.GLP.CurAccountMonth, GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 3, 1, 0, 9);



                    // With post type 112 the invoice is settled at once: a payment row is inserted
                    // for the total, the sales row's status is set to 1, a further cash book
                    // posting is made, and SetSalesAccountPaymentDone is called with SalesKey and
                    // the sales row key.
                    if (PostType == 112)
                    {
                        repkey = InsertPayment(Convert.ToDouble(mTot.Text), Common.PRG.GlobalDate, SalesKey, mPayMeth.SelectedIndex, 0, 0, Cost, ClientKey, CurRec);
                        sql = "UPDATE sales SET Sales_Status =  1 WHERE Sales_UKey=" + CurRec.ToString();
                        if (DbApi.WriteToDBUp(sql) == -1) return;
                        GeneralLedger.GlCommon.CreditCbTransaction(PostType, CurRec, Common.PRG.GlobalDate, mRef.Text,
                        Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text),
                        Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text), Cost,
                        Convert.ToDouble(mDep.Text),
                        GeneralLedger.GlCommon.GLP.CurAccountMonth, GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 1, 0, 13);

                        GeneralLedger.GlCommon.SetSalesAccountPaymentDone(SalesKey, CurRec);
                    }
                    // Each stock line is saved in grid order; column 11, the quantity on hand, is
                    // read into S1Cost.
                    Cnt1 = mGrid1.ItemCount();
                    for (i = 0; i < Cnt1; i++)
                    {
                        SCode = mGrid1.get_CellText(i, 0);
                        SDesc = mGrid1.get_CellText(i, 1);
                        SDesc1 = mGrid1.get_CellText(i, 2);
                        SDesc2 = mGrid1.get_CellText(i, 3);
                        Qty = mGrid1.get_CellValue(i, 4);
                        BackOrdQty = mGrid1.get_CellValue(i, 5);
                        Pri = mGrid1.get_CellValue(i, 6);
                        Tot = mGrid1.get_CellValue(i, 7);
                        StKey = Convert.ToInt32(mGrid1.get_CellValue(i, 8));
                        DataKey = Convert.ToInt32(mGrid1.get_CellValue(i, 9));
                        // LineCost is unit cost times quantity, e.g. 7.50 × 2 = 15.
                        LineCost = mGrid1.get_CellValue(i, 10) * Qty;
                        S1Cost = mGrid1.get_CellValue(i, 11);
                        PawnQty = Convert.ToInt32(mGrid1.get_CellValue(i, 12));
                        SerKey = Convert.ToInt32(mGrid1.get_CellValue(i, 13));
                        // Lines with no total and no back order, such as the blank row at the end,
                        // are not saved; a line wholly on back order is saved.
                        if (Tot != 0 || BackOrdQty > 0)
                        {
                            sql = "INSERT INTO invoicedata (InvoiceData_StockCode,InvoiceData_StockName," +
                            "InvoiceData_InvKey,InvoiceData_StockKey," +
                            "InvoiceData_Qty,InvoiceData_BackOrd," +
                            "InvoiceData_Price," +
                            "InvoiceData_Total,InvoiceData_Cost,InvoiceData_FixDesc1,InvoiceData_FixDesc2,InvoiceData_StockQty,InvoiceData_PawnStock,InvoiceData_StockDataKey,InvoiceData_SerNoKey,InvoiceData_Status) " +
                            "VALUES ('" + SqlText(SCode) + "','" + SqlText(SDesc) + "'," + CurRec.ToString() + "," + StKey.ToString() + "," + Qty.ToString(CultureInfo.InvariantCulture) + "," + BackOrdQty.ToString(CultureInfo.InvariantCulture) + "," +
                            Pri.ToString(CultureInfo.InvariantCulture) + "," + Tot.ToString(CultureInfo.InvariantCulture) + "," + LineCost.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(SDesc1) + "','" + SqlText(SDesc2) + "'," + S1Cost.ToString(CultureInfo.InvariantCulture) + "," + PawnQty.ToString() + "," + DataKey.ToString() + "," + SerKey.ToString() + ",0)";
                            if (DbApi.WriteToDBUp(sql) == -1) return;
                            // Monthly stock figures get the quantity, the sale value and the
                            // profit Tot - LineCost, e.g. 30 - 18 = 12.
                            StockCommon.UpdateStockMonths(DataKey, Common.PRG.GlobalDate, 0, 0, Qty, Tot, Tot-LineCost);
                            // The on-hand quantity is reduced by the quantity sold. Example: 5 on
                            // hand and 2 sold leaves 3. The stored quantity is reduced in the SQL,
                            // so two lines of one item both come off it.
                            S1Cost = S1Cost - Qty;
                            // When RemoveStock is 1 and a pawn item leaves nothing on hand, the
                            // stock and stock data rows get status 8 instead of a quantity change;
                            // in every other case the quantity is reduced and the back order is
                            // overwritten.
                            if (Common.GLD.RemoveStock == 1 && PawnQty == 1 && S1Cost == 0)
                            {
                                sql = "UPDATE stock SET Stock_Status= 8 WHERE Stock_UKey =" + StKey.ToString();
                                if (DbApi.WriteToDBUp(sql) == -1) return;
                                sql = "UPDATE stockdata SET StockData_Status= 8 WHERE StockData_UKey =" + DataKey.ToString();
                                if (DbApi.WriteToDBUp(sql) == -1) return;
                            }
                            else
                            {
                                sql = "UPDATE stockdata SET " +
                                    "StockData_Qty=StockData_Qty-@p0,StockData_QtyBackOrder=@p1 WHERE StockData_UKey=@p2";
                                // The values fill @p0, @p1 and @p2 in order: quantity sold, back
                                // order and data key.
                                if (DbPar.Exec(sql, Qty, BackOrdQty, DataKey) == -1) return;
                            }
                            // Cost quantities are removed only for units actually sold, not for
                            // back orders.
                            if (Qty > 0)
                            {
                                StockCommon.RemoveCostQty(Qty, StKey);
                            }
                            // With serial numbers on, a line that carries a serial key has that
                            // serial removed from stock.
                            if (Common.GLD.DefUseSerialNo == 1)
                            {
                                if (SerKey > 0) StockCommon.RemoveStockSerialNo(SerKey);
                            }
                        }
                    }
                    // Service lines are saved with Status 1 and change no stock; column 7 supplies
                    // their cost.
                    Cnt1 = sGrid1.ItemCount();
                    for (i = 0; i < Cnt1; i++)
                    {
                        SCode = sGrid1.get_CellText(i, 0);
                        SDesc = sGrid1.get_CellText(i, 1);
                        Qty = sGrid1.get_CellValue(i, 2);
                        Pri = sGrid1.get_CellValue(i, 3);
                        Tot = sGrid1.get_CellValue(i, 4);
                        StKey = Convert.ToInt32(sGrid1.get_CellValue(i, 5));
                        S1Cost = sGrid1.get_CellValue(i, 7);
                        // A row without a description, such as the blank last row, is skipped.
                        if (SDesc != "")
                        {
                                sql = "INSERT INTO invoicedata (InvoiceData_StockCode,InvoiceData_StockName," +
                                "InvoiceData_InvKey,InvoiceData_StockKey," +
                                "InvoiceData_Qty," +
                                "InvoiceData_Price," +
                                "InvoiceData_Total,InvoiceData_Cost,InvoiceData_Status) " +
                                "VALUES ('" + SqlText(SCode) + "','" + SqlText(SDesc) + "'," + CurRec.ToString() + "," + StKey.ToString() + "," + Qty.ToString(CultureInfo.InvariantCulture) + "," + Pri.ToString(CultureInfo.InvariantCulture) + "," + Tot.ToString(CultureInfo.InvariantCulture) + "," + S1Cost.ToString(CultureInfo.InvariantCulture) + ",1)";
                                if (DbApi.WriteToDBUp(sql) == -1) return;                           
                        }
                    }

                }
                // Reached only when every write has succeeded: the form locks and RePrint becomes
                // 1, so further clicks only print again.
                setReadOnly(0);
                RePrint = 1;
            }
            // Printing runs for both a newly saved and a loaded invoice, using the invoice number
            // and the current keys.
            PosPrinter.Print(19, mInvNo.Text, CmpKey, RgnKey, BrnKey);
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bNew_Click(object sender, EventArgs e)
        {
            // Starts a new invoice and returns the company, region and branch to the defaults.
            Clear(0);
        }
        private void mDep_Leave(object sender, EventArgs e)
        {
            // Calc rewrites the entered deposit as a two-decimal figure and recomputes the total.
            Calc();
        }
        private void mDisc_Leave(object sender, EventArgs e)
        {
            Calc();
        }
        private void sGrid1_FirstDraw(object sender, EventArgs e)
        {

        }
        private void mInvNo_Leave(object sender, EventArgs e)
        {
            // An empty number is ignored; any other value is looked up and, if found, loaded
            // read-only.
            if (mInvNo.Text == "") return;
            LoadInv();
        }
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();
            // Formats 0 and 3 put the account or ID number before the name, and formats 1 and 2
            // put the name first; the narrow third column belongs to the client key.
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 1;
            }
            // The invoice passed to the constructor is loaded here, after the client list exists,
            // so that SetClient can select its client.
            LoadClients();
            if(DocNo !="0")
            {
                mInvNo.Text = DocNo;
                LoadInv();
            }
        }
        private void LoadClients()
        {
            // Rebuilds mCList for clients of type ClType in the current company whose status is 0
            // or 1. Each entry has four ';'-separated fields: two display fields, the client key
            // and the default posting type; the selection handlers read the last two by position.
            mCList.Text ="Clients";
            mCList.ClearList();            
            string cli;
            // A blank first entry with key 0 and posting type 0 stands for "no client".
            cli = "  ;" + "  ;" + "0" + ";" + "0";
            mCList.AddItem(cli);
            foreach (Clients C in Common.CLN)
            {
                if (C.Type == ClType && C.CmpKey == CmpKey) 
                {
                    if (C.Status == 0 || C.Status == 1)
                    {
                        // The display fields depend on CListFormat: 0 gives account and name, 1
                        // name and account, 2 name and ID, and 3 ID and name; any other value adds
                        // no clients.
                        if (Common.GLD.CListFormat == 0)
                        {
                            cli = C.AccountNo + ";" + C.Name + ";" + C.Key.ToString() + ";" + C.DefPostType.ToString();
                            mCList.AddItem(cli);
                        }
                        else if (Common.GLD.CListFormat == 1)
                        {
                            cli = C.Name + ";" + C.AccountNo + ";" + C.Key.ToString() + ";" + C.DefPostType.ToString();
                            mCList.AddItem(cli);
                        }
                        else if (Common.GLD.CListFormat == 2)
                        {
                            cli = C.Name + ";" + C.IDNumber + ";" + C.Key.ToString() + ";" + C.DefPostType.ToString();
                            mCList.AddItem(cli);
                        }
                        else if (Common.GLD.CListFormat == 3)
                        {
                            cli = C.IDNumber + ";" + C.Name + ";" + C.Key.ToString() + ";" + C.DefPostType.ToString();
                            mCList.AddItem(cli);
                        }
                    }
                }
            }
        }
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short indx;
            string tmpkeys;
            string[] keys;
            // Reads the key and default posting type from the third and fourth fields; the blank
            // first entry gives 0 and 0, and SetPostType with 0 then picks the first posting type
            // of the current TransType.
            indx = mCList.ListIndex;
            tmpkeys = mCList.get_ListText(indx);
            keys = tmpkeys.Split(';');
            ClientKey = Convert.ToInt32(keys[2]);
            PostType = Convert.ToInt32(keys[3]);
            SetPostType();
            SetClient();
        }
        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {            
            string smn;
            // The first entry, key 0, means no sales person; the rest are sales staff of the
            // branch held in BrnKey when the list is drawn.
            smn = "   ;0";
            mSalesPer.AddItem(smn);
            foreach (Staff C in Common.STF)
            {
                if (C.SalesStaff == 1)
                {
                    if (C.BranchKey == BrnKey)
                    {
                        smn = C.Name + ";" + C.Key.ToString();
                        mSalesPer.AddItem(smn);
                    }
                }
            }
        }
        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            short indx;
            string tmpkeys;
            string[] keys;
            indx = mSalesPer.ListIndex;
            tmpkeys = mSalesPer.get_ListText(indx);
            keys = tmpkeys.Split(';');
            // A blank choice sets SalesKey to 0, which bPrint_Click refuses.
            SalesKey = Convert.ToInt32(keys[1]);
        }
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            // Lists posting types of TransType 0 or 1 whose PostType is 0 as
            // "description;key;transtype". A type with Status 1 becomes the default and sets
            // PostType and TransType; if several have it, the last one wins, and if none do, the
            // first entry is selected.
            short i = 0, i1 = 0;
            string dom;
            foreach (JourPostTypes GL in GlCommon.GTY)
            {
                if (GL.TransType == 0 || GL.TransType == 1)
                {
                    if (GL.PostType == 0 )
                    {
                        dom = GL.Description + ";" + GL.Key.ToString() + ";" + GL.TransType.ToString();
                        mGlPost.AddItem(dom);
                        if (GL.Status == 1)
                        {
                            // i counts only the entries added, so it is the type's list index.
                            i1 = i;
                            PostType = GL.Key;
                            TransType = GL.TransType;
                        }
                        i++;
                    }
                }
            }
            mGlPost.ListIndex = i1;
        }
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            short indx;
            string tmpkeys;
            string[] keys;
            indx = mGlPost.ListIndex;
            tmpkeys = mGlPost.get_ListText(indx);
            keys = tmpkeys.Split(';');
            PostType = Convert.ToInt32(keys[1]);
            // The pay method follows the picked type's kind, as when the client's type is set.
            SetPostType();
        }
        private void mGrid1_AfterCellExit(object sender, _DctGridEvents_AfterCellExitEvent e)
        {
            // Ignored on a loaded invoice. Leaving the code column loads the item into
            // StockCommon.STC and fills the row as the F2 picker does; leaving quantity or price
            // recalculates.
            if (RePrint == 1) return;
            if (e.nColumn == 0)
            {
                string key = mGrid1.get_CellText(e.nIndex, 0);
                if (key == "") return;

                StockCommon.LoadStockItem(key, CmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(e.nIndex, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(e.nIndex, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(e.nIndex, 3, StockCommon.STC.UserDesc2);
                if (StockCommon.STC.Qty == 0)
                {
                    mGrid1.set_CellValue(e.nIndex, 4,0);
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
                Calc();
                return;
            }
            if (e.nColumn == 4 || e.nColumn == 6)
            {                
                Calc();
            }
        }
        private void mPayMeth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while loading. Account (index 4) selects TransType 0 and any other method
            // selects 1; PostType is reset to 0 so that SetPostType picks the first posting type
            // of that kind, e.g. moving from Cash to Account selects the first entry whose third
            // field is 0.
            if (LoadFlg == 1) return;
            if (mPayMeth.SelectedIndex == 4)
            {
                TransType = 0;
            }
            else
            {
                TransType = 1;
            }
            PostType = 0;
            SetPostType();
        }
        private void ServInvoice_Load(object sender, EventArgs e)
        {
            // The column layout is applied on the timer's first tick, half a second after Load,
            // rather than here.
            t.Interval = 500;
            t.Tick += new EventHandler(timer_Tick);
            t.Start();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped first, so the tick runs only once.
            t.Stop();
            // Columns 8 to 14 of the stock grid hold keys, cost and stock data and are hidden.
            mGrid1.set_ColumnWidth(8, 0);
            mGrid1.set_ColumnWidth(9, 0);
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);
            mGrid1.set_ColumnWidth(12, 0);
            mGrid1.set_ColumnWidth(13, 0);
            mGrid1.set_ColumnWidth(14, 0);
            // Custom captions replace the headers of the two description columns; without a second
            // caption, that column is hidden and the name and first description are widened.
            if (Common.GLD.mDesc != "")
            {
                mGrid1.set_ColumnText(2, Common.GLD.mDesc);
            }
            if (Common.GLD.mDesc1 != "")
            {
                mGrid1.set_ColumnText(3, Common.GLD.mDesc1);
            }
            if (Common.GLD.mDesc1 == "")
            {
                mGrid1.set_ColumnWidth(1, 210);
                mGrid1.set_ColumnWidth(2, 150);
                mGrid1.set_ColumnWidth(3, 0);
            }
            // The service grid's key and cost columns are hidden.
            sGrid1.set_ColumnWidth(5, 0);
            sGrid1.set_ColumnWidth(6, 0);
            sGrid1.set_ColumnWidth(7, 0);
            sGrid1.set_ColumnWidth(8, 0);
            sGrid1.set_ColumnWidth(9, 0);
        }
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            
        }
        private void mVatInd_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calc();
        }
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The key is stored even while loading; after loading, a change of company clears the
            // invoice but keeps the chosen combos.
            var BranchItem = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(BranchItem);
            if (LoadFlg == 1) return;
            Clear(1);
        }
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var BranchItem = (sender as System.Windows.Forms.ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(BranchItem);
            if (LoadFlg == 1) return;
            Clear(1);
        }
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var BranchItem = (sender as System.Windows.Forms.ComboBox);
            // A null selected value leaves BrnKey as it was.
            if (BranchItem.SelectedValue != null)
            {
                var BranchID = BranchItem.SelectedValue;
                BrnKey = Convert.ToInt32(BranchID);
            }
            if (LoadFlg == 1) return;
            Clear(1);
        }
        private void SetPostType()
        {
             // Selects the mGlPost entry whose key equals PostType and sets the pay method from
             // its kind: third field 0 selects Account, anything else selects Cash. With PostType
             // 0, the first entry whose kind equals TransType is selected and its key taken, e.g.
             // TransType 1 and entries of kinds 0, 1, 1 select the second.
             short i, i1 = mGlPost.ListCount();
            string[] arr;
            for (i = 0; i < i1; i++)
            {
                arr = mGlPost.get_ListText(i).Split(';');
                if (Convert.ToInt32(arr[1]) == PostType)
                {
                    if (Convert.ToInt32(arr[2])==0)
                    {
                        mPayMeth.SelectedIndex = 4;
                    }
                    else
                    {
                        mPayMeth.SelectedIndex = 0;
                    }
                    // A changed pay method runs SetPostType afresh with PostType 0: the key found stays.
                    PostType = Convert.ToInt32(arr[1]);
                    mGlPost.ListIndex = i;
                    return;
                }
                if(PostType==0)
                {
                    if(Convert.ToInt32(arr[2])==TransType)
                    {
                        mGlPost.ListIndex = i;
                        PostType = Convert.ToInt32(arr[1]);
                        return;
                    }
                }
            }
            // A key the list does not hold (e.g. a purchase type) gives way to the type shown.
            if (mGlPost.ListIndex >= 0)
                PostType = Convert.ToInt32(mGlPost.get_ListText(mGlPost.ListIndex).Split(';')[1]);
        }
        private void Calc()
        {
            int i, i1;
            double Qty, Pri, Tot;
            double SubTot = 0, Disc = 0, Dep = 0,BackOrd=0,StQty=0;
            // Ignored while LoadFlg is 1, so loaded totals stay as stored. Cost restarts at 0 and
            // is rebuilt from every stock row.
            if (LoadFlg == 1) return;
            Cost = 0;
            //First the service resources
            i1 = sGrid1.ItemCount();
            // A service line total is quantity times price, e.g. 2 × 45 = 90.
            for (i = 0; i < i1; i++)
            {
                Qty = sGrid1.get_CellValue(i, 2);
                Pri = sGrid1.get_CellValue(i, 3);
                sGrid1.set_CellValue(i, 4, Pri * Qty);
                SubTot += Pri * Qty;
            }
            //Now the stock items
            i1 = mGrid1.ItemCount();
            for (i = 0; i < i1; i++)
            {
                Qty = mGrid1.get_CellValue(i, 4);
                double S1Qty = mGrid1.get_CellValue(i, 11);
                // A quantity above the stock on hand is cut to the stock on hand and the rest is
                // written as back order, e.g. 5 wanted with 3 on hand gives quantity 3 and back
                // order 2; the back order column is overwritten, not added to.
                if (S1Qty < Qty)
                {
                    mGrid1.set_CellValue(i, 4, S1Qty);
                    mGrid1.set_CellValue(i, 5, Qty - S1Qty);
                    Qty = S1Qty;
                }
                // Back orders are summed over every row, including rows that were not cut.
                BackOrd +=mGrid1.get_CellValue(i, 5);
                Pri = mGrid1.get_CellValue(i, 6);
                Tot = Qty * Pri;
                mGrid1.set_CellValue(i, 7, Tot);
                SubTot += Tot;
                StQty = mGrid1.get_CellValue(i, 10);
                // Column 10 holds the unit cost from the stock item; the cost adds unit cost
                // times quantity. Example: unit cost 4 times quantity 3 adds 12.
                Cost += StQty * Qty;
            }
            mBackOrd.Text = BackOrd.ToString("#0.00");
            // Without SellIncVat this shows the subtotal before discount; the branches below
            // replace it with the discounted net figure only when prices include VAT.
            mSubTot.Text = SubTot.ToString("#0.00");
            // An empty discount counts as 0 and is rewritten as 0.00.
            if (mDisc.Text != "") Disc = Convert.ToDouble(mDisc.Text);
            else Disc = 0;
            mDisc.Text = Disc.ToString("#0.00");
            SubTot = SubTot - Disc;
            int VatInd = mVatInd.SelectedIndex;
            // From here on, Disc holds the VAT. With SellIncVat 1, prices include VAT, so the rate
            // is divided out of the discounted subtotal first: at 15%, 115 becomes 100 with VAT
            // 15. Otherwise 100 gets VAT 15 on top.
            if (VatInd == 0)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    SubTot = SubTot / (1 + GeneralLedger.GlCommon.GLP.VatRate1 / 100);
                    mSubTot.Text = SubTot.ToString("#0.00");
                }
                Disc = GeneralLedger.GlCommon.GLP.VatRate1 * SubTot / 100;
            }
            if (VatInd == 1)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    SubTot = SubTot / (1 + GeneralLedger.GlCommon.GLP.VatRate2 / 100);
                    mSubTot.Text = SubTot.ToString("#0.00");
                }
                Disc = GeneralLedger.GlCommon.GLP.VatRate2 * SubTot / 100;
            }
            if (VatInd == 2)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    SubTot = SubTot / (1 + GeneralLedger.GlCommon.GLP.VatRate3 / 100);
                    mSubTot.Text = SubTot.ToString("#0.00");
                }
                Disc = GeneralLedger.GlCommon.GLP.VatRate3 * SubTot / 100;
            }
            if (VatInd == 3)
            {
                if (Common.GLD.SellIncVat == 1)
                {
                    SubTot = SubTot / (1 + GeneralLedger.GlCommon.GLP.VatRate4 / 100);
                    mSubTot.Text = SubTot.ToString("#0.00");
                }
                Disc = GeneralLedger.GlCommon.GLP.VatRate4 * SubTot / 100;
            }
            mVat.Text = Disc.ToString("#0.00");
            // The shown figure is net plus VAT, e.g. 100 + 15 = 115.
            SubTot1.Text = (SubTot + Disc).ToString("#0.00");
            // An empty deposit counts as 0; the total is net plus VAT minus deposit, e.g. 115 - 20
            // = 95.
            if (mDep.Text != "") Dep = Convert.ToDouble(mDep.Text);
            else Dep = 0;
            mDep.Text = Dep.ToString("#0.00");
            SubTot = SubTot + Disc - Dep;
            mTot.Text = SubTot.ToString("#0.00");
        }
        /// <summary>
        /// Combo deals (Calc 0). Quantities of up to five stock keys are summed. For every complete
        /// set, one discount row is added whose price is the negative of (the set's item prices
        /// - SellPrc). Example: 20 + 20 + 20 with a deal price of 50 adds a row priced -10.
        /// </summary>
        private double CheckSpecials0()
        {
            int i, i1, i2;
            double TotQty1 = 0, TotQty2 = 0, TotQty3 = 0, TotQty4 = 0, TotQty5 = 0, Price1 = 0, Price2 = 0, Price3 = 0, Price4 = 0, Price5 = 0, TotPri;
            int jj;
            foreach (SpcStock SC in StockCommon.SSP)
            {
                if (SC.Calc == 0)
                {
                    // Counts and prices restart for each deal.
                    TotQty1 = TotQty2 = TotQty3 = TotQty4 = TotQty5 = 0;
                    Price1 = Price2 = Price3 = Price4 = Price5 = 0;
                    i1 = mGrid1.ItemCount();
                    for (i = 0; i < i1; i++)
                    {
                        // Column 8 holds the stock key; quantities of matching rows add up, and
                        // each Price keeps the unit price of the last matching row.
                        jj = Convert.ToInt32(mGrid1.get_CellValue(i, 8));
                        if (jj == SC.StKey1)
                        {
                            TotQty1 += mGrid1.get_CellValue(i, 4);
                            Price1 = mGrid1.get_CellValue(i, 6);
                        }
                        if (jj == SC.StKey2)
                        {
                            TotQty2 += mGrid1.get_CellValue(i, 4);
                            Price2 = mGrid1.get_CellValue(i, 6);
                        }
                        if (jj == SC.StKey3)
                        {
                            TotQty3 += mGrid1.get_CellValue(i, 4);
                            Price3 = mGrid1.get_CellValue(i, 6);
                        }
                        if (jj == SC.StKey4)
                        {
                            TotQty4 += mGrid1.get_CellValue(i, 4);
                            Price4 = mGrid1.get_CellValue(i, 6);
                        }
                        if (jj == SC.StKey5)
                        {
                            TotQty5 += mGrid1.get_CellValue(i, 4);
                            Price5 = mGrid1.get_CellValue(i, 6);
                        }
                    }
                    // SC.Qty says how many of the five keys form the deal. Each loop pass takes
                    // one unit of each key, so with whole counts the number of rows added is the
                    // smallest count, e.g. counts 3 and 2 in a two-item deal add 2 rows.
                    if (SC.Qty == 5 && TotQty1 > 0 && TotQty2 > 0 && TotQty3 > 0 && TotQty4 > 0 && TotQty5 > 0)
                    {
                        while (TotQty1 > 0 && TotQty2 > 0 && TotQty3 > 0 && TotQty4 > 0 && TotQty5 > 0)
                        {
                            TotQty1--;
                            TotQty2--;
                            TotQty3--;
                            TotQty4--;
                            TotQty5--;
                            string key = mGrid1.get_CellText(i, 0);
                            i2 = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(i2, 1, "Combo Deal");
                            mGrid1.set_CellText(i2, 2, "Special Discount");
                            TotPri = Price1 + Price2 + Price3 + Price4 + Price5;
                            // Quantity 1 with an on-hand value of 1 keeps Calc from moving the
                            // discount row into back order.
                            mGrid1.set_CellValue(i2, 4, 1);
                            mGrid1.set_CellValue(i2, 11, 1);
                            mGrid1.set_CellValue(i2, 6, 0 - (TotPri - SC.SellPrc));
                        }
                    }
                    else if (SC.Qty == 4 && TotQty1 > 0 && TotQty2 > 0 && TotQty3 > 0 && TotQty4 > 0)
                    {
                        while (TotQty1 > 0 && TotQty2 > 0 && TotQty3 > 0 && TotQty4 > 0)
                        {
                            TotQty1--;
                            TotQty2--;
                            TotQty3--;
                            TotQty4--;
                            string key = mGrid1.get_CellText(i, 0);
                            i2 = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(i2, 1, "Combo Deal");
                            mGrid1.set_CellText(i2, 2, "Special Discount");
                            TotPri = Price1 + Price2 + Price3 + Price4;
                            mGrid1.set_CellValue(i2, 4, 1);
                            mGrid1.set_CellValue(i2, 11, 1);
                            mGrid1.set_CellValue(i2, 6, 0 - (TotPri - SC.SellPrc));
                        }
                    }
                    else if (SC.Qty == 3 && TotQty1 > 0 && TotQty2 > 0 && TotQty3 > 0)
                    {
                        while (TotQty1 > 0 && TotQty2 > 0 && TotQty3 > 0)
                        {
                            TotQty1--;
                            TotQty2--;
                            TotQty3--;
                            string key = mGrid1.get_CellText(i, 0);
                            i2 = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(i2, 1, "Combo Deal");
                            mGrid1.set_CellText(i2, 2, "Special Discount");
                            TotPri = Price1 + Price2 + Price3;
                            mGrid1.set_CellValue(i2, 4, 1);
                            mGrid1.set_CellValue(i2, 11, 1);
                            mGrid1.set_CellValue(i2, 6, 0 - (TotPri - SC.SellPrc));
                        }
                    }
                    else if (SC.Qty == 2 && TotQty1 > 0 && TotQty2 > 0)
                    {
                        while (TotQty1 > 0 && TotQty2 > 0)
                        {
                            TotQty1--;
                            TotQty2--;
                            string key = mGrid1.get_CellText(i, 0);
                            i2 = mGrid1.AddItem("  ");
                            mGrid1.set_CellText(i2, 1, "Combo Deal");
                            mGrid1.set_CellText(i2, 2, "Special Discount");
                            TotPri = Price1 + Price2;
                            mGrid1.set_CellValue(i2, 4, 1);
                            mGrid1.set_CellValue(i2, 11, 1);
                            mGrid1.set_CellValue(i2, 6, 0 - (TotPri - SC.SellPrc));
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Line specials (Calc 1). One discount row is added for each matching line, priced at
        /// -(unit price times quantity - SellPrc times quantity). Example: price 30, quantity 2 and
        /// SellPrc 10 give -(60 - 20) = -40.
        /// </summary>
        private double CheckSpecials1()
        {
            int i, i1, i2, Qty;
            double Price1, TotPri;
            string key;
            foreach (SpcStock SC in StockCommon.SSP)
            {
                if (SC.Calc == 1)
                {
                    // The row count is taken before rows are added, so this special does not scan
                    // its own discount rows, though later specials see them.
                    i1 = mGrid1.ItemCount();
                    for (i = 0; i < i1; i++)
                    {
                        if ((int)mGrid1.get_CellValue(i, 8) == SC.StKey1)
                        {
                            double Qty1 = mGrid1.get_CellValue(i, 4);
                            key = mGrid1.get_CellText(i, 0);
                            i2 = mGrid1.AddItem(key);
                            mGrid1.set_CellText(i2, 1, mGrid1.get_CellText(i, 1));
                            mGrid1.set_CellText(i2, 2, "Special Discount");
                            // The quantity is cut to a whole number, e.g. 2.5 counts as 2.
                            Qty = (int)Qty1;
                            TotPri = SC.SellPrc * Qty;
                            Price1 = mGrid1.get_CellValue(i, 6) * Qty - TotPri;
                            // As with the combo rows, quantity 1 with an on-hand value of 1 keeps
                            // Calc from back ordering the row.
                            mGrid1.set_CellValue(i2, 4, 1);
                            mGrid1.set_CellValue(i2, 11, 1);
                            mGrid1.set_CellValue(i2, 6, 0 - Price1);
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Bulk specials (Calc 2). When the combined quantity reaches SC.Qty, one discount row is
        /// added, copied from the first matching row, its quantity the number of complete sets.
        /// Example: one row with quantity 4 and price 10, SC.Qty 2 and SellPrc 15 gives
        /// 40 / 4 × 2 = 20, then 20 - 15 = 5, so the row is quantity 2 priced -5.
        /// </summary>
        private double CheckSpecials2()
        {
            int i, i1;
            int i2 = 0;
            int ii, TotQty = 0;
            double TotQty1 = 0, Price1 = 0;
            string key;
            foreach (SpcStock SC in StockCommon.SSP)
            {
                if (SC.Calc == 2)
                {
                    i1 = mGrid1.ItemCount();
                    // Reset for each special; i2 marks a matching row whose code and name the
                    // discount row copies.
                    i2 = 0;
                    TotQty1 = 0;
                    Price1 = 0;
                    for (i = 0; i < i1; i++)
                    {
                        if ((int)mGrid1.get_CellValue(i, 8) == SC.StKey1)
                        {
                            if (i2 == 0) i2 = i;
                            TotQty1 += mGrid1.get_CellValue(i, 4);
                            // Price1 sums quantity times price over the matching rows, which is
                            // the value of all matched units.
                            Price1 += mGrid1.get_CellValue(i, 4) * mGrid1.get_CellValue(i, 6);
                        }
                    }
                    if (TotQty1 >= SC.Qty)
                    {
                        key = mGrid1.get_CellText(i2, 0);
                        ii = mGrid1.AddItem(key);
                        mGrid1.set_CellText(ii, 1, mGrid1.get_CellText(i2, 1));
                        mGrid1.set_CellText(ii, 2, "Special Discount");
                        // The number of complete sets is rounded down, e.g. 5 units with SC.Qty 2
                        // give 2.
                        TotQty = (int)(TotQty1 / SC.Qty);
                        // The average unit value times the set size gives the normal price of one
                        // set.
                        Price1 = Price1 / TotQty1 * SC.Qty;
                        Price1 -= SC.SellPrc;
                        TotQty1 -= TotQty * SC.Qty;
                        mGrid1.set_CellValue(ii, 4, TotQty);
                        // Column 11 equals the quantity, so Calc keeps the whole quantity as sold.
                        mGrid1.set_CellValue(ii, 11, TotQty);
                        mGrid1.set_CellValue(ii, 6, 0 - Price1);
                    }
                }
            }
            return 0;
        }
        //Common Functions
        private void SetClient()
        {
            // Selects the entry whose third field equals ClientKey and leaves the selection
            // unchanged when none matches; each grid then gets a row appended.
            short i, i1 = mCList.ListCount();
            string[] arr;
            for (i = 0; i < i1; i++)
            {
                arr = mCList.get_ListText(i).Split(';');
                if (Convert.ToInt32(arr[2]) == ClientKey)
                {
                    mCList.ListIndex = i;
                    break;
                }
            }
            mGrid1.Append();
            sGrid1.Append();
        }
        private void SetSales()
        {
            // Selects the entry whose second field equals SalesKey and leaves the selection
            // unchanged when none matches.
            short i, i1 = mSalesPer.ListCount();
            string[] arr;
            for (i = 0; i < i1; i++)
            {
                arr = mSalesPer.get_ListText(i).Split(';');
                if (Convert.ToInt32(arr[1]) == SalesKey)
                {
                    mSalesPer.ListIndex = i;
                    break;
                }
            }
        }
        private void SetCmpRgnBrn()
        {
            // A position in each shared list is also the combo index, because these lists are the
            // combos' data sources; when keys repeat, the last match wins.
            int i = 0;
            foreach (Companys C in Common.CMP)
            {
                if (C.CurCmpKey == CmpKey)
                {
                    mCmp.SelectedIndex = i;
                }
                i++;
            }
            i = 0;
            foreach (Regions RG in Common.RGN)
            {
                if (RG.Key == RgnKey)
                {
                    mRgn.SelectedIndex = i;
                }
                i++;
            }
            i = 0;
            foreach (Branchs BN in Common.BRN)
            {
                if (BN.Key == BrnKey)
                {
                    mBrn.SelectedIndex = i;
                }
                i++;
            }
        }
        private int InsertPayment(double amt, DateTime date,int repkey, int paymethod, double amt2, int paymethod2, double cost, int ClientKey, int invkey)
        {
            // Inserts one salespayment row marked paid up with posting type 118: invkey is
            // recorded as the sales key, repkey as the rep key, amt as the total and the cash
            // given, amt2 and paymethod2 as a second method, and ClType as the transaction. A
            // failed insert stops before any posting.
            int CurKey = 0;
            int FY;
            string mydate;
            double cash = amt;
            mydate = MyTime.GetStringFullDateCurTime(date);
            CurKey = DbApi.WriteToDBIns("INSERT INTO salespayment (SalesPayment_Date,SalesPayment_ClientKey, " +
            "SalesPayment_Total,SalesPayment_SalesKey,SalesPayment_RepKey,SalesPayment_Month,SalesPayment_Year," +
            "SalesPayment_ShortCode,SalesPayment_PaidUpFlg,SalesPayment_PayMethod,SalesPayment_CashAmtGiven1," +
            "SalesPayment_PayMethod1,SalesPayment_CashAmtGiven,SalesPayment_CmpKey,SalesPayment_Transaction,SalesPayment_PostType) " +
            "VALUES ('" + mydate + "'," + ClientKey.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + "," + invkey.ToString() + "," +
            repkey.ToString() + "," +
            GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," + GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() + ",'PM',1," +
            paymethod.ToString() + "," + amt2.ToString(CultureInfo.InvariantCulture) +
            "," + paymethod2.ToString() + "," + cash.ToString(CultureInfo.InvariantCulture) + "," + Common.PRG.CurCmpKey.ToString() + "," + ClType.ToString() + ",118)", "salespayment");
            if (CurKey == 0) return 0;
            //Payment Gl Transaction
            DateTime dt = new DateTime(GeneralLedger.GlCommon.GLP.CurAccountYear, GeneralLedger.GlCommon.GLP.CurAccountMonth, 1);
            FY = MyTime.GetInvAgeDate(date, dt);
            // Both postings use the form's totals and the invoice number as reference, not amt.
            GeneralLedger.GlCommon.CreditGlTransaction(118, CurKey, Common.PRG.GlobalDate, mInvNo.Text,
            Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text),
            Convert.ToDouble(mDisc.Text), Cost, Convert.ToDouble(mDep.Text),
            GeneralLedger.GlCommon.GLP.CurAccountMonth, GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey,
            FY, ClientKey,1,0, 2, 0, 9);            
            //CB Transaction           
            GeneralLedger.GlCommon.CreditCbTransaction(118, CurKey, Common.PRG.GlobalDate, mInvNo.Text,
            Convert.ToDouble(mTot.Text), Convert.ToDouble(mSubTot.Text), Convert.ToDouble(mVat.Text), Convert.ToDouble(mDisc.Text),
            Cost, 0, GeneralLedger.GlCommon.GLP.CurAccountMonth, GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, FY,
            ClientKey,0,2,0,9);            
            return 0;
        }
    }
}
