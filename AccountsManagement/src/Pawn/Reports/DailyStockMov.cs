/*
 * Builds a one-month, day-by-day report in a grid. Each day row gets counts and value sums of
 * pawngoods rows with and without a hyphen in their number, redemptions, pawngoods due that day,
 * and pawnallocstock rows, filtered by company, region and optionally branch. The constructor
 * binds the filter combos from Common's tables and hides or disables region and branch according
 * to GlCommon.GLP.PrgUsage and Common.PRG.isBranch. The combo handlers copy each selection into a
 * key field that the query builders read, and they clear the grid once loading is done.
 * bList_Click calls SetGrid to lay out one row per day, runs five loaders that write column pairs
 * by day, then computes derived columns and a Total row from the grid text itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Pawn.Reports {
    public class DailyStockMov : Form {
        /// <summary>
        /// Company, region and branch keys copied from the combos' SelectedValue. CmpKey and RgnKey
        /// go into all five queries; a BrnKey above 0 switches each loader to its per-branch query.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// Set to 1 while the constructor binds and preselects the combos, so the
        /// SelectedIndexChanged handlers only record values and do not clear the grid; it is 0
        /// afterwards.
        /// </summary>
        private int LoadFlg;

        /// <summary>
        /// Report month (1..12) and year. The month is mMonth.SelectedIndex + 1, and both values
        /// drive the queries, the grid's day count and the print and export title.
        /// </summary>
        private int CurMonth;
        private int CurYear;
        private System.ComponentModel.IContainer components;
        private ComboBox mYear;
        private ComboBox mMonth;
        private Label label1;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        private ComboBox mCmp;
        private Label label10;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;
        private Button bClose;
        private Button bExport;
        private Button bPrint;
        private Button bList;

        public DailyStockMov() {
            InitializeComponent();
            // Called with 1 here, before Common.BRN is bound below, and with 0 in FormClosing.
            Common.LoadBranches(1);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            LoadFlg = 1;

            if (GlCommon.GLP.RgnText != "") mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "") mBrnTxt.Text = GlCommon.GLP.BrnText;

            // PrgUsage 0 hides both region and branch, 1 hides branch, and 2 hides region. For a
            // branch program (isBranch 1), the combo that stays visible is also disabled, so it
            // keeps its preselected value.
            if (GlCommon.GLP.PrgUsage == 0) {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1) {
                if (GlCommon.GLP.PrgUsage == 1) {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else {
                if (GlCommon.GLP.PrgUsage == 1) {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // The company combo is hidden in the designer, so the company used is the one
            // preselected here from Common.PRG.CurCmpPre. FindString matches the first item whose
            // display text starts with that prefix and returns -1 when none does.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            if (Common.PRG.CurRgnPre != null)  mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            // Starts on the first branch. A branch program then tries to move to its own branch
            // prefix and falls back to index 0 when FindString finds no match.
            mBrn.SelectedIndex = 0;

            if (Common.PRG.isBranch == 1) {
                if (Common.PRG.CurBrnPre != null) {
                    mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                    if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
                }
            }
            
            CurMonth = GlCommon.GLP.CurAccountMonth;
            CurYear = GlCommon.GLP.CurAccountYear;

            // Offers the current account year and the five before it, six entries in all; with
            // account year Y the list runs from Y-5 to Y.
            for (int i = CurYear - 5; i <= CurYear; i++) mYear.Items.Add(Convert.ToString(i));

            mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
            // mMonth's items run January to December, so month 1 maps to index 0. Setting the
            // index fires mMonth_SelectedIndexChanged, which sets CurMonth back to the same value.
            mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth-1;

            // From here on, any filter change empties the grid, so results listed for the old
            // filters are not left on screen.
            LoadFlg = 0;
        }

        /// <summary>
        /// Stores the month even while loading. After construction it also clears the grid, so the
        /// report must be listed again for the new month.
        /// </summary>
        private void mMonth_SelectedIndexChanged(object sender, EventArgs e) {
            CurMonth = mMonth.SelectedIndex + 1;
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        private void mYear_SelectedIndexChanged(object sender, EventArgs e) {
            CurYear = Convert.ToInt32(mYear.Text);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Returns early with BrnKey unchanged when no item is selected, as can happen while the
        /// data source is being bound; otherwise it stores the selected branch key.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e) {
            var obj = sender as ComboBox;
            if (obj.SelectedValue == null) return;
            string skey = obj.SelectedValue.ToString();
            BrnKey = Convert.ToInt32(skey);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Same pattern as the branch handler, storing RgnKey.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var obj = sender as ComboBox;
            if (obj.SelectedValue == null) return;
            var cmbs = obj.SelectedValue.ToString();
            RgnKey = Convert.ToInt32(cmbs);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Same pattern as the branch handler, storing CmpKey.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            var obj = sender as ComboBox;
            if (obj.SelectedValue == null) return;
            var cmbs = obj.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(cmbs);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Lays out the header and empty day rows for the current month when the grid first draws,
        /// before any listing.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e) {
            SetGrid();
        }

        /// <summary>
        /// Column pairs (count, value): 1-2 no-hyphen pawngoods, 3-4 hyphenated pawngoods, 5-6
        /// their sum, 7-8 redemptions, 9-10 due-dated pawngoods, 11-12 the sum of 7-10, 13-14
        /// stock. The order matters: SetGrid must run first because it clears the grid and creates
        /// the day rows the loaders write into.
        /// </summary>
        private void bList_Click(object sender, EventArgs e) {

            double total2;
            double cnt;
            double igcnt;
            double igamt;
            double ncnt;
            double namt;
            int r;

            int rows = 0;

            // Eight progress steps: one per loader, one for the derived columns and one for the
            // totals.
            mProgress.MaxValue = 8;
            SetGrid();

            mProgress.Value = 1;
            LoadNewPledges();
            mProgress.Value = 2;
            LoadRenPledges();
            mProgress.Value = 3;
            LoadRedeemPledges();
            mProgress.Value = 4;
            LoadExpPledges();
            mProgress.Value = 5;
            LoadStock();

            mProgress.Value = 6;
            // ItemCount is the header row plus one row per day, so r covers only the day rows.
            // This count is kept for the totals loop, so the blank and Total rows added later are
            // not summed.
            rows = mGrid1.ItemCount();

            for (r = 1; r < rows; r++) {
                // Empty cells, on days with no returned rows, parse as 0. Example: a day with 3
                // no-hyphen items worth 1500.00 and no hyphenated ones gives column 5 = "3" and
                // column 6 = "1500.00".
                if (!Double.TryParse(mGrid1.get_CellText((short) (r), (short) (1)), out ncnt)) ncnt = 0;
                if (!Double.TryParse(mGrid1.get_CellText((short) (r), (short) (3)), out igcnt)) igcnt = 0;
                if (!Double.TryParse(mGrid1.get_CellText((short)r, (short)2), out namt)) namt = 0;
                if (!Double.TryParse(mGrid1.get_CellText((short)r, (short)4), out igamt)) igamt = 0;

                mGrid1.set_CellText((short)r, (short)5, (ncnt + igcnt).ToString("#0"));
                mGrid1.set_CellText((short)r, (short)6, (namt + igamt).ToString("#0.00"));

                // The same combination is done for redemptions (7,8) and due-dated items (9,10)
                // into columns 11 and 12, reusing the count and amount variables.
                if (!Double.TryParse(mGrid1.get_CellText((short)r, (short)7), out ncnt)) ncnt = 0;
                if (!Double.TryParse(mGrid1.get_CellText((short)r, (short)9), out igcnt)) igcnt = 0;
                if (!Double.TryParse(mGrid1.get_CellText((short)r, (short)8), out namt)) namt = 0;
                if (!Double.TryParse(mGrid1.get_CellText((short)r, (short)10), out igamt)) igamt = 0;

                mGrid1.set_CellText((short)r, (short)11, (ncnt + igcnt).ToString("#0"));
                mGrid1.set_CellText((short)r, (short)12, (namt + igamt).ToString("#0.00"));
            }

            mProgress.Value = 7;

            // Adds a blank separator row, then the Total row, whose index AddItem returns.
            mGrid1.AddItem("  ");
            r = mGrid1.AddItem("Total");
            var cols = mGrid1.ColumnCount();

            // Sums every column except label column 0 over the day rows only. Totals use default
            // double formatting, so a sum of 1500.5 shows as "1500.5".
            for (int j = 1; j < cols; j++) {
                total2 = 0;

                for (int k = 1; k < rows; k++) {
                    if (!Double.TryParse(mGrid1.get_CellText((short)k, (short)j), out cnt)) cnt = 0;
                    total2 += cnt;
                }
                mGrid1.set_CellText((short)r, (short)j, total2.ToString());
             }

            mProgress.Value = 8;
       }
        
        /// <summary>
        /// Counts status-0 pawngoods rows whose number has no hyphen and sums their
        /// PawnGoods_GivenAmount, selected by the PawnGoods_Month and PawnGoods_Year columns, then
        /// writes the results to columns 1 and 2. In SQL LIKE, the pattern '%%-%%' matches any
        /// number containing '-'.
        /// </summary>
        private void LoadNewPledges()
        {
            string sql;
            int val;
            int itm;
            double amt;
            var sdte = DateTime.UtcNow;

            DataTable adt;

            // A positive BrnKey narrows the query to one branch; otherwise it covers every branch
            // in the region. The keys and the month and year are concatenated into the SQL text as
            // integers.
            if (BrnKey > 0) sql = "SELECT COUNT(PawnGoods_Key) AS 'CNT',SUM(PawnGoods_GivenAmount) AS 'AMT',PawnGoods_Date FROM pawngoods WHERE PawnGoods_Status = 0 " + "AND PawnGoods_Number NOT LIKE '%%-%%' " + "AND PawnGoods_Month = " + CurMonth.ToString() + " AND PawnGoods_Year = " + CurYear.ToString() + " AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " GROUP BY DATE(PawnGoods_Date)";
            else sql = "SELECT COUNT(PawnGoods_Key) AS 'CNT',SUM(PawnGoods_GivenAmount) AS 'AMT',PawnGoods_Date FROM pawngoods WHERE PawnGoods_Status = 0 " + "AND PawnGoods_Number NOT LIKE '%%-%%' " + "AND PawnGoods_Month = " + CurMonth.ToString() + " AND PawnGoods_Year = " + CurYear.ToString() + " AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " GROUP BY DATE(PawnGoods_Date)";

            adt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dtr in adt.Rows) {
                sdte = Convert.ToDateTime(dtr["PawnGoods_Date"]);
                val = Convert.ToInt32(dtr["CNT"].ToString());
                amt = Convert.ToDouble(dtr["AMT"]);
                // The day of the month is the grid row. One row per day comes back from GROUP BY,
                // so each day's cells are written once.
                itm = sdte.Day;
                mGrid1.set_CellText((short)itm, (short)1, val.ToString("#0"));
                mGrid1.set_CellText((short)itm, (short)2, amt.ToString("#0.00"));
            }
        }

        /// <summary>
        /// Same query as LoadNewPledges but for numbers that contain a hyphen, written to columns 3
        /// and 4.
        /// </summary>
        private void LoadRenPledges()
        {
            string sql;
            int val;
            int itm;
            double amt;
            var sdte = DateTime.UtcNow;

            var adt = new DataTable();

            if (BrnKey > 0) sql = "SELECT COUNT(PawnGoods_Key) AS 'CNT',SUM(PawnGoods_GivenAmount) AS 'AMT',PawnGoods_Date FROM pawngoods WHERE PawnGoods_Status = 0 " + "AND PawnGoods_Number LIKE '%%-%%' " + "AND PawnGoods_Month = " + CurMonth.ToString() + " AND PawnGoods_Year = " + CurYear.ToString() + " AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " GROUP BY DATE(PawnGoods_Date)";
            else sql = "SELECT COUNT(PawnGoods_Key) AS 'CNT',SUM(PawnGoods_GivenAmount) AS 'AMT',PawnGoods_Date FROM pawngoods WHERE PawnGoods_Status = 0 " + "AND PawnGoods_Number LIKE '%%-%%' " + "AND PawnGoods_Month = " + CurMonth.ToString() + " AND PawnGoods_Year = " + CurYear.ToString() + " AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " GROUP BY DATE(PawnGoods_Date)";

           adt = DbApi.LoadDbResultsDt(sql);
           foreach (DataRow dtr in adt.Rows) {
                sdte = Convert.ToDateTime(dtr["PawnGoods_Date"]);
                val = Convert.ToInt32(dtr["CNT"].ToString());
                amt = Convert.ToDouble(dtr["AMT"]);
                // The day of the returned date picks the grid row, as in LoadNewPledges.
                itm = sdte.Day;
                mGrid1.set_CellText((short)itm, (short)3, val.ToString("#0"));
                mGrid1.set_CellText((short)itm, (short)4, amt.ToString("#0.00"));
            }
        }

        /// <summary>
        /// Counts redemptions and sums PawnRedeem_AmtGiven per redeem date for the report month and
        /// year, writing columns 7 and 8.
        /// </summary>
        private void LoadRedeemPledges()
        {
            string sql;
            int val;
            int itm;
            double amt;
            var sdte = DateTime.UtcNow;

            var adt = new DataTable();

            // Company comes from the redeem row, while region and branch come from the joined
            // pawngoods row (PawnGoods_UKey = PawnRedeem_PawnKey). Redeem statuses 4 and 9 are
            // excluded.
            if (BrnKey > 0) sql = "SELECT COUNT(PawnRedeem_Key) AS 'CNT',SUM(PawnRedeem_AmtGiven) AS 'AMT',PawnRedeem_Date FROM pawnredeem,pawngoods WHERE PawnGoods_UKey=PawnRedeem_PawnKey AND PawnRedeem_Status NOT IN (4,9) " + "AND PawnRedeem_Month = " + CurMonth.ToString() + " AND PawnRedeem_Year = " + CurYear.ToString() + " AND PawnRedeem_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " GROUP BY DATE(PawnRedeem_Date)";
            else sql = "SELECT COUNT(PawnRedeem_Key) AS 'CNT',SUM(PawnRedeem_AmtGiven) AS 'AMT',PawnRedeem_Date FROM pawnredeem,pawngoods WHERE PawnGoods_UKey=PawnRedeem_PawnKey AND PawnRedeem_Status NOT IN (4,9) " + "AND PawnRedeem_Month = " + CurMonth.ToString() + " AND PawnRedeem_Year = " + CurYear.ToString() + " AND PawnRedeem_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " GROUP BY DATE(PawnRedeem_Date)";

            adt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dtr in adt.Rows) {
                sdte = Convert.ToDateTime(dtr["PawnRedeem_Date"]);
                val = Convert.ToInt32(dtr["CNT"].ToString());
                amt = Convert.ToDouble(dtr["AMT"]);
                itm = sdte.Day;
                mGrid1.set_CellText((short)itm, (short)7, val.ToString("#0"));
                mGrid1.set_CellText((short)itm, (short)8, amt.ToString("#0.00"));
            }
        }

        /// <summary>
        /// Groups status-0 pawngoods without a hyphen in their number by due date within the report
        /// month and writes columns 9 and 10. Unlike the first two loaders, it selects by a date
        /// range rather than by the month and year columns.
        /// </summary>
        private void LoadExpPledges() {
            string sql;
            int val;
            int itm;
            double amt;

            DateTime sdte;
            DateTime tdate;
            // Builds a half-open range from the first of the month to the first of the next.
            // AddMonths rolls December of year Y over to January of Y+1.
            DateTime teom = new DateTime(CurYear, CurMonth, 1);
            tdate = teom.AddMonths(1);
            var adt = new DataTable();

            if (BrnKey > 0) sql = "SELECT COUNT(PawnGoods_Key) AS 'CNT',SUM(PawnGoods_GivenAmount) AS 'AMT',PawnGoods_DueDate FROM pawngoods WHERE PawnGoods_Status = 0 " + "AND PawnGoods_Number NOT LIKE '%%-%%' AND DATE(PawnGoods_DueDate) >= '" + MyTime.GetStringShortDate(teom) + "' AND DATE(PawnGoods_DueDate) < '" + MyTime.GetStringShortDate(tdate) + "' AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " AND PawnGoods_BrnKey = " + BrnKey.ToString() + " GROUP BY DATE(PawnGoods_DueDate)";
            else sql = "SELECT COUNT(PawnGoods_Key) AS 'CNT',SUM(PawnGoods_GivenAmount) AS 'AMT',PawnGoods_DueDate FROM pawngoods WHERE PawnGoods_Status = 0 " + "AND PawnGoods_Number NOT LIKE '%%-%%' AND DATE(PawnGoods_DueDate) >= '" + MyTime.GetStringShortDate(teom) + "' AND DATE(PawnGoods_DueDate) < '" + MyTime.GetStringShortDate(tdate) + "' AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey = " + RgnKey.ToString() + " GROUP BY DATE(PawnGoods_DueDate)";

            adt = DbApi.LoadDbResultsDt(sql);
           foreach (DataRow dtr in adt.Rows) {
                sdte = Convert.ToDateTime(dtr["PawnGoods_DueDate"]);
                val = Convert.ToInt32(dtr["CNT"].ToString());
                amt = Convert.ToDouble(dtr["AMT"]);
                itm = sdte.Day;
                mGrid1.set_CellText((short)itm, (short)9, val.ToString("#0"));
                mGrid1.set_CellText((short)itm, (short)10, amt.ToString("#0.00"));
            }
        }

        /// <summary>
        /// Pairs with the LoadBranches(1) call in the constructor.
        /// </summary>
        private void DailyStockMov_FormClosing(object sender, FormClosingEventArgs e) {
            Common.LoadBranches(0);
        }

        /// <summary>
        /// Counts status-0 pawnallocstock rows dated within the report month and sums their
        /// PawnAllocStock_Cost, writing columns 13 and 14. These two columns feed no derived
        /// column, only the Total row.
        /// </summary>
        private void LoadStock() {
            string sql;
            int val;
            int itm;
            double amt;

            DateTime sdte;
            DateTime tdate;
            // Uses the same half-open month range as LoadExpPledges.
            DateTime teom = new DateTime(CurYear, CurMonth, 1);
            tdate = teom.AddMonths(1);
            var adt = new DataTable();

            if (BrnKey > 0)
                sql = "SELECT COUNT(PawnAllocStock_Key) AS 'CNT',SUM(PawnAllocStock_Cost) AS 'AMT',PawnAllocStock_Date FROM pawnallocstock WHERE PawnAllocStock_Status = 0 " + "AND DATE(PawnAllocStock_Date) >= '" + MyTime.GetStringShortDate(teom) + "' AND DATE(PawnAllocStock_Date) < '" + MyTime.GetStringShortDate(tdate) + "' AND PawnAllocStock_CmpKey=" + CmpKey.ToString() + " AND PawnAllocStock_RgnKey = " + RgnKey.ToString() + " AND PawnAllocStock_BrnKey = " + BrnKey.ToString() + " GROUP BY DATE(PawnAllocStock_Date)";
            else sql = "SELECT COUNT(PawnAllocStock_Key) AS 'CNT',SUM(PawnAllocStock_Cost) AS 'AMT',PawnAllocStock_Date FROM pawnallocstock WHERE PawnAllocStock_Status = 0 " + "AND DATE(PawnAllocStock_Date) >= '" + MyTime.GetStringShortDate(teom) + "' AND DATE(PawnAllocStock_Date) < '" + MyTime.GetStringShortDate(tdate) + "' AND PawnAllocStock_CmpKey=" + CmpKey.ToString() + " AND PawnAllocStock_RgnKey = " + RgnKey.ToString() + " GROUP BY DATE(PawnAllocStock_Date)";

            adt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dtr in adt.Rows) {
                sdte = Convert.ToDateTime(dtr["PawnAllocStock_Date"]);
                val = Convert.ToInt32(dtr["CNT"].ToString());
                amt = Convert.ToDouble(dtr["AMT"]);
                itm = sdte.Day;
                mGrid1.set_CellText((short)itm, (short)13, val.ToString("#0"));
                mGrid1.set_CellText((short)itm, (short)14, amt.ToString("#0.00"));
            }
        }

        /// <summary>
        /// Rebuilds the grid from empty. Row 0 holds the No./Value headers for the seven column
        /// pairs in columns 1..14, and rows 1..N are labelled with day numbers. N comes from
        /// MyTime.DaysInMonth, for example 29 for February of a leap year. The loaders rely on the
        /// row index equalling the day of the month.
        /// </summary>
        private void SetGrid() {
            mGrid1.ClearItems();
            mGrid1.AddItem(" ");
            mGrid1.set_CellStyle(0, (short)1, (short)1);
            mGrid1.set_CellText(0, (short)1, "No.");
            mGrid1.set_CellStyle(0, (short)2, (short)1);
            mGrid1.set_CellText(0, (short)2, "Value");

            mGrid1.set_CellStyle(0, (short)3, (short)1);
            mGrid1.set_CellText(0, (short)3, "No.");
            mGrid1.set_CellStyle(0, (short)4, (short)1);
            mGrid1.set_CellText(0, (short)4, "Value");

            mGrid1.set_CellStyle(0, (short)5, (short)1);
            mGrid1.set_CellText(0, (short)5, "No.");
            mGrid1.set_CellStyle(0, (short)6, (short)1);
            mGrid1.set_CellText(0, (short)6, "Value");

            mGrid1.set_CellStyle(0, (short)7, (short)1);
            mGrid1.set_CellText(0, (short)7, "No.");
            mGrid1.set_CellStyle(0, (short)8, (short)1);
            mGrid1.set_CellText(0, (short)8, "Value");

            mGrid1.set_CellStyle(0, (short)9, (short)1);
            mGrid1.set_CellText(0, (short)9, "No.");
            mGrid1.set_CellStyle(0, (short)10, (short)1);
            mGrid1.set_CellText(0, (short)10, "Value");

            mGrid1.set_CellStyle(0, (short)11, (short)1);
            mGrid1.set_CellText(0, (short)11, "No.");
            mGrid1.set_CellStyle(0, (short)12, (short)1);
            mGrid1.set_CellText(0, (short)12, "Value");

            mGrid1.set_CellStyle(0, (short)13, (short)1);
            mGrid1.set_CellText(0, (short)13, "No.");
            mGrid1.set_CellStyle(0, (short)14, (short)1);
            mGrid1.set_CellText(0, (short)14, "Value");

            var eom = MyTime.DaysInMonth(CurYear, CurMonth);
            for (int i = 1; i <= eom; i++) {

                string aval = i.ToString();
                mGrid1.AddItem(aval);
            }
        }
 
        /// <summary>
        /// The title indexes MyTime.Months with CurMonth - 1, so CurMonth must be 1..12.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e) {
            string title = "Daily Stock Movement for " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString();
            Common.PrintGrid(mGrid1, title);
        }

        /// <summary>
        /// Builds the same title as printing and passes the grid as shown, including the Total row
        /// if a listing has been made.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e) {
            string title = "Daily Stock Movement for " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString();
            Common.ExportGrid(mGrid1, title);
        }

        private void bClose_Click(object sender, EventArgs e) {
            Close();
        }
        
        /// <summary>
        /// Disposes the designer-created components when called with disposing true, then lets the
        /// base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, hooks the SelectedIndexChanged, Click, FirstDraw
        /// and FormClosing handlers, and restores the grid and meter state from the form's
        /// resources. mMonth's twelve items are in calendar order, which the month index arithmetic
        /// depends on. mCmp and its label are created hidden.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyStockMov));
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bList = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(526, 13);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(61, 21);
            this.mYear.TabIndex = 78;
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
            this.mMonth.Location = new System.Drawing.Point(424, 13);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(84, 21);
            this.mMonth.TabIndex = 77;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(382, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 76;
            this.label1.Text = "Month";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(654, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 75;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(609, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 74;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(775, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 73;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(723, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 72;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(1011, 12);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 71;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(954, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 40);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(1054, 417);
            this.mGrid1.TabIndex = 79;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(16, 475);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(1051, 20);
            this.mProgress.TabIndex = 98;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(373, 507);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 97;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(461, 507);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 96;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(549, 507);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 95;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(637, 507);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 94;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // DailyStockMov
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1085, 538);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DailyStockMov";
            this.Text = "Daily Stock Movment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DailyStockMov_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
