using System;
using System.Windows.Forms;

namespace AccountsManagement
{
    /// <summary>
    /// Shown modally by Form1 after the login, while the program and ledger preferences that the
    /// main window reads next, and the lists and preferences its screens read, are loaded; closes
    /// itself when they are in.
    /// </summary>
    public partial class SplashForm : System.Windows.Forms.Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        private void SplashForm_Shown(object sender, EventArgs e)
        {
            mCompany.Text = Common.PRG.CurCompany;
            Update();
            Cursor.Current = Cursors.WaitCursor;
            Common.LoadClients();
            Common.LoadPrgPrefs();
            Common.LoadPrgBrnPrefs(Common.PRG.CurBrnKey, Common.GLB);
            AccountsManagement.Pawn.PawnCommon.LoadPawnPrefs();
            Common.LoadGLPrefs();
            Common.LoadPrnControl();
            // G/L
            AccountsManagement.GeneralLedger.GlCommon.LoadChartOfAccounts();
            AccountsManagement.GeneralLedger.GlCommon.LoadGlPostsTypes();
            AccountsManagement.GeneralLedger.GlCommon.LoadGlPosts();
            AccountsManagement.GeneralLedger.GlCommon.LoadCbPosts();
            Common.LoadRegions();
            Common.LoadBranches(0);
            Common.LoadBankNames();
            AccountsManagement.Stock.StockCommon.LoadSpecials(Common.PRG.CurCmpKey);
            AccountsManagement.Stock.StockCommon.LoadBins();
            AccountsManagement.Stock.StockCommon.LoadDept(0);
            AccountsManagement.Hospitality.HostCommon.LoadHostPrefs(Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
            AccountsManagement.Payroll.PayrollCommon.LoadPayrollPrefs();
            AccountsManagement.POS.PosCommon.LoadPosMenuNames(Common.PRG.CurCmpKey);
            AccountsManagement.POS.PosCommon.LoadPosMenu();
            AccountsManagement.Service.ServiceCommon.LoadSrvResource(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            AccountsManagement.Service.ServiceCommon.LoadClientquipment(Common.PRG.CurCmpKey);
            Cursor.Current = Cursors.Default;
            Close();
        }
    }
}
