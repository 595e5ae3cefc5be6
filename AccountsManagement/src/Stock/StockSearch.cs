/*
 * Runs a stock search form that lets the user filter stock records and list them in a grid. The
 * constructor shows, hides or disables the region, branch and description filters based on shared
 * settings, then binds the combo boxes to shared lists. Binding and selecting fire the combo
 * change handlers, which store keys and prefixes in static fields. The List button builds a SQL
 * query from those keys and the filled-in text boxes and writes each result row into the grid. The
 * Print and Export buttons hand the filled grid to shared helpers.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Stock
{
    public partial class StockSearch : Form
    {

        /// <summary>
        /// These keys are static, so every instance of the form shares them and they keep their
        /// values after a form is closed. The change handlers write them. cmpkey, brnkey and rgnkey
        /// go to the F2 stock picker, and deptkey and binkey go into the List query.
        /// </summary>
        static int cmpkey;
        static int rgnkey;
        static int brnkey;
        static int deptkey;
        static int binkey;
        /// <summary>
        /// These prefixes hold the display text of the company, region and branch combos. They are
        /// copied into grid columns 2 to 4 on every listed row.
        /// </summary>
        static string cmppre;
        static string rgnpre;
        static string brnpre;
        /// <summary>
        /// InitializeComponent must run first because everything below configures its controls.
        /// Setting each DataSource and SelectedIndex raises SelectedIndexChanged, so the static
        /// keys and prefixes are already filled in when construction ends.
        /// </summary>
        public StockSearch()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            if (GeneralLedger.GlCommon.GLP.RgnText!="")
            {
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            }

            if (GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both region and branch, 1 hides only branch, and 2 hides only
            // region. When isBranch is 1, the control that stays visible is also disabled, which
            // locks the user to the current region or branch.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                //R000
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1)
            {
                //U111
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    //R100
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    //R010
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                //U222
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    //R100
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    //R010
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            //Company
            mComp.ValueMember = "CurCmpKey";
            mComp.DisplayMember = "CurCmpPre";
            mComp.DataSource = Common.CMP;
            mComp.SelectedIndex = mComp.FindString(Common.PRG.CurCmpPre);
            //Region
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // FindString returns -1 when no prefix matches, which leaves the region combo with
            // nothing selected.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            //Branch
            mBrn.ValueMember = "Key";
            // DispResolution.SetComboDisp decides how the branch list is shown. For branch, a
            // prefix that cannot be found falls back to the first entry instead of staying
            // unselected.
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            //Bin
            mBin.ValueMember = "Key";
            mBin.DisplayMember = "Name";
            mBin.DataSource = StockCommon.BIN;
            //Department
            mDept.ValueMember = "Key";
            mDept.DisplayMember = "Name";
            mDept.DataSource = StockCommon.DPT;
            // The department is preselected by the name of the default department key.
            mDept.SelectedIndex = mDept.FindString(Common.GetDeptName(Common.GLD.DefDeptKey));

            if (Common.GLD.DeptText != "")
            {
                mUseDept.Text = Common.GLD.DeptText;
            }
            if (Common.GLD.BinText != "")
            {
                mUseBin.Text = Common.GLD.BinText;
            }
            // Each configured caption replaces the default label text. An empty mDesc1 to mDesc5
            // hides both the label and its box, so that filter can no longer be typed into. mDesc
            // relabels the description caption and never hides anything.
            if (Common.GLD.mDesc != "")
            {
                label2.Text = Common.GLD.mDesc;
            }
            if (Common.GLD.mDesc1 != "")
            {
                mSerTxt.Text = Common.GLD.mDesc1;
            }
            if (Common.GLD.mDesc1 == "")
            {
                mSerTxt.Visible = false;
                mStockSerialNo.Visible = false;
            }
            if (Common.GLD.mDesc2 != "")
            {
                mDesc2Txt.Text = Common.GLD.mDesc2;
            }
            if (Common.GLD.mDesc2 == "")
            {
                mDesc2Txt.Visible = false;
                mDesc2.Visible = false;
            }
            if (Common.GLD.mDesc3!="")
            {
                mDesc3Txt.Text = Common.GLD.mDesc3;
            }
            if (Common.GLD.mDesc3 == "")
            {
                mDesc3Txt.Visible = false;
                mDesc3.Visible = false;
            }
            if (Common.GLD.mDesc4 != "")
            {
                mDesc4Txt.Text = Common.GLD.mDesc4;
            }
            if (Common.GLD.mDesc4 == "")
            {
                mDesc4Txt.Visible = false;
                mDesc4.Visible = false;
            }
            if (Common.GLD.mDesc5 != "")
            {
                mDesc5Txt.Text = Common.GLD.mDesc5;
            }
            if (Common.GLD.mDesc5 == "")
            {
                mDesc5Txt.Visible = false;
                mDesc5.Visible = false;

            }
            // Subscribed here, after all binding, so F2 on the stock code box opens the picker.
            mStockCode.PreviewKeyDown += new PreviewKeyDownEventHandler(mStockCode_PreviewKeyDown);
        }

        private void mStockCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // The picker receives the current company, branch and region keys. Its StockCode
                // is copied into the box once OpenFormCenter returns.
                mSelStock m = new mSelStock(cmpkey,brnkey,rgnkey,1);
                DispResolution.OpenFormCenter(m);
                mStockCode.Text = m.StockCode;
            }
        }

        /// <summary>
        /// deptkey changes only when a value is selected. STC.DeptKey is set only while it is still
        /// 0, so the first department chosen becomes the shared default and later choices do not
        /// overwrite it.
        /// </summary>
        private void mDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mCombo = sender as ComboBox;
            if (mCombo.SelectedValue != null)
            {
                deptkey = Convert.ToInt32(mCombo.SelectedValue.ToString());
            }

            if (StockCommon.STC.DeptKey==0)
            {
                StockCommon.STC.DeptKey = deptkey;
            }
        }

        private void mBin_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mCombo = sender as ComboBox;
            if (mCombo.SelectedValue != null)
            {
                binkey = Convert.ToInt32(mCombo.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// This escapes text for use inside a single-quoted SQL literal. The LIKE wildcards % and _
        /// are not escaped, so typing them still acts as a pattern.
        /// </summary>
        private static string SqlText(string value)
        {
            return MySqlHelper.EscapeString(value);
        }

        private void bList_Click(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
            string S;
            int j;
            System.Data.DataTable mRst = new System.Data.DataTable();
            // Stock, departments and bins are inner-joined through stockdata keys, so a row
            // appears only if all three match. Client is left-joined on the supplier key, so stock
            // without a supplier still appears, with empty client columns.
            S = "SELECT Client_Name,Client_IDNumber,Client_AccountNo,Stock_Code,Stock_Name,Stock_UserDesc1,Stock_UserDesc2,Stock_UserDesc3,Stock_UserDesc4,Stock_UserDesc5,StockDepartments_Name,StockBins_Name FROM stock,stockdepartments,stockbins,stockdata LEFT OUTER JOIN client ON StockData_SupplierKey=Client_UKey WHERE StockData_StockKey=Stock_UKey AND StockData_DeptKey=StockDepartments_UKey AND StockData_BinKey=StockBins_UKey";

            // The department and bin filters apply only when their box is ticked. They use the
            // last key stored by the change handlers, appended as a number.
            if (mUseDept.Checked)
            {
                S = S + " AND StockData_DeptKey=" + deptkey;
            }
            if (mUseBin.Checked)
            {
                S = S + " AND StockData_BinKey=" + binkey;
            }

            // Each non-empty box adds a contains-match. For example, typing AB adds AND Stock_Code
            // LIKE '%AB%'. All filters are joined with AND.
            if (mStockCode.Text!="")
            {
                S = S + " AND Stock_Code LIKE '%" + SqlText(mStockCode.Text) + "%'";
            }

            if (mStockDesc.Text!="")
            {
                S=S+ " AND Stock_Name LIKE '%" + SqlText(mStockDesc.Text) + "%'";
            }

            // The serial number box filters Stock_UserDesc1. Desc 2 to 5 filter Stock_UserDesc2 to
            // Stock_UserDesc5.
            if (mStockSerialNo.Text != "")
            {
                S = S + " AND Stock_UserDesc1 LIKE '%" + SqlText(mStockSerialNo.Text) + "%'";
            }

            if (mDesc2.Text!="")
            {
                S = S + " AND Stock_UserDesc2 LIKE '%" + SqlText(mDesc2.Text) + "%'";
            }

            if (mDesc3.Text!="")
            {
                S = S + " AND Stock_UserDesc3 LIKE '%" + SqlText(mDesc3.Text) + "%'";
            }
            if (mDesc4.Text!="")
            {
                S = S + " AND Stock_UserDesc4 LIKE '%" + SqlText(mDesc4.Text) + "%'";
            }
            if (mDesc5.Text!="")
            {
                S = S + " AND Stock_UserDesc5 LIKE '%" + SqlText(mDesc5.Text) + "%'";
            }

            S = S + " ORDER BY Stock_Code";
            mRst = DbApi.LoadDbResultsDt(S);
            // The meter's maximum is the row count. After each added row, its value is set to the
            // returned row index plus one.
            mProgress.MaxValue = mRst.Rows.Count;
            foreach (System.Data.DataRow row in mRst.Rows)
            {
                j = mGrid1.AddItem(row["Client_Name"].ToString());
                mProgress.Value = j + 1;
                // A CListFormat of 0 or 1 puts the account number in column 1, and 2 or more puts
                // the ID number there.
                if (Common.GLD.CListFormat < 2)
                {
                    mGrid1.set_CellText(j, 1, row["Client_AccountNo"].ToString());
                }
                if (Common.GLD.CListFormat > 1)
                {
                    mGrid1.set_CellText(j, 1, row["Client_IDNumber"].ToString());
                }

                // These three columns come from the static prefixes, not from the query, so every
                // row shows the same company, region and branch.
                mGrid1.set_CellText(j, 2, cmppre);
                mGrid1.set_CellText(j, 3, rgnpre);
                mGrid1.set_CellText(j, 4, brnpre);
                mGrid1.set_CellText(j, 5, row["Stock_Code"].ToString());
                mGrid1.set_CellText(j, 6, row["Stock_Name"].ToString());
                mGrid1.set_CellText(j, 7, row["Stock_UserDesc1"].ToString());
                mGrid1.set_CellText(j, 8, row["Stock_UserDesc2"].ToString());
                mGrid1.set_CellText(j, 9, row["Stock_UserDesc3"].ToString());
                mGrid1.set_CellText(j, 10, row["Stock_UserDesc4"].ToString());
                mGrid1.set_CellText(j, 11, row["Stock_UserDesc5"].ToString());
                mGrid1.set_CellText(j, 12, row["StockDepartments_Name"].ToString());
                mGrid1.set_CellText(j, 13, row["StockBins_Name"].ToString());
            }
        }

        private void mBinTxt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// j starts as a width budget of 500, and each hidden column reduces it. Column 2 (company)
        /// is always hidden. For example, with PrgUsage 0 and only mDesc1 set, j is 500-100-320=80,
        /// so column 6 gets width 410-80=330. With PrgUsage 1 and every description set, j stays at
        /// 450, which is not below 410, so column 6 keeps its width.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            int j = 500;
            mGrid1.set_ColumnWidth(2, 0);
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                //R000
                mGrid1.set_ColumnWidth(3, 0);
                mGrid1.set_ColumnWidth(4, 0);
                j = j - 100;
            }
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
            {
                //R100
                mGrid1.set_ColumnWidth(4, 0);
                j = j - 50;
            }
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
            {
                //R010
                mGrid1.set_ColumnWidth(3, 0);
                j = j - 50;
            }
            if (Common.GLD.mDesc1 == "")
            {
                mGrid1.set_ColumnWidth(7, 0);
                j = j - 80;
            }
            if (Common.GLD.mDesc2 == "")
            {
                mGrid1.set_ColumnWidth(8, 0);
                j = j - 80;
            }
            if (Common.GLD.mDesc3 == "")
            {
                mGrid1.set_ColumnWidth(9, 0);
                j = j - 80;
            }
            if (Common.GLD.mDesc4 == "")
            {
                mGrid1.set_ColumnWidth(10, 0);
                j = j - 80;
            }
            if (Common.GLD.mDesc5 == "")
            {
                mGrid1.set_ColumnWidth(11, 0);
                j = j - 80;
            }
            // A configured caption replaces the header of the matching column. The empty ones were
            // hidden above.
            if (Common.GLD.mDesc != "")
            {
                mGrid1.set_ColumnText(6, Common.GLD.mDesc);
            }
            if (Common.GLD.mDesc1 != "")
            {
                mGrid1.set_ColumnText(7, Common.GLD.mDesc1);
            }
            if (Common.GLD.mDesc2 != "")
            {
                mGrid1.set_ColumnText(8, Common.GLD.mDesc2);
            }
            if (Common.GLD.mDesc3 != "")
            {
                mGrid1.set_ColumnText(9, Common.GLD.mDesc3);
            }
            if (Common.GLD.mDesc4 != "")
            {
                mGrid1.set_ColumnText(10, Common.GLD.mDesc4);
            }
            if (Common.GLD.mDesc5 != "")
            {
                mGrid1.set_ColumnText(11, Common.GLD.mDesc5);
            }

            // Column 6 is widened only when the budget falls below 410 and the width it gains is
            // more than 80.
            if (j < 410)
            {
                j = 410 - j;
                if (j > 80)
                {
                    mGrid1.set_ColumnWidth(6, (short)j);
                }
            }
        }

        /// <summary>
        /// The grid is printed with whatever the last List call put into it, under the title Stock
        /// Search.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            string S = "Stock Search";
            Common.PrintGrid(mGrid1, S);
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string S = "Stock Search";
            Common.ExportGrid(mGrid1, S);

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// cmppre is updated even when SelectedValue is null. In that case cmpkey keeps its
        /// previous value.
        /// </summary>
        private void mComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox mCombo = sender as ComboBox;
            if (mCombo.SelectedValue != null)
            {
                cmpkey = Convert.ToInt32(mCombo.SelectedValue.ToString());
            }

            cmppre = mCombo.Text;
        }

        /// <summary>
        /// Like the company handler, this keeps the last region key when SelectedValue is null but
        /// always refreshes rgnpre.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mCombo = sender as ComboBox;
            if (mCombo.SelectedValue != null)
            {
                rgnkey = Convert.ToInt32(mCombo.SelectedValue.ToString());
            }
            rgnpre = mCombo.Text;
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mCombo = sender as ComboBox;
            if (mCombo.SelectedValue != null)
            {
                brnkey = Convert.ToInt32(mCombo.SelectedValue.ToString());
            }
            brnpre = mCombo.Text;
        }
    }
}
