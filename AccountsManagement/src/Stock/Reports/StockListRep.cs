/*
 * Gathers the options for a stock report and then either shows a total stock cost value at once or
 * opens a ReportView with those options. The control event handlers copy each choice (report kind,
 * sort index, date comparison, company, region and branch keys) into private fields, and
 * bList_Click reads those fields. The constructor decides which region and branch selectors are
 * shown or enabled from GlCommon.GLP.PrgUsage and Common.PRG.isBranch. It also binds the company,
 * region and branch combos to the Common lists and preselects the current prefixes.
 */
using System;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Stock.Reports
{
    public partial class StockListRep : Form
    {
        /// <summary>
        /// The three location keys are set only by the combo SelectedIndexChanged handlers. Those
        /// handlers are wired in InitializeComponent, so the DataSource and SelectedIndex
        /// assignments in the constructor can already fill them from the initial selection.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Index into mReport, from 0 to 3. It starts at 0, which matches the designer's default
        /// text "Full Listing" until the user picks another report.
        /// </summary>
        int SelRep;
        /// <summary>
        /// This is only a position in mSort, so its meaning depends on the current list: index 3 is
        /// Quantity for reports 0 and 1 but Department for report 2.
        /// </summary>
        int RepSort;
        /// <summary>
        /// Index into mDateBef: 0 is Before, 1 is After and 2 is Equals. It starts at 0, which
        /// matches the default text "Before".
        /// </summary>
        int DateBefor;
        DateTime tm;
        public StockListRep()
        {
            InitializeComponent();

            // PrgUsage 0 hides both region and branch, 1 hides branch only and 2 hides region
            // only. When isBranch is 1, the selector that stays visible is also disabled, so the
            // user stays at the current one.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false; mRgn.Visible = false; ;
                mBrnTxt.Visible = false; mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false; mBrn.Visible = false;
                    mRgn.Enabled = false; mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false; mRgn.Visible = false;
                    mBrn.Enabled = false; mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                { mBrnTxt.Visible = false; mBrn.Visible = false; }
                if (GlCommon.GLP.PrgUsage == 2)
                { mRgnTxt.Visible = false; mRgn.Visible = false; }
            }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches on the start of the display text and returns -1 when nothing
            // matches, which leaves the combo with no selection.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            { mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre); }
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // If the stored branch prefix is not found, the first branch is selected so that
                // BrnKey gets a value.
                if(mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }


            // This starting list differs from every list built in mReport_SelectedIndexChanged: it
            // ends with Bin and Department after Cost Price. It holds only until the report
            // selection changes.
            mSort.Items.Add("Code");
            mSort.Items.Add("Description");
            mSort.Items.Add("Serial Number");
            mSort.Items.Add("Quantity");
            mSort.Items.Add("Retail Price");
            mSort.Items.Add("Wholesale Price");
            mSort.Items.Add("Allternate Price");
            mSort.Items.Add("Cost Price");
            mSort.Items.Add("Bin");
            mSort.Items.Add("Department");

        }

        private void mComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like mBrn, this handler skips a null selected value so that Convert does not fail.
            if ((sender as ComboBox).SelectedValue == null) return;
            string valData = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(valData);
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null) return;
            string valData = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(valData);
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {
                string valData = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(valData);
            }
        }

        private void mReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelRep = mReport.SelectedIndex;
            // For report 3 (total cost value) no sort items are added, because that path never
            // reads RepSort.
            mSort.Items.Clear();
            if (SelRep == 0)
            {
                mSort.Items.Add("Code");
                mSort.Items.Add("Description");
                mSort.Items.Add("Serial Number");
                mSort.Items.Add("Quantity");
                mSort.Items.Add("Retail Price");
                mSort.Items.Add("Wholesale Price");
                mSort.Items.Add("Allternate Price");
                mSort.Items.Add("Cost Price");
                mSort.Text = "Code";
            }
            if (SelRep == 1)
            {
                mSort.Items.Add("Code");
                mSort.Items.Add("Description");
                mSort.Items.Add("Serial Number");
                mSort.Items.Add("Quantity");
                mSort.Items.Add("Retail Price");
                mSort.Items.Add("Wholesale Price");
                mSort.Items.Add("Allternate Price");
                mSort.Text = "Code";

            }
            if (SelRep == 2)
            {

                mSort.Items.Add("Code");
                mSort.Items.Add("Description");
                mSort.Items.Add("Serial Number");
                mSort.Items.Add("Department");
                mSort.Items.Add("Bin");
                mSort.Text = "Code";

            }
        }

        private void mDate_CloseUp(object sender, EventArgs e)
        {
            tm = mDate.Value;
        }

        private void mSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            RepSort = mSort.SelectedIndex;
        }

        private void mDateBef_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateBefor = mDateBef.SelectedIndex;
        }

        private void bList_Click(object sender, EventArgs e)
        {
            // The picker value is read again here, so the date is current even if CloseUp never
            // fired.
            tm = mDate.Value;
            // Report 3 adds up quantity times cost price over rows with Stock_Status 0 for the
            // chosen company, region and branch. COALESCE makes the result 0 when no rows match.
            // The Include 0 stock box is not used on this path.
            if (SelRep == 3)
            {
                string sdt = tm.ToString("yyyy-MM-dd");
                double bal1 = 0;
                string valSql = "SELECT COALESCE(SUM((StockData_Qty*StockData_CostPrice)),0) AS C1 FROM stock,stockdata WHERE Stock_Status=0 AND Stock_UKey = StockData_StockKey AND StockData_CmpKey =" + CmpKey.ToString() + " AND StockData_RgnKey = " + RgnKey.ToString() + " AND StockData_BrnKey = " + BrnKey.ToString() + " AND Stock_CmpKey=" + Common.PRG.DefCmp.ToString();
                // The dates are compared as yyyy-MM-dd strings. This works as a day comparison
                // because the format sorts in date order; for example, Before with a picked day
                // keeps only rows last modified on an earlier day.
                if (DateBefor == 0)
                {
                    valSql += " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') < '" + sdt + "'";
                }
                if (DateBefor == 1)
                {
                    valSql += " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') > '" + sdt + "'";
                }
                if (DateBefor == 2)
                {
                    valSql += " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') = '" + sdt + "'";
                }
                bal1 = DbApi.LoadDbResultsDouble(valSql);

                // Shows the total with two decimals, so a total of 1234.5 is shown as 1234.50.
                Common.mMessageBox("The cost value of the stock is " + bal1.ToString("#0.00"), "", 0);
                return;
            }
            bool IncZero = mIncZero.Checked;
            // ReportView takes all the choices by position, so the argument order must match its
            // constructor.
            DispResolution.OpenFormCenter(new ReportView(SelRep, RepSort, CmpKey, RgnKey, BrnKey, tm, DateBefor, IncZero));

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
