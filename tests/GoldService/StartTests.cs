using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccountsManagement;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.GoldService
{
    using static Tests.Forms;

    [CollectionDefinition("GoldService", DisableParallelization = true)]
    public class GoldServiceCollection { }

    /// <summary>
    /// Gold_Management and Service_Management started as `mono &lt;exe&gt;` starts them, in a fresh
    /// working folder as run/ is (needs MONO_IOMAP=all): a company database made as AM_Setup makes
    /// it (its scripts, then Page4's glcompany, staff and GLDefaults rows) and the
    /// ExtraManagement.conf WriteMainConf writes; the staff password typed into Login.
    /// </summary>
    [Collection("GoldService")]
    public class StartTests
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";
        readonly List<string> Boxes = new List<string>();

        /// <summary>The database named cmp and the run folder with ExtraManagement.conf for product.</summary>
        static string Install(string cmp, string product)
        {
            Common.PRG = new PrgReg();
            Common.STF.Clear();
            using (var conn = CompanyDb.Create(cmp, product == "GOLD" ? new[] { "MainDbIns", "PawnDb" } : new[] { "MainDbIns" }))
            {
                var cmd = new MySqlCommand("INSERT INTO glcompany (GLCompany_Key,GLCompany_UKey,GLCompany_Name,GLCompany_Prefix,Company,GLCompany_Level,GLCompany_RgnName,GLCompany_BrnName,GLCompany_RgnKey,GLCompany_BrnKey,GLCompany_Status,GLCompany_RgnPrefix,GLCompany_BrnPrefix) VALUES (1,11,@cmp,@pre,1,0,'Region','Branch',11,11,1,'RGN','BRN');"
                    + "INSERT INTO staff (Staff_Key,Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_SalesStaff,Staff_CmpKey,Staff_WorkStation,Staff_Status,Staff_PosCashier,Staff_PosSupervisor) VALUES (1,111,@pw,@lvl,@name,0,11,111,0,1,1)", conn);
                cmd.Parameters.AddWithValue("@cmp", cmp);
                cmd.Parameters.AddWithValue("@pre", cmp.Substring(0, 3));
                cmd.Parameters.AddWithValue("@pw", StringCipher.Encrypt("secret", "CIPHER_KEY_PLACEHOLDER"));
                // the Admin's staff level as AM_Setup writes it (Gold reads entries up to 450)
                cmd.Parameters.AddWithValue("@lvl", "1".PadRight(456, '0'));
                cmd.Parameters.AddWithValue("@name", StringCipher.Encrypt("Admin", "CIPHER_KEY_PLACEHOLDER"));
                cmd.ExecuteNonQuery();
                // the ledger defaults row Page4 writes for a full install (year end a year on)
                DateTime ye = DateTime.Now.AddYears(1);
                cmd = new MySqlCommand("INSERT INTO GLDefaults (GLDefaults_Key,GLDefaults_UKey,GLDefaults_CloseDay,GLDefaults_YearStart,GLDefaults_Vat1,GLDefaults_VatName1,GLDefaults_CurrentAccMonth,GLDefaults_CurrentAccYear,GLDefaults_AutoDep,GLDefaults_CmpKey) VALUES (1,111,28,@ys,15,'Vat',@m,@y,1,11)", conn);
                cmd.Parameters.AddWithValue("@ys", ye.ToString("yyyyMMdd"));
                cmd.Parameters.AddWithValue("@m", ye.Month);
                cmd.Parameters.AddWithValue("@y", ye.Year);
                cmd.ExecuteNonQuery();
            }
            string dir = Path.Combine(Path.GetTempPath(), "goldservice-" + Guid.NewGuid().ToString("N"));
            string reg = Path.Combine(dir, "C:", "IXTADOR Software", "Accounts Management 5");
            Directory.CreateDirectory(reg);
            File.WriteAllLines(Path.Combine(reg, "ExtraManagement.conf"), new[] {
                StringCipher.Encrypt(cmp.Substring(0, 3) + ";TERM 1;1;111;111;0", "CIPHER_KEY"),
                StringCipher.Encrypt(cmp + ";am;am;127.0.0.1;C:\\mysql-5.5.54-winx64", "CIPHER_KEY"),
                StringCipher.Encrypt(DateTime.Now.ToString("yyyyMMdd"), "CIPHER_KEY"),
                StringCipher.Encrypt("DEMO", "CIPHER_KEY"),
                StringCipher.Encrypt(product + ";Svr;Loc;BRN", "CIPHER_KEY"),
                "5000", "C:\\IXTADOR Software\\Accounts Management 5\\", ";0" });
            return dir;
        }

        /// <summary>
        /// Runs main in its own message loop in folder dir. Every 100 ms: message boxes are closed
        /// (their text kept in Boxes), the password is typed into Login, and once ready says the
        /// main window is up, atMain runs and the window closes. Returns the other forms seen.
        /// </summary>
        List<string> Start(string dir, Func<Form> main, Func<Form, bool> ready, Action<Form> atMain)
        {
            var seen = new List<string>();
            string cwd = Environment.CurrentDirectory;
            Exception err = null;
            var ui = new Thread(() =>
            {
                try
                {
                    Environment.CurrentDirectory = dir;
                    Form f = main();
                    bool up = false;
                    var tm = new System.Windows.Forms.Timer { Interval = 100 };
                    tm.Tick += (s, e) =>
                    {
                        // the screens Gold_Management hosts inside its window are not top-level
                        List<Form> others = Application.OpenForms.Cast<Form>().Where(x => x != f && x.TopLevel).ToList();
                        foreach (Form b in others)
                        {
                            if (b.GetType().Name == "MessageBoxForm")
                            {
                                FieldInfo fi = b.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                                Boxes.Add(b.Text + ": " + (fi == null ? "" : fi.GetValue(b)));
                                b.Close();
                            }
                            else if (b is Login && b.Controls["mPassword"].Text == "")
                            {
                                b.Controls["mPassword"].Text = "secret";
                                ((Button)b.Controls["bLogin"]).PerformClick();
                            }
                            else if (!(b is Login) && !(b is SplashForm) && !seen.Contains(b.GetType().Name))
                            {
                                seen.Add(b.GetType().Name);
                                b.Close();
                            }
                        }
                        // not from a tick of a dialog's loop (the splash's, after the login): the main
                        // window closed there leaves that loop running
                        if (!up && others.Count == 0 && ready(f) && !Environment.StackTrace.Contains("ShowDialog"))
                        {
                            up = true;
                            f.BeginInvoke(new Action(() => { atMain(f); f.Close(); }));
                        }
                    };
                    tm.Start();
                    Application.Run(f);
                    tm.Dispose();
                }
                catch (Exception ex) { err = ex; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            bool done = ui.Join(TimeSpan.FromMinutes(2));
            Environment.CurrentDirectory = cwd;
            Assert.True(done, "the program did not reach its main window (boxes: " + string.Join(" | ", Boxes) + ")");
            if (err != null) throw new Exception(err.Message + " (boxes: " + string.Join(" | ", Boxes) + ")", err);
            return seen;
        }

        [Fact]
        public void GoldManagementLogsInAndHostsItsScreens()
        {
            string dir = Install("goldsvc_gold", "GOLD");
            int hosted = 0;
            bool pledgeShown = false;
            Start(dir, () => new Gold_Management.Form1(), f => Get<GroupBox>(f, "groupBox1").Controls.Count > 0, f =>
            {
                GroupBox screens = Get<GroupBox>(f, "groupBox1");
                hosted = screens.Controls.Count;
                pledgeShown = screens.Controls.OfType<AccountsManagement.Gold.GoldPledge>().Single().Visible;
            });
            Assert.Equal(111, Common.PRG.CurUserKey);
            Assert.Equal(16, hosted);
            Assert.True(pledgeShown);
        }

        [Fact]
        public void ServiceManagementLogsInAndOpensAServiceScreen()
        {
            string dir = Install("goldsvc_service", "SERVICE");
            var seen = Start(dir, () => new Service_Management.Form1(), f => Common.PRG.CurUserKey == 111 && Common.PRG.GlobalDate != default(DateTime),
                f => Get<Button>(f, "ShedService").PerformClick());
            Assert.Contains(Boxes, b => b.StartsWith("Information: You have ") && b.EndsWith(" left of  your trail run."));
            Assert.Equal(new[] { "ShedService" }, seen);
        }
    }
}
