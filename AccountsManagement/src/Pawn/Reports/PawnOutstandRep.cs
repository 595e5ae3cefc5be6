/*
 * Lists pledges from pawngoods joined to client that have status 0 or 1, are dated on or before
 * the picked day and belong to the current company, then adds a blank row and a coloured TOTAL
 * row. The constructor builds the columns and sets the date to Common.PRG.GlobalDate. The List
 * button, or a direct call to LoadOut, refills the grid, and Export and Print pass the filled grid
 * to Common with the form's Text as its title.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Pawn.Reports
{
    /// <summary>
    /// Outstanding pledged items: pawngoods still in pawn (status 0 open or 1 extended, as
    /// AllItemsInPawn reads them) taken on or before the chosen date, with their age in months
    /// and a TOTAL row.
    /// The gold program keeps one of these in its own window and calls Clear when it switches.
    /// </summary>
    public partial class PawnOutstandRep : Form
    {
        /// <summary>
        /// Report variant set by the caller; only the value 0 does anything here, by replacing the
        /// window title that Export and Print also use.
        /// </summary>
        int What;

        public PawnOutstandRep(int what)
        {
            InitializeComponent();
            SyteNix.SetProgress(mProgress);
            What = what;
            if (What == 0) Text = "Outstanding Pawned Items";
            mDateTo.Value = Common.PRG.GlobalDate;
            foreach (var c in new[] { ("Docket No", 80), ("Client", 200), ("Date", 80), ("Due Date", 80), ("Given", 80), ("Due", 80), ("Months", 60) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
        }

        public void Clear()
        {
            mDateTo.Value = Common.PRG.GlobalDate;
            // Only empties the grid and resets the date; nothing is queried until List or LoadOut
            // runs again.
            mGrid1.ClearItems();
        }

        private void bList_Click(object sender, EventArgs e)
        {
            LoadOut();
        }

        public void LoadOut()
        {
            int row;
            mGrid1.ClearItems();
            // DATE() on the column and .Date on the picker both compare whole days, so a pledge
            // taken at any time on the chosen day is included.
            DataTable dt = DbPar.Dt("SELECT PawnGoods_Number,Client_Name,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_GivenAmount,PawnGoods_DueAmount " +
                "FROM pawngoods,client WHERE Client_UKey=PawnGoods_ClientKey AND PawnGoods_Status IN (0,1) AND DATE(PawnGoods_Date) <= @p0 " +
                "AND PawnGoods_CmpKey=@p1 ORDER BY PawnGoods_Date", mDateTo.Value.Date, Common.PRG.CurCmpKey);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                row = mGrid1.AddItem(dr["PawnGoods_Number"].ToString());
                mProgress.Value = row + 1;
                mGrid1.set_CellText(row, 1, dr["Client_Name"].ToString());
                mGrid1.set_CellDate(row, 2, Convert.ToDateTime(dr["PawnGoods_Date"]));
                mGrid1.set_CellDate(row, 3, Convert.ToDateTime(dr["PawnGoods_DueDate"]));
                mGrid1.set_CellValue(row, 4, Convert.ToDouble(dr["PawnGoods_GivenAmount"]));
                mGrid1.set_CellValue(row, 5, Convert.ToDouble(dr["PawnGoods_DueAmount"]));
                // Age runs from the pawn date to the picker value including its time of day, and
                // the int cast drops any fraction.
                mGrid1.set_CellValue(row, 6, (int)MyTime.GetMonthsBetween(Convert.ToDateTime(dr["PawnGoods_Date"]), mDateTo.Value));
            }
            row = mGrid1.AddItem(" "); row = mGrid1.AddItem("TOTAL");
            mGrid1.set_ItemBackColor(row, Convert.ToUInt32(16776960));
            // Each sum is read before its TOTAL cell is written, so the total never counts itself;
            // with no rows the blank and TOTAL rows are still added.
            mGrid1.set_CellValue(row, 4, mGrid1.ColumnSum(4));
            mGrid1.set_CellValue(row, 5, mGrid1.ColumnSum(5));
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
