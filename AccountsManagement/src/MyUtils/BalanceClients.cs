/*
 * Rebuilds the ledgers from scratch. The Balance button empties the client balance, GL
 * transaction, cashbook transaction and GL account balance tables. It then replays every month
 * from the earlier of the first invoice date and the first purchase date up to the current
 * accounting month. For each replayed month it points the shared period in GlCommon.GLP at that
 * month and reposts the month's sales, sales payments, purchases and purchase payments through
 * GlCommon's GL and cashbook posting calls. Each row is first loaded into the shared
 * DebtorsCommon.INV or CreditorCommon.PRC record, and month-end closure runs for every replayed
 * month except the current one. DoClientBalances and WriteClientBalances share static fields to
 * carry one client's aged balance into the next month.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.Client;
using AccountsManagement.Debtors;
using AccountsManagement.Creditors;
using AccountsManagement.GeneralLedger;



namespace AccountsManagement.MyUtils
{
    public partial class BalanceClients : Form
    {
        /// <summary>
        /// Scratch values for the client row being processed: DoClientBalances fills them from one
        /// clientbalance row and WriteClientBalances reads them straight after. Being static, they
        /// are shared by every instance of the form, so the two calls must run back to back for the
        /// same client.
        /// </summary>
        private static double cur = 0, d30 = 0, d60 = 0, d90 = 0, d120 = 0, ydeb = 0, ycrd = 0, yprf = 0, ydisc = 0;
        /// <summary>
        /// Key of the client whose values are held in the fields above; WriteClientBalances uses it
        /// both to look up and to write the next month's row.
        /// </summary>
        private static int ClKey = 0;

       
        public BalanceClients()

        {
            // The designer code must run first so that mProgress exists before it is handed to
            // SyteNix below.
            InitializeComponent();
            // The form's meter is handed to SyteNix so that shared code can report progress on it.
            SyteNix.SetProgress(mProgress);
        }

        /// <summary>
        /// Runs the whole rebuild on the UI thread. It clears the tables, ensures clientbalance
        /// rows exist for each client and year, then steps month by month through the postings and
        /// closures. It ends by putting the real accounting period back into GlCommon.GLP.
        /// </summary>
        private void bBalance_Click(object sender, EventArgs e)
        {
            int i, start_mn, start_yr, act_mn;
            int act_yr = 1;


            // The real period is saved here because the month loop below overwrites GlCommon.GLP
            // for each replayed month; it is restored only after the loop ends.
            act_yr = GlCommon.GLP.CurAccountYear;
            act_mn = GlCommon.GLP.CurAccountMonth;
           

            // First day of the real current accounting month, used as the end point when counting
            // months from the earliest transaction.
            DateTime currDate = new DateTime(GlCommon.GLP.CurAccountYear, GlCommon.GLP.CurAccountMonth, 1);

            // Nothing has been posted yet at this point, so a failed delete (-1) leaves the form
            // without touching the period settings or reposting anything.
            if (ClearTables() == -1)
                return;



            //First create new clientbalances from earliest date - in particular this will add in new customers
            DateTime dt = DebtorsCommon.GetFirstInvoiceDate();

            // The replay starts at whichever of the two dates is earlier, so months holding only
            // purchases, or only sales, are still replayed.
            DateTime pdt = CreditorCommon.GetFirstPurchaseDate();
            if (pdt < dt)
                dt = pdt;


            // The month loop runs i from 0 up to and including this value, so it covers one more
            // month than the count. Because the comparison uses the double, a result of 3.5 still
            // gives i = 0..3, four months.
            double monthsBetween = MyTime.GetMonthsBetween(dt, currDate);

            start_mn = dt.Month;
            start_yr = dt.Year;

            // This first progress pass counts years, not months; it is reset for the month pass
            // further down.
            mProgress.MaxValue = GlCommon.GLP.CurAccountYear - start_yr;
            int mnCnt = 0;

           

            // Covers every calendar year from the start year through the current accounting year,
            // both inclusive. With a start of 2021 and a current year of 2023,
            // InsertNewClientBalances is called three times for each client in Common.CLN.
            for (i = start_yr; i <= GlCommon.GLP.CurAccountYear; i++)
            {
                mnCnt = mnCnt + 1;
                mProgress.Value = mnCnt;

                foreach (Clients thisC in Common.CLN)
                {
                     ClientCommon.InsertNewClientBalances(thisC.Key, i);

                }
                
            }


            // The cast truncates a fractional month count for the meter only; the loop bound below
            // still uses the untruncated double.
            mProgress.MaxValue = (int)monthsBetween;
            for (i = 0; i <= monthsBetween; i++)
            {
                
                    mProgress.Value = i + 1;

                    // Add Settings
                    GlCommon.GLP.CurAccountMonth = start_mn;
                    GlCommon.GLP.CurAccountYear = start_yr;

                    // GlCommon.GLP now holds the replayed month, which the posting calls and the
                    // closure below can see. Sales and their payments are posted before purchases
                    // and purchase payments, and all four are posted before that month is closed.
                    DoInvoices(start_mn, start_yr);
                    DoPayments(start_mn, start_yr);

                    DoPurchase(start_mn, start_yr);
                    DoPurchasePayments(start_mn, start_yr);

                    // Closure runs for every replayed month except the real current one. That
                    // month keeps its postings open, and nothing is rolled forward beyond it.
                    if (start_mn != act_mn || start_yr != act_yr)
                    {
                        MonthEndClosure.DoClientBalances();
                        MonthEndClosure.UpdateGlYTD();
                    }


                   
                    // Advances to the next month, wrapping December into January: month 12 of 2022
                    // becomes month 1 of 2023.
                    start_mn = start_mn + 1;

                    if (start_mn > 12)
                    {
                        start_mn = 1;
                        start_yr = start_yr + 1;
                    }

               
            }

            
            // Puts back the period saved at the start. If anything in the loop throws, this line
            // is not reached and GLP keeps the last replayed month.
            GlCommon.GLP.CurAccountYear = act_yr;
            GlCommon.GLP.CurAccountMonth = act_mn;
        }
        /// <summary>
        /// Reposts one month's purchases. Each row is read into the shared CreditorCommon.PRC
        /// record and then passed to both the GL and the cashbook posting calls.
        /// </summary>
        private void DoPurchase(int mn, int yr)
        {
            DataTable dtable = new DataTable();
            string rdr;
            DateTime transacDate;

            // Month and year are joined into the SQL text. Purchases with status 9 are left out,
            // so they get no postings.
            dtable = DbApi.LoadDbResultsDt(
                "SELECT " +
                "Purchases_Number," +
                "Purchases_UKey," +
                "Purchases_Date," +
                "Purchases_ClientKey," +
                "Purchases_Month," +
                "Purchases_Year," +
                "Purchases_SubTotal," +
                "Purchases_Total," +
                "Purchases_Vat," +
                "Purchases_Discount," +
                "Purchases_PostType," +
                "Purchases_CmpKey," +
                "Purchases_RgnKey," +
                "Purchases_BrnKey " +
                "FROM " +
                "purchases " +
                "WHERE " +
                " Purchases_Status != 9" +
                " AND Purchases_Month =" + mn.ToString() +
                " AND Purchases_Year=" + yr.ToString());




            // Every field is read as text and then converted, so a null column gives an empty
            // string and makes Convert throw. That stops the replay partway through the month.
            foreach (DataRow dr in dtable.Rows)
            {

                CreditorCommon.PRC.Number = dr["Purchases_Number"].ToString();

                rdr = dr["Purchases_UKey"].ToString();
                CreditorCommon.PRC.Key = Convert.ToInt32(rdr);

                // The transaction date is kept in a local variable rather than in PRC, and is
                // passed to both posting calls.
                transacDate = Convert.ToDateTime(dr["Purchases_Date"]);

                rdr = dr["Purchases_ClientKey"].ToString();
                CreditorCommon.PRC.ClientKey = Convert.ToInt32(rdr);

                rdr = dr["Purchases_Month"].ToString();
                CreditorCommon.PRC.Month = Convert.ToInt32(rdr);

                rdr = dr["Purchases_Year"].ToString();
                CreditorCommon.PRC.Year = Convert.ToInt32(rdr);

                rdr = dr["Purchases_SubTotal"].ToString();
                CreditorCommon.PRC.SubTotal = Convert.ToDouble(rdr);

                rdr = dr["Purchases_Total"].ToString();
                CreditorCommon.PRC.Total = Convert.ToDouble(rdr);

                rdr = dr["Purchases_Vat"].ToString();
                CreditorCommon.PRC.Vat = Convert.ToDouble(rdr);

                rdr = dr["Purchases_Discount"].ToString();
                CreditorCommon.PRC.Discount = Convert.ToDouble(rdr);

                rdr = dr["Purchases_PostType"].ToString();
                CreditorCommon.PRC.PostType = Convert.ToInt32(rdr);

                rdr = dr["Purchases_CmpKey"].ToString();
                CreditorCommon.PRC.CmpKey = Convert.ToInt32(rdr);

                rdr = dr["Purchases_RgnKey"].ToString();
                CreditorCommon.PRC.RgnKey = Convert.ToInt32(rdr);

                rdr = dr["Purchases_BrnKey"].ToString();
                CreditorCommon.PRC.BrnKey = Convert.ToInt32(rdr);
               
               
                // The GL and cashbook calls take the same PRC values in the same order. The
                // cashbook call has one trailing literal fewer than the GL call.
                GlCommon.CreditGlTransaction(
                    CreditorCommon.PRC.PostType,
                    CreditorCommon.PRC.Key,
                    transacDate,
                    CreditorCommon.PRC.Number,
                    CreditorCommon.PRC.Total,
                    CreditorCommon.PRC.SubTotal,
                    CreditorCommon.PRC.Vat,
                    0,
                    CreditorCommon.PRC.Discount,
                    0,
                    CreditorCommon.PRC.Month,
                    CreditorCommon.PRC.Year,
                    CreditorCommon.PRC.CmpKey,
                    CreditorCommon.PRC.RgnKey,
                    CreditorCommon.PRC.BrnKey,
                    0,
                    CreditorCommon.PRC.ClientKey,
                    0,
                    1,
                    4,
                    0,
                    6);

                    GlCommon.CreditCbTransaction(
                    CreditorCommon.PRC.PostType,
                    CreditorCommon.PRC.Key,
                    transacDate,
                    CreditorCommon.PRC.Number,
                    CreditorCommon.PRC.Total,
                    CreditorCommon.PRC.SubTotal,
                    CreditorCommon.PRC.Vat,
                    0,
                    CreditorCommon.PRC.Discount,
                    0,
                    CreditorCommon.PRC.Month,
                    CreditorCommon.PRC.Year,
                    CreditorCommon.PRC.CmpKey,
                    CreditorCommon.PRC.RgnKey,
                    CreditorCommon.PRC.BrnKey,
                    0,
                    CreditorCommon.PRC.ClientKey,
                    1,
                    4,
                    0,
                    6);
            }
        }

        /// <summary>
        /// Reposts one month's purchase payments. It joins each payment to its purchase, so the
        /// document number, region and branch come from the purchase while the key, date, client,
        /// period, total and company come from the payment.
        /// </summary>
        private void DoPurchasePayments(int mn, int yr)
        {
            DataTable dtable = new DataTable();
            string rdr;
            DateTime transacDate;
            int DaysOld;

            // The period filter is on the payment's own month and year, not the purchase's, so a
            // payment is replayed in the month it was made.
            dtable = DbApi.LoadDbResultsDt(
                "SELECT " +
                "Purchases_Number," +
                "PurchasePayment_UKey," +
                "PurchasePayment_Date," +
                "PurchasePayment_ClientKey," +
                "PurchasePayment_Month," +
                "PurchasePayment_Year," +
                "PurchasePayment_Total," +
                "Purchases_PostType," +
                "PurchasePayment_CmpKey," +
                "Purchases_RgnKey," +
                "Purchases_BrnKey " +
                "FROM purchases,purchasepayment WHERE " +
                "PurchasePayment_PurKey=Purchases_UKey" +
                " AND PurchasePayment_Month =" + mn.ToString() +
                " AND PurchasePayment_Year=" + yr.ToString());




            foreach (DataRow dr in dtable.Rows)
            {

                // PRC.Key receives the payment's key, not the purchase's, so the postings are
                // keyed by payment while still carrying the purchase number.
                CreditorCommon.PRC.Number = dr["Purchases_Number"].ToString();

                rdr = dr["PurchasePayment_UKey"].ToString();
                CreditorCommon.PRC.Key = Convert.ToInt32(rdr);

                transacDate = Convert.ToDateTime(dr["PurchasePayment_Date"]);

                rdr = dr["PurchasePayment_ClientKey"].ToString();
                CreditorCommon.PRC.ClientKey = Convert.ToInt32(rdr);

                rdr = dr["PurchasePayment_Month"].ToString();
                CreditorCommon.PRC.Month = Convert.ToInt32(rdr);

                rdr = dr["PurchasePayment_Year"].ToString();
                CreditorCommon.PRC.Year = Convert.ToInt32(rdr);

                rdr = dr["PurchasePayment_Total"].ToString();
                CreditorCommon.PRC.Total = Convert.ToDouble(rdr);

                // rdr holds the purchase's post type key. FirstOrDefault runs the lookup at once,
                // before rdr is reassigned below, and it yields 0 when GlCommon.GTY has no entry
                // with that key.
                rdr = dr["Purchases_PostType"].ToString();
                // The payment posts under the purchase type's payment posting, as Load Payments posts it.
                CreditorCommon.PRC.PostType = GlCommon.GTY.Where(t => t.Key == Convert.ToInt32(rdr)).Select(t => t.PayPostType).FirstOrDefault();

                rdr = dr["PurchasePayment_CmpKey"].ToString();
                CreditorCommon.PRC.CmpKey = Convert.ToInt32(rdr);

                rdr = dr["Purchases_RgnKey"].ToString();
                CreditorCommon.PRC.RgnKey = Convert.ToInt32(rdr);

                rdr = dr["Purchases_BrnKey"].ToString();
                CreditorCommon.PRC.BrnKey = Convert.ToInt32(rdr);


                // The first day of the month being replayed, built from the arguments rather than
                // from the row.
                DateTime FirstMonth = new DateTime(yr, mn, 1);
                DateTime InvoiceDate = transacDate;

                DaysOld = (int)MyTime.GetInvAgeDate(FirstMonth, InvoiceDate);

                // Every amount passed here is the payment total; no VAT or subtotal split is read
                // for a payment.
                GlCommon.CreditGlTransaction(
                    CreditorCommon.PRC.PostType,
                    CreditorCommon.PRC.Key,
                    transacDate,
                    CreditorCommon.PRC.Number,
                    CreditorCommon.PRC.Total,
                    CreditorCommon.PRC.Total,
                    0,
                    0,
                    CreditorCommon.PRC.Total,
                    0,
                    CreditorCommon.PRC.Month,
                    CreditorCommon.PRC.Year,
                    CreditorCommon.PRC.CmpKey,
                    CreditorCommon.PRC.RgnKey,
                    CreditorCommon.PRC.BrnKey,
                    0,
                    CreditorCommon.PRC.ClientKey,
                    1,
                    1,
                    3,
                    0,
                    11);

                    GlCommon.CreditCbTransaction(
                    CreditorCommon.PRC.PostType,
                    CreditorCommon.PRC.Key,
                    transacDate,
                    CreditorCommon.PRC.Number,
                    CreditorCommon.PRC.Total,
                    CreditorCommon.PRC.Total,
                    0,
                    0,
                    0,
                    0,
                    CreditorCommon.PRC.Month,
                    CreditorCommon.PRC.Year,
                    CreditorCommon.PRC.CmpKey,
                    CreditorCommon.PRC.RgnKey,
                    CreditorCommon.PRC.BrnKey,
                    0,
                    CreditorCommon.PRC.ClientKey,
                    1,
                    3,
                    0,
                    11);

            }
        }

        /// <summary>
        /// Reposts one month's sales. Each row is read into the shared DebtorsCommon.INV record,
        /// and only cash and credit sales are posted, each to both the GL and the cashbook.
        /// </summary>
        private void DoInvoices(int mn, int yr)
        {
            DataTable dtable = new DataTable();
            string rdr;
            int InvTransac;
            DateTime transacDate;

            // The filter uses the sale's own year and month columns, joined into the SQL text from
            // the arguments.
            dtable = DbApi.LoadDbResultsDt("SELECT " +
                                        "Sales_UKey," +
                                        "Sales_ClientKey," +
                                        "Sales_ClientKey," +
                                        "Sales_SubTotal," +
                                        "Sales_Total," +
                                        "Sales_Vat," +
                                        "Sales_Discount," +
                                        "Sales_StockCost," +
                                        "Sales_PostType," +
                                        "Sales_Month," +
                                        "Sales_Year," +
                                        "Sales_Number," +
                                        "Sales_Deposit," +
                                        "Sales_CmpKey," +
                                        "Sales_RgnKey," +
                                        "Sales_BrnKey," +
                                        "Sales_Transaction," +
                                        "Sales_Date " +
                                        "FROM sales " +
                                        "WHERE Sales_Year =" + yr.ToString() + " AND Sales_Month=" + mn.ToString());




            foreach (DataRow dr in dtable.Rows)
            {
                

                // All values land in DebtorsCommon.INV, which DoPayments later overwrites with
                // payment rows of the same month.
                DebtorsCommon.INV.Number = dr["Sales_Number"].ToString();

                transacDate = Convert.ToDateTime(dr["Sales_Date"]);


                rdr = dr["Sales_UKey"].ToString();
                DebtorsCommon.INV.Key = Convert.ToInt32(rdr);

                rdr = dr["Sales_ClientKey"].ToString();
                DebtorsCommon.INV.ClientKey = Convert.ToInt32(rdr);

                rdr = dr["Sales_Month"].ToString();
                DebtorsCommon.INV.Month = Convert.ToInt32(rdr);

                rdr = dr["Sales_Year"].ToString();
                DebtorsCommon.INV.Year = Convert.ToInt32(rdr);

                rdr = dr["Sales_SubTotal"].ToString();
                DebtorsCommon.INV.SubTotal = Convert.ToDouble(rdr);

                rdr = dr["Sales_Total"].ToString();
                DebtorsCommon.INV.Total = Convert.ToDouble(rdr);

                rdr = dr["Sales_Vat"].ToString();
                DebtorsCommon.INV.Vat = Convert.ToDouble(rdr);

                rdr = dr["Sales_Discount"].ToString();
                DebtorsCommon.INV.Discount = Convert.ToDouble(rdr);

                rdr = dr["Sales_PostType"].ToString();
                DebtorsCommon.INV.PostType = Convert.ToInt32(rdr);

                rdr = dr["Sales_StockCost"].ToString();
                DebtorsCommon.INV.StockCost = Convert.ToDouble(rdr);

                rdr = dr["Sales_Deposit"].ToString();
                DebtorsCommon.INV.Deposit = Convert.ToDouble(rdr);

                rdr = dr["Sales_CmpKey"].ToString();
                DebtorsCommon.INV.CmpKey = Convert.ToInt32(rdr);

                rdr = dr["Sales_RgnKey"].ToString();
                DebtorsCommon.INV.RgnKey = Convert.ToInt32(rdr);

                rdr = dr["Sales_BrnKey"].ToString();
                DebtorsCommon.INV.BrnKey = Convert.ToInt32(rdr);

                rdr = dr["Sales_Transaction"].ToString();
                DebtorsCommon.INV.Trans = Convert.ToInt32(rdr);

                // The sale's age is measured from the first day of the replayed month to the sale
                // date. It is passed to both posting calls in the position where DoPayments passes
                // its payment age.
                InvTransac = (int)MyTime.GetInvAgeDate(new DateTime(yr, mn, 1), transacDate);

                // Only Trans values 0 and 2 lead to postings; a sale with any other value is read
                // but posts nothing.
                if (DebtorsCommon.INV.Trans == 0)// cash
                {

                    GlCommon.CreditGlTransaction(
                        DebtorsCommon.INV.PostType,
                        DebtorsCommon.INV.Key,
                        transacDate,
                        DebtorsCommon.INV.Number,
                        DebtorsCommon.INV.Total,

                        DebtorsCommon.INV.SubTotal,
                        DebtorsCommon.INV.Vat,
                        DebtorsCommon.INV.Discount,
                        DebtorsCommon.INV.StockCost,
                        DebtorsCommon.INV.Deposit,
                        DebtorsCommon.INV.Month,
                        DebtorsCommon.INV.Year,
                        DebtorsCommon.INV.CmpKey,
                        DebtorsCommon.INV.RgnKey,
                        DebtorsCommon.INV.BrnKey,
                        InvTransac,
                        DebtorsCommon.INV.ClientKey,
                        0,
                        0,
                        1,
                        0,
                        9);
                    GlCommon.CreditCbTransaction(
                        DebtorsCommon.INV.PostType,
                        DebtorsCommon.INV.Key,
                        transacDate,
                        DebtorsCommon.INV.Number,
                        DebtorsCommon.INV.Total,

                        DebtorsCommon.INV.SubTotal,
                        DebtorsCommon.INV.Vat,
                        DebtorsCommon.INV.Discount,
                        DebtorsCommon.INV.StockCost,
                        DebtorsCommon.INV.Deposit,
                        DebtorsCommon.INV.Month,
                        DebtorsCommon.INV.Year,
                        DebtorsCommon.INV.CmpKey,
                        DebtorsCommon.INV.RgnKey,
                        DebtorsCommon.INV.BrnKey,
                        InvTransac,
                        DebtorsCommon.INV.ClientKey,
                        0,
                        0,
                        1,
                        9);




                }

                // A credit sale uses the same amounts as a cash sale; the only difference is the
                // literal 3 in place of 0 among the trailing arguments of both calls.
                if (DebtorsCommon.INV.Trans == 2) //credit
                {

                    GlCommon.CreditGlTransaction(
                        DebtorsCommon.INV.PostType,
                        DebtorsCommon.INV.Key,
                        transacDate,
                        DebtorsCommon.INV.Number,
                        DebtorsCommon.INV.Total,

                        DebtorsCommon.INV.SubTotal,
                        DebtorsCommon.INV.Vat,
                        DebtorsCommon.INV.Discount,
                        DebtorsCommon.INV.StockCost,
                        DebtorsCommon.INV.Deposit,
                        DebtorsCommon.INV.Month,
                        DebtorsCommon.INV.Year,

                        DebtorsCommon.INV.CmpKey,
                        DebtorsCommon.INV.RgnKey,
                        DebtorsCommon.INV.BrnKey,
                        InvTransac,
                        DebtorsCommon.INV.ClientKey,
                        0,
                        3,
                        1,
                        0,
                        9);

                    GlCommon.CreditCbTransaction(
                        DebtorsCommon.INV.PostType,
                        DebtorsCommon.INV.Key,
                        transacDate,
                        DebtorsCommon.INV.Number,
                        DebtorsCommon.INV.Total,

                        DebtorsCommon.INV.SubTotal,
                        DebtorsCommon.INV.Vat,
                        DebtorsCommon.INV.Discount,
                        DebtorsCommon.INV.StockCost,
                        DebtorsCommon.INV.Deposit,
                        DebtorsCommon.INV.Month,
                        DebtorsCommon.INV.Year,

                        DebtorsCommon.INV.CmpKey,
                        DebtorsCommon.INV.RgnKey,
                        DebtorsCommon.INV.BrnKey,
                        InvTransac,
                        DebtorsCommon.INV.ClientKey,
                        3,
                        1,
                        0,
                        9);

                }

            }


        }

        /// <summary>
        /// Reposts one month's sales payments by joining each payment to its sale. Every payment is
        /// posted to both the GL and the cashbook, whatever its transaction value.
        /// </summary>
        private void DoPayments(int mn, int yr)
        {
            DataTable dtable = new DataTable();
            string rdr;
            DateTime SalesDate,transacDate;
            int DaysOld;
            // Filtering is on the payment's own year and month, so a payment is replayed in its
            // own month even when the sale was earlier.
            dtable = DbApi.LoadDbResultsDt("SELECT " +
                                        "Sales_Date," +
                                        "Sales_Number," +
                                        "SalesPayment_UKey," +
                                        "SalesPayment_ClientKey," +
                                        "SalesPayment_ClientKey," +
                                        "SalesPayment_Total," +
                                        "SalesPayment_Month," +
                                        "SalesPayment_Year," +
                                        "SalesPayment_Reference," +
                                        "SalesPayment_CmpKey," +
                                        "Sales_RgnKey," +
                                        "Sales_BrnKey," +
                                        "SalesPayment_Transaction," +
                                        "SalesPayment_Date," +
                                        "SalesPayment_PostType " +
                                        "FROM salespayment,sales " +
                                        "WHERE SalesPayment_SalesKey=Sales_UKey AND SalesPayment_Year=" + yr.ToString() + " AND SalesPayment_Month=" + mn.ToString());




            foreach (DataRow dr in dtable.Rows)
            {

                // The document number comes from the sale, while INV.Key receives the payment's
                // key.
                DebtorsCommon.INV.Number = dr["Sales_Number"].ToString();

                transacDate = Convert.ToDateTime(dr["SalesPayment_Date"]);
                SalesDate = Convert.ToDateTime(dr["Sales_Date"]);

                rdr = dr["SalesPayment_UKey"].ToString();
                DebtorsCommon.INV.Key = Convert.ToInt32(rdr);

                rdr = dr["SalesPayment_ClientKey"].ToString();
                DebtorsCommon.INV.ClientKey = Convert.ToInt32(rdr);

                rdr = dr["SalesPayment_Month"].ToString();
                DebtorsCommon.INV.Month = Convert.ToInt32(rdr);

                rdr = dr["SalesPayment_Year"].ToString();
                DebtorsCommon.INV.Year = Convert.ToInt32(rdr);

                rdr = dr["SalesPayment_PostType"].ToString();
                DebtorsCommon.INV.PostType = Convert.ToInt32(rdr);

                rdr = dr["SalesPayment_Month"].ToString();
                DebtorsCommon.INV.Month = Convert.ToInt32(rdr);

                rdr = dr["SalesPayment_Year"].ToString();
                DebtorsCommon.INV.Year = Convert.ToInt32(rdr);

                rdr = dr["SalesPayment_CmpKey"].ToString();
                DebtorsCommon.INV.CmpKey = Convert.ToInt32(rdr);

                rdr = dr["Sales_RgnKey"].ToString();
                DebtorsCommon.INV.RgnKey = Convert.ToInt32(rdr);

                rdr = dr["Sales_BrnKey"].ToString();
                DebtorsCommon.INV.BrnKey = Convert.ToInt32(rdr);

                // The transaction value is stored in INV, but nothing below branches on it.
                rdr = dr["SalesPayment_Transaction"].ToString();
                DebtorsCommon.INV.Trans = Convert.ToInt32(rdr);

                // Fields of INV that are not assigned here, such as SubTotal, Vat and Discount,
                // keep whatever the last invoice row left. The posting calls pass literal zeros in
                // their places, so those leftovers are not read.
                rdr = dr["SalesPayment_Total"].ToString();
                DebtorsCommon.INV.Total = Convert.ToDouble(rdr);

                DaysOld = (int)MyTime.GetInvAgeDate(SalesDate, transacDate);

                // A receipt is posted under post type 118 with its total, as mInvoice's receipt
                // is; the credit flag (1) makes it reduce the client's balance. Its age runs from
                // the original sale date to the payment date.
                GlCommon.CreditGlTransaction(
                                              118,
                                              DebtorsCommon.INV.Key,
                                              transacDate,
                                              DebtorsCommon.INV.Number,
                                              DebtorsCommon.INV.Total,
                                              0,
                                              0,
                                              0,
                                              0,
                                              0,
                                              DebtorsCommon.INV.Month,
                                              DebtorsCommon.INV.Year,
                                              DebtorsCommon.INV.CmpKey,
                                              DebtorsCommon.INV.RgnKey,
                                              DebtorsCommon.INV.BrnKey,
                                              DaysOld,
                                              DebtorsCommon.INV.ClientKey,
                                              1,
                                              0,
                                              2,
                                              0,
                                              9);
                GlCommon.CreditCbTransaction(
                                              118,
                                              DebtorsCommon.INV.Key,
                                              transacDate,
                                              DebtorsCommon.INV.Number,
                                              DebtorsCommon.INV.Total,
                                              0,
                                              0,
                                              0,
                                              0,
                                              0,
                                              DebtorsCommon.INV.Month,
                                              DebtorsCommon.INV.Year,
                                              DebtorsCommon.INV.CmpKey,
                                              DebtorsCommon.INV.RgnKey,
                                              DebtorsCommon.INV.BrnKey,
                                              DaysOld,
                                              DebtorsCommon.INV.ClientKey,
                                              0,
                                              2,
                                              0,
                                              9);

            }




        }
       

        /// <summary>
        /// Empties the four tables in a fixed order before a replay, so that the rebuilt postings
        /// and balances start from nothing. It returns -1 as soon as a delete reports -1, and the
        /// later tables are then left untouched.
        /// </summary>
        private int ClearTables()
        {
            int retrn = 0;

            retrn = DbApi.WriteToDBUp("DELETE FROM clientbalance");
            if (retrn == -1)
                return retrn;
            retrn = DbApi.WriteToDBUp("DELETE FROM gltransactions");
            if (retrn == -1)
                return retrn;
            retrn = DbApi.WriteToDBUp("DELETE FROM cbtransactions");
            if (retrn == -1)
                return retrn;

            // The result of the last delete is returned as it is, so a -1 here also stops the
            // rebuild.
            retrn = DbApi.WriteToDBUp("DELETE FROM glaccountbalance");
            

            return retrn;
        }
        /// <summary>
        /// Only closes the form; a rebuild already run is not undone.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Carries the given month's client balances into the following month. It loads every
        /// clientbalance row for that period, copies each into the static fields and writes the
        /// next month's row for clients whose total is above zero.
        /// </summary>
        private void DoClientBalances(int Month, int Year)
        {
           

           
            DataTable dtable = new DataTable();
            
            dtable=DbApi.LoadDbResultsDt("SELECT " +
                                        "ClientBalance_ClientKey," +
                                        "ClientBalance_Current," +
                                        "ClientBalance_Day30," +
                                        "ClientBalance_Day60," +
                                        "ClientBalance_Day90," +
                                        "ClientBalance_Day120," +
                                        "ClientBalance_YearDebits," +
                                        "ClientBalance_YearCredit," +
                                        "ClientBalance_YearProfit," +
                                        "ClientBalance_YearDiscount " +
                                        "FROM clientbalance WHERE " +
                                        "ClientBalance_Month=" + Month + " AND ClientBalance_Year=" + Year );




            foreach (DataRow dr in dtable.Rows)

            {

                // The static fields are overwritten for each row, so WriteClientBalances must be
                // called before the next row is read.
                ClKey= Convert.ToInt32(dr["ClientBalance_ClientKey"].ToString());

                cur = Convert.ToDouble(dr["ClientBalance_Current"].ToString());
                // The total is current plus all four aged buckets. For example, 100 + 50 + 0 + 20
                // + 30 gives 200.
                double totbal = cur;
                d30= Convert.ToDouble(dr["ClientBalance_Day30"].ToString());
                totbal += d30;
                d60= Convert.ToDouble(dr["ClientBalance_Day60"].ToString());
                totbal += d60;
                d90= Convert.ToDouble(dr["ClientBalance_Day90"].ToString());
                totbal += d90;
                d120= Convert.ToDouble(dr["ClientBalance_Day120"].ToString());
                totbal += d120;
                ydeb= Convert.ToDouble(dr["ClientBalance_YearDebits"].ToString());
                ycrd = Convert.ToDouble(dr["ClientBalance_YearCredit"].ToString());
                yprf = Convert.ToDouble(dr["ClientBalance_YearProfit"].ToString());
                ydisc = Convert.ToDouble(dr["ClientBalance_YearDiscount"].ToString());

                // A zero or negative total writes nothing for that client. A failed write (1) ends
                // the loop, leaving the remaining clients uncarried.
                if (totbal > 0)
                    if (WriteClientBalances(Month, Year) == 1)
                        return;
                
            }

          
        }
        /// <summary>
        /// Writes the next month's aged balance for ClKey from the static fields. Each bucket
        /// shifts one step older, the monthly figures are zeroed and the year totals are copied
        /// across unchanged. It returns 1 if the database write reports -1, otherwise 0.
        /// </summary>
        private int WriteClientBalances(int Month,int Year)
        {
            int mn = Month;
            int yr = Year;
            int cbkey;
            double tmpcur;
            double tmp30;
            double tmp60;
            double tmp90;

            // The target is the month after the one passed in. For example, month 12 of 2023
            // becomes month 1 of 2024.
            mn = mn + 1;
            if (mn > 12)
            {
                mn = 1;
                yr = yr + 1;
            }


            // A key above zero means a row for that client and target month already exists and is
            // updated; otherwise a new row is inserted.
            cbkey = ClientCommon.GetClientBalKey(ClKey, mn, yr);
            tmpcur = cur;
            tmp30 = d30;
            tmp60 = d60;
            // Day120 absorbs both of the two oldest buckets. With current 100, d30 50, d60 0, d90
            // 20 and d120 30, the new row gets Day30 100, Day60 50, Day90 0 and Day120 50, with
            // Current 0.
            tmp90 = d90+d120;
            // Both branches write the same values; the update leaves the row's key, month and year
            // as they are.
            if (cbkey > 0)
            {
                // The numbers are joined into the SQL text with the invariant culture, so a
                // comma-decimal culture still writes a point.
                if (DbApi.WriteToDBUp("UPDATE clientbalance SET " +
                                      "ClientBalance_Current=0," +
                                      "ClientBalance_MonthDiscount=0," +
                                      "ClientBalance_MonthDebits=0," +
                                      "ClientBalance_MonthCredit=0," +
                                      "ClientBalance_MonthProfit=0," +
                                      "ClientBalance_Day30=" + tmpcur.ToString(CultureInfo.InvariantCulture) + "," +
                                      "ClientBalance_Day60=" + tmp30.ToString(CultureInfo.InvariantCulture) + "," +
                                      "ClientBalance_Day90=" + tmp60.ToString(CultureInfo.InvariantCulture) + "," +
                                      "ClientBalance_Day120=" + tmp90.ToString(CultureInfo.InvariantCulture) + "," +
                                      "ClientBalance_YearDebits=" + ydeb.ToString(CultureInfo.InvariantCulture) + "," +
                                      "ClientBalance_YearCredit=" + ycrd.ToString(CultureInfo.InvariantCulture) + "," +
                                      "ClientBalance_YearProfit=" + yprf.ToString(CultureInfo.InvariantCulture) + "," +
                                      "ClientBalance_YearDiscount=" + ydisc.ToString(CultureInfo.InvariantCulture) +
                                      " WHERE ClientBalance_ClientKey=" + ClKey + " AND ClientBalance_Month=" + mn + " AND ClientBalance_Year=" + yr) == -1)
                    return 1;

            }
            else

            {
                // The insert sets key, month and year explicitly, giving the same row the update
                // would have produced had one existed.
                if (DbApi.WriteToDBUp("INSERT INTO clientbalance (" +
                        "ClientBalance_Current," +
                        "ClientBalance_MonthDiscount," +
                        "ClientBalance_MonthDebits," +
                        "ClientBalance_MonthCredit," +
                        "ClientBalance_MonthProfit," +
                        "ClientBalance_Day30," +
                        "ClientBalance_Day60," +
                        "ClientBalance_Day90," +
                        "ClientBalance_Day120," +
                        "ClientBalance_YearDebits," +
                        "ClientBalance_YearCredit," +
                        "ClientBalance_YearProfit," +
                        "ClientBalance_YearDiscount," +
                        "ClientBalance_ClientKey," +
                        "ClientBalance_Month," +
                        "ClientBalance_Year" +

                        ") VALUES (" +

                        "0," +
                        "0," +
                        "0," +
                        "0," +
                        "0," +
                        "" + tmpcur.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + tmp30.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + tmp60.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + tmp90.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + ydeb.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + ycrd.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + yprf.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + ydisc.ToString(CultureInfo.InvariantCulture) + "," +
                        "" + ClKey + "," +
                        "" + mn + "," +
                        "" + yr + "" +
                        ")") == -1)
                    return 1;

            }
            // Reached after either branch succeeds; DoClientBalances reads only the value 1 as a
            // signal to stop.
            return 0;
        }
    }
}
