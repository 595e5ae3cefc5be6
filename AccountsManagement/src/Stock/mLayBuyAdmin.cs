/*
 * Runs the layby screen. The user picks a client, sees that client's open laybys, adds a stock
 * item as a new layby, and records payments or credits against the selected one. Choosing a
 * client, from the list or the Client button, goes through SetClient to LoadLayby, which fills
 * mItems from the laybuy table. Clicking a row copies its hidden cells into the form's fields, and
 * LoadPayments rebuilds mGrid1 with a running balance. Payments and credits write to
 * laybuypayments, update Laybuy_Total, call CreditGlTransaction and CreditCbTransaction, and
 * append a row to mGrid1. A payment that brings the balance to zero closes the layby and raises an
 * invoice.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using AccountsManagement.GeneralLedger;
using AccountsManagement.Debtors;
using AccountsManagement.Creditors;
using AccountsManagement.Stock;

namespace AccountsManagement.Stock
{
    public partial class mLayBuyAdmin : Form
    {
        /// <summary>
        /// Key of the chosen client; 0 means none, and bAddItem_Click refuses to run while it is 0.
        /// </summary>
        int ClientKey;
        /// <summary>
        /// Company, region and branch keys are kept in step with their combos by the
        /// SelectedIndexChanged handlers, including while the constructor binds them.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Laybuy_UKey of the current layby, from a row click or a fresh insert; 0 means no item is
        /// selected, which blocks print, export, payment and credit.
        /// </summary>
        int CurRec;
        /// <summary>
        /// GL posting type key from mGlPost; it is stored on each new layby and passed to
        /// InsertInvoice when a layby is paid off.
        /// </summary>
        int PostType;
        /// <summary>
        /// Client type that LoadClients filters on: 3 for PAWN or GOLD programs, otherwise 0.
        /// </summary>
        int ClType;
        /// <summary>
        /// While 1, the combo handlers record their keys but skip LoadClients, so binding the
        /// combos in the constructor does not reload the client list repeatedly.
        /// </summary>
        int LoadFlg;

        decimal OutstandAmt = 0;
        /// <summary>
        /// Running outstanding balance of the selected layby; LoadPayments recomputes it, and
        /// payments subtract from it while credits add to it.
        /// </summary>
        decimal TotalAmt = 0;
        /// <summary>
        /// Sell price incl. VAT of the selected layby, read from hidden column 7 of mItems.
        /// </summary>
        decimal ItemPrice = 0;
        /// <summary>
        /// Markup for the selected layby from GetLayByMarkup, or 0 when markup is off; LoadPayments
        /// adds it to ItemPrice to get the starting balance.
        /// </summary>
        decimal Surcharge = 0;
        DateTime lbdate;

        double Cost;
        /// <summary>
        /// StCode is set only by mItems_CellClick; payment and credit treat null or empty as no
        /// item selected.
        /// </summary>
        string StCode, ClientName;

        public mLayBuyAdmin()
        {
            InitializeComponent();

            // Column setup for the client list and both grids runs right after the designer has
            // created the controls.
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mItems);
            SyteNix.SetGridCol(mGrid1);
            LoadFlg = 1;
            // *****************
            // check permissions
            // *****************

            if (AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;
            // Region and branch labels take their captions from the GL settings when those are not
            // empty.
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;
            // PrgUsage 0 hides region and branch, 1 hides branch, 2 hides region. On a branch
            // install, the one that stays visible is also disabled, so the user cannot switch away
            // from their own region or branch.
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;

                }
            }
            else
            {
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            ClType = 0;
            // Pawn and gold programs list type 3 clients; all others list type 0.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
                ClType = 3;

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // Setting DataSource and SelectedIndex fires mCmp_SelectedIndexChanged, which sets
            // CmpKey; LoadFlg is still 1, so no client load happens yet.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // Region is selected only when a current region prefix exists; if FindString finds
            // nothing, the index is left at -1.
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // Unlike region, a branch prefix that is not found falls back to the first branch,
                // so BrnKey is always set when a prefix exists.
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }
            CurRec = 0;
            OutstandAmt = 0;
            ItemPrice = 0;
            Surcharge = 0;
            TotalAmt = 0;
            // Clearing LoadFlg last lets later combo changes reload the client list.
            LoadFlg = 0;
        }

        /// <summary>
        /// Escapes a string for use inside a quoted MySQL literal; null passes through and
        /// concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Rebuilds the client drop-down and clears both grids. Every row keeps the client key in
        /// its third field, which mCList_SelectEvent and SetClient split out. The filter uses
        /// CmpKey only, so a region or branch change reloads the same set of clients.
        /// </summary>
        private void LoadClients()
        {
            mCList.ClearList();
            mItems.ClearItems();
            mGrid1.ClearItems();

            string rListString;
            // A blank first row with key 0 gives the user an empty choice.
            rListString = "  " + ";" + "  " + ";" + "0";
            mCList.AddItem(rListString);

            foreach (var fs in Common.CLN)
            {
                if (fs.Type == ClType)
                {
                    if (fs.CmpKey == CmpKey)
                    {
                        // Only clients with status 0 or 1 are listed.
                        if (fs.Status == 0 || fs.Status == 1)
                        {
                            // The first two fields follow CListFormat. A format outside 0 to 3
                            // adds no clients, leaving just the blank row.
                            if (Common.GLD.CListFormat == 0)   //accno clname id
                            {
                                rListString = fs.AccountNo + ";" + fs.Name + ";" + fs.Key.ToString();
                                mCList.AddItem(rListString);
                            }
                            else if (Common.GLD.CListFormat == 1)   //clname accno id
                            {
                                rListString = fs.Name + ";" + fs.AccountNo + ";" + fs.Key.ToString();
                                mCList.AddItem(rListString);
                            }
                            else if (Common.GLD.CListFormat == 2)
                            {
                                rListString = fs.Name + ";" + fs.IDNumber + ";" + fs.Key.ToString();
                                mCList.AddItem(rListString);
                            }
                            else if (Common.GLD.CListFormat == 3)
                            {
                                rListString = fs.IDNumber + ";" + fs.Name + ";" + fs.Key.ToString();
                                mCList.AddItem(rListString);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the three columns to match CListFormat, with the name column 350 wide, the
        /// account or ID column 100 wide and the key column 10 wide, then fills the list. The first
        /// fill therefore happens on first draw, not in the constructor.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();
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
            LoadClients();
        }

        /// <summary>
        /// Reads the key from the third field and builds ClientName with the name first. For
        /// example, the format 0 row "A100;Smith;42" gives ClientKey 42 and ClientName "Smith
        /// A100". Picking the blank row gives ClientKey 0.
        /// </summary>
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            var lItem = mCList.ListIndex;
            var s = mCList.get_ListText(lItem).Split(';');
            ClientKey = Convert.ToInt32(s[2]);
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
                ClientName = s[1] + " " + s[0];
            else
                ClientName = s[0] + " " + s[1];
            SetClient();
        }

        /// <summary>
        /// The key is stored even while loading; only the reload depends on LoadFlg.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            if (null != combo.SelectedValue)
            {
                String strValue = combo.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(strValue);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            if (null != combo.SelectedValue)
            {
                String strValue = combo.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(strValue);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            if (null != combo.SelectedValue)
            {
                String strValue = combo.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(strValue);
            }
            if (LoadFlg == 1)
                return;
            LoadClients();

        }

        /// <summary>
        /// ClientKey is read from the SelClient form after OpenFormCenter returns, then SetClient
        /// selects it in the list and loads its laybys.
        /// </summary>
        private void bClient_Click(object sender, EventArgs e)
        {
            AccountsManagement.Client.SelClient frm = new AccountsManagement.Client.SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(frm);
            ClientKey = frm.ClientKey;
            SetClient();
        }

        /// <summary>
        /// Finds the list row whose third field equals ClientKey, selects it, and shows that
        /// client's AlertNote, stopping at the first match. A key of 0 matches the blank first row.
        /// The payments grid is always cleared and the layby list reloaded, found or not.
        /// </summary>
        private void SetClient()
        {
            for (short cnt = 0; cnt < mCList.ListCount(); cnt++)
            {
                string mind = mCList.get_ListText(cnt).Split(';')[2];
                if (Convert.ToInt32(mind) == ClientKey)
                {
                    mCList.ListIndex = cnt;
                    AccountsManagement.Client.AlertNote tForm = new AccountsManagement.Client.AlertNote(ClientKey);
                    DispResolution.OpenFormCenter(tForm);
                    break;
                }
            }
            mGrid1.ClearItems();
            LoadLayby();
        }

        private void bAddItem_Click(object sender, EventArgs e)
        {
            // CurRec is reset first, so an early return leaves no item selected.
            CurRec = 0;

            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client first.", "", 0);
                return;
            }

            var nowD = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            mSelStock mSelSt = new mSelStock(CmpKey, BrnKey, RgnKey, 1);
            DispResolution.OpenFormCenter(mSelSt);
            // An empty StockCode means the stock picker was closed without a choice.
            if (mSelSt.StockCode == "")
                return;

            // LoadStockItem fills StockCommon.STC, which every following line reads.
            StockCommon.LoadStockItem(mSelSt.StockCode, CmpKey, RgnKey, BrnKey);
            decimal vrat,ritem;
            // VAT is added to the retail price and rounded to cents. For example, RetailPrice 100
            // and VatRate1 15 give vrat 15.00 and ritem 115.00.
            vrat = Math.Round(Convert.ToDecimal(AccountsManagement.GeneralLedger.GlCommon.GLP.VatRate1 * StockCommon.STC.RetailPrice) / 100, 2);
            ritem = Convert.ToDecimal(StockCommon.STC.RetailPrice) + vrat;

            int igrd;
            // The layby number comes from the number sequence for the program's current company
            // key and BrnKey.
            var laybuy = DbApi.GetNextNumberMysql("LayBy", 1, 0, Common.PRG.CurCmpKey, BrnKey);

            string strSql;

            // The new layby opens with status 0 and with ritem as both Laybuy_Total and
            // Laybuy_Sell. The markup rate, markup flag and periods are copied from the current
            // settings, and numbers use the invariant culture so the decimal separator is always a
            // dot.
            strSql = "INSERT INTO laybuy (LayBuy_Number,Laybuy_ClientKey,Laybuy_Date,Laybuy_Total,Laybuy_Status,Laybuy_MarkupAmount,Laybuy_UseMarkup,Laybuy_Periods,Laybuy_CmpKey,Laybuy_RgnKey,Laybuy_BrnKey,Laybuy_Code,Laybuy_Desc1,Laybuy_Desc2,Laybuy_Desc3,Laybuy_StockKey,Laybuy_Cost,Laybuy_Sell,Laybuy_Month,Laybuy_Year,Laybuy_PostType) " +
                "VALUES ('" + laybuy.ToString() + "'," + ClientKey.ToString() + ",'" + nowD + "'," + ritem.ToString(CultureInfo.InvariantCulture) + ",0," +
                Common.GLD.LayByMarkup.ToString(CultureInfo.InvariantCulture) + "," + Common.GLD.UseLayByMarkup.ToString() + "," + Common.GLD.LayByPeriods.ToString() + "," +
                CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ",'" + SqlText(StockCommon.STC.Code) + "','" +
                SqlText(StockCommon.STC.Name) + "','" + SqlText(StockCommon.STC.UserDesc1) + "','" + SqlText(StockCommon.STC.UserDesc2) + "'," + StockCommon.STC.Key.ToString() + "," +
                StockCommon.STC.CostPrice.ToString(CultureInfo.InvariantCulture) + "," + ritem.ToString(CultureInfo.InvariantCulture) + "," + AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth.ToString() + "," + AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear.ToString() +
                "," + PostType.ToString() + ")";

            // WriteToDBIns returns the new row key; 0 is treated as failure, and no grid row is
            // added.
            CurRec = DbApi.WriteToDBIns(strSql, "laybuy");
            if (CurRec == 0)
                return;

            // Columns match LoadLayby: 0 number, 1 date, 2 code, 3 description, 4 outstanding, 5
            // stock key, 6 record key, 7 sell, 8 cost.
            igrd = mItems.AddItem(Convert.ToString(laybuy));
            mItems.set_CellDate(igrd, 1, Common.PRG.GlobalDate);
            mItems.set_CellText(igrd, 2, StockCommon.STC.Code);
            mItems.set_CellText(igrd, 3, StockCommon.STC.Name);
            mItems.set_CellValue(igrd, 4, (double)ritem);
            mItems.set_CellValue(igrd, 5, StockCommon.STC.Key);
            mItems.set_CellValue(igrd, 6, CurRec);
            // Only TotalAmt is set here. StCode and ItemPrice are cleared and stay unset until a row is
            // clicked, so payment and credit stay blocked for a new item until it is selected.
            TotalAmt = ritem;
            StCode = null;
            ItemPrice = 0;
            mItems.set_CellValue(igrd, 7, (double)ritem);

            mItems.set_CellValue(igrd, 8, StockCommon.STC.CostPrice);

        }

        /// <summary>
        /// Export needs only CurRec, and takes its data from the highlighted mItems row and the
        /// current mGrid1 contents.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            if (CurRec == 0)
            {
                Common.mMessageBox("Please select a item first.", "", 0);
                return;
            }
            LoadPrnGrid();
            string printname = "Laybuy";
            Common.ExportGrid(PrintGrid1, printname);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            if (CurRec == 0)
            {
                Common.mMessageBox("Please select a item first.", "", 0);
                return;
            }
            LoadPrnGrid();
            string printname = "Laybuy for " + ClientName;
            Common.PrintGrid(PrintGrid1, printname);
        }

        /// <summary>
        /// Builds the print grid from the highlighted mItems row and every mGrid1 row. The header
        /// row carries number, code, description, date and sell price. Each transaction row puts a
        /// payment amount in column 4 or a credit amount in column 5, chosen by the flag in mGrid1
        /// column 5, with the running balance in column 6.
        /// </summary>
        private void LoadPrnGrid()
        {
            PrintGrid1.ClearItems();
            string str;
            int ind = mItems.Selected;

            str = mItems.get_CellText(ind, 0); //inventory no
            int irow = PrintGrid1.AddItem(str);
            str = mItems.get_CellText(ind, 2); //code
            PrintGrid1.set_CellText(irow, 1, str);
            str = mItems.get_CellText(ind, 3); //description
            PrintGrid1.set_CellText(irow, 2, str);
            int t;
            DateTime mdate;
            mdate = mItems.get_CellDate(ind, 1);
            PrintGrid1.set_CellDate(irow, 3, mdate);
            double mm;
            mm = mItems.get_CellValue(ind, 7);
            PrintGrid1.set_CellValue(irow, 6, mm);

            t = mGrid1.ItemCount();
            // ind is reused here as the mGrid1 row counter once the selected row has been read.
            for (ind = 0; ind < t; ind++)
            {
                irow = PrintGrid1.AddItem(" ");
                mdate = mGrid1.get_CellDate(ind, 1);
                PrintGrid1.set_CellDate(irow, 3, mdate);
                double outstand = mGrid1.get_CellValue(ind, 4);
                if (Convert.ToInt32(mGrid1.get_CellValue(ind, 5)) == 0)
                {
                    mm = mGrid1.get_CellValue(ind, 2);
                    PrintGrid1.set_CellValue(irow, 4, mm);
                }
                else
                {
                    mm = mGrid1.get_CellValue(ind, 3);
                    PrintGrid1.set_CellValue(irow, 5, mm);
                }
                PrintGrid1.set_CellValue(irow, 6, outstand);
            }
        }

        /// <summary>
        /// The outstanding heading names the surcharge, using LayByTxt when it is not empty, only
        /// when layby markup is on.
        /// </summary>
        private void PrintGrid1_FirstDraw(object sender, EventArgs e)
        {
            if (Common.GLD.UseLayByMarkup == 1)
            {
                if (Common.GLD.LayByTxt != "")
                    PrintGrid1.set_ColumnText(7, "Outstanding Inc. " + Common.GLD.LayByTxt);
                else
                    PrintGrid1.set_ColumnText(7, "Outstanding Inc. Surcharge");
            }
            else
                PrintGrid1.set_ColumnText(7, "Outstanding");
        }

        /// <summary>
        /// Prints a statement for the layby number in the highlighted row; unlike print and export,
        /// it does not check CurRec.
        /// </summary>
        private void bPrnStat_Click(object sender, EventArgs e)
        {
            int ind = mItems.Selected;
            string strnr = mItems.get_CellText(ind, 0);
            PosPrinter.Print(9, strnr, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Adds a credit to the selected layby, raising its outstanding balance.
        /// </summary>
        private void bAddCredit_Click(object sender, EventArgs e)
        {
            int igrd;
            if (CurRec == 0 || StCode == null || StCode == "")
            {
                Common.mMessageBox("Please select a item first.", "", 0);
                return;
            }
            // A credit is allowed only once the balance is below the sell price. For example,
            // ItemPrice 115 with Surcharge 5 and payments of 10 gives TotalAmt 110, so a credit is
            // allowed; payments of only 3 give 117, so it is refused.
            if (TotalAmt >= ItemPrice)
            {
                Common.mMessageBox("You cannot do a credit because no payments have been made.", "", 0);
                return;
            }

            var nowD = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            GetValueForm mForm = new GetValueForm("Enter the amount to Credit.", 0);
            DispResolution.OpenFormCenter(mForm);
            // A zero or negative amount, or a dismissed dialog returning 0, records nothing.
            if (mForm.Valueamt > 0)
            {
                TotalAmt = TotalAmt + Convert.ToDecimal(mForm.Valueamt);
                // DebCrd 1 marks a credit; LoadPayments and LoadPrnGrid use it to add the amount
                // rather than subtract it.
                string strsql = "INSERT INTO laybuypayments (LaybuyPayments_Date,LaybuyPayments_LaybuyKey,LaybuyPayments_DebCrd,LaybuyPayments_Amount,LaybuyPayments_PayMethod,LaybuyPayments_SalesKey) " +
                    "VALUES ('" + nowD + "'," + CurRec.ToString() + ",1," + mForm.Valueamt.ToString(CultureInfo.InvariantCulture) + "," + mForm.Method.ToString() + ",111)";
                if (DbApi.WriteToDBUp(strsql) == -1) { return; }
                if (DbApi.WriteToDBUp("UPDATE laybuy SET Laybuy_Total = " + TotalAmt.ToString(CultureInfo.InvariantCulture) + " WHERE Laybuy_UKey=" + CurRec.ToString()) == -1) { return; }
                // The argument after ClientKey is 1 here and 0 in bAddPay_Click, mirroring the
                // DebCrd value written to laybuypayments; the transaction code is 13 here and 14
                // for payments.
                GlCommon.CreditGlTransaction(13, CurRec,Common.PRG.GlobalDate, "", 0, 0, 0, 0, 0, (double)mForm.Valueamt, AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth,
                    AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 2, 4, 0, 10);
                GlCommon.CreditCbTransaction(13, CurRec, Common.PRG.GlobalDate, "", 0, 0, 0, 0, 0, (double)mForm.Valueamt, AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth, AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey,
                    BrnKey, 0, ClientKey, 2, 4, 0, 10);

                igrd = mGrid1.AddItem("Credit");
                mGrid1.set_CellDate(igrd, 1, Common.PRG.GlobalDate);
                mGrid1.set_CellValue(igrd, 3, (double)mForm.Valueamt);
                mGrid1.set_CellValue(igrd, 4, (double)TotalAmt);
                mGrid1.set_CellValue(igrd, 5, 1);
                // LoadLayby rebuilds mItems, so the row highlight is lost, while CurRec, StCode
                // and TotalAmt keep their values for further entries.
                LoadLayby();
            }

        }

        /// <summary>
        /// Copies the clicked row's visible and hidden cells into the selection fields. It then
        /// works out the surcharge from the layby date and rebuilds the payment history, which also
        /// recomputes TotalAmt.
        /// </summary>
        private void mItems_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            OutstandAmt = (decimal)mItems.get_CellValue(e.nIndex, 4);
            CurRec = (int)mItems.get_CellValue(e.nIndex, 6);
            ItemPrice = (decimal)mItems.get_CellValue(e.nIndex, 7);
            StCode = mItems.get_CellText(e.nIndex, 2);
            Cost = mItems.get_CellValue(e.nIndex, 8);
            lbdate = mItems.get_CellDate(e.nIndex, 1);
            if (Common.GLD.UseLayByMarkup == 1)
                Surcharge = StockCommon.GetLayByMarkup(lbdate, Common.GLD.LayByMarkup);
            else
                Surcharge = 0;
            LoadPayments(CurRec);
        }

        /// <summary>
        /// Columns 5 to 8 are hidden by zero width but still hold the stock key, record key, sell
        /// and cost that mItems_CellClick reads.
        /// </summary>
        private void mItems_FirstDraw_1(object sender, EventArgs e)
        {
            mItems.set_ColumnWidth(5, 0);
            mItems.set_ColumnWidth(6, 0);
            mItems.set_ColumnWidth(7, 0);
            mItems.set_ColumnWidth(8, 0);
        }

        /// <summary>
        /// Column 5 holds the payment or credit flag and column 6 the payment key; both are hidden.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
            if (Common.GLD.UseLayByMarkup == 1)
            {
                if (Common.GLD.LayByTxt != "")
                    mGrid1.set_ColumnText(4, "Outstanding Inc. " + Common.GLD.LayByTxt);
                else
                    mGrid1.set_ColumnText(4, "Outstanding Inc. Surcharge");
            }
            else
                mGrid1.set_ColumnText(4, "Outstanding");
        }

        /// <summary>
        /// Lists posting types with TransType 12 and PostType 0. cnt counts only the rows added, so
        /// curPos is a valid list index. The entry with Status 1, or the last one if several have
        /// it, becomes the default and sets PostType; with none, the first row is shown and
        /// PostType keeps its previous value.
        /// </summary>
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            short cnt = 0;
            short curPos = 0;
            string rListString;
            foreach (var ds in AccountsManagement.GeneralLedger.GlCommon.GTY)
            {
                if (ds.TransType == 12)
                {
                    if (ds.PostType == 0)
                    {
                        rListString = ds.Description + ";" + ds.Key.ToString();
                        mGlPost.AddItem(rListString);
                        if (ds.Status == 1)
                        {
                            curPos = cnt;
                            PostType = ds.Key;
                        }
                        cnt++;
                    }
                }
            }
            mGlPost.ListIndex = curPos;
        }

        /// <summary>
        /// The key is the second field of the selected entry.
        /// </summary>
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            var lItem = mGlPost.ListIndex;
            var s = mGlPost.get_ListText(lItem).Split(';');
            PostType = Convert.ToInt32(s[1]);
        }

        /// <summary>
        /// Records a payment against the selected layby. When the balance reaches zero, it closes
        /// the layby and creates a debtor invoice.
        /// </summary>
        private void bAddPay_Click(object sender, EventArgs e)
        {
            int igrd;
            string strSql;
            string invtoused = "";

            if (CurRec == 0 || StCode == null || StCode == "")
            {
                Common.mMessageBox("Please select a item first.", "", 0);
                return;
            }
            // Blocks payments once nothing is outstanding.
            if (TotalAmt <= 0)
            {
                Common.mMessageBox("THe amount outstanding is 0 so no more payments can be made.", "", 0);
                return;
            }

            var nowD = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            GetValueForm mForm = new GetValueForm("Enter the amount paid.", 0);
            DispResolution.OpenFormCenter(mForm);
            if (mForm.Valueamt > 0)
            {
                // The balance is reduced and rounded to cents before the check. An overpayment is
                // undone and nothing is written; for example, 50.00 outstanding and 60 paid gives
                // -10, so TotalAmt goes back to 50.00.
                TotalAmt = TotalAmt - Convert.ToDecimal(mForm.Valueamt);
                TotalAmt = Math.Round(TotalAmt, 2);
                if (TotalAmt < 0)
                {
                    Common.mMessageBox("THe amount outstanding will be less than 0 so this payments cannot be made.", "", 0);
                    TotalAmt += Convert.ToDecimal(mForm.Valueamt);
                    return;
                }

                // DebCrd 0 marks a payment; the current markup rate is stored with it.
                strSql = "INSERT INTO LaybuyPayments (LaybuyPayments_Date,LaybuyPayments_LaybuyKey,LaybuyPayments_DebCrd,LaybuyPayments_Amount,LaybuyPayments_PayMethod,LaybuyPayments_SalesKey,LaybuyPayments_MarkUp) " +
                    "VALUES ('" + nowD + "'," + CurRec.ToString() + ",0," + mForm.Valueamt.ToString(CultureInfo.InvariantCulture) + "," + mForm.Method.ToString() + ",111," + Common.GLD.LayByMarkup.ToString(CultureInfo.InvariantCulture) + ")";
                if (DbApi.WriteToDBUp(strSql) == -1) { return; }

                strSql = "UPDATE laybuy SET Laybuy_Total = " + TotalAmt.ToString(CultureInfo.InvariantCulture) + " WHERE LayBuy_UKey=" + CurRec.ToString();
                // At zero the status also becomes 1, so the next LoadLayby no longer lists this
                // layby.
                if (TotalAmt == 0)
                    strSql = "UPDATE laybuy SET Laybuy_Status=1, Laybuy_Total = " + TotalAmt.ToString(CultureInfo.InvariantCulture) + " WHERE LayBuy_UKey=" + CurRec.ToString();
                if (DbApi.WriteToDBUp(strSql) == -1) { return; }

                GlCommon.CreditGlTransaction(14, CurRec, Common.PRG.GlobalDate, "", 0, 0, 0, 0, 0, (double)mForm.Valueamt, AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth, AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear,
                    CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 2, 4, 0, 10);
                GlCommon.CreditCbTransaction(14, CurRec, Common.PRG.GlobalDate, "", 0, 0, 0, 0, 0, (double)mForm.Valueamt,
                    AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountMonth, AccountsManagement.GeneralLedger.GlCommon.GLP.CurAccountYear, CmpKey, RgnKey,
                    BrnKey, 0, ClientKey, 2, 4, 0, 10);
                // The invoice uses the sell price, cost and stock code from the row click; its
                // returned identifier, when not empty, opens the invoice form below.
                if (TotalAmt == 0)
                    invtoused = DebtorsCommon.InsertInvoice(ClientKey, (double)ItemPrice, 0, Cost, CmpKey, RgnKey, BrnKey, StCode, (double)ItemPrice, 0, PostType);
                igrd = mGrid1.AddItem("Payment");
                mGrid1.set_CellDate(igrd, 1, Common.PRG.GlobalDate);
                mGrid1.set_CellValue(igrd, 2, (double)mForm.Valueamt);
                mGrid1.set_CellValue(igrd, 4, (double)TotalAmt);
                mGrid1.set_CellValue(igrd, 5, 0);
                LoadLayby();
                if (TotalAmt == 0 && invtoused != "")
                {
                    mInvoice tForm = new mInvoice(invtoused);
                    DispResolution.OpenFormCenter(tForm);
                }
            }
        }

        private void bClosee_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lists only open laybys (status 0) for ClientKey. Casting the number to unsigned sorts
        /// numerically, so "10" follows "9". Column 4 shows the stored Laybuy_Total.
        /// </summary>
        private void LoadLayby()
        {
            mItems.ClearItems();
            foreach (DataRow dsRow in DbApi.LoadDbResultsDt("SELECT LayBuy_Number,Laybuy_Date,Laybuy_Code,Laybuy_Desc1,Laybuy_Total,Laybuy_StockKey,Laybuy_Sell,Laybuy_Cost,Laybuy_UKey FROM laybuy WHERE Laybuy_Status=0 " +
                " AND Laybuy_ClientKey=" + ClientKey.ToString() + " ORDER BY CAST(LayBuy_Number AS UNSIGNED)").Rows)
            {
                int igrid = mItems.AddItem(dsRow["LayBuy_Number"].ToString());
                mItems.set_CellDate(igrid, 1, Convert.ToDateTime(dsRow["Laybuy_Date"]));
                mItems.set_CellText(igrid, 2, dsRow["Laybuy_Code"].ToString());
                mItems.set_CellText(igrid, 3, dsRow["Laybuy_Desc1"].ToString());
                decimal outstan = Convert.ToDecimal(dsRow["Laybuy_Total"].ToString());
                mItems.set_CellValue(igrid, 4, (double)outstan);
                int inum = Convert.ToInt32(dsRow["Laybuy_StockKey"].ToString());
                mItems.set_CellValue(igrid, 5, inum);
                inum = Convert.ToInt32(dsRow["Laybuy_UKey"].ToString());
                mItems.set_CellValue(igrid, 6, inum);
                outstan = Convert.ToDecimal(dsRow["Laybuy_Sell"].ToString());
                mItems.set_CellValue(igrid, 7, (double)outstan);
                outstan = Convert.ToDecimal(dsRow["Laybuy_Cost"].ToString());
                mItems.set_CellValue(igrid, 8, (double)outstan);
            }
        }

        /// <summary>
        /// Rebuilds the history from the layby's starting balance, ItemPrice plus Surcharge, so
        /// those fields and lbdate must already be set. In date order, credits add to the balance
        /// and payments subtract from it. For example, 115 plus a 5 surcharge gives 120; a payment
        /// of 50 leaves 70, and a credit of 10 brings it to 80. The final value is left in
        /// TotalAmt.
        /// </summary>
        private void LoadPayments(int key)
        {
            decimal pamt;
            int igrd = 0;
            mGrid1.ClearItems();

            TotalAmt = ItemPrice + Surcharge;
            igrd = mGrid1.AddItem("Lay Buy");
            mGrid1.set_CellDate(igrd, 1, lbdate);
            mGrid1.set_CellValue(igrd, 2, (double)TotalAmt);
            mGrid1.set_CellValue(igrd, 4, (double)TotalAmt);
            foreach (DataRow dsRow in DbApi.LoadDbResultsDt("SELECT LaybuyPayments_Date,LaybuyPayments_Amount,LaybuyPayments_DebCrd,LaybuyPayments_Key FROM laybuypayments WHERE LaybuyPayments_LaybuyKey=" + key.ToString() +
                " ORDER BY LaybuyPayments_Date").Rows)
            {
                int deb = Convert.ToInt32(dsRow["LaybuyPayments_DebCrd"].ToString());
                if (deb == 1)
                    igrd = mGrid1.AddItem("Credit");
                else
                    igrd = mGrid1.AddItem("Payment");
                mGrid1.set_CellDate(igrd, 1, Convert.ToDateTime(dsRow["LaybuyPayments_Date"]));
                pamt = Convert.ToDecimal(dsRow["LaybuyPayments_Amount"].ToString());
                if (deb == 1)
                {
                    mGrid1.set_CellValue(igrd, 3, (double)pamt);
                    TotalAmt = TotalAmt + pamt;
                }
                else
                {
                    mGrid1.set_CellValue(igrd, 2, (double)pamt);
                    TotalAmt = TotalAmt - pamt;
                }
                mGrid1.set_CellValue(igrd, 4, (double)TotalAmt);
                mGrid1.set_CellValue(igrd, 5, deb);
                // deb is reused to hold the payment row key for hidden column 6.
                deb = Convert.ToInt32(dsRow["LaybuyPayments_Key"].ToString());
                mGrid1.set_CellValue(igrd, 6, deb);
            }
        }
    }
}
