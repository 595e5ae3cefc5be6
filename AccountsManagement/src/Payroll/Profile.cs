/*
 * Edits a company's payroll profile through three pages, shown one at a time above region, branch
 * and hidden company selectors. The constructor first stores the client key in PayrollCommon, then
 * loads the chart of accounts, payroll lists and SARS codes, and then creates the pages. Load
 * opens all three centred, and a tab change shows the page for tab 1, 2 or 3 and hides the others.
 * Update saves the pages in order and stops at the first -1. Otherwise it reloads the payroll
 * lists and closes.
 */
using System;
using System.Windows.Forms;

using AccountsManagement.GeneralLedger;




using System.Data.Odbc;


namespace AccountsManagement.Payroll
{
    public partial class Profile : Form
    {
        /// <summary>
        /// The three profile pages are created once with the form, after the payroll lists they
        /// show are loaded. Tab changes only switch their visibility.
        /// </summary>
        readonly CompProf1 p1;
        readonly CompProf2 p2;
        readonly CompProf3 p3;
        /// <summary>
        /// These keys are static, so every Profile instance shares the last company, region and
        /// branch keys. The combo handlers set them even while LoadFlg is 1.
        /// </summary>
        public static int CmpKey;
        public static int RgnKey;
        public static int BrnKey;

        /// <summary>
        /// Set to 1 while the constructor fills the selectors, and to 0 after.
        /// </summary>
        private int LoadFlg;

        public Profile(int clkey)
        {
            InitializeComponent();

            // Stored before any of the loading or page creation below.
            PayrollCommon.Wage_ClientKey = clkey;
            GlCommon.LoadChartOfAccounts();
            LoadLists();
            PayrollCommon.LoadSarsCodes();
            p1 = new CompProf1();
            p2 = new CompProf2();
            p3 = new CompProf3();

            LoadFlg = 1;

            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides region and branch, 1 hides branch, and 2 hides region. When
            // isBranch is 1, the selector still shown is also disabled.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;

                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1) //is branch default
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
            // A leading '0' in Common.Level hides Delete.
            if (Common.Level[0] == '0')
            {
                this.bDelete.Visible = false;
            }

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
                // If the branch prefix is not found, the first branch is chosen instead.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            LoadFlg = 0;
        }

        /// <summary>
        /// Tab numbers start at 1. Any other number leaves visibility unchanged.
        /// </summary>
        void axctTabs1_TabChange(object sender, AxTabsLib._DctTabsEvents_TabChangeEvent e)
        {
            if (e.nNewTab == 1)
            {
                p2.Visible = false;
                p3.Visible = false;
                p1.Visible = true;
            }
            if (e.nNewTab == 2)
            {
                p2.Visible = true;
                p3.Visible = false;
                p1.Visible = false;
            }
            if (e.nNewTab == 3)
            {
                p2.Visible = false;
                p3.Visible = true;
                p1.Visible = false;
            }
        }

        /// <summary>
        /// Opens all three pages when the form loads. From then on, only their Visible flags
        /// change.
        /// </summary>
        private void Profile_Load(object sender, EventArgs e)
        {
            DispResolution.OpenFormCenter(p1);
            DispResolution.OpenFormCenter(p2);
            DispResolution.OpenFormCenter(p3);
        }

        /// <summary>
        /// Saves pages 1, 2 and 3 in that order. At the first -1 it stops, so earlier pages stay
        /// saved and the form stays open. If all succeed, the lists are reloaded and the form
        /// closes.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (p1.DoUpdateData() == -1) return;
            if (p2.DoUpdate() == -1) return;
            if (p3.DoUpdate() == -1) return;

            LoadLists();

            this.Close();
        }

        /// <summary>
        /// Reloads seven PayrollCommon lists. It runs before the pages are created and again after
        /// a successful update.
        /// </summary>
        static void LoadLists()
        {
            PayrollCommon.LoadShifts();
            PayrollCommon.DayBreakdown();
            PayrollCommon.LoadEarnings();
            PayrollCommon.LoadDeductions();
            PayrollCommon.LoadLeaveTypes();
            PayrollCommon.LoadWageRates();
            PayrollCommon.LoadWageStats();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the region key. A null SelectedValue keeps the previous key.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox r = (sender as ComboBox);

            if (r.SelectedValue != null)
            {
                string s = r.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1) return;
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = (sender as ComboBox);
            if (c.SelectedValue != null)
            {
                String s = c.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }

            if (LoadFlg == 1) return;
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox r = (sender as ComboBox);

            if (r.SelectedValue != null)
            {
                string s = r.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1) return;
        }
    }
}
