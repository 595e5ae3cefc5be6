/*
 * Drives the point-of-sale main window end to end against a MySQL test database and the settings
 * files it reads, by clicking its own buttons from code. A static constructor builds the database
 * once and writes the config files, so all three tests share the same rows. Each test runs the
 * window's message loop on its own STA thread. The first two tests step through dialogs from a
 * WinForms timer on that thread. The sale test waits from the test thread and marshals every UI
 * action through Invoke or BeginInvoke, then checks the postrans tables and the printer files.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using AccountsManagement;
using MySql.Data.MySqlClient;
using System.Reflection;
using System.Text;
using Xunit;

namespace Tests.Pos
{
    using static Tests.Forms;

    /// <summary>
    /// Pos_Management's main window against a company database made as AM_Setup makes it (CreateDbN.sql and
    /// MainDbIns.sql for company key 1, $$ = "11", with its glcompany and staff rows) and the
    /// settings files it reads: ExtraManagement.conf in LoadReg's layout, Pos.conf by AccountsManagement's writer.
    /// </summary>
    public class PosStartTests
    {
        /// <summary>
        /// Connection prefix without a database; Q appends DATABASE=posstarttest so its queries
        /// read the rows seeded below.
        /// </summary>
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";
        /// <summary>
        /// The trailing backslash lets file names be appended directly, as in Conf +
        /// "ExtraManagement.conf".
        /// </summary>
        const string Conf = @"C:\IXTADOR Software\Accounts Management 5\";

        /// <summary>
        /// Runs once before the first test in this class, so rows written by one test are seen by
        /// the next. The sale test expects postrans to be empty when it starts, so the other tests
        /// must not write a sale.
        /// </summary>
        static PosStartTests()
        {
            // The connection is disposed at the end of the block, once the batch below has run.
            using (var conn = CompanyDb.Create("posstarttest", "MainDbIns"))
            {
                // One batch of statements. The cashier (UKey 111, cashier 1, supervisor 0) is the
                // user the first test expects as CurUserKey 111. The terminal's ID 'T1' is what
                // later shows up as batch and terminal ID, and its printer names 'Till 1' and
                // 'Kitchen 1' name the .prn files the sale test reads.
                var cmd = new MySqlCommand("INSERT INTO glcompany (GLCompany_Key,GLCompany_UKey,GLCompany_Name,GLCompany_Prefix,Company,GLCompany_Level,GLCompany_RgnName,GLCompany_BrnName,GLCompany_RgnKey,GLCompany_BrnKey,GLCompany_Status,GLCompany_RgnPrefix,GLCompany_BrnPrefix) VALUES (1,11,'CMP01','CMP',1,0,'Region','Branch',11,11,1,'RGN','BRN');"
                    + "INSERT INTO staff (Staff_Key,Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_SalesStaff,Staff_CmpKey,Staff_WorkStation,Staff_Status,Staff_PosCashier,Staff_PosSupervisor) VALUES (1,111,@pw,'1000',@name,0,11,111,0,1,0);"
                    // a supervisor who is not a cashier
                    + "INSERT INTO staff (Staff_Key,Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_SalesStaff,Staff_CmpKey,Staff_WorkStation,Staff_Status,Staff_PosCashier,Staff_PosSupervisor) VALUES (2,112,@pw2,'1000',@name2,0,11,111,0,0,1);"
                    + "INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey,Stock_Status) VALUES (5,'TEA100','Rooibos tea',11,0);"
                    + "INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_RetailPrice,StockData_Status) VALUES (6,5,11,11,111,12,35,0);"
                    // what the sale needs beyond AM_Setup's rows: a second stock item, a menu (type 0) with a dish,
                    // the branch's receipt heading and the terminal's printers
                    + "INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey,Stock_Status) VALUES (7,'TOAST1','Cheese toast',11,0);"
                    + "INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_RetailPrice,StockData_Status) VALUES (8,7,11,11,111,5,12.5,0);"
                    + "INSERT INTO posmenunames (PosMenuNames_UKey,PosMenuNames_Name,PosMenuNames_Type,PosMenuNames_CmpKey,PosMenuNames_Status) VALUES (112,'Lunch',0,11,0);"
                    + "INSERT INTO posmenu (PosMenu_UKey,PosMenu_NameKey,PosMenu_Code,PosMenu_Name,PosMenu_SellPrice,PosMenu_CmpKey,PosMenu_Type,PosMenu_Status) VALUES (113,112,'M1','Burger',45,11,0,0);"
                    + "INSERT INTO prefbrn (PrefBrn_CmpKey,PrefBrn_BrnKey,PrefBrn_CompName,PrefBrn_CompAdd1,PrefBrn_CompPCode,PrefBrn_CompLogoSize) VALUES (11,111,'Corner Cafe','1 Main Road','8001',0);"
                    + "INSERT INTO GLDefaults (GLDefaults_Key,GLDefaults_UKey,GLDefaults_Vat1,GLDefaults_CurrentAccMonth,GLDefaults_CurrentAccYear,GLDefaults_CmpKey) VALUES (1,111,15,12,2026,11);"  // as AM_Setup's Page4 writes it
                    + "UPDATE posterminal SET PosTerminal_ID='T1',PosTerminal_Prefix='T',PosTerminal_PosPrn='Till 1',PosTerminal_KitPrn='Kitchen 1' WHERE PosTerminal_UKey=111", conn);
                // Password and name columns hold encrypted text, so the login compares against
                // these encrypted values.
                cmd.Parameters.AddWithValue("@pw", StringCipher.Encrypt("till", "CIPHER_KEY_PLACEHOLDER"));
                cmd.Parameters.AddWithValue("@name", StringCipher.Encrypt("Anna", "CIPHER_KEY_PLACEHOLDER"));
                cmd.Parameters.AddWithValue("@pw2", StringCipher.Encrypt("boss", "CIPHER_KEY_PLACEHOLDER"));
                cmd.Parameters.AddWithValue("@name2", StringCipher.Encrypt("Bea", "CIPHER_KEY_PLACEHOLDER"));
                cmd.ExecuteNonQuery();
            }
            // Mono maps the backslash path to this folder under MONO_IOMAP; without it the path is a plain file name.
            Directory.CreateDirectory("C:/IXTADOR Software/Accounts Management 5");
            // The first five lines are encrypted and the last three are written as plain text. The
            // 11 and 111 in the first line match the company and branch keys of the seeded rows.
            File.WriteAllLines(Conf + "ExtraManagement.conf", new[] {
                StringCipher.Encrypt("CMP;TERM 1;1;11;111;0", "CIPHER_KEY"),
                StringCipher.Encrypt("posstarttest;am;am;127.0.0.1;C:\\mysql-5.5.54-winx64", "CIPHER_KEY"),
                StringCipher.Encrypt(DateTime.Now.ToString("yyyyMMdd"), "CIPHER_KEY"),  // installed today: the 30-day trial runs
                StringCipher.Encrypt("DEMO", "CIPHER_KEY"),
                StringCipher.Encrypt("RETAIL;sta;Loc;BRN", "CIPHER_KEY"),
                "1000", "", ";0" });
            // Points the shared settings object at the config folder so that WriteWorkStationConf
            // writes Pos.conf there.
            Common.PRG = new PrgReg { m_PrgRegPath = Conf };
            Common.WriteWorkStationConf("1;0");
        }

        /// <summary>
        /// The timer works as a small state machine: step only moves forward when the expected form
        /// is on top. That way each action fires once, even though the Tick event keeps firing
        /// every 200 ms.
        /// </summary>
        [Fact]
        public void CashierLogsInAndTheSearchedCodeComesBackToTheTill()
        {
            string code = null;
            bool done = false;
            // The window and its ActiveX grids need an STA thread with its own message loop;
            // IsBackground keeps a hung loop from holding the process open.
            var ui = new Thread(() =>
            {
                var frm = new Pos_Management.Form1();
                var go = new Timer { Interval = 200 };
                int step = 0;
                go.Tick += (s, e) =>
                {
                    // The last entry in OpenForms is taken as the form currently on top, such as a
                    // modal dialog.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (step == 0 && top is Pos_Management.Login)
                    {
                        step = 1;
                        top.Controls["mPassword"].Text = "till";
                        ((Button)top.Controls["bLogin"]).PerformClick();
                    }
                    else if (step == 1 && top == frm && frm.Controls["mCashier"].Text != "")
                    {
                        step = 2;
                        // Queuing the click lets this tick handler return before the search window
                        // opens, so later ticks can see it.
                        frm.BeginInvoke((Action)(() => ((Button)frm.Controls["bSearch"]).PerformClick()));
                    }
                    else if (step == 2 && top is Pos_Management.mSearch && ((AxCTGRIDLib.AxctGrid)top.Controls["mGrid1"]).ItemCount() > 0)
                    {
                        step = 3;
                        ((AxCTGRIDLib.AxctGrid)top.Controls["mGrid1"]).Selected = 0;
                        ((Button)top.Controls["bOK"]).PerformClick();
                    }
                    else if (step == 3 && top == frm)
                    {
                        go.Stop();
                        // The code field is read before Close, while the form is still alive.
                        code = frm.Controls["mCode"].Text;
                        frm.Close();
                    }
                };
                go.Start();
                Application.Run(frm);
                // Set only after Application.Run returns, which is when frm has closed.
                done = true;
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Polls for up to 60 seconds (600 × 100 ms). If the flow stalls, code stays null and
            // the last assert fails.
            for (int i = 0; i < 600 && !done; i++) Thread.Sleep(100);

            Assert.Equal(111, Pos_Management.Form1.DefBrnKey);
            Assert.Equal(111, Common.PRG.CurUserKey);
            // The stored user name is compared with a trailing space included.
            Assert.Equal("Anna ", Common.PRG.CurUser);
            Assert.Equal("TEA100", code);
        }

        /// <summary>
        /// The cashier login refuses a supervisor who is not a cashier, as it refuses any other non-cashier;
        /// the error box is left open, since closing it ends the program (ExitPrg), as it should.
        /// </summary>
        [Fact]
        public void CashierLoginRefusesASupervisorWhoIsNoCashier()
        {
            string shown = null;
            var ui = new Thread(() =>
            {
                var frm = new Pos_Management.Form1();
                var go = new Timer { Interval = 200 };
                // A second timer watches for what the login click brings up, so it can report the
                // form that replaces the login.
                var look = new Timer { Interval = 200 };
                Form login = null;
                go.Tick += (s, e) =>
                {
                    login = Application.OpenForms.Cast<Form>().LastOrDefault() as Pos_Management.Login;
                    if (login == null) return;
                    go.Stop();
                    login.Controls["mPassword"].Text = "boss";
                    // Started before the click because the click can block inside a modal box.
                    // This timer's ticks still arrive in that box's nested message loop.
                    look.Start();
                    ((Button)login.Controls["bLogin"]).PerformClick();
                };
                look.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                    // Nothing has changed while the login is still on top.
                    if (top == login) return;
                    look.Stop();
                    // The error box and the main window are left open on this background thread;
                    // SuppressFinalize keeps their finalizers from running.
                    GC.SuppressFinalize(top);
                    GC.SuppressFinalize(frm);
                    shown = top.Text;
                };
                go.Start();
                Application.Run(frm);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Waits up to 30 seconds for the caption. A null caption fails the assert.
            for (int i = 0; i < 300 && shown == null; i++) Thread.Sleep(100);

            Assert.Equal("ERROR", shown);
        }

        /// <summary>
        /// Runs a query against the test database through the Table helper and returns the rows.
        /// </summary>
        static DataTable Q(string sql) => Table(sql, Server + "DATABASE=posstarttest;");

        /// <summary>
        /// A sale through the till's own buttons: an empty till refuses Pay and Hold; TEA100 is typed
        /// (Enter), TOAST1 comes from the search and a Burger from the Lunch menu, whose placing writes
        /// the sale open and prints the kitchen ticket; Hold, Recall, too little cash refused, Pay with
        /// 100 prints the receipt, and Reprint lists the sale.
        /// </summary>
        [Fact]
        public void CashierRingsUpHoldsRecallsAndPays()
        {
            // Cleared so that the later reads see only what this run prints.
            File.Delete("Printers/Till 1.prn");
            File.Delete("Printers/Kitchen 1.prn");
            Pos_Management.Form1 frm = null;
            // frm is assigned on the UI thread and read by the test thread, which treats null as
            // not ready yet.
            var ui = new Thread(() => { frm = new Pos_Management.Form1(); Application.Run(frm); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Func<Func<Form, bool>, Form> wait = want =>
            {
                // Polls every 100 ms for up to 20 seconds. OpenForms is read on the UI thread
                // through Invoke. After a match it waits another 200 ms so the form can finish
                // loading.
                for (int i = 0; i < 200; i++)
                {
                    Thread.Sleep(100);
                    Form top = frm != null && frm.IsHandleCreated ? (Form)frm.Invoke((Func<Form>)(() => Application.OpenForms.Cast<Form>().LastOrDefault())) : null;
                    if (top != null && want(top)) { Thread.Sleep(200); return top; }
                }
                throw new Exception("timed out");
            };
            // Searches the whole control tree first, then falls back to Get for names that the
            // tree search does not find.
            Func<Form, string, Control> ctl = (f, name) => f.Controls.Find(name, true).FirstOrDefault()
                ?? Get<Control>(f, name);
            Action<Func<object>> ui1 = a => frm.Invoke(a);
            // BeginInvoke returns at once. Invoke would block the test thread until the click
            // returned, and a click that opens a dialog does not return until that dialog closes.
            Action<Control> press = c => frm.BeginInvoke((Action)(() => ((Button)c).PerformClick()));
            Func<string> total = () => (string)frm.Invoke((Func<string>)(() => ctl(frm, "mTotal").Text));

            Form login = wait(f => f is Pos_Management.Login);
            ui1(() => { login.Controls["mPassword"].Text = "till"; ((Button)login.Controls["bLogin"]).PerformClick(); return null; });
            wait(f => f == frm && frm.Controls["mCashier"].Text != "");
            // The Pay click on an empty till must raise exactly one message box, captioned
            // Information. The check for Hold and for no postrans rows shows that nothing was
            // written.
            Assert.Equal(new[] { "Information" }, (string[])frm.Invoke((Func<string[]>)(() => MessageBoxes.Answer(() => ((Button)ctl(frm, "bPay")).PerformClick()).ToArray())));
            Assert.Equal(new[] { "Information" }, (string[])frm.Invoke((Func<string[]>)(() => MessageBoxes.Answer(() => ((Button)ctl(frm, "bHold")).PerformClick()).ToArray())));
            Assert.Equal(0, Q("SELECT * FROM postrans").Rows.Count);

            // typed: the code and Enter; a code not in the stock list is refused
            Func<string, string[]> type = code => (string[])frm.Invoke((Func<string[]>)(() => MessageBoxes.Answer(() =>
            {
                Control c = ctl(frm, "mCode");
                c.Text = code;
                // OnKeyDown is protected, so it is called through reflection to raise the KeyDown
                // that a real Enter key would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(Keys.Enter) });
            }).ToArray()));
            Assert.Equal(new[] { "Information" }, type("NOPE"));
            // The lower-case code is accepted with no message box, and the total becomes the
            // TEA100 price of 35.
            Assert.Empty(type("tea100"));
            Assert.Equal("Total 35.00", total());
            // searched
            press(ctl(frm, "bSearch"));
            Form sr = wait(f => f is Pos_Management.mSearch && ((AxCTGRIDLib.AxctGrid)ctl(f, "mGrid1")).ItemCount() == 2);
            // Row 1 of the two stock rows is picked. The total then rises by TOAST1's 12.5, from
            // 35.00 to 47.50.
            ui1(() => { ((AxCTGRIDLib.AxctGrid)ctl(sr, "mGrid1")).Selected = 1; ((Button)ctl(sr, "bOK")).PerformClick(); return null; });
            wait(f => f == frm);
            Assert.Equal("Total 47.50", total());
            // the Lunch menu: a Burger placed goes to the sale, written open, and to the kitchen
            ui1(() => { ((Button)ctl(frm, "bMenu")).PerformClick(); return null; });
            var menus = (ContextMenuStrip)ctl(frm, "mMenus");
            Assert.Equal("Lunch", (string)frm.Invoke((Func<string>)(() => menus.Items[0].Text)));
            frm.BeginInvoke((Action)(() => menus.Items[0].PerformClick()));
            Form sm = wait(f => f is Pos_Management.SellMenuItem && ((AxCTCOMBOLib.AxctCombo)ctl(f, "mMenus")).get_ListText(0) != "");
            ui1(() =>
            {
                var combo = (AxCTCOMBOLib.AxctCombo)ctl(sm, "mMenus");
                combo.ListIndex = 0;
                // The select and double-click handlers are run with the arguments the controls
                // would pass; cell (0,0) is the menu's first dish, the Burger.
                Run(sm, "mMenus_SelectEvent", combo, EventArgs.Empty);
                Run(sm, "mGrid1_CellDblClick", null, new AxCTGRIDLib._DctGridEvents_CellDblClickEvent(0, 0));
                ((Button)ctl(sm, "bPlace")).PerformClick();
                return null;
            });
            wait(f => f == frm);
            // 47.50 plus the Burger's 45 gives 92.50. Placing the dish writes the sale as an open
            // row (status 0) under terminal T1.
            Assert.Equal("Total 92.50", total());
            Assert.Equal("T1,T1,0,92.5", string.Join(",", Q("SELECT PosTrans_BatchID,PosTrans_TerminalID,PosTrans_Status,PosTrans_Total FROM postrans").Rows[0].ItemArray));
            Assert.Contains("Burger", Encoding.GetEncoding("IBM860").GetString(File.ReadAllBytes("Printers/Kitchen 1.prn")));

            press(ctl(frm, "bHold"));
            wait(f => f == frm && ((ListBox)ctl(frm, "mItems")).Items.Count == 0);
            // After Hold the item list is empty and the same postrans row carries status 4.
            Assert.Equal(4, Convert.ToInt32(Q("SELECT PosTrans_Status FROM postrans").Rows[0][0]));

            press(ctl(frm, "bReCall"));
            Form rc = wait(f => f is Pos_Management.mReCallItems && ((AxCTGRIDLib.AxctGrid)ctl(f, "mGrid1")).ItemCount() == 1);
            ui1(() => { ((AxCTGRIDLib.AxctGrid)ctl(rc, "mGrid1")).Selected = 0; ((Button)ctl(rc, "bOK")).PerformClick(); return null; });
            // Recalling the one held sale brings back all three items at the same total.
            wait(f => f == frm && ((ListBox)ctl(frm, "mItems")).Items.Count == 3);
            Assert.Equal("Total 92.50", total());

            // too little cash is refused, then 100 pays
            press(ctl(frm, "bPay"));
            Form kb = wait(f => f is Pos_Management.mKeyBoard);
            // The amount goes in through InputStr before the keyboard closes. 50 is below 92.50,
            // so an error box follows and the sale stays at status 0.
            ui1(() => { ((Pos_Management.mKeyBoard)kb).InputStr = "50"; kb.Close(); return null; });
            Form box = wait(f => f.GetType().Name == "MessageBoxForm");
            ui1(() => { box.Close(); return null; });
            Assert.Equal(0, Convert.ToInt32(Q("SELECT PosTrans_Status FROM postrans").Rows[0][0]));
            press(ctl(frm, "bPay"));
            kb = wait(f => f is Pos_Management.mKeyBoard);
            ui1(() => { ((Pos_Management.mKeyBoard)kb).InputStr = "100"; kb.Close(); return null; });
            wait(f => f == frm && ((ListBox)ctl(frm, "mItems")).Items.Count == 0);
            // 100 − 92.50 = 7.50 in change, shown in the total field once the item list has
            // cleared.
            Assert.Equal("Change 7.50", total());
            DataRow sale = Q("SELECT PosTrans_Status,PosTrans_Total,PosTrans_CashGiven,PosTrans_Change,PosTrans_DateClose,PosTrans_UKey,CONCAT(PosTrans_Vat,',',PosTrans_SubTotal) FROM postrans").Rows[0];
            // Status 2 after payment, with the total, the cash given and the change as stored.
            Assert.Equal("2,92.5,100,7.5", string.Join(",", sale.ItemArray.Take(4)));
            // The asserted figures fit a VAT-inclusive total: 92.5 × 15 / 115 = 12.065, shown as
            // 12.07, and 92.5 − 12.07 = 80.43.
            Assert.Equal("12.07,80.43", sale[6]);  // the total includes VAT at the company's 15 %, stored to the cent
            Assert.Equal(DateTime.Today, Convert.ToDateTime(sale[4]).Date);
            // The sale lines are read by the sale's UKey and ordered by position, which follows
            // entry order: typed, searched, then menu.
            Assert.Equal("TEA100,35|TOAST1,12.5|M1,45", string.Join("|", Q("SELECT PosTransData_StockCode,PosTransData_Price FROM postransdata WHERE PosTransData_TransKey=" + sale[5] + " ORDER BY PosTransData_Pos").Rows.Cast<DataRow>().Select(r => r[0] + "," + r[1])));
            // The receipt file is decoded with the same IBM860 code page used for the kitchen
            // ticket.
            string receipt = Encoding.GetEncoding("IBM860").GetString(File.ReadAllBytes("Printers/Till 1.prn"));
            Assert.Contains("Invoice No. T1", receipt);
            Assert.Contains("Cheese toast", receipt);
            Assert.Matches(@"Vat +12\.07", receipt);

            press(ctl(frm, "bRePrint"));
            Form rp = wait(f => f is Pos_Management.RePrintReceipt && ((AxCTGRIDLib.AxctGrid)ctl(f, "mGrid1")).ItemCount() == 1);
            // The reprint list's first cell shows the sale's batch ID T1.
            Assert.Equal("T1", (string)frm.Invoke((Func<string>)(() => ((AxCTGRIDLib.AxctGrid)ctl(rp, "mGrid1")).get_CellText(0, 0))));
            // Closing frm ends Application.Run on the UI thread.
            ui1(() => { rp.Close(); frm.Close(); return null; });
        }
    }
}
