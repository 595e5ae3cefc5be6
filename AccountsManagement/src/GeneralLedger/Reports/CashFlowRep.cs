/*
 * Builds cash book reports in a grid from cash book transactions for a chosen company, region,
 * optional branch and inclusive date range. The constructor binds the selector combos while
 * LoadFlg is 1, so their change handlers only record CmpKey, RgnKey and BrnKey; after loading, any
 * selector change empties the grid. The List button dispatches on Report, which the report combo
 * sets, to BriefRep, DetRep or ACCRep. DetRep appends a BriefRep summary under its detail rows.
 * ACCRep appends an account-filtered BriefRep and then ACCSales, which uses the shared name and
 * samt arrays for per-branch totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.GeneralLedger.Reports
{
    /// <summary>
    /// Report form whose selectors, dates and report choice feed the SQL built by the report
    /// methods below.
    /// </summary>
    public class CashFlowRep : System.Windows.Forms.Form
    {
        /// <summary>
        /// Key of the selected company, taken from mCmp's SelectedValue; it stays 0 until a company
        /// with a value is selected.
        /// </summary>
        private int CmpKey;
        /// <summary>
        /// Key of the selected region, set by mRgn_SelectedIndexChanged and used in every query's
        /// region filter.
        /// </summary>
        private int RgnKey;
        /// <summary>
        /// Key of the selected branch. Above 0, the report methods add a branch filter to their
        /// SQL; at 0, the queries cover the whole region, and bSpecial refuses to run.
        /// </summary>
        private int BrnKey;
        /// <summary>
        /// Set to 1 for the whole constructor so that the SelectedIndexChanged events raised by
        /// binding and preselecting the combos store keys without clearing the grid; reset to 0 at
        /// the end of the constructor.
        /// </summary>
        private int LoadFlg;
        /// <summary>
        /// Index of the chosen report in mReport: 0 brief, 1 detailed, 2 account. bList_Click
        /// dispatches on it, and it is also passed to CashBookEditor.
        /// </summary>
        private int Report;
        /// <summary>
        /// Key read from hidden column 7 of the selected grid row and handed to CashBookEditor; 0
        /// when no row is selected.
        /// </summary>
        public int cbkey;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        private AxMeterLib.AxctMeter mProgress;
        private System.Windows.Forms.Button bList;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker mDateTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker mDateFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox mReport;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mAccNo;
        private System.Windows.Forms.Button bSpecial;

        /// <summary>
        /// Per-branch running totals and the matching branch prefixes, filled in index order from
        /// Common.BRN by ACCSales. Field initializers run before the constructor body, so these
        /// lengths come from Common.BRN as it is before LoadBranches(1) is called.
        /// </summary>
        double[] samt = new double[Common.BRN.Count + 1];
        string[] name = new string[Common.BRN.Count + 1];

        public CashFlowRep()
        {
            // Designer setup must come first, because every line below touches controls it
            // creates.
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            // Paired with Common.LoadBranches(0) in the FormClosing handler.
            Common.LoadBranches(1);

            // From here on, SelectedIndexChanged events raised by the DataSource and SelectedIndex
            // assignments update the key fields but leave the grid alone.
            LoadFlg = 1;


            // PrgUsage 0 hides both the region and branch selectors, 1 hides the branch selector,
            // and 2 hides the region selector. When PRG.isBranch is 1, the selector that stays
            // visible is also disabled, so the user keeps the preset region or branch.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }


            // ValueMember is set before DataSource so that the first SelectedIndexChanged raised
            // by binding already yields a key in SelectedValue.
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            this.mCmp.DataSource = Common.CMP;

            // FindString returns -1 when no prefix matches, which leaves nothing selected.
            // SelectedValue is then null, the handler returns early, and CmpKey stays at its
            // previous value.
            this.mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;

            // The region is only preselected when the program holds a current region prefix;
            // otherwise binding keeps the combo's default selection.
            if (Common.PRG.CurRgnPre != null)
            { this.mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre); }


            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            this.mBrn.DataSource = Common.BRN;
            // The first branch entry is the default. In branch mode, the current branch prefix is
            // searched for and the code falls back to index 0 when it is not found, so BrnKey
            // always comes from a real list entry.
            this.mBrn.SelectedIndex = 0;
            if (Common.PRG.isBranch == 1)
            {
                if (Common.PRG.CurBrnPre != null) { this.mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre); if (mBrn.SelectedIndex == -1) { mBrn.SelectedIndex = 0; } }
            }

            // Both dates start at the program's global date, so a fresh form reports a single day.
            mDateFrom.Value = Common.PRG.GlobalDate;
            mDateTo.Value = Common.PRG.GlobalDate;

            // Report starts at the brief layout, which mGrid1_FirstDraw also applies. Clearing
            // LoadFlg lets later selector changes empty the grid.
            Report = 0; LoadFlg = 0;

            // Access level entry 450 decides whether the Administer button is offered; at "0" it
            // is hidden.
            if (Convert.ToString(Common.Level[450]) == "0") { bSpecial.Visible = false; }
        }

        // Clear Grid
        public void Clear()
        {
            // Dates go back to the global date and rows are removed. The column layout of the
            // current report is kept.
            mDateFrom.Value = Common.PRG.GlobalDate;
            mDateTo.Value = Common.PRG.GlobalDate;
            mGrid1.ClearItems();
        }

        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedValue is null while the combo is being rebound or has no selection, so the
            // stored key only changes on a real value.
            ComboBox mCombo = sender as ComboBox;
            if ( mCombo.SelectedValue == null) { return; }
            string str = mCombo.SelectedValue.ToString();
            RgnKey = Convert.ToInt32(str);
            // While the constructor is still binding, the grid is left alone; later changes clear
            // it so rows from another region are not shown under the new selection.
            if (LoadFlg == 1) { return; }
            mGrid1.ClearItems();
        }

        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same pattern as the region handler: parse the bound key, then clear the grid only
            // after loading.
            ComboBox mCombo = sender as ComboBox;
            if (mCombo.SelectedValue == null) { return; }
            string str = mCombo.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(str);
            if (LoadFlg == 1) { return; }
            mGrid1.ClearItems();
        }

        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The value is the branch Key member bound in the constructor. A key of 0 makes the
            // report queries drop their branch filter.
            ComboBox mCombo = sender as ComboBox;
            if (mCombo.SelectedValue == null) { return; }
            string str = mCombo.SelectedValue.ToString();
            BrnKey = Convert.ToInt32(str);

            if (LoadFlg == 1) { return; }

            mGrid1.ClearItems();
        }

        #region Populate Grid
        // OnDraw reset the columns
        private void mGrid1_FirstDraw(object sender, System.EventArgs e)
        {
            // Column 7 is set to zero width, which keeps it hidden; DetRep and ACCRep store the
            // account key there for bSpecial. The brief layout is applied because Report is 0 when
            // the grid first draws.
            mGrid1.set_ColumnWidth(7, 0);
            SetGridColumns(0);
        }

        private void mGrid1_DblClick(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Report Functions
        // List Button selected
        private void bList_Click(object sender, System.EventArgs e)
        {
            // An OpenCashFloat of 0 means Preferences set no fixed float, so each branch's daily float
            // is carried forward to the To date before the reports read it.
            if (Common.GLD.OpenCashFloat == 0) { GlCommon.SetCashFloat(mDateTo.Value, CmpKey, RgnKey, 0); }
            // Each report method only appends rows, so the grid is emptied once before dispatch. A
            // Report value outside 0 to 2 leaves the grid empty.
            mGrid1.ClearItems();
            if (Report == 0) { BriefRep(""); }
            if (Report == 1) { DetRep(); }
            if (Report == 2) { ACCRep(); }

        }

        // Brief Report
        private void BriefRep(string AccNo)
        {
            // Emits a float row, one summary row per account (entry count and summed signed
            // amount) and a TOTAL row. An empty AccNo covers all accounts; otherwise only that
            // account number is included.
            string SQL;
            int GRow, Source, Rec, PwShtKey;
            string CurAccNo = "", CurName = "";
            // oldRcptPrefix and oldDescription hold the account number and name of the group being
            // built; First stays 0 until the first accepted row starts a group.
            string oldRcptPrefix = "", oldDescription = "";

            int oldTransactions = 0;
            int First = 0;

            double RowAmt = 0;
            double RowTot = 0;
            double Amt;
            DataTable dssc = new DataTable();

            // A fixed float from Preferences above zero is used as is. A zero or negative value falls back to the
            // daily balance for the To date and the selected branch.
            if (Common.GLD.OpenCashFloat > 0) { Amt = Common.GLD.OpenCashFloat; }
            else { Amt = GlCommon.GetCashFloatDailyBalance(mDateTo.Value, CmpKey, RgnKey, BrnKey); }
            // The opening float row counts as one entry and is included in totalAmt, so the TOTAL
            // row is float plus the movement for the period.
            GRow = mGrid1.AddItem("  ");
            mGrid1.set_CellText(GRow, 1, "1");
            mGrid1.set_CellText(GRow, 2, "FLOAT");
            mGrid1.set_CellText(GRow, 3, "Opening Balance");
            mGrid1.set_CellText(GRow, 6, Amt.ToString("#0.00"));

            double totalAmt = 0;
            totalAmt = totalAmt + Amt;

            // Four query variants come from two choices, account filter and branch filter. Each
            // returns individual transactions whose amount is negated when DebCrd is 1, excludes
            // SubSource 5 and 6, and is sorted by account number so equal accounts arrive together
            // for grouping.
            if (AccNo != "")
            {
                if (BrnKey > 0)
                {
                    SQL = "SELECT CbTransactions_Source,CbTransactions_Record,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END AS Amt,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts WHERE CbTransactions_SubSource NOT IN (5,6) AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " AND ChartOfAccounts_AccountNo='" + MySqlHelper.EscapeString(AccNo) + "' ORDER BY ChartOfAccounts_AccountNo"; ;
                }
                else
                {
                    SQL = "SELECT CbTransactions_Source,CbTransactions_Record,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END AS Amt,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts WHERE CbTransactions_SubSource NOT IN (5,6) AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND ChartOfAccounts_AccountNo='" + MySqlHelper.EscapeString(AccNo) + "' ORDER BY ChartOfAccounts_AccountNo"; ;
                }
            }
            else
            {
                if (BrnKey > 0)
                {
                    SQL = "SELECT CbTransactions_Source,CbTransactions_Record,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END AS Amt,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts WHERE CbTransactions_SubSource NOT IN (5,6) AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " ORDER BY ChartOfAccounts_AccountNo"; ;
                }
                else
                {
                    SQL = "SELECT CbTransactions_Source,CbTransactions_Record,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END AS Amt,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts WHERE CbTransactions_SubSource NOT IN (5,6) AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " ORDER BY ChartOfAccounts_AccountNo"; ;
                }
            }

            // The loop is a control break on account number. Rows for the same account add to
            // RowTot and oldTransactions, and a change of account flushes the finished group as
            // one grid row. Example: float 100, rows A 10, A -3, B 5 give FLOAT 100.00, A with 2
            // entries and 7.00, B with 1 entry and 5.00, then TOTAL 112.00.
            dssc = DbApi.LoadDbResultsDt(SQL);
            foreach (DataRow row in dssc.Rows)
            {

                Source = Convert.ToInt32(row["CbTransactions_Source"].ToString()); Rec = Convert.ToInt32(row["CbTransactions_Record"].ToString());
                CurAccNo = row["ChartOfAccounts_AccountNo"].ToString();
                CurName = row["ChartOfAccounts_Name"].ToString();
                // Source 4 rows are tied to a pawn record whose status decides whether they count.
                // Status 4 takes one off the running entry count of the group being built, and
                // that row is then dropped by the filter below.
                if (Source == 4)
                {
                    PwShtKey = AccountsManagement.Pawn.PawnCommon.GetPawnSatus(Rec);
                    if (PwShtKey == 4) { oldTransactions = oldTransactions - 1; }
                }
                else
                {
                    PwShtKey = 0;
                }
                // Only status 0 to 2 or 5 is accepted; non-pawn rows get status 0 and always pass.
                // Statuses 3, 4 and others are left out of counts and totals.
                if (PwShtKey < 3 || PwShtKey == 5)
                {
                    // The account changed, so the previous group is written out and the counters
                    // restart before the current row is added.
                    if (First == 1 && oldRcptPrefix != CurAccNo)
                    {
                        GRow = mGrid1.AddItem("  ");
                        mGrid1.set_CellText(GRow, 1, oldTransactions.ToString());
                        mGrid1.set_CellText(GRow, 2, oldRcptPrefix);
                        mGrid1.set_CellText(GRow, 3, oldDescription);
                        mGrid1.set_CellText(GRow, 6, RowTot.ToString("#0.00"));
                        oldRcptPrefix = CurAccNo;
                        oldDescription = CurName;
                        RowTot = 0;
                        oldTransactions = 0;
                    }
                    // The first accepted row opens the first group without a flush, since nothing
                    // has been accumulated yet.
                    if (First == 0)
                    {
                        oldRcptPrefix = CurAccNo;
                        oldDescription = CurName;
                        First = 1;
                    }


                    oldTransactions = oldTransactions + 1;
                    RowAmt = Convert.ToDouble(row["AMT"].ToString());

                    RowTot = RowTot + RowAmt;
                    totalAmt = totalAmt + RowAmt;
                }
            }
            // Flushes the last group. With no accepted rows, this still writes a row with count 0,
            // a blank account and 0.00.
            GRow = mGrid1.AddItem("  ");
            mGrid1.set_CellText(GRow, 1, oldTransactions.ToString());
            mGrid1.set_CellText(GRow, 2, oldRcptPrefix);
            mGrid1.set_CellText(GRow, 3, oldDescription);
            mGrid1.set_CellText(GRow, 6, RowTot.ToString("#0.00"));

            // The TOTAL row uses a fixed back colour, and DetRep, ACCRep and ACCSales use the same
            // colour for their totals.
            GRow = mGrid1.AddItem(" "); mGrid1.set_CellText(GRow, 1, "1"); mGrid1.set_CellText(GRow, 3, "TOTAL"); mGrid1.set_CellText(GRow, 6, totalAmt.ToString("#0.00")); mGrid1.set_ItemBackColor(GRow, 10263757);



        }

        // Brief Report
        private double BriefGL(string AccNo)
        {
            string SQL;
            int GRow = 0;
            double RowTot = 0;
            DataTable dssc = new DataTable();
            if (AccNo != "")
            {
                if (BrnKey > 0)
                {
                    SQL = "SELECT COUNT(*) AS CNT,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,SUM(GlTransactions_Amount) AS Amt,GlTransactions_DebCrd FROM gltransactions,chartofaccounts WHERE GlTransactions_GlAccountKey=ChartOfAccounts_UKey  AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " AND GlTransactions_BrnKey = " + BrnKey.ToString() + " AND ChartOfAccounts_AccountNo='" + MySqlHelper.EscapeString(AccNo) + "' GROUP BY ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_DebCrd ORDER BY ChartOfAccounts_AccountNo"; ;
                }
                else
                {
                    SQL = "SELECT COUNT(*) AS CNT,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,SUM(GlTransactions_Amount) AS Amt,GlTransactions_DebCrd FROM gltransactions,chartofaccounts WHERE GlTransactions_GlAccountKey=ChartOfAccounts_UKey  AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " AND ChartOfAccounts_AccountNo='" + MySqlHelper.EscapeString(AccNo) + "' GROUP BY ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_DebCrd ORDER BY ChartOfAccounts_AccountNo"; ;
                }
            }
            else
            {
                if (BrnKey > 0)
                {
                    SQL = "SELECT COUNT(*) AS CNT,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,SUM(GlTransactions_Amount) AS Amt,GlTransactions_DebCrd FROM gltransactions,chartofaccounts WHERE GlTransactions_GlAccountKey=ChartOfAccounts_UKey  AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " AND GlTransactions_BrnKey = " + BrnKey.ToString() + "  GROUP BY ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_DebCrd ORDER BY ChartOfAccounts_AccountNo"; ;
                }
                else
                {
                    SQL = "SELECT COUNT(*) AS CNT,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,SUM(GlTransactions_Amount) AS Amt,GlTransactions_DebCrd FROM gltransactions,chartofaccounts WHERE GlTransactions_GlAccountKey=ChartOfAccounts_UKey  AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + "  GROUP BY ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_DebCrd ORDER BY ChartOfAccounts_AccountNo"; ;
                }
            }
            double tempAmt;
            dssc = DbApi.LoadDbResultsDt(SQL);
            foreach (DataRow row in dssc.Rows)
            {
                int DebCrd = Convert.ToInt32(row["GlTransactions_DebCrd"].ToString());
                GRow = mGrid1.AddItem(" ");
                mGrid1.set_CellText(GRow, 1, row["CNT"].ToString());
                mGrid1.set_CellText(GRow, 2, row["ChartOfAccounts_AccountNo"].ToString());
                mGrid1.set_CellText(GRow, 3, row["ChartOfAccounts_Name"].ToString());

                tempAmt = Convert.ToDouble(row["AMT"].ToString());
                if (DebCrd == 1) { tempAmt = -tempAmt; }
                RowTot = RowTot + tempAmt;
                mGrid1.set_CellText(GRow, 6, tempAmt.ToString("#0.00"));
            }
            return RowTot;
        }

        // Detailed Report
        private void DetRep()
        {
            // Lists one row per reference and account with the summed signed amount, followed by a
            // TOTAL that includes the float, and then appends the brief summary.
            string SQL;
            int GRow = 0, Source, Rec, PwShtKey;

            double RowTot = 0, RowAmt, FloatTot;


            // The float source matches BriefRep: a positive fixed float from Preferences, or else
            // the daily balance for the To date and the selected branch.
            if (Common.GLD.OpenCashFloat > 0) { FloatTot = Common.GLD.OpenCashFloat; }
            else { FloatTot = GlCommon.GetCashFloatDailyBalance(mDateTo.Value, CmpKey, RgnKey, BrnKey); }
            // In the detailed layout, column 2 is Prefix, 3 is Account and 5 is Description, so
            // the float row reads 1 / FLOAT / Opening Balance there.
            GRow = mGrid1.AddItem(" ");
            mGrid1.set_CellText(GRow, 2, "1");
            mGrid1.set_CellText(GRow, 3, "FLOAT");
            mGrid1.set_CellText(GRow, 5, "Opening Balance");
            mGrid1.set_CellText(GRow, 6, FloatTot.ToString("#0.00"));

            DataTable dssc = new DataTable();
            // Both variants join branch to get its prefix, exclude SubSource 5 and 6, group by
            // reference and account number, and sum the amounts with DebCrd 1 negated. The sort by
            // account and date keeps each account's rows together.
            if (BrnKey > 0)
            { SQL = "SELECT ChartOfAccounts_UKey,CbTransactions_Source,CbTransactions_Record,CbTransactions_Description,CbTransactions_Date,Branch_Prefix,CbTransactions_Reference,ChartOfAccounts_Name,ChartOfAccounts_AccountNo,SUM(CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END) AS Amt,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts,branch WHERE Branch_UKey=CbTransactions_BrnKey AND CbTransactions_SubSource NOT IN (5,6) AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " GROUP BY CbTransactions_Reference,ChartOfAccounts_AccountNo ORDER BY ChartOfAccounts_AccountNo,CbTransactions_Date"; ;
            }
            else
            {
                SQL = "SELECT ChartOfAccounts_UKey,CbTransactions_Source,CbTransactions_Record,CbTransactions_Description,CbTransactions_Date,Branch_Prefix,CbTransactions_Reference,ChartOfAccounts_Name,ChartOfAccounts_AccountNo,SUM(CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END) AS Amt,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts,branch WHERE Branch_UKey=CbTransactions_BrnKey AND CbTransactions_SubSource NOT IN (5,6) AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " GROUP BY CbTransactions_Reference,ChartOfAccounts_AccountNo ORDER BY ChartOfAccounts_AccountNo,CbTransactions_Date"; ;
            }

            dssc = DbApi.LoadDbResultsDt(SQL);
            foreach (DataRow row in dssc.Rows)
            {
                Source = Convert.ToInt32(row["CbTransactions_Source"].ToString());
                Rec = Convert.ToInt32(row["CbTransactions_Record"].ToString());
                // The same pawn status rule as BriefRep applies: only non-pawn rows or pawn status
                // 0 to 2 or 5 are listed.
                if (Source == 4)
                {
                    PwShtKey = AccountsManagement.Pawn.PawnCommon.GetPawnSatus(Rec);
                }
                else
                {
                    PwShtKey = 0;
                }

                if (PwShtKey < 3 || PwShtKey == 5)
                {

                    RowAmt = Convert.ToDouble(row["Amt"].ToString());
                    // A group whose entries net to zero (for example +50 and -50 on one reference)
                    // is not listed, and it adds nothing to RowTot.
                    if (RowAmt != 0)
                    {
                        int DebitCredit = Convert.ToInt32(row["CbTransactions_DebCrd"].ToString());
                        GRow = mGrid1.AddItem(row["CbTransactions_Description"].ToString());
                        mGrid1.set_CellText(GRow, 1, MyTime.GetStringDate(Convert.ToDateTime(row["CbTransactions_Date"])));
                        mGrid1.set_CellText(GRow, 2, row["Branch_Prefix"].ToString());
                        mGrid1.set_CellText(GRow, 3, row["ChartOfAccounts_AccountNo"].ToString());
                        mGrid1.set_CellText(GRow, 4, row["CbTransactions_Reference"].ToString());
                        mGrid1.set_CellText(GRow, 5, row["ChartOfAccounts_Name"].ToString());
                        RowTot = RowTot + RowAmt;
                        mGrid1.set_CellText(GRow, 6, RowAmt.ToString("#0.00"));
                        // The account key goes into column 7, which is hidden, so bSpecial can
                        // pass it to CashBookEditor for the selected row.
                        mGrid1.set_CellValue(GRow, 7, Convert.ToDouble(row["ChartOfAccounts_UKey"]));
                    }
                }

            }
            // Example: float 100 with listed rows 30 and -10 gives a TOTAL of 120.00.
            RowTot += FloatTot;

            GRow = mGrid1.AddItem(" "); mGrid1.set_CellText(GRow, 2, "1"); mGrid1.set_CellText(GRow, 3, "TOTAL"); mGrid1.set_CellText(GRow, 6, RowTot.ToString("#0.00")); mGrid1.set_ItemBackColor(GRow, 10263757);

            // The brief summary is appended below the detail. BriefRep writes columns 1, 2, 3 and
            // 6, which under this layout are Date, Prefix, Account and Amount, and it adds its own
            // float and TOTAL rows.
            BriefRep("");
        }

        // Detailed Report
        private double DetGL()
        {
            string SQL, ConDesc;
            int GRow;
            double PostTotal = 0, RowAmt;


            DataTable dssc = new DataTable();


            if (BrnKey > 0)
            { SQL = "SELECT GlTransactions_Reference,GlTransactions_Date,GlTransactions_CbPrefix,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_Amount,GlTransactions_GLAccountKey,COALESCE(PawnGoods_IntPer,0) AS PawnGoods_IntPer,GlTransactions_Record,GlTransactions_DebCrd FROM chartofaccounts,gltransactions LEFT OUTER JOIN pawngoods ON GlTransactions_Reference = PawnGoods_Number WHERE GlTransactions_GLAccountKey=ChartOfAccounts_UKey  AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " AND GlTransactions_BrnKey = " + BrnKey.ToString() + " ORDER BY ChartOfAccounts_AccountNo"; ;
            }
            else
            {
                SQL = "SELECT GlTransactions_Reference,GlTransactions_Date,GlTransactions_CbPrefix,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_Amount,GlTransactions_GLAccountKey,COALESCE(PawnGoods_IntPer,0) AS PawnGoods_IntPer,GlTransactions_Record,GlTransactions_DebCrd FROM chartofaccounts,gltransactions LEFT OUTER JOIN pawngoods ON GlTransactions_Reference = PawnGoods_Number WHERE GlTransactions_GLAccountKey=ChartOfAccounts_UKey  AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " ORDER BY ChartOfAccounts_AccountNo"; ;
            }

            dssc = DbApi.LoadDbResultsDt(SQL);
            foreach (DataRow row in dssc.Rows)
            {

                int DebitCredit = Convert.ToInt32(row["GlTransactions_DebCrd"].ToString());
                GRow = mGrid1.AddItem(" ");
                mGrid1.set_CellText(GRow, 1, MyTime.GetStringDate(Convert.ToDateTime(row["GlTransactions_Date"])));
                mGrid1.set_CellText(GRow, 2, row["GlTransactions_CbPrefix"].ToString());
                mGrid1.set_CellText(GRow, 3, row["ChartOfAccounts_AccountNo"].ToString());
                mGrid1.set_CellText(GRow, 4, row["GlTransactions_Reference"].ToString());
                mGrid1.set_CellText(GRow, 5, row["ChartOfAccounts_Name"].ToString());


                RowAmt = Convert.ToDouble(row["GlTransactions_Amount"].ToString());
                if (DebitCredit == 1) { RowAmt = -RowAmt; }
                PostTotal = PostTotal + RowAmt;
                mGrid1.set_CellText(GRow, 6, RowAmt.ToString("#0.00"));


                int GLAccountKey = Convert.ToInt32(row["GlTransactions_GLAccountKey"].ToString());
                double IntRate = Convert.ToDouble(row["PawnGoods_IntPer"]);

                if (IntRate > 0)
                {

                    if (GLAccountKey == 22 || GLAccountKey == 21 || GLAccountKey == 9)
                    {
                        ConDesc = "@ " + IntRate.ToString("#0.00") + " %%";
                        mGrid1.set_CellText(GRow, 0, ConDesc);
                    }

                }

            }

            return PostTotal;
        }

        private void ACCRep()
        {
            string SQL;
            int GRow;
            double PostTotal = 0, RowAmt;

            // The account report needs an account number; if the box is empty, a message is shown
            // and nothing is listed.
            if (mAccNo.Text == "") { Common.mMessageBox("Please insert an Account Number.", "", 0); return; }

            if (Common.GLD.OpenCashFloat > 0) { double FloatTot = Common.GLD.OpenCashFloat; }
            else { double FloatTot = GlCommon.GetCashFloatDailyBalance(mDateTo.Value, CmpKey, RgnKey, BrnKey); }


            // Removes any rows again, so the account listing starts at the top of the grid.
            mGrid1.ClearItems();

            DataTable dssc = new DataTable();
            // Lists every transaction of the typed account number in date order, with its branch
            // prefix, and without the SubSource exclusion used by the brief and detailed queries.
            if (BrnKey > 0)
            { SQL = "SELECT ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,CbTransactions_Date,Branch_Prefix,ChartOfAccounts_Name,CbTransactions_Reference,CbTransactions_Amount,CbTransactions_DebCrd,CbTransactions_Description FROM cbtransactions,chartofaccounts,branch WHERE Branch_UKey=CbTransactions_BrnKey AND ChartOfAccounts_AccountNo= '" + MySqlHelper.EscapeString(mAccNo.Text) + "' AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " ORDER BY CbTransactions_Date,ChartOfAccounts_AccountNo"; ;
            }
            else
            {
                SQL = "SELECT ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,CbTransactions_Date,Branch_Prefix,ChartOfAccounts_Name,CbTransactions_Reference,CbTransactions_Amount,CbTransactions_DebCrd,CbTransactions_Description FROM cbtransactions,chartofaccounts,branch WHERE Branch_UKey=CbTransactions_BrnKey AND ChartOfAccounts_AccountNo= '" + MySqlHelper.EscapeString(mAccNo.Text) + "' AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " ORDER BY CbTransactions_Date,ChartOfAccounts_AccountNo"; ;
            }
            dssc = DbApi.LoadDbResultsDt(SQL);
            foreach (DataRow row in dssc.Rows)
            {

                int DebitCredit = Convert.ToInt32(row["CbTransactions_DebCrd"].ToString());
                // The account number goes into column 0 through AddItem; the description is placed
                // in column 3, under the Reference heading of this layout.
                GRow = mGrid1.AddItem(row["ChartOfAccounts_AccountNo"].ToString());
                mGrid1.set_CellText(GRow, 1, MyTime.GetStringDate(Convert.ToDateTime(row["CbTransactions_Date"])));
                mGrid1.set_CellText(GRow, 2, row["Branch_Prefix"].ToString());
                mGrid1.set_CellText(GRow, 3, row["CbTransactions_Description"].ToString());
                mGrid1.set_CellText(GRow, 4, row["CbTransactions_Reference"].ToString());
                mGrid1.set_CellText(GRow, 5, row["ChartOfAccounts_Name"].ToString());
                RowAmt = Convert.ToDouble(row["CbTransactions_Amount"].ToString());
                // A DebCrd of 1 makes the amount negative, as in the other reports, so PostTotal
                // is the net movement.
                if (DebitCredit == 1) { RowAmt = -RowAmt; }
                PostTotal = PostTotal + RowAmt;
                mGrid1.set_CellText(GRow, 6, RowAmt.ToString("#0.00"));
                // The account key is stored in hidden column 7 for bSpecial.
                mGrid1.set_CellValue(GRow, 7, Convert.ToDouble(row["ChartOfAccounts_UKey"]));
            }

            // This TOTAL is the net of the listed transactions only; the float shows up in the
            // BriefRep rows appended next.
            GRow = mGrid1.AddItem(" "); mGrid1.set_CellText(GRow, 2, "1"); mGrid1.set_CellText(GRow, 3, "TOTAL"); mGrid1.set_CellText(GRow, 6, PostTotal.ToString("#0.00")); mGrid1.set_ItemBackColor(GRow, 10263757);


            // The brief summary is added for this account alone, followed by a per-branch
            // breakdown of the same account.
            BriefRep(mAccNo.Text);
            ACCSales(mAccNo.Text);
        }

        /// <summary>
        /// Adds one row per branch prefix with the signed total of the typed account for the date
        /// range, then a TOTAL row.
        /// </summary>
        private void ACCSales(string AccNo)
        {
            string SQL = "";
            int GRow = 0;
            double PostTotal = 0, RowAmt;

            // Up date branch numbers
            int i = 0;
            // Rebuilds the prefix list and zeroes the totals, so name[i] and samt[i] follow the
            // order of Common.BRN on every run.
            foreach (Branchs Brn in Common.BRN)
            {
                name[i] = Brn.Prefix;
                samt[i] = 0;
                i++;
            }


            DataTable dssc = new DataTable();
            if (BrnKey > 0)
            { SQL = "SELECT Branch_Prefix,CbTransactions_Amount,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts,branch WHERE Branch_UKey=CbTransactions_BrnKey AND ChartOfAccounts_AccountNo= '" + MySqlHelper.EscapeString(mAccNo.Text) + "' AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey  AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " AND CbTransactions_BrnKey = " + BrnKey.ToString() + " ORDER BY CbTransactions_Date"; ;
            }
            else
            {
                SQL = "SELECT Branch_Prefix,CbTransactions_Amount,CbTransactions_DebCrd FROM cbtransactions,chartofaccounts,branch WHERE Branch_UKey=CbTransactions_BrnKey AND ChartOfAccounts_AccountNo= '" + MySqlHelper.EscapeString(mAccNo.Text) + "' AND CbTransactions_CbAccountKey=ChartOfAccounts_UKey AND DATE(CbTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(CbTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND CbTransactions_CmpKey=" + CmpKey.ToString() + " AND CbTransactions_RgnKey = " + RgnKey.ToString() + " ORDER BY CbTransactions_Date,ChartOfAccounts_AccountNo"; ;
            }
            string brnP;
            dssc = DbApi.LoadDbResultsDt(SQL);
            // Each transaction's signed amount goes to every slot whose prefix equals the row's
            // branch prefix. A prefix not in Common.BRN adds nothing.
            foreach (DataRow row in dssc.Rows)
            {
                int DebitCredit = Convert.ToInt32(row["CbTransactions_DebCrd"].ToString());
                brnP = row["Branch_Prefix"].ToString();
                RowAmt = Convert.ToDouble(row["CbTransactions_Amount"].ToString());

                if (DebitCredit == 1) { RowAmt = -RowAmt; }
                GRow = 0;
                GRow = 0;
                for (; GRow < Common.BRN.Count; GRow++)
                {


                    if (name[GRow] == brnP)
                    {
                        samt[GRow] = samt[GRow] + RowAmt;
                    }
                }
            }

            GRow = 0;
            // Every branch except an entry with prefix "ALL" gets a row, even with a 0.00 total.
            // Example: branches ALL, A and B, with a debit of 50 at A and a credit of 20 at B,
            // give A -50.00, B 20.00 and TOTAL -30.00.
            for (; GRow < Common.BRN.Count; GRow++)
            {

                if (name[GRow] != "ALL")
                {
                    int NewRow = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(NewRow, 3, name[GRow]);
                    mGrid1.set_CellText(NewRow, 6, samt[GRow].ToString("#0.00"));
                    PostTotal = PostTotal + samt[GRow];
                }
            }

            GRow = mGrid1.AddItem(" "); mGrid1.set_CellText(GRow, 2, "1"); mGrid1.set_CellText(GRow, 3, "TOTAL"); mGrid1.set_CellText(GRow, 6, PostTotal.ToString("#0.00")); mGrid1.set_ItemBackColor(GRow, 10263757);
        }

        private void ACCSalesGL(string AccNo)
        {
            string SQL = "";
            string brnP;
            // Up date branch numbers
            int i = 0;
            foreach (Branchs Brn in Common.BRN)
            {
                name[i] = Brn.Prefix;
                i++;
            }


            DataTable dssc = new DataTable();
            if (BrnKey > 0)
            { SQL = "SELECT Branch_Prefix,GlTransactions_Amount,GlTransactions_DebCrd FROM gltransactions,chartofaccounts,branch WHERE Branch_UKey=GlTransactions_BrnKey AND ChartOfAccounts_AccountNo= '" + MySqlHelper.EscapeString(mAccNo.Text) + "' AND GlTransactions_GlAccountKey=ChartOfAccounts_UKey  AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " AND GlTransactions_BrnKey = " + BrnKey.ToString() + " ORDER BY GlTransactions_Date"; ;
            }
            else
            {
                SQL = "SELECT Branch_Prefix,GlTransactions_Amount,GlTransactions_DebCrd FROM gltransactions,chartofaccounts,branch WHERE Branch_UKey=GlTransactions_BrnKey AND ChartOfAccounts_AccountNo= '" + MySqlHelper.EscapeString(mAccNo.Text) + "' AND GlTransactions_GlAccountKey=ChartOfAccounts_UKey AND DATE(GlTransactions_Date)>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(GlTransactions_Date)<=' " + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " ORDER BY GlTransactions_Date,ChartOfAccounts_AccountNo"; ;
            }
            double RowAmt;
            dssc = DbApi.LoadDbResultsDt(SQL);
            foreach (DataRow row in dssc.Rows)
            {
                int DebitCredit = Convert.ToInt32(row["GlTransactions_DebCrd"].ToString());
                brnP = row["Branch_Prefix"].ToString();
                RowAmt = Convert.ToDouble(row["GlTransactions_Amount"].ToString());

                if (DebitCredit == 1) { RowAmt = -RowAmt; }
                int strRow = 0;
                for (; strRow < Common.BRN.Count; strRow++)
                {


                    if (name[strRow] == brnP)
                    {
                        samt[strRow] = samt[strRow] + RowAmt;
                    }
                }
            }
        }


        private double AccGL()
        {
            string SQL;
            int GRow;
            double PostTotal = 0, RowAmt;

            DataTable dssc = new DataTable();
            if (BrnKey > 0)
            {
                SQL = "SELECT GlTransactions_Reference,GlTransactions_Date,GlTransactions_CbPrefix,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_Amount,GlTransactions_DebCrd FROM chartofaccounts,gltransactions WHERE GlTransactions_GLAccountKey=ChartOfAccounts_UKey  AND GlTransactions_Date>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND GlTransactions_Date<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " AND GlTransactions_BrnKey = " + BrnKey.ToString() + " AND ChartOfAccounts_AccountNo = '" + MySqlHelper.EscapeString(mAccNo.Text) + "' ORDER BY ChartOfAccounts_AccountNo"; ;
            }
            else
            { SQL = "SELECT GlTransactions_Reference,GlTransactions_Date,GlTransactions_CbPrefix,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlTransactions_Amount,GlTransactions_DebCrd FROM chartofaccounts,gltransactions WHERE GlTransactions_GLAccountKey=ChartOfAccounts_UKey  AND GlTransactions_Date>='" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND GlTransactions_Date<='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND GlTransactions_CmpKey=" + CmpKey.ToString() + " AND GlTransactions_RgnKey = " + RgnKey.ToString() + " AND ChartOfAccounts_AccountNo = '" + MySqlHelper.EscapeString(mAccNo.Text) + "' ORDER BY ChartOfAccounts_AccountNo"; ;
            }
            dssc = DbApi.LoadDbResultsDt(SQL);
            foreach (DataRow row in dssc.Rows)
            {
                int DebitCredit = Convert.ToInt32(row["GlTransactions_DebCrd"].ToString());
                GRow = mGrid1.AddItem(row["ChartOfAccounts_AccountNo"].ToString());
                mGrid1.set_CellText(GRow, 1, MyTime.GetStringDate(Convert.ToDateTime(row["GlTransactions_Date"])));
                mGrid1.set_CellText(GRow, 2, row["GlTransactions_CbPrefix"].ToString());
                mGrid1.set_CellText(GRow, 3, row["GlTransactions_Reference"].ToString());
                mGrid1.set_CellText(GRow, 5, row["ChartOfAccounts_Name"].ToString());


                RowAmt = Convert.ToDouble(row["GlTransactions_Amount"].ToString());
                if (DebitCredit == 1) { RowAmt = -RowAmt; }
                PostTotal = PostTotal + RowAmt;
                mGrid1.set_CellText(GRow, 6, RowAmt.ToString("#0.00"));


            }
            return PostTotal;
        }
        #endregion

        private void mReport_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The report choice is stored for bList_Click and bSpecial, and the grid is relaid out
            // and emptied so old rows do not sit under new headings.
            Report = mReport.SelectedIndex;
            SetGridColumns(Report);
            mGrid1.ClearItems();
        }

        private void CashFlowRep_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Undoes the LoadBranches(1) call made by the constructor when the form closes.
            Common.LoadBranches(0);
        }

        private void SetGridColumns(int rep)
        {
            // The account number box is hidden first and shown again only for the account report,
            // so switching away from it always hides the box.
            mAccNo.Visible = false;
            label4.Visible = false;

            // Brief
            if (rep == 0)
            {
                // In the brief layout, columns 0, 4 and 5 get zero width, leaving count, account,
                // description and amount visible.
                mGrid1.set_ColumnWidth(0, 0);
                mGrid1.set_ColumnText(1, "No. Entries"); mGrid1.set_ColumnWidth(1, 80);
                mGrid1.set_ColumnText(2, "Account"); mGrid1.set_ColumnWidth(2, 100);
                mGrid1.set_ColumnText(3, "Description"); mGrid1.set_ColumnWidth(3, 400);
                mGrid1.set_ColumnText(6, "Amount"); mGrid1.set_ColumnWidth(6, 120);
                mGrid1.set_ColumnWidth(4, 0); mGrid1.set_ColumnWidth(5, 0);
            }
            if (rep == 1)
            {
                // The detailed layout shows columns 0 to 6; column 7 stays hidden from
                // mGrid1_FirstDraw.
                mGrid1.set_ColumnText(0, "Reference"); mGrid1.set_ColumnWidth(0, 120);
                mGrid1.set_ColumnText(1, "Date"); mGrid1.set_ColumnWidth(1, 100);
                mGrid1.set_ColumnText(2, "Prefix"); mGrid1.set_ColumnWidth(2, 50);
                mGrid1.set_ColumnText(3, "Account"); mGrid1.set_ColumnWidth(3, 100);
                mGrid1.set_ColumnText(4, "Extra Reference"); mGrid1.set_ColumnWidth(4, 100);
                mGrid1.set_ColumnText(5, "Description"); mGrid1.set_ColumnWidth(5, 150);
                mGrid1.set_ColumnText(6, "Amount"); mGrid1.set_ColumnWidth(6, 80);
            }

            if (rep == 2)
            {
                // The account report is the only one that reads mAccNo, so only it shows the box
                // and its label.
                mAccNo.Visible = true;
                label4.Visible = true;

                mGrid1.set_ColumnText(0, "Account"); mGrid1.set_ColumnWidth(0, 100);
                mGrid1.set_ColumnText(1, "Date"); mGrid1.set_ColumnWidth(1, 100);
                mGrid1.set_ColumnText(2, "Prefix"); mGrid1.set_ColumnWidth(2, 50);
                mGrid1.set_ColumnText(3, "Reference"); mGrid1.set_ColumnWidth(3, 120);
                mGrid1.set_ColumnText(4, "Extra Reference"); mGrid1.set_ColumnWidth(4, 100);
                mGrid1.set_ColumnText(5, "Descriptiom"); mGrid1.set_ColumnWidth(5, 150);
                mGrid1.set_ColumnText(6, "Amount"); mGrid1.set_ColumnWidth(6, 80);
            }

        }
        #region Print and Export
        private void bExport_Click(object sender, System.EventArgs e)
        {
            // The grid is exported as it stands, whichever report last filled it.
            string Header = "Pawned Items for a Period";
            Common.ExportGrid(mGrid1, Header);
        }

        private void bPrint_Click(object sender, System.EventArgs e)
        {
            // The grid is printed as it stands, with the same header text as the export.
            string Header = "Pawned Items for a Period";
            Common.PrintGrid(mGrid1, Header);
        }
        #endregion
        #region Close
        private void bClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void bSpecial_Click(object sender, EventArgs e)
        {
            int Selected;
            // Administering needs a single branch; a BrnKey of 0 stands for all branches in the
            // queries, so it is refused.
            if (BrnKey == 0) { Common.mMessageBox("You cannot Administer items for all branches.", "", 0); return; }
            // The two pickers are compared as full DateTime values; any difference, including time
            // of day, stops the action.
            if (mDateFrom.Value != mDateTo.Value) { Common.mMessageBox("You can only Administer for a single date.", "", 0); return; }

            // With no selected row, the editor opens with key 0; otherwise the key comes from
            // hidden column 7.
            Selected = mGrid1.Selected;
            if (Selected == -1) { cbkey = 0; }
            else { cbkey = (int)mGrid1.get_CellValue(Selected, 7); }
            // The editor gets the current report index, the key, the To date, the region and the
            // branch, and is opened centred.
            DispResolution.OpenFormCenter(new CashBookEditor(Report, cbkey , mDateTo.Value , RgnKey, BrnKey));
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components when disposing from code, then lets the base form clean
            // up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer setup: creates the controls and wires all event handlers used above. mReport's
        /// item order (Brief, Detailed, Account) defines the Report indexes 0, 1 and 2. The company
        /// combo and its label are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashFlowRep));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bList = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.mReport = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mAccNo = new System.Windows.Forms.TextBox();
            this.bSpecial = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(579, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 112;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(519, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 111;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(709, 14);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 110;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(650, 18);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 109;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(698, 491);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 108;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(663, 495);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 107;
            this.label10.Text = "Cmp";
            this.label10.Visible = false;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(210, 497);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 106;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(305, 497);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 105;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(400, 497);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 104;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 464);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(758, 21);
            this.mProgress.TabIndex = 103;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(495, 497);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 102;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 112);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(758, 337);
            this.mGrid1.TabIndex = 101;
            this.mGrid1.DblClick += new System.EventHandler(this.mGrid1_DblClick);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(351, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "To";
            // 
            // mDateTo
            // 
            this.mDateTo.CustomFormat = "dd/MM/yyyy";
            this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTo.Location = new System.Drawing.Point(390, 12);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(110, 20);
            this.mDateTo.TabIndex = 99;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(154, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 98;
            this.label1.Text = "List From";
            // 
            // mDateFrom
            // 
            this.mDateFrom.CustomFormat = "dd/MM/yyyy";
            this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateFrom.Location = new System.Drawing.Point(222, 12);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(110, 20);
            this.mDateFrom.TabIndex = 97;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(297, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Report";
            // 
            // mReport
            // 
            this.mReport.FormattingEnabled = true;
            this.mReport.Items.AddRange(new object[] {
            "Brief Report",
            "Detailed Report",
            "Account Report"});
            this.mReport.Location = new System.Drawing.Point(363, 43);
            this.mReport.Name = "mReport";
            this.mReport.Size = new System.Drawing.Size(121, 21);
            this.mReport.TabIndex = 114;
            this.mReport.Text = "Brief Report";
            this.mReport.SelectedIndexChanged += new System.EventHandler(this.mReport_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 115;
            this.label4.Text = "Account No.";
            // 
            // mAccNo
            // 
            this.mAccNo.Location = new System.Drawing.Point(363, 73);
            this.mAccNo.Name = "mAccNo";
            this.mAccNo.Size = new System.Drawing.Size(124, 20);
            this.mAccNo.TabIndex = 116;
            // 
            // bSpecial
            // 
            this.bSpecial.Location = new System.Drawing.Point(12, 497);
            this.bSpecial.Name = "bSpecial";
            this.bSpecial.Size = new System.Drawing.Size(75, 23);
            this.bSpecial.TabIndex = 117;
            this.bSpecial.Text = "Administer";
            this.bSpecial.UseVisualStyleBackColor = true;
            this.bSpecial.Click += new System.EventHandler(this.bSpecial_Click);
            // 
            // CashFlowRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(781, 531);
            this.Controls.Add(this.bSpecial);
            this.Controls.Add(this.mAccNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mReport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mDateFrom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashFlowRep";
            this.Text = "Cash Book Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CashFlowRep_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
