/*
 * Fills a client statement for one debtor or creditor in two steps. Choosing a client through
 * SelClient stores its key in ClientKey and triggers List at once; the List button reruns it later
 * for changed dates. List first builds the dated transaction grid with a running balance, then
 * loads the client's age balances into the one-row mAge grid. The two grids draw on different
 * periods: mGrid1 follows the From/To pickers, while mAge always uses the ledger's current account
 * month and year.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountsManagement.Client;

namespace AccountsManagement.GeneralLedger
{
    /// <summary>
    /// Client enquiry (deb 0 debtors, 1 creditors): the chosen client's invoices, credit notes and
    /// payments for the period in date order with a running balance (the tables DebHistory
    /// reads), and the age balances of the current account month from ClientCommon.LoadClientBal.
    /// </summary>
    public partial class mEnquiries : Form
    {
        /// <summary>
        /// ClientKey stays 0 until a client is chosen; bList_Click treats 0 as "nothing selected".
        /// </summary>
        int Deb, ClientKey;

        public mEnquiries(int deb, int how)
        {
            InitializeComponent();
            Deb = deb;
            Text = Deb == 0 ? "Debtor Enquiries" : "Creditor Enquiries";
            // The default range runs from three months before GlobalDate up to GlobalDate.
            mDateFrom.Value = Common.PRG.GlobalDate.AddMonths(-3);
            mDateTo.Value = Common.PRG.GlobalDate;
            foreach (var c in new[] { ("Date", 90), ("Type", 60), ("Document", 100), ("Debit", 100), ("Credit", 100), ("Balance", 100) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            // Called only after all six columns exist, so it sees the full column set; the same
            // order is kept for mAge below.
            SyteNix.SetGridCol(mGrid1);
            foreach (var c in new[] { ("Current", 120), ("30 Days", 120), ("60 Days", 120), ("90 Days", 120), ("120 Days", 120), ("Total", 120) })
                mAge.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mAge);
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            SelClient cl = new SelClient(Deb, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            DispResolution.OpenFormCenter(cl);
            // The selection is read straight after OpenFormCenter returns. If no client was picked
            // (key 0 or less), the name fields still update but no listing runs.
            ClientKey = cl.ClientKey;
            mName.Text = cl.ClName;
            mAccNo.Text = cl.ClAccNo;
            if (ClientKey > 0) List();
        }

        private void bList_Click(object sender, EventArgs e)
        {
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please select a client first.", "", 0);
                return;
            }
            List();
        }

        public void List()
        {
            // Invoices raise what the client owes (debit); credit notes and payments lower it.
            string sql = Deb == 0 ?
                "SELECT Sales_Date AS D,'IN' AS T,Sales_Number AS N,Sales_Total AS A FROM sales WHERE Sales_ClientKey=@p0 AND Sales_Status!=9 AND DATE(Sales_Date)>=@p1 AND DATE(Sales_Date)<=@p2 " +
                "UNION ALL SELECT SalesCredit_Date,'CN',SalesCredit_Number,-SalesCredit_Total FROM salescredit WHERE SalesCredit_ClientKey=@p0 AND DATE(SalesCredit_Date)>=@p1 AND DATE(SalesCredit_Date)<=@p2 " +
                "UNION ALL SELECT SalesPayment_Date,SalesPayment_ShortCode,SalesPayment_Reference,-SalesPayment_Total FROM salespayment WHERE SalesPayment_ClientKey=@p0 AND DATE(SalesPayment_Date)>=@p1 AND DATE(SalesPayment_Date)<=@p2 ORDER BY D" :
                "SELECT Purchases_Date AS D,'PU' AS T,Purchases_Number AS N,Purchases_Total AS A FROM purchases WHERE Purchases_ClientKey=@p0 AND Purchases_Status!=9 AND DATE(Purchases_Date)>=@p1 AND DATE(Purchases_Date)<=@p2 " +
                "UNION ALL SELECT PurchaseCredit_Date,'CN',PurchaseCredit_Number,-PurchaseCredit_Total FROM purchasecredit WHERE PurchaseCredit_ClientKey=@p0 AND DATE(PurchaseCredit_Date)>=@p1 AND DATE(PurchaseCredit_Date)<=@p2 " +
                "UNION ALL SELECT PurchasePayment_Date,PurchasePayment_ShortCode,'',-PurchasePayment_Total FROM purchasepayment WHERE PurchasePayment_ClientKey=@p0 AND DATE(PurchasePayment_Date)>=@p1 AND DATE(PurchasePayment_Date)<=@p2 ORDER BY D";
            // The balance starts at zero, so the Balance column shows movement within the chosen
            // dates, not any balance carried from before the From date.
            double bal = 0, amt;
            int row;
            mGrid1.ClearItems();
            // ClientKey and the two dates fill the query's @p0 to @p2. Because DATE() strips the
            // time, both ends are whole days and inclusive. ORDER BY D sorts the whole union.
            foreach (DataRow dr in DbPar.Dt(sql, ClientKey, mDateFrom.Value.Date, mDateTo.Value.Date).Rows)
            {
                amt = Convert.ToDouble(dr["A"]);
                bal += amt;
                row = mGrid1.AddItem(Convert.ToDateTime(dr["D"]).ToString("dd/MM/yyyy"));
                mGrid1.set_CellText(row, 1, dr["T"].ToString());
                mGrid1.set_CellText(row, 2, dr["N"].ToString());
                // A positive amount goes to Debit (column 3) and a negative one to Credit (column
                // 4) as its absolute value; zero lands in Debit. For example, invoice 500 then
                // payment -200 gives Debit 500 with Balance 500, then Credit 200 with Balance 300.
                mGrid1.set_CellValue(row, amt >= 0 ? 3 : 4, Math.Abs(amt));
                mGrid1.set_CellValue(row, 5, bal);
            }
            // LoadClientBal fills the shared ClientCommon.CBL, so CBL must be read only after this
            // call.
            ClientCommon.LoadClientBal(ClientKey, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear);
            ClientBalance b = ClientCommon.CBL;
            mAge.ClearItems();
            // The first cell takes Current as text formatted to two decimals, because AddItem
            // takes the row's first column as a string.
            row = mAge.AddItem(b.Current.ToString("#0.00"));
            mAge.set_CellValue(row, 1, b.Day30);
            mAge.set_CellValue(row, 2, b.Day60);
            mAge.set_CellValue(row, 3, b.Day90);
            mAge.set_CellValue(row, 4, b.Day120);
            // Total is the sum of the five age buckets. For example, 100 + 50 + 0 + 0 + 25 gives
            // 175.
            mAge.set_CellValue(row, 5, b.Current + b.Day30 + b.Day60 + b.Day90 + b.Day120);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            // The printout title joins the form caption with the client name.
            Common.PrintGrid(mGrid1, Text + " " + mName.Text);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
