/*
 * Drives the debtor, stock, cash-up, cash float, ledger, purchase and staff screens for company
 * key 11, region 11 and branch 111 against one shared database. It then checks the rows, grids,
 * printed slips and in-memory lists those screens leave. The static constructor creates the
 * database and sets the program statics and the company, region and branch rows once; each test
 * then inserts its own rows under keys kept apart from the others'. Tests that change a shared
 * static, such as the culture, PrgType, DoesSales, CashFloatUser or a region prefix, restore it in
 * a finally block. Printed captures a printer's output file as text, and SalesTypes replaces the
 * posting types with a fixed set that several tests read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Debtors;
using AccountsManagement.Debtors.Reports;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;
using AccountsManagement.Stock.Reports;
using AxCTGRIDLib;
using Xunit;

namespace Tests.DebtorStockLedgerJobs
{
    using static Tests.Forms;

    /// <summary>
    /// The debtor, stock and ledger jobs on a company database made from
    /// AM_Setup/Prg/CreateDbN.sql: company key 11 (company number 1), region 11, branch 111, as
    /// AM_Setup makes them.
    /// </summary>
    public class DebtorStockLedgerJobsTests
    {
        /// <summary>
        /// Host part of the connection string; the static constructor joins it after the test
        /// database's name.
        /// </summary>
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        /// <summary>
        /// Runs once before the first test. Every test shares the database and the statics set
        /// here, so rows inserted by one test stay visible to the rest.
        /// </summary>
        static DebtorStockLedgerJobsTests()
        {
            CompanyDb.Create("debtorstockledgerjobstest").Dispose();
            Common.ConStr = "DATABASE=debtorstockledgerjobstest;" + Server + "AllowZeroDateTime=true;";
            // These keys and prefixes match the CmpKey, RgnKey, BrnKey and prefix columns of the
            // rows inserted here and in the tests.
            Common.PRG = new PrgReg { CurCmpKey = 11, DefCmp = 1, CurRgnKey = 11, CurBrnKey = 111, CurBrnPre = "BRN", CurUser = "Admin", GlobalDate = new DateTime(2026, 3, 10) };
            Common.PRG.CurCmpPre = "C1"; Common.PRG.CurRgnPre = "RGN";
            // the company and region lists Login fills
            Common.CMP.Add(new Companys { Key = 1, CurCmpKey = 11, CurCmpPre = "C1" });
            Common.RGN.Add(new Regions { Key = 11, Prefix = "RGN" });
            // Accounting month 3 and a 15% VAT rate, from which the VAT-inclusive 46 and 115 in
            // the cash-up tests come.
            GlCommon.GLP.CurAccountMonth = 3; GlCommon.GLP.CurAccountYear = 2026; GlCommon.GLP.VatRate1 = 15;
            // Branch 111 has to be in the table before LoadBranches reads the branch list.
            Exec("INSERT INTO branch (Branch_UKey,Branch_CmpKey,Branch_Name,Branch_Prefix,Branch_Status) VALUES (111,11,'Branch','BRN',0)");
            // The ledger company row for key 11 with prefix C1, the prefix the GL audit test
            // expects to see.
            Exec("INSERT INTO glcompany (GLCompany_UKey,Company,GLCompany_Name,GLCompany_Prefix,GLCompany_Status) VALUES (11,1,'Shop','C1',0)");
            Common.LoadBranches(0);
            // Branch 111's printing details: the company name the credit note slip heads with and
            // the address lines the lay-by slip test looks for.
            Exec("INSERT INTO prefbrn (PrefBrn_CmpKey,PrefBrn_BrnKey,PrefBrn_CompName,PrefBrn_CompAdd1,PrefBrn_CompAdd2,PrefBrn_CompAdd3,PrefBrn_CompPCode,PrefBrn_CompTel) VALUES (11,111,'Shop','1 Main Road','Town','','2001','011')");
        }

        /// <summary>
        /// Runs print and returns what it wrote to the printer's .prn file under Printers, as text.
        /// </summary>
        static string Printed(string printer, Action print)
        {
            string file = Path.Combine("Printers", printer + ".prn");
            // A file left by an earlier run is deleted, so the text read is this print's alone.
            if (File.Exists(file)) File.Delete(file);
            print();
            // The bytes are decoded with code page 860. Characters below space other than newline,
            // such as printer control bytes, are dropped so Contains can match plain words.
            // ReadAllBytes throws if print wrote no file.
            return new string(System.Text.Encoding.GetEncoding(860).GetString(File.ReadAllBytes(file)).Where(c => c >= ' ' || c == '\n').ToArray());
        }

        [Fact]
        public void NewStockItemIsOfferedByTheStockPicker()
        {
            // ClearSTC empties the shared stock record before the new item's code and name are set
            // on it.
            StockCommon.STC.ClearSTC();
            StockCommon.STC.Code = "RING27"; StockCommon.STC.Name = "Gold ring";
            // InsertStock saves the item, then InsertStockData adds its data row for the keys of
            // company 11, region 11 and branch 111.
            StockCommon.InsertStock();
            StockCommon.InsertStockData(11, 11, 111, 0, 0, 0);
            var sel = new mSelStock(11, 111, 11, 1);

            Run(sel, "LoadStock");

            // The new item is the first row the picker lists.
            Assert.Equal("RING27", Grid(sel).get_CellText(0, 0));
        }

        [Fact]
        public void ReloadedInvoiceShowsItsDateAndKeepsTheUnitCost()
        {
            // Invoice IN5 has a time of day in its date and payment method 4.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_Date,Sales_CmpKey,Sales_RgnKey,Sales_BrnKey,Sales_Transaction,Sales_SubTotal,Sales_Total,Sales_PayMeth) VALUES (115,'IN5','2026-11-05 10:30:00',11,11,111,0,800,920,4)");
            // One line of 2 at 400 with a unit cost of 160 and 5 on hand.
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockCode,InvoiceData_Qty,InvoiceData_Price,InvoiceData_Total,InvoiceData_Cost,InvoiceData_StockQty) VALUES (115,'RING5',2,400,800,160,5)");
            var inv = new mInvoice("0");
            Get<TextBox>(inv, "mInvNo").Text = "IN5";

            Run(inv, "LoadInv");
            // Calc runs twice to show the cost is worked out from the unit cost each time: 2 × 160
            // = 320 after both runs.
            Run(inv, "Calc"); Run(inv, "Calc");

            // The reloaded date keeps its time of day.
            Assert.Equal(new DateTime(2026, 11, 5, 10, 30, 0), Get<DateTimePicker>(inv, "mDate").Value);
            // Column 10 keeps the unit cost of 160, not the line's 320.
            Assert.Equal(160, Grid(inv).get_CellValue(0, 10));
            Assert.Equal(320.0, Get<double>(inv, "Cost"));
        }

        [Fact]
        public void StockTransferMovesTheQuantityToTheOtherBranch()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey,Stock_Status) VALUES (40,'CHAIN','Chain',1,0)");
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_Status) VALUES (41,40,11,11,111,5,0),(42,40,11,11,112,0,0)");
            var st = new StockTransfer();
            // The first three keys name branch 111 and the next three branch 112 of the same
            // company and region.
            Set(st, "SCmpKey", 11); Set(st, "SRgnKey", 11); Set(st, "SBrnKey", 111);
            Set(st, "DCmpKey", 11); Set(st, "DRgnKey", 11); Set(st, "DBrnKey", 112);
            // Listing the stock puts the item in row 0 of the grid.
            Click(st, "bList_Click");
            // The quantity to move, 2, is typed in column 3 of that row.
            Grid(st).set_CellValue(0, 3, 2);

            MessageBoxes.Answer(() => Click(st, "bTransfer_Click"));

            // 5 - 2 = 3 stay at branch 111 and 0 + 2 = 2 arrive at branch 112.
            Assert.Equal(3.0, Convert.ToDouble(Scalar("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=41")));
            Assert.Equal(2.0, Convert.ToDouble(Scalar("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=42")));
        }

        [Fact]
        public void CreditNoteSlipPrintsTheCreditNotesLines()
        {
            // An invoice and a credit note are both numbered 7 with transaction 0. The slip must
            // print the credit note's line, not the invoice's.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_CmpKey,Sales_Transaction,Sales_Total) VALUES (120,'7',11,0,230)");
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockCode,InvoiceData_Qty,InvoiceData_Price,InvoiceData_Total) VALUES (120,'SOLDITEM',1,200,200)");
            Exec("INSERT INTO salescredit (SalesCredit_UKey,SalesCredit_Number,SalesCredit_Date,SalesCredit_CmpKey,SalesCredit_RgnKey,SalesCredit_BrnKey,SalesCredit_Transaction,SalesCredit_Total) VALUES (121,'7','2026-03-10',11,11,111,0,115)");
            Exec("INSERT INTO crnotedata (CrnoteData_InvKey,CrnoteData_StockCode,CrnoteData_Qty,CrnoteData_Price,CrnoteData_Total) VALUES (121,'CREDITED',1,100,100)");
            // Station type 6 and the printer name under which Printed finds the .prn file.
            PosPrinter.StaType = 6; PosPrinter.PrnControls_PrnName = "creditnoteslip";
            AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_BrnKey = 111;   // the branch Receipt1 heads with

            // Receipt1 is given number 7 and the keys 11, 11 and 111.
            string slip = Printed("creditnoteslip", () => PosPrinter.Receipt1("7", 11, 11, 111));

            Assert.Contains("Shop", slip);   // the company name heads the slip
            Assert.Contains("CREDIT NOTE", slip);
            Assert.Contains("CREDITED", slip);
            Assert.DoesNotContain("SOLDITEM", slip);
        }

        [Fact]
        public void LaybyCreditSlipHeadsWithThePrintingBranch()
        {
            // Lay-by L130 of company 11.
            Exec("INSERT INTO laybuy (LayBuy_UKey,LayBuy_Number,Laybuy_Code,Laybuy_Sell,Laybuy_Total,LayBuy_CmpKey) VALUES (130,'L130','RING',900,600,11)");
            // Set to another branch so the test shows the heading is not taken from it.
            AccountsManagement.Pawn.PawnCommon.PPN.PawnGoods_BrnKey = 999;  // the last pawn loaded was another branch's
            PosPrinter.PrnControls_PrnName = "laybycreditslip";

            string slip = Printed("laybycreditslip", () => PosPrinter.PrintPosLayBuyCR("L130"));

            // The heading text comes from branch 111's prefbrn row, not from branch 999.
            Assert.Contains("1 Main Road Town 2001", slip);
        }

        [Fact]
        public void CreditCashBookPostingLowersTheBalance()
        {
            var cb = new CashBookPosting();
            // Cash book account 1150 of company 11, region 11, branch 111.
            Set(cb, "AccKey", 1150); Set(cb, "CmpKey", 11); Set(cb, "RgnKey", 11); Set(cb, "BrnKey", 111);
            Get<TextBox>(cb, "mAmount").Text = "40";
            // Index 1 of the debit/credit box is credit.
            Get<ComboBox>(cb, "mDebCrd").SelectedIndex = 1;

            Click(cb, "bUpdate_Click");

            // A credit of 40 on an account with no balance leaves -40, and the transaction's
            // DebCrd is 1.
            Assert.Equal(-40.0, Convert.ToDouble(Scalar("SELECT CbAccountBalance_Balance FROM cbaccountbalance WHERE CbAccountBalance_AccountKey=1150")));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT CbTransactions_DebCrd FROM cbtransactions WHERE CbTransactions_CbAccountKey=1150")));
        }

        [Fact]
        public void MonthEndAdvancesOnlyThisCompanysMonth()
        {
            // Companies 11 and 12 both stand at month 3 of the same year.
            Exec("INSERT INTO gldefaults (GLDefaults_UKey,GLDefaults_CmpKey,GLDefaults_CurrentAccMonth,GLDefaults_CurrentAccYear) VALUES (1101,11,3,2026),(1201,12,3,2026)");

            // UpdateGlMonth is expected to move the program's company alone.
            MonthEndClosure.UpdateGlMonth();
            // The values the static constructor set are put back after the month end. Later tests
            // then see prefixes C1 and RGN, the company and region lists, and accounting month 3.
            Common.PRG.CurCmpPre = "C1"; Common.PRG.CurRgnPre = "RGN";
            // the company and region lists Login fills
            Common.CMP.Add(new Companys { Key = 1, CurCmpKey = 11, CurCmpPre = "C1" });
            Common.RGN.Add(new Regions { Key = 11, Prefix = "RGN" });
            GlCommon.GLP.CurAccountMonth = 3;

            // Company 11 moves from 3 to 4 while company 12 stays at 3.
            Assert.Equal(4, Convert.ToInt32(Scalar("SELECT GLDefaults_CurrentAccMonth FROM gldefaults WHERE GLDefaults_CmpKey=11")));
            Assert.Equal(3, Convert.ToInt32(Scalar("SELECT GLDefaults_CurrentAccMonth FROM gldefaults WHERE GLDefaults_CmpKey=12")));
        }

        [Fact]
        public void MonthEndCarriesEachBranchsYearToDateToItsOwnRow()
        {
            // Month 3 rows for branch 111 (balance 100, year to date 500) and branch 112 (20 and
            // 50), plus empty month 4 rows for both branches.
            Exec("INSERT INTO glaccountbalance (GlAccountBalance_AccountKey,GlAccountBalance_Month,GlAccountBalance_Year,GlAccountBalance_Balance,GlAccountBalance_YTDBalance,GlAccountBalance_Budget,GlAccountBalance_CmpKey,GlAccountBalance_RgnKey,GlAccountBalance_BrnKey)"
                + " VALUES (1195,3,2026,100,500,0,11,11,111),(1195,3,2026,20,50,0,11,11,112),(1195,4,2026,0,0,0,11,11,111),(1195,4,2026,0,0,0,11,11,112)");

            // UpdateGlYTD returns 0 here.
            Assert.Equal(0, MonthEndClosure.UpdateGlYTD());

            // Month 4's year to date is month 3's year to date plus its balance, per branch: 500 +
            // 100 = 600 and 50 + 20 = 70, rather than one combined figure.
            Assert.Equal("111:600|112:70", string.Join("|", Enumerable.Range(111, 2).Select(b => b + ":" + Convert.ToDouble(Scalar("SELECT GlAccountBalance_YTDBalance FROM glaccountbalance WHERE GlAccountBalance_AccountKey=1195 AND GlAccountBalance_Month=4 AND GlAccountBalance_BrnKey=" + b)))));
        }

        [Fact]
        public void CashUpAndCashFloatTakeTheBranchWhereItsComboIsHidden()
        {
            // PrgUsage 0 is the setting under which the branch combo is hidden.
            GlCommon.GLP.PrgUsage = 0;

            // Both forms take the program's current branch, 111, into BrnKey.
            Assert.Equal(111, Get<int>(new DailyCashControl(), "BrnKey"));
            Assert.Equal(111, Get<int>(new CashFloatAdmin(), "BrnKey"));
        }

        [Fact]
        public void SavedCashUpListsItsLinesWithTheirPaymentAndSalesperson()
        {
            GlCommon.GLP.PrgUsage = 0;
            // Staff names are stored encrypted with StringCipher, while the in-memory staff list
            // added next holds them in plain text.
            Exec("INSERT INTO staff (Staff_UKey,Staff_Name,Staff_Surname,Staff_CmpKey) VALUES (1211,'" + StringCipher.Encrypt("Jane", "CIPHER_KEY_PLACEHOLDER") + "','" + StringCipher.Encrypt("Smith", "CIPHER_KEY_PLACEHOLDER") + "',11)");
            Common.STF.Add(new Staff { Key = 1211, Name = "Jane", Surname = "Smith", SalesStaff = 1, BranchKey = 111 });
            // a stock purchase paid by EFT, captured by her
            Exec("INSERT INTO purchases (Purchases_UKey,Purchases_Number,Purchases_Date,Purchases_Status,Purchases_PayMethod,Purchases_SalesKey,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey) VALUES (1212,'PUR1212','2026-02-03 10:00:00',0,1,1211,11,11,111)");
            // One line of 1 at 40.
            Exec("INSERT INTO purchasedata (PurchaseData_PurKey,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_Price) VALUES (1212,'W1','Widget',1,40)");
            var dc = Open(new DailyCashControl());
            Ctl<DateTimePicker>(dc, "mDateF").Value = Ctl<DateTimePicker>(dc, "mDateT").Value = new DateTime(2026, 2, 3);
            Click(dc, "bList_Click");
            // The save runs once the day is listed, storing the day's lines.
            MessageBoxes.Answer(() => Click(dc, "bSave_Click"));

            Click(dc, "bList_Click");   // the saved day, from its stored lines

            // The reloaded line for the purchase reads EFT and the staff member's name and
            // surname, taken from the stored payment code and staff key.
            Assert.Equal("EFT,Jane Smith", string.Join(" | ", GlCommon.DCC.Where(d => d.DocketNo == "PUR1212").Select(d => d.HowPaid + "," + d.SalesPerson)));
        }

        [Fact]
        public void CashUpSavesUnderACommaDecimalCulture()
        {
            GlCommon.GLP.PrgUsage = 0;
            // A cash purchase (PayMethod 0) of 1 at 40.
            Exec("INSERT INTO purchases (Purchases_UKey,Purchases_Number,Purchases_Date,Purchases_Status,Purchases_PayMethod,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey) VALUES (1213,'PUR1213','2026-02-10 10:00:00',0,0,11,11,111)");
            Exec("INSERT INTO purchasedata (PurchaseData_PurKey,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_Price) VALUES (1213,'W1','Widget',1,40)");
            var thread = System.Threading.Thread.CurrentThread; var culture = thread.CurrentCulture;
            // The listing and the save run under de-DE, whose decimal separator is a comma; the
            // thread's old culture comes back in finally.
            thread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var dc = Open(new DailyCashControl());
                Ctl<DateTimePicker>(dc, "mDateF").Value = Ctl<DateTimePicker>(dc, "mDateT").Value = new DateTime(2026, 2, 10);
                Click(dc, "bList_Click");
                MessageBoxes.Answer(() => Click(dc, "bSave_Click"));
            }
            finally { thread.CurrentCulture = culture; }

            // the day's balance (the purchase and its VAT paid out in cash) as the next day's float, and the cash-up
            Assert.Equal("-46", Rows("SELECT CashFloat_Amount FROM cashfloat WHERE DATE(CashFloat_Date)='2026-02-11' AND CashFloat_StationNo=111"));
            // 40 plus 15% VAT is 46 paid out, so -46 is both the next day's float on station 111
            // and the day's actual balance.
            Assert.Equal("-46", Rows("SELECT DailyCashUp_ActBal FROM dailycashup WHERE DATE(DailyCashUp_Date)='2026-02-10'"));
        }

        [Fact]
        public void ReloadedCashUpCountsTheTillOnce()
        {
            GlCommon.GLP.PrgUsage = 0;
            // a saved day with 3 x 200 counted, an opening float of 50 and three category totals
            Exec("INSERT INTO dailycashup (DailyCashUp_UKey,DailyCashUp_Date,DailyCashUp_200,DailyCashUp_OpFloat,DailyCashUp_CmpKey,DailyCashUp_RgnKey,DailyCashUp_BrnKey) VALUES (1231,'2026-04-20 17:00:00',3,50,11,11,111)");
            // Three category totals belonging to the saved day.
            Exec("INSERT INTO dailycashuptotal (DailyCashUpTotal_DailyKey,DailyCashUpTotal_Type) VALUES (1231,1),(1231,5),(1231,7)");
            // The coin display is turned on for this test only and turned off in finally.
            AccountsManagement.Pawn.PawnCommon.PWN.PawnDailyCashShowCoin = 1;
            try
            {
                var dc = Open(new DailyCashControl());
                Ctl<DateTimePicker>(dc, "mDateF").Value = Ctl<DateTimePicker>(dc, "mDateT").Value = new DateTime(2026, 4, 20);
                Click(dc, "bList_Click");

                // 3 × 200 counted plus the 50 opening float gives 650; counting the till twice
                // would give 1250.
                Assert.Equal("650.00", Ctl<TextBox>(dc, "mCloseCash").Text);
                dc.Close();
            }
            finally { AccountsManagement.Pawn.PawnCommon.PWN.PawnDailyCashShowCoin = 0; }
        }

        [Fact]
        public void CardPurchaseCountsOnceInTheDayTotalWhenListedAgain()
        {
            GlCommon.GLP.PrgUsage = 0;
            // A purchase of 1 at 100 paid by card (PayMethod 2).
            Exec("INSERT INTO purchases (Purchases_UKey,Purchases_Number,Purchases_Date,Purchases_Status,Purchases_PayMethod,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey) VALUES (1232,'PUR1232','2026-04-21 10:00:00',0,2,11,11,111)");
            Exec("INSERT INTO purchasedata (PurchaseData_PurKey,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_Price) VALUES (1232,'W1','Widget',1,100)");
            var dc = Open(new DailyCashControl());
            Ctl<DateTimePicker>(dc, "mDateF").Value = Ctl<DateTimePicker>(dc, "mDateT").Value = new DateTime(2026, 4, 21);
            Click(dc, "bList_Click");
            // Listed a second time; the day total must not add the purchase again.
            Click(dc, "bList_Click");

            // the purchase and its VAT paid by card, in the purchases total only
            Assert.Equal("-115.00", Ctl<TextBox>(dc, "mDailyTot").Text);
            dc.Close();
        }

        [Fact]
        public void CardSaleShowsAsCardInItsLineAndTheSummary()
        {
            GlCommon.GLP.PrgUsage = 0;
            // an invoice paid by card (the invoice's payment list: 0 Cash, 1 Card, 2 Cheque, 3 EFT, 4 Account)
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_Date,Sales_CmpKey,Sales_RgnKey,Sales_BrnKey,Sales_PayMeth) VALUES (1233,'IN1233','2026-04-22 10:00:00',11,11,111,1)");
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_Qty,InvoiceData_Price) VALUES (1233,'W1','Widget',1,100)");
            // DoesSales is saved and set to 1 for the listing, then restored in finally.
            int does = Common.GLD.DoesSales;
            Common.GLD.DoesSales = 1;
            try
            {
                var dc = Open(new DailyCashControl());
                Ctl<DateTimePicker>(dc, "mDateF").Value = Ctl<DateTimePicker>(dc, "mDateT").Value = new DateTime(2026, 4, 22);
                Click(dc, "bList_Click");

                // PayMeth 1 shows as Credit Card on the invoice's cash-up line.
                Assert.Equal("Credit Card", GlCommon.DCC.Single(d => d.DocketNo == "IN1233").HowPaid);
                // SetSumary fills the summary grid read next.
                Run(dc, "SetSumary");
                var g = Grid(dc);
                // The Card column is found by its heading among the first 7 columns; Single throws
                // unless exactly one matches.
                int card = Enumerable.Range(0, 7).Single(c => g.get_ColumnText(c) == "Card");
                int sales = Enumerable.Range(0, g.ItemCount()).Single(r => g.get_CellText(r, 0) == "Sales");
                // 100 plus 15% VAT gives 115.00 in the Sales row's Card column.
                Assert.Equal("115.00", g.get_CellText(sales, card));
                dc.Close();
            }
            finally { Common.GLD.DoesSales = does; }
        }

        [Fact]
        public void CashFloatOfTerminalOnePostsUnderTheTillOneFloatType()
        {
            GlCommon.GLP.PrgUsage = 0;
            // the terminal and the Till 1 Float type as the setup ships them: cash on hand credited, the float account debited
            Exec("INSERT INTO posterminal (PosTerminal_UKey,PosTerminal_No,PosTerminal_CmpKey,PosTerminal_RgnKey,PosTerminal_BrnKey,PosTerminal_Status) VALUES (111,1,11,11,111,0),(112,2,11,11,111,0)");
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_Name) VALUES (1184,'Cash on Hand'),(1186,'Cash Float')");
            // Type 1127 credits 1184 and debits 1186, both with amount type 1, the float amount.
            Exec("INSERT INTO glpostingcb (GlPostingCb_GlTypeKey,GlPostingCb_DebitCredit,GlPostingCb_GlKey,GlPostingCb_AmtType) VALUES (1127,1,1184,1),(1127,0,1186,1)");
            // The cash book posting lines are reloaded so the float save finds type 1127.
            GlCommon.LoadCbPosts();
            var cf = Open(new CashFloatAdmin());
            var g = Grid(cf);
            // Row 0 is a float named Float with 200 in column 1.
            g.set_CellText(0, 0, "Float");
            g.set_CellValue(0, 1, 200);
            g.set_CellValue(0, 5, 5);   // the staff member picked in the name column

            Click(cf, "bUpdate_Click");

            // The float is saved under station 1, the terminal's number, not its key 111.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT CashFloat_StationNo FROM cashfloat WHERE CashFloat_Desc='Float'")));
            // The 200 float credits 1184 and debits 1186.
            Assert.Equal("1184,1,200 | 1186,0,200", Rows("SELECT CbTransactions_CbAccountKey,CbTransactions_DebCrd,CbTransactions_Amount FROM cbtransactions WHERE CbTransactions_CbAccountKey IN (1184,1186) ORDER BY 1"));

            // Till 2's float saved after it leaves Till 1's float on station 1
            Ctl<ComboBox>(cf, "mTerminal").SelectedIndex = 1;
            // Row 1 of the same grid, now for terminal 2: a float of 350 for the same staff key.
            g.set_CellText(1, 0, "Float2"); g.set_CellValue(1, 1, 350); g.set_CellValue(1, 5, 5);
            Click(cf, "bUpdate_Click");
            // Ordered by key, the first float keeps station 1 and the new one goes to station 2.
            Assert.Equal("1 | 2", Rows("SELECT CashFloat_StationNo FROM cashfloat WHERE CashFloat_Desc LIKE 'Float%' ORDER BY CashFloat_UKey"));
        }

        [Fact]
        public void CashFloatCarriesTheDayBeforesOnlyFloatForward()
        {
            GlCommon.GLP.PrgUsage = 0;
            // The only float of the day before: 150 by staff 5 on station 1, described Carried.
            Exec("INSERT INTO cashfloat (CashFloat_UKey,CashFloat_StaffKey,CashFloat_Date,CashFloat_StationNo,CashFloat_Amount,CashFloat_Desc,CashFloat_Status,CashFloat_CmpKey,CashFloat_RgnKey,CashFloat_BrnKey) VALUES (1201,5,'2026-06-01 08:00:00',1,150,'Carried',0,11,11,111)");
            var cf = Open(new CashFloatAdmin());

            // Moving the date to the next day is the step that carries the float forward.
            Ctl<DateTimePicker>(cf, "mDate").Value = new DateTime(2026, 6, 2);

            // The next day gets a copy with the same description, amount and staff key.
            Assert.Equal("Carried,150,5", Rows("SELECT CashFloat_Desc,CashFloat_Amount,CashFloat_StaffKey FROM cashfloat WHERE DATE(CashFloat_Date)='2026-06-02'"));
        }

        [Fact]
        public void PawnCashFloatDoesNotCarryTheDayBeforesFloatForward()
        {
            GlCommon.GLP.PrgUsage = 0;
            // A float on the day before, as in the test above.
            Exec("INSERT INTO cashfloat (CashFloat_UKey,CashFloat_StaffKey,CashFloat_Date,CashFloat_StationNo,CashFloat_Amount,CashFloat_Desc,CashFloat_Status,CashFloat_CmpKey,CashFloat_RgnKey,CashFloat_BrnKey) VALUES (1202,5,'2026-06-10 08:00:00',1,150,'Pawn float',0,11,11,111)");
            string type = Common.PRG.PrgType;
            // PrgType is PAWN for this test only and is restored in finally.
            Common.PRG.PrgType = "PAWN";
            try
            {
                var cf = Open(new CashFloatAdmin());
                Ctl<DateTimePicker>(cf, "mDate").Value = new DateTime(2026, 6, 11);
                cf.Close();
            }
            finally { Common.PRG.PrgType = type; }

            // An empty result means no row exists for the next day: nothing was carried.
            Assert.Equal("", Rows("SELECT CashFloat_Desc FROM cashfloat WHERE DATE(CashFloat_Date)='2026-06-11'"));
        }

        [Fact]
        public void CashFloatOfTheCashierShownAtOpeningPostsUnderTheirFloatType()
        {
            GlCommon.GLP.PrgUsage = 0;
            // the only cashier, whose float posts under type 1137: cash on hand credited, the float account debited
            Exec("INSERT INTO staff (Staff_UKey,Staff_Name,Staff_Surname,Staff_CmpKey,Staff_PosCashier,Staff_CashFloatGL) VALUES (1226,'" + StringCipher.Encrypt("Tom", "CIPHER_KEY_PLACEHOLDER") + "','',11,1,1137)");
            // Type 1137 uses the same accounts as 1127: credit 1184, debit 1186.
            Exec("INSERT INTO glpostingcb (GlPostingCb_GlTypeKey,GlPostingCb_DebitCredit,GlPostingCb_GlKey,GlPostingCb_AmtType) VALUES (1137,1,1184,1),(1137,0,1186,1)");
            GlCommon.LoadCbPosts();
            // CashFloatUser is 1 for this test only.
            Common.GLD.CashFloatUser = 1;
            try
            {
                var cf = Open(new CashFloatAdmin());
                Ctl<DateTimePicker>(cf, "mDate").Value = new DateTime(2026, 7, 1);
                var g = Grid(cf);
                int row = g.ItemCount() - 1;
                // The grid's last row gets a float of 275 with staff key 1226 in column 5.
                g.set_CellText(row, 0, "Tom float"); g.set_CellValue(row, 1, 275); g.set_CellValue(row, 5, 1226);

                Click(cf, "bUpdate_Click");
                cf.Close();
            }
            finally { Common.GLD.CashFloatUser = 0; }

            // The 275 posts under the cashier's type 1137: 1184 credited (1) and 1186 debited (0).
            Assert.Equal("1184,1 | 1186,0", Rows("SELECT CbTransactions_CbAccountKey,CbTransactions_DebCrd FROM cbtransactions WHERE CbTransactions_Amount=275 ORDER BY 1"));
        }

        [Fact]
        public void JournalListingAndClientBalancingRunWithoutSqlError()
        {
            var rep = new DebtSalesPerRep(0);
            // Client 7 with CurRep 4, the report the test name calls the journal listing.
            Set(rep, "ClientKey", 7); Set(rep, "CurRep", 4);
            // Answer's result must be empty for the listing.
            Assert.Empty(MessageBoxes.Answer(() => Click(rep, "bList_Click")));

            // A supplier payment row in company 11 for the balancing run to go through.
            Exec("INSERT INTO purchasepayment (PurchasePayment_PurKey,PurchasePayment_ClientKey,PurchasePayment_Month,PurchasePayment_Year,PurchasePayment_Total,PurchasePayment_CmpKey,PurchasePayment_Date) VALUES (1,7,3,2026,10,11,'2026-03-02')");
            // Answer's result must be empty again for the balancing run.
            Assert.Empty(MessageBoxes.Answer(() => Click(new AccountsManagement.MyUtils.BalanceClients(), "bBalance_Click")));
        }

        [Fact]
        public void SupplierListLeavesOutClientAccounts()
        {
            // Client 240 is added with type 0 and client 241 with type 1. The supplier list must
            // show 241's name and not 240's.
            AddClient(240, "D240", "Cee Lient", 0, 11); AddClient(241, "D241", "Sue Plier", 1, 11);
            var cl = new ClientList(1);
            Set(cl, "CmpKey", 11);
            // LoadClientList fills the grid for company 11.
            Run(cl, "LoadClientList");

            var g = Grid(cl);
            // Column 1 of each row holds the account's name.
            var names = Enumerable.Range(0, g.ItemCount()).Select(r => g.get_CellText(r, 1)).ToList();
            Assert.Contains("Sue Plier", names);
            Assert.DoesNotContain("Cee Lient", names);
        }

        /// <summary>
        /// The region's prefix renamed in Region Administration: the company's stored region prefix (GLCompany_RgnPrefix)
        /// is no longer in the region list, and the client list still opens and lists the company's clients.
        /// </summary>
        [Fact]
        public void ClientListOpensWhenTheRegionPrefixIsRenamed()
        {
            // A client of company 11 to look for once the list opens.
            AddClient(243, "D243", "Renamed Region Client", 0, 11);
            Regions rgn = Common.RGN.First(r => r.Key == 11);
            // The prefix is changed in the shared region list and put back in finally.
            rgn.Prefix = "NTH";
            try
            {
                var cl = Open(new ClientList(0));
                var g = Grid(cl);
                // Columns 0 and 1 of every row are run into one string, so the name is found in
                // whichever column holds it.
                Assert.Contains("Renamed Region Client", Enumerable.Range(0, g.ItemCount()).Select(r => g.get_CellText(r, 0) + g.get_CellText(r, 1)).Aggregate("", (a, b) => a + b));
                cl.Close();
            }
            finally { rgn.Prefix = "RGN"; }
        }

        [Fact]
        public void ChangingTheBranchListsEachClientOnce()
        {
            var rep = Open(new DebtSalesPerRep(0));
            var c = Get<AxCTCOMBOLib.AxctCombo>(rep, "mCList");
            // The number of clients listed before the branch changes.
            int n = c.ListCount();

            // Runs the branch combo's change handler with the combo as sender.
            Run(rep, "mBrn_SelectedIndexChanged", Ctl<ComboBox>(rep, "mBrn"), EventArgs.Empty);

            // The count is unchanged afterwards: the client list is refilled, not appended to.
            Assert.Equal(n, c.ListCount());
            rep.Close();
        }

        [Fact]
        public void LaybyStatementListHeadsTheNameColumnName()
        {
            // A client added with a sixth argument as well as the usual five.
            AddClient(242, "D242", "Id Holder", 0, 11, "8001015009087");
            // CListFormat 3 holds only while the form is built, then goes back to 0.
            Common.GLD.CListFormat = 3;
            var ls = Open(new LaybuyStatement());
            Common.GLD.CListFormat = 0;

            var g = Grid(ls, "CList");
            Assert.Contains(Enumerable.Range(0, g.ItemCount()), r => g.get_CellText(r, 1) == "Id Holder");
            // Under that format, column 1's heading must read Name.
            Assert.Equal("Name", g.get_ColumnText(1));
            ls.Close();
        }

        [Fact]
        public void RepTotalsCountOnlyTheChosenBranchsSales()
        {
            // A staff member of company 11 whose name is stored encrypted.
            Exec("INSERT INTO staff (Staff_UKey,Staff_Name,Staff_CmpKey) VALUES (243,'" + StringCipher.Encrypt("Rita", "CIPHER_KEY_PLACEHOLDER") + "',11)");
            // Invoice 244 belongs to branch 111 and invoice 245 to branch 112.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_CmpKey,Sales_RgnKey,Sales_BrnKey) VALUES (244,'IN244',11,11,111),(245,'IN245',11,11,112)");
            // The same staff member has commission rows of 100 on invoice 244 and 1000 on invoice
            // 245, both in month 3.
            Exec("INSERT INTO staffcomm (StaffComm_StaffKey,StaffComm_InvKey,StaffComm_Month,StaffComm_Year,StaffComm_InvTotal) VALUES (243,244,3,2026,100),(243,245,3,2026,1000)");
            var rep = new SalesRepConRep();
            Set(rep, "CmpKey", 11); Set(rep, "RgnKey", 11); Set(rep, "BrnKey", 111);

            Run(rep, "LoadSales");

            var g = Grid(rep);
            // That staff member's row shows 100 in column 3: branch 111's invoice only, not 100 +
            // 1000.
            Assert.Equal(100, g.get_CellValue(Enumerable.Range(0, g.ItemCount()).Single(r => g.get_CellText(r, 0).StartsWith("Rita")), 3));
        }

        [Fact]
        public void LaybyReportListsOnlyThePeriodAndBranchChosen()
        {
            AddClient(246, "D246", "Lay Buyer", 0, 11);
            // Three lay-bys: RING in the period at branch 111, OLD before the period, and AWAY in
            // the period at branch 112.
            Exec("INSERT INTO laybuy (LayBuy_UKey,LayBuy_Number,Laybuy_ClientKey,Laybuy_Date,Laybuy_CmpKey,Laybuy_RgnKey,Laybuy_BrnKey,Laybuy_Code) VALUES (247,'247',246,'2026-03-10',11,11,111,'RING'),(248,'248',246,'2025-01-05',11,11,111,'OLD'),(249,'249',246,'2026-03-10',11,11,112,'AWAY')");
            var rep = new mLaybuyRep(0);
            Set(rep, "CmpKey", 11); Set(rep, "RgnKey", 11); Set(rep, "BrnKey", 111);
            Get<DateTimePicker>(rep, "mDateFrom").Value = new DateTime(2026, 3, 1);
            Get<DateTimePicker>(rep, "mDateTo").Value = new DateTime(2026, 3, 31);

            Click(rep, "bList_Click");

            // The list is a tree whose column 2 holds each lay-by's code.
            var t = (AxTreeViewLib.AxctTree)Get(rep, "mTree");
            var codes = Enumerable.Range(0, t.ListCount).Select(i => t.get_CellText(i, 2)).ToList();
            Assert.Contains("RING", codes);
            Assert.DoesNotContain("OLD", codes);
            Assert.DoesNotContain("AWAY", codes);
        }

        [Fact]
        public void DailyMovementShowsASaleOnItsOwnDay()
        {
            // A sale on day 5 of month 3 at branch 111.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_Date,Sales_CmpKey,Sales_RgnKey,Sales_BrnKey,Sales_Month,Sales_Year) VALUES (140,'IN140','2026-03-05 09:00:00',11,11,111,3,2026)");
            // 2 watches totalling 800.
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockKey,InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_Qty,InvoiceData_Total) VALUES (140,141,'WATCH','Watch',2,800)");
            var mv = new StockDailyMovement();
            Set(mv, "CmpKey", 11); Set(mv, "RgnKey", 11); Set(mv, "BrnKey", 111);
            // LoadGrid sets the grid up before the list fills it.
            Run(mv, "LoadGrid");

            Click(mv, "bList_Click");

            var g = Grid(mv);
            // Row 6 shows day 5 with the 800.00 sold.
            Assert.Equal("5", g.get_CellText(6, 0));
            Assert.Equal("800.00", g.get_CellText(6, 1));
            // Row 5 above it has no amount.
            Assert.Equal("", g.get_CellText(5, 1).Trim());
        }

        [Fact]
        public void AssetIsSavedWithThePostingTypeShown()
        {
            // Posting type 1201 is added to the in-memory list the asset form offers.
            GlCommon.GTY.Add(new JourPostTypes { Key = 1201, Description = "Vehicles", TransType = 12, PostType = 1 });
            var aa = new AssetAdmin();
            // The account combo's first-draw handler fills it, leaving type 1201 shown.
            Click(aa, "mAccAcount_FirstDraw");
            Get<TextBox>(aa, "mDesc").Text = "Van";
            // The price, depreciation and trade-in boxes get 0 so the save has a number in each.
            foreach (string t in new[] { "mPurPrice", "mDepRate", "mIniDep", "mEstTradein" }) Get<TextBox>(aa, t).Text = "0";

            Click(aa, "bUpdate_Click");

            // The saved asset carries the type that was shown, 1201.
            Assert.Equal(1201, Convert.ToInt32(Scalar("SELECT AssetRegister_PostType FROM assetregister WHERE AssetRegister_Desc='Van'")));
        }

        [Fact]
        public void BudgetRowOfAnAccountWithoutBalancesKeepsItsName()
        {
            // Account 1160, number 2000, has no balance rows.
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,ChartOfAccounts_Status) VALUES (1160,'2000','Sales',1,0)");
            var bud = new BudgetAdmin();

            Run(bud, "LoadList");

            var g = Grid(bud);
            int row = Enumerable.Range(0, g.ItemCount()).Single(r => g.get_CellText(r, 0) == "2000");
            // The row's name comes from the chart of accounts even though the account has no
            // balance row.
            Assert.Equal("Sales", g.get_CellText(row, 1));
        }

        [Fact]
        public void BudgetOfAnotherCompanyReplacesItsMonthsRow()
        {
            // Rent account 1240 has a month 1 balance row for company 12 with balance 100, year to
            // date 300 and key 121240.
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type) VALUES (1240,'2400','Rent',1)");
            Exec("INSERT INTO glaccountbalance (GlAccountBalance_AccountKey,GlAccountBalance_CmpKey,GlAccountBalance_RgnKey,GlAccountBalance_BrnKey,GlAccountBalance_Balance,GlAccountBalance_YTDBalance,GlAccountBalance_Month,GlAccountBalance_Year,GlAccountBalance_UKey) VALUES (1240,12,11,111,100,300,1,2026,121240)");
            var bud = new BudgetAdmin();
            Set(bud, "CmpKey", 12); Set(bud, "RgnKey", 11); Set(bud, "BrnKey", 111);   // a company other than the program's picked
            Run(bud, "LoadList");
            var g = Grid(bud);
            // A budget of 500 is typed in column 2 of account 2400's row.
            g.set_CellValue(Enumerable.Range(0, g.ItemCount()).Single(r => g.get_CellText(r, 0) == "2400"), 2, 500);

            Click(bud, "bUpdate_Click");

            // A single row comes back, so the budget went into company 12's existing row and kept
            // its 100 and 300.
            Assert.Equal("100,300,500", Rows("SELECT GlAccountBalance_Balance,GlAccountBalance_YTDBalance,GlAccountBalance_Budget FROM glaccountbalance WHERE GlAccountBalance_AccountKey=1240 AND GlAccountBalance_Month=1"));
        }

        [Fact]
        public void GlAuditShowsTheCompanyPrefixOfAnAccountThatUsesIt()
        {
            // Region 11 with prefix RGN in the region table.
            Exec("INSERT INTO region (Region_UKey,Region_Name,Region_Prefix,Region_CmpKey) VALUES (11,'Region','RGN',11)");
            // Bank account 1250 has UsePre1 set.
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_UsePre1) VALUES (1250,'2500','Bank',1)");
            // One transaction of source 4, sub-source 1, record 1251, the values the audit view is
            // opened with.
            Exec("INSERT INTO gltransactions (GlTransactions_Source,GlTransactions_SubSource,GlTransactions_Record,GlTransactions_GLAccountKey,GlTransactions_CmpKey,GlTransactions_RgnKey,GlTransactions_BrnKey,GlTransactions_Date,GlTransactions_Amount) VALUES (4,1,1251,1250,11,11,111,'2026-03-10',50)");
            // PrgUsage is 3 while the view is built, then back to 0.
            GlCommon.GLP.PrgUsage = 3;

            var au = Open(new GlAuditView(1251, 4, 1));
            GlCommon.GLP.PrgUsage = 0;

            // Column 1 of the first row shows company prefix C1.
            Assert.Equal("C1", Grid(au).get_CellText(0, 1));
            au.Close();
        }

        [Fact]
        public void CashFlowAccountTotalIsTheSumOfTheListedAmounts()
        {
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name) VALUES (1260,'2600','Till')");
            // A debit of 100 and a credit of 40 on account 1260 on the same day.
            Exec("INSERT INTO cbtransactions (CbTransactions_CbAccountKey,CbTransactions_Date,CbTransactions_Amount,CbTransactions_DebCrd,CbTransactions_CmpKey,CbTransactions_RgnKey,CbTransactions_BrnKey) VALUES (1260,'2026-03-10 09:00',100,0,11,11,111),(1260,'2026-03-10 10:00',40,1,11,11,111)");
            var cf = Open(new AccountsManagement.GeneralLedger.Reports.CashFlowRep());
            Set(cf, "CmpKey", 11); Set(cf, "RgnKey", 11); Set(cf, "BrnKey", 111);
            Get<ComboBox>(cf, "mReport").SelectedIndex = 2;   // Account
            Get<TextBox>(cf, "mAccNo").Text = "2600";

            Click(cf, "bList_Click");

            var g = Grid(cf);
            // Rows 0 and 1 show 100.00 and -40.00 in column 6, and row 2 their sum: 100 - 40 =
            // 60.00.
            Assert.Equal("100.00 | -40.00 | 60.00", string.Join(" | ", Enumerable.Range(0, 3).Select(r => g.get_CellText(r, 6))));
            cf.Close();
        }

        [Fact]
        public void BalanceSheetListsCashAndEquipmentAccountsWithTheAssets()
        {
            // A type 3 account and a type 13 account with balances of 500 and 300 for month 5.
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type) VALUES (1270,'2700','Front Till',3),(1271,'2710','Shop Fittings',13)");
            Exec("INSERT INTO glaccountbalance (GlAccountBalance_AccountKey,GlAccountBalance_Month,GlAccountBalance_Year,GlAccountBalance_Balance,GlAccountBalance_CmpKey,GlAccountBalance_RgnKey,GlAccountBalance_BrnKey) VALUES (1270,5,2025,500,11,11,111),(1271,5,2025,300,11,11,111)");
            var fs = Open(new AccountsManagement.GeneralLedger.Reports.FinStatRep());
            Set(fs, "CmpKey", 11); Set(fs, "RgnKey", 11); Set(fs, "BrnKey", 111); Set(fs, "Month", 5); Set(fs, "Year", 2025);

            Click(fs, "BList_Click");

            var g = Grid(fs);
            // Each row becomes name=amount from columns 2 and 3.
            var assets = Enumerable.Range(0, g.ItemCount()).Select(r => g.get_CellText(r, 2) + "=" + g.get_CellValue(r, 3)).ToList();
            Assert.Contains("Front Till=500", assets);
            Assert.Contains("Shop Fittings=300", assets);
            fs.Close();
        }

        static void SalesTypes()
        {
            // All posting types are deleted first, so the in-memory list afterwards holds only
            // these five.
            Exec("DELETE FROM glpostingtypes");
            // PostType 0 marks the two sales types and 1 the three purchase types. PaymentPostType
            // links Cash Sale and Invoice to 118 and Cash Purchase to 1119; Creditor Payment and
            // Purchase have 0.
            Exec("INSERT INTO glpostingtypes (GlPostingTypes_UKey,GlPostingTypes_Description,GlPostingTypes_ShortCode,GlPostingTypes_PostType,GlPostingTypes_TransType,GlPostingTypes_PaymentPostType,GlPostingTypes_CmpKey) VALUES "
                + "(112,'Cash Sale','CS',0,0,118,11),(1164,'Invoice','IN',0,0,118,11),(1122,'Cash Purchase','CP',1,0,1119,11),(1119,'Creditor Payment','PM',1,7,0,11),(1163,'Purchase','PU',1,10,0,11)");
            // Reloaded into the in-memory list the screens read.
            GlCommon.LoadGlPostsTypes();
        }

        [Fact]
        public void DebtorIsOfferedTheSalesPostingTypes()
        {
            SalesTypes();

            var ca = new AccountsManagement.Client.ClientAdmin(0, 0);

            // Only the two PostType 0 types are offered, in this order.
            Assert.Equal(new object[] { "Cash Sale", "Invoice" }, Get<ComboBox>(ca, "mDefPost").Items.Cast<object>());
        }

        [Fact]
        public void InvoiceKeepsTheClientsSalesTypeAndSavesTheLineCost()
        {
            SalesTypes();
            // Client 160 of company 11 has default posting type 1164, Invoice.
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_AccountNo,Client_CmpKey,Client_Type,Client_DefaultPosting) VALUES (160,'Dee Btor','D160',11,0,1164)");
            // Its clientdata and clientphoto rows, inserted in one Exec.
            Exec("INSERT INTO clientdata (ClientData_ClientKey) VALUES (160); INSERT INTO clientphoto (ClientPhoto_ClientKey) VALUES (160)");
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_Qty) VALUES (162,161,11,5)");
            // Reloaded so the invoice's client list includes client 160.
            Common.LoadClients();
            Common.STF.Add(new Staff { Key = 163, Name = "Rep", SalesStaff = 1, BranchKey = 111 });
            var inv = Open(new mInvoice("0"));
            Pick(inv, "mCList", "Dee Btor", "mCList_SelectEvent");
            Pick(inv, "mSalesPer", ";163", "mSalesPer_SelectEvent");
            var g = Grid(inv);
            int r = g.ItemCount() - 1;
            // One line: 2 at 100, stock key 161 in column 8, stock data key 162 in 9, unit cost 50
            // in 10 and 5 on hand in 11.
            g.set_CellText(r, 0, "RING160"); g.set_CellValue(r, 4, 2); g.set_CellValue(r, 6, 100); g.set_CellValue(r, 8, 161); g.set_CellValue(r, 9, 162); g.set_CellValue(r, 10, 50); g.set_CellValue(r, 11, 5);
            Run(inv, "Calc");

            MessageBoxes.Answer(() => Click(inv, "bPrint_Click"));
            inv.Close();

            // The client's Invoice type 1164 is saved with the sale, not the first sales type in
            // the list.
            Assert.Equal("1164", Rows("SELECT Sales_PostType FROM sales WHERE Sales_ClientKey=160"));
            // The stored cost is the line's: 2 × 50 = 100.
            Assert.Equal("2,100", Rows("SELECT InvoiceData_Qty,InvoiceData_Cost FROM invoicedata WHERE InvoiceData_StockCode='RING160'"));
            // The stock month's profit is 200 sold less 100 cost, which gives 100.
            Assert.Equal("100", Rows("SELECT StockMonth_ProfitM FROM stockmonth WHERE StockMonth_StockKey=162"));
        }

        [Fact]
        public void InvoiceWithAnItemOnTwoLinesTakesBothOffStock()
        {
            AddClient(6601, "D6601", "Two Liner", 0, 11);
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_Qty) VALUES (6603,6602,11,10)");
            Common.STF.Add(new Staff { Key = 6604, Name = "Rep", SalesStaff = 1, BranchKey = 111 });
            var inv = Open(new mInvoice("0"));
            Pick(inv, "mCList", "Two Liner", "mCList_SelectEvent");
            Pick(inv, "mSalesPer", ";6604", "mSalesPer_SelectEvent");
            var g = Grid(inv);
            for (int n = 0; n < 2; n++)   // the same item typed on two lines, each with the 10 on hand when it was typed
            {
                // The first pass uses the grid's empty last row; the second appends a row.
                int r = n == 0 ? g.ItemCount() - 1 : g.Append();
                g.set_CellText(r, 0, "RING6602"); g.set_CellValue(r, 4, 1); g.set_CellValue(r, 6, 100); g.set_CellValue(r, 8, 6602); g.set_CellValue(r, 9, 6603); g.set_CellValue(r, 10, 50); g.set_CellValue(r, 11, 10);
            }
            Run(inv, "Calc");

            MessageBoxes.Answer(() => Click(inv, "bPrint_Click"));
            inv.Close();

            // 10 - 1 - 1 = 8. Taking each line off the 10 it showed would leave 9.
            Assert.Equal("8", Rows("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=6603"));
        }

        [Fact]
        public void InvoiceReprintAfterSavePrintsTheSavedNumber()
        {
            AddClient(165, "D165", "Re Printer", 0, 11);
            // Invoice numbering for company 11, branch 111, starting at 900.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('InvNo',900,11,111)");
            Common.STF.Add(new Staff { Key = 166, Name = "Rep", SalesStaff = 1, BranchKey = 111 });
            var inv = Open(new mInvoice("0"));
            Pick(inv, "mCList", "Re Printer", "mCList_SelectEvent");
            Pick(inv, "mSalesPer", ";166", "mSalesPer_SelectEvent");
            var g = Grid(inv);
            int r = g.ItemCount() - 1;
            // A line with no stock keys: 1 at 100 with 1 on hand.
            g.set_CellText(r, 0, "RING165"); g.set_CellValue(r, 4, 1); g.set_CellValue(r, 6, 100); g.set_CellValue(r, 11, 1);
            Run(inv, "Calc");

            MessageBoxes.Answer(() => Click(inv, "bPrint_Click"));
            // The number the first print saved.
            string saved = Get<TextBox>(inv, "mInvNo").Text;
            // The second click on the same button is the reprint.
            MessageBoxes.Answer(() => Click(inv, "bPrint_Click"));   // Re-Print
            inv.Close();

            // The box still holds the saved number, and exactly one sale row carries it.
            Assert.Equal(saved, Get<TextBox>(inv, "mInvNo").Text);
            Assert.Equal(saved, Rows("SELECT Sales_Number FROM sales WHERE Sales_ClientKey=165"));
        }

        [Fact]
        public void PrintOnAnEmptyInvoiceShowsTheZeroBalanceMessage()
        {
            var inv = new mInvoice("0");

            // An empty invoice has a zero balance, so Print raises one Information message and
            // nothing more.
            Assert.Equal(new[] { "Information" }, MessageBoxes.Answer(() => Click(inv, "bPrint_Click")));
        }

        [Fact]
        public void A4CreditNotePrintsWithinThePage()
        {
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_AccountNo,Client_CmpKey) VALUES (170,'Cree Ditor','D170',11)");
            // Credit note CN171: 100 plus 15 VAT, 115 in total.
            Exec("INSERT INTO salescredit (SalesCredit_UKey,SalesCredit_Number,SalesCredit_Date,SalesCredit_ClientKey,SalesCredit_CmpKey,SalesCredit_RgnKey,SalesCredit_BrnKey,SalesCredit_SubTotal,SalesCredit_Vat,SalesCredit_Total) VALUES (171,'CN171','2026-03-10',170,11,11,111,100,15,115)");
            Exec("INSERT INTO crnotedata (CrnoteData_InvKey,CrnoteData_StockCode,CrnoteData_Qty,CrnoteData_Price,CrnoteData_Total) VALUES (171,'RING',1,100,100)");
            Common.LoadClients();
            // LoadCrNote is called for CN171 with the company, region and branch keys before the
            // page is printed.
            DebtorsCommon.LoadCrNote("CN171", 11, 11, 111, 0);
            PosPrinter.StaType = 6;
            // A temporary file that receives the PostScript output.
            string ps = Path.GetTempFileName();
            // The page as PrintSysInv prints it, to a PostScript file whose bounding box holds the page's text and lines.
            PrintA4(ps);

            // The line reads %%BoundingBox: followed by llx lly urx ury. After the label is
            // skipped, box[2] is the right edge.
            int[] box = File.ReadLines(ps).First(l => l.StartsWith("%%BoundingBox:")).Split(' ').Skip(1).Select(int.Parse).ToArray();
            Assert.True(box[2] < 595, string.Join(" ", box));   // A4 is 595 points wide: what falls beyond is cut at 595
        }

        [Fact]
        public void ResavedPostingTypeKeepsItsPaymentPosting()
        {
            SalesTypes();
            var jps = Open(new JournalPostingSetup(1));
            var list = Grid(jps, "mList1");
            int row = Enumerable.Range(0, list.ItemCount()).Single(i => list.get_CellText(i, 0) == "Cash Purchase");
            // A click on Cash Purchase's row loads that type into the form.
            Run(jps, "mList1_CellClick", null, new _DctGridEvents_CellClickEvent(row, 0));

            Click(jps, "bUpdate_Click");
            jps.Close();

            // Saving it again keeps its payment posting of 1119.
            Assert.Equal("1119", Rows("SELECT GlPostingTypes_PaymentPostType FROM glpostingtypes WHERE GlPostingTypes_UKey=1122"));
        }

        [Fact]
        public void CreditorPaymentTakesThePaymentPostingOfTheSuppliersType()
        {
            SalesTypes();
            var lcp = Open(new AccountsManagement.Creditors.LoadCrdPayments());
            // 1122 is Cash Purchase, whose payment posting is 1119.
            Set(lcp, "PostType", 1122);

            Run(lcp, "SetPostType");
            // The type held after the first SetPostType.
            int paid = Get<int>(lcp, "PostType");
            Set(lcp, "PostType", 1163);   // a purchase type with no payment posting: the payment type shown
            Run(lcp, "SetPostType");
            lcp.Close();

            Assert.Equal(1119, paid);
            Assert.Equal(1119, Get<int>(lcp, "PostType"));
        }

        [Fact]
        public void PurchaseTotalsBothLinesWithThePostingTypeShown()
        {
            SalesTypes();
            Common.STF.Add(new Staff { Key = 183, Name = "Buyer", SalesStaff = 1, BranchKey = 111 });
            var pa = Open(new AccountsManagement.Creditors.PurchaseAdmin("0", 1));
            // Sales person 183 is picked; the queries below find the purchase by that key.
            Pick(pa, "mSalesPer", ";183", "mSales_SelectEvent");
            Get<TextBox>(pa, "mName").Text = "Supplies";
            foreach (var (box, text) in new[] { ("mItemNo1", "PUR181"), ("mQty1", "2"), ("mPurPrice1", "50"), ("mItemNo2", "PUR182"), ("mQty2", "2"), ("mPurPrice2", "50") })
            {
                Control c = Ctl<Control>(pa, box);
                // The text goes to the first TextBox inside the control, or to the control itself
                // when nothing inside it is a TextBox.
                All(c).OfType<TextBox>().Concat(new[] { c }).First(x => x is TextBox).Text = text;
                // OnLeave is protected, so it is invoked by reflection to run the box's Leave
                // handlers as if focus had moved on.
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            }

            MessageBoxes.Answer(() => Click(pa, "bPrint_Click"));
            Click(pa, "bNew_Click");
            pa.Close();

            Assert.Equal(0, Get<int>(pa, "SalesKey"));   // New blanks the sales person, so the next purchase asks for one
            // Two lines of 2 × 50 make 200, saved under Purchase type 1163, the type shown.
            Assert.Equal("200,1163", Rows("SELECT Purchases_SubTotal,Purchases_PostType FROM purchases WHERE Purchases_SalesKey=183"));
            // the supplier typed new joins the list the print reads, with an account number, and a GRV for it posts under the type shown
            var sup = Common.CLN.Single(c => c.Name == "Supplies");
            // The new supplier was given an account number.
            Assert.NotEqual("", sup.AccountNo);
            // The saved purchase points at the new supplier's key, and that client row carries the
            // same account number.
            Assert.Equal(sup.Key + "," + sup.AccountNo, Rows("SELECT Client_UKey,Client_AccountNo FROM client,purchases WHERE Client_UKey=Purchases_ClientKey AND Purchases_SalesKey=183"));
            var grv = Open(new AccountsManagement.Creditors.GrvAdmin("0"));
            Pick(grv, "mSupplier", "Supplies", "mSupplier_SelectEvent");
            Assert.Equal(new[] { "Information" }, MessageBoxes.Answer(() => Click(grv, "bUpdate_Click")));   // no line yet: the 0 balance is refused
            grv.Close();
            // The GRV form holds type 1122, Cash Purchase, for the supplier.
            Assert.Equal(1122, Get<int>(grv, "PostType"));
        }

        [Fact]
        public void TwoRowJournalPostsEachRowsRep()
        {
            // Client 190 of company 11, which the journal posts for.
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_AccountNo,Client_CmpKey,Client_Type) VALUES (190,'Jay Nal','D190',11,0)");
            Exec("INSERT INTO clientdata (ClientData_ClientKey) VALUES (190); INSERT INTO clientphoto (ClientPhoto_ClientKey) VALUES (190)");
            // Reloaded so the journal's client list includes client 190.
            Common.LoadClients();
            Common.STF.Add(new Staff { Key = 193, Name = "Jo", Surname = "Rep", SalesStaff = 1, BranchKey = 111 });
            var jp = Open(new JournalPosting(0));
            var cl = Get<AxCTCOMBOLib.AxctCombo>(jp, "mCList");
            // Picks the client entry whose text contains the name, then runs the change handler
            // with that index.
            cl.ListIndex = (short)Enumerable.Range(0, cl.ListCount()).First(i => cl.get_ListText((short)i).Contains("Jay Nal"));
            Run(jp, "mCList_Change", null, new AxCTCOMBOLib._DctComboEvents_ChangeEvent(cl.ListIndex));
            var g = Grid(jp);
            g.ClearItems();
            // The entry of column 3's combo whose text ends with a newline and 193, the rep's key.
            int rep = Enumerable.Range(0, g.ComboItemCount(3)).Single(i => g.get_ComboItemText(3, i).EndsWith("\n193"));
            for (int r = 0; r < 2; r++)
            {
                // Row r gets reference J19 followed by r, and amount 10 in column 4.
                g.AddItem(""); g.set_CellText(r, 1, "J19" + r); g.set_CellValue(r, 4, 10);
                g.Selected = r;
                // The rep is picked for the selected row through the combo event.
                Run(jp, "mGrid1_ComboItemSelected", null, new _DctGridEvents_ComboItemSelectedEvent(3, (short)rep));
            }

            Click(jp, "bAllocate_Click");
            jp.Close();

            // Both rows are saved with rep 193.
            Assert.Equal("J190,193 | J191,193", Rows("SELECT JournalPostData_Reference,JournalPostData_RepKey FROM journalpostdata WHERE JournalPostData_Reference LIKE 'J19%' ORDER BY 1"));
        }

        [Fact]
        public void RebuildDailyCashKeepsThePettyCashLines()
        {
            // A saved day for the rebuild to fill.
            Exec("INSERT INTO dailycashup (DailyCashUp_UKey,DailyCashUp_Date,DailyCashUp_CmpKey,DailyCashUp_RgnKey,DailyCashUp_BrnKey) VALUES (200,'2026-03-09 08:00:00',11,11,111)");
            // A petty cash expense of 12.5 on that day.
            Exec("INSERT INTO pettycashexp (PettyCashExp_UKey,PettyCashExp_DocNo,PettyCashExp_Date,PettyCashExp_Desc,PettyCashExp_Amt,PettyCashExp_CmpKey,PettyCashExp_RgnKey,PettyCashExp_BrnKey) VALUES (201,'P201','2026-03-09 09:00:00','Milk',12.5,11,11,111)");

            Click(new AccountsManagement.MyUtils.RebuildDailyCash(), "bBalance_Click");

            // The rebuild wrote the expense into that day's lines.
            Assert.Equal("Milk,12.5", Rows("SELECT DailyCashUpData_Desc,DailyCashUpData_Amount FROM dailycashupdata WHERE DailyCashUpData_DailyKey=200 AND DailyCashUpData_DockNo='P201'"));
        }

        [Fact]
        public void RebuildDailyCashKeepsTheLinesPaymentAndSalesperson()
        {
            Exec("INSERT INTO staff (Staff_UKey,Staff_Name,Staff_Surname,Staff_CmpKey) VALUES (1221,'" + StringCipher.Encrypt("Sam", "CIPHER_KEY_PLACEHOLDER") + "','" + StringCipher.Encrypt("Lee", "CIPHER_KEY_PLACEHOLDER") + "',11)");
            Common.STF.Add(new Staff { Key = 1221, Name = "Sam", Surname = "Lee", SalesStaff = 1, BranchKey = 111 });
            // The saved day the purchase below falls in.
            Exec("INSERT INTO dailycashup (DailyCashUp_UKey,DailyCashUp_Date,DailyCashUp_CmpKey,DailyCashUp_RgnKey,DailyCashUp_BrnKey) VALUES (1220,'2026-03-08 08:00:00',11,11,111)");
            // a stock purchase paid by EFT, captured by him
            Exec("INSERT INTO purchases (Purchases_UKey,Purchases_Number,Purchases_Date,Purchases_Status,Purchases_PayMethod,Purchases_SalesKey,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey) VALUES (1222,'PUR1222','2026-03-08 10:00:00',0,1,1221,11,11,111)");
            // One line of 1 at 40.
            Exec("INSERT INTO purchasedata (PurchaseData_PurKey,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_Price) VALUES (1222,'W1','Widget',1,40)");

            Click(new AccountsManagement.MyUtils.RebuildDailyCash(), "bBalance_Click");

            // the payment code (3 EFT) and the staff key the cash-up reads back
            Assert.Equal("3,1221", Rows("SELECT DailyCashUpData_HowPaid,DailyCashUpData_SalesPerson FROM dailycashupdata WHERE DailyCashUpData_DailyKey=1220 AND DailyCashUpData_DockNo='PUR1222'"));
        }

        [Fact]
        public void NewStaffMemberShowsInTheListAtOnce()
        {
            // Workstation 111 belongs to branch 111.
            Exec("INSERT INTO workstation (Workstation_UKey,Workstation_Branch) VALUES (111,111)");
            var sa = Open(new AccountsManagement.Administration.StaffAdmin());
            Get<TextBox>(sa, "mName").Text = "Newt";
            // Password and confirmation match.
            Get<TextBox>(sa, "mPassword").Text = Get<TextBox>(sa, "mConPw").Text = "n3wt";

            Click(sa, "bUpdate_Click");
            sa.Close();

            var list = Get<AxCTLISTLib.AxctList>(sa, "mList");
            // Column 1 of the staff list holds the name.
            Assert.Contains("Newt", Enumerable.Range(0, list.ListCount()).Select(i => list.get_CellText(i, 1)));
        }

        [Fact]
        public void SavingAnotherStaffMembersRightsLeavesTheUsersOwn()
        {
            // The reference to the logged-in user's rights before the save.
            var own = Common.Level;
            var sa = Open(new AccountsManagement.Administration.StaffAdmin());
            Get<TextBox>(sa, "mName").Text = "Otto";
            Get<TextBox>(sa, "mPassword").Text = Get<TextBox>(sa, "mConPw").Text = "0tto";

            Click(sa, "bUpdate_Click");

            // The same object afterwards: saving another member's rights did not replace it.
            Assert.Same(own, Common.Level);
            sa.Close();
        }

        [Fact]
        public void TypeZeroCommissionIsCapturedOnceTheInvoiceIsFullyPaid()
        {
            // Half of 100 with 15% VAT is 50 × 1.15 = 57.5, written with a decimal point for the
            // SQL.
            string half = (50 * (1 + GlCommon.GLP.VatRate1 / 100)).ToString(System.Globalization.CultureInfo.InvariantCulture);   // half of 100.00 with VAT
            // Staff 171 has commission type 0 and method 1, at 10% for client 171.
            Exec("INSERT INTO staff (Staff_UKey,Staff_CmpKey,Staff_SalesStaff,Staff_ComType,Staff_ComMethod) VALUES (171,11,1,0,1); INSERT INTO salesstaffper (SalesStaffper_ClientKey,SalesStaffper_Persent,SalesStaffPer_SalesStafKey) VALUES (171,10,171)");
            // Invoice 171 is 100 before VAT, in the current accounting month.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_ClientKey,Sales_SubTotal,Sales_VatInd,Sales_Month,Sales_Year,Sales_CmpKey) VALUES (171,'IN171',171,100,0," + GlCommon.GLP.CurAccountMonth + "," + GlCommon.GLP.CurAccountYear + ",11)");
            Exec("INSERT INTO salespayment (SalesPayment_SalesKey,SalesPayment_Total) VALUES (171," + half + ")");
            var f = Open(new CaptComm());
            // The first capture comes after one payment, with the invoice only half paid.
            MessageBoxes.Answer(() => Click(f, "bCapt_Click"));   // half paid
            Exec("INSERT INTO salespayment (SalesPayment_SalesKey,SalesPayment_Total) VALUES (171," + half + ")");
            MessageBoxes.Answer(() => Click(f, "bCapt_Click"));   // fully paid
            f.Close();

            // 10% of 100 is 10, in a single row captured once the second payment made the invoice
            // fully paid.
            Assert.Equal("10", Rows("SELECT StaffComm_Commision FROM staffcomm WHERE StaffComm_InvKey=171"));
        }

        [Fact]
        public void CommissionTakesAPercentWithAFraction()
        {
            // Staff 172 has commission type 1 at 12.5%.
            Exec("INSERT INTO staff (Staff_UKey,Staff_CmpKey,Staff_SalesStaff,Staff_ComType,Staff_ComMethod) VALUES (172,11,1,1,1); INSERT INTO salesstaffper (SalesStaffper_ClientKey,SalesStaffper_Persent,SalesStaffPer_SalesStafKey) VALUES (172,12.5,172)");
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_ClientKey,Sales_SubTotal,Sales_Month,Sales_Year,Sales_CmpKey) VALUES (172,'IN172',172,100," + GlCommon.GLP.CurAccountMonth + "," + GlCommon.GLP.CurAccountYear + ",11)");
            var f = Open(new CaptComm());
            MessageBoxes.Answer(() => Click(f, "bCapt_Click"));
            f.Close();

            // 12.5% of 100 is 12.5, stored with its fraction.
            Assert.Equal("12.5", Rows("SELECT StaffComm_Commision FROM staffcomm WHERE StaffComm_InvKey=172"));
        }

        [Fact]
        public void LoadPaymentsReceiptLowersTheClientsBalance()
        {
            // Client 220 owes 230 in month 3.
            Exec("INSERT INTO clientbalance (ClientBalance_ClientKey,ClientBalance_Month,ClientBalance_Year,ClientBalance_Current) VALUES (220,3,2026,230)");

            // A receipt of 100 against the 230 owed, for client 220 in month 3.
            Run(new LoadPayments(), "InsertPayment", 100.0, 230.0, "2026-03-10 10:00:00", "IN220", 0, 220, 221, 3, 2026, 0, "", 0);

            // 230 - 100 = 130.
            Assert.Equal(130.0, Convert.ToDouble(Scalar("SELECT ClientBalance_Current FROM clientbalance WHERE ClientBalance_ClientKey=220")));
        }

        [Fact]
        public void BalanceClientsKeepsWhatAReceiptPaid()
        {
            // A sale of 230 for client 230 under Cash Sale type 112.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_Date,Sales_ClientKey,Sales_CmpKey,Sales_RgnKey,Sales_BrnKey,Sales_Total,Sales_PostType,Sales_Month,Sales_Year) VALUES (230,'0230','2026-03-05',230,11,11,111,230,112,3,2026)");
            // A receipt of 100 against that sale.
            Exec("INSERT INTO salespayment (SalesPayment_SalesKey,SalesPayment_ClientKey,SalesPayment_Date,SalesPayment_Total,SalesPayment_CmpKey,SalesPayment_Month,SalesPayment_Year) VALUES (230,230,'2026-03-06',100,11,3,2026)");
            // a supplier's payment of a cash purchase replays under the purchase type's payment posting (1119)
            SalesTypes();
            // 1122 debits Purchases 117 and credits Creditors Control 116; its payment type 1119
            // debits 116 and credits Cash 114.
            Exec("INSERT INTO glpostinggl (GlPostingGl_GlTypeKey,GlPostingGl_DebitCredit,GlPostingGl_GlKey,GlPostingGl_AmtType) VALUES (1122,0,117,0),(1122,1,116,1),(1119,0,116,1),(1119,1,114,1)");
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_Name) VALUES (114,'Cash'),(116,'Creditors Control'),(117,'Purchases')");
            // Cash purchase 231 of 50 under type 1122, paid in full by payment 232.
            Exec("INSERT INTO purchases (Purchases_UKey,Purchases_Number,Purchases_Date,Purchases_ClientKey,Purchases_CmpKey,Purchases_Total,Purchases_PostType,Purchases_Month,Purchases_Year) VALUES (231,'P231','2026-03-05',231,11,50,1122,3,2026)");
            Exec("INSERT INTO purchasepayment (PurchasePayment_UKey,PurchasePayment_PurKey,PurchasePayment_Date,PurchasePayment_ClientKey,PurchasePayment_Total,PurchasePayment_CmpKey,PurchasePayment_Month,PurchasePayment_Year) VALUES (232,231,'2026-03-06',231,50,11,3,2026)");
            // The posting lines are reloaded after the inserts.
            GlCommon.LoadGlPosts();

            Click(new AccountsManagement.MyUtils.BalanceClients(), "bBalance_Click");

            // The rebuilt balance keeps the receipt: 230 - 100 = 130.
            Assert.Equal(130.0, Convert.ToDouble(Scalar("SELECT ClientBalance_Current FROM clientbalance WHERE ClientBalance_ClientKey=230 AND ClientBalance_Month=3")));
            // Payment 232 is replayed under 1119, crediting 114 and debiting 116.
            Assert.Equal("114,1 | 116,0", Rows("SELECT GlTransactions_GlAccountKey,GlTransactions_DebCrd FROM gltransactions WHERE GlTransactions_Record=232 AND GlTransactions_ContAcc=11 ORDER BY 1"));
        }
    }
}
