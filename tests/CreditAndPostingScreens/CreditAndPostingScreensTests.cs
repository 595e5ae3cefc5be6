/*
 * Drives the credit note, statement, pawn report, pawn extension, VAT, enquiry, search, ledger
 * preference, year-end, lay-by credit, price list, take-on balance and stock special screens
 * against one shared company database, then reads back the rows and grid cells they leave. A
 * static constructor builds the database and sets the program-wide statics once before any test
 * runs: connection string, company key 1, the program date, accounting month 3 and a 15% VAT rate.
 * Each test inserts its own rows under keys kept apart from the other tests' keys. It then calls a
 * screen's handler, save or check method through the Forms helpers and asserts on database values
 * or grid cells. InvoiceSpecials swaps the in-memory specials list for the combo, unit-price and
 * quantity-deal checks and puts the old list back afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Debtors;
using AccountsManagement.GeneralLedger;
using AccountsManagement.GeneralLedger.Reports;
using AccountsManagement.Pawn.Reports;
using AccountsManagement.Stock;
using Xunit;

namespace Tests.CreditAndPostingScreens
{
    using static Tests.Forms;

    /// <summary>
    /// AccountsManagement's credit note, statement, pawn, ledger posting and stock screens doing their job against
    /// a company database made from AM_Setup/Prg/CreateDbN.sql (company key 1), driven as the
    /// user drives them.
    /// </summary>
    public class CreditAndPostingScreensTests
    {
        /// <summary>
        /// Host part of the connection string; the static constructor joins it after the test
        /// database's name and before AllowZeroDateTime.
        /// </summary>
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        /// <summary>
        /// Runs once, before the first test, so every test shares the database and the statics set
        /// here. Rows one test inserts stay visible to the others, which is why the keys differ
        /// from test to test and why the outstanding-pledge test empties pawngoods first.
        /// </summary>
        static CreditAndPostingScreensTests()
        {
            // The object Create returns is disposed at once; the tests need only the database it
            // makes.
            CompanyDb.Create("creditandpostingscreenstest").Dispose();
            Common.ConStr = "DATABASE=creditandpostingscreenstest;" + Server + "AllowZeroDateTime=true;";
            // Company key 1 with region and branch 0 matches the CmpKey and BrnKey values the
            // inserted rows below carry.
            Common.PRG = new PrgReg { CurCmpKey = 1, CurRgnKey = 0, CurBrnKey = 0, GlobalDate = new DateTime(2026, 3, 10) };
            // The 15% rate is where the credit note's VAT of 30 on 200 comes from.
            GlCommon.GLP.CurAccountMonth = 3; GlCommon.GLP.CurAccountYear = 2026; GlCommon.GLP.VatRate1 = 15;
            // Client 7 is the buyer the credit note, redeem, outstanding-pledge, extension and
            // search tests attach their rows to.
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_AccountNo,Client_CmpKey,Client_Type) VALUES (7,'A Buyer','D007',1,0)");
        }

        [Fact]
        public void CreditNotePostsAndPutsTheStockBack()
        {
            // Credit note numbering for company 1, branch 0, starting from 5.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('CrnNo',5,1,0)");
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_Qty,StockData_Status) VALUES (31,30,1,2,0)");
            // The invoice being credited: subtotal 200, total 230, and 111 in Sales_SalesKey,
            // which the credit note is expected to copy into SalesCredit_RepKey.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_ClientKey,Sales_CmpKey,Sales_SubTotal,Sales_Total,Sales_SalesKey) VALUES (40,'IN40',7,1,200,230,111)");
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockKey,InvoiceData_StockDataKey,InvoiceData_StockCode,InvoiceData_Qty,InvoiceData_Price,InvoiceData_Total,InvoiceData_Cost) VALUES (40,30,31,'RING',2,100,200,120)");
            var crn = new CrNote("0");
            // The credit note is for client 7 against invoice 40, crediting 200. Its one line is 2
            // rings at 100, naming stock key 30, stock data key 31 and cost 120.
            Set(crn, "ClientKey", 7); Set(crn, "InvKey", 40); Set(crn, "CrTotal", 200.0);
            crn.AddLine("RING", "Gold ring", 2, 100, 30, 31, 120);
            // the company's credit note type (as the setup ships it): sales and vat debited, debtors control credited
            Exec("INSERT INTO glpostingtypes (GlPostingTypes_UKey,GlPostingTypes_Description,GlPostingTypes_TransType) VALUES (116,'Credit Note',6)");
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_Name) VALUES (161,'Sales'),(162,'Debtors Control'),(163,'Vat Control')");
            // Type 116 has three lines. It debits 161 with amount type 0 (the 200 subtotal) and
            // debits 163 with type 2 (the 30 VAT). It credits 162 with type 1 (the 230 total).
            Exec("INSERT INTO glpostinggl (GlPostingGl_GlTypeKey,GlPostingGl_DebitCredit,GlPostingGl_GlKey,GlPostingGl_AmtType) VALUES (116,0,161,0),(116,0,163,2),(116,1,162,1)");
            // Both lists are reloaded after the inserts so that Save finds type 116 and its three
            // lines.
            GlCommon.LoadGlPostsTypes(); GlCommon.LoadGlPosts();

            // Save returns the new credit note's key, which the queries below select by.
            int key = crn.Save();

            Assert.True(key > 0);
            // 200 plus 15% VAT of 30 gives the stored total of 230.
            Assert.Equal(230.0, Convert.ToDouble(Scalar("SELECT SalesCredit_Total FROM salescredit WHERE SalesCredit_UKey=" + key)));
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM crnotedata WHERE CrnoteData_InvKey=" + key)));
            // 2 on hand plus the 2 credited gives 4.
            Assert.Equal(4.0, Convert.ToDouble(Scalar("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=31")));
            // The credited invoice's status is expected to be 2 after the save.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT Sales_Status FROM sales WHERE Sales_UKey=40")));
            Assert.Equal(111, Convert.ToInt32(Scalar("SELECT SalesCredit_RepKey FROM salescredit WHERE SalesCredit_UKey=" + key)));
            // The expected text joins each row's columns with commas and the rows with ' | '.
            // Ordered by account, the debits of 200 and 30 balance the credit of 230.
            Assert.Equal("161,0,200 | 162,1,230 | 163,0,30", Rows("SELECT GlTransactions_GlAccountKey,GlTransactions_DebCrd,GlTransactions_Amount FROM gltransactions WHERE GlTransactions_SubSource=3 AND GlTransactions_Record=" + key + " ORDER BY 1"));
        }

        [Fact]
        public void StatementShowsAPartialCreditNote()
        {
            // A sale of 230 for client 210 and a credit note for half of it, 115, against that
            // sale.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_ClientKey,Sales_CmpKey,Sales_Date,Sales_Total,Sales_Month,Sales_Year) VALUES (210,'IN210',210,1,'2026-03-02',230,3,2026)");
            Exec("INSERT INTO salescredit (SalesCredit_Number,SalesCredit_SalesKey,SalesCredit_Date,SalesCredit_Total) VALUES ('CN210',210,'2026-03-03',115)");
            var st = new mStatements(0);
            Set(st, "ClientKey", 210);

            // LoadOP is run with 0 and 0.0 as its two arguments after the client key is set.
            Run(st, "LoadOP", 0, 0.0);

            var g = Grid(st);
            // The statement's last row is the credit note: its type text in column 3 and its 115
            // in column 6, not the sale's 230.
            Assert.Equal("CREDIT NOTE", g.get_CellText(g.ItemCount() - 1, 3));
            Assert.Equal(115.0, g.get_CellValue(g.ItemCount() - 1, 6));
        }

        [Fact]
        public void CreditNoteWithoutAClientIsRefused()
        {
            var crn = new CrNote("0");
            crn.AddLine("RING", "Gold ring", 1, 100, 30, 31, 60);
            // No ClientKey is set, so Save is expected to refuse. key starts at -1, so a 0
            // afterwards shows Save ran and returned 0.
            int key = -1;
            MessageBoxes.Answer(() => key = crn.Save());

            Assert.Equal(0, key);
        }

        [Fact]
        public void RedeemReportListsRedeemsButNotRenewals()
        {
            // Two redeems for client 7: P50 with status 0 and 300 paid, and P51 with status 2 and
            // 999 paid. Only the first is expected in the list.
            Exec("INSERT INTO pawnredeem (PawnRedeem_UKey,PawnRedeem_ClientKey,PawnRedeem_CmpKey,PawnRedeem_Date,PawnRedeem_PawnDocNo,PawnRedeem_AmtPaid,PawnRedeem_Status) VALUES (50,7,1,'2026-03-10','P50',300,0),(51,7,1,'2026-03-10','P51',999,2)");
            // The items of each redeem, given 250 and 800.
            Exec("INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_ItemCode,PawnRedeemData_GivenAmt) VALUES (50,'W1',250),(51,'W2',800)");
            var rep = new PawnRedRep(0);

            Click(rep, "bList_Click");

            var g = Grid(rep);
            // P50 heads the list in column 0.
            Assert.Equal("P50", g.get_CellText(0, 0));
            // Column 9 of the last row totals the amounts paid: 300 alone, with P51's 999 left
            // out.
            Assert.Equal(300, g.get_CellValue(g.ItemCount() - 1, 9));
        }

        [Fact]
        public void OutstandingReportListsOpenPledgesAndClears()
        {
            // only this test's pledges: one another test left open (P70) would count in the total
            Exec("DELETE FROM pawngoods");
            // G60 is open (status 0, 500 given) and G61 is extended (status 1, 700 given).
            Exec("INSERT INTO pawngoods (PawnGoods_UKey,PawnGoods_Number,PawnGoods_ClientKey,PawnGoods_CmpKey,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_GivenAmount,PawnGoods_Status) VALUES (60,'G60',7,1,'2026-01-05','2026-02-05',500,0),(61,'G61',7,1,'2026-01-06','2026-02-05',700,1)");
            var rep = new PawnOutstandRep(1);

            Click(rep, "bList_Click");
            var g = Grid(rep);
            Assert.Equal("G60,G61", g.get_CellText(0, 0) + "," + g.get_CellText(1, 0));  // open and extended: both still in pawn
            // Column 4 of the last row holds 500 + 700 = 1200.
            Assert.Equal(1200, g.get_CellValue(g.ItemCount() - 1, 4));

            // Clear must leave the same grid object g empty.
            rep.Clear();
            Assert.Equal(0, g.ItemCount());
        }

        [Fact]
        public void PawnExtensionExtendsAPledge()
        {
            // Pledge P70 gives 1000 at 10% interest with 30 days to a month. It was taken one
            // month before the program date, which is also its due date.
            Exec("INSERT INTO pawngoods (PawnGoods_UKey,PawnGoods_Number,PawnGoods_ClientKey,PawnGoods_CmpKey,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_GivenAmount,PawnGoods_IntPer,PawnGoods_DaysPerMonth,PawnGoods_Status) VALUES (70,'P70',7,1,'2026-02-10','2026-03-10',1000,10,30,0)");
            // Its one item: a watch given 1000.
            Exec("INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_GivenAmt,PawnGoodsData_Qty) VALUES (70,'W70','Watch',1000,1)");
            // the company list Login fills
            Common.CMP.Add(new Companys { Key = 1, CurCmpKey = 1, CurCmpPre = "C1" });
            // The program's company prefix matches the company entry just added.
            Common.PRG.CurCmpPre = "C1";
            var f = new AccountsManagement.Pawn.PawnExtension("0");
            // The form is shown before text is typed into its boxes and its leave and print
            // handlers run.
            f.Show();
            Get<TextBox>(f, "mDocNo").Text = "P70";
            // Leaving the document number box with P70 typed is the step that picks the pledge up.
            MessageBoxes.Answer(() => Click(f, "mDocNo_Leave"));
            Get<TextBox>(f, "mExtNo").Text = "E70";
            // E70 is the extension's document number, by which the assertions find the saved row,
            // and 150 the amount paid.
            Get<TextBox>(f, "mAmtPaid").Text = "150";

            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            f.Close();

            Assert.Equal(70, Convert.ToInt32(Scalar("SELECT PawnExtension_PawnKey FROM pawnextension WHERE PawnExtension_DocNo='E70'")));
            // One month's interest: 1000 × 10% = 100.
            Assert.Equal(100.0, Convert.ToDouble(Scalar("SELECT PawnExtension_Interest FROM pawnextension WHERE PawnExtension_DocNo='E70'")));  // a month at 10%
            // Status 1 marks the pledge extended.
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_UKey=70")));
        }

        [Fact]
        public void VatPayableIsOutputLessInput()
        {
            // Output VAT of 150 on a sale and input VAT of 60 on a purchase, in a month no other
            // test writes to.
            Exec("INSERT INTO sales (Sales_CmpKey,Sales_Date,Sales_SubTotal,Sales_Vat,Sales_Total) VALUES (1,'2025-06-02',1000,150,1150)");
            Exec("INSERT INTO purchases (Purchases_CmpKey,Purchases_Date,Purchases_SubTotal,Purchases_Vat,Purchases_Total) VALUES (1,'2025-06-03',400,60,460)");
            var rep = new VatReport();
            // The report period covers that month only.
            Get<DateTimePicker>(rep, "mDateFrom").Value = new DateTime(2025, 6, 1);
            Get<DateTimePicker>(rep, "mDateTo").Value = new DateTime(2025, 6, 30);

            Click(rep, "bList_Click");

            var g = Grid(rep);
            Assert.Equal("Vat Payable", g.get_CellText(g.ItemCount() - 1, 0));
            // The last row, Vat Payable, holds 150 - 60 = 90, compared to 6 decimal places.
            Assert.Equal(90, g.get_CellValue(g.ItemCount() - 1, 3), 6);
        }

        [Fact]
        public void EnquiryRunsTheClientBalance()
        {
            // Client 8 has one sale of 500 and one payment of 200 of its own, so the enquiry has
            // exactly two rows.
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_CmpKey,Client_Type) VALUES (8,'B Buyer',1,0)");
            Exec("INSERT INTO sales (Sales_ClientKey,Sales_Number,Sales_CmpKey,Sales_Date,Sales_Total) VALUES (8,'IN80',1,'2026-03-01',500)");
            Exec("INSERT INTO salespayment (SalesPayment_ClientKey,SalesPayment_CmpKey,SalesPayment_Date,SalesPayment_ShortCode,SalesPayment_Total) VALUES (8,1,'2026-03-05','PM',200)");
            var enq = new mEnquiries(0, 0);
            Set(enq, "ClientKey", 8);

            Click(enq, "bList_Click");

            var g = Grid(enq);
            Assert.Equal(2, g.ItemCount());
            // Row 1's column 5 runs the balance: 500 - 200 = 300.
            Assert.Equal(300, g.get_CellValue(1, 5), 6);
        }

        [Fact]
        public void SearchFindsTheInvoiceOfAStockCode()
        {
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_ClientKey,Sales_CmpKey,Sales_Date,Sales_Total) VALUES (90,'IN90',7,1,'2026-03-04',80)");
            // The invoice line carries only the stock code that is searched for.
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockCode) VALUES (90,'CHAIN9')");
            var srch = new DebtorSearch();
            Get<TextBox>(srch, "mSearch").Text = "CHAIN9";
            // Index 2 of mHow is the mode under which a stock code finds its invoice.
            Get<ComboBox>(srch, "mHow").SelectedIndex = 2;

            Click(srch, "bSearch_Click");

            Assert.Equal(1, Grid(srch).ItemCount());
            // The single hit is invoice IN90.
            Assert.Equal("IN90", Grid(srch).get_CellText(0, 0));
        }

        [Fact]
        public void GlPreferencesSaveTheVatRate()
        {
            // gldefaults is emptied so company 1 has only this row, holding VAT 14 before the
            // save.
            Exec("DELETE FROM gldefaults");
            Exec("INSERT INTO gldefaults (GLDefaults_UKey,GLDefaults_CmpKey,GLDefaults_CloseDay,GLDefaults_Vat1,GLDefaults_CurrentAccMonth,GLDefaults_CurrentAccYear) VALUES (1,1,25,14,3,2026)");
            var prefs = new GL_Prefernces();
            Get<TextBox>(prefs, "mVat1").Text = "15";

            // Saving the 15 typed must update the stored row and the in-memory rate alike.
            Click(prefs, "bSave_Click");

            Assert.Equal(15.0, Convert.ToDouble(Scalar("SELECT GLDefaults_Vat1 FROM gldefaults WHERE GLDefaults_CmpKey=1")));
            Assert.Equal(15.0, GlCommon.GLP.VatRate1);
        }
    
        [Fact]
        public void YearEndRolloverMovesTheYearEndOn()
        {
            Exec("DELETE FROM gldefaults");
            // The year start is stored as yyyyMMdd text.
            Exec("INSERT INTO gldefaults (GLDefaults_UKey,GLDefaults_CmpKey,GLDefaults_CloseDay,GLDefaults_YearStart,GLDefaults_Vat1,GLDefaults_CurrentAccMonth,GLDefaults_CurrentAccYear) VALUES (1,1,25,'20260228',15,3,2026)");
            // Called after the insert and before the form is built, so the preferences in memory
            // match the new row.
            Common.LoadGLPrefs();
            var ye = new YearEndRollover();

            MessageBoxes.Answer(() => Click(ye, "bRollover_Click"));

            // The rollover moves the stored year start on by one year, keeping its month, day and
            // yyyyMMdd text form.
            Assert.Equal("20270228", Scalar("SELECT GLDefaults_YearStart FROM gldefaults WHERE GLDefaults_CmpKey=1").ToString());
        }

        [Fact]
        public void LaybyCreditMarksTheLaybyCredited()
        {
            // Lay-by L70 is for a ring sold at 900, with 600 total. The one payment of 300 with
            // DebCrd 0 is the deposit to be credited.
            Exec("INSERT INTO laybuy (LayBuy_UKey,LayBuy_Number,Laybuy_Code,Laybuy_Sell,Laybuy_Total,Laybuy_CmpKey) VALUES (70,'L70','RING',900,600,1)");
            Exec("INSERT INTO laybuypayments (LaybuyPayments_LaybuyKey,LaybuyPayments_Amount,LaybuyPayments_DebCrd) VALUES (70,300,0)");
            // The form is built before its posting lines exist; Credit runs only after they are
            // loaded.
            var lbc = new AccountsManagement.Stock.LayBuyCredit("L70");
            // the lay-by credit type 13 as the setup ships it: Lay-by Deposits debited, cash on hand credited
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_Name) VALUES (171,'Lay-by Deposits'),(174,'Cash on Hand')");
            // Type 13 has lines in both the general ledger and the cash book, all with amount type
            // 8, which comes to the 300 deposit here.
            Exec("INSERT INTO glpostinggl (GlPostingGl_GlTypeKey,GlPostingGl_DebitCredit,GlPostingGl_GlKey,GlPostingGl_AmtType) VALUES (13,0,171,8),(13,1,174,8)");
            Exec("INSERT INTO glpostingcb (GlPostingCb_GlTypeKey,GlPostingCb_DebitCredit,GlPostingCb_GlKey,GlPostingCb_AmtType) VALUES (13,1,174,8)");
            GlCommon.LoadGlPosts(); GlCommon.LoadCbPosts();

            // Credit returns 1 when the lay-by is credited.
            Assert.Equal(1, lbc.Credit());

            // The deposit box shows the 300 paid with two decimals.
            Assert.Equal("300.00", Get<TextBox>(lbc, "mDeposit").Text);
            // Status 2 marks the lay-by credited.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT Laybuy_Status FROM laybuy WHERE LayBuy_UKey=70")));
            // 171 is debited and 174 credited 300 each.
            Assert.Equal("171,0,300 | 174,1,300", Rows("SELECT GlTransactions_GlAccountKey,GlTransactions_DebCrd,GlTransactions_Amount FROM gltransactions WHERE GlTransactions_GlAccountKey IN (171,174) ORDER BY 1"));
            // The cash book gets only the credit to 174.
            Assert.Equal("174,1,300", Rows("SELECT CbTransactions_CbAccountKey,CbTransactions_DebCrd,CbTransactions_Amount FROM cbtransactions WHERE CbTransactions_CbAccountKey=174"));
        }
    
        [Fact]
        public void PriceListKeepsTheSuppliersCodeAndPrice()
        {
            // Our stock item BANGLE has key 35; the price list must store that key for the code
            // typed in mOurCode.
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Status) VALUES (35,'BANGLE',0)");
            var pl = new AccountsManagement.Creditors.PriceListAdmin();
            // Supplier key 9 is set on the form directly.
            Set(pl, "ClKey", 9);
            Get<TextBox>(pl, "mCode").Text = "S-1";
            Get<TextBox>(pl, "mPrice").Text = "55.50";
            Get<TextBox>(pl, "mOurCode").Text = "BANGLE";

            Assert.Equal(1, pl.Save());

            // The 55.50 typed is stored as 55.5 under supplier 9 and our stock key 35.
            Assert.Equal(55.5, Convert.ToDouble(Scalar("SELECT SupplierStock_Price FROM supplierstock WHERE SupplierStock_ClientKey=9 AND SupplierStock_OurStockKey=35")));
            // The form's grid holds the saved entry alone.
            Assert.Equal(1, Grid(pl).ItemCount());
        }
    
        [Fact]
        public void TakeOnBalancePostsToTheAccount()
        {
            // Bank account 80 (number 1000, type 1, status 0) has no balance yet.
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,ChartOfAccounts_Status) VALUES (80,'1000','Bank',1,0)");
            var tob = new TakeOnBal();
            var g = Grid(tob);
            // Selects the grid row for account number 1000. First throws if the list has no such
            // row.
            g.Selected = Enumerable.Range(0, g.ItemCount()).First(i => g.get_CellText(i, 0) == "1000");
            Get<TextBox>(tob, "mAmount").Text = "500";

            // Post returns 1 when the take-on amount is posted.
            Assert.Equal(1, tob.Post());

            // The 500 typed becomes account 80's balance.
            Assert.Equal(500.0, Convert.ToDouble(Scalar("SELECT GlAccountBalance_Balance FROM glaccountbalance WHERE GlAccountBalance_AccountKey=80")));
        }

        [Fact]
        public void StockSpecialCapturedGivesTheInvoiceItsComboDiscount()
        {
            // COLA sells at 10 and CHIPS at 15, so they cost 25 together.
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_Status) VALUES (101,'COLA','Cola',0),(102,'CHIPS','Chips',0)");
            Exec("INSERT INTO stockdata (StockData_StockKey,StockData_CmpKey,StockData_RetailPrice,StockData_Status) VALUES (101,1,10,0),(102,1,15,0)");
            var spc = new StockSpecialsAdmin();
            var g = Grid(spc);
            int row = g.ItemCount() - 1;
            // The grid's last row gets first code COLA, second code CHIPS and the combo price 20
            // in column 5.
            g.set_CellText(row, 0, "COLA"); g.set_CellText(row, 1, "CHIPS"); g.set_CellValue(row, 5, 20);

            // Update saves the special and refreshes StockCommon.SSP, which is read next.
            Click(spc, "bUpdate_Click");

            var sp = StockCommon.SSP.Single(s => s.Code1 == "COLA");
            // The second item's key, name and price come from the stock rows: 102, Chips, 15. Qty
            // 2 counts the two items and Calc 0 is the combo kind.
            Assert.Equal((102, "Chips", 15.0, 20.0, 2, 0), (sp.StKey2, sp.Desc2, sp.Prc2, sp.SellPrc, sp.Qty, sp.Calc));
            var inv = new mInvoice("0");
            var ig = Grid(inv);
            // The new invoice's grid is emptied. One line per item is then added, with quantity in
            // column 4, price in column 6 and stock key in column 8.
            ig.ClearItems();
            foreach (var (code, key, price) in new[] { ("COLA", 101, 10.0), ("CHIPS", 102, 15.0) })
            {
                int r = ig.AddItem(code); ig.set_CellValue(r, 4, 1); ig.set_CellValue(r, 6, price); ig.set_CellValue(r, 8, key);
            }
            // CheckSpecials0 is the combo check; with both items present it appends a third row.
            Run(inv, "CheckSpecials0");
            Assert.Equal("Combo Deal", ig.get_CellText(2, 1));
            // The combo price of 20 less the 25 the two cost gives -5 in the new row's price
            // column.
            Assert.Equal(-5, ig.get_CellValue(2, 6), 6);
        }

        // The invoice's grid with the lines given (stock key, quantity, unit price), after the specials given are checked.
        static AxCTGRIDLib.AxctGrid InvoiceSpecials(string check, SpcStock[] specials, params (int key, double qty, double price)[] lines)
        {
            // SSP is replaced for the check and restored in the finally block even if the check
            // throws, so the next test sees the list as it was.
            var keep = StockCommon.SSP;
            StockCommon.SSP = specials.ToList();
            var inv = new mInvoice("0");
            var ig = Grid(inv);
            ig.ClearItems();
            foreach (var l in lines)
            {
                // Each line's text is S followed by its key. The specials match on the key in
                // column 8, with quantity in column 4 and price in column 6.
                int r = ig.AddItem("S" + l.key); ig.set_CellValue(r, 4, l.qty); ig.set_CellValue(r, 6, l.price); ig.set_CellValue(r, 8, l.key);
            }
            try { Run(inv, check); } finally { StockCommon.SSP = keep; }
            // The grid is returned after the list is restored; its rows stay as the check left
            // them.
            return ig;
        }

        [Fact]
        public void SpecialUnitPriceDiscountsEachItemOfTheLine()
        {
            // A unit-price special (Calc 1) of 20 on item 103, checked against one line of 2 at
            // 30. The discount row must carry (20 - 30) × 2 = -20.
            var ig = InvoiceSpecials("CheckSpecials1", new[] { new SpcStock { StKey1 = 103, SellPrc = 20, Calc = 1 } }, (103, 2, 30));

            Assert.Equal(-20, ig.get_CellValue(1, 6), 6);   // 2 at 30 become 2 at 20
        }

        [Fact]
        public void ComboOfFourItemsDiscountsAllFourPrices()
        {
            // Four different items at 10 each cost 40. The combo of all four sells for 30, so the
            // row appended after them, index 4, carries 30 - 40 = -10.
            var ig = InvoiceSpecials("CheckSpecials0", new[] { new SpcStock { StKey1 = 111, StKey2 = 112, StKey3 = 113, StKey4 = 114, SellPrc = 30, Qty = 4, Calc = 0 } },
                (111, 1, 10), (112, 1, 10), (113, 1, 10), (114, 1, 10));

            Assert.Equal(-10, ig.get_CellValue(4, 6), 6);
        }

        [Fact]
        public void ComboLeftOverItemsDoNotCountForTheNextCombo()
        {
            // The first combo is 121 with 122 for 20 and the second is 123 with 124 for 30. One
            // 121 pairs with the single 122. The spare 121 and the lone 124 must not make up
            // another combo, since 123 is absent.
            var ig = InvoiceSpecials("CheckSpecials0", new[] { new SpcStock { StKey1 = 121, StKey2 = 122, SellPrc = 20, Qty = 2, Calc = 0 }, new SpcStock { StKey1 = 123, StKey2 = 124, SellPrc = 30, Qty = 2, Calc = 0 } },
                (121, 2, 10), (122, 1, 15), (124, 1, 20));   // a second 121 but no 123

            // Three lines plus one combo row.
            Assert.Equal(4, ig.ItemCount());   // one combo row only
        }

        [Fact]
        public void QuantityDealOnALineOfSeveralDiscountsEachSet()
        {
            // A quantity deal (Calc 2) of 2 of item 131 for 15, on one line of 4 at 10. Four items
            // make two sets, each costing 20 and selling for 15.
            var ig = InvoiceSpecials("CheckSpecials2", new[] { new SpcStock { StKey1 = 131, SellPrc = 15, Qty = 2, Calc = 2 } }, (131, 4, 10));

            Assert.Equal((2.0, -5.0), (ig.get_CellValue(1, 4), ig.get_CellValue(1, 6)));   // two sets of 2 at 20 for 15
        }

        [Fact]
        public void StockSpecialWithAnUnknownCodeIsRefused()
        {
            var spc = new StockSpecialsAdmin();
            var g = Grid(spc);
            int row = g.ItemCount() - 1;
            // NOSUCH matches no stock code; the sell price 99 marks the row so the count below can
            // find it.
            g.set_CellText(row, 0, "NOSUCH"); g.set_CellValue(row, 5, 99);

            MessageBoxes.Answer(() => Click(spc, "bUpdate_Click"));

            // No special was saved with that price.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM stockspecials WHERE StockSpecials_SellPrc=99")));
        }
    }
}
