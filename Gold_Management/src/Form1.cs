/*
 * Embeds a set of module forms inside groupBox1 and switches between them from a toolbar of
 * ActiveX buttons. Form1_Load only starts a 500 ms timer. Its first tick stops the timer, checks
 * registration, shows a login form, loads shared settings and ledger data, sets the global date
 * from the database, and then builds the module forms. Each one is embedded with OpenFormCenterGr
 * and most are hidden. SetMenu enables or disables buttons from the staff level entries. Each
 * module button's handler calls DoClear, sets its own form visible and hides the other fifteen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gold_Management
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The module forms are kept in fields so every click handler toggles the same instances.
        /// They stay null until timer_Tick assigns them, so DoClear and the click handlers depend
        /// on that tick having run.
        /// </summary>
        AccountsManagement.Gold.GoldPledge Pg;
        AccountsManagement.Gold.GoldExt Pe;
        AccountsManagement.Gold.GoldRedeem Pr;
        AccountsManagement.Gold.GoldPurchase Pp;
        AccountsManagement.Pawn.PawnHistory Ph;
        AccountsManagement.Pawn.PawnSearch Ps;
        AccountsManagement.Pawn.PawnEnquires Pq;
        AccountsManagement.Pawn.Reports.AllItemsInPawn Pa;
        AccountsManagement.Client.ClientAdmin Ca;
        AccountsManagement.Client.ClientNotes Cn;
        AccountsManagement.Gold.PledgeCalculator Gc;
        AccountsManagement.Pawn.Reports.PawnOutstandRep Op;

        /// <summary>
        /// These four are built and embedded in timer_Tick like the fields above. Their toolbar
        /// buttons are gated by SetMenu positions 113, 126, 112 and 111.
        /// </summary>
        AccountsManagement.GeneralLedger.DailyCashControl Dc;
        AccountsManagement.GeneralLedger.CashBookPosting Gcp;
        AccountsManagement.GeneralLedger.Reports.CashFlowRep Gcf;
        AccountsManagement.GeneralLedger.PeettyCashAdmin Gpt;
        /// <summary>
        /// This timer fires once: Form1_Load starts it and timer_Tick stops it on the first tick,
        /// so all startup work runs a single time, after Load has returned.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        public Form1()
        {
            InitializeComponent();
            // Runs once per Form1 instance, after the designer controls exist and before Load
            // starts the timer.
            AccountsManagement.MyTime.SetSystemDateStructure();
        }


        /// <summary>
        /// Turns a form into a child control of groupBox1, centred horizontally 5 pixels below the
        /// group's top edge, and shows it.
        /// </summary>
        private void OpenFormCenterGr(Form frm)
        {
            frm.TopMost = true;
            // WinForms will not add a top-level form to another control's Controls collection, so
            // TopLevel must be false before the Add below.
            frm.TopLevel = false;
            // Removing the control box and title leaves no caption buttons or text on the embedded
            // form.
            frm.ControlBox = false;
            frm.Text = "";
            groupBox1.Controls.Add(frm);
            int grW = groupBox1.Width;
            int frW = frm.Width;
            // Integer division centres the form. For example, groupBox1 width 1177 and form width
            // 800 give (377)/2 = 188. A form wider than the group gets a negative x and is clipped
            // on both sides.
            int init = (grW - frW) / 2;
            Point p = new Point(init, 5);
            frm.Location = p;
            // Every form is made visible here, and timer_Tick hides the ones that should not
            // appear at startup.
            frm.Show();
        }

        /// <summary>
        /// Performs all startup work. The steps run in order: registration, login, data loads,
        /// date, module forms, button gating and status text.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps this a single run. Otherwise every 500 ms tick would repeat the
            // login and build another full set of embedded forms.
            t.Stop();
            // Registry data is loaded before CheckProgramLegal and before the PrgType and
            // m_Registration values are read below.
            AccountsManagement.Common.LoadReg(1);
            AccountsManagement.MyRegister.CheckProgramLegal();
            AccountsManagement.Common.PRG.PrgOnLine = 0;
            // Any program type other than "GOLD" shows a message and calls ExitPrg.
            if(AccountsManagement.Common.PRG.PrgType!="GOLD")
            {
                AccountsManagement.Common.mMessageBox("This program needs Gold Management to be installed.", "Please Contact Northwind Labs", 0);
                AccountsManagement.Common.ExitPrg();
            }
            // The login form is shown before any client, preference or ledger data is loaded.
            AccountsManagement.DispResolution.OpenFormCenter(new AccountsManagement.Login(0));

            AccountsManagement.Common.LoadClients();
            AccountsManagement.Common.LoadPrgPrefs();
            // Branch preferences are taken for the branch key held in PRG.CurBrnKey at this point,
            // together with Common.GLB.
            AccountsManagement.Common.LoadPrgBrnPrefs(AccountsManagement.Common.PRG.CurBrnKey, AccountsManagement.Common.GLB);
            AccountsManagement.Pawn.PawnCommon.LoadPawnPrefs();
            AccountsManagement.Common.LoadGLPrefs();
            AccountsManagement.Common.LoadPrnControl();
            // G/L
            AccountsManagement.GeneralLedger.GlCommon.LoadChartOfAccounts();
            // Chart of accounts, post types, G/L posts and cash book posts are loaded in this
            // order, followed by regions, branches and bank names.
            AccountsManagement.GeneralLedger.GlCommon.LoadGlPostsTypes();
            AccountsManagement.GeneralLedger.GlCommon.LoadGlPosts();
            AccountsManagement.GeneralLedger.GlCommon.LoadCbPosts();
            AccountsManagement.Common.LoadRegions();
            AccountsManagement.Common.LoadBranches(0);
            AccountsManagement.Common.LoadBankNames();
            // demo check
            if (AccountsManagement.Common.PRG.m_Registration == "DEMO")
            {
                // Only registrations equal to "DEMO" take this path. The value from GetDaysLeft,
                // based on PRG.m_Date, is compared against a 30 limit.
                int trail = Convert.ToInt32(AccountsManagement.MyTime.GetDaysLeft(AccountsManagement.Common.PRG.m_Date));
                // Above 30, a message is shown and ExitPrg is called. Exactly 30 still passes and
                // reports 0 left.
                if (trail > 30)
                {
                    AccountsManagement.Common.mMessageBox("Your trail period has expired. Please contact Northwind Labs.", "Information", 0);
                    AccountsManagement.Common.ExitPrg();
                }
                else
                {
                    // This reports what remains of the 30. For example, 12 from GetDaysLeft gives
                    // 30 - 12 = 18 in the message.
                    trail = 30 - trail;
                    AccountsManagement.Common.mMessageBox("You have " + trail.ToString() + " left of  your trail run.", "Information", 0);
                }
            }
            // set global date 
            string st = AccountsManagement.DbApi.GetDbDate();
            // The database date string is read by fixed positions: year from characters 0 to 3,
            // month from 5 and 6, day from 8 and 9. This matches a yyyy-MM-dd... layout. A shorter
            // or non-numeric string makes Substring or ToInt32 throw.
            int yy = Convert.ToInt32(st.Substring(0, 4));
            int mm = Convert.ToInt32(st.Substring(5, 2));
            int dd = Convert.ToInt32(st.Substring(8, 2));
            // GlobalDate is set here, before the module forms are constructed and before mDate
            // displays it.
            AccountsManagement.Common.PRG.GlobalDate = new DateTime(yy, mm, dd);
            
            // All sixteen module forms are created here, each once. The constructor arguments are
            // passed unchanged to those classes.
            Pg = new AccountsManagement.Gold.GoldPledge("0");
            Pe = new AccountsManagement.Gold.GoldExt("0");
            Pr = new AccountsManagement.Gold.GoldRedeem("0");
            Pp = new AccountsManagement.Gold.GoldPurchase("0");
            Ph = new AccountsManagement.Pawn.PawnHistory(1);
            Ps = new AccountsManagement.Pawn.PawnSearch(1);
            Pq = new AccountsManagement.Pawn.PawnEnquires(1);
            Pa = new AccountsManagement.Pawn.Reports.AllItemsInPawn(1);
            Dc = new AccountsManagement.GeneralLedger.DailyCashControl();
            Gcp = new AccountsManagement.GeneralLedger.CashBookPosting();
            Gcf = new AccountsManagement.GeneralLedger.Reports.CashFlowRep();
            Gpt = new AccountsManagement.GeneralLedger.PeettyCashAdmin();
            Op = new AccountsManagement.Pawn.Reports.PawnOutstandRep(1);
            Ca = new AccountsManagement.Client.ClientAdmin(3, 0);
            Cn = new AccountsManagement.Client.ClientNotes(3);
            Gc = new AccountsManagement.Gold.PledgeCalculator();
             
            // Each form becomes a child of groupBox1 and is shown. Later visibility toggles only
            // hide or show these same instances.
            OpenFormCenterGr(Pg);
            OpenFormCenterGr(Pe);
            OpenFormCenterGr(Pr);
            OpenFormCenterGr(Ph);
            OpenFormCenterGr(Ps);
            OpenFormCenterGr(Pp);
            OpenFormCenterGr(Pq);
            OpenFormCenterGr(Pa);
            OpenFormCenterGr(Op);
            OpenFormCenterGr(Dc);
            OpenFormCenterGr(Gcp);
            OpenFormCenterGr(Gcf);
            OpenFormCenterGr(Gpt);
            OpenFormCenterGr(Ca);
            OpenFormCenterGr(Cn);
            OpenFormCenterGr(Gc);
          
            // Twelve forms are hidden here. Pg, Ca, Cn and Gc are not set here, so they remain
            // shown in groupBox1 until the first toolbar click.
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Op.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            
            // Each embedded form's own bClose button is hidden, so the forms are switched only
            // through this toolbar. Form1's bClose closes the whole window.
            Pe.bClose.Visible = false;
            Pr.bClose.Visible = false;
            Ph.bClose.Visible = false;
            Ps.bClose.Visible = false;
            Pg.bClose.Visible = false;
            Pp.bClose.Visible = false;
            Pq.bClose.Visible = false;
            Pa.bClose.Visible = false;
            Gcf.bClose.Visible = false;
            Gpt.bClose.Visible = false;
            Gcp.bClose.Visible = false;
            Dc.bClose.Visible = false;
            Ca.bClose.Visible = false;
            Cn.bClose.Visible = false;
            Gc.bClose.Visible = false;
            Op.bClose.Visible = false;
            // menu
            if (SetMenu(113) == 0)
                bDailyCashControl.Enabled = false;
           if (SetMenu(126) == 0)
                bCashBookPosting.Enabled = false;
            if (SetMenu(112) == 0)
                bCashFloat.Enabled = false;
            if (SetMenu(111) == 0)
                bPettyCash.Enabled = false;

            if (SetMenu(259) == 0)
                mAllItems.Enabled = false;
            if (SetMenu(259) == 0)
                bOutPledge.Enabled = false;
            if (SetMenu(261) == 0)
                mPlgEnquire.Enabled = false;
            if (SetMenu(263) == 0)
                bPawnSer.Enabled = false;
            if (SetMenu(256) == 0)
                bPawnHist.Enabled = false;

            if (SetMenu(49) == 0)
                bClAdmin.Enabled = false;
            if (SetMenu(50) == 0)
                bClNotes.Enabled = false;
            if (SetMenu(262) == 0)
                bCalc.Enabled = false;
            
            
            // The red status label shows GlobalDate as formatted by
            // MyTime.GetStringFullDispDateCurTime.
            mDate.Text = AccountsManagement.MyTime.GetStringFullDispDateCurTime(AccountsManagement.Common.PRG.GlobalDate);
        }

        /// <summary>
        /// Returns 1 to allow or 0 to deny a menu position, using Common.Level. Entry 0 acts as an
        /// override: the function returns 0 only when both entry 0 and entry pos are "0".
        /// </summary>
        public int SetMenu(int pos)
        {
            // A Level shorter than 450 entries shows the staff message and returns 0. Each gated
            // button that finds it short shows the message again and is disabled.
            if (AccountsManagement.Common.Level.Length < 450)
            {
                AccountsManagement.Common.mMessageBox("The Staff need to be edited, Please do so.", "", 0); 
                return 0;
            }
            string z, s;
            z = Convert.ToString(AccountsManagement.Common.Level[0]);
            s = Convert.ToString(AccountsManagement.Common.Level[pos]);
            // Examples: entry 0 "1" returns 1 for any pos. Entry 0 "0" with entry 113 "1" returns
            // 1. Both "0" returns 0.
            if (z == "0" && s == "0")
            {
                return 0;
            }
            return 1;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // All startup work is deferred to the timer's first tick, which arrives at least 500
            // ms after Load.
            t.Interval = 500;
            t.Tick += new System.EventHandler(this.timer_Tick);
            t.Start();
        }

        public void ShowLogo()
        {
        }

        /// <summary>
        /// Calls Clear on the embedded forms listed here before a different one is shown. Some
        /// calls pass an argument whose meaning lies in those classes.
        /// </summary>
        private void DoClear()
        {
            Gcf.Clear();
            Pg.Clear();
            Pe.Clear();
            Pr.Clear(1);
            Ph.Clear();
            Dc.Clear(0);
            Gcp.Clear();
            Gpt.Clear();
            Pq.Clear();
            Pa.Clear();
            Ca.Clear(0);
            Cn.Clear(0);
            Gc.Clear();
            Op.Clear();

        }
        /// <summary>
        /// The module handlers below share one pattern. DoClear runs first, then exactly one
        /// embedded form is set visible and the other fifteen are hidden. This one shows Pg.
        /// </summary>
        private void bPawnGoods_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = true;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Pe alone after clearing.
        /// </summary>
        private void bPawnExt_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = true;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Pr alone after clearing.
        /// </summary>
        private void bPawnRed_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = true;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Ph alone after clearing.
        /// </summary>
        private void bPawnHist_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = true;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Ps alone after clearing.
        /// </summary>
        private void bPawnSer_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = true;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Same body as bCashBookPosting_ClickEvent: shows Gcp alone after clearing.
        /// </summary>
        private void bCahBookPosting_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = true;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// bCashFloat shows Gcf alone after clearing.
        /// </summary>
        private void bCashFloat_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = true;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Wired to bCashBookPosting by the designer. Shows Gcp alone after clearing.
        /// </summary>
        private void bCashBookPosting_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = true;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Dc alone after clearing.
        /// </summary>
        private void bDailyCashControl_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = true;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }


        /// <summary>
        /// Shows Pp alone after clearing.
        /// </summary>
        private void mPurchase_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = true;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Closes Form1, which also disposes the designer components through Dispose.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows Pq alone after clearing.
        /// </summary>
        private void mPlgEnquire_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = true;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Pa alone after clearing.
        /// </summary>
        private void mAllItems_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = true;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Gc alone after clearing.
        /// </summary>
        private void bCalc_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = true;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Ca alone after clearing.
        /// </summary>
        private void bClAdmin_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = true;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

        /// <summary>
        /// Shows Cn alone after clearing.
        /// </summary>
        private void bClNotes_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = true;
            Op.Visible = false;
            Gc.Visible = false;
        }

        /// <summary>
        /// Shows Op alone after clearing.
        /// </summary>
        private void bOutPledge_ClickEvent(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = false;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Op.Visible = true;
            Gc.Visible = false;
        }

       
        /// <summary>
        /// The designer wires bPettyCash to this handler. Shows Gpt alone after clearing.
        /// </summary>
        private void bPettyCash_ClickEvent_1(object sender, EventArgs e)
        {
            DoClear();
            Pg.Visible = false;
            Pe.Visible = false;
            Pr.Visible = false;
            Ph.Visible = false;
            Ps.Visible = false;
            Pp.Visible = false;
            Dc.Visible = false;
            Gcp.Visible = false;
            Gcf.Visible = false;
            Gpt.Visible = true;
            Pq.Visible = false;
            Pa.Visible = false;
            Ca.Visible = false;
            Cn.Visible = false;
            Gc.Visible = false;
            Op.Visible = false;
        }

      
    }
}
