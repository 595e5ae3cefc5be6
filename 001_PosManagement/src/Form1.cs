using System;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.POS;
using AccountsManagement.Stock;

namespace Pos_Management
{
    /// <summary>
    /// The till's main window. Start-up reads the settings files, logs the cashier in and loads the
    /// lists the POS screens read; each button opens one of those screens and takes back its result.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The till's branch from the settings file. Login lists only the staff of this branch's
        /// workstations, and sets PRG.CurBrnKey itself, so the branch is kept here.
        /// </summary>
        public static int DefBrnKey;
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            t.Interval = 500;
            t.Tick += new System.EventHandler(this.timer_Tick);
            t.Start();
        }

        /// <summary>
        /// Does all start-up work once, after the main window has appeared.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();
            Common.LoadReg(1);
            // The trial and registration check each program makes at start (015's Form1): a DEMO
            // install runs 30 days from its install date; any other must pass MyRegister's check.
            bool demo = Common.PRG.m_Registration == "DEMO";
            if (demo ? Convert.ToInt32(MyTime.GetDaysLeft(Common.PRG.m_Date)) > 30 : MyRegister.CheckProgramLegal() == 1)
            {
                Common.mMessageBox(demo ? "Your trail period has expired. Please contact Contoso Systems." : "The program has not been registered correcty.", "Information", 0);
                Common.ExitPrg();
                return;
            }
            Common.LoadWorkStationConf();
            DefBrnKey = Common.PRG.CurBrnKey;
            DispResolution.OpenFormCenter(new Login(0));
            mCashier.Text = Common.PRG.CurUser;
            // The terminal's row (printer, supervisor override) for the company, region and branch
            // the cashier logged in to.
            Common.LoadPosPrefs(Common.PRG.DefTerm, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            PosCommon.LoadPosMenuNames(Common.PRG.CurCmpKey);
            PosCommon.LoadPosMenu();
            PosCommon.LoadPosMenuSwop(Common.PRG.CurCmpKey);
            PosCommon.LoadPosMenuAdd();
            StockCommon.LoadStockList(Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            mSearch Sr = new mSearch();
            DispResolution.OpenFormCenter(Sr);
            // An empty code means the search was cancelled.
            if (Sr.StockCode != "")
                mCode.Text = Sr.StockCode;
        }

        private void bKeyBoard_Click(object sender, EventArgs e)
        {
            mKeyBoard Kb = new mKeyBoard();
            DispResolution.OpenFormCenter(Kb);
            mCode.Text = Kb.InputStr;
        }

        private void bMenu_Click(object sender, EventArgs e)
        {
            DispResolution.OpenFormCenter(new SellMenuItem(0, 0));
            // PML holds the order only when it was placed; it is rebuilt on each placing.
            mItems.Items.Clear();
            foreach (PosMeal M in PosCommon.PML)
                mItems.Items.Add(M.Code + "  " + M.Name + "  " + M.SalesPrice.ToString("#0.00"));
        }

        private void bReCall_Click(object sender, EventArgs e)
        {
            DispResolution.OpenFormCenter(new mReCallItems());
        }

        /// <summary>
        /// A terminal set to supervisor override asks for a supervisor before a receipt is printed
        /// again.
        /// </summary>
        private void bRePrint_Click(object sender, EventArgs e)
        {
            if (Common.POS.SuperOver == 1)
            {
                DispResolution.OpenFormCenter(new Login(1));
                if (Common.PRG.SuperUserKey == 0)
                    return;
            }
            DispResolution.OpenFormCenter(new RePrintReceipt());
        }

        private void bInfo_Click(object sender, EventArgs e)
        {
            DispResolution.OpenFormCenter(new ShowPrgInfo());
        }
    }
}
