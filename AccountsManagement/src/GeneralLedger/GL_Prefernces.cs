/*
 * Fills the form from the loaded general ledger preferences when it is built, then on Save checks
 * the four vat rates and the closing day and writes every editable field to the current company's
 * gldefaults row in one parameterised update. After a successful update the preferences are
 * reloaded so GlCommon.GLP holds what was stored; Close or a failed update leaves GLP as it was.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    /// <summary>
    /// Edits the company's gldefaults row, the same columns Common.LoadGLPrefs reads into GLP and
    /// CompanyAdmin writes for a new company. The account month and year are moved on by the month
    /// end only, so they are shown and not edited here.
    /// </summary>
    public partial class GL_Prefernces : Form
    {
        public GL_Prefernces()
        {
            InitializeComponent();
            // Reloaded first so the form shows the stored row rather than values cached when GLP
            // was last loaded.
            Common.LoadGLPrefs();
            GLPrefs g = GlCommon.GLP;
            // Rates are shown with two decimals, so 15 appears as 15.00 and 0.5 as 0.50.
            mVatName1.Text = g.VatTitle1; mVat1.Text = g.VatRate1.ToString("#0.00");
            mVatName2.Text = g.VatTitle2; mVat2.Text = g.VatRate2.ToString("#0.00");
            mVatName3.Text = g.VatTitle3; mVat3.Text = g.VatRate3.ToString("#0.00");
            mVatName4.Text = g.VatTitle4; mVat4.Text = g.VatRate4.ToString("#0.00");
            mCloseDay.Text = g.LastDay.ToString();
            mYearStart.Text = g.YearEndDate;
            mAccMonth.Text = g.CurAccountMonth.ToString();
            mAccYear.Text = g.CurAccountYear.ToString();
            mPrefix1.Text = g.Prefix1; mPrefix2.Text = g.Prefix2; mPrefix3.Text = g.Prefix3;
            mRgnText.Text = g.RgnText; mBrnText.Text = g.BrnText;
            // The flags are stored as integers: any value but 1 shows unchecked, and Save writes
            // back only 1 or 0.
            mAutoDep.Checked = g.PostDep == 1;
            mAutoMonthEnd.Checked = g.AutoMonthEnd == 1;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            double v1, v2, v3, v4; int day;
            // The checks short-circuit, so the first rate that fails to parse stops the save
            // before anything is written.
            if (!double.TryParse(mVat1.Text, out v1) || !double.TryParse(mVat2.Text, out v2) || !double.TryParse(mVat3.Text, out v3) || !double.TryParse(mVat4.Text, out v4))
            {
                Common.mMessageBox("Please enter a valid vat rate.", "Information", 0);
                return;
            }
            if (!int.TryParse(mCloseDay.Text, out day) || day < 1 || day > 31)
            {
                Common.mMessageBox("Please enter a closing day from 1 to 31.", "Information", 0);
                return;
            }
            // The @p placeholders are positional, so the arguments must stay in the order @p0 to
            // @p17. A result of -1 returns at once, leaving the form open and GLP not reloaded.
            if (DbPar.Exec("UPDATE gldefaults SET GLDefaults_Vat1=@p0,GLDefaults_VatName1=@p1,GLDefaults_Vat2=@p2,GLDefaults_VatName2=@p3,GLDefaults_Vat3=@p4,GLDefaults_VatName3=@p5," +
                "GLDefaults_Vat4=@p6,GLDefaults_VatName4=@p7,GLDefaults_CloseDay=@p8,GLDefaults_YearStart=@p9,GLDefaults_Prefix1Txt=@p10,GLDefaults_Prefix2Txt=@p11," +
                "GLDefaults_Prefix3Txt=@p12,GLDefaults_RegionTxt=@p13,GLDefaults_BranchTxt=@p14,GLDefaults_AutoDep=@p15,GLDefaults_AutoMonthEnd=@p16 WHERE GLDefaults_CmpKey=@p17",
                v1, mVatName1.Text, v2, mVatName2.Text, v3, mVatName3.Text, v4, mVatName4.Text, day, mYearStart.Text, mPrefix1.Text, mPrefix2.Text,
                mPrefix3.Text, mRgnText.Text, mBrnText.Text, mAutoDep.Checked ? 1 : 0, mAutoMonthEnd.Checked ? 1 : 0, Common.PRG.CurCmpKey) == -1) return;
            Common.LoadGLPrefs();
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
