/*
 * Shows a grid of monthly budgets for the chart-of-accounts entries of types 1, 2, 14 and 10, for
 * one company, region, branch and year, and writes edited budgets back to glaccountbalance. The
 * constructor sets up the region and branch selectors, fills a six-year list and binds the
 * selectors, whose handlers store keys in fields. On its first draw the grid hides its two key
 * columns, and LoadList fills it using those fields. Update replaces each account's twelve monthly
 * balance rows. It keeps the balance and year-to-date amounts that GetCurAmts reads into shared
 * fields just before each replacement.
 */
using System;
using System.Globalization;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    public partial class BudgetAdmin : Form
    {
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// The selected year. It starts as the current account year and changes only through
        /// mYear's selection handler. It filters both the loaded list and the rows that Update
        /// rewrites.
        /// </summary>
        private int Year;
        /// <summary>
        /// curbal, curytd and curkey are outputs of GetCurAmts, read by bUpdate_Click right after
        /// each call; curkey above 0 means a balance row exists.
        /// </summary>
        private double curbal;
        private double curytd;
        private double curkey;

        public BudgetAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);

            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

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

            Year = GlCommon.GLP.CurAccountYear;
            // Offers the current account year and the five years before it; for example, year Y
            // gives Y - 5 through Y, six entries.
            for (int i = Year - 5; i <= Year; i++)
            {
                mYear.Items.Add(Convert.ToString(i));
            }
            mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);


            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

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
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }

            }
        }

        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only stores the parsed year. The grid already shown is not refilled here, while
            // Update writes with the new year.
            Year = Convert.ToInt32(mYear.Text);
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                var s = cb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(s);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                var s = cb.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s);
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                var s = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(14, 0);
            mGrid1.set_ColumnWidth(15, 0);
            LoadList();
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so its value is in the grid before the rows are read.
            mGrid1.CommitEdit();
            for (int i = 0; i < mGrid1.ItemCount(); i++)
            {
                int key = (int)mGrid1.get_CellValue(i, 14);
                int acckey = (int)mGrid1.get_CellValue(i, 15);

                // Columns 2 to 13 hold months 1 to 12, so j - 1 is the month.
                for (short j = 2; j < 14; j++)
                {
                    // Reads the month's existing balance and year-to-date amount before the row is
                    // deleted, so the insert below can carry them over. With no row, both amounts
                    // and curkey are 0, and nothing is deleted.
                    GetCurAmts(j - 1, acckey);
                    if (curkey > 0)
                    {
                        // A -1 result ends the whole update; months and accounts already rewritten
                        // stay as written.
                        if (DbApi.WriteToDBUp("DELETE FROM glaccountbalance WHERE GlAccountBalance_UKey = " + curkey) == -1)
                        {
                            return;
                        }
                    }
                  
                    double budg = mGrid1.get_CellValue(i, j);
                    // The new row gets the account and selection keys, the old balance, the old
                    // year-to-date amount and the grid's budget. InvariantCulture keeps a '.'
                    // decimal separator in the SQL whatever the user's locale.
                    if (DbApi.WriteToDBIns("INSERT INTO glaccountbalance (GlAccountBalance_AccountKey,GlAccountBalance_CmpKey,GlAccountBalance_RgnKey,GlAccountBalance_BrnKey,GlAccountBalance_Balance,GlAccountBalance_YTDBalance,GlAccountBalance_Budget, GlAccountBalance_Month,GlAccountBalance_Year) VALUES (" + acckey + "," + CmpKey + "," + RgnKey + "," + BrnKey + "," + curbal.ToString(CultureInfo.InvariantCulture) + "," + curytd.ToString(CultureInfo.InvariantCulture) + "," + budg.ToString(CultureInfo.InvariantCulture) + "," + (j - 1) + "," + Year + ")", "glaccountbalance") == -1)
                    {
                        return;
                    }
                }


            }
        }

        private void GetCurAmts(int month, int key)
        {
            // All three outputs are reset first, so a month with no row reports zeros instead of
            // the previous call's values.
            DataTable dt = new DataTable(); curbal = 0; curytd = 0;curkey = 0;
            dt = DbApi.LoadDbResultsDt("SELECT GlAccountBalance_Balance,GlAccountBalance_YTDBalance,GlAccountBalance_UKey FROM glaccountbalance WHERE " +
                                     "GlAccountBalance_CmpKey = " + CmpKey +
                                     " AND GlAccountBalance_RgnKey = " + RgnKey +
                                     " AND GlAccountBalance_BrnKey = " + BrnKey +
                                     " AND GlAccountBalance_Year = " + Year +
                                     " AND GlAccountBalance_Month=" + month +
                                     " AND GlAccountBalance_AccountKey = " + key);

            // With more than one matching row, the last row read wins.
            foreach (DataRow dr in dt.Rows)
            {
                curbal  = Convert.ToDouble (dr["GlAccountBalance_Balance"].ToString ());
                curytd  = Convert.ToDouble (dr["GlAccountBalance_YTDBalance"].ToString ());
                curkey = Convert.ToDouble(dr["GlAccountBalance_UKey"].ToString());
            }
        }

        private void bExport_Click(object sender, EventArgs e)
        {
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadList()
        {
            DataTable dt = new DataTable();
            int row = 0;
            int key, akey, alast = 0;
            string acc;
            short m = 0;
            double opbal;

            mGrid1.ClearItems();
            // The outer join keeps every account of these types even when it has no balance rows
            // for the selection; such an account gives one row with null balance fields. Ordering
            // by account number keeps each account's month rows together.
            dt = DbApi.LoadDbResultsDt("SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlAccountBalance_Budget,GlAccountBalance_Month,GlAccountBalance_UKey,ChartOfAccounts_UKey FROM chartofaccounts LEFT OUTER JOIN glaccountbalance " +
                                     " ON ChartOfAccounts_UKey=GlAccountBalance_AccountKey AND GlAccountBalance_CmpKey=" + CmpKey + " AND GlAccountBalance_RgnKey= " + RgnKey + " AND GlAccountBalance_BrnKey=" + BrnKey + " AND GlAccountBalance_Year =" + Year +
                                    " WHERE ChartOfAccounts_Type IN (1,2,14,10) ORDER BY ChartOfAccounts_AccountNo");
            foreach (DataRow dr in dt.Rows)
            {
                akey = Convert.ToInt32(dr["ChartOfAccounts_UKey"].ToString());

                acc = dr["ChartOfAccounts_Name"].ToString();
                // TryParse turns the null fields of an unmatched account into 0, so key, m and
                // opbal are all 0.
                int.TryParse(dr["GlAccountBalance_UKey"].ToString(), out key);
                short.TryParse(dr["GlAccountBalance_Month"].ToString(), out m);
                double.TryParse(dr["GlAccountBalance_Budget"].ToString(), out opbal);
                // A new grid row starts only when the account key changes; for example, three
                // month rows of one account fill one grid row.
                if (akey != alast)
                {
                    row = mGrid1.AddItem(dr["ChartOfAccounts_AccountNo"].ToString());
                    mGrid1.set_CellText(row, 1, acc);
                    alast = akey;
                }
                // Month m is written to column m + 1; for example, month 3 goes to column 4, which
                // bUpdate reads back as month 3. An account with no balance rows (month 0) writes none.
                m++;
                if (m > 1) mGrid1.set_CellValue(row, m, opbal);
                // These are written on every source row, so columns 14 and 15 end up holding the
                // last balance key and the account key of that grid row.
                mGrid1.set_CellValue(row, 14, key);
                mGrid1.set_CellValue(row, 15, akey);
            }
        }
    }
}
