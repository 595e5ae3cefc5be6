/*
 * Sums four kinds of document for the current company over a date range and lists one grid row per
 * kind. Below them come the output vat, the input vat and the vat payable, derived from the vat
 * totals of those rows. LoadVat clears and rebuilds the grid on every call, and Export and Print
 * hand the filled grid to Common.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger.Reports
{
    /// <summary>
    /// Vat for a period of the current company: output vat of the sales less their credit notes,
    /// input vat of the purchases less their credit notes, and the difference to pay (or claim),
    /// each from the Vat columns the documents were saved with.
    /// </summary>
    public partial class VatReport : Form
    {
        public VatReport()
        {
            InitializeComponent();
            SyteNix.SetProgress(mProgress);
            // The default range runs from the first of GlobalDate's month up to GlobalDate itself.
            mDateFrom.Value = new DateTime(Common.PRG.GlobalDate.Year, Common.PRG.GlobalDate.Month, 1);
            mDateTo.Value = Common.PRG.GlobalDate;
            // This column order fixes the cell indexes LoadVat writes: 1 documents, 2 excl vat, 3
            // vat, 4 incl vat.
            foreach (var c in new[] { ("Description", 300), ("Documents", 100), ("Excl Vat", 140), ("Vat", 140), ("Incl Vat", 140) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
        }

        private void bList_Click(object sender, EventArgs e)
        {
            LoadVat();
        }

        public void LoadVat()
        {
            // Each row holds the grid label, the table name and the column prefix, and the row
            // order matters because vat[0] to vat[3] are combined by position below.
            string[,] src = { { "Sales", "sales", "Sales" }, { "Sales Credit Notes", "salescredit", "SalesCredit" },
                { "Purchases", "purchases", "Purchases" }, { "Purchase Credit Notes", "purchasecredit", "PurchaseCredit" } };
            double[] vat = new double[4];
            int row;
            mGrid1.ClearItems();
            mProgress.MaxValue = 4;
            for (int i = 0; i < 4; i++)
            {
                string p = src[i, 2];
                DataTable dt = DbPar.Dt("SELECT COUNT(*) AS N,COALESCE(SUM(" + p + "_SubTotal),0) AS S,COALESCE(SUM(" + p + "_Vat),0) AS V,COALESCE(SUM(" + p + "_Total),0) AS T FROM " + src[i, 1] +
                    " WHERE " + p + "_CmpKey=@p0 AND " + p + "_Status!=9 AND DATE(" + p + "_Date)>=@p1 AND DATE(" + p + "_Date)<=@p2", Common.PRG.CurCmpKey, mDateFrom.Value.Date, mDateTo.Value.Date);
                DataRow dr = dt.Rows[0];
                vat[i] = Convert.ToDouble(dr["V"]);
                row = mGrid1.AddItem(src[i, 0]);
                mGrid1.set_CellValue(row, 1, Convert.ToDouble(dr["N"]));
                mGrid1.set_CellValue(row, 2, Convert.ToDouble(dr["S"]));
                mGrid1.set_CellValue(row, 3, vat[i]);
                mGrid1.set_CellValue(row, 4, Convert.ToDouble(dr["T"]));
                mProgress.Value = i + 1;
            }
            mGrid1.AddItem(" ");
            row = mGrid1.AddItem("Output Vat");
            // Example: sales vat 1500 less credit vat 200 gives output 1300; purchases 900 less
            // 100 gives input 800; payable is 500, and a negative result is vat to claim.
            mGrid1.set_CellValue(row, 3, vat[0] - vat[1]);
            row = mGrid1.AddItem("Input Vat");
            mGrid1.set_CellValue(row, 3, vat[2] - vat[3]);
            row = mGrid1.AddItem("Vat Payable");
            mGrid1.set_ItemBackColor(row, Convert.ToUInt32(16776960));
            mGrid1.set_CellValue(row, 3, (vat[0] - vat[1]) - (vat[2] - vat[3]));
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            Common.ExportGrid(mGrid1, Text);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            Common.PrintGrid(mGrid1, Text);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
