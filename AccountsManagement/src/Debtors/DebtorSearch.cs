/*
 * Lists the current company's sales invoices in a date range whose chosen field contains the
 * search text, and reprints the selected one. The constructor fills the match choices and the grid
 * columns. bSearch_Click rebuilds the grid from one query. bView_Click reads the invoice number
 * and the hidden region and branch keys back from the selected row and passes them to
 * PosPrinter.Print.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Debtors
{
    /// <summary>
    /// Searches the debtor invoices (sales, transaction 0) of the current company for a period by
    /// invoice number, client name, or the stock code or description of a line (invoicedata), as
    /// POS/SalesSearch does for the till; Reprint prints the chosen invoice again.
    /// </summary>
    public partial class DebtorSearch : Form
    {
        public DebtorSearch()
        {
            InitializeComponent();
            // The item order must match the where array in bSearch_Click, because the selected
            // index picks the clause.
            mHow.Items.AddRange(new object[] { "Invoice No", "Client", "Stock Code", "Stock Description" });
            mHow.SelectedIndex = 0;
            mDateFrom.Value = Common.PRG.GlobalDate.AddMonths(-1);
            mDateTo.Value = Common.PRG.GlobalDate;
            // Columns 6 and 7 have no title and zero width; they carry the region and branch keys
            // that bView_Click passes to the printer.
            foreach (var c in new[] { ("Invoice No", 90), ("Date", 80), ("Client", 250), ("Sub Total", 90), ("Vat", 80), ("Total", 90), ("", 0), ("", 0) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            int row;
            // Every clause tests @p3; the two stock clauses keep an invoice when any one of its
            // invoicedata lines matches.
            string[] where = { "Sales_Number LIKE @p3", "Client_Name LIKE @p3",
                "Sales_UKey IN (SELECT InvoiceData_InvKey FROM invoicedata WHERE InvoiceData_StockCode LIKE @p3)",
                "Sales_UKey IN (SELECT InvoiceData_InvKey FROM invoicedata WHERE InvoiceData_StockName LIKE @p3)" };
            mGrid1.ClearItems();
            // DATE() drops the time of day, so sales at any hour on the To day are included. The
            // text is wrapped in %, so it matches anywhere in the field, and empty text lists
            // every invoice in the range whose field is not null. Math.Max turns a selected index
            // of -1 into the first clause.
            DataTable dt = DbPar.Dt("SELECT Sales_Number,Sales_Date,Client_Name,Sales_SubTotal,Sales_Vat,Sales_Total,Sales_RgnKey,Sales_BrnKey FROM sales,client " +
                "WHERE Client_UKey=Sales_ClientKey AND Sales_Transaction=0 AND Sales_CmpKey=@p0 AND DATE(Sales_Date) >= @p1 AND DATE(Sales_Date) <= @p2 AND " +
                where[Math.Max(mHow.SelectedIndex, 0)] + " ORDER BY Sales_Date", Common.PRG.CurCmpKey, mDateFrom.Value.Date, mDateTo.Value.Date, "%" + mSearch.Text + "%");
            foreach (DataRow dr in dt.Rows)
            {
                // AddItem returns the new row's index, which the following calls use to place each
                // cell.
                row = mGrid1.AddItem(dr["Sales_Number"].ToString());
                mGrid1.set_CellDate(row, 1, Convert.ToDateTime(dr["Sales_Date"]));
                mGrid1.set_CellText(row, 2, dr["Client_Name"].ToString());
                mGrid1.set_CellValue(row, 3, Convert.ToDouble(dr["Sales_SubTotal"]));
                mGrid1.set_CellValue(row, 4, Convert.ToDouble(dr["Sales_Vat"]));
                mGrid1.set_CellValue(row, 5, Convert.ToDouble(dr["Sales_Total"]));
                mGrid1.set_CellValue(row, 6, Convert.ToDouble(dr["Sales_RgnKey"]));
                mGrid1.set_CellValue(row, 7, Convert.ToDouble(dr["Sales_BrnKey"]));
            }
        }

        private void bView_Click(object sender, EventArgs e)
        {
            int row = mGrid1.Selected;
            if (row < 0)
            {
                Common.mMessageBox("Please select an invoice.", "Information", 0);
                return;
            }
            // The keys were stored with set_CellValue as doubles and are cast back to int here.
            PosPrinter.Print(4, mGrid1.get_CellText(row, 0), Common.PRG.CurCmpKey, (int)mGrid1.get_CellValue(row, 6), (int)mGrid1.get_CellValue(row, 7));
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
