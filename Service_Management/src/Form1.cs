/*
 * Starts the service program and sends each button to its service screen. The constructor sets up
 * the date structure, Load arms a one-shot timer, and the tick runs the settings load, the trial
 * check and the login, then stores the database's date in PRG.GlobalDate before showing the splash
 * screen. Every click handler first asks AccountsManagement.Form1.MenuAllowed about its own menu
 * number. It opens its screen centred only when that call does not return -1, so the rights check
 * comes before any screen is built.
 */
using System;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Service;
using AccountsManagement.Service.Reports;

namespace Service_Management
{
    /// <summary>
    /// Service Management's main window: the login, then one button per screen of AccountsManagement's Service
    /// tab, each opening its screen as that tab does.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The one-shot start-up timer. Load starts it and timer_Tick stops it, so the start-up
        /// work runs once.
        /// </summary>
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        public Form1()
        {
            InitializeComponent();
            // Runs in the constructor, before Load and the timer. Whatever it sets up is therefore
            // in place before any start-up step reads dates.
            MyTime.SetSystemDateStructure();
        }

        /// <summary>
        /// Start-up is deferred to a one-shot 500 ms timer, so Load returns and the window is
        /// painted before login and the loading run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            t.Interval = 500;
            t.Tick += new System.EventHandler(this.timer_Tick);
            t.Start();
        }

        /// <summary>
        /// The start-up of AccountsManagement's Form1: settings file, trial or registration check, login, the
        /// database date and the preference loads.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the first dialog opens. A Windows Forms timer can still
            // tick while a modal form pumps messages, so a later tick would otherwise start the
            // login a second time.
            t.Stop();
            Common.LoadReg(1);
            MyRegister.CheckTrial();
            Common.PRG.PrgOnLine    = 0;
            // The login is shown as a dialog, and the lines below run only after it closes.
            DispResolution.OpenFormCenter(new Login(0));
            int    year, month, day;
            // The text is cut by position: characters 0 to 3 are the year, 5 to 6 the month and 8
            // to 9 the day, as in a yyyy-MM-dd form. A shorter string makes Substring throw, and a
            // non-numeric part makes Convert.ToInt32 throw.
            String dat  = DbApi.GetDbDate();
            year = Convert.ToInt32(dat.Substring(0, 4));
            month = Convert.ToInt32(dat.Substring(5, 2));
            day = Convert.ToInt32(dat.Substring(8, 2));
            // Only the date is kept, at midnight. It comes from the database, not from this
            // machine's clock.
            Common.PRG.GlobalDate = new DateTime(year, month, day);
            DispResolution.OpenFormCenter(new SplashForm());
        }

        private void ShedService_Click(object sender, EventArgs e)
        {
            // A result of -1 means the user may not open menu 300, and the handler returns without
            // building the screen. Each handler below follows this pattern with its own number.
            if ((AccountsManagement.Form1.MenuAllowed(300) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ShedService());
        }

        private void mServInv_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(311) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServInvoice("0"));
        }

        private void InvCont_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(301) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new InvServCont());
        }

        private void ContAdmin_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(303) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ContractAdmin());
        }

        private void bServTeam_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(305) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServTeamAdmin());
        }

        private void LogCalls_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(307) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new LogCalls());
        }

        private void mServHistory_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(308) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServiceHistory());
        }

        private void mServSearch_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(309) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServSearch());
        }

        private void mServPrefs_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(306) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServicePrefs());
        }

        private void mServOffered_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(302) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServOffered());
        }

        private void mServResAdmin_Click_1(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(312) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServResAdmin());
        }

        /// <summary>
        /// Despite its name, this handler opens ClientEquipmentAdmin under menu 304. The
        /// ServResAdmin screen is opened by mServResAdmin_Click_1 under menu 312.
        /// </summary>
        private void mServResAdmin_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(304) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ClientEquipmentAdmin());
        }

        /// <summary>
        /// The three reports of the tab's Reports drop-down, one button each.
        /// </summary>
        private void mServPeriod_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(310) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServForPeriodRep());
        }

        private void mServClEquipRep_Click(object sender, EventArgs e)
        {
            // This report shares menu number 310 with the other two report buttons. A user who is
            // granted or refused that one right gets or loses all three reports together.
            if ((AccountsManagement.Form1.MenuAllowed(310) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ClientEquipReport());
        }

        private void mContractList_Click(object sender, EventArgs e)
        {
            if ((AccountsManagement.Form1.MenuAllowed(310) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ListContracts());
        }
    }
}
