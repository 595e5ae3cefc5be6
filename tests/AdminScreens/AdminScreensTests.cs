/*
 * Drives the administration screens by setting their controls and pressing their buttons, or by
 * calling their handlers by name, then checks the result in the database or in the Common and
 * module caches reloaded from it. The static constructor makes the company database once for the
 * class. The instance constructor resets Common's connection string and program registration
 * before every test, because xUnit builds a new instance for each test. All tests share one
 * database, so each test uses its own account numbers, codes and files, and none depends on rows
 * another test writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Administration;
using AccountsManagement.Backup;
using AccountsManagement.Client;
using AccountsManagement.Club;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Hospitality;
using AccountsManagement.POS;
using AccountsManagement.Service;
using InTheHand.Net.Sockets;
using Xunit;

namespace Tests.AdminScreens
{
    using static Tests.Forms;

    /// <summary>
    /// The administration screens Form1 opens, driven through their own controls against a company
    /// database made from AM_Setup/Prg/CreateDbN.sql (company key 1 for $$).
    /// </summary>
    public class AdminScreensTests
    {
        /// <summary>
        /// Only the server part of the connection string; the constructor puts the database name in
        /// front of it and AllowZeroDateTime after it.
        /// </summary>
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        static AdminScreensTests()
        {
            // Only the database is needed here, so the connection Create returns is disposed at
            // once; a static constructor runs once, before the first test of the class.
            CompanyDb.Create("adminscreenstest").Dispose();
        }

        // Common is shared with the other AccountsManagement test classes, so each test sets it again.
        public AdminScreensTests()
        {
            Common.ConStr = "DATABASE=adminscreenstest;" + Server + "AllowZeroDateTime=true;";
            // CurCmpKey 1 is the company key the database was made for, so rows the screens write
            // carry company 1, which later checks such as ServTeamAdminAddsATeam rely on.
            Common.PRG = new PrgReg { CurCmpKey = 1, CurRgnKey = 0, CurBrnKey = 0, GlobalDate = new DateTime(2026, 3, 10), m_Dsn = "adminscreenstest" };
        }

        [Fact]
        public void ClientAdminWritesANewDebtor()
        {
            var f = Open(new ClientAdmin(0, 0));
            Ctl<TextBox>(f, "mAccNo").Text = "D100";
            Ctl<TextBox>(f, "mName").Text = "A Buyer";
            Ctl<TextBox>(f, "mAdd1").Text = "2 Main Rd";
            Ctl<TextBox>(f, "mCellNo").Text = "0820000000";
            Ctl<Button>(f, "bUpdate").PerformClick();
            f.Close();

            Clients cl = Common.CLN.Single(c => c.AccountNo == "D100");
            Assert.Equal("A Buyer", cl.Name);
            // Type 0 is the type NewDebtor also passes to InsertClient, while the creditor in
            // ClientNotesShowsTheAccountNumberTyped passes 1.
            Assert.Equal(0, cl.Type);
            Assert.Equal("2 Main Rd", cl.Add1);
            Assert.Equal("0820000000", cl.Cell);
            // Saving a new client must also create its balance row, found by the client's key.
            Assert.True(Table("SELECT * FROM clientbalance WHERE ClientBalance_ClientKey=" + cl.Key).Rows.Count > 0);
        }

        /// <summary>
        /// Post Depreciation posts the two years it lists of an asset through its posting type
        /// (6100 debited, 1310 credited) and marks them posted, so a second Post writes nothing.
        /// </summary>
        [Fact]
        public void PostDepreciationPostsTheListedLinesOnce()
        {
            Common.CMP = new System.Collections.Generic.List<Companys> { new Companys { CurCmpKey = 1, CurCmpPre = "C1" } };
            Common.PRG.CurCmpPre = "C1";
            GlCommon.GLP.CurAccountMonth = 3; GlCommon.GLP.CurAccountYear = 2026;
            // Posting type 1137 debits (0) account key 113, number 6100, and credits (1) key 112,
            // number 1310; the asset has three depreciation years of 5000 each.
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name) VALUES (112,'1310','Accumulated Depreciation'),(113,'6100','Depreciation')");
            Exec("INSERT INTO glpostinggl (GlPostingGl_GlTypeKey,GlPostingGl_DebitCredit,GlPostingGl_GlKey,GlPostingGl_AmtType) VALUES (1137,0,113,1),(1137,1,112,1)");
            Exec("INSERT INTO assetregister (AssetRegister_UKey,AssetRegister_Code,AssetRegister_Desc,AssetRegister_PostType,AssetRegister_CmpKey,AssetRegister_Date) VALUES (71,'A71','Laptop',1137,1,'2025-03-01')");
            Exec("INSERT INTO assetpost (AssetPost_AssetKey,AssetPost_Year,AssetPost_Date,AssetPost_PostType,AssetPost_Depreciation) VALUES (71,1,'2025-03-01',1137,5000),(71,2,'2025-03-01',1137,5000),(71,3,'2025-03-01',1137,5000)");
            // The posting rules were inserted after the caches loaded, so they are read again
            // before the form uses them.
            GlCommon.LoadGlPosts();
            // Post runs twice: if the second run posted again, each side would sum to 20000
            // instead of 10000.
            for (int i = 0; i < 2; i++)
            {
                var f = Open(new AssetPost());
                Click(f, "bPost_Click");
                f.Close();
            }

            // Rows joins columns with "," and rows with the separator given, so the two sides give
            // "6100,0,10000|1310,1,10000": years 1 and 2 at 5000 each, year 3 left out.
            Assert.Equal("6100,0,10000|1310,1,10000", Rows("SELECT ChartOfAccounts_AccountNo,GlTransactions_DebCrd,SUM(GlTransactions_Amount) FROM gltransactions,chartofaccounts WHERE ChartOfAccounts_UKey=GlTransactions_GlAccountKey AND GlTransactions_Reference='A71' GROUP BY 1,2 ORDER BY 2", "|"));
            // Status 1 marks the two posted years and 0 the third, which Post did not list.
            Assert.Equal("1,1,0", Rows("SELECT AssetPost_Status FROM assetpost WHERE AssetPost_AssetKey=71 ORDER BY AssetPost_Year", ","));
        }

        [Fact]
        public void PosTermAdminWritesTheTerminal()
        {
            var f = Open(new PosTermAdmin());
            // Index 2 of the terminal list is read back below as terminal number 3.
            Ctl<ComboBox>(f, "mTermNo").SelectedIndex = 2;
            Ctl<TextBox>(f, "mID").Text = "TILL3";
            Ctl<TextBox>(f, "mPosPrn").Text = "EPSON";
            Ctl<Button>(f, "bUpdate").PerformClick();

            // The check reads the terminal back from the database into Common.POS rather than
            // trusting the form's fields.
            Common.LoadPosPrefs(3, 1, 0, 0);
            Assert.Equal("TILL3", Common.POS.ID);
            Assert.Equal("EPSON", Common.POS.PosPrn);
        }

        [Fact]
        public void MenuNamesAdminAddsAName()
        {
            var f = Open(new MenuNamesAdmin());
            var grid = Ctl<AxCTGRIDLib.AxctGrid>(f, "mGrid1");
            // The new name is typed into the grid's last row, ItemCount() - 1.
            grid.set_CellText(grid.ItemCount() - 1, 0, "Breakfast");
            Ctl<Button>(f, "bUpdate").PerformClick();

            Assert.Contains(PosCommon.PMN, m => m.Name == "Breakfast");
        }

        [Fact]
        public void PreferencesKeepTheRetailCalculationChosen()
        {
            // Gives the preferences screen a row for company 1 to save into.
            Exec("INSERT INTO pref (Pref_CmpKey) VALUES (1)");
            var f = Open(new Prefernces());
            // Row 17, column 1 of the first grid holds the retail calculation chosen by its text.
            Grid(f).set_CellText(17, 1, "% Markup on Latest Cost");
            MessageBoxes.Answer(() => Click(f, "bUpdate_Click"));
            // the code Stock Administration's list and the reload read: 2 is latest cost
            Assert.Equal("2", Rows("SELECT Pref_DefRetailcalc FROM pref"));
            // A second, newly opened form must turn the stored code back into the same text.
            Assert.Equal("% Markup on Latest Cost", Grid(Open(new Prefernces())).get_CellText(17, 1));
        }

        /// <summary>
        /// The company accounts person is stored with the branch's other details, so it shows again
        /// once they are read back as the login reads them.
        /// </summary>
        [Fact]
        public void PreferencesKeepTheAccountsPerson()
        {
            // A branch row for company 1 and branch 0, the branch the constructor sets in PRG.
            Exec("INSERT INTO prefbrn (PrefBrn_CmpKey,PrefBrn_BrnKey) VALUES (1,0)");
            var f = Open(new Prefernces());
            Grid(f, "mvGrid1").set_CellText(12, 1, "Jane Ledger");
            MessageBoxes.Answer(() => Click(f, "bUpdate_Click"));
            // GLB is replaced with an empty PrefBrn before loading, so the value the reopened form
            // shows can only come from the database.
            Common.GLB = new PrefBrn();
            Common.LoadPrgBrnPrefs(0, Common.GLB);
            Assert.Equal("Jane Ledger", Grid(Open(new Prefernces()), "mvGrid1").get_CellText(12, 1));
        }

        [Fact]
        public void SystemDateSetsTheWorkingDate()
        {
            var f = Open(new SystemDate());
            // The new working date goes into the picker and is checked in PRG after Update.
            Ctl<DateTimePicker>(f, "mDate").Value = new DateTime(2026, 2, 28);
            Ctl<Button>(f, "bUpdate").PerformClick();
            Assert.Equal(new DateTime(2026, 2, 28), Common.PRG.GlobalDate);
        }

        [Fact]
        public void BackupDumpsTheCompanyDatabase()
        {
            // the MySQL tools of this machine: /usr/bin/mysqldump
            Common.PRG.m_MySqlPath = "/usr";
            // The dump goes to a fixed file in the temporary folder, and its text is read back
            // below.
            string file = Path.Combine(Path.GetTempPath(), "adminscreenstest.sql");
            var f = Open(new BackupDlg());
            Ctl<TextBox>(f, "mFile").Text = file;
            // "Backup complete"; a failing tool shows an ERROR box
            Assert.Equal(new[] { "Information" }, MessageBoxes.Answer(() => Ctl<Button>(f, "bBackup").PerformClick()));
            // posterminal is one of the tables CreateDbN.sql makes, so its CREATE statement shows
            // the dump holds the company database.
            Assert.Contains("CREATE TABLE `posterminal`", File.ReadAllText(file));
        }

        [Fact]
        public void MailServerPrefsAreReadBackForSending()
        {
            var f = Open(new MailServerPrefs());
            Ctl<TextBox>(f, "mServer").Text = "smtp.example.org";
            Ctl<TextBox>(f, "mPort").Text = "587";
            // The encryption is kept as the list index, so index 2 comes back as the number 2.
            Ctl<ComboBox>(f, "mEncription").SelectedIndex = 2;
            Ctl<Button>(f, "bUpdate").PerformClick();

            // LoadMailPrefs fills the static MML from the database, the same read used when mail
            // is sent.
            MailServerPrefs.LoadMailPrefs();
            Assert.Equal("smtp.example.org", MailServerPrefs.MML.Server);
            Assert.Equal(587, MailServerPrefs.MML.Port);
            Assert.Equal(2, MailServerPrefs.MML.Encription);
        }

        /// <summary>
        /// Inserts a debtor (type 0) named "Service Client " plus the account number, with one
        /// address line, then reloads Common.CLN and returns the cached entry that has the new key.
        /// </summary>
        static Clients NewDebtor(string acc)
        {
            int key = ClientCommon.InsertClient(acc, "Service Client " + acc, "", 0, 1, 0, 0, 0);
            ClientCommon.InsertClientData(key, "3 Side St", "", "", "", "");
            Common.LoadClients();
            return Common.CLN.Single(c => c.Key == key);
        }

        [Fact]
        public void ClientNotesShowsTheAccountNumberTyped()
        {
            // a creditor listed before it in the client cache, which Client Notes does not list
            ClientCommon.InsertClientData(ClientCommon.InsertClient("N100", "A Supplier", "", 1, 1, 0, 0, 0), "", "", "", "", "");
            // N300 is added after N200, so the typed account is neither first nor last among the
            // debtors.
            Clients cl = NewDebtor("N200");
            NewDebtor("N300");
            var f = Open(new ClientNotes(0));
            Ctl<TextBox>(f, "mAccNo").Text = "N200";
            // Setting Text does not raise Leave, so the handler is called by name to look up the
            // typed account.
            Run(f, "mAccNo_Leave", null, EventArgs.Empty);
            var combo = Get<AxCTCOMBOLib.AxctCombo>(f, "mClient");
            // Each row of the client combo reads "name;account;key", and ListIndex must point at
            // the typed account's row.
            Assert.Equal("Service Client N200;N200;" + cl.Key, combo.get_ListText(combo.ListIndex));
            f.Close();
        }

        [Fact]
        public void LogCallsLogsAnActiveCall()
        {
            Clients cl = NewDebtor("S200");
            var f = Open(new LogCalls());
            var client = Ctl<ComboBox>(f, "mClient");
            // The client list holds Clients objects, so the new debtor is picked by key rather
            // than by text.
            client.SelectedItem = client.Items.Cast<Clients>().Single(c => c.Key == cl.Key);
            Ctl<TextBox>(f, "mRefNo").Text = "C1";
            Ctl<TextBox>(f, "mCallDesc").Text = "No power";
            Ctl<Button>(f, "bUpdate").PerformClick();
            f.Close();

            ServiceCommon.LoadCallMan(0, 1);
            CallManagement cm = ServiceCommon.CMN.Single(c => c.RefNo == "C1");
            Assert.Equal(cl.Key, cm.ClientKey);
            Assert.Equal("No power", cm.CallDesc);
            // Status 0 is what a newly logged call is expected to have.
            Assert.Equal(0, cm.Status);
        }

        [Fact]
        public void ContractAdminWritesAContractFoundByItsNumber()
        {
            Clients cl = NewDebtor("S300");
            var f = Open(new ContractAdmin());
            var client = Ctl<ComboBox>(f, "mClient");
            client.SelectedItem = client.Items.Cast<Clients>().Single(c => c.Key == cl.Key);
            Ctl<TextBox>(f, "mDocNo").Text = "SC1";
            Ctl<TextBox>(f, "mAmount").Text = "250";
            Ctl<Button>(f, "bUpdate").PerformClick();
            f.Close();

            // LoadServCont returns 1 when it finds the contract number and fills
            // ServiceCommon.SVS.
            Assert.Equal(1, ServiceCommon.LoadServCont("SC1", 1));
            Assert.Equal(cl.Key, ServiceCommon.SVS.ClientKey);
            Assert.Equal(250, ServiceCommon.SVS.ContAmount);
        }

        [Fact]
        public void MemberAdminAddsAMember()
        {
            var f = Open(new MemberAdmin());
            Ctl<TextBox>(f, "mAccNo").Text = "M1";
            Ctl<TextBox>(f, "mName").Text = "Ann";
            Ctl<TextBox>(f, "mSurName").Text = "Lee";
            Ctl<Button>(f, "bUpdate").PerformClick();
            f.Close();

            ClubCommon.LoadMembers(1, 0, 0);
            Assert.Contains(ClubCommon.CLB, m => m.AccountNo == "M1" && m.SurName == "Lee");
        }

        [Fact]
        public void ServTeamAdminAddsATeam()
        {
            var f = Open(new ServTeamAdmin());
            var grid = Ctl<AxCTGRIDLib.AxctGrid>(f, "mGrid1");
            grid.set_CellText(grid.ItemCount() - 1, 0, "TEAM A");
            Ctl<Button>(f, "bUpdate").PerformClick();

            ServiceCommon.LoadServTeams();
            // CmpKey 1 comes from the company key set in PRG.
            Assert.Contains(ServiceCommon.SVT, t => t.Code == "TEAM A" && t.CmpKey == 1);
        }

        [Fact]
        public void ArchiveClientsArchivesTheChosenDebtor()
        {
            Clients cl = NewDebtor("A400");
            var f = Open(new ArchiveClients());
            var grid = Ctl<AxCTGRIDLib.AxctGrid>(f, "mGrid1");
            // Returns the grid row whose column 0 is A400, or -1 when no row matches; it is called
            // again after archiving.
            Func<int> row = () => Enumerable.Range(0, grid.ItemCount()).Where(i => grid.get_CellText(i, 0) == "A400").DefaultIfEmpty(-1).First();
            grid.Selected = row();
            // Archiving asks one question, which MessageBoxes.Answer answers.
            Assert.Equal(new[] { "Question" }, MessageBoxes.Answer(() => Ctl<Button>(f, "bArchive").PerformClick()));
            // Client_Status 4 is the status an archived client gets.
            Assert.Equal(4, Convert.ToInt32(Table("SELECT Client_Status FROM client WHERE Client_UKey=" + cl.Key).Rows[0][0]));
            // Once archived, the debtor is no longer listed, so the search returns -1.
            Assert.Equal(-1, row());
            f.Close();
        }

        [Fact]
        public void RestoreDlgBringsBackTheBackup()
        {
            Common.PRG.m_MySqlPath = "/usr";
            Clients cl = NewDebtor("R500");
            string file = Path.Combine(Path.GetTempPath(), "adminscreensrestore.sql");
            var b = Open(new BackupDlg());
            Ctl<TextBox>(b, "mFile").Text = file;
            Assert.Equal(new[] { "Information" }, MessageBoxes.Answer(() => Ctl<Button>(b, "bBackup").PerformClick()));
            // The name is changed after the backup, so only a restore of that backup brings back
            // "Service Client R500".
            Table("UPDATE client SET Client_Name='Changed' WHERE Client_UKey=" + cl.Key);

            var f = Open(new RestoreDlg());
            Ctl<TextBox>(f, "mFile").Text = file;
            // the question answered Yes, then "Restore complete" (a failing tool shows an ERROR box)
            Assert.Equal(new[] { "Question", "Information" }, MessageBoxes.Answer(() => Ctl<Button>(f, "bRestore").PerformClick()));
            Assert.Equal("Service Client R500", Table("SELECT Client_Name FROM client WHERE Client_UKey=" + cl.Key).Rows[0][0]);
        }

        [Fact]
        public void BlueToothPairingKeepsTheChosenDevice()
        {
            // this machine has no BlueZ devices: one device where the stand-in reads them
            string root = Path.Combine(Path.GetTempPath(), "adminscreensbt");
            // A device folder under an adapter folder, with an info file whose Name line gives the
            // device name.
            Directory.CreateDirectory(Path.Combine(root, "00:1A:7D:DA:71:13", "AA:BB:CC:DD:EE:01"));
            File.WriteAllText(Path.Combine(root, "00:1A:7D:DA:71:13", "AA:BB:CC:DD:EE:01", "info"), "[General]\nName=Receipt Printer\n");
            // Earlier runs may have stored a device; false means a missing key raises no error.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\IXTADOR Software\Accounts Management 5\Bluetooth", false);
            // BluetoothClient.Root is static, so it is put back in finally even when the form
            // throws, and later tests read the default.
            string was = BluetoothClient.Root;
            BluetoothClient.Root = root;
            try
            {
                var f = Open(new BlieToothPairing());
                var dev = Ctl<ComboBox>(f, "mDevice");
                // The device is chosen by its name from the info file, whatever its place in the
                // list.
                dev.SelectedIndex = dev.Items.Cast<BluetoothDeviceInfo>().ToList().FindIndex(d => d.DeviceName == "Receipt Printer");
                Ctl<Button>(f, "bUpdate").PerformClick();
            }
            finally { BluetoothClient.Root = was; }
            Assert.Equal("AA:BB:CC:DD:EE:01", Common.PRG.BlueToothAdd);

            // read back from the registry
            Common.PRG.BlueToothName = Common.PRG.BlueToothAdd = null;
            Common.LoadBlutooth();
            Assert.Equal("Receipt Printer", Common.PRG.BlueToothName);
            Assert.Equal("AA:BB:CC:DD:EE:01", Common.PRG.BlueToothAdd);
        }
    }
}
