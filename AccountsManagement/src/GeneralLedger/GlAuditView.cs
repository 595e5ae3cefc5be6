/*
 * Lists the general-ledger transaction lines that belong to one source record in a grid, with
 * Close, Print and Export buttons. The constructor stores the record key, source and sub-source.
 * When the grid first draws, one joined query fetches the matching lines and fills one grid row
 * per line. Print and Export pass the filled grid to shared helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    public partial class GlAuditView : Form
    {
        /// <summary>
        /// GlKey, Source and SubView are set only by the constructor and are read only when the
        /// grid first draws, where they filter GlTransactions_Record, GlTransactions_Source and
        /// GlTransactions_SubSource.
        /// </summary>
        private int GlKey;
        private int Source;
        private int SubView;

        public GlAuditView(int key, int source, int sub)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            GlKey = key;
            Source = source;
            SubView = sub;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            Common.PrintGrid(mGrid1, "GL Audit View");
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            Common.ExportGrid(mGrid1, "GL Audit View");
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            int indx;
            string pre1;
            string pre2;
            string pre3;
            string p = "";            
            DataTable DT;
            DT = null;
            double amount;
            int levels;
            int fl = 0;    
            int fr = 0;
            int fb = 0;
            // The joins are inner joins, so a transaction whose account, company, region or branch
            // key has no matching row is left out of the grid. The three filter values are
            // integers concatenated into the text.
            string sql = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name," +
                        "GlTransactions_Date,GlTransactions_Reference," +
                        "GLCompany_Prefix,Region_Prefix,Branch_Prefix,GlTransactions_DebCrd,GlTransactions_Amount," +
                        "ChartOfAccounts_UsePre1,ChartOfAccounts_UsePre2,ChartOfAccounts_UsePre3 " +
                        "FROM chartofaccounts,gltransactions,glcompany,region,branch WHERE " +
                        "GlTransactions_Source = " + Source.ToString() +
                        " AND GlTransactions_SubSource= " + SubView.ToString() +
                        " AND GlTransactions_Record=" + GlKey.ToString() +
                        " AND GlTransactions_GLAccountKey=ChartOfAccounts_UKey " +
                        "AND GlTransactions_CmpKey = GLCompany_UKey " +
                        "AND Region_UKey=GlTransactions_RgnKey " +
                        "AND Branch_UKey=GlTransactions_BrnKey " +
                        "ORDER BY GlTransactions_Source";
            DT = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dr in DT.Rows)
            {
                // Each UsePre flag allows its prefix only when it equals 1. A null column becomes
                // an empty string, and Convert.ToInt32 then throws a FormatException.
                fl = Convert.ToInt32(dr["ChartOfAccounts_UsePre1"].ToString());
                fr = Convert.ToInt32(dr["ChartOfAccounts_UsePre2"].ToString());
                fb = Convert.ToInt32(dr["ChartOfAccounts_UsePre3"].ToString());
                indx=mGrid1.AddItem(dr["ChartOfAccounts_AccountNo"].ToString());
                p = "";
                pre1 = dr["GLCompany_Prefix"].ToString();
                pre2 = dr["Region_Prefix"].ToString();
                pre3 = dr["Branch_Prefix"].ToString();                                
                // PrgUsage picks the prefix column. A value of 1 uses the region prefix only, 2
                // uses the branch prefix only and 3 joins all allowed prefixes. Any other value
                // leaves column 1 empty.
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    //regional
                    if (pre2 != "" && fr == 1)
                        p = pre2;
                }
                else if (GlCommon.GLP.PrgUsage == 2)
                {
                    //branch
                    if (pre3 != "" && fb == 1)
                        p = pre3;
                }
                else if (GlCommon.GLP.PrgUsage == 3)
                {
                    //company
                    if (pre1 != "" && fl == 1)
                        p += pre1;
                    // Each later part gets a dash even if an earlier part was skipped. For
                    // example, with company "A" not allowed, region "R" allowed and branch "" the
                    // result is "-R", and with all three allowed and set to "A", "R" and "B" it is
                    // "A-R-B".
                    if (pre2 != "" && fr == 1)
                        p += "-" + pre2;
                    if (pre3 != "" && fb == 1)
                        p += "-" + pre3;
                }
                mGrid1.set_CellText(indx, 1, p);
                mGrid1.set_CellText(indx, 2,dr["ChartOfAccounts_Name"].ToString());
                mGrid1.set_CellDate(indx, 3,Convert.ToDateTime(dr["GlTransactions_Date"]));
                mGrid1.set_CellText(indx, 4, dr["GlTransactions_Reference"].ToString());
                // A DebCrd of 0 puts the amount in column 5, and any other value puts it in column
                // 6. The other amount cell of the row is not set.
                levels = Convert.ToInt32(dr["GlTransactions_DebCrd"].ToString());
                amount = Convert.ToDouble(dr["GlTransactions_Amount"].ToString());
                if (levels == 0)
                    mGrid1.set_CellValue(indx, 5, amount);
                else
                    mGrid1.set_CellValue(indx, 6, amount);
            }
        }
    }
}
