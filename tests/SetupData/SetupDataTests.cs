using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Administration;
using AccountsManagement.Debtors;
using AccountsManagement.Hospitality;
using AccountsManagement.Payroll;
using AccountsManagement.POS;
using AccountsManagement.Service;
using AccountsManagement.Stock;
using Xunit;

namespace Tests.SetupData
{
    using static Tests.Forms;

    /// <summary>
    /// A new company as AM_Setup makes it: CreateDbN.sql and MainDbIns.sql for company key 1 ($$ = "11"),
    /// then Page4's glcompany, staff and gldefaults rows; logged in as its Admin, with the loads AccountsManagement's
    /// SplashForm runs after the login.
    /// </summary>
    public class SetupDataTests
    {
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        static SetupDataTests()
        {
            CompanyDb.Create("setupdatatest", "MainDbIns").Dispose();
            Common.ConStr = "DATABASE=setupdatatest;" + Server + "AllowZeroDateTime=true;";
            Exec("INSERT INTO glcompany (GLCompany_Key,GLCompany_UKey,GLCompany_Name,GLCompany_Prefix,Company,GLCompany_Level,GLCompany_RgnName,GLCompany_BrnName,GLCompany_RgnKey,GLCompany_BrnKey,GLCompany_Status,GLCompany_RgnPrefix,GLCompany_BrnPrefix) VALUES (1,11,'setupdatatest','set',1,0,'Region','Branch',11,11,1,'RGN','BRN')");
            Exec("INSERT INTO staff (Staff_Key,Staff_UKey,Staff_Level,Staff_Name,Staff_SalesStaff,Staff_CmpKey,Staff_WorkStation,Staff_Status,Staff_PosCashier,Staff_PosSupervisor) VALUES (1,111,'1" + new string('0', 455) + "','Admin',0,11,111,0,1,1)");
            Exec("INSERT INTO gldefaults (GLDefaults_Key,GLDefaults_UKey,GLDefaults_CloseDay,GLDefaults_YearStart,GLDefaults_Vat1,GLDefaults_VatName1,GLDefaults_CurrentAccMonth,GLDefaults_CurrentAccYear,GLDefaults_CmpKey) VALUES (1,111,31,'20261231',15,'Vat',3,2026,11)");
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_AccountNo,Client_CmpKey,Client_Type) VALUES (117,'A Buyer','D117',11,0)");
            Common.PRG = new PrgReg { CurCmpKey = 11, DefCmp = 1, CurRgnKey = 11, CurBrnKey = 111, WorkStationKey = 111, CurUserKey = 111, PrgType = "RETAIL", GlobalDate = new DateTime(2026, 3, 10) };
            Common.Level = ("1" + new string('0', 455)).ToCharArray();
        }

        /// <summary>Shows the form as the ribbon does (modeless here) and lets its grids draw and its load timer run.</summary>
        static T Open<T>(T f) where T : Form
        {
            f.Show();
            for (int i = 0; i < 8; i++) { f.Refresh(); Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            return f;
        }

        /// <summary>The start-up loads, as Form1 runs them right after the login.</summary>
        static void Splash() => new SplashForm().ShowDialog();

        [Fact]
        public void ScreensSaveOnANewCompany()
        {
            Splash();

            // Staff Administration: the rights grid lists what Form1.SetMenu checks, under their tabs
            var staff = Open(new StaffAdmin());
            var sg = Get<AxCTGRIDLib.AxctGrid>(staff, "mGrid1");
            var rights = Enumerable.Range(0, sg.ItemCount()).Select(i => sg.get_CellText(i, 0) + "=" + sg.get_CellText(i, 2)).ToList();
            Assert.Contains("Stock Administration=90", rights);
            Assert.Contains("Cash Book Posting=126", rights);
            Assert.True(rights.IndexOf("Stock=-1") < rights.IndexOf("Stock Administration=90"));
            staff.Close();

            // Preferences: the company details are saved to the first branch's row
            var prefs = Open(new Prefernces());
            Get<AxCTGRIDLib.AxctGrid>(prefs, "mvGrid1").set_CellText(1, 1, "New Co");
            MessageBoxes.Answer(() => Run(prefs, "bUpdate_Click", null, EventArgs.Empty));
            Assert.Equal("New Co,111", Rows("SELECT PrefBrn_CompName,PrefBrn_BrnKey FROM prefbrn"));
            prefs.Close();

            // Printer Preferences: the company default for invoices (type 4) updates its one row, one copy
            var prn = Open(new PrinterPrefs());
            Set(prn, "statyp", 4);
            string section = "Invoice " + Guid.NewGuid().ToString("N");   // a registry section with nothing saved yet
            Set(prn, "SelName", section);
            Run(prn, "LoadPrnInfo");
            Get<AxCTGRIDLib.AxctGrid>(prn, "mGrid1").set_CellText(1, 1, "PDF");
            Get<AxCTGRIDLib.AxctGrid>(prn, "mGrid1").set_CellText(14, 1, "Address Label");
            Get<CheckBox>(prn, "mDefault").Checked = true;
            Run(prn, "bUpdate_Click", null, EventArgs.Empty);
            Assert.Equal("PDF,1", Rows("SELECT PrnControls_PrnName,PrnControls_NoCopies FROM prncontrols WHERE PrnControls_StaType=4"));
            Assert.Equal("0", Rows("SELECT COUNT(*) FROM prncontrols WHERE PrnControls_NoCopies!=1 OR (PrnControls_PrnName!='' AND PrnControls_StaType!=4)"));
            // a workstation with nothing saved for invoices shows the default's label paper
            Set(prn, "SelName", "Invoice " + Guid.NewGuid().ToString("N"));
            Run(prn, "LoadPrnInfo");
            Assert.Equal("Address Label", Get<AxCTGRIDLib.AxctGrid>(prn, "mGrid1").get_CellText(14, 1));
            prn.Close();
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\IXTADOR Software\\Accounts Management 5\\" + section, false);

            // Stock Administration opens with the department and bin, and saves a stock item in them
            var stock = Open(new StockAdmin());
            Get<TextBox>(stock, "mStockCode").Text = "RING1";
            Get<TextBox>(stock, "mDesc").Text = "Gold ring";
            Run(stock, "bUpdate_Click", null, EventArgs.Empty);
            Assert.Equal("RING1,111,111", Rows("SELECT Stock_Code,StockData_BinKey,StockData_DeptKey FROM stock JOIN stockdata ON StockData_StockKey=Stock_UKey"));
            stock.Close();

            // an invoice paid in cash takes the cash sale type 112 (the Cash Sales kind) and posts to the ledger and the cash book
            var inv = Open(new mInvoice("0"));
            Set(inv, "ClientKey", 117); Set(inv, "SalesKey", 111);
            Get<ComboBox>(inv, "mPayMeth").SelectedIndex = 4;
            Get<ComboBox>(inv, "mPayMeth").SelectedIndex = 0;   // Cash
            Assert.Equal(112, Get<int>(inv, "PostType"));
            // and picking Cash Sale on an account invoice sets the pay method Cash
            Get<ComboBox>(inv, "mPayMeth").SelectedIndex = 4;
            Pick(inv, "mGlPost", "Cash Sale", "mGlPost_SelectEvent");
            Assert.Equal(0, Get<ComboBox>(inv, "mPayMeth").SelectedIndex);
            Assert.Equal(112, Get<int>(inv, "PostType"));
            var ig = Get<AxCTGRIDLib.AxctGrid>(inv, "mGrid1");
            ig.ClearItems();
            var keys = Rows("SELECT Stock_UKey,StockData_UKey FROM stock JOIN stockdata ON StockData_StockKey=Stock_UKey").Split(',');
            // the line as picking RING1 fills it: code, name, qty 1, price 100, stock and stockdata keys, 5 in stock
            int r = ig.AddItem("RING1"); ig.set_CellText(r, 1, "Gold ring"); ig.set_CellValue(r, 4, 1); ig.set_CellValue(r, 6, 100);
            ig.set_CellValue(r, 8, int.Parse(keys[0])); ig.set_CellValue(r, 9, int.Parse(keys[1])); ig.set_CellValue(r, 11, 5);
            Get<TextBox>(inv, "mDisc").Text = "10";
            Run(inv, "Calc");
            // the save posts, then prints: the print is not this job
            MessageBoxes.Answer(() => { try { Run(inv, "bPrint_Click", null, EventArgs.Empty); } catch (TargetInvocationException) { } });
            inv.Close();
            // 112: debtors debited with the total (90 + 13.50 vat), the discount allowed with the 10, sales (100 before the
            // discount) and vat credited, so debits equal credits; then the payment 118 moves it to cash, and the sale is paid
            Assert.Equal("111,1,100 | 112,0,103.5 | 112,1,103.5 | 113,1,13.5 | 114,0,103.5 | 115,0,10",
                Rows("SELECT GlTransactions_GlAccountKey,GlTransactions_DebCrd,ROUND(GlTransactions_Amount,2) FROM gltransactions ORDER BY 1,2"));
            Assert.Equal("114,0,103.5", Rows("SELECT CbTransactions_CbAccountKey,CbTransactions_DebCrd,ROUND(CbTransactions_Amount,2) FROM cbtransactions"));
            Assert.Equal("1", Rows("SELECT Sales_Status FROM sales"));

            // Invoice Contracts (Service) posts under 111, an account sale: debtors debited with the total, sales and vat credited
            Exec("INSERT INTO clientdata (ClientData_ClientKey) VALUES (117)");
            Exec("INSERT INTO clientsservcont (ClientsServCont_UKey,ClientsServCont_ClientKey,ClientsServCont_Amount,ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey) VALUES (118,117,120,11,11,111)");
            var cont = new InvServCont();
            Set(cont, "CmpKey", 11); Set(cont, "RgnKey", 11); Set(cont, "BrnKey", 111);
            Click(cont, "bList_Click");
            Grid(cont).set_CellValue(0, 4, 1);
            MessageBoxes.Answer(() => { try { Click(cont, "bInvoice_Click"); } catch (TargetInvocationException) { } });
            Assert.Equal("111,1,104.35 | 112,0,120 | 113,1,15.65", Rows("SELECT GlTransactions_GlAccountKey,GlTransactions_DebCrd,GlTransactions_Amount FROM gltransactions WHERE GlTransactions_Source=3 ORDER BY 1"));   // the VAT within the contract's 120 at 15 %, to the cent
            Assert.Equal("104.35,15.65", Rows("SELECT CONCAT(Sales_SubTotal,',',Sales_Vat) FROM sales WHERE Sales_Description='Service Invoice'"));

            // Stock Transfer to a second branch: 1112 posts the source's side, 1113 the destination's, through account 1114
            Exec("INSERT INTO branch (Branch_UKey,Branch_Name,Branch_Prefix,Branch_CmpKey,Branch_Status) VALUES (112,'Branch 2','BR2',11,0)");
            Exec("UPDATE stockdata SET StockData_CostPrice=57.5,StockData_CmpKey=11");   // RING1 at 57.50 under the company (no company list here)
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey) VALUES (1120," + keys[0] + ",11,11,112)");
            var st = new StockTransfer();
            foreach (var (k, v) in new[] { ("SCmpKey", 11), ("SRgnKey", 11), ("SBrnKey", 111), ("DCmpKey", 11), ("DRgnKey", 11), ("DBrnKey", 112) }) Set(st, k, v);
            Click(st, "bList_Click");
            Grid(st).set_CellValue(0, 3, 2);
            MessageBoxes.Answer(() => Click(st, "bTransfer_Click"));
            Assert.Equal("111,113,1,15 | 111,117,1,100 | 111,1114,0,115 | 112,113,0,15 | 112,117,0,100 | 112,1114,1,115",
                Rows("SELECT GlTransactions_BrnKey,GlTransactions_GlAccountKey,GlTransactions_DebCrd,ROUND(GlTransactions_Amount) FROM gltransactions WHERE GlTransactions_Source=2 ORDER BY 1,2"));
        }

        /// <summary>
        /// Printer Preferences on a Service company lists each print type code once, so the company
        /// default saved for one item is not the default of another: code 20 is the Service Callout
        /// Docket there, as the prints read it.
        /// </summary>
        [Fact]
        public void PrinterPrefsListEachTypeOnceOnAServiceCompany()
        {
            Common.PRG.PrgType = "SERVICE";
            try
            {
                var prn = Open(new PrinterPrefs());
                var list = Get<AxCTLISTLib.AxctList>(prn, "mList1");
                var items = Enumerable.Range(0, list.ListCount()).Select(i => list.get_ListText(i)).ToList();
                prn.Close();
                Assert.Contains("Service Callout Docket;20", items);
                Assert.Equal(items.Count, items.Select(x => x.Split(';')[1]).Distinct().Count());
            }
            finally
            {
                Common.PRG.PrgType = "RETAIL";
            }
        }

        [Fact]
        public void ScreensTakeTheShippedPostingTypesOfTheirKinds()
        {
            // a Gold company: AM_Setup runs PawnDb.sql after MainDbIns.sql
            CompanyDb.Create("setupdatagold", "MainDbIns", "PawnDb").Dispose();
            string conStr = Common.ConStr;
            Common.ConStr = "DATABASE=setupdatagold;" + Server + "AllowZeroDateTime=true;";
            try
            {
                AccountsManagement.GeneralLedger.GlCommon.LoadGlPostsTypes();
                // Purchase and Gold Purchase list the cash purchase 1122 (the Cash Purchase kind) and take it by themselves
                foreach (Form f in new Form[] { new AccountsManagement.Creditors.PurchaseAdmin("0", 1), new AccountsManagement.Gold.GoldPurchase("0") })
                {
                    Assert.Equal(1122, Get<int>(Open(f), "PostType"));
                    f.Close();
                }
                // Pawn Goods and Pledge Item take the amount given 1160 (the pledge kind, Status 1) by themselves
                foreach (Form f in new Form[] { new AccountsManagement.Pawn.PawnGoods("0"), new AccountsManagement.Gold.GoldPledge("0") })
                {
                    Assert.Equal(1160, Get<int>(Open(f), "PostType"));
                    f.Close();
                }
            }
            finally
            {
                Common.ConStr = conStr;
                AccountsManagement.GeneralLedger.GlCommon.LoadGlPostsTypes();
            }
        }

        [Fact]
        public void StartUpLoadsWhatTheScreensList()
        {
            Exec("UPDATE hostpref SET HostPref_ResturantName1='Main Room',HostPref_NoTables1=4");
            Exec("UPDATE prpref SET PRPref_IndCouncel='Council 7'");
            Exec("INSERT INTO posmenunames (PosMenuNames_UKey,PosMenuNames_Name,PosMenuNames_CmpKey) VALUES (111,'Lunch',11)");
            Exec("INSERT INTO posmenu (PosMenu_UKey,PosMenu_NameKey,PosMenu_Code,PosMenu_Name,PosMenu_CmpKey) VALUES (112,111,'SOUP','Soup',11)");
            Exec("INSERT INTO servres (ServRes_UKey,ServRes_Code,ServRes_Desc,ServRes_CmpKey,ServRes_RgnKey,ServRes_BrnKey) VALUES (113,'LAB','Labour',11,11,111)");
            Exec("INSERT INTO clientsequip (ClientsEquip_UKey,ClientsEquip_ClientKey,ClientsEquip_Code,ClientsEquip_CmpKey) VALUES (114,117,'PUMP',11)");
            StockCommon.BIN.Clear(); StockCommon.DPT.Clear(); HostCommon.HDF = new HostPref(); PayrollCommon.PRL = new PayrollPrefs();

            Splash();

            Assert.Equal("Bin", StockCommon.BIN.Single().Name);
            Assert.Equal("Department", StockCommon.DPT.Single().Name);
            Assert.Equal(("Main Room", 4), (HostCommon.HDF.ResturantName1, HostCommon.HDF.NoTables1));
            Assert.Equal("Council 7", PayrollCommon.PRL.IndCouncel);
            Assert.Equal("Lunch", PosCommon.PMN.Single().Name);
            Assert.Equal("SOUP", PosCommon.PMU.Single().Code);
            Assert.Equal("LAB", ServiceCommon.SRS.Single().Code);
            Assert.Equal("PUMP", ServiceCommon.CLQ.Single().Code);

            // the screens that read them: Bin Administration lists the bin, Table Reservations opens
            var bins = Open(new BinAdmin());
            Assert.Equal("Bin", Get<AxCTGRIDLib.AxctGrid>(bins, "mGrid1").get_CellText(0, 0));
            bins.Close();
            var res = Open(new TableReservations());
            Assert.Equal("Main Room", Get<ComboBox>(res, "mRest").Text);
            res.Close();
            // Workstation Administration shows the seeded station as Terminal 1
            var ws = Open(new WSAdmin());
            Assert.Equal("TERM 1,Terminal 1", Grid(ws).get_CellText(0, 0) + "," + Grid(ws).get_CellText(0, 2));
            ws.Close();
        }
    }
}
