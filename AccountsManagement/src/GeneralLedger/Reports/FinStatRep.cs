/*
 * Builds a two-sided financial statement in an ActiveX grid for the company, region, branch, month
 * and year picked on the form. The combo and checkbox handlers copy each selection into fields.
 * The List button reads those fields, clears the grid, and runs the income statement and then the
 * balance sheet, each appending rows below what is already there. Both reports join
 * glaccountbalance to chartofaccounts and filter by account type, using either the month balance
 * or, when YTD is checked, the year-to-date balance plus the month balance. The net profit found
 * by the income statement is kept in a field and carried into the balance sheet, so the order of
 * those two calls matters. Print and Export pass the filled grid and a month-and-year title to
 * shared helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AccountsManagement.GeneralLedger;

namespace AccountsManagement.GeneralLedger.Reports
{
    public class FinStatRep : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filter values read by every query. CmpKey, RgnKey and BrnKey are set only by their combo
        /// handlers, so they keep their previous value (0 at first) whenever a combo's
        /// SelectedValue is null.
        /// </summary>
        int CmpKey, RgnKey, BrnKey, Month, Year;
        /// <summary>
        /// Mirror the three checkboxes. The constructor sets the first two to true to match the
        /// boxes' checked designer state, and YtdStat starts false like its unchecked box.
        /// </summary>
        bool IncStat, BalStat, YtdStat;
        /// <summary>
        /// Net profit passed from DoIncStat to DoBalStat. BList_Click resets it to 0, and DoBalStat
        /// treats 0 as "no profit given" and writes a balancing figure in its place.
        /// </summary>
        double Profit;

		private System.ComponentModel.IContainer components;
		private ComboBox mBrn;
		private Label mBrnTxt;
		private ComboBox mRgn;
		private Label mRgnTxt;
		private ComboBox mCmp;
		private Label label10;
		private ComboBox mYear;
		private ComboBox mMonth;
		private Label label1;
		private CheckBox mIncStat;
		private CheckBox mBalSheet;
		private CheckBox bYtdStat;
		private Button BList;
		private Button bPrint;
		private Button bExport;
		private Button bClose;
		/// <summary>
		/// Holds both statements. Columns 0 and 1 carry names and amounts for the left side, and
		/// columns 2 and 3 carry them for the right side.
		/// </summary>
		private AxCTGRIDLib.AxctGrid mGrid1;

		public FinStatRep()
        {
			InitializeComponent();

			// Must follow InitializeComponent, because mGrid1 is only created there.
			SyteNix.SetGridCol(mGrid1);

            // Starts on the current accounting period. The month and year handlers keep these
            // fields in step with later picks.
            Month = GlCommon.GLP.CurAccountMonth;
            Year = GlCommon.GLP.CurAccountYear;

            // For a current year Y, this adds Y-5 through Y, six items in ascending order.
            for (int i = ( Year - 5); i <= Year; i++)
                    mYear.Items.Add(Convert.ToString(i));

            mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
            // Months are numbered 1 to 12 but list indexes run 0 to 11, so month 3 selects index
            // 2. The month handler maps the index back to 3.
            mMonth.SelectedIndex = (GlCommon.GLP.CurAccountMonth - 1);

            // Both members are set before DataSource so that, when binding selects a row and
            // raises SelectedIndexChanged, SelectedValue already yields the key column.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 when no item starts with the prefix, which clears the
            // selection. The handler then sees a null SelectedValue and leaves CmpKey unchanged.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            // The region is preselected only when a current prefix exists. Otherwise the row
            // chosen during binding stays.
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null )
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

                // Unlike company and region, an unmatched branch prefix falls back to the first
                // row, so BrnKey still receives a key.
                if ( mBrn.SelectedIndex == -1)
                   mBrn.SelectedIndex = 0; 
            }

            IncStat = true;
            BalStat = true;
        }

        private void mMonthF_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           // Maps list index 0 to 11 onto month 1 to 12.
           Month = mMonth.SelectedIndex + 1;
        }

        private void mYearF_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           // The text is one of the numeric strings added in the constructor, so it parses as an
           // int.
           Year = Convert.ToInt32(mYear.Text);
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {           
            // A null value arises during binding or when the selection is cleared. Returning keeps
            // the previous key. The value goes through ToString, so any key type whose text is an
            // integer converts.
            if ((sender as ComboBox).SelectedValue == null)
                return;
            string str = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(str);            
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null)
                return;
            string str = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(str);
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same null guard as the company and region handlers, written as an if block.
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedValue != null)
            {
                string str = cmb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(str);
            }
        }

        private void mIncStat_CheckedChanged(object sender, System.EventArgs e)
        {
            IncStat = mIncStat.Checked;
        }

        private void mBalSheet_CheckedChanged(object sender, System.EventArgs e)
        {
            BalStat = mBalSheet.Checked;
        }

        private void bYtdStat_CheckedChanged(object sender, System.EventArgs e)
        {
            YtdStat = bYtdStat.Checked;
        }

        private void BList_Click(object sender, System.EventArgs e)
        {
            // DoIncStat clears the grid too, but this line is what gives the balance sheet an
            // empty grid when the income statement is unchecked.
            mGrid1.ClearItems();
            // Without this reset, a profit from an earlier run would be shown on the balance sheet
            // when the income statement is skipped.
            Profit = 0;
            // The income statement must run first, because DoBalStat reads the Profit it sets.
            if (IncStat == true )
            {
                DoIncStat();
            }
            if (BalStat == true )
            {
                DoBalStat();
            }
        }

        /// <summary>
        /// Lays out the income statement as two sides: expenses (types 1 and 10) down columns 0 and
        /// 1, and income (types 2 and 14) down columns 2 and 3 on the same rows. It adds Net Profit
        /// to the expense side so both sides total the same, and stores that profit in Profit.
        /// Example: expenses 300 and income 500 give Net Profit 200 and totals of 500 on both
        /// sides.
        /// </summary>
        private void DoIncStat()
        {
            DataTable incDt = new DataTable();
            string sqlStat;
            double value, sum;
            int Item = 0;
            int Res, NRes, Res1;
            uint clr=0xFC0D48;
            uint clr1=0xa2a2a7;
            // Clearing puts the heading on the first row, and income rows are later started at row
            // 1, just below it.
            mGrid1.ClearItems();

            //----Income Statement Heading -----
            Item = mGrid1.AddItem("Expenses");
            mGrid1.set_CellText(Item,2,"Income");
            mGrid1.set_ItemBackColor(Item,clr);

            //----Expenses values----
            sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,GlAccountBalance_Balance FROM "
                    + "glaccountbalance,chartofaccounts WHERE "
                    + "ChartOfAccounts_Type IN (1,10) AND "
                    + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=" + CmpKey.ToString()
                    + " AND GlAccountBalance_RgnKey= " + RgnKey.ToString()
                    + " AND GlAccountBalance_BrnKey=" + BrnKey.ToString()
                    + " AND GlAccountBalance_Month  = " + Month.ToString()
                    + " AND GlAccountBalance_Year =" + Year.ToString()
                    + " order BY ChartOfAccounts_AccountNo";

            // The year-to-date variant returns YTDBalance plus Balance under the same column
            // alias, so the reading loop needs no change.
            if (YtdStat == true)
            {
                sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,(GlAccountBalance_YTDBalance"
                        + "+GlAccountBalance_Balance) AS GlAccountBalance_Balance FROM "
                        + "glaccountbalance,chartofaccounts WHERE "
                        + "ChartOfAccounts_Type IN (1,10) AND "
                        + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=" + CmpKey.ToString()
                        + " AND GlAccountBalance_RgnKey= " + RgnKey.ToString()
                        + " AND GlAccountBalance_BrnKey=" + BrnKey.ToString()
                        + " AND GlAccountBalance_Month  = " + Month.ToString()
                        + " AND GlAccountBalance_Year =" + Year.ToString()
                        + " order BY ChartOfAccounts_AccountNo";
            }

           incDt = DbApi.LoadDbResultsDt(sqlStat);

           foreach (DataRow dr1 in incDt.Rows)
           {
              Item = mGrid1.AddItem(dr1["ChartOfAccounts_Name"].ToString());
              value = Convert.ToDouble(dr1["GlAccountBalance_Balance"].ToString());

              // Amounts are shown as magnitudes (for example, -250 becomes 250), so column sums
              // add sizes regardless of sign.
              if (value < 0)
                    value = -value;

              mGrid1.set_CellValue(Item,1,value);
	      }

          // Res marks the last expense row, which is the heading row when there are no expenses.
          // Res1 keeps that row for placing Net Profit.
          Res = Res1 = Item;
          // Income is written beside the expenses, starting on the row after the heading.
          Item = 1;

           //----Income values-----
       sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,GlAccountBalance_Balance FROM "
                    + "glaccountbalance,chartofaccounts WHERE "
                    + "ChartOfAccounts_Type IN (2,14) AND "
                    + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=" + CmpKey.ToString()
                    + " AND GlAccountBalance_RgnKey= " + RgnKey.ToString()
                    + " AND GlAccountBalance_BrnKey=" + BrnKey.ToString()
                    + " AND GlAccountBalance_Month  = " + Month.ToString()
                    + " AND GlAccountBalance_Year =" + Year.ToString()
                    + " order BY ChartOfAccounts_AccountNo";

            if (YtdStat == true)
            {
                sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,(GlAccountBalance_YTDBalance"
                        + "+GlAccountBalance_Balance) AS GlAccountBalance_Balance FROM "
                        + "glaccountbalance,chartofaccounts WHERE "
                        + "ChartOfAccounts_Type IN (2,14) AND "
                        + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=" + CmpKey.ToString()
                        + " AND GlAccountBalance_RgnKey= " + RgnKey.ToString()
                        + " AND GlAccountBalance_BrnKey=" + BrnKey.ToString()
                        + " AND GlAccountBalance_Month  = " + Month.ToString()
                        + " AND GlAccountBalance_Year =" + Year.ToString()
                        + " order BY ChartOfAccounts_AccountNo";
            }
            incDt = DbApi.LoadDbResultsDt(sqlStat);

            foreach (DataRow dr1 in incDt.Rows)
            {
                // Rows up to Res already exist from the expense side and are filled in place. Past
                // Res, new rows are appended. Example: 3 expenses on rows 1 to 3 and 5 incomes
                // fill rows 1 to 3, add rows 4 and 5, and leave Item at 6.
                if (Item > Res)
                {
                    Item = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(Item, 2, dr1["ChartOfAccounts_Name"].ToString());
                }
                else
                    mGrid1.set_CellText(Item, 2, dr1["ChartOfAccounts_Name"].ToString());

                value = Convert.ToDouble(dr1["GlAccountBalance_Balance"].ToString());
                

                if (value < 0)
                    value = -value;

                mGrid1.set_CellValue(Item, 3, value);
                Item++;
          }

            // These totals are taken before Net Profit is written, so sum becomes income minus
            // expenses.
            sum = mGrid1.ColumnSum(1);
            value = mGrid1.ColumnSum(3);

            sum = value - sum;
            Profit = sum;
            // Net Profit goes on the row just below the last expense, and that row exists only if
            // the income side reached it. Example: with Res 3 and Item 6, row 4 already holds an
            // income entry and is shared. With Item 3, row 4 does not exist yet and is appended.
            Res1++;
            if (Item <= Res1)
                Res1 = mGrid1.AddItem(" ");

            mGrid1.set_CellText(Res1, 0, "Net Profit");
            // Placing the profit in column 1 makes column 1 total the same as column 3. A loss
            // shows here as a negative value.
            mGrid1.set_CellValue(Res1, 1, sum);

            // The first new row is a blank spacer and the second holds the totals. These sums now
            // include the Net Profit cell.
            Item = mGrid1.AddItem(" ");
            Item = mGrid1.AddItem(" ");
            sum = mGrid1.ColumnSum(1);
            value = mGrid1.ColumnSum(3);
            

            mGrid1.set_CellValue(Item, 1, sum);
            mGrid1.set_CellValue(Item, 3, value);
            mGrid1.set_ItemBackColor(Item,clr1);
        }

        /// <summary>
        /// Appends the balance sheet below the income statement. Liabilities (types 6, 7, 15 and
        /// 16) go in columns 0 and 1, and assets and equity (types 3, 4, 5, 8, 9, 11, 12, 13, 17
        /// and 18) go in columns 2 and 3, each grouped under one subheading per account type. An
        /// "Add Net Profit" row at the top of the liabilities side carries Profit. Totals cover
        /// only rows from this section's heading down, which leaves the income statement out.
        /// </summary>
        private void DoBalStat()
        {
            String sqlStat;
            string Ar = "";          
            DataTable balDt = new DataTable();

            double val, sum;
            int Item = 0;
            int Res, NRes, Res1;
            int Temp = 0;
            int acType;            
            int Value;
            uint clr = 0xFC0D48;
            uint clr1 = 0xa2a2a7;

            // A blank row separating this section from the income statement above.
            mGrid1.AddItem("    ");
            //------Liabilities  Heading------
            Item = mGrid1.AddItem("Liabilities");
            // NRes is the balance sheet's first row. It is where the sums start and where the
            // assets side begins.
            NRes = Item;          
            mGrid1.set_CellText(Item,2,"Assets");
            mGrid1.set_ItemBackColor(Item,clr);

            Item = mGrid1.AddItem("Add Net Profit");
            // Value remembers the profit row so a balancing figure can be written into it later.
            Value = Item;
            mGrid1.set_CellValue(Item, 1, Profit);
            
            //------Liabilities values------

            sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,GlAccountBalance_Balance FROM "
                    + "glaccountbalance,chartofaccounts WHERE "
                    + "ChartOfAccounts_Type IN (6,7,15,16) AND "
                    + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=" + CmpKey.ToString()
                    + " AND GlAccountBalance_RgnKey= " + RgnKey.ToString()
                    + " AND GlAccountBalance_BrnKey=" + BrnKey.ToString()
                    + " AND GlAccountBalance_Month  = " + Month.ToString()
                    + " AND GlAccountBalance_Year =" + Year.ToString()
                    + " order BY ChartOfAccounts_Type";

            if (YtdStat == true)
            {
                sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,(GlAccountBalance_YTDBalance"
                        + "+GlAccountBalance_Balance) AS GlAccountBalance_Balance FROM "
                        + "glaccountbalance,chartofaccounts WHERE "
                        + "ChartOfAccounts_Type IN (6,7,15,16) AND "
                        + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=" + CmpKey.ToString()
                        + " AND GlAccountBalance_RgnKey= " + RgnKey.ToString()
                        + " AND GlAccountBalance_BrnKey=" + BrnKey.ToString()
                        + " AND GlAccountBalance_Month  = " + Month.ToString()
                        + " AND GlAccountBalance_Year =" + Year.ToString()
                        + " order BY ChartOfAccounts_Type";
            }
            balDt = DbApi.LoadDbResultsDt(sqlStat);

            // Rows arrive sorted by type, so a change in acType starts a new group. Temp begins at
            // 0, which the IN list cannot return, so the first row always gets a subheading.
            foreach (DataRow dr1 in balDt.Rows)
            {
                acType = Convert.ToInt32(dr1["ChartOfAccounts_Type"].ToString());

                // This label table covers types 1 to 18 and is repeated in the assets loop. Here,
                // only the types in the liabilities IN list reach it.
                if (acType != Temp)
                {
                    if (acType == 1)
                        Ar = "Expenses";
                    if (acType == 2)
                        Ar = "Revenue";
                    if (acType == 3)
                        Ar = "Cash";
                    if (acType == 4)
                        Ar = "Current Assets";
                    if (acType == 5)
                        Ar = "Fixed Income";
                    if (acType == 6)
                        Ar = "Current Liabilities";
                    if (acType == 7)
                        Ar = "Long Term Liabilities";
                    if (acType == 8)
                        Ar = "Capital Account";
                    if (acType == 9)
                        Ar = "Notes Receivable";
                    if (acType == 10)
                        Ar = "Prepaid Expenses";
                    if (acType == 11)
                        Ar = "Land";
                    if (acType == 12)
                        Ar = "Building";
                    if (acType == 13)
                        Ar = "Equipment";
                    if (acType == 14)
                        Ar = "Unearned Revenue";
                    if (acType == 15)
                        Ar = "Notes Payable";
                    if (acType == 16)
                        Ar = "Mortgage Notes Payable";
                    if (acType == 17)
                        Ar = "Drawings";
                    if (acType == 18)
                        Ar = "Contra Asset";

                   Item = mGrid1.AddItem(Ar);
                   mGrid1.set_CellStyle(Item,0,3);
                   Temp = acType;
                 }
                 Item = mGrid1.AddItem(dr1["ChartOfAccounts_Name"].ToString());
                 val = Convert.ToDouble(dr1["GlAccountBalance_Balance"].ToString());

                 if (val < 0)
                     val = -val;

                 mGrid1.set_CellValue(Item,1,val);
             }

             Ar = "";
             // Res is the last liabilities row. Assets start at NRes + 1, beside "Add Net Profit".
             Res = Item;
             Item = NRes;
             Item++;
             // Resetting Temp makes the first asset row open a subheading.
             Temp = 0;

            //------Assets & Equity Type values ------

           sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,GlAccountBalance_Balance FROM "
                    + "glaccountbalance,chartofaccounts WHERE "
                    + "ChartOfAccounts_Type IN (3,4,5,8,9,11,12,13,17,18) AND "
                    + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=@p0"
                    + " AND GlAccountBalance_RgnKey=@p1"
                    + " AND GlAccountBalance_BrnKey=@p2"
                    + " AND GlAccountBalance_Month=@p3"
                    + " AND GlAccountBalance_Year=@p4"
                    + " order BY ChartOfAccounts_Type";

                if (YtdStat == true)
                {
                    sqlStat = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,(GlAccountBalance_YTDBalance"
                            + "+GlAccountBalance_Balance) AS GlAccountBalance_Balance FROM "
                            + "glaccountbalance,chartofaccounts WHERE "
                            + "ChartOfAccounts_Type IN (3,4,5,8,9,11,12,13,17,18) AND "
                            + "GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=@p0"
                            + " AND GlAccountBalance_RgnKey=@p1"
                            + " AND GlAccountBalance_BrnKey=@p2"
                            + " AND GlAccountBalance_Month=@p3"
                            + " AND GlAccountBalance_Year=@p4"
                            + " order BY ChartOfAccounts_Type";
                }
                // The arguments fill @p0 to @p4 in order: CmpKey, RgnKey, BrnKey, Month, Year.
                // Change the placeholders and this list together.
                balDt = DbPar.Dt(sqlStat, CmpKey, RgnKey, BrnKey, Month, Year);

                foreach (DataRow dr1 in balDt.Rows)
                {
                    acType = Convert.ToInt32(dr1["ChartOfAccounts_Type"].ToString());

                    if (acType != Temp)
                    {
                        if (acType == 1)
                            Ar = "Expenses";
                        if (acType == 2)
                            Ar = "Revenue";
                        if (acType == 3)
                            Ar = "Cash";
                        if (acType == 4)
                            Ar = "Current Assets";
                        if (acType == 5)
                            Ar = "Fixed Income";
                        if (acType == 6)
                            Ar = "Current Liabilities";
                        if (acType == 7)
                            Ar = "Long Term Liabilities";
                        if (acType == 8)
                            Ar = "Capital Account";
                        if (acType == 9)
                            Ar = "Notes Receivable";
                        if (acType == 10)
                            Ar = "Prepaid Expenses";
                        if (acType == 11)
                            Ar = "Land";
                        if (acType == 12)
                            Ar = "Building";
                        if (acType == 13)
                            Ar = "Equipment";
                        if (acType == 14)
                            Ar = "Unearned Revenue";
                        if (acType == 15)
                            Ar = "Notes Payable";
                        if (acType == 16)
                            Ar = "Mortgage Notes Payable";
                        if (acType == 17)
                            Ar = "Drawings";
                        if (acType == 18)
                            Ar = "Contra Asset";

                        // A subheading takes a row of its own on the assets side. It reuses an
                        // existing liabilities row while Item is at most Res, otherwise it appends
                        // a row. Item then advances so the account goes on the next row.
                        if (Item > Res)
                        {
                            Item = mGrid1.AddItem(" ");
                            mGrid1.set_CellText(Item,2,Ar);
                            mGrid1.set_CellStyle(Item,2,3);
                            Temp = acType;
                            Item++;
                       }
                       else
                       {
                           mGrid1.set_CellText(Item,2,Ar);
                           mGrid1.set_CellStyle(Item,2,3);
                           Temp = acType;
                           Item++;
                       }
                    }
                    // Follows the same reuse-or-append rule as the income side of DoIncStat.
                    if (Item > Res)
                    {
                        Item = mGrid1.AddItem(" ");
                        mGrid1.set_CellText(Item, 2, dr1["ChartOfAccounts_Name"].ToString());
                    }
                    else
                        mGrid1.set_CellText(Item, 2, dr1["ChartOfAccounts_Name"].ToString());

                    val = Convert.ToDouble(dr1["GlAccountBalance_Balance"].ToString());

                    if (val < 0)
                        val = -val;

                    mGrid1.set_CellValue(Item, 3, val);
                    Item++;
                }

            // If the assets side ended above the last liabilities row, the range end is extended
            // so every liabilities row counts. Example: with Res 12 and Item 9, Item becomes 13.
            if (Item <= Res)
                Item = Res + 1;
            // The sums start at NRes, which excludes the income statement rows above. Column 1
            // includes the "Add Net Profit" cell.
            sum = mGrid1.ColumnSumRange(1, NRes, Item);
            val = mGrid1.ColumnSumRange(3, NRes, Item);

            // With no profit given, the profit row receives assets minus liabilities, and both
            // sides are summed again. Example: liabilities of 700 and assets of 1000 put 300 in
            // that row, and column 1 then totals 1000.
            if (Profit == 0)
            {
                sum = val - sum;
                mGrid1.set_CellValue(Value, 1, sum);
                sum = mGrid1.ColumnSumRange(1, NRes, Item);
                val = mGrid1.ColumnSumRange(3, NRes, Item);
            }
            // A spacer row, then a totals row shaded with the totals colour used by DoIncStat.
            Item = mGrid1.AddItem(" ");
            Item = mGrid1.AddItem(" ");

            mGrid1.set_CellValue(Item,1,sum);
            mGrid1.set_CellValue(Item,3,val);
            mGrid1.set_ItemBackColor(Item,clr1);
       }

        private void bPrint_Click(object sender, System.EventArgs e)
        {
           // Month 1 to 12 indexes MyTime.Months at 0 to 11. The title uses the current Month and
           // Year fields, which follow the combos even if List has not been run again.
           string Dt = "Financial Statement For " + MyTime.Months[Month - 1] + " " + Year.ToString();
           Common.PrintGrid(mGrid1,Dt);
        }

        private void bExport_Click(object sender, System.EventArgs e)
        {
            // Builds the same title as bPrint_Click, so both outputs are labelled alike.
            string Dt = "Financial Statement For " + MyTime.Months[Month - 1] + " " + Year.ToString();
            Common.ExportGrid(mGrid1,Dt);
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on an explicit Dispose, not when this runs from a
            // finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinStatRep));
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.mYear = new System.Windows.Forms.ComboBox();
			this.mMonth = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mIncStat = new System.Windows.Forms.CheckBox();
			this.mBalSheet = new System.Windows.Forms.CheckBox();
			this.bYtdStat = new System.Windows.Forms.CheckBox();
			this.BList = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(619, 15);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 81;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(571, 19);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 80;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(500, 15);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 79;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(442, 19);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 78;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(375, 15);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 77;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(318, 19);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 13);
			this.label10.TabIndex = 76;
			this.label10.Text = "Company";
			// 
			// mYear
			// 
			this.mYear.FormattingEnabled = true;
			this.mYear.Location = new System.Drawing.Point(252, 15);
			this.mYear.Name = "mYear";
			this.mYear.Size = new System.Drawing.Size(61, 21);
			this.mYear.TabIndex = 75;
			this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYearF_SelectedIndexChanged);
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
            "August",
            "September",
            "October",
            "November",
            "December"});
			this.mMonth.Location = new System.Drawing.Point(163, 15);
			this.mMonth.Name = "mMonth";
			this.mMonth.Size = new System.Drawing.Size(84, 21);
			this.mMonth.TabIndex = 74;
			this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonthF_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(121, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 73;
			this.label1.Text = "Month";
			// 
			// mIncStat
			// 
			this.mIncStat.AutoSize = true;
			this.mIncStat.Checked = true;
			this.mIncStat.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mIncStat.Location = new System.Drawing.Point(236, 58);
			this.mIncStat.Name = "mIncStat";
			this.mIncStat.Size = new System.Drawing.Size(112, 17);
			this.mIncStat.TabIndex = 82;
			this.mIncStat.Text = "Income Statement";
			this.mIncStat.UseVisualStyleBackColor = true;
			this.mIncStat.CheckedChanged += new System.EventHandler(this.mIncStat_CheckedChanged);
			// 
			// mBalSheet
			// 
			this.mBalSheet.AutoSize = true;
			this.mBalSheet.Checked = true;
			this.mBalSheet.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mBalSheet.Location = new System.Drawing.Point(353, 58);
			this.mBalSheet.Name = "mBalSheet";
			this.mBalSheet.Size = new System.Drawing.Size(96, 17);
			this.mBalSheet.TabIndex = 83;
			this.mBalSheet.Text = "Balance Sheet";
			this.mBalSheet.UseVisualStyleBackColor = true;
			this.mBalSheet.CheckedChanged += new System.EventHandler(this.mBalSheet_CheckedChanged);
			// 
			// bYtdStat
			// 
			this.bYtdStat.AutoSize = true;
			this.bYtdStat.Location = new System.Drawing.Point(454, 58);
			this.bYtdStat.Name = "bYtdStat";
			this.bYtdStat.Size = new System.Drawing.Size(99, 17);
			this.bYtdStat.TabIndex = 84;
			this.bYtdStat.Text = "YTD Statement";
			this.bYtdStat.UseVisualStyleBackColor = true;
			this.bYtdStat.CheckedChanged += new System.EventHandler(this.bYtdStat_CheckedChanged);
			// 
			// BList
			// 
			this.BList.Location = new System.Drawing.Point(499, 601);
			this.BList.Name = "BList";
			this.BList.Size = new System.Drawing.Size(75, 23);
			this.BList.TabIndex = 87;
			this.BList.Text = "List";
			this.BList.UseVisualStyleBackColor = true;
			this.BList.Click += new System.EventHandler(this.BList_Click);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(404, 601);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 88;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(309, 601);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 89;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(214, 601);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 90;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(12, 91);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(765, 490);
			this.mGrid1.TabIndex = 91;
			// 
			// FinStatRep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(789, 636);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.BList);
			this.Controls.Add(this.bYtdStat);
			this.Controls.Add(this.mBalSheet);
			this.Controls.Add(this.mIncStat);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.mYear);
			this.Controls.Add(this.mMonth);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FinStatRep";
			this.Text = "Financial Statement";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
    }
}
