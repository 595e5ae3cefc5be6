/*
 * Lists the depreciation lines of asset registers that match the selected company, region and
 * branch and fall due by the current account year, then posts them to the ledger. The constructor
 * decides which region and branch selectors show and binds the three selectors to the shared
 * company, region and branch lists; their selection handlers store the chosen keys in fields. It
 * also loads the asset registers. On its first draw the grid hides its key columns and calls
 * LoadAsset, which filters by those fields, so the keys are set before the list is built. Posting
 * walks the grid rows, then clears and refills the grid.
 */
using System;
using System.Windows.Forms;



namespace AccountsManagement.GeneralLedger
{
    public partial class AssetPost : Form
    {
        /// <summary>
        /// Keys of the selected company, region and branch. Each stays 0 until its selector reports
        /// a non-null selected value, and both LoadAsset and bPost_Click use them.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
       
        public AssetPost()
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

            // PrgUsage 0 hides region and branch, 1 hides only branch, and 2 hides only region.
            // When isBranch is 1, the selector still shown is also disabled, so the user keeps the
            // preset region or branch.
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

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 when no prefix matches, which leaves no company selected and
            // CmpKey at 0.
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
                    // When the saved branch prefix matches nothing, the first branch is chosen so
                    // BrnKey still gets a value; the region selector above has no such fallback.
                    mBrn.SelectedIndex = 0;
                }

            }

           

           // Fills GlCommon.ASR, the register list that LoadAsset walks; the grid's first draw,
           // which calls LoadAsset, comes after construction.
           GlCommon.LoadAssetReg();
        }

        private void LoadAsset()
        {
          
            int thisyear, yy;
            int ryear;

            
            thisyear = (int)GlCommon.GLP.CurAccountYear;
            yy = (int)GlCommon.GLP.CurAccountMonth;

            // CurAccountMonth is 1-based, so month 1 reads Months[0]; a month of 0 would index -1
            // and throw.
            mCurYear.Text = MyTime.Months[yy - 1] + " " + thisyear.ToString();

            foreach (var ar in GlCommon.ASR)
            {
                if (ar.CmpKey == CmpKey && ar.RgnKey == RgnKey && ar.BrnKey == BrnKey)
                {
                    {
                        // The inner loop reads GlCommon.ASP right after this call, so it relies on
                        // this call refilling ASP with this register's lines.
                        GlCommon.LoadAssetPost(ar.UKey);
                        foreach (var post in GlCommon.ASP )
                        {
                            // The due year is the four-digit year at the start of post.Date plus
                            // post.Year minus 1. For example, a date starting with year Y and
                            // post.Year 3 give Y + 2, and the line is shown only when that is at
                            // most the current account year. Date must start with four digits, or
                            // Substring or Convert throws.
                            ryear = Convert.ToInt32(post.Date.Substring(0, 4)) + (post.Year - 1);
                            if (ryear <= thisyear)
                            {
                               
                                int row = mGrid1.AddItem(ar.Code);
                               
                                mGrid1.set_CellText(row, 1, ar.Des);

                                string ss = "Year " + ryear.ToString();
                               
                                mGrid1.set_CellText(row, 2, ss);

                                mGrid1.set_CellValue(row, 3, post.AccDep);
                               
                                mGrid1.set_CellValue(row, 4, post.Depreciation);

                                // DepType 0, 1 and 2 each name a method; any other value leaves
                                // column 5 empty.
                                if (post.DepType == 0)
                                {
                                    mGrid1.set_CellText(row, 5, "Straight Line Method");
                                }
                                if (post.DepType == 1)
                                {
                                    mGrid1.set_CellText(row, 5, "Reducing Balance Method");
                                }
                                if (post.DepType == 2)
                                {
                                    mGrid1.set_CellText(row, 5, "Sum of the Years digits Method");
                                }
                                // Columns 7 and 8 hold keys for code use only (the line and
                                // its posting type, which Post reads); FirstDraw sets their
                                // width to 0.
                                mGrid1.set_CellValue(row, 7, post.Key);
                                mGrid1.set_CellValue(row, 8, post.PostType);
                            }
                        }
                    }
                }
            }
        }
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.set_ColumnWidth(8, 0);

            LoadAsset();
        }

        /// <summary>
        /// Returns cost less residual value, spread over the years; for example, 10000 cost, 1000
        /// residual and 5 years give 1800. With years 0 the double division gives infinity, or NaN
        /// when cost equals residual, rather than throwing.
        /// </summary>
        private double DoStraightLine(double pur, int years,double trval)
        {
            pur = Convert.ToDouble(pur);

            double tdepr = (pur - trval) / years;
          
          
           return tdepr;
            
             
          
        }

        /// <summary>
        /// The selected value is converted through its string to an int; a null value, as when
        /// nothing is selected, leaves the previous key. The region and branch handlers below work
        /// the same way.
        /// </summary>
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

        /// <summary>
        /// Posts each listed line's depreciation through its posting type to the ledger (and the
        /// cash book where the type has cash book postings) in the current account month, then
        /// marks the line posted (status 1), so the list no longer offers it.
        /// </summary>
        private void bPost_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mGrid1.ItemCount(); i++)
            {
                int key = (int)mGrid1.get_CellValue(i, 7);
                int posttype = (int)mGrid1.get_CellValue(i, 8);
                double dep = mGrid1.get_CellValue(i, 4);
                // The status update runs before the credits. When it returns -1 the method returns
                // at once, so later rows are neither updated nor credited and the grid is not
                // reloaded.
                if (DbPar.Exec("UPDATE assetpost SET AssetPost_Status=1 WHERE AssetPost_Key=@p0", key) == -1) return;
                GlCommon.CreditGlTransaction(posttype, key, Common.PRG.GlobalDate, mGrid1.get_CellText(i, 0), dep, dep, 0, 0, 0, 0,
                    GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, -1, 0, 0, 8, 5, 0, 0);
                GlCommon.CreditCbTransaction(posttype, key, Common.PRG.GlobalDate, mGrid1.get_CellText(i, 0), dep, dep, 0, 0, 0, 0,
                    GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, -1, 0, 8, 5, 0, 0);
            }
            // LoadAsset only adds rows, so the grid is cleared first; otherwise every listed line
            // would appear twice.
            mGrid1.ClearItems();
            LoadAsset();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
