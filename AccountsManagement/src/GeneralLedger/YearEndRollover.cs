using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    /// <summary>
    /// Year end rollover: MonthEndClosure refuses to close the year-end month until this has run,
    /// and reads the year end from GLP.YearEndDate (yyyyMMdd, gldefaults GLDefaults_YearStart).
    /// The rollover moves that date on one year for the company. Nothing in the code shows any
    /// further year-end posting, so none is made here.
    /// </summary>
    public partial class YearEndRollover : Form
    {
        public YearEndRollover()
        {
            InitializeComponent();
            ShowYear();
        }

        private void ShowYear()
        {
            DateTime dt = MyTime.GetDateFromString(GlCommon.GLP.YearEndDate);
            mYearTxt.Text = "The Current Year End is " + dt.ToString("dd/MM/yyyy");
            mNextTxt.Text = "The Current Month is " + MyTime.Months[GlCommon.GLP.CurAccountMonth - 1] + " " + GlCommon.GLP.CurAccountYear.ToString();
        }

        private void bRollover_Click(object sender, EventArgs e)
        {
            DateTime dt = MyTime.GetDateFromString(GlCommon.GLP.YearEndDate);
            // The same test MonthEndClosure makes: the accounts must have reached the year-end month.
            if (GlCommon.GLP.CurAccountYear < dt.Year || (GlCommon.GLP.CurAccountYear == dt.Year && GlCommon.GLP.CurAccountMonth < dt.Month))
            {
                Common.mMessageBox("The year end has not been reached yet.", "", 0);
                return;
            }
            if (DbPar.Exec("UPDATE gldefaults SET GLDefaults_YearStart=@p0 WHERE GLDefaults_CmpKey=@p1", dt.AddYears(1).ToString("yyyyMMdd"), Common.PRG.CurCmpKey) == -1) return;
            Common.LoadGLPrefs();
            ShowYear();
            Common.mMessageBox("The Year End Rollover has been done.", "", 0);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
