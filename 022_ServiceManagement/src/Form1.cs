using System;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Service;
using AccountsManagement.Service.Reports;

namespace Service_Management
{
    /// <summary>
    /// Service Management's main window: the login, then one button per screen of 015's Service
    /// tab, each opening its screen as that tab does.
    /// </summary>
    public partial class Form1 : Form
    {
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        public Form1()
        {
            InitializeComponent();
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
        /// The start-up of 015's Form1: settings file, trial or registration check, login, the
        /// database date and the preference loads.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            t.Stop();
            Common.LoadReg(1);
            if (Common.PRG.m_Registration == "DEMO")
            {
                int left            = Convert.ToInt32(MyTime.GetDaysLeft(Common.PRG.m_Date));
                if (left>30)
                {
                    Common.mMessageBox("Your trail period has expired. Please contact Contoso Systems.","Information",0);
                    Common.ExitPrg();
                }
                else
                {
                    left        = 30 - left;   
                    Common.mMessageBox("You have "+left.ToString()+" left of  your trail run.","Information",0);
                }
            }
            else
            {
                Int32 chk = MyRegister.CheckProgramLegal();
                if (chk==1)
                {
                    if (Common.mMessageBox("The program has not been registered correcty.\nDo you want to register the program.", "Question", 3) == DialogResult.Yes)
                    {
                        DispResolution.OpenFormCenter(new AccountsManagement.Backup.RegisterAM());
                        Common.ExitPrg();
                    }
                    else
                    {
                        Common.ExitPrg();
                    }
                }
            }
            Common.PRG.PrgOnLine    = 0;
            DispResolution.OpenFormCenter(new Login(0));
            int    year, month, day;
            String dat  = DbApi.GetDbDate();
            year = Convert.ToInt32(dat.Substring(0, 4));
            month = Convert.ToInt32(dat.Substring(5, 2));
            day = Convert.ToInt32(dat.Substring(8, 2));
            Common.PRG.GlobalDate = new DateTime(year, month, day);
            DispResolution.OpenFormCenter(new SplashForm());
        }

        /// <summary>
        /// 015 Form1's check: returns 1 when the staff member may use the menu item at position
        /// pos, and -1 (after a message) when not.
        /// </summary>
        public int SetMenu(int pos)
        {
            if (Common.Level.Length < 450)
            {
                Common.mMessageBox("The Staff need to be edited, Please do so.", "", 0);
                if (Common.Level.Length == 0 || pos < 0)
                {
                    return -1;
                }
            }
            String Level        = Convert.ToString(Common.Level[0]);
            String menuLevel    = pos < Common.Level.Length ? Convert.ToString(Common.Level[pos]) : "0";
            if (Level == "0" && menuLevel == "0")
            {
                Common.mMessageBox("You do not have privalages to perform this function","Information",0);
                return -1;
            }
             return 1;
        }

        private void ShedService_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(300) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ShedService());
        }

        private void mServInv_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(311) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServInvoice("0"));
        }

        private void InvCont_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(301) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new InvServCont());
        }

        private void ContAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(303) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ContractAdmin());
        }

        private void bServTeam_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(305) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServTeamAdmin());
        }

        private void LogCalls_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(307) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new LogCalls());
        }

        private void mServHistory_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(308) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServiceHistory());
        }

        private void mServSearch_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(309) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServSearch());
        }

        private void mServPrefs_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(306) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServicePrefs());
        }

        private void mServOffered_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(302) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServOffered());
        }

        private void mServResAdmin_Click_1(object sender, EventArgs e)
        {
            if ((this.SetMenu(312) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServResAdmin());
        }

        private void mServResAdmin_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(304) == -1))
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
            if ((this.SetMenu(310) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ServForPeriodRep());
        }

        private void mServClEquipRep_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(310) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ClientEquipReport());
        }

        private void mContractList_Click(object sender, EventArgs e)
        {
            if ((this.SetMenu(310) == -1))
            {
                return;
            }
            DispResolution.OpenFormCenter(new ListContracts());
        }
    }
}
