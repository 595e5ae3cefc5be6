using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using AM_Setup;

namespace Tests.Setup
{
    using static Tests.Forms;

    [CollectionDefinition("AM_Setup", DisableParallelization = true)]
    public class SetupCollection { }

    /// <summary>
    /// AM_Setup's wizard walked through its real pages (Form1, Page2, Page3, Page4) against MariaDB on
    /// 127.0.0.1 (user am/am), in a fresh working folder as run/ is. Needs MONO_IOMAP=all, as the programs do.
    /// </summary>
    [Collection("AM_Setup")]
    public class SetupWizardTests : IDisposable
    {
        const string Server = "server=127.0.0.1;port=3306;uid=am;pwd=am;";
        readonly List<string> Boxes = new List<string>();
        readonly List<string> Dirs = new List<string>();

        // rm: Mono maps the "\" in the folder Page4's unzip makes ("C:\Contoso Apps") and cannot delete it.
        public void Dispose() => Dirs.ForEach(d => Process.Start("rm", "-rf \"" + d + "\"").WaitForExit());

        [Fact]
        public void FullInstallCreatesTheCompanyDatabaseAndTheConf()
        {
            string cmp = "amsetup_full";
            Exec("DROP DATABASE IF EXISTS " + cmp, Server);
            string dir = RunFolder();
            try
            {
                Wizard(dir, f =>
                {
                    AcceptLicence(f);
                    Page3 p = f.P3;
                    Check(p, "radioButton1");          // Retail
                    Check(p, "Wi2");                   // File Server and Workstation
                    Fill(p, "127.0.0.1", "am", cmp);
                    Assert.True(Next(f).Enabled);
                    Next(f).PerformClick();                         // Page4 installs and closes the wizard
                });
                DataTable co = Rows(cmp, "SELECT GLCompany_Key, GLCompany_UKey, GLCompany_Name, GLCompany_Prefix FROM glcompany");
                Assert.Equal(new object[] { 1, 11, cmp, "ams" }, co.Rows.Cast<DataRow>().Single().ItemArray.Select(Norm).ToArray());
                DataRow admin = Rows(cmp, "SELECT Staff_UKey, Staff_Level FROM staff").Rows[0];
                Assert.Equal(111, Convert.ToInt32(admin[0]));
                Assert.Equal("1" + new string('0', 455), admin[1]);        // the 456 rights StaffAdmin writes and Form1.MenuAllowed reads
                Assert.Equal(31, Convert.ToInt32(Rows(cmp, "SELECT GLDefaults_CloseDay FROM gldefaults").Rows[0][0]));
                Assert.Equal(11, Convert.ToInt32(Rows(cmp, "SELECT Region_UKey FROM region").Rows[0][0]));   // MainDbIns.sql, $$ = 11

                // The conf as AccountsManagement's Common.LoadReg reads it: 8 lines, lines 0 to 4 under "CIPHER_KEY".
                foreach (string name in new[] { "AccountsManagement.conf", "ExtraManagement.conf" })
                {
                    string[] l = File.ReadAllLines(Path.Combine(dir, "C:", "IXTADOR Software", "Accounts Management 5", name));
                    Assert.Equal(8, l.Length);
                    Assert.Equal("ams;TERM 1;1;111;111;0", AM_Setup.StringCipher.Decrypt(l[0], "CIPHER_KEY"));
                    Assert.Equal(cmp + ";am;am;127.0.0.1;C:\\mysql-5.5.54-winx64", AM_Setup.StringCipher.Decrypt(l[1], "CIPHER_KEY"));
                    Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), AM_Setup.StringCipher.Decrypt(l[2], "CIPHER_KEY"));   // the trial counts from here
                    Assert.Equal("DEMO", AM_Setup.StringCipher.Decrypt(l[3], "CIPHER_KEY"));
                    Assert.StartsWith("RETAIL;Svr;Loc;", AM_Setup.StringCipher.Decrypt(l[4], "CIPHER_KEY"));
                    Assert.Equal(";0", l[7]);
                }
                Assert.True(File.Exists(Path.Combine(dir, "C:", "Users", "Public", "Desktop", "AccountsManagement.lnk")));
                Assert.Empty(Boxes);
            }
            finally
            {
                Exec("DROP DATABASE IF EXISTS " + cmp, Server);
            }
        }

        [Fact]
        public void NewCompanyOverAnEarlierInstallClearsTheProgramFolderAndAddsTheCompany()
        {
            string cmp = "amsetup_newcmp";
            Exec("DROP DATABASE IF EXISTS " + cmp, Server);
            string dir = RunFolder();
            Directory.CreateDirectory(Path.Combine(dir, "C:\\Contoso Apps"));   // left by an earlier install: Del.bat runs
            try
            {
                Wizard(dir, f =>
                {
                    AcceptLicence(f);
                    Page3 p = f.P3;
                    Check(p, "radioButton5");          // Pawn
                    Check(p, "Wi3");                   // New Company and Workstation
                    Get<TextBox>(p, "mPort").Text = "3306";
                    Fill(p, "127.0.0.1", "am", cmp);
                    Next(f).PerformClick();
                });
                Assert.Equal(cmp, Rows(cmp, "SELECT GLCompany_Name FROM glcompany").Rows[0][0]);
                // its defaults hold the current period AccountsManagement posts in, and PawnDb.sql's rows are there
                Assert.Equal(DateTime.Now.Month + "," + DateTime.Now.Year, Rows(cmp, "SELECT CONCAT(GLDefaults_CurrentAccMonth,',',GLDefaults_CurrentAccYear) FROM gldefaults").Rows[0][0]);
                Assert.Single(Rows(cmp, "SELECT * FROM pawnpref").Rows);
                string[] l = File.ReadAllLines(Path.Combine(dir, "C:", "IXTADOR Software", "Accounts Management 5", "AccountsManagement.conf"));
                Assert.Equal("PAWN;sta;Loc;MAN", AM_Setup.StringCipher.Decrypt(l[4], "CIPHER_KEY"));
                Assert.Equal("Information: Program Installed.", Boxes.Last());
            }
            finally
            {
                Exec("DROP DATABASE IF EXISTS " + cmp, Server);
            }
        }

        [Theory]
        [InlineData("Wi1", "Loc")]             // Workstation that is part of a network
        [InlineData("Wi5", "HD")]              // Point of Sale Terminal Only: it ticks "Main Database"
        public void AStationTakesTheCompanyFromTheServersListAndWritesItsConfs(string option, string loc)
        {
            string cmp = "amsetup_ws";
            Exec("DROP DATABASE IF EXISTS " + cmp, Server);
            Exec("CREATE DATABASE " + cmp, Server);         // made by the file server's install
            string dir = RunFolder();
            try
            {
                Wizard(dir, f =>
                {
                    AcceptLicence(f);
                    Page3 p = f.P3;
                    Check(p, "radioButton2");          // Restaurant
                    Check(p, option);
                    Get<TextBox>(p, "mPort").Text = "3306";
                    Fill(p, "127.0.0.1", "am", "", false);
                    Get<Button>(p, "bTest1").PerformClick();
                    ComboBox list = Get<ComboBox>(p, "mCompanyList");
                    list.SelectedItem = cmp;
                    Assert.True(Next(f).Enabled);
                    Next(f).PerformClick();
                });
                foreach (var (name, tag) in new[] { ("AccountsManagement.conf", "MAN"), ("ExtraManagement.conf", "BRN") })
                {
                    string[] l = File.ReadAllLines(Path.Combine(dir, "C:", "IXTADOR Software", "Accounts Management 5", name));
                    Assert.Equal(cmp + ";am;am;127.0.0.1;C:\\mysql-5.5.54-winx64", AM_Setup.StringCipher.Decrypt(l[1], "CIPHER_KEY"));
                    Assert.Equal("RESTURANT;sta;" + loc + ";" + tag, AM_Setup.StringCipher.Decrypt(l[4], "CIPHER_KEY"));
                }
                Assert.True(File.Exists(Path.Combine(dir, "C:", "Users", "Public", "Desktop", "Pos Application Selector.lnk")));
                Assert.Empty(Rows(cmp, "SHOW TABLES").Rows);         // the station makes no tables
                Assert.Empty(Boxes);
            }
            finally
            {
                Exec("DROP DATABASE IF EXISTS " + cmp, Server);
            }
        }

        [Fact]
        public void AnEmptyCompanyNameKeepsNextOff()
        {
            Wizard(RunFolder(), f =>
            {
                AcceptLicence(f);
                Page3 p = f.P3;
                Check(p, "radioButton1");
                Check(p, "Wi2");
                Fill(p, "127.0.0.1", "am", "");
                Assert.False(Next(f).Enabled);
                Get<TextBox>(p, "mCompany").Text = "amsetup_none";
                Leave(Get<TextBox>(p, "mCompany"));
                Assert.True(Next(f).Enabled);
                f.Close();
            });
            Assert.Empty(Boxes);
        }

        /// <summary>
        /// Fileserver Only hides the company group; picking another install type after it shows the
        /// group again, with its company box, so the company, user and password can be typed.
        /// </summary>
        [Fact]
        public void TheCompanyGroupShowsAgainAfterFileserverOnly()
        {
            Wizard(RunFolder(), f =>
            {
                AcceptLicence(f);
                Page3 p = f.P3;
                Check(p, "Wi4");                   // Fileserver Only
                Assert.False(Get<GroupBox>(p, "groupBox4").Visible);
                Check(p, "Wi2");                   // File Server and Workstation
                Assert.True(Get<GroupBox>(p, "groupBox4").Visible);
                Assert.True(Get<TextBox>(p, "mCompany").Visible);
                f.Close();
            });
            Assert.Empty(Boxes);
        }

        [Fact]
        public void TheServerTestTurnsNextOnOnlyWhenTheConnectionOpens()
        {
            Wizard(RunFolder(), f =>
            {
                AcceptLicence(f);
                Page3 p = f.P3;
                Check(p, "radioButton1");
                Check(p, "Wi3");                   // New Company: the server is tested
                Get<TextBox>(p, "mPort").Text = "3306";
                Fill(p, "127.0.0.1", "wrong", "amsetup_new", false);   // typed, then Test clicked
                Get<Button>(p, "bTest1").PerformClick();
                Assert.False(Next(f).Enabled);
                Get<TextBox>(p, "mPassword").Text = "am";
                Get<Button>(p, "bTest1").PerformClick();
                Assert.True(Next(f).Enabled);
                f.Close();
            });
            Assert.Empty(Boxes);
        }

        static void AcceptLicence(Form1 f)
        {
            Assert.False(Next(f).Enabled);
            Get<CheckBox>(Get<Form>(f, "P2"), "checkBox1").Checked = true;
            Assert.True(Next(f).Enabled);
            Next(f).PerformClick();
        }

        /// <summary>Types the server and company answers, leaving each box as a user would.</summary>
        static void Fill(Page3 p, string ip, string pwd, string company, bool leave = true)
        {
            Get<TextBox>(p, "mIpAdd").Text = ip;
            Get<TextBox>(p, "mUserName").Text = "am";
            Get<TextBox>(p, "mPassword").Text = pwd;
            foreach (var a in new[] { ("mCompany", company), ("mName", "admin"), ("mPass", "secret"), ("mLastDay", "31") })
            {
                Get<TextBox>(p, a.Item1).Text = a.Item2;
                if (leave) Leave(Get<TextBox>(p, a.Item1));
            }
        }

        /// <summary>A fresh working folder holding what run/ holds beside AM_Setup.exe for these steps.</summary>
        string RunFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "amsetup-" + Guid.NewGuid().ToString("N"));
            Dirs.Add(dir);
            // On Windows the program folder exists once the program is installed; Mono does not make
            // nested folders from a path written with backslashes.
            Directory.CreateDirectory(Path.Combine(dir, "C:", "IXTADOR Software", "Accounts Management 5"));
            Directory.CreateDirectory(Path.Combine(dir, "C:", "Users", "Public", "Desktop"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CMD.exe"), Path.Combine(dir, "CMD.exe"));
            return dir;
        }

        /// <summary>
        /// Shows Form1 in its own message loop in folder dir, runs drive once it is shown, and closes
        /// every message box the wizard shows, keeping its text in Boxes.
        /// </summary>
        void Wizard(string dir, Action<Form1> drive)
        {
            string cwd = Environment.CurrentDirectory;
            Exception err = null;
            // AM_Setup.exe's base folder ends in a separator, which the code's paths take for granted;
            // the test host's does not.
            if (!AppDomain.CurrentDomain.BaseDirectory.EndsWith("/"))
                ((AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(AppDomain.CurrentDomain)).ApplicationBase = AppDomain.CurrentDomain.BaseDirectory + "/";
            Thread t = new Thread(() =>
            {
                try
                {
                    Environment.CurrentDirectory = dir;
                    Form1 f = new Form1();
                    System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 100 };
                    tm.Tick += (s, e) =>
                    {
                        foreach (Form b in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                        {
                            FieldInfo fi = b.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Boxes.Add(b.Text + ": " + (fi == null ? "" : fi.GetValue(b)));
                            b.Close();
                        }
                    };
                    tm.Start();
                    f.Shown += (s, e) =>
                    {
                        try { drive(f); }
                        catch (Exception ex) { err = ex; Application.Exit(); }
                    };
                    Application.Run(f);
                    tm.Dispose();
                }
                catch (Exception ex) { err = ex; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            bool done = t.Join(TimeSpan.FromMinutes(3));
            Environment.CurrentDirectory = cwd;
            Assert.True(done, "the wizard did not close");
            if (err != null) throw new Exception("wizard: " + err.Message + " (boxes: " + string.Join(" | ", Boxes) + ")", err);
        }

        static Button Next(Form1 f) => Get<Button>(f, "bNext");

        static void Check(Form page, string name) => Get<RadioButton>(page, name).Checked = true;

        /// <summary>Raises Leave on c as the focus leaving it does.</summary>
        static void Leave(Control c) =>
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        static object Norm(object v) => v is string ? v : (object)Convert.ToInt32(v);

        static DataTable Rows(string db, string sql) => Table(sql, Server + "database=" + db);
    }
}
