using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace AM_Setup
{
    public partial class Form1 : Form
    {
        Page2 P2 = new Page2();                 // Licence
        public Page3 P3 = new Page3();
        Page4 P4 = new Page4();
        public Page5 P5 = new Page5();          //Sql ite Wizard
        public Page6 P6 = new Page6();          //My Sql wizard 
        public Page7 P7 = new Page7();          //Install App
        public Page8 P8 = new Page8();         //Progress & pos install
        public Page7Ms UsrDtl = new Page7Ms();          // select instalation type
        static Form1 Frm;
        public Form1()
        {
            InitializeComponent();
            Frm = this;
            Common.SourceDir = AppDomain.CurrentDomain.BaseDirectory;     // Prg\ and Redist\ ship beside the program
            Common.Bit64 = Environment.Is64BitOperatingSystem ? 1 : 0;
            Common.DNetVer = Common.GetFrameworkVersion();
            if (Common.DNetVer == "")       // no NDP key (not Windows): the framework this program was built for runs it
                Common.DNetVer = new FrameworkName(typeof(Form1).Assembly.GetCustomAttribute<TargetFrameworkAttribute>().FrameworkName).Version + ".0";
            // Off Windows there is no "net start"; the MySQL server comes from the system's packages (README).
            Common.MySql = Environment.OSVersion.Platform == PlatformID.Win32NT ? Common.CheckForMySql() : 1;
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "AMInstall.conf"))
                Common.WriteInsReg();
            Common.LoadReg();               // RegPath, CurCmpKey
        }
        public void Form1_VisibleChanged(object sender, EventArgs e)
        {
            Common.WhereFrm = 0;
            FormStruct(P2);
            P2.Visible = true;
       }
        /// <summary>
        /// Pages by Common.WhereFrm: 0 licence, 1 options, 2 install.
        /// </summary>
        Form Page(int no)
        {
            if (no == 0) return P2;
            if (no == 1) return P3;
            return P4;
        }
        public void FormStruct(Form frm)
        {
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Location = new Point(0, 0);
            Controls.Add(frm);
        }
        public static void SNext(bool how)
        {
            Frm.bNext.Enabled = how;
        }
        private void ShowPage(int from)
        {
            Page(from).Visible = false;
            bBack.Enabled = Common.WhereFrm == 1;
            SNext(Common.WhereFrm == 0);        // the licence was accepted to get past it
            FormStruct(Page(Common.WhereFrm));
            Page(Common.WhereFrm).Visible = true;
        }
        private void bNext_Click(object sender, EventArgs e)
        {
            Common.WhereFrm++;
            ShowPage(Common.WhereFrm - 1);
        }
        private void bBack_Click(object sender, EventArgs e)
        {
            Common.WhereFrm--;
            ShowPage(Common.WhereFrm + 1);
        }
        private void bCancel_Click(object sender, EventArgs e)
        {
            Common.ExitPrg();
        }
        public static void SClose()
        {
            Application.Exit();
        }
    }
}
