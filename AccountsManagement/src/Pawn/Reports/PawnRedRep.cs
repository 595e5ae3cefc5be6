/*
 * Lists redeem records from pawnredeem, joined to their item rows in pawnredeemdata and to client,
 * within an inclusive day range for the current company, and totals the money columns. The
 * constructor sets both pickers to Common.PRG.GlobalDate, so the first List covers a single day.
 * LoadRed clears and rebuilds the grid on every call, and Export and Print pass it to Common under
 * the form's Text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Pawn.Reports
{
    /// <summary>
    /// Redeems for a period (0 pawn, 1 gold pledges): pawnredeem rows that are not renewals
    /// (status 1 and 2 are PawnExtRep's renewed pledges), one grid row per redeemed item, with
    /// a TOTAL row, as PawnExtRep lists them.
    /// </summary>
    public partial class PawnRedRep : Form
    {
        /// <summary>
        /// Only the value 1 acts here; it retitles the form, and that title also goes to Export and
        /// Print.
        /// </summary>
        int What;

        public PawnRedRep(int what)
        {
            InitializeComponent();
            SyteNix.SetProgress(mProgress);
            What = what;
            if (What == 1) Text = "Pledge Redeems for a Period Report";
            mDateFrom.Value = Common.PRG.GlobalDate;
            mDateTo.Value = Common.PRG.GlobalDate;
            // The last, untitled column holds nothing but the Reversed mark that LoadRed sets.
            foreach (var c in new[] { ("Docket No", 80), ("Item Code", 80), ("Client", 180), ("Redeemed", 80), ("Due Date", 80), ("Given", 70), ("Interest", 70), ("Ini Fee", 60), ("Serv Charge", 70), ("Paid", 70), ("", 70) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
        }

        private void bList_Click(object sender, EventArgs e)
        {
            LoadRed();
        }

        public void LoadRed()
        {
            int row;
            mGrid1.ClearItems();
            // Rows with status 1, 2 or 9 are left out. Because the join yields one row per item, a
            // redeem with three items shows its interest, fee, service charge and paid amount on
            // all three rows. If From is later than To, no rows match and only the blank and TOTAL
            // rows appear.
            DataTable dt = DbPar.Dt("SELECT PawnRedeem_UKey,Client_Name,PawnRedeem_Date,PawnRedeem_PawnDocNo,PawnRedeemData_ItemCode," +
                "PawnRedeem_PawnDueDate,PawnRedeemData_GivenAmt,PawnRedeem_Interest,PawnRedeem_IniFee,PawnRedeem_SeviceCharge," +
                "PawnRedeem_AmtPaid,PawnRedeem_Status FROM pawnredeem,pawnredeemdata,client WHERE " +
                "PawnRedeem_UKey=PawnRedeemData_PawnKey AND Client_UKey=PawnRedeem_ClientKey AND PawnRedeem_Status NOT IN (1,2,9) AND " +
                "DATE(PawnRedeem_Date) >= @p0 AND DATE(PawnRedeem_Date) <= @p1 AND PawnRedeem_CmpKey=@p2 ORDER BY PawnRedeem_PawnDocNo",
                mDateFrom.Value.Date, mDateTo.Value.Date, Common.PRG.CurCmpKey);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                row = mGrid1.AddItem(dr["PawnRedeem_PawnDocNo"].ToString());
                // Assuming AddItem returns the new row's zero-based index after ClearItems, the
                // meter reads 1 after the first row and reaches MaxValue on the last.
                mProgress.Value = row + 1;
                mGrid1.set_CellText(row, 1, dr["PawnRedeemData_ItemCode"].ToString());
                mGrid1.set_CellText(row, 2, dr["Client_Name"].ToString());
                mGrid1.set_CellDate(row, 3, Convert.ToDateTime(dr["PawnRedeem_Date"]));
                mGrid1.set_CellDate(row, 4, Convert.ToDateTime(dr["PawnRedeem_PawnDueDate"]));
                mGrid1.set_CellValue(row, 5, Convert.ToDouble(dr["PawnRedeemData_GivenAmt"]));
                mGrid1.set_CellValue(row, 6, Convert.ToDouble(dr["PawnRedeem_Interest"]));
                mGrid1.set_CellValue(row, 7, Convert.ToDouble(dr["PawnRedeem_IniFee"]));
                mGrid1.set_CellValue(row, 8, Convert.ToDouble(dr["PawnRedeem_SeviceCharge"]));
                mGrid1.set_CellValue(row, 9, Convert.ToDouble(dr["PawnRedeem_AmtPaid"]));
                // Status 4 rows stay in the list and in the totals; they only get the Reversed
                // text and cell style 7 in column 10.
                if (Convert.ToInt32(dr["PawnRedeem_Status"]) == 4)
                {
                    mGrid1.set_CellText(row, 10, "Reversed");
                    mGrid1.set_CellStyle(row, 10, 7);
                }
            }
            row = mGrid1.AddItem(" "); row = mGrid1.AddItem("TOTAL");
            mGrid1.set_ItemBackColor(row, Convert.ToUInt32(16776960));
            // Columns 5 to 9, Given through Paid, are each summed before the TOTAL cell is
            // written, so a redeem amount repeated on several item rows is added once per row.
            for (int c = 5; c <= 9; c++) mGrid1.set_CellValue(row, c, mGrid1.ColumnSum(c));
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
