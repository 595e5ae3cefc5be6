/*
 * Builds customer or supplier account statements for a chosen month and year, and can show, print,
 * export or send them to the statement printer. The constructor fills the period, company, region
 * and branch selectors from shared settings. LoadClients fills CList with matching accounts and
 * stores each account's key and account type in hidden columns. The List and Print Statements
 * buttons walk the ticked rows and set ClientKey and ClName before calling LoadBF or LoadOP. Those
 * write invoice rows into mGrid1, and for each invoice LoadPayments and then LoadCredits carry one
 * running balance forward. Print Statements then copies the grid into DebtorsCommon.IVD and prints
 * one account at a time.
 */
using System.Collections.Generic;
namespace AccountsManagement.Debtors
{

    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using AccountsManagement.Client;
    using GLC = AccountsManagement.GeneralLedger.GlCommon;

    /// <summary>
    /// The form keeps the selected period, keys and current account in fields, so methods called
    /// later read values that earlier handlers set.
    /// </summary>
    public class mStatements : System.Windows.Forms.Form
    {

        #region Variable Declaration

        /// <summary>
        /// ClientKey is set for each ticked row before a statement is built. CmpKey, RgnKey and
        /// BrnKey come from the combo handlers and are passed to the printer. CurMonth and CurYear
        /// start from the account period and follow the period combos. ClType is fixed in the
        /// constructor.
        /// </summary>
        private int ClientKey, CmpKey, RgnKey, BrnKey, CurMonth, CurYear,ClType;
        /// <summary>
        /// ClName joins list columns 0 and 1 with a space, so the format decides whether it reads
        /// as account number then name or name then account number.
        /// </summary>
        private string ClName;
        #endregion

        /// <summary>
        /// How becomes ClType. That decides which clients are listed, and a value of 1 switches
        /// every query to the purchase tables.
        /// </summary>
        public mStatements(int How)
        {

            // Every control used below is created here, so this call must come first.
            InitializeComponent();

            #region Loaddata

            SyteNix.SetProgress(mProgress);
            SyteNix.SetGridCol(mGrid1);

            // The region and branch labels keep their designer captions unless the shared settings
            // give non-empty text.
            if (GLC.GLP.RgnText != "") { mRgnTxt.Text = GLC.GLP.RgnText; }
            if (GLC.GLP.BrnText != "") { mBrnTxt.Text = GLC.GLP.BrnText; }

            // Usage 0 hides both the region and branch selectors; usage 1 hides branch, and usage
            // 2 hides region.
            if (GLC.GLP.PrgUsage == 0)
            {
                 mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
                
            }
            // In branch mode the selector that stays visible is also disabled, so the selection
            // stays on the current location.
            if (Common.PRG.isBranch == 1)
            {
                if (GLC.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GLC.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                // Outside branch mode the remaining selector stays enabled, so any region or
                // branch can be picked.
                if (GLC.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;                 
                }
                if (GLC.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // ClType is set before the combo boxes are bound below, because binding can raise
            // their change handlers, which reload the client list using ClType.
            ClType = How;
            // Pawn and gold programs always use client type 3, whatever type was passed in.
            if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD") { ClType = 3; }

            //Populate Dates
            CurMonth = GLC.GLP.CurAccountMonth;
            CurYear = GLC.GLP.CurAccountYear;

            // The year list offers the current account year and the five years before it.
            for (int i = CurYear - 5; i <= CurYear; i++)
            {
                // This adds six entries, oldest first, ending at the current account year.
                mYear.Items.Add(Convert.ToString(i));
            }
            // If this selects the matching item, the year handler runs and sets CurYear to the
            // same value it already holds.
            mYear.Text = Convert.ToString(GLC.GLP.CurAccountYear);

            // Months are stored 1 to 12, while the list index runs from 0 to 11.
            mMonth.SelectedIndex = GLC.GLP.CurAccountMonth - 1;

            // Binding the company list can raise mCmp_SelectedIndexChanged, which sets CmpKey and
            // reloads the clients. FindString then moves the selection to the current company
            // prefix. If the prefix is not found it returns -1, and the handler keeps the previous
            // CmpKey.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            // The region selection is only moved when a current region prefix exists; otherwise it
            // stays wherever binding left it.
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
                // If the saved branch prefix is not found, the first branch is selected instead.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            // The statement date is read only by the Print Statements button.
            mStatDate.Value = Common.PRG.GlobalDate;
            #endregion

        }
        /// <summary>
        /// CmpKey is the only combo key that LoadClients filters on, so changing the company
        /// changes which accounts are listed. Reloading also drops any ticks in CList.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
          
            ComboBox mCV = sender as ComboBox;
            // SelectedValue can be null while the combo is binding. In that case the previous key
            // is kept, but the lists are still reloaded.
            if (mCV.SelectedValue != null)
            {
                string aKey = mCV.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(aKey);
            }
            mGrid1.ClearItems();
            LoadClients();
        }

        /// <summary>
        /// LoadClients does not filter on RgnKey; the key reaches the printer through bPrnStat. The
        /// reload here still clears the grid and the ticks.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
            ComboBox mCV = sender as ComboBox;
            if (mCV.SelectedValue != null)
            {
                string aKey = mCV.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(aKey);
            }
            mGrid1.ClearItems();
            LoadClients();
        }

        /// <summary>
        /// This prints whatever mGrid1 holds at the time, usually the last List result.
        /// </summary>
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            Common.PrintGrid(mGrid1, "Statement");
        }

        /// <summary>
        /// The grid is cleared once, before the loop, so every ticked account's statement is added
        /// to one combined listing, one account after another.
        /// </summary>
        private void bList_Click(object sender, System.EventArgs e)
        {
            mGrid1.ClearItems();
            int current, max;

            max = CList.ItemCount();
            mProgress.MaxValue = max;
            for (current = 0; current < max; current++)
            {
                // The meter shows a 1-based position and is set to full once the loop ends.
                mProgress.MeterValue = current + 1;
                if (CList.get_ItemSelect(current) == true)
                {
                    // This produces, for example, "A001 Smith" in format 0 and "Smith A001" in
                    // format 1.
                    ClName = CList.get_CellText(current, 0);
                    ClName = ClName + " " + CList.get_CellText(current, 1);
                    // Hidden column 2 holds the client key, which is set in LoadClients.
                    ClientKey = (int)(CList.get_CellValue(current, 2));

                    // Hidden column 3 holds the account type from LoadClients. A value of 0 builds
                    // an open-item statement; anything else builds a brought-forward one.
                    if ((int)CList.get_CellValue(current, 3) == (int)0)
                    {
                        LoadOP(0,0);
                    }
                    else
                    {
                        LoadBF();
                    }
                }
            }
            // If nothing is ticked, the grid stays empty and the meter still ends at full.
            mProgress.MeterValue = max;
        }

        /// <summary>
        /// This builds a brought-forward statement. The opening balance for the period comes first,
        /// then LoadOP lists only the period's invoices, starting from that balance. For example,
        /// with an opening balance of 200 the first row shows 200 in the debit and balance columns,
        /// and a first invoice of 50 then shows a balance of 250.
        /// </summary>
        private void LoadBF()
        {
            int row;

            //Load Opening Balance
            double openbal = AccountsManagement.Client.ClientCommon.GetClientOpenBalance(ClientKey, CurMonth, CurYear);
            // The opening-balance row is shown only when the balance is positive. The value is
            // still passed on below, so a zero or negative balance still seeds the running total.
            if (openbal > 0)
            {
                row = mGrid1.AddItem(ClName);
                mGrid1.set_CellText(row, 3, "OPENING BALANCE");
                mGrid1.set_CellValue(row, 4, openbal);
                mGrid1.set_CellValue(row, 6, openbal);
            }
            LoadOP(1,openbal);
        }

        /// <summary>
        /// A how of 0 builds an open-item statement and starts the balance at 0, ignoring openbal;
        /// a how of 1 starts from openbal. Grid columns are 0 client, 1 document number, 2 date, 3
        /// description, 4 debit, 5 credit and 6 running balance.
        /// </summary>
        private void LoadOP(int how, double openbal)
        {
            String sInvoiceNo;
            int rowIndex, sInvkey, sStatus,SMonth, SYear;
            int check = 0;
            DataTable dtable;

            int mTransType = 0;
            // Service programs read transaction type 2; all others read type 0. This filter
            // applies only to sales, not purchases.
            if (Common.PRG.PrgType == "SERVICE") { mTransType = 2; }
            double total, tAmount = 0;

            dtable = new DataTable();

            //Get Statement Transactions
            if (how == 1)
            {
                tAmount = openbal;
            }

            // The default query covers every invoice up to and including the period. For month 3
            // of year Y it takes all of year Y-1 and months 1 to 3 of Y, but not month 4. Casting
            // the number to UNSIGNED sorts it numerically, so invoice 10 comes after 9.
            string query = "SELECT Sales_Number,Sales_Date,Sales_Total,Sales_UKey,Sales_Status,Sales_Month,Sales_Year FROM sales " +
                                "WHERE (Sales_Year < " + CurYear.ToString() + " OR (Sales_Year = " + CurYear.ToString() + " AND Sales_Month <= " + CurMonth.ToString() + ")) AND Sales_ClientKey=" + ClientKey.ToString() +
                                " AND Sales_Transaction=" + mTransType.ToString() + " ORDER BY CAST(Sales_Number AS UNSIGNED)";
            // Brought-forward accounts list only the chosen month's invoices, since earlier ones
            // are already in the opening balance. Open-item accounts list every invoice up to the
            // chosen period.
            if (how == 1)
            {
                query = "SELECT Sales_Number,Sales_Date,Sales_Total,Sales_UKey,Sales_Status,Sales_Month,Sales_Year FROM sales " +
                                "WHERE Sales_Month = " + CurMonth.ToString() + " AND Sales_Year= " + CurYear.ToString() + " AND Sales_ClientKey=" + ClientKey.ToString() +
                                " AND Sales_Transaction=" + mTransType.ToString() + " ORDER BY CAST(Sales_Number AS UNSIGNED)";
            }
            // Client type 1 reads the purchase tables instead of the sales tables.
            if(ClType == 1)
            {
                // Purchase columns are aliased to the sales names so the same row-reading loop
                // serves both tables.
                query = "SELECT Purchases_Number AS Sales_Number,Purchases_Date AS Sales_Date,Purchases_Total AS Sales_Total,Purchases_UKey AS Sales_UKey,Purchases_Status AS Sales_Status,Purchases_Month AS Sales_Month,Purchases_Year AS Sales_Year FROM purchases " +
                                "WHERE (Purchases_Year < " + CurYear.ToString() + " OR (Purchases_Year = " + CurYear.ToString() + " AND Purchases_Month <= " + CurMonth.ToString() + ")) AND Purchases_ClientKey=" + ClientKey.ToString() +
                                " ORDER BY CAST(Purchases_Number AS UNSIGNED)";
                // The brought-forward purchase query keeps the same single-month rule as the sales
                // one.
                if (how == 1)
                {
                    query = "SELECT Purchases_Number AS Sales_Number,Purchases_Date AS Sales_Date,Purchases_Total AS Sales_Total,Purchases_UKey AS Sales_UKey,Purchases_Status AS Sales_Status,Purchases_Month AS Sales_Month,Purchases_Year AS Sales_Year FROM purchases " +
                                    "WHERE Purchases_Month = " + CurMonth.ToString() + " AND Purchases_Year= " + CurYear.ToString() + " AND Purchases_ClientKey=" + ClientKey.ToString() +
                                    " ORDER BY CAST(Purchases_Number AS UNSIGNED)";
                }
            }
            // An account with no matching rows adds nothing, so a brought-forward statement may
            // hold only its opening row.
            dtable = DbApi.LoadDbResultsDt(query);

            foreach (DataRow mrow1 in dtable.Rows)
            {
                // A null or non-numeric value in any numeric column makes the Convert call throw,
                // which stops the whole run.
                sInvoiceNo = mrow1["Sales_Number"].ToString();
                DateTime dDate = Convert.ToDateTime(mrow1["Sales_Date"]);
                total = Convert.ToDouble(mrow1["Sales_Total"].ToString());
                sInvkey = Convert.ToInt32(mrow1["Sales_UKey"].ToString());
                sStatus = Convert.ToInt32(mrow1["Sales_Status"].ToString());
                SMonth = Convert.ToInt32(mrow1["Sales_Month"].ToString());
                SYear = Convert.ToInt32(mrow1["Sales_Year"].ToString());

                //Check if invoice is paid
                check = 0;
                // Status 0 invoices are always listed. Any other status above 0 is listed only
                // when the invoice falls in the chosen statement month and year. A negative status
                // is never listed.
                if (sStatus == 0)
                {
                    check = 1;
                }
                else if (sStatus > 0)
                {
                    if (SMonth == CurMonth && SYear == CurYear)
                    {
                        check = 1;
                    }
                }
                if (check == 1)
                {
                    // Only invoice rows carry the client name in column 0, which marks where each
                    // account begins in a combined listing.
                    rowIndex = mGrid1.AddItem(ClName);
                    mGrid1.set_CellText(rowIndex, 1, sInvoiceNo);
                    mGrid1.set_CellDate(rowIndex, 2, dDate);
                    mGrid1.set_CellText(rowIndex, 3, "INVOICE");
                    mGrid1.set_CellValue(rowIndex, 4, total);
                    // Column 6 holds the running balance: invoices add to it, and payments and
                    // credit notes subtract from it. For example, an opening balance of 100 and an
                    // invoice of 50 give 150; a payment of 30 then leaves 120.
                    tAmount = tAmount + total;
                    mGrid1.set_CellValue(rowIndex, 6, tAmount);

                    //Load Payments for Invoice
                    tAmount = LoadPayments(sInvkey, tAmount);

                    //Load Credit Notes: a partial one leaves the invoice open, so every status is read
                    tAmount = LoadCredits(sInvkey, tAmount);
                }
            }
        }

        /// <summary>
        /// This returns the running balance after subtracting each payment for the invoice, in date
        /// order.
        /// </summary>
        private double LoadPayments(int invkey, double total)
        {
            int rowIndex;
            DataTable dtable;

            dtable = new DataTable();
            // Payments are matched to the invoice by its key, not by its number.
            string query = "SELECT SalesPayment_Date,SalesPayment_Total,SalesPayment_UKey FROM salespayment WHERE " +
                                "SalesPayment_SalesKey=" + invkey.ToString() + " ORDER BY SalesPayment_Date";
            if(ClType == 1)
            {
                 // The purchase columns are aliased to the sales names, so the loop below reads
                 // both tables the same way.
                 query = "SELECT PurchasePayment_Date AS SalesPayment_Date,PurchasePayment_Total AS SalesPayment_Total,PurchasePayment_UKey AS SalesPayment_UKey FROM purchasepayment WHERE " +
                                    "PurchasePayment_PurKey=" + invkey.ToString() + " ORDER BY PurchasePayment_Date";
            }
            dtable = DbApi.LoadDbResultsDt(query);

            double lAmount;
            foreach (DataRow mrow1 in dtable.Rows)
            {
                // Payment rows start with two spaces instead of the client name, so they sit under
                // their invoice.
                rowIndex = mGrid1.AddItem("  ");
                mGrid1.set_CellDate(rowIndex, 2, Convert.ToDateTime(mrow1["SalesPayment_Date"]));
                mGrid1.set_CellText(rowIndex, 3, "PAYMENT");
                lAmount = Convert.ToDouble(mrow1["SalesPayment_Total"].ToString());
                // The amount goes in the credit column. For example, a balance of 150 with
                // payments of 40 and 10 shows 110 and then 100, and the method returns 100. With
                // no payments it returns the balance unchanged.
                mGrid1.set_CellValue(rowIndex, 5, lAmount);
                total = total - lAmount;
                mGrid1.set_CellValue(rowIndex, 6, total);
            }
            return total;
        }
        /// <summary>
        /// This returns the running balance after subtracting each credit note for the invoice, in
        /// date order. Unlike payment rows, these rows carry the credit note number.
        /// </summary>
        private double LoadCredits(int invkey, double total)
        {
            string lInvNo;
            double lAmount;
            int rowIndex;
            DataTable dtable;

            dtable = new DataTable();
            // Credit notes are matched by invoice key and ordered by date, like payments.
            string query = "SELECT SalesCredit_Date,SalesCredit_Total,SalesCredit_Key,SalesCredit_Number FROM salescredit WHERE " +
                                "SalesCredit_SalesKey=" + invkey.ToString() + " ORDER BY SalesCredit_Date";
            if(ClType == 1)
            {
                query = "SELECT PurchaseCredit_Date AS SalesCredit_Date,PurchaseCredit_Total AS SalesCredit_Total,PurchaseCredit_UKey AS SalesCredit_Key,PurchaseCredit_Number AS SalesCredit_Number FROM purchasecredit WHERE " +
                                "PurchaseCredit_PurKey=" + invkey.ToString() + " ORDER BY PurchaseCredit_Date";
            }
            dtable = DbApi.LoadDbResultsDt(query);
            foreach (DataRow mrow1 in dtable.Rows)
            {
                // With no credit notes the loop adds no rows and the balance is returned
                // unchanged.
                rowIndex = mGrid1.AddItem("  ");
                lInvNo = mrow1["SalesCredit_Number"].ToString();
                mGrid1.set_CellText(rowIndex, 1, lInvNo);
                mGrid1.set_CellDate(rowIndex, 2, Convert.ToDateTime(mrow1["SalesCredit_Date"]));
                mGrid1.set_CellText(rowIndex, 3, "CREDIT NOTE");
                lAmount = Convert.ToDouble(mrow1["SalesCredit_Total"].ToString());
                mGrid1.set_CellValue(rowIndex, 5, lAmount);
                total = total - lAmount;
                mGrid1.set_CellValue(rowIndex, 6, total);
            }
            return total;
        }
        

        /// <summary>
        /// Like Print, this exports whatever mGrid1 currently holds.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            Common.ExportGrid(mGrid1, "Statement");
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unlike List, this builds and prints one account at a time. For each ticked account it
        /// rebuilds the grid, copies the rows into DebtorsCommon.IVD, loads the balance and calls
        /// PosPrinter.Print with 8, the client key as text, and the company, region and branch
        /// keys.
        /// </summary>
        private void bPrnStat_Click(object sender, EventArgs e)
        {
            // The statement date is stored once for every account printed in this run.
            DebtorsCommon.INV.Date = mStatDate.Value.ToString("dd/MM/yyyy");
            int current, max;

            max = CList.ItemCount();
            mProgress.MaxValue = max;
            for (current = 0; current < max; current++)
            {
                // Here the meter shows the 0-based position; it is set to full after the loop.
                mProgress.MeterValue = current;
                // The grid is cleared for every row, selected or not, because it serves as the
                // buffer for one account's statement at a time.
                mGrid1.ClearItems();
                if (CList.get_ItemSelect(current) == true)
                {
                    // The shared invoice line list is rebuilt for each account before printing.
                    DebtorsCommon.IVD.Clear();
                    ClName = CList.get_CellText(current, 0);
                    ClName = ClName + " " + CList.get_CellText(current, 1);
                    ClientKey = (int)(CList.get_CellValue(current, 2));

                    if ((int)CList.get_CellValue(current, 3) == (int)0)
                    {
                        LoadOP(0, 0);
                    }
                    else
                    {
                        LoadBF();
                    }
                    //Load into InvoiceData
                    int dMax, dCur;                    

                    // The grid now holds only this account's rows, so each grid row becomes one
                    // line in the list.
                    dMax = mGrid1.ItemCount();
                    for (dCur = 0; dCur < dMax; dCur++)
                    {

                        string sitem  = mGrid1.get_CellText(dCur, 1);
                        // In a custom format string "/" is replaced by the culture's date
                        // separator, so the text can differ between machines.
                        string sdate = mGrid1.get_CellDate(dCur, 2).ToString("dd/MM/yyyy");
                        string sdesc = mGrid1.get_CellText(dCur, 3);
                        double samt = mGrid1.get_CellValue(dCur, 4);
                        double samt1 = mGrid1.get_CellValue(dCur, 5);
                        double samt2 = mGrid1.get_CellValue(dCur, 6);
                        // Grid columns are packed into the invoice line fields: debit in Price,
                        // credit in Qty, date text in StockCode, document number in StockName,
                        // description in UserDesc1 and running balance in Total.
                        DebtorsCommon.IVD.Add(new InvoiceData
                        {
                            Key = 0,
                            Price = samt,
                            Qty = samt1,
                            StockCode = sdate,
                            StockKey = 0,
                            StockName = sitem,
                            UserDesc1 = sdesc,
                            UserDesc2 = "",
                            StQty = 0,
                            BackOrd = 0,
                            Cost = 0,
                            InvKey = 0,
                            PawnStock = 0,
                            SerNoKey = 0,
                            StDataKey = 0,
                            Total = samt2
                        });
                    }
                    // The client balance is loaded for the chosen period before printing, so the
                    // statement output can use it.
                    ClientCommon.LoadClientBal(ClientKey, CurMonth, CurYear);
                    //Print the client infor through the statement option
                    PosPrinter.Print(8, Convert.ToString(ClientKey), CmpKey, RgnKey, BrnKey);
                }
            }
            // The grid is left holding the last account it processed, even if that row was not
            // ticked.
            mProgress.MeterValue = max;
        }

        /// <summary>
        /// This runs when the list first draws, so the column headings and widths are set before
        /// any rows are added.
        /// </summary>
        private void CList_FirstDraw_1(object sender, EventArgs e)
        {
            // Formats 1 and 3 swap the first two columns so the name comes first. Columns 2 and 3
            // are hidden at width 0 because they carry only the key and account type.
            if (Common.GLD.CListFormat == 0)
            {
                // Format 0 puts the account number in the narrow first column and the name in the
                // wider second one.
                CList.set_ColumnText(0, "Account No.");
                CList.set_ColumnText(1, "Name");
                CList.set_ColumnWidth(0, 100);
                CList.set_ColumnWidth(1, 190);
                CList.set_ColumnWidth(2, 0);
                CList.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.CListFormat == 1)
            {
                // Format 1 swaps the headings; widths follow, so the name column stays at 190.
                CList.set_ColumnText(1, "Account No.");
                CList.set_ColumnText(0, "Name");
                CList.set_ColumnWidth(0, 190);
                CList.set_ColumnWidth(1, 100);
                CList.set_ColumnWidth(2, 0);
                CList.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.CListFormat == 2)
            {
                CList.set_ColumnText(0, "ID Number");
                CList.set_ColumnText(1, "Name");
                CList.set_ColumnWidth(0, 100);
                CList.set_ColumnWidth(1, 190);
                CList.set_ColumnWidth(2, 0);
                CList.set_ColumnWidth(3, 0);
            }
            if (Common.GLD.CListFormat == 3)
            {
                CList.set_ColumnText(1, "ID Number");
                CList.set_ColumnText(0, "Name");
                CList.set_ColumnWidth(0, 190);
                CList.set_ColumnWidth(1, 100);
                CList.set_ColumnWidth(2, 0);
                CList.set_ColumnWidth(3, 0);
            }
            // The client list is first filled once the grid has drawn its columns.
            LoadClients();
        }

        /// <summary>
        /// The list is read again when the box changes, so only rows loaded at that moment are
        /// affected. A later reload adds rows unticked.
        /// </summary>
        private void mSelAll_CheckedChanged(object sender, EventArgs e)
        {
            int row, max;
            bool selval = mSelAll.Checked;
            max = CList.ItemCount();
            for (row = 0; row < max; row++)
            {
                // Every row is set to match the checkbox, so unticking clears any manual
                // selection.
                if (selval) { CList.set_ItemSelect(row, true); }
                if (!selval) { CList.set_ItemSelect(row, false); }
            }
            // Focus goes back to the list so the new ticks can be seen and changed straight away.
            CList.Select();
        }

        /// <summary>
        /// As with region, BrnKey does not filter the client list; it is only passed to the
        /// printer.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            ComboBox mCV = sender as ComboBox;
            if (mCV.SelectedValue != null)
            {
                string aKey = mCV.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(aKey);
            }
            mGrid1.ClearItems();
            LoadClients();
        }

        /// <summary>
        /// The year is parsed from the combo text, so text that is not a number makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the grid is cleared here; the client list does not depend on the period.
            CurYear = Convert.ToInt32(mYear.Text);
            mGrid1.ClearItems();
        }

        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index runs from 0 to 11, so January becomes month 1.
            CurMonth = mMonth.SelectedIndex + 1;
            mGrid1.ClearItems();
        }

        /// <summary>
        /// The list is rebuilt from Common.CLN each time, so earlier ticks are lost. Hidden column
        /// 2 gets the client key and column 3 the account type, which bList_Click and
        /// bPrnStat_Click read back by index.
        /// </summary>
        private void LoadClients()
        {

            CList.ClearItems();
            int rowIndex;
            foreach (var mClient in Common.CLN)
            {

                // Only clients of the current type and company with status 0 or 1 are listed.
                if (ClType != mClient.Type) continue;

                if (mClient.CmpKey != CmpKey) continue;
                // An account whose status is neither 0 nor 1 is skipped even when its type and
                // company match.
                if (mClient.Status != 0 && mClient.Status != 1) continue;                

                // The column order here must match the headings set in CList_FirstDraw_1.
                if (Common.GLD.CListFormat == 0)
                {
                    // AddItem returns the new row index, which the next three calls use to fill
                    // that row.
                    rowIndex = CList.AddItem(mClient.AccountNo);
                    CList.set_CellText(rowIndex, 1, mClient.Name);
                    CList.set_CellValue(rowIndex, 2, mClient.Key);
                    CList.set_CellValue(rowIndex, 3, mClient.AccType);
                }
                else if (Common.GLD.CListFormat == 1)
                {
                    rowIndex = CList.AddItem(mClient.Name);
                    CList.set_CellText(rowIndex, 1, mClient.AccountNo);
                    CList.set_CellValue(rowIndex, 2, mClient.Key);
                    CList.set_CellValue(rowIndex, 3, mClient.AccType);
                }
                else if (Common.GLD.CListFormat == 2)
                {
                    rowIndex = CList.AddItem(mClient.Name);
                    CList.set_CellText(rowIndex, 1, mClient.IDNumber);
                    CList.set_CellValue(rowIndex, 2, mClient.Key);
                    CList.set_CellValue(rowIndex, 3, mClient.AccType);
                }
                else if (Common.GLD.CListFormat == 3)
                {
                    rowIndex = CList.AddItem(mClient.IDNumber);
                    CList.set_CellText(rowIndex, 1, mClient.Name);
                    CList.set_CellValue(rowIndex, 2, mClient.Key);
                    CList.set_CellValue(rowIndex, 3, mClient.AccType);
                }
            }       
        }

        #region Designer

        /// <summary>
        /// This stays null because InitializeComponent never assigns it, so Dispose skips the
        /// container call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBox mYear;
        private ComboBox mMonth;
        private Label label1;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label10;
        private Label label2;
        private DateTimePicker mStatDate;
        private CheckBox mSelAll;
        private Button bPrint;
        private Button bList;
        private Button bExport;
        private Button bClose;
        private Button bPrnStat;
        /// <summary>
        /// CList holds the accounts to choose from, and mGrid1 is the statement grid that every
        /// builder method writes to.
        /// </summary>
        private AxCTGRIDLib.AxctGrid CList;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;

        /// <summary>
        /// Disposes the container when there is one, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event handlers are attached here, so they are already live when the constructor sets the
        /// year, month and bound combos. BeginInit and EndInit surround the loading of the saved
        /// ActiveX state for the two grids and the meter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mStatements));
            this.mYear = new ComboBox();
            this.mMonth = new ComboBox();
            this.label1 = new Label();
            this.mBrn = new ComboBox();
            this.mBrnTxt = new Label();
            this.mRgn = new ComboBox();
            this.mRgnTxt = new Label();
            this.mCmp = new ComboBox();
            this.label10 = new Label();
            this.label2 = new Label();
            this.mStatDate = new DateTimePicker();
            this.mSelAll = new CheckBox();
            this.bPrint = new Button();
            this.bList = new Button();
            this.bExport = new Button();
            this.bClose = new Button();
            this.bPrnStat = new Button();
            this.CList = new AxCTGRIDLib.AxctGrid();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.CList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new Point(416, 12);
            this.mYear.Name = "mYear";
            this.mYear.Size = new Size(50, 21);
            this.mYear.TabIndex = 50;
            this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
            // 
            // mMonth
            // 
            this.mMonth.FormattingEnabled = true;
            this.mMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "Augaust",
            "September",
            "October",
            "November",
            "December"});
            this.mMonth.Location = new Point(337, 12);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new Size(73, 21);
            this.mMonth.TabIndex = 49;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(294, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Month";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new Point(530, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new Size(48, 21);
            this.mBrn.TabIndex = 47;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new Point(477, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new Size(41, 13);
            this.mBrnTxt.TabIndex = 46;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new Point(639, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new Size(48, 21);
            this.mRgn.TabIndex = 45;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new Point(592, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new Size(41, 13);
            this.mRgnTxt.TabIndex = 44;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new Point(731, 72);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new Size(48, 21);
            this.mCmp.TabIndex = 43;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(674, 76);
            this.label10.Name = "label10";
            this.label10.Size = new Size(51, 13);
            this.label10.TabIndex = 42;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(294, 58);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 13);
            this.label2.TabIndex = 54;
            this.label2.Text = "Statement Date";
            // 
            // mStatDate
            // 
            this.mStatDate.Location = new Point(388, 56);
            this.mStatDate.Name = "mStatDate";
            this.mStatDate.Size = new Size(222, 20);
            this.mStatDate.TabIndex = 55;
            // 
            // mSelAll
            // 
            this.mSelAll.AutoSize = true;
            this.mSelAll.Location = new Point(294, 153);
            this.mSelAll.Name = "mSelAll";
            this.mSelAll.Size = new Size(70, 17);
            this.mSelAll.TabIndex = 56;
            this.mSelAll.Text = "Select All";
            this.mSelAll.UseVisualStyleBackColor = true;
            this.mSelAll.CheckedChanged += new System.EventHandler(this.mSelAll_CheckedChanged);
            // 
            // bPrint
            // 
            this.bPrint.Location = new Point(719, 110);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new Size(60, 23);
            this.bPrint.TabIndex = 57;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bList
            // 
            this.bList.Location = new Point(651, 110);
            this.bList.Name = "bList";
            this.bList.Size = new Size(60, 23);
            this.bList.TabIndex = 58;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new Point(583, 110);
            this.bExport.Name = "bExport";
            this.bExport.Size = new Size(60, 23);
            this.bExport.TabIndex = 59;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new Point(515, 110);
            this.bClose.Name = "bClose";
            this.bClose.Size = new Size(60, 23);
            this.bClose.TabIndex = 60;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrnStat
            // 
            this.bPrnStat.Location = new Point(379, 110);
            this.bPrnStat.Name = "bPrnStat";
            this.bPrnStat.Size = new Size(128, 23);
            this.bPrnStat.TabIndex = 61;
            this.bPrnStat.Text = "Print Statements";
            this.bPrnStat.UseVisualStyleBackColor = true;
            this.bPrnStat.Click += new System.EventHandler(this.bPrnStat_Click);
            // 
            // CList
            // 
            this.CList.Location = new Point(13, 9);
            this.CList.Name = "CList";
            this.CList.OcxState = ((AxHost.State)(resources.GetObject("CList.OcxState")));
            this.CList.Size = new Size(255, 161);
            this.CList.TabIndex = 62;
            this.CList.FirstDraw += new System.EventHandler(this.CList_FirstDraw_1);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new Point(13, 214);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new Size(769, 367);
            this.mGrid1.TabIndex = 63;
            // 
            // mProgress
            // 
            this.mProgress.Location = new Point(13, 181);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new Size(769, 22);
            this.mProgress.TabIndex = 64;
            // 
            // mStatements
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(794, 618);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.CList);
            this.Controls.Add(this.bPrnStat);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.mSelAll);
            this.Controls.Add(this.mStatDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mStatements";
            this.Text = "Statements";
            ((System.ComponentModel.ISupportInitialize)(this.CList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
