/*
 * Tests Login and RegisterAM by running each form in its own message loop on a new STA thread,
 * typing into one field and clicking one button from timers, and returning the caption of any new
 * window that opens, or null when the form closes first or 30 seconds pass. The static constructor
 * builds the company database with the extra MainDbIns script, adds one company and one staff
 * member whose name and password are encrypted, and sets the connection string once for all tests.
 * LogIn resets PRG, the staff list and Level first, so values a login writes can be told from ones
 * left by another test.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using AccountsManagement;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.AmStart
{
    /// <summary>
    /// AccountsManagement's Login and RegisterAM forms against a company database made as AM_Setup makes it: CreateDbN.sql and
    /// MainDbIns.sql for company key 1 ($$ = "11"), then Page4's glcompany and staff rows, the staff
    /// name and password under AM_Setup's staff passphrase string.
    /// </summary>
    public class LoginTests
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        static LoginTests()
        {
            using (var conn = CompanyDb.Create("amstarttest", "MainDbIns"))
            {
                // The keys here are the ones the first test expects after a login: company 11,
                // user 111, and branch 111 from Staff_WorkStation; Staff_Level's first character
                // '1' becomes Level[0].
                var cmd = new MySqlCommand("INSERT INTO glcompany (GLCompany_Key,GLCompany_UKey,GLCompany_Name,GLCompany_Prefix,Company,GLCompany_Level,GLCompany_RgnName,GLCompany_BrnName,GLCompany_RgnKey,GLCompany_BrnKey,GLCompany_Status,GLCompany_RgnPrefix,GLCompany_BrnPrefix) VALUES (1,11,'CMP01','CMP',1,0,'Region','Branch',11,11,1,'RGN','BRN');"
                    + "INSERT INTO staff (Staff_Key,Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_SalesStaff,Staff_CmpKey,Staff_WorkStation,Staff_Status,Staff_PosCashier,Staff_PosSupervisor) VALUES (1,111,@pw,'1000',@name,0,11,111,0,1,1)", conn);
                // Name and password are stored encrypted, so Login must decrypt them with the same
                // passphrase before they match what is typed.
                cmd.Parameters.AddWithValue("@pw", StringCipher.Encrypt("secret", "CIPHER_KEY_PLACEHOLDER"));
                cmd.Parameters.AddWithValue("@name", StringCipher.Encrypt("Admin", "CIPHER_KEY_PLACEHOLDER"));
                cmd.ExecuteNonQuery();
            }
            Common.ConStr = "DATABASE=amstarttest;" + Server + "AllowZeroDateTime=true;";
        }

        /// <summary>
        /// Opens the form in a message loop as Form1 does, types the text into the field and presses
        /// the button. Returns the caption of the message box the form shows, if any: that box is
        /// left open on its own thread, since closing it after a refused login ends the program
        /// (ExitPrg), as it should.
        /// </summary>
        static string Press(Func<Form> open, string field, string text, string button)
        {
            string shown = null;
            bool done = false;
            // Forms already open are remembered, so only a window opened by this press is taken as
            // the message box.
            var earlier = Application.OpenForms.Cast<Form>().ToList();
            var ui = new Thread(() =>
            {
                Form frm = open();
                var go = new Timer { Interval = 100 };
                var look = new Timer { Interval = 200 };
                go.Tick += (s, e) =>
                {
                    go.Stop();
                    frm.Controls[field].Text = text;
                    // look is started before the click: a message box blocks PerformClick in its
                    // own modal loop, where the timer still ticks and can read the box's caption.
                    look.Start();
                    ((Button)frm.Controls[button]).PerformClick();
                };
                look.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != frm && !earlier.Contains(f));
                    if (box == null) return;
                    look.Stop();
                    GC.SuppressFinalize(box);
                    GC.SuppressFinalize(frm);
                    shown = box.Text;
                };
                // The typing waits until the form is shown, so its controls exist and the loop is
                // running.
                frm.Shown += (s, e) => go.Start();
                Application.Run(frm);
                // Application.Run returns once the form closes, as after a login that succeeds;
                // done then ends the wait without a caption.
                look.Stop();
                frm.Dispose();
                done = true;
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Waits at most 300 × 100 ms, 30 seconds, for a caption or for the form to close.
            for (int i = 0; i < 300 && shown == null && !done; i++) Thread.Sleep(100);
            return shown;
        }

        static string LogIn(string password)
        {
            // DefCmp 1 selects the company row with GLCompany_Key 1; the other keys start at 0,
            // which the wrong-password test checks.
            Common.PRG = new PrgReg { DefCmp = 1 };
            Common.STF.Clear();
            // A new zeroed array, so '\0' in Level[0] means no login filled it.
            Common.Level = new char[456];
            return Press(() => new Login(), "mPassword", password, "bLogin");
        }

        [Fact]
        public void RightPasswordLogsTheStaffMemberIn()
        {
            Assert.Null(LogIn("secret"));
            Assert.Equal(11, Common.PRG.CurCmpKey);
            Assert.Equal(111, Common.PRG.CurUserKey);
            Assert.Equal("Admin ", Common.PRG.CurUser);
            Assert.Equal(111, Common.PRG.CurBrnKey);
            Assert.Equal('1', Common.Level[0]);
        }

        [Fact]
        public void WrongPasswordShowsAnErrorAndLogsNobodyIn()
        {
            Assert.Equal("ERROR", LogIn("guess"));
            Assert.Equal(0, Common.PRG.CurUserKey);
            Assert.Null(Common.PRG.CurUser);
            Assert.Equal('\0', Common.Level[0]);
        }

        [Fact]
        public void RegistrationTheLicenceCheckRefusesIsNotStored()
        {
            string dir = Path.Combine(Path.GetTempPath(), "amstart-reg") + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllLines(dir + "AccountsManagement.conf", new[] { "0", "1", "2", "3", "4", "5000", dir, ";0" });
            // The registration starts as "DEMO" and must stay so when the licence check refuses
            // the number.
            Common.PRG = new PrgReg { m_PrgRegPath = dir, m_Registration = "DEMO" };

            Assert.Equal("ERROR", Press(() => new AccountsManagement.Backup.RegisterAM(), "mRegNo", "2021-3051-7777-1001", "bRegister"));
            Assert.Equal("DEMO", Common.PRG.m_Registration);
            Assert.Equal("3", File.ReadAllLines(dir + "AccountsManagement.conf")[3]);
        }
    }
}
