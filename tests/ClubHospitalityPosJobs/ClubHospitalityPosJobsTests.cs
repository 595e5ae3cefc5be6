/*
 * Drives the club, hospitality, manufacturing, creditor, service, POS and cash-up screens of
 * AccountsManagement through their private handlers, using the reflection helpers of Tests.Forms
 * (Open, Run, Get, Set, Pick). It then checks the rows those handlers write with SQL through Rows
 * and Exec. The static constructor builds one database shared by the tests of the class and seeds
 * a stock item, a debtor, a till terminal, a staff row and four till sales. The instance
 * constructor resets the static Common and GlCommon settings, which xUnit runs before each test
 * because it builds a new instance for each. Tests add rows under their own keys, and some delete
 * rows afterwards because other cases read whole tables or first rows. Modal pickers are answered
 * by DialogRows, which polls the open forms on a timer while the screen's handler is blocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Club;
using AccountsManagement.Client;
using AccountsManagement.Creditors;
using AccountsManagement.Debtors.Reports;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Hospitality;
using AccountsManagement.POS;
using AccountsManagement.Service;
using AccountsManagement.Stock;
using AccountsManagement.Stock.Reports;
using AxCTGRIDLib;
using Xunit;

namespace Tests.ClubHospitalityPosJobs
{
    using static Tests.Forms;

    /// <summary>
    /// The club, hospitality, creditor, POS and service jobs, each through its own screen as
    /// Form1 opens it, on a company database made from AM_Setup/Prg/CreateDbN.sql: company 1,
    /// region 2, branch 3 (apart, so a key passed in the wrong place finds nothing).
    /// </summary>
    public class ClubHospitalityPosJobsTests
    {
        /// <summary>
        /// Host and login part of the connection string; both constructors put the database name in
        /// front of it and AllowZeroDateTime behind it, so the two strings must stay alike.
        /// </summary>
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        /// <summary>
        /// Runs once, before the first test of the class, so the seeded rows below are shared by
        /// every test here and must not be changed by a test that others rely on.
        /// </summary>
        static ClubHospitalityPosJobsTests()
        {
            // The object Create returns is disposed straight away; what the tests use is the
            // database it leaves behind, which Exec and the screens reach through Common.ConStr.
            CompanyDb.Create("clubhospitalityposjobstest").Dispose();
            // Set here as well as in the instance constructor because the Exec calls below run
            // before any instance exists, and Exec goes through Common.ConStr.
            Common.ConStr = "DATABASE=clubhospitalityposjobstest;" + Server + "AllowZeroDateTime=true;";
            // Item BOLT, stock key 30, is used by the service invoice, working stock, back order
            // and sales search cases; its branch row comes next.
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (30,'BOLT','Bolt',1)");
            // BOLT's row at company 1, region 2, branch 3: 10 on hand, 4 on back order, cost 5,
            // retail 9; cost 5 gives the service invoice its 3 x 5 = 15 and the working stock row
            // its cost.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_QtyBackOrder,StockData_CostPrice,StockData_RetailPrice) VALUES (31,30,1,2,3,10,4,5,9)");
            // Debtor 7, type 0, is picked by name in the service invoice case and owns the service
            // contracts of the schedule cases.
            Exec("INSERT INTO client (Client_UKey,Client_AccountNo,Client_Name,Client_Type,Client_CmpKey) VALUES (7,'D007','A Buyer',0,1)");
            // A client row with its clientdata and clientphoto rows, keyed by the client, as the
            // later inserts of suppliers repeat.
            Exec("INSERT INTO clientdata (ClientData_ClientKey) VALUES (7); INSERT INTO clientphoto (ClientPhoto_ClientKey) VALUES (7)");
            // the till's sales of 10 March: two cash sales of bolts at two prices, a card sale and a refund
            Exec("INSERT INTO postrans (PosTrans_UKey,PosTrans_BatchID,PosTrans_DateOpen,PosTrans_DateClose,PosTrans_Status,PosTrans_SalesPersonKey,PosTrans_TermKey,PosTrans_Type,PosTrans_Total,PosTrans_CmpKey,PosTrans_RgnKey,PosTrans_BrnKey) VALUES "
                + "(41,'B41','2026-03-10 10:00','2026-03-10 10:01',2,111,13,0,18,1,2,3),(42,'B42','2026-03-10 11:00','2026-03-10 11:01',2,111,13,0,8,1,2,3),"
                + "(43,'B43','2026-03-10 12:00','2026-03-10 12:01',2,111,13,1,20,1,2,3),(44,'B44','2026-03-10 13:00','2026-03-10 13:01',2,111,13,3,-5,1,2,3)");
            // Terminal key 13 is the PosTrans_TermKey of the four sales above, so picking
            // "Terminal 1" in the daily transactions screen finds them.
            Exec("INSERT INTO posterminal (PosTerminal_UKey,PosTerminal_No,PosTerminal_CmpKey,PosTerminal_RgnKey,PosTerminal_BrnKey) VALUES (13,1,1,2,3)");   // the till's terminal 1
            // Lines of sales 41 to 43: 2 bolts at 9 (18, the total of 41), 1 bolt at 8 (total 8 of
            // 42) and 4 nuts at 5 (the card sale's 20); the refund 44 has no line.
            Exec("INSERT INTO postransdata (PosTransData_TransKey,PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,PosTransData_SalesKey,PosTransData_Date) VALUES "
                + "(41,'BOLT','Bolt',2,9,111,'2026-03-10 10:00'),(42,'BOLT','Bolt',1,8,111,'2026-03-10 11:00'),(43,'NUT','Nut',4,5,111,'2026-03-10 12:00')");
            // Sales person 111 of the till's sales gets a staff row with an empty name; the name
            // the screens show comes from Common.STF, set in the instance constructor under the
            // same key.
            Exec("INSERT INTO staff (Staff_UKey,Staff_Name,Staff_CmpKey) VALUES (111,'',1)");
        }

        // Common is shared with the other AccountsManagement test classes, so each test sets it again.
        public ClubHospitalityPosJobsTests()
        {
            // Other test classes point Common.ConStr elsewhere, so it is set again before each
            // test.
            Common.ConStr = "DATABASE=clubhospitalityposjobstest;" + Server + "AllowZeroDateTime=true;";
            // Company 1, region 2 and branch 3 are kept distinct, so a key passed in the wrong
            // argument finds nothing; GlobalDate falls on the same day as the seeded till sales.
            Common.PRG = new PrgReg { CurCmpKey = 1, CurCmpPre = "C1", CurRgnKey = 2, CurRgnPre = "R2", CurBrnKey = 3, CurBrnPre = "B3", GlobalDate = new DateTime(2026, 3, 10), m_Dsn = "clubhospitalityposjobstest" };
            // Fresh one-entry lists each test, so a branch or cashier appended by AddBranch4 does
            // not reach the next test.
            Common.CMP = new List<Companys> { new Companys { CurCmpKey = 1, CurCmpPre = "C1" } };
            Common.RGN = new List<Regions> { new Regions(2, "Region", "R2") };
            Common.BRN = new List<Branchs> { new Branchs(3, "Branch", "B3", "", 1) };
            // Staff 111 as a sales person and cashier of branch 3; the branch 4 picker tests
            // expect this entry to be left out of branch 4's lists.
            Common.STF = new List<Staff> { new Staff { Key = 111, Name = "Sam", SalesStaff = 1, Cashier = 1, BranchKey = 3 } };
            // CashFloatUser reset to 0 before each test.
            Common.GLD.CashFloatUser = 0;
            // The open accounting period is set to the month and year of GlobalDate.
            GlCommon.GLP.CurAccountMonth = 3; GlCommon.GLP.CurAccountYear = 2026;
        }

        /// <summary>Runs a under de-DE, whose decimal separator is a comma, then puts the culture back.</summary>
        static void InCommaCulture(Action a)
        {
            var t = System.Threading.Thread.CurrentThread; var culture = t.CurrentCulture;
            // Under de-DE 12.5 formats as "12,5"; the comma-culture tests read the stored amount
            // back afterwards and expect 12.5 with a dot.
            t.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            // The finally puts the culture back even when a throws, so later tests on this thread
            // do not run under de-DE.
            try { a(); }
            finally { t.CurrentCulture = culture; }
        }

        /// <summary>
        /// Raises mGrid1's AfterCellExit handler for the given cell, as a user leaving it would;
        /// the event takes the column as a short, so it is narrowed here.
        /// </summary>
        static void Exit(object f, int row, int col) => Run(f, "mGrid1_AfterCellExit", Get(f, "mGrid1"), new _DctGridEvents_AfterCellExitEvent(row, (short)col));

        /// <summary>
        /// Runs open, which shows a dialog modally; returns the row count of the dialog's grid and closes it,
        /// or, given pick, runs it on the dialog once its grid is filled.
        /// </summary>
        static int DialogRows(string dialog, Action open, Action<Form> pick = null)
        {
            // rows stays -1 if the named dialog never became visible while open ran; waits counts
            // ticks spent on an empty grid.
            int rows = -1, waits = 0;
            // A Windows Forms timer ticks on the UI thread, and the modal dialog's own message
            // loop keeps pumping it while open() is blocked inside ShowDialog.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // the one showing: a picker closed earlier may stay behind hidden
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == dialog && x.Visible);
                // a picker's rows may load after it shows: an empty one is read after 3 s
                if (d == null || (Grid(d).ItemCount() == 0 && (pick != null || ++waits < 30))) return;
                // With a 100 ms interval and the limit of 30 waits, a dialog whose grid stays
                // empty without a pick is read as 0 rows after about 3 seconds.
                rows = Grid(d).ItemCount();
                // With a pick the timer is stopped before pick runs, so a later tick cannot act on
                // the dialog while pick is closing it or opening another; without one, closing the
                // dialog lets open() return.
                if (pick != null) { t.Stop(); pick(d); } else d.Close();
            };
            t.Start();
            // Disposing in finally stops the timer even when open throws, so it does not go on
            // ticking into later tests.
            try { open(); } finally { t.Dispose(); }
            return rows;
        }

        /// <summary>Takes the stock picker's row of code, as its OK does.</summary>
        static void TakeStock(Form d, string code)
        {
            // Selects the first row whose column 0 equals code; First throws when no row matches,
            // which fails the test. It serves for client and member pickers too, whose column 0
            // holds the account number.
            Grid(d).Selected = Enumerable.Range(0, Grid(d).ItemCount()).First(i => Grid(d).get_CellText(i, 0) == code);
            Run(d, "bOK_Click");
        }

        [Fact]
        public void ClubInvoicePickersListTheCategoriesAndFunctions()
        {
            // Category 60 adds to the club categories the F3 picker lists.
            Exec("INSERT INTO clubcat (ClubCat_UKey,ClubCat_Code,ClubCat_Name,ClubCat_Cost,ClubCat_CmpKey,ClubCat_RgnKey,ClubCat_BrnKey) VALUES (60,'CAT1','Full member',100,1,2,3)");
            Exec("INSERT INTO clubfunctions (ClubFunctions_UKey,ClubFunctions_Desc,ClubFunctions_Cost) VALUES (70,'Dinner',50)");
            // A booking of function 70 for member key 0; the F4 picker is expected to list one
            // booking, which is why the function schedule tests delete the bookings they save.
            Exec("INSERT INTO clubshed (ClubShed_UKey,ClubShed_FuncKey,ClubShed_MemKey,ClubShed_MemName,ClubShed_Day,ClubShed_Month,ClubShed_Year,ClubShed_CmpKey,ClubShed_RgnKey,ClubShed_BrnKey) VALUES (71,70,0,'A Buyer',10,3,2026,1,2,3)");
            var f = Open(new ClubInvoice(0, 0));

            // Compares with the count of every clubcat row, not 1, since other tests in this
            // shared database add categories too and xUnit does not fix their order.
            Assert.Equal(int.Parse(Rows("SELECT COUNT(*) FROM clubcat")), DialogRows("SelClubMemDet", () => Run(f, "mGrid1_PreviewKeyDown", Grid(f), new PreviewKeyDownEventArgs(Keys.F3))));
            // F4 opens SelShedDet, the function bookings picker, which is read for its row count
            // and closed.
            Assert.Equal(1, DialogRows("SelShedDet", () => Run(f, "mGrid1_PreviewKeyDown", Grid(f), new PreviewKeyDownEventArgs(Keys.F4))));
            f.Close();
        }

        [Fact]
        public void ClubFunctionCostIsSavedUnderACommaDecimalCulture()
        {
            InCommaCulture(() =>
            {
                // The function screen is made without Open, and its save handler is run directly.
                var f = new FunctionAdmin();
                // AddItem returns the new row's index; column 2 takes the cost, 12.5, which de-DE
                // would write as "12,5".
                int r = Grid(f).AddItem("DANCE"); Grid(f).set_CellValue(r, 2, 12.5);
                // The handler name bUpdare_Click is used as the form spells it;
                // MessageBoxes.Answer wraps a call that may raise message boxes.
                MessageBoxes.Answer(() => Run(f, "bUpdare_Click", null, EventArgs.Empty));
            });
            // Rows gives the stored value as text, so a dot is expected whatever culture the save
            // ran under.
            Assert.Equal("12.5", Rows("SELECT ClubFunctions_Cost FROM clubfunctions WHERE ClubFunctions_Code='DANCE'"));
        }

        [Fact]
        public void ClubInvoiceTakesTheItemOffStockAndPostsItsProfitAndLedgerLines()
        {
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey) VALUES (52,'M2','Club Buyer',1,2,3)");
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (32,'HAM500','Ham',1)");
            // Ham's branch row: 13 on hand, cost 4, retail 10, the numbers the profit asserts
            // below are worked from.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_CostPrice,StockData_RetailPrice) VALUES (33,32,1,2,3,13,4,10)");
            // the company's posting type 1 (111) as the setup ships it: debtors control debit, sales credit
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name) VALUES (111,'1000','Sales'),(112,'2000','Debtors Control')");
            // Posting type 111: debit (0) account 112 with amount type 1, credit (1) account 111
            // with amount type 0.
            Exec("INSERT INTO glpostingtypes (GlPostingTypes_UKey,GlPostingTypes_Description) VALUES (111,'Invoice'); INSERT INTO glpostinggl (GlPostingGl_GlTypeKey,GlPostingGl_DebitCredit,GlPostingGl_GlKey,GlPostingGl_AmtType) VALUES (111,0,112,1),(111,1,111,0)");
            // Reloads GlCommon's cached posting types and postings so the rows just inserted are
            // seen by the invoice.
            GlCommon.LoadGlPostsTypes(); GlCommon.LoadGlPosts();
            Common.PRG.DefCmp = 1;
            var f = Open(new ClubInvoice(0, 0));
            Pick(f, "mCList", "Club Buyer", "mCList_SelectEvent");
            // F2 opens the mSelStock picker; once its grid is filled TakeStock chooses HAM500 and
            // presses OK, which puts the item on the first line.
            DialogRows("mSelStock", () => Run(f, "mGrid1_PreviewKeyDown", Grid(f), new PreviewKeyDownEventArgs(Keys.F2)), d => TakeStock(d, "HAM500"));
            // Quantity 2 in column 2; leaving the cell next lets the screen recompute the line
            // before printing saves it.
            Grid(f).set_CellValue(0, 2, 2);
            Exit(f, 0, 2);
            // Print saves the invoice, takes stock and posts the ledger lines; MessageBoxes.Answer
            // wraps the message boxes it raises.
            MessageBoxes.Answer(() => Run(f, "bPrint_Click"));
            f.Close();

            // 13 on hand less the 2 sold leaves 11.
            Assert.Equal("11", Rows("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=33"));
            // Month totals: 2 sold, sold value 2 x 10 = 20, profit 20 - 2 x 4 = 12; the row is
            // keyed by the stockdata key 33, not the stock key 32.
            Assert.Equal("2,20,12", Rows("SELECT StockMonth_QSold,StockMonth_SoldM,StockMonth_ProfitM FROM stockmonth WHERE StockMonth_StockKey=33"));
            Assert.Equal("8", Rows("SELECT InvoiceData_Cost FROM invoicedata,sales WHERE InvoiceData_InvKey=Sales_UKey AND Sales_ClientKey=52"));   // the line cost, as the debtor invoice saves it
            // Rows joins columns with "," and rows with " | ", and ORDER BY 1 sorts by account:
            // sales account 111 credited 20, debtors control 112 debited 20, the codes set at the
            // posting type insert.
            Assert.Equal("111,1,20 | 112,0,20", Rows("SELECT GlTransactions_GLAccountKey,GlTransactions_DebCrd,GlTransactions_Amount FROM gltransactions,sales WHERE GlTransactions_Record=Sales_UKey AND Sales_ClientKey=52 ORDER BY 1"));
            // the invoice page as PrintSysInv prints it: the line's price stands in the Price column
            AccountsManagement.Debtors.DebtorsCommon.LoadSales(Rows("SELECT Sales_Number FROM sales WHERE Sales_ClientKey=52"), 1);
            // StaType is set to 12 before PrintedPage prints through PosPrinter.
            PosPrinter.StaType = 12;
            string[] page = PrintedPage();
            // head is the first line with the Price heading, line the first with the item code.
            string head = page.First(l => l.Contains("Price")), line = page.First(l => l.Contains("HAM500"));
            // The unit price 10.00 must start no earlier than the Price heading and no later than
            // where "Total ex Vat" starts, so it lies under the Price column in the page's text
            // layout.
            Assert.InRange(line.IndexOf("10.00"), head.IndexOf("Price"), head.IndexOf("Total ex Vat"));
        }

        [Fact]
        public void ClubInvoiceWithAnItemOnTwoLinesTakesBothOffStock()
        {
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey) VALUES (6611,'M6611','Two Liner',1,2,3)");
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (6612,'HAM6612','Ham',1)");
            // 10 on hand; two lines of the same item should leave 8.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_CostPrice,StockData_RetailPrice) VALUES (6613,6612,1,2,3,10,4,10)");
            Common.PRG.DefCmp = 1;
            var f = Open(new ClubInvoice(0, 0));
            Pick(f, "mCList", "Two Liner", "mCList_SelectEvent");
            DialogRows("mSelStock", () => Run(f, "mGrid1_PreviewKeyDown", Grid(f), new PreviewKeyDownEventArgs(Keys.F2)), d => TakeStock(d, "HAM6612"));
            // Append adds a row and returns its index; selecting it makes the second F2 fill that
            // row instead of the first.
            Grid(f).Selected = Grid(f).Append();
            DialogRows("mSelStock", () => Run(f, "mGrid1_PreviewKeyDown", Grid(f), new PreviewKeyDownEventArgs(Keys.F2)), d => TakeStock(d, "HAM6612"));
            MessageBoxes.Answer(() => Run(f, "bPrint_Click"));
            f.Close();

            // 10 less one on each of the two lines gives 8; taking only one line off would leave
            // 9.
            Assert.Equal("8", Rows("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=6613"));
        }

        [Fact]
        public void ClubInvoiceReprintAfterSavePrintsTheSavedNumber()
        {
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey) VALUES (54,'M4','Reprint Member',1,2,3)");
            Exec("INSERT INTO memberdetails (MemberDetails_MemberKey,MemberDetails_Code,MemberDetails_Name,MemberDetails_Cost,MemberDetails_ClubKey) VALUES (54,'SUB','Subscription',100,1)");
            // The club invoice counter for company 1, branch 3 starts at 600, so the first print
            // draws a number from it.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('ClubInvNo',600,1,3)");
            var f = Open(new ClubInvoice(0, 0));
            Pick(f, "mCList", "Reprint Member", "mCList_SelectEvent");
            // Load fills the invoice from the member's details: the subscription of 100.
            Click(f, "bLoad_Click");

            // The first print saves the invoice and shows the number it drew in mInvNo.
            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            string saved = Get<TextBox>(f, "mInvNo").Text;
            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));   // Re-Print
            f.Close();

            // Read after Close, the box still holds the number saved, so the reprint drew no new
            // one.
            Assert.Equal(saved, Get<TextBox>(f, "mInvNo").Text);
            // One sale row with that number: a second saved sale would make Rows return two
            // numbers joined by " | ".
            Assert.Equal(saved, Rows("SELECT Sales_Number FROM sales WHERE Sales_ClientKey=54"));
        }

        /// <summary>
        /// A member chosen with the Member button (not from the list, which clears the form) and invoiced with a
        /// discount: VAT index 1 is chosen from the start, so the VAT is taken on the discounted total.
        /// </summary>
        [Fact]
        public void ClubInvoiceForAMemberFromTheMemberButtonTakesVatOnTheDiscountedTotal()
        {
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey) VALUES (58,'M8','Button Member',1,2,3)");
            // The 100 subscription that the discount below reduces to 80.
            Exec("INSERT INTO memberdetails (MemberDetails_MemberKey,MemberDetails_Code,MemberDetails_Name,MemberDetails_Cost,MemberDetails_ClubKey) VALUES (58,'SUB','Subscription',100,1)");
            AlertNote.CanShow = 0;
            var f = Open(new ClubInvoice(0, 0));
            // Sets the form's ClientKey field directly instead of picking from mCList.
            Set(f, "ClientKey", 58);   // as the Member button's picker hands it back
            Click(f, "bLoad_Click");
            // With the 100 subscription, a discount of 20 leaves 80, on which VAT is taken.
            Get<TextBox>(f, "mDisc").Text = "20";
            Run(f, "mDisc_Leave");
            // Expected VAT is VatRate1 x 80 / 100; at a rate of 15 that gives 12.00 and a total of
            // 92.00, both formatted as the screen's boxes are.
            string vat = (GlCommon.GLP.VatRate1 * 80 / 100).ToString("#0.00"), total = (80 + GlCommon.GLP.VatRate1 * 80 / 100).ToString("#0.00");

            Assert.Equal(vat + "," + total, Get<TextBox>(f, "mVat").Text + "," + Get<TextBox>(f, "mTot").Text);
            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            f.Close();
            // The saved sale stores a VatInd of 0.
            Assert.Equal("0", Rows("SELECT Sales_VatInd FROM sales WHERE Sales_ClientKey=58"));
        }

        /// <summary>
        /// Prints PosPrinter's A4 page to a PostScript file and gives its text as laid out on the page, read by
        /// ghostscript (which the cups-pdf printer brings): each text stands at the column of its place.
        /// </summary>
        static string[] PrintedPage()
        {
            // GetTempFileName makes an empty temp file and returns its path, which PrintA4 writes
            // the page into.
            string ps = System.IO.Path.GetTempFileName();
            PrintA4(ps);
            // Ghostscript's txtwrite device writes the page's text, laid out, to standard output
            // ("-sOutputFile=-"); -dNOPAUSE and -dBATCH make it exit after the file; redirecting
            // output needs UseShellExecute false.
            var gs = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- " + ps) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading all output before WaitForExit keeps gs from stalling on a full output pipe.
            string text = gs.StandardOutput.ReadToEnd();
            gs.WaitForExit();
            System.IO.File.Delete(ps);
            // One string per printed line, so callers can compare the column positions of headings
            // and values.
            return text.Split('\n');
        }

        [Fact]
        public void ASoldItemsMonthShowsInTheEnquiryAndTheMonthsAnalysis()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (34,'SALT','Salt',1)");
            // SALT's branch row, key 35, which the month row below refers to.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey) VALUES (35,34,1,2,3)");
            Exec("INSERT INTO stockmonth (StockMonth_StockKey,StockMonth_Month,StockMonth_Year,StockMonth_QSold,StockMonth_SoldM) VALUES (35,3,2026,2,18)");   // as the sales write it, by the stockdata key
            var f = Open(new StockEnquires());
            // Typing the code and running the box's Leave handler loads the item, as tabbing out
            // would.
            Ctl<TextBox>(f, "mCode").Text = "SALT";
            Run(f, "mCode_Leave");
            // The month's sold value 18 shown with two decimals.
            Assert.Equal("18.00", Ctl<TextBox>(f, "mSales").Text);
            f.Close();

            var a = Open(new StDailyAnal());
            Run(a, "bList_Click");
            // Joins the first four columns of each row with commas, code, name, quantity and
            // value, and expects a row "SALT,Salt,2,18"; the grid shows 18 without decimals.
            Assert.Contains("SALT,Salt,2,18", Enumerable.Range(0, Grid(a).ItemCount()).Select(r => string.Join(",", Enumerable.Range(0, 4).Select(c => Grid(a).get_CellText(r, (short)c)))));
            a.Close();
        }

        /// <summary>
        /// The enquiry lists the invoice lines of the code loaded and of it alone, however often a
        /// code is loaded (as F2 and then leaving the code box do).
        /// </summary>
        [Fact]
        public void TheEnquiryListsOnlyTheLoadedCodesInvoiceLines()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (9301,'H3A','Hook',1),(9302,'H3B','Hasp',1)");
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey) VALUES (9303,9301,1,2,3),(9304,9302,1,2,3)");
            // Staff 9305's name is stored through StringCipher.Encrypt, for the screen that lists
            // the invoices' sales person.
            Exec("INSERT INTO staff (Staff_UKey,Staff_Name,Staff_CmpKey) VALUES (9305,'" + StringCipher.Encrypt("Pat", "CIPHER_KEY_PLACEHOLDER") + "',1)");
            // Two invoices by the same sales person, one holding H3A and the other H3B.
            Exec("INSERT INTO sales (Sales_UKey,Sales_Number,Sales_Date,Sales_SalesKey) VALUES (9306,'INV9306','2026-03-10',9305),(9307,'INV9307','2026-03-10',9305)");
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockCode,InvoiceData_Qty) VALUES (9306,'H3A',1),(9307,'H3B',2)");
            var f = Open(new StockEnquires());
            Ctl<TextBox>(f, "mCode").Text = "H3A";
            Run(f, "mCode_Leave");
            // H3B is loaded twice in a row, the way F2 and then leaving the code box both load it.
            Ctl<TextBox>(f, "mCode").Text = "H3B";
            Run(f, "mCode_Leave");
            Run(f, "mCode_Leave");
            // Column 2 of every row joined by commas must read just INV9307: no line of H3A left
            // from the first load and no second copy from the repeated load.
            Assert.Equal("INV9307", string.Join(",", Enumerable.Range(0, Grid(f).ItemCount()).Select(r => Grid(f).get_CellText(r, 2))));
            f.Close();
        }

        /// <summary>
        /// An item loads in the enquiry with the date it was last changed; an unknown code, or an
        /// item with no stock at this branch, loads as an empty item.
        /// </summary>
        [Fact]
        public void TheEnquiryLoadsAnUnknownCodeAsAnEmptyItem()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (9308,'H3C','Hinge',1),(9310,'H3D','Latch',1)");
            // H3C's branch row carries a last-modified time; H3D gets no branch row at all.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_LastModified) VALUES (9309,9308,1,2,3,'2026-03-25 09:30')");
            var f = Open(new StockEnquires());
            Ctl<TextBox>(f, "mCode").Text = "H3C";
            Run(f, "mCode_Leave");
            // The enquiry's date box shows the day of StockData_LastModified.
            Assert.Equal(new DateTime(2026, 3, 25), Ctl<DateTimePicker>(f, "mDateSales").Value.Date);
            // An unknown code and an item with no branch row are both expected to show current
            // stock 0.00.
            foreach (string code in new[] { "H3NONE", "H3D" })
            {
                Ctl<TextBox>(f, "mCode").Text = code;
                Run(f, "mCode_Leave");
                Assert.Equal("0.00", Ctl<TextBox>(f, "mCurStock").Text);
            }
            f.Close();
        }

        [Fact]
        public void ManufacturedItemKeepsItsSizeAndWeight()
        {
            var f = Open(new CreateMStock());
            // Each tuple names a text box and the text typed into it.
            foreach (var (box, text) in new[] { ("mStockCode", "MAN1"), ("mHead", "Platter"), ("mDesc", "Party platter"), ("mSellPrice", "50"), ("mSize", "3"), ("mWeight", "1.2") })
                Ctl<TextBox>(f, box).Text = text;
            MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            f.Close();

            // Size 3 and weight 1.2 reach the stockdata row made for the new item MAN1.
            Assert.Equal("3,1.2", Rows("SELECT StockData_Size,StockData_Weight FROM stockdata,stock WHERE StockData_StockKey=Stock_UKey AND Stock_Code='MAN1'"));
        }

        /// <summary>
        /// A manufactured item is stocked at the region and branch the screen shows, not where the
        /// stock item loaded last (none, at the program's start) was.
        /// </summary>
        [Fact]
        public void ManufacturedItemIsStockedAtItsBranch()
        {
            // Zeroes the region and branch of the last stock item loaded, as before any item has
            // been loaded.
            StockCommon.STC.RgnKey = 0; StockCommon.STC.BrnKey = 0;
            var f = Open(new CreateMStock());
            foreach (var (box, text) in new[] { ("mStockCode", "H3MAN"), ("mHead", "Tray"), ("mDesc", "Snack tray"), ("mSellPrice", "30"), ("mSize", "1"), ("mWeight", "1") })
                Ctl<TextBox>(f, box).Text = text;
            MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            f.Close();

            // The new item's branch row is expected at company 1, region 2, branch 3, the screen's
            // PRG keys, not at region and branch 0.
            Assert.Equal("1,2,3", Rows("SELECT StockData_CmpKey,StockData_RgnKey,StockData_BrnKey FROM stockdata,stock WHERE StockData_StockKey=Stock_UKey AND Stock_Code='H3MAN'"));
        }

        /// <summary>
        /// Updating a loaded manufactured item writes its new size to its own stock data row; loading
        /// it loaded its component, whose row kept its own size.
        /// </summary>
        [Fact]
        public void UpdatedManufacturedItemKeepsItsComponentsStockData()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (40,'FLOUR','Flour',1),(42,'CAKE','Cake',1)");
            // FLOUR's branch row 41 has size 5 and CAKE's row 43 size 2; after the update 41 must
            // still read 5 and 43 read 4.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_CostPrice,StockData_RetailPrice,StockData_Size,StockData_Weight) VALUES (41,40,1,2,3,3,4,5,2),(43,42,1,2,3,10,20,2,1)");
            // Manufactured item M44 makes CAKE (stock key 42) at company 1, region 2, branch 3.
            Exec("INSERT INTO manufact (Manufact_UKey,Manufact_Number,Manufact_Date,Manufact_Heading,Manufact_Desc,Manufact_SellPrice,Manufact_CostPrice,Manufact_Size,Manufact_Weight,Manufact_StockCode,Manufact_StockKey,Manufact_CmpKey,Manufact_RgnKey,Manufact_BrnKey) " +
                "VALUES (44,'M44','2026-03-10','Cake','Sponge cake',20,10,2,1,'CAKE',42,1,2,3)");
            // Its one component, FLOUR (stock key 40), one of it at cost 3, size 5 and weight 2.
            Exec("INSERT INTO manufactitems (ManufactItems_ManKey,ManufactItems_StockKey,ManufactItems_Qty,ManufactItems_CostPrice,ManufactItems_OrgCost,ManufactItems_Size,ManufactItems_Weight) VALUES (44,40,1,3,3,5,2)");
            var f = Open(new CreateMStock());
            Ctl<TextBox>(f, "mItemNo").Text = "M44";
            // Leaving the item number box loads M44 with its component.
            Run(f, "mItemNo_Leave");
            Ctl<TextBox>(f, "mSize").Text = "4";
            MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            f.Close();

            // FLOUR keeps 5 and CAKE takes the new 4, so the size went to the item's own row and
            // not to the component loaded.
            Assert.Equal("41,5 | 43,4", Rows("SELECT StockData_UKey,StockData_Size FROM stockdata WHERE StockData_UKey IN (41,43) ORDER BY 1"));
        }

        /// <summary>A manufactured item made on the 17th loads with its date (it threw, and one made on the 10th loaded a month as its day).</summary>
        [Fact]
        public void ManufacturedItemLoadsWithItsDate()
        {
            // Made on day 17, which cannot be read as a month, so swapping day and month would not
            // load this date.
            Exec("INSERT INTO manufact (Manufact_UKey,Manufact_Number,Manufact_Date,Manufact_Heading,Manufact_Desc,Manufact_SellPrice,Manufact_Size,Manufact_StockCode,Manufact_CmpKey,Manufact_RgnKey,Manufact_BrnKey) " +
                "VALUES (45,'M45','2026-03-17 10:00','Tart','Fruit tart',12,1,'TART',1,2,3)");
            var f = Open(new CreateMStock());
            Ctl<TextBox>(f, "mItemNo").Text = "M45";
            Run(f, "mItemNo_Leave");

            Assert.Equal(new DateTime(2026, 3, 17), Ctl<DateTimePicker>(f, "mDate").Value.Date);
            f.Close();
        }

        /// <summary>A new item saved a second time keeps one row per component and per resource (they were inserted again).</summary>
        [Fact]
        public void ResavedManufacturedItemKeepsOneRowPerComponent()
        {
            var f = Open(new CreateMStock());
            // New clears the screen before the fields are filled.
            Run(f, "bNew_Click");
            foreach (var (box, text) in new[] { ("mStockCode", "PIE"), ("mHead", "Pie"), ("mDesc", "Meat pie"), ("mSellPrice", "15"), ("mSize", "1"), ("mWeight", "1") })
                Ctl<TextBox>(f, box).Text = text;
            // Component row 0: code BOLT, 1 in column 6 and BOLT's stock key 30 in column 8.
            Grid(f).set_CellText(0, 0, "BOLT"); Grid(f).set_CellValue(0, 6, 1); Grid(f).set_CellValue(0, 8, 30);
            // One resource line, "Bake", with 1 in column 1 of rGrid1.
            Grid(f, "rGrid1").set_CellText(0, 0, "Bake"); Grid(f, "rGrid1").set_CellValue(0, 1, 1);
            MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            // Saved a second time on the same screen, with no reload between.
            MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            f.Close();

            // Counts the component rows and resource rows under the saved item; a repeated insert
            // on the second save would give 2.
            Assert.Equal("1,1", Rows("SELECT (SELECT COUNT(*) FROM manufactitems WHERE ManufactItems_ManKey=Manufact_UKey),(SELECT COUNT(*) FROM manufactresitems WHERE ManufactResItems_ManKey=Manufact_UKey) FROM manufact WHERE Manufact_StockCode='PIE'"));
        }

        /// <summary>A new item saved a second time keeps the number it was saved under (a new one was drawn, shown and put on its stock item).</summary>
        [Fact]
        public void ResavedManufacturedItemKeepsItsNumber()
        {
            // ManuCode counter at 7 for company 1, branch 3, so the first save draws 7.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_CmpKey,CurNumbers_BrnKey,CurNumbers_No) VALUES ('ManuCode',1,3,7)");
            var f = Open(new CreateMStock());
            foreach (var (box, text) in new[] { ("mStockCode", "BUN"), ("mHead", "Bun"), ("mDesc", "Iced bun"), ("mSellPrice", "5"), ("mSize", "1"), ("mWeight", "1") })
                Ctl<TextBox>(f, box).Text = text;
            MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            string shown = Ctl<TextBox>(f, "mItemNo").Text;
            f.Close();

            // The box, the stored number and the stock item's UserDesc2 all read 7: the second
            // save drew no 8.
            Assert.Equal("7,7,7", shown + "," + Rows("SELECT Manufact_Number,Stock_UserDesc2 FROM manufact,stock WHERE Stock_UKey=Manufact_StockKey AND Manufact_StockCode='BUN'"));
        }

        [Fact]
        public void RecurringChargeKeepsItsCategory()
        {
            // Member 50 joined before the program date, for the recurring charge screen.
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey,Member_DateJoin) VALUES (50,'M1','A Member',1,2,3,'2026-01-01')");
            Exec("INSERT INTO clubcat (ClubCat_UKey,ClubCat_Code,ClubCat_Name,ClubCat_Cost,ClubCat_CmpKey,ClubCat_RgnKey,ClubCat_BrnKey) VALUES (61,'CAT2','Family',80,1,2,3)");
            AlertNote.CanShow = 0;
            var f = Open(new RecurringChargeAdmin());
            Pick(f, "mCList", "A Member", "mCList_SelectEvent");
            // bGrid1 holds the charge's lines; its column 1 is a combo of categories.
            var g = Grid(f, "bGrid1");
            g.Selected = 0;
            // Finds the combo entry that starts with CAT2 and raises ComboItemSelected for column
            // 1 of the selected row.
            Run(f, "bGrid1_ComboItemSelected", g, new _DctGridEvents_ComboItemSelectedEvent(1, (short)Enumerable.Range(0, g.ComboItemCount(1)).First(i => g.get_ComboItemText(1, (short)i).StartsWith("CAT2"))));
            Run(f, "bUpdate_Click");
            // reloaded and saved again, the line keeps it
            Run(f, "SetInfo");
            Run(f, "bUpdate_Click");
            f.Close();

            // Lines with an empty name are left out; a single line of the Family category, cost 80
            // and key 61, must remain after the reload and second save.
            Assert.Equal("Family,80,61", Rows("SELECT MemberRecChDet_Name,MemberRecChDet_Cost,MemberRecChDet_ClubKey FROM memberrecchdet,memberreccharge WHERE MemberRecChDet_RechKey=MemberRecCharge_UKey AND MemberRecCharge_MemberKey=50 AND MemberRecChDet_Name!=''"));
        }

        /// <summary>Enters a line of the category code in the recurring charge's first row and leaves the cell, as a user does.</summary>
        static void ChargeLine(Form f, string code)
        {
            var g = Grid(f, "bGrid1");
            g.Selected = 0;
            // Picks the category whose combo text starts with code for row 0, column 1.
            Run(f, "bGrid1_ComboItemSelected", g, new _DctGridEvents_ComboItemSelectedEvent(1, (short)Enumerable.Range(0, g.ComboItemCount(1)).First(i => g.get_ComboItemText(1, (short)i).StartsWith(code))));
            // Leaving cell (0, 2) lets the screen take the line into the charge, as a user tabbing
            // out would.
            Run(f, "bGrid1_AfterCellExit", g, new _DctGridEvents_AfterCellExitEvent(0, 2));
        }

        /// <summary>A saved charge chosen again on the screen and saved with a new description keeps its number and amount.</summary>
        [Fact]
        public void RecurringChargeSavedAgainKeepsItsNumberAndAmount()
        {
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey,Member_DateJoin) VALUES (56,'M6','Number Member',1,2,3,'2026-01-01')");
            Exec("INSERT INTO clubcat (ClubCat_UKey,ClubCat_Code,ClubCat_Name,ClubCat_Cost,ClubCat_CmpKey,ClubCat_RgnKey,ClubCat_BrnKey) VALUES (62,'CAT3','Junior',40,1,2,3)");
            // One ClubRecCharge counter at 20, so a new charge is numbered 20 and the counter
            // moves to 21.
            Exec("DELETE FROM curnumbers WHERE CurNumbers_Name='ClubRecCharge'; INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('ClubRecCharge',20,1,3)");
            AlertNote.CanShow = 0;
            var f = Open(new RecurringChargeAdmin());
            Pick(f, "mCList", "Number Member", "mCList_SelectEvent");
            ChargeLine(f, "CAT3");
            Get<TextBox>(f, "mDesc").Text = "Junior fee";
            Run(f, "bUpdate_Click");
            f.Close();

            f = Open(new RecurringChargeAdmin());
            Pick(f, "mCList", "Number Member", "mCList_SelectEvent");
            // Clicking row 0 of rGrid1 chooses the charge saved above for editing.
            Run(f, "rGrid1_CellClick", null, new _DctGridEvents_CellClickEvent(0, 0));
            Get<TextBox>(f, "mDesc").Text = "Junior fee 2026";
            Run(f, "bUpdate_Click");
            f.Close();

            // The reopened charge keeps number 20 and the category's 40, with the new description.
            Assert.Equal("20,Junior fee 2026,40", Rows("SELECT MemberRecCharge_Number,MemberRecCharge_Desc,MemberRecCharge_Amount FROM memberreccharge WHERE MemberRecCharge_MemberKey=56"));
            // Moved on once, from 20 to 21: the second save drew no number.
            Assert.Equal("21", Rows("SELECT CurNumbers_No FROM curnumbers WHERE CurNumbers_Name='ClubRecCharge'"));
        }

        /// <summary>New after a saved charge was chosen starts a new charge: the one chosen is left as it was.</summary>
        [Fact]
        public void RecurringChargeNewAfterChoosingAChargeAddsAnother()
        {
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey,Member_DateJoin) VALUES (57,'M7','Second Member',1,2,3,'2026-01-01')");
            Exec("INSERT INTO clubcat (ClubCat_UKey,ClubCat_Code,ClubCat_Name,ClubCat_Cost,ClubCat_CmpKey,ClubCat_RgnKey,ClubCat_BrnKey) VALUES (63,'CAT4','Locker',15,1,2,3)");
            // A saved charge, number 5, Green fees, 60, for member 57.
            Exec("INSERT INTO memberreccharge (MemberRecCharge_UKey,MemberRecCharge_Number,MemberRecCharge_MemberKey,MemberRecCharge_Date,MemberRecCharge_StartDate,MemberRecCharge_Desc,MemberRecCharge_Amount,MemberRecCharge_Freq,MemberRecCharge_CmpKey,MemberRecCharge_RgnKey,MemberRecCharge_BrnKey,MemberRecCharge_Status) "
                + "VALUES (90,5,57,'2026-01-01','2026-01-01','Green fees',60,1,1,2,3,0)");
            AlertNote.CanShow = 0;
            var f = Open(new RecurringChargeAdmin());
            Pick(f, "mCList", "Second Member", "mCList_SelectEvent");
            Run(f, "rGrid1_CellClick", null, new _DctGridEvents_CellClickEvent(0, 0));
            // New after choosing charge 5; the member is then picked again before the new line.
            Click(f, "bNew_Click");
            Pick(f, "mCList", "Second Member", "mCList_SelectEvent");
            ChargeLine(f, "CAT4");
            Get<TextBox>(f, "mDesc").Text = "Locker rent";
            Run(f, "bUpdate_Click");
            f.Close();

            // Both charges sorted by description: the chosen one as stored and the new one at the
            // category's 15.
            Assert.Equal("Green fees,60 | Locker rent,15", Rows("SELECT MemberRecCharge_Desc,MemberRecCharge_Amount FROM memberreccharge WHERE MemberRecCharge_MemberKey=57 ORDER BY MemberRecCharge_Desc"));
        }

        /// <summary>
        /// The region's prefix renamed in Region Administration: the company's stored region prefix (GLCompany_RgnPrefix)
        /// is no longer in the region list, and the club screens open on the region they list.
        /// </summary>
        [Fact]
        public void ClubScreensOpenWhenTheRegionPrefixIsRenamed()
        {
            // Region 2 listed under prefix NTH while Common.PRG still holds R2; the constructor
            // restores the list for the next test.
            Common.RGN = new List<Regions> { new Regions(2, "North", "NTH") };
            var rc = Open(new RecurringChargeAdmin());
            var inv = Open(new ClubInvoice(0, 0));

            // Each screen's RgnKey field must be 2, the key of the region the list holds.
            Assert.Equal("2,2", Get<int>(rc, "RgnKey") + "," + Get<int>(inv, "RgnKey"));
            rc.Close(); inv.Close();
        }

        [Fact]
        public void HostClientAdministrationListsAClientItSaves()
        {
            var f = Open(new HostClientAdmin());
            Ctl<TextBox>(f, "mAccNo").Text = "H01";
            Ctl<TextBox>(f, "mName").Text = "Grace";
            Ctl<TextBox>(f, "mPAdd1").Text = "3 Hill Road";
            Run(f, "bUpdate_Click");

            // The grid shows the saved client's name in column 0 and account in column 1.
            Assert.Equal("Grace,H01", Grid(f).get_CellText(0, 0) + "," + Grid(f).get_CellText(0, 1));
            // The saved client has Client_Type 4 and its first address line in clientdata.
            Assert.Equal("4,3 Hill Road", Rows("SELECT Client_Type,ClientData_Add1 FROM client,clientdata WHERE ClientData_ClientKey=Client_UKey AND Client_AccountNo='H01'"));
            f.Close();
        }

        [Fact]
        public void CreateMenuKeepsATypedCode()
        {
            Exec("INSERT INTO posmenunames (PosMenuNames_UKey,PosMenuNames_Name,PosMenuNames_CmpKey) VALUES (80,'Mains',1)");
            // Reloads the cached menu names for company 1 so the picker lists Mains.
            PosCommon.LoadPosMenuNames(1);
            // With AutoMenuNo at 0 the code typed into mCode is expected as PosMenu_Code.
            Common.POS.AutoMenuNo = 0;
            var f = Open(new CreateMenu());
            Pick(f, "mMenus", "Mains", "mMenus_SelectEvent");
            Ctl<TextBox>(f, "mCode").Text = "M77";
            Ctl<TextBox>(f, "mName").Text = "Steak";
            Run(f, "bUpdate_Click");
            f.Close();

            // The dish is stored with the typed code and the key 80 of the menu picked.
            Assert.Equal("M77,80", Rows("SELECT PosMenu_Code,PosMenu_NameKey FROM posmenu WHERE PosMenu_Name='Steak'"));
        }

        [Fact]
        public void CreateMenuSavesTheSizeAndWeightOfAnIngredientPickedWithF2()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (240,'SUGAR','Sugar',1)");
            // SUGAR's branch row: size 2.5 and weight 1000, which the menu line should copy.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_CostPrice,StockData_Size,StockData_Weight) VALUES (241,240,1,2,3,20,2.5,1000)");
            Exec("INSERT INTO stockbins (StockBins_UKey,StockBins_Name,StockBins_CmpKey) VALUES (242,'Pantry',1)");
            // Working stock row 243 for SUGAR, pointing at stock 240 and stockdata 241.
            Exec("INSERT INTO stockworking (StockWorking_UKey,StockWorking_Code,StockWorking_Name,StockWorking_BinKey,StockWorking_CmpKey,StockWorking_RgnKey,StockWorking_BrnKey,StockWorking_CostPrice,StockWorking_CalcQty,StockWorking_CalcCostPrice,StockWorking_StockKey,StockWorking_StockDataKey) VALUES (243,'SUGAR','Sugar',242,1,2,3,20,1000,0.02,240,241)");
            Exec("INSERT INTO posmenunames (PosMenuNames_UKey,PosMenuNames_Name,PosMenuNames_CmpKey) VALUES (244,'Bakery',1)");
            PosCommon.LoadPosMenuNames(1);
            Common.POS.AutoMenuNo = 0;
            var f = Open(new CreateMenu());
            Pick(f, "mMenus", "Bakery", "mMenus_SelectEvent");
            Run(f, "bNew_Click");
            // F2 on the ingredients grid opens the working stock picker, from which SUGAR is
            // taken.
            DialogRows("SelWorkingStock", () => Run(f, "mGrid1_PreviewKeyDown", Grid(f), new PreviewKeyDownEventArgs(Keys.F2)), d => TakeStock(d, "SUGAR"));
            Ctl<TextBox>(f, "mCode").Text = "CAKE1";
            Ctl<TextBox>(f, "mName").Text = "Sponge cake";
            Run(f, "bUpdate_Click");
            f.Close();

            // The ingredient line is found by working stock key 243 and carries the stockdata's
            // 2.5 and 1000.
            Assert.Equal("SUGAR,2.5,1000", Rows("SELECT PosMenuItems_Code,PosMenuItems_StSize,PosMenuItems_StWeight FROM posmenuitems WHERE PosMenuItems_StKey=243"));
        }

        /// <summary>A dish saved under a menu, then the next dish entered without picking a menu: it is not saved under the first dish's menu.</summary>
        [Fact]
        public void CreateMenuAsksForTheMenuOfTheNextDish()
        {
            Exec("INSERT INTO posmenunames (PosMenuNames_UKey,PosMenuNames_Name,PosMenuNames_CmpKey) VALUES (245,'Desserts',1)");
            PosCommon.LoadPosMenuNames(1);
            Common.POS.AutoMenuNo = 0;
            var f = Open(new CreateMenu());
            Pick(f, "mMenus", "Desserts", "mMenus_SelectEvent");
            Ctl<TextBox>(f, "mCode").Text = "D1";
            Ctl<TextBox>(f, "mName").Text = "Trifle";
            Run(f, "bUpdate_Click");
            // The next dish is typed without picking a menu again.
            Ctl<TextBox>(f, "mCode").Text = "D2";
            Ctl<TextBox>(f, "mName").Text = "Jelly";
            // The boxes raised by the second save are collected; their count is asserted below.
            var boxes = MessageBoxes.Answer(() => Run(f, "bUpdate_Click"));
            f.Close();

            // One dish row, Trifle under menu 245, and one message box: Jelly was not saved,
            // neither under menu 245 nor under any other.
            Assert.Equal("245 | 1", Rows("SELECT PosMenu_NameKey FROM posmenu WHERE PosMenu_Name IN ('Trifle','Jelly')") + " | " + boxes.Count);
        }

        [Fact]
        public void HospitalityPreferencesKeepTheNumberOfRooms()
        {
            // A preferences row for company 1 and branch 3 for the screen to load and update.
            Exec("INSERT INTO hostpref (HostPref_CmpKey,HostPref_BrnKey) VALUES (1,3)");
            var f = Open(new HostPreferences());
            // Row 19, column 1 of mvGrid1 holds the entry that LoadHostPrefs reads back as
            // NoRooms.
            Grid(f, "mvGrid1").set_CellText(19, 1, "12");
            Run(f, "bUpdate_Click");

            // Reloads the preferences into HostCommon.HDF so the saved value can be read.
            HostCommon.LoadHostPrefs(1, 3);
            Assert.Equal(12, HostCommon.HDF.NoRooms);
        }

        [Fact]
        public void SuppliersDefaultPostingIsSavedAndTakenByAGrvAndAPayment()
        {
            Exec("INSERT INTO glpostingtypes (GlPostingTypes_UKey,GlPostingTypes_Description,GlPostingTypes_TransType,GlPostingTypes_PostType,GlPostingTypes_PaymentPostType) VALUES "
                + "(90,'Cash purchases',1,1,92),(91,'Purchases on account',1,1,92),(92,'Supplier payment',7,1,92)");
            // Reloads the cached posting types so mDefPost lists the new ones.
            GlCommon.LoadGlPostsTypes();
            var f = Open(new ClientAdmin(1, 0));
            Ctl<TextBox>(f, "mAccNo").Text = "S001";
            Ctl<TextBox>(f, "mName").Text = "Acme Supplies";
            var post = Ctl<ComboBox>(f, "mDefPost");
            // FindStringExact gives the index of the item whose text matches in full.
            post.SelectedIndex = post.FindStringExact("Purchases on account");
            // PerformClick raises the button's Click event, so the handler wired to it runs.
            Ctl<Button>(f, "bUpdate").PerformClick();
            f.Close();
            Assert.Equal("91", Rows("SELECT Client_DefaultPosting FROM client WHERE Client_AccountNo='S001'"));

            var grv = Open(new GrvAdmin("0"));
            // Picks the supplier by the start of its name.
            Pick(grv, "mSupplier", "Acme", "mSupplier_SelectEvent");
            // The GRV takes the supplier's default posting type, 91.
            Assert.Equal(91, (int)Get(grv, "PostType"));
            // Appending ";" to both sides checks that the combo text is the description alone or
            // the description followed by a ";" field.
            Assert.StartsWith("Purchases on account;", ((AxCTCOMBOLib.AxctCombo)Get(grv, "mGlPost")).Text + ";");
            grv.Close();

            var pay = Open(new LoadCrdPayments());
            Pick(pay, "mCList", "Acme", "mCList_SelectEvent");
            // The payment screen takes 92, the PaymentPostType of the supplier's default 91.
            Assert.Equal(92, (int)Get(pay, "PostType"));
            pay.Close();
        }

        [Fact]
        public void GrvReprintAfterSavePrintsTheSavedNumber()
        {
            // Supplier 9, type 1, with its clientdata and clientphoto rows.
            Exec("INSERT INTO client (Client_UKey,Client_AccountNo,Client_Name,Client_Type,Client_CmpKey) VALUES (9,'S009','Reprint Supplies',1,1); INSERT INTO clientdata (ClientData_ClientKey) VALUES (9); INSERT INTO clientphoto (ClientPhoto_ClientKey) VALUES (9)");
            // The GRV counter for company 1, branch 3 starts at 500.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('GrvNo',500,1,3)");
            // Reloads the cached clients so the supplier picker lists this supplier.
            Common.LoadClients();
            var grv = Open(new GrvAdmin("0"));
            Pick(grv, "mSupplier", "Reprint Supplies", "mSupplier_SelectEvent");
            var g = Grid(grv);
            // One line: code WASHER, 2 in column 4 and 3 in column 5.
            g.set_CellText(0, 0, "WASHER"); g.set_CellValue(0, 4, 2); g.set_CellValue(0, 5, 3);
            // Calc recomputes the totals before the save.
            Run(grv, "Calc");

            // The first update saves the GRV and shows its number in mGrvNo.
            MessageBoxes.Answer(() => Click(grv, "bUpdate_Click"));
            string saved = Get<TextBox>(grv, "mGrvNo").Text;
            MessageBoxes.Answer(() => Click(grv, "bUpdate_Click"));   // Re-Print
            grv.Close();

            // After the second update, a reprint, the box still shows the number saved.
            Assert.Equal(saved, Get<TextBox>(grv, "mGrvNo").Text);
            // One purchase row under that number; a second save would make Rows return two joined
            // by " | ".
            Assert.Equal(saved, Rows("SELECT Purchases_Number FROM purchases WHERE Purchases_ClientKey=9"));
        }

        [Fact]
        public void GrvCreditNoteReprintAfterSavePrintsTheSavedNumber()
        {
            // Supplier 10 made through AddClient, with type 1 and company 1 as the other suppliers
            // here.
            AddClient(10, "S010", "Credit Supplies", 1, 1);
            // The GRV credit note counter for company 1, branch 3 starts at 700.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('GrvCrnNo',700,1,3)");
            var crn = Open(new CrdCreditNote("0", 0));
            Set(crn, "ClientKey", 10); Set(crn, "SalesKey", 111);   // as the supplier and sales person picks set them
            var g = Grid(crn);
            // One line: WASHER, 2 in column 2, 10 in column 3 and 2 in column 9.
            g.set_CellText(0, 0, "WASHER"); g.set_CellValue(0, 2, 2); g.set_CellValue(0, 3, 10); g.set_CellValue(0, 9, 2);
            Run(crn, "Calc");

            MessageBoxes.Answer(() => Click(crn, "bPrint_Click"));
            string saved = Get<TextBox>(crn, "mInvNo").Text;
            MessageBoxes.Answer(() => Click(crn, "bPrint_Click"));   // Re-Print
            crn.Close();

            Assert.Equal(saved, Get<TextBox>(crn, "mInvNo").Text);
            // One credit row under the saved number.
            Assert.Equal(saved, Rows("SELECT PurchaseCredit_Number FROM purchasecredit WHERE PurchaseCredit_ClientKey=10"));
        }

        [Fact]
        public void GrvCreditNoteLoadedByItsNumberShowsItsLineTotal()
        {
            AddClient(17, "S017", "Reload Supplies", 1, 1);
            // as bPrint_Click saves a line of 2 at 10: the price is the unit price, the total qty x price
            Exec("INSERT INTO purchasecredit (PurchaseCredit_UKey,PurchaseCredit_Number,PurchaseCredit_Date,PurchaseCredit_ClientKey,PurchaseCredit_SubTotal,PurchaseCredit_Total,PurchaseCredit_CmpKey,PurchaseCredit_RgnKey,PurchaseCredit_BrnKey) VALUES (170,'GC170','2026-03-10',17,20,20,1,2,3)");
            // Line of 2 at 10 with total 20, the way the note's print saves it.
            Exec("INSERT INTO purchasecreditdata (PurchaseCreditData_PurKey,PurchaseCreditData_StockCode,PurchaseCreditData_Qty,PurchaseCreditData_Price,PurchaseCreditData_Total) VALUES (170,'WASHER',2,10,20)");
            var crn = Open(new CrdCreditNote("0", 0));
            Get<TextBox>(crn, "mInvNo").Text = "GC170";
            // Leaving the number box loads the stored note and its lines.
            Run(crn, "mInvNo_Leave");

            var g = Grid(crn);
            // The WASHER line is found by its code instead of assuming row 0.
            int r = Enumerable.Range(0, g.ItemCount()).First(i => g.get_CellText(i, 0) == "WASHER");
            // Column 4 shows the line total 2 x 10 = 20.
            Assert.Equal(20, g.get_CellValue(r, 4));
            crn.Close();
        }

        [Fact]
        public void GrvCreditNoteLoadedByItsNumberShowsItsStoredSubTotalAndVat()
        {
            AddClient(331, "S331", "Vat Supplies", 1, 1);
            // stored under the second VAT index, not the first a new note shows
            Exec("INSERT INTO purchasecredit (PurchaseCredit_UKey,PurchaseCredit_Number,PurchaseCredit_Date,PurchaseCredit_ClientKey,PurchaseCredit_SubTotal,PurchaseCredit_Vat,PurchaseCredit_VatInd,PurchaseCredit_Total,PurchaseCredit_CmpKey,PurchaseCredit_RgnKey,PurchaseCredit_BrnKey) VALUES (331,'GC331','2026-03-10',331,20,3,1,23,1,2,3)");
            Exec("INSERT INTO purchasecreditdata (PurchaseCreditData_PurKey,PurchaseCreditData_StockCode,PurchaseCreditData_Qty,PurchaseCreditData_Price,PurchaseCreditData_Total) VALUES (331,'WASHER',2,10,20)");
            var crn = Open(new CrdCreditNote("0", 0));
            Get<TextBox>(crn, "mInvNo").Text = "GC331";
            Run(crn, "mInvNo_Leave");
            // The three totals the screen shows after loading.
            string shown = Get<TextBox>(crn, "mSubTot").Text + "," + Get<TextBox>(crn, "mVat").Text + "," + Get<TextBox>(crn, "mTot").Text;
            crn.Close();

            // The stored figures with two decimals, not VAT recomputed at the first index's rate.
            Assert.Equal("20.00,3.00,23.00", shown);
        }

        [Fact]
        public void PurchaseOrderReprintAfterSavePrintsTheSavedNumber()
        {
            AddClient(13, "S013", "Order Supplies", 1, 1);
            var po = Open(new PurOrderAdmin());
            Pick(po, "mCList", "Order Supplies", "mCList_SelectEvent");
            // Picks the sales person whose list text contains ";111".
            Pick(po, "mSalesPer", ";111", "mSalesPer_SelectEvent");
            // The line is typed into the grid's last row.
            int r = Grid(po).ItemCount() - 1;
            // WASHER with 10 in column 4 and 2 in column 5.
            Grid(po).set_CellText(r, 0, "WASHER"); Grid(po).set_CellValue(r, 4, 10); Grid(po).set_CellValue(r, 5, 2);
            Run(po, "Calc");

            MessageBoxes.Answer(() => Click(po, "bPrint_Click"));
            string saved = Get<TextBox>(po, "mPoNo").Text;
            MessageBoxes.Answer(() => Click(po, "bPrint_Click"));   // Re-Print
            po.Close();

            Assert.Equal(saved, Get<TextBox>(po, "mPoNo").Text);
            Assert.Equal(saved, Rows("SELECT PurchaseOrders_Number FROM purchaseorders WHERE PurchaseOrders_ClientKey=13"));
            // The reprint left one item row under the order.
            Assert.Equal("1", Rows("SELECT COUNT(*) FROM purchaseorderitems JOIN purchaseorders ON PurchaseOrderItems_POKey=PurchaseOrders_UKey WHERE PurchaseOrders_ClientKey=13"));
        }

        [Fact]
        public void PurchaseOrderIsSavedUnderACommaCulture()
        {
            AddClient(14, "S014", "Komma Supplies", 1, 1);
            InCommaCulture(() =>
            {
                var po = Open(new PurOrderAdmin());
                Pick(po, "mCList", "Komma Supplies", "mCList_SelectEvent");
                Pick(po, "mSalesPer", ";111", "mSalesPer_SelectEvent");
                // One line with 12.5 in column 4 and 1 in column 5, so the sub total is 12.5.
                Grid(po).set_CellText(0, 0, "WASHER"); Grid(po).set_CellValue(0, 4, 12.5); Grid(po).set_CellValue(0, 5, 1);
                Run(po, "Calc");
                MessageBoxes.Answer(() => Click(po, "bPrint_Click"));
                po.Close();
            });

            // The sub total is stored as 12.5 even though it was worked under de-DE.
            Assert.Equal("12.5", Rows("SELECT PurchaseOrders_SubTotal FROM purchaseorders WHERE PurchaseOrders_ClientKey=14"));
        }

        [Fact]
        public void GrvCreditNoteIsSavedUnderACommaCulture()
        {
            AddClient(11, "S011", "Comma Supplies", 1, 1);
            InCommaCulture(() =>
            {
                var crn = Open(new CrdCreditNote("0", 0));
                // Sets the supplier and sales person fields directly, as the crediting case above
                // does.
                Set(crn, "ClientKey", 11); Set(crn, "SalesKey", 111);
                var g = Grid(crn);
                // One line of 1 at 12.5, with 1 in column 9.
                g.set_CellText(0, 0, "WASHER"); g.set_CellValue(0, 2, 1); g.set_CellValue(0, 3, 12.5); g.set_CellValue(0, 9, 1);
                Run(crn, "Calc");
                MessageBoxes.Answer(() => Click(crn, "bPrint_Click"));
                crn.Close();
            });

            // 1 x 12.5 stored with a dot.
            Assert.Equal("12.5", Rows("SELECT PurchaseCredit_SubTotal FROM purchasecredit WHERE PurchaseCredit_ClientKey=11"));
        }

        [Fact]
        public void CreditorPaymentWithCentsIsSavedUnderACommaCulture()
        {
            // Saves a payment straight through CreditorCommon under de-DE; 12.5 is the first
            // argument and 60 the one the assert filters on.
            InCommaCulture(() => MessageBoxes.Answer(() => CreditorCommon.InsertPayment(12.5, 20, new DateTime(2026, 3, 10), 60, 0, 0, 9, "G60", 1, 2, 3, 0)));

            // The total of the payment row with PurKey 60 reads 12.5.
            Assert.Equal("12.5", Rows("SELECT PurchasePayment_Total FROM purchasepayment WHERE PurchasePayment_PurKey=60"));
        }

        [Fact]
        public void BackOrderReportListsAGrvsBackOrder()
        {
            Exec("INSERT INTO client (Client_UKey,Client_AccountNo,Client_Name,Client_Type,Client_CmpKey) VALUES (8,'S008','A Supplier',1,1); INSERT INTO clientdata (ClientData_ClientKey) VALUES (8)");
            // as GrvAdmin writes a line: the item's back order at the time
            Exec("INSERT INTO purchases (Purchases_UKey,Purchases_Number,Purchases_Date,Purchases_ClientKey,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey) VALUES (20,'G20','2026-03-10',8,1,2,3)");
            // A GRV line of 3 bolts with the back order of 4 the item had then.
            Exec("INSERT INTO purchasedata (PurchaseData_PurKey,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_StockBackorder) VALUES (20,'BOLT','Bolt',3,4)");
            // The back order report opens with 1 as its argument and lists on opening.
            var f = Open(new ItemsBackOrd(1));
            var g = Grid(f);

            // One listed row, GRV G20.
            Assert.Equal(1, g.ItemCount());
            Assert.Equal("G20", g.get_CellText(0, 0));
            f.Close();
        }

        [Fact]
        public void ServiceInvoiceStoresItsLineCost()
        {
            // A posting type named Cash Sale with TransType 1, for the invoice's posting picker.
            Exec("INSERT INTO glpostingtypes (GlPostingTypes_UKey,GlPostingTypes_Description,GlPostingTypes_TransType) VALUES (112,'Cash Sale',1)");
            GlCommon.LoadGlPostsTypes();
            // Reloads the cached clients so mCList holds debtor 7.
            Common.LoadClients();
            var f = Open(new ServInvoice("0"));
            Pick(f, "mCList", "A Buyer", "mCList_SelectEvent");
            Pick(f, "mSalesPer", ";111", "mSalesPer_SelectEvent");
            Ctl<ComboBox>(f, "mPayMeth").SelectedIndex = 4;   // Account, then Cash Sale picked in the list
            Pick(f, "mGlPost", "Cash Sale", "mGlPost_SelectEvent");
            Grid(f).set_CellText(0, 0, "BOLT");
            // Leaving the code cell loads BOLT onto the line.
            Exit(f, 0, 0);
            // Quantity 3 in column 4.
            Grid(f).set_CellValue(0, 4, 3);
            Exit(f, 0, 4);
            // Leaving columns 4 and 6 lets the line recompute before the print saves it.
            Exit(f, 0, 6);
            MessageBoxes.Answer(() => Run(f, "bPrint_Click"));
            f.Close();

            // The line stores its cost as quantity x BOLT's cost 5: 3 x 5 = 15.
            Assert.Equal("3,15", Rows("SELECT InvoiceData_Qty,InvoiceData_Cost FROM invoicedata,sales WHERE InvoiceData_InvKey=Sales_UKey AND Sales_ClientKey=7 AND InvoiceData_StockCode='BOLT'"));
            // The sale's stock cost is the sum of its line costs, here the one line's 15.
            Assert.Equal("15", Rows("SELECT Sales_StockCost FROM sales WHERE Sales_ClientKey=7"));
            // With Cash Sale as the posting type, the sale and its payment row both store pay
            // method 0, not the index 4 selected first.
            Assert.Equal("0,0", Rows("SELECT Sales_PayMeth,SalesPayment_PayMethod FROM sales JOIN salespayment ON SalesPayment_SalesKey=Sales_UKey WHERE Sales_ClientKey=7"));
        }

        [Fact]
        public void ServiceInvoiceWithAnItemOnTwoLinesTakesBothOffStock()
        {
            AddClient(6621, "D6621", "Two Liner", 0, 1);
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (6622,'NUT6622','Nut',1)");
            // 10 on hand, cost 4, retail 10.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_CostPrice,StockData_RetailPrice) VALUES (6623,6622,1,2,3,10,4,10)");
            var f = Open(new ServInvoice("0"));
            Pick(f, "mCList", "Two Liner", "mCList_SelectEvent");
            Pick(f, "mSalesPer", ";111", "mSalesPer_SelectEvent");
            for (int n = 0; n < 2; n++)   // the same item typed on two lines
            {
                // Row 0 for the first pass, a newly appended row for the second.
                int r = n == 0 ? 0 : Grid(f).Append();
                Grid(f).set_CellText(r, 0, "NUT6622");
                // Leaving the code cell loads the item onto its line.
                Exit(f, r, 0);
            }
            MessageBoxes.Answer(() => Run(f, "bPrint_Click"));
            f.Close();

            // 10 less one on each line leaves 8.
            Assert.Equal("8", Rows("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=6623"));
        }

        [Fact]
        public void ServiceInvoiceReprintAfterSavePrintsTheSavedNumber()
        {
            AddClient(12, "D012", "Service Buyer", 0, 1);
            // The debtor invoice counter for company 1, branch 3 starts at 800.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('InvNo',800,1,3)");
            var f = Open(new ServInvoice("0"));
            Pick(f, "mCList", "Service Buyer", "mCList_SelectEvent");
            Pick(f, "mSalesPer", ";111", "mSalesPer_SelectEvent");
            // sGrid1 holds the service lines, apart from the stock lines of the main grid.
            var s = Grid(f, "sGrid1");
            // One call-out line: quantity 1 in column 2, price 40 in column 3.
            s.set_CellText(0, 0, "CALL"); s.set_CellText(0, 1, "Call out"); s.set_CellValue(0, 2, 1); s.set_CellValue(0, 3, 40);
            Run(f, "Calc");

            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            string saved = Get<TextBox>(f, "mInvNo").Text;
            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));   // Re-Print
            f.Close();

            Assert.Equal(saved, Get<TextBox>(f, "mInvNo").Text);
            // One sale row under the saved number.
            Assert.Equal(saved, Rows("SELECT Sales_Number FROM sales WHERE Sales_ClientKey=12"));
        }

        [Fact]
        public void ServiceInvoiceIsSavedUnderACommaCulture()
        {
            AddClient(15, "D015", "Komma Buyer", 0, 1);
            InCommaCulture(() =>
            {
                var f = Open(new ServInvoice("0"));
                Pick(f, "mCList", "Komma Buyer", "mCList_SelectEvent");
                Pick(f, "mSalesPer", ";111", "mSalesPer_SelectEvent");
                var s = Grid(f, "sGrid1");
                // One service line of 1 at 12.5.
                s.set_CellText(0, 0, "CALL"); s.set_CellText(0, 1, "Call out"); s.set_CellValue(0, 2, 1); s.set_CellValue(0, 3, 12.5);
                Run(f, "Calc");
                MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
                f.Close();
            });

            // The sub total 1 x 12.5 stored with a dot.
            Assert.Equal("12.5", Rows("SELECT Sales_SubTotal FROM sales WHERE Sales_ClientKey=15"));
        }

        [Fact]
        public void ServiceInvoiceKeepsItsStockLinesWhenTheClientButtonPicksTheClient()
        {
            AddClient(332, "D332", "Button Buyer", 0, 1);
            var f = Open(new ServInvoice("0"));
            // Append adds a row and returns its index, kept to read the line back after the client
            // is picked.
            int r = Grid(f).Append();   // the line typed before a client is picked
            Grid(f).set_CellText(r, 0, "BOLT"); Grid(f).set_CellValue(r, 4, 3);
            // The client picker's column 0 holds the account number, so TakeStock selects client
            // D332 and presses OK.
            DialogRows("SelClient", () => Click(f, "bClient_Click"), d => TakeStock(d, "D332"));   // the client's row, then OK
            int client = Get<int>(f, "ClientKey");
            string line = Grid(f).get_CellText(r, 0);
            f.Close();

            // The client's key is taken and the line typed before it is still there.
            Assert.Equal((332, "BOLT"), (client, line));
        }

        [Fact]
        public void ServiceInvoiceTakesTheBlankClientEntry()
        {
            var f = Open(new ServInvoice("0"));
            // Index 0 is the blank entry at the top of the client list.
            Get<AxCTCOMBOLib.AxctCombo>(f, "mCList").ListIndex = 0;
            Run(f, "mCList_SelectEvent");
            int client = Get<int>(f, "ClientKey");
            f.Close();

            // The blank entry leaves ClientKey at 0.
            Assert.Equal(0, client);
        }

        [Fact]
        public void ServiceInvoiceTypedResourceCodeTakesTheSellingPrice()
        {
            // Resource LAB costs 20 and sells for 50.
            Exec("INSERT INTO servres (ServRes_UKey,ServRes_Code,ServRes_Desc,ServRes_Cost,ServRes_Sell,ServRes_CmpKey,ServRes_RgnKey,ServRes_BrnKey) VALUES (340,'LAB','Labour',20,50,1,2,3)");
            // Loads the resources of company 1, region 2 and branch 3 into ServiceCommon's list.
            ServiceCommon.LoadSrvResource(1, 2, 3);
            var f = Open(new ServInvoice("0"));
            var s = Grid(f, "sGrid1");
            int r = s.Append();
            s.set_CellText(r, 0, "LAB");   // typed, not picked with F2
            // Leaving the code cell looks the typed code up in the loaded resources.
            Run(f, "sGrid1_AfterCellExit", s, new _DctGridEvents_AfterCellExitEvent(r, 0));
            double price = s.get_CellValue(r, 3);
            f.Close();

            // Column 3 gets the selling price 50, not the cost 20.
            Assert.Equal(50, price);
        }

        /// <summary>Runs the invoice's special check on stock lines (key, quantity, unit price) under specials sp; returns the rows it added as (quantity, price).</summary>
        static (double, double)[] Specials(string check, (int, double, double)[] lines, params SpcStock[] sp)
        {
            // A fresh service invoice for each call, whose stock grid is then emptied so just the
            // given lines are checked.
            var f = Open(new ServInvoice("0"));
            var g = Grid(f);
            g.ClearItems();
            foreach (var (key, qty, price) in lines)
            {
                // Line code "S" plus the key, quantity in column 4, unit price in column 6 and the
                // stock key in column 8, which the checks match against the specials' keys.
                int r = g.AddItem("S" + key); g.set_CellValue(r, 4, qty); g.set_CellValue(r, 6, price); g.set_CellValue(r, 8, key);
            }
            // The global specials list is swapped for the ones given and put back in finally, so
            // other tests see the list they had even if the check throws.
            var kept = StockCommon.SSP;
            StockCommon.SSP = sp.ToList();
            try { Run(f, check); }
            finally { StockCommon.SSP = kept; }
            // Rows past the given lines are the ones the check added; their quantity and price are
            // returned.
            var added = Enumerable.Range(lines.Length, g.ItemCount() - lines.Length).Select(r => (g.get_CellValue(r, 4), g.get_CellValue(r, 6))).ToArray();
            f.Close();
            return added;
        }

        [Fact]
        public void ServiceInvoiceGivesEachBulkSpecialItsDiscount()
        {
            // Two lines each of items 341 and 342 at 10, with a special of two for 15 on each
            // item.
            var added = Specials("CheckSpecials2", new[] { (341, 1.0, 10.0), (341, 1.0, 10.0), (342, 1.0, 10.0), (342, 1.0, 10.0) },
                new SpcStock { StKey1 = 341, Qty = 2, SellPrc = 15, Calc = 2 }, new SpcStock { StKey1 = 342, Qty = 2, SellPrc = 15, Calc = 2 });

            // One row per special at -5: two at 10 make 20, and 20 - 15 = 5.
            Assert.Equal(new[] { (1.0, -5.0), (1.0, -5.0) }, added);
        }

        [Fact]
        public void ServiceInvoiceBulkSpecialDiscountsEachSetOfALine()
        {
            // four at 10 on one line, two for 15: two sets, each 5 off
            var added = Specials("CheckSpecials2", new[] { (343, 4.0, 10.0) }, new SpcStock { StKey1 = 343, Qty = 2, SellPrc = 15, Calc = 2 });

            // One row of 2 sets at -5 each, 10 off the line.
            Assert.Equal(new[] { (2.0, -5.0) }, added);
        }

        [Fact]
        public void ServiceInvoiceLineSpecialDiscountsTheWholeLine()
        {
            // two at 30, special price 10 each: 40 off
            var added = Specials("CheckSpecials1", new[] { (344, 2.0, 30.0) }, new SpcStock { StKey1 = 344, SellPrc = 10, Calc = 1 });

            // 2 x 30 = 60 at the special's 2 x 10 = 20 is 40 off, added as one row of quantity 1.
            Assert.Equal(new[] { (1.0, -40.0) }, added);
        }

        [Fact]
        public void ServiceInvoiceComboOfFourCountsEachItemsPrice()
        {
            // Four items at 10 make 40 against the combo's price of 30.
            var added = Specials("CheckSpecials0", new[] { (345, 1.0, 10.0), (346, 1.0, 10.0), (347, 1.0, 10.0), (348, 1.0, 10.0) },
                new SpcStock { StKey1 = 345, StKey2 = 346, StKey3 = 347, StKey4 = 348, Qty = 4, SellPrc = 30, Calc = 0 });

            // One row of -10: 40 - 30.
            Assert.Equal(new[] { (1.0, -10.0) }, added);
        }

        [Fact]
        public void ServiceInvoiceComboCountsOnlyItsOwnItems()
        {
            // the first item of one combo and the second of another: neither combo is complete
            var added = Specials("CheckSpecials0", new[] { (349, 1.0, 10.0), (352, 1.0, 10.0) },
                new SpcStock { StKey1 = 349, StKey2 = 350, Qty = 2, SellPrc = 15, Calc = 0 }, new SpcStock { StKey1 = 351, StKey2 = 352, Qty = 2, SellPrc = 15, Calc = 0 });

            // No row is added when neither combo has all its items.
            Assert.Empty(added);
        }

        [Fact]
        public void DebtorInvoiceIsSavedUnderACommaCulture()
        {
            AddClient(16, "D016", "Comma Buyer", 0, 1);
            InCommaCulture(() =>
            {
                var f = Open(new AccountsManagement.Debtors.mInvoice("0"));
                Pick(f, "mCList", "Comma Buyer", "mCList_SelectEvent");
                Pick(f, "mSalesPer", ";111", "mSalesPer_SelectEvent");
                // One line of RING with 1 in column 4, 12.5 in column 6 and 1 in column 11.
                Grid(f).set_CellText(0, 0, "RING"); Grid(f).set_CellValue(0, 4, 1); Grid(f).set_CellValue(0, 6, 12.5); Grid(f).set_CellValue(0, 11, 1);
                Run(f, "Calc");
                MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
                f.Close();
            });

            // The sub total is stored as 12.5 with a dot.
            Assert.Equal("12.5", Rows("SELECT Sales_SubTotal FROM sales WHERE Sales_ClientKey=16"));
        }

        [Fact]
        public void DebtorInvoiceKeepsItsLinesWhenTheClientButtonPicksTheClient()
        {
            AddClient(333, "D333", "Button Debtor", 0, 1);
            var f = Open(new AccountsManagement.Debtors.mInvoice("0"));
            int r = Grid(f).Append();   // the line typed before a client is picked
            // The line is typed before any client is picked.
            Grid(f).set_CellText(r, 0, "RING"); Grid(f).set_CellValue(r, 4, 1); Grid(f).set_CellValue(r, 6, 12.5); Grid(f).set_CellValue(r, 11, 1);
            // The client's row is chosen by its account number in column 0, then OK.
            DialogRows("SelClient", () => Click(f, "bClient_Click"), d => TakeStock(d, "D333"));   // the client's row, then OK
            int client = Get<int>(f, "ClientKey");
            string line = Grid(f).get_CellText(r, 0);
            f.Close();

            // The picked client's key, with the line still there.
            Assert.Equal((333, "RING"), (client, line));
        }

        [Fact]
        public void DebtorInvoiceTakesTheBlankClientEntry()
        {
            var f = Open(new AccountsManagement.Debtors.mInvoice("0"));
            // Index 0 is the blank entry of the debtor list.
            Get<AxCTCOMBOLib.AxctCombo>(f, "mCList").ListIndex = 0;
            Run(f, "mCList_SelectEvent");
            int client = Get<int>(f, "ClientKey");
            f.Close();

            // The blank entry leaves ClientKey at 0.
            Assert.Equal(0, client);
        }

        [Fact]
        public void WorkingStockSavesTheLoadOnce()
        {
            var f = Open(new WorkingStockAdmin());
            // Listing fills the grid; its last row is the empty one the load is typed into.
            Run(f, "BList_Click");
            var g = Grid(f);
            int row = g.ItemCount() - 1;
            g.set_CellText(row, 0, "BOLT");
            // Leaving the code cell loads BOLT onto the row.
            Exit(f, row, 0);
            // A load of 6 in column 9, then 1 in column 10.
            g.set_CellValue(row, 9, 6);
            Exit(f, row, 9);
            g.set_CellValue(row, 10, 1);
            // Adjust writes the loads to stockworking.
            Run(f, "bAdjust_Click");
            f.Close();

            // Quantity and calculated quantity both 6; a load written twice would show 12.
            Assert.Equal("6,6", Rows("SELECT StockWorking_Qty,StockWorking_CalcQty FROM stockworking WHERE StockWorking_StockKey=30"));
        }

        /// <summary>
        /// Head office loads a washer at branch 4, where it sells for 19 in packs of 10: the working
        /// stock takes branch 4's price and pack size, not the current branch 3's.
        /// </summary>
        [Fact]
        public void WorkingStockOfAnotherBranchTakesThatBranchsPrices()
        {
            // Adds branch 4 to the lists, so it is the entry at index 1 of mBrn.
            AddBranch4();
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (34,'WASHER','Washer',1)");
            // Washer at branch 3 sells for 9 in size 1, at branch 4 for 19 in size 10.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_CostPrice,StockData_RetailPrice,StockData_Size) VALUES (35,34,1,2,3,40,5,9,1),(36,34,1,2,4,40,5,19,10)");
            var f = Open(new WorkingStockAdmin());
            // Index 1 chooses branch 4, appended after branch 3.
            Ctl<ComboBox>(f, "mBrn").SelectedIndex = 1;
            Run(f, "BList_Click");
            var g = Grid(f);
            int row = g.ItemCount() - 1;
            g.set_CellText(row, 0, "WASHER");
            Exit(f, row, 0);
            // A load of 6 at branch 4's pack size of 10 is expected as a calculated quantity of
            // 60.
            g.set_CellValue(row, 9, 6);
            Exit(f, row, 9);
            g.set_CellValue(row, 10, 1);
            Run(f, "bAdjust_Click");
            f.Close();

            // Branch 4, its price 19 and 6 x 10 = 60.
            Assert.Equal("4,19,60", Rows("SELECT StockWorking_BrnKey,StockWorking_RetailPrice,StockWorking_CalcQty FROM stockworking WHERE StockWorking_StockKey=34"));
        }

        /// <summary>A load typed on a row after another row's item was loaded is costed at its own item's cost.</summary>
        [Fact]
        public void WorkingStockLoadIsCostedAtItsRowsItem()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (37,'RIVET','Rivet',1)");
            // RIVET costs 7; BOLT costs 5 from the static constructor, so the two can be told
            // apart.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_CostPrice) VALUES (38,37,1,2,3,10,7)");
            var f = Open(new WorkingStockAdmin());
            Run(f, "BList_Click");
            var g = Grid(f);
            int bolt = g.ItemCount() - 1;
            g.set_CellText(bolt, 0, "BOLT");
            Exit(f, bolt, 0);
            // A second row is added and loaded after BOLT's, so RIVET is the item loaded last.
            int rivet = g.AddItem("RIVET");
            Exit(f, rivet, 0);
            // The load is typed on BOLT's row only after RIVET was loaded.
            g.set_CellValue(bolt, 9, 2);
            Exit(f, bolt, 9);

            Assert.Equal(5, g.get_CellValue(bolt, 5));    // BOLT's cost, not RIVET's 7
            f.Close();
        }

        [Fact]
        public void MonthlySalesAddUpTheTillsSalesOfADay()
        {
            var f = Open(new MonthlySales());
            Run(f, "bList_Click");
            var g = Grid(f);
            // Column headings, looked up by text so the asserts do not depend on column order.
            var heads = Enumerable.Range(0, g.ColumnCount()).Select(c => g.get_ColumnText((short)c)).ToList();
            // The bolt value column is taken to be the one after "Bolt", the card column is found
            // by its heading.
            int bolt = heads.IndexOf("Bolt"), card = heads.IndexOf("Card");

            // Row 10 is read for the seeded sales, which all fall on the 10th.
            Assert.Equal(3, g.get_CellValue(10, (short)bolt));          // 2 + 1 bolts
            Assert.Equal(26, g.get_CellValue(10, (short)(bolt + 1)));   // 2 x 9 + 1 x 8
            Assert.Equal(15, g.get_CellValue(10, (short)card));         // card 20, refund -5
            f.Close();
        }

        /// <summary>A second branch with its own cashier, Kim, for the pickers that reload on a change of branch.</summary>
        static void AddBranch4()
        {
            // Appended after branch 3, so branch 4 is the entry at index 1 of the branch combos.
            Common.BRN.Add(new Branchs(4, "Branch 4", "B4", "", 0));
            // A cashier of branch 4 alone; the instance constructor drops both entries before the
            // next test.
            Common.STF.Add(new Staff { Key = 112, Name = "Kim", SalesStaff = 1, Cashier = 1, BranchKey = 4 });
        }

        static string[] Cashiers(Form f)
        {
            // The cashier combo of the screen.
            var c = Get<AxCTCOMBOLib.AxctCombo>(f, "mSalesPer");
            // The text of each entry in list order, in the form "name;key".
            return Enumerable.Range(0, c.ListCount()).Select(i => c.get_ListText((short)i)).ToArray();
        }

        [Fact]
        public void MonthlySalesOfAnotherBranchListOnlyItsCashiers()
        {
            AddBranch4();
            var f = Open(new MonthlySales());
            Ctl<ComboBox>(f, "mBrn").SelectedIndex = 1;

            // Branch 4 lists its own cashier, key 112, and not 111 of branch 3.
            Assert.Equal(new[] { "Kim;112" }, Cashiers(f));
            f.Close();
        }

        [Fact]
        public void PosCreditsOfAnotherBranchListOnlyItsCashiers()
        {
            AddBranch4();
            var f = Open(new PosCredits());
            Ctl<ComboBox>(f, "mBrn").SelectedIndex = 1;

            // The POS credits screen lists branch 4's cashier alone as well.
            Assert.Equal(new[] { "Kim;112" }, Cashiers(f));
            f.Close();
        }

        [Fact]
        public void DailyTransactionsListTheTerminalsSales()
        {
            var f = Open(new DailyTransactions(0));
            // The day of the seeded till sales.
            Ctl<DateTimePicker>(f, "mDate").Value = new DateTime(2026, 3, 10);
            // Terminal 1 is the terminal key 13 the seeded sales were rung on.
            Pick(f, "mSalesPer", "Terminal 1;", "mSalesPer_SelectEvent");
            Run(f, "bList_Click");

            // The cash sales 41 and 42, not the card sale or the refund.
            Assert.Equal(2, ((Dbi.WinControl.List.dbiList)Get(f, "mCashList")).Items.Count);
            // The card sale 43.
            Assert.Equal(1, ((Dbi.WinControl.List.dbiList)Get(f, "mCardList")).Items.Count);
            f.Close();
        }

        [Fact]
        public void ExportedListKeepsACurrencyColumnsAmounts()
        {
            var l = new Dbi.WinControl.List.dbiList { TitleText = "Takings" };
            // Column type 4 marks the amount column as currency.
            DbiListCls.AddColumn(l, "Amount", 100, 4);   // 4: currency
            // One item whose text is split at ";" into cells, here an amount of 12.50.
            l.Items.Add(new Dbi.WinControl.dbiNodeItem("12.50;"));
            var wb = new ClosedXML.Excel.XLWorkbook();

            // Copies the list into a new worksheet of the workbook.
            DbiListCls.AddWorksheet(l, wb, "Daily Takings");

            // The first item's amount lands in A3 and must be a number, 12.5, that GetDouble can
            // read.
            Assert.Equal(12.5, wb.Worksheet(1).Cell("A3").GetDouble());
        }

        [Fact]
        public void SalesSearchFindsASoldItem()
        {
            var f = Open(new SalesSearch());
            Ctl<TextBox>(f, "mStockCode").Text = "BOLT";
            // Lists the sales holding the typed stock code into the tree.
            Run(f, "bList_Click");
            var t = (AxTreeViewLib.AxctTree)Get(f, "mView1");

            // Card sale 43 holds nuts and is not listed.
            Assert.Equal(4, t.ListCount);           // B41 and B42, each with its bolt line
            // The first row's column 2 holds the batch ID of the first sale found.
            Assert.Equal("B41", t.get_CellText(0, 2));
            f.Close();
        }

        [Fact]
        public void ReSavedCashUpKeepsItsTerminal()
        {
            var f = Open(new CashTally(0));
            Pick(f, "mSalesPer", "Terminal 2;", "mSalesPer_SelectEvent");
            Run(f, "bList_Click");
            // mGrid is the count grid; row 4 column 1 is stored as DailyCashUp_50, per the assert
            // below.
            var g = Grid(f, "mGrid");
            g.set_CellValue(4, 1, 3);
            // The first save writes a count of 3.
            Run(f, "bSave_Click");
            // Listing again reads the saved count back before the second save.
            Run(f, "bList_Click");
            g.set_CellValue(4, 1, 4);
            Run(f, "bSave_Click");
            f.Close();

            // Two rows for terminal 2: the first with status 8 and 3, the second with status 0 and
            // 4; the table is read whole, which is why the other cash-up tests delete their rows.
            Assert.Equal("2,8,3 | 2,0,4", Rows("SELECT DailyCashUp_WorkStationKey,DailyCashUp_Status,DailyCashUp_50 FROM dailycashup ORDER BY DailyCashUp_UKey"));
        }

        [Fact]
        public void CashUpOfAnotherTerminalKeepsTheFirstTerminalsCount()
        {
            var f = Open(new CashTally(0));
            var g = Grid(f, "mGrid");
            // Terminal 3 is counted first on the same open form.
            Pick(f, "mSalesPer", "Terminal 3;", "mSalesPer_SelectEvent");
            Run(f, "bList_Click");
            g.set_CellValue(4, 1, 3);
            Run(f, "bSave_Click");
            // Then terminal 4 on that form, without reopening it.
            Pick(f, "mSalesPer", "Terminal 4;", "mSalesPer_SelectEvent");
            Run(f, "bList_Click");
            g.set_CellValue(4, 1, 5);
            Run(f, "bSave_Click");
            f.Close();
            // Read before the rows are deleted.
            string rows = Rows("SELECT DailyCashUp_WorkStationKey,DailyCashUp_Status,DailyCashUp_50 FROM dailycashup WHERE DailyCashUp_WorkStationKey IN (3,4) ORDER BY DailyCashUp_UKey");
            Exec("DELETE FROM dailycashup WHERE DailyCashUp_WorkStationKey IN (3,4)");    // ReSavedCashUpKeepsItsTerminal reads every count

            // Each terminal keeps its own count, 3 and 5, both with status 0.
            Assert.Equal("3,0,3 | 4,0,5", rows);
        }

        /// <summary>Branch 4's terminal 5 has an open drawing on the day branch 3's terminal 5 saves its count again.</summary>
        [Fact]
        public void ReSavedCashUpKeepsAnotherBranchsDrawings()
        {
            // An open drawing of 12 on terminal 5 of branch 4 on the same day.
            Exec("INSERT INTO dailycashupdraw (DailyCashUpDraw_Date,DailyCashUpDraw_Desc,DailyCashUpDraw_Amount,DailyCashUpDraw_WorkStationKey,DailyCashUpDraw_CmpKey,DailyCashUpDraw_RgnKey,DailyCashUpDraw_BrnKey) VALUES ('2026-03-10 09:00','Milk',12,5,1,2,4)");
            var f = Open(new CashTally(0));
            Pick(f, "mSalesPer", "Terminal 5;", "mSalesPer_SelectEvent");
            Run(f, "bList_Click");
            Grid(f, "mGrid").set_CellValue(4, 1, 3);
            Run(f, "bSave_Click");
            // Listed and saved again, the second save of the count.
            Run(f, "bList_Click");
            Run(f, "bSave_Click");
            f.Close();
            string rows = Rows("SELECT DailyCashUpDraw_Desc,DailyCashUpDraw_Status FROM dailycashupdraw WHERE DailyCashUpDraw_BrnKey=4");
            Exec("DELETE FROM dailycashup WHERE DailyCashUp_WorkStationKey=5");    // ReSavedCashUpKeepsItsTerminal reads every count

            // Branch 4's drawing still has status 0 after branch 3's terminal 5 saved twice.
            Assert.Equal("Milk,0", rows);
        }

        /// <summary>A saved count with an IOU of 12.75 and MIS of 3.40, listed and saved again, keeps their cents.</summary>
        [Fact]
        public void ReSavedCashUpKeepsTheCentsOfItsIouAndMis()
        {
            // A stored count with 2 fifties: 2 x 50 + 12.75 + 3.40 = 116.15, the day total.
            Exec("INSERT INTO dailycashup (DailyCashUp_UKey,DailyCashUp_Date,DailyCashUp_Iou,DailyCashUp_Mis,DailyCashUp_50,DailyCashUp_DayTot,DailyCashUp_WorkStationKey,DailyCashUp_CmpKey,DailyCashUp_RgnKey,DailyCashUp_BrnKey) VALUES (9006,'2026-03-10 09:00',12.75,3.4,2,116.15,6,1,2,3)");
            var f = Open(new CashTally(0));
            Pick(f, "mSalesPer", "Terminal 6;", "mSalesPer_SelectEvent");
            Run(f, "bList_Click");
            // Listed and saved once more without changes.
            Run(f, "bSave_Click");
            f.Close();
            string rows = Rows("SELECT DailyCashUp_Iou,DailyCashUp_Mis,DailyCashUp_DayTot FROM dailycashup WHERE DailyCashUp_WorkStationKey=6 AND DailyCashUp_Status=0");
            Exec("DELETE FROM dailycashup WHERE DailyCashUp_WorkStationKey=6");    // ReSavedCashUpKeepsItsTerminal reads every count

            // The status 0 row keeps 12.75, 3.4 and 116.15.
            Assert.Equal("12.75,3.4,116.15", rows);
        }

        /// <summary>Listed with an opening float of 100, then moved to the next day, where 2 x 50 is counted: no float is saved, nor counted in the total.</summary>
        [Fact]
        public void CashUpOfTheNextDayLeavesOutTheFloatListedBefore()
        {
            // The opening float is set to 100 and put back in finally, so later tests keep theirs.
            double was = Common.GLD.OpenCashFloat;
            Common.GLD.OpenCashFloat = 100;
            try
            {
                var f = Open(new CashTally(0));
                Pick(f, "mSalesPer", "Terminal 7;", "mSalesPer_SelectEvent");
                Run(f, "bList_Click");
                // Moved to the 11th after listing the 10th with its float of 100.
                Ctl<DateTimePicker>(f, "mDate").Value = new DateTime(2026, 3, 11);
                // 2 fifties counted: 100.
                Grid(f, "mGrid").set_CellValue(4, 1, 2);
                Run(f, "bSave_Click");
                f.Close();
            }
            finally { Common.GLD.OpenCashFloat = was; }
            string rows = Rows("SELECT DailyCashUp_Float,DailyCashUp_DayTot FROM dailycashup WHERE DailyCashUp_WorkStationKey=7");
            Exec("DELETE FROM dailycashup WHERE DailyCashUp_WorkStationKey=7");    // ReSavedCashUpKeepsItsTerminal reads every count

            // No float saved, and a day total of 100 from the notes, not 200.
            Assert.Equal("0,100", rows);
        }

        /// <summary>A count saved with a float of 50, listed again once the opening float is 100 and saved: its total goes on from the float it keeps.</summary>
        [Fact]
        public void ReSavedCashUpTotalsOnItsStoredFloat()
        {
            // Stored with float 50 and 2 fifties: 50 + 2 x 50 = 150.
            Exec("INSERT INTO dailycashup (DailyCashUp_UKey,DailyCashUp_Date,DailyCashUp_50,DailyCashUp_Float,DailyCashUp_DayTot,DailyCashUp_WorkStationKey,DailyCashUp_CmpKey,DailyCashUp_RgnKey,DailyCashUp_BrnKey) VALUES (9008,'2026-03-10 09:00',2,50,150,8,1,2,3)");
            double was = Common.GLD.OpenCashFloat;
            // The opening float is now 100, unlike the stored 50.
            Common.GLD.OpenCashFloat = 100;
            try
            {
                var f = Open(new CashTally(0));
                Pick(f, "mSalesPer", "Terminal 8;", "mSalesPer_SelectEvent");
                Run(f, "bList_Click");
                Run(f, "bSave_Click");
                f.Close();
            }
            finally { Common.GLD.OpenCashFloat = was; }
            string rows = Rows("SELECT DailyCashUp_Float,DailyCashUp_DayTot FROM dailycashup WHERE DailyCashUp_WorkStationKey=8 AND DailyCashUp_Status=0");
            Exec("DELETE FROM dailycashup WHERE DailyCashUp_WorkStationKey=8");    // ReSavedCashUpKeepsItsTerminal reads every count

            // The row keeps float 50 and total 150, not 200 from the new float.
            Assert.Equal("50,150", rows);
        }

        [Fact]
        public void ServicesOfferedKeepEachRowsFrequencyAndCentsUnderACommaCulture()
        {
            var f = Open(new ServOffered());
            var g = Grid(f);
            // Row 0: MONTHLY, frequency "Per Usage" in column 3, cost 12.5 in column 4.
            g.set_CellText(0, 0, "MONTHLY"); g.set_CellText(0, 3, "Per Usage"); g.set_CellValue(0, 4, 12.5);
            // AddItem's returned row index gets a cost of 3 and no frequency.
            g.set_CellValue(g.AddItem("CALLOUT"), 4, 3);   // no frequency picked
            // Saved under de-DE, through the handler name the form spells bUpdare_Click.
            InCommaCulture(() => MessageBoxes.Answer(() => Run(f, "bUpdare_Click")));
            f.Close();

            // Per Usage is stored as 1, no frequency as 0, and 12.5 keeps its dot; sorted by key
            // in row order.
            Assert.Equal("MONTHLY,1,12.5 | CALLOUT,0,3", Rows("SELECT ServOffered_Code,ServOffered_Freq,ServOffered_Cost FROM servoffered ORDER BY ServOffered_Key"));
        }

        [Fact]
        public void ScheduleServiceSavesAServiceForTheContract()
        {
            // Contract 13 of client 7 at company 1, region 2, branch 3.
            Exec("INSERT INTO clientsservcont (ClientsServCont_UKey,ClientsServCont_ClientKey,ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey) VALUES (13,7,1,2,3)");
            var f = Open(new ShedService());
            // GetOcx gives the control behind the ActiveX wrapper, whose mouse handler is then
            // called.
            object s = ((AxCTSCHEDULELib.AxctSchedule)Get(f, "axctSchedule1")).GetOcx();
            // Finds the protected OnMouseDown by reflection and raises a left click at (x, y).
            void Click(int x, int y) => s.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            // y = 25 is the first contract row; the later cases work rows out as row x 20 + 5,
            // which gives 25 for row 1.
            Click(10, 25);                   // the contract's row
            // x = 160 + 9 x 28 + 5 = 417 for the 10th; the 11th and 12th use 10 x 28 and 11 x 28,
            // so days lie 28 apart.
            Click(160 + 9 * 28 + 5, 25);     // 10 March
            // Choosing a day on the contract's row shows the update and delete buttons.
            Assert.True(Ctl<Button>(f, "bUpdate").Visible && Ctl<Button>(f, "bDelete").Visible);
            Run(f, "bUpdate_Click");
            f.Close();

            // The whole servshed table is read: one row for contract 13 on day 10 of month 3.
            Assert.Equal("13,10,3,2026", Rows("SELECT ServShed_ClientServKey,ServShed_Day,ServShed_Month,ServShed_Year FROM servshed"));
        }

        [Fact]
        public void ScheduleServiceDrawsASecondServiceOnTheContractsRow()
        {
            Exec("INSERT INTO clientsservcont (ClientsServCont_UKey,ClientsServCont_ClientKey,ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey) VALUES (14,7,1,2,3),(15,7,1,2,3)");
            var f = Open(new ShedService());
            var sch = (AxCTSCHEDULELib.AxctSchedule)Get(f, "axctSchedule1");
            object s = sch.GetOcx();
            void Click(int x, int y) => s.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            // Finds the row whose column 3 holds contract key 15, counting rows from 1.
            short row = (short)Enumerable.Range(1, sch.ListCount).First(r => sch.get_CellText((short)r, 3) == "15");
            // twice: contract 15's row, then 10 March on it (the second time on the first's bar)
            for (int i = 0; i < 2; i++) { Click(10, row * 20 + 5); Click(160 + 9 * 28 + 5, row * 20 + 5); }
            f.Close();
            // Removed so the first case's click at y 25 lands on contract 13.
            Exec("DELETE FROM clientsservcont WHERE ClientsServCont_UKey IN (14,15)");   // the case above clicks the first row

            // Two bars on contract 15's row, the second drawn over the first.
            Assert.Equal(2, sch.get_BarCount(row));
        }

        [Fact]
        public void ScheduleServiceKeepsTheContractPickedForASecondDay()
        {
            Exec("INSERT INTO clientsservcont (ClientsServCont_UKey,ClientsServCont_ClientKey,ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey) VALUES (16,7,1,2,3)");
            var f = Open(new ShedService());
            var sch = (AxCTSCHEDULELib.AxctSchedule)Get(f, "axctSchedule1");
            object s = sch.GetOcx();
            void Click(int x, int y) => s.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            short row = (short)Enumerable.Range(1, sch.ListCount).First(r => sch.get_CellText((short)r, 3) == "16");
            // contract 16's row once, then 10 and 11 March on it
            Click(10, row * 20 + 5); Click(160 + 9 * 28 + 5, row * 20 + 5); Click(160 + 10 * 28 + 5, row * 20 + 5);
            f.Close();
            // Removed so the first case's first row stays contract 13.
            Exec("DELETE FROM clientsservcont WHERE ClientsServCont_UKey = 16");   // the case above clicks the first row

            // The second day draws on the same row, giving two bars.
            Assert.Equal(2, sch.get_BarCount(row));
        }

        [Fact]
        public void ScheduleServiceUpdateAndDeleteDrawNoServiceOrContractTwice()
        {
            Exec("INSERT INTO clientsservcont (ClientsServCont_UKey,ClientsServCont_ClientKey,ClientsServCont_CmpKey,ClientsServCont_RgnKey,ClientsServCont_BrnKey) VALUES (17,7,1,2,3)");
            // A saved service for contract 17 on the 12th.
            Exec("INSERT INTO servshed (ServShed_UKey,ServShed_ClientServKey,ServShed_Day,ServShed_Month,ServShed_Year,ServShed_CmpKey,ServShed_RgnKey,ServShed_BrnKey) VALUES (18,17,12,3,2026,1,2,3)");
            var f = Open(new ShedService());
            var sch = (AxCTSCHEDULELib.AxctSchedule)Get(f, "axctSchedule1");
            object s = sch.GetOcx();
            void Click(int x, int y) => s.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            short row = (short)Enumerable.Range(1, sch.ListCount).First(r => sch.get_CellText((short)r, 3) == "17");
            // Row count before the updates, to show that none drew the contract again.
            int rows = sch.ListCount;
            // Update before anything is clicked.
            Run(f, "bUpdate_Click");
            // Still one bar: the update did not draw the saved service a second time.
            int bars = sch.get_BarCount(row);
            // x = 160 + 11 x 28 + 5 = 473 selects the service of the 12th.
            Click(10, row * 20 + 5); Click(160 + 11 * 28 + 5, row * 20 + 5);   // the saved service of 12 March
            // Delete, with its confirmation answered.
            MessageBoxes.Answer(() => Run(f, "bDelete_Click"));
            Run(f, "bUpdate_Click"); Run(f, "bUpdate_Click");   // the deleted bar, still shown, is not saved again
            f.Close();
            // The stored status of the deleted service, 9 in the assert.
            string status = Rows("SELECT ServShed_Status FROM servshed WHERE ServShed_ClientServKey = 17");
            // Removed because the first case reads the whole servshed table and clicks the first
            // row.
            Exec("DELETE FROM servshed WHERE ServShed_ClientServKey = 17; DELETE FROM clientsservcont WHERE ClientsServCont_UKey = 17");   // the cases above read the whole table, the first row

            // One bar, status 9 and the same number of rows as before the updates.
            Assert.Equal("1 | 9 | " + rows, bars + " | " + status + " | " + sch.ListCount);
        }

        [Fact]
        public void FunctionScheduleBooksASecondMemberOnTheFunctionPicked()
        {
            // Functions 72 and 73 at company 1, region 2, branch 3.
            Exec("INSERT INTO clubfunctions (ClubFunctions_UKey,ClubFunctions_Code,ClubFunctions_Desc,ClubFunctions_CmpKey,ClubFunctions_RgnKey,ClubFunctions_BrnKey) VALUES (72,'QUIZ','Quiz',1,2,3),(73,'GALA','Gala dinner',1,2,3)");
            // Two members found in the member picker by account number.
            Exec("INSERT INTO member (Member_UKey,Member_AccountNo,Member_Name,Member_CmpKey,Member_RgnKey,Member_BrnKey) VALUES (56,'M6','First Guest',1,2,3),(57,'M7','Second Guest',1,2,3)");
            var f = Open(new FuncShed1());
            var sch = (AxCTSCHEDULELib.AxctSchedule)Get(f, "axctSchedule1");
            object s = sch.GetOcx();
            void Click(int x, int y) => s.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            // The row whose column 3 holds function key 73.
            int gala = Enumerable.Range(1, sch.ListCount).First(r => sch.get_CellText((short)r, 3) == "73");
            // each guest: the gala's row, then 10 March on it, then the guest in the member picker
            foreach (string m in new[] { "M6", "M7" })
            {
                Click(10, gala * 20 + 5);
                // Clicking the 10th on the gala's row opens ShedClientAdmin, where the member's
                // account row is chosen.
                DialogRows("ShedClientAdmin", () => Click(160 + 9 * 28 + 5, gala * 20 + 5), d => TakeStock(d, m));
            }
            // Update saves both bookings.
            Run(f, "bUpdate_Click");
            f.Close();
            // Read before the cleanup below.
            string saved = Rows("SELECT ClubShed_MemKey,ClubShed_FuncKey,ClubShed_Day FROM clubshed WHERE ClubShed_MemKey IN (56,57) ORDER BY 1");
            // Removed so the club invoice's booking picker still lists one booking.
            Exec("DELETE FROM clubshed WHERE ClubShed_MemKey IN (56,57)");   // the club invoice's picker counts the bookings

            // Both members are booked on function 73 for day 10.
            Assert.Equal("56,73,10 | 57,73,10", saved);
        }

        [Fact]
        public void FunctionScheduleUpdateAndDeleteDrawNoBookingOrFunctionTwice()
        {
            Exec("INSERT INTO clubfunctions (ClubFunctions_UKey,ClubFunctions_Code,ClubFunctions_Desc,ClubFunctions_CmpKey,ClubFunctions_RgnKey,ClubFunctions_BrnKey) VALUES (74,'BINGO','Bingo night',1,2,3)");
            // A saved booking of function 74 on the 12th.
            Exec("INSERT INTO clubshed (ClubShed_UKey,ClubShed_FuncKey,ClubShed_MemKey,ClubShed_MemName,ClubShed_Day,ClubShed_Month,ClubShed_Year,ClubShed_CmpKey,ClubShed_RgnKey,ClubShed_BrnKey) VALUES (75,74,58,'Third Guest',12,3,2026,1,2,3)");
            var f = Open(new FuncShed1());
            var sch = (AxCTSCHEDULELib.AxctSchedule)Get(f, "axctSchedule1");
            object s = sch.GetOcx();
            void Click(int x, int y) => s.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(s, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            short row = (short)Enumerable.Range(1, sch.ListCount).First(r => sch.get_CellText((short)r, 3) == "74");
            // Row count before the updates, compared at the end.
            int rows = sch.ListCount;
            Run(f, "bUpdate_Click");
            // Still one bar after the first update.
            int bars = sch.get_BarCount(row);
            // x = 160 + 11 x 28 + 5 = 473 selects the booking of the 12th.
            Click(10, row * 20 + 5); Click(160 + 11 * 28 + 5, row * 20 + 5);   // the booking of 12 March
            MessageBoxes.Answer(() => Run(f, "bDelete_Click"));
            Run(f, "bUpdate_Click"); Run(f, "bUpdate_Click");   // the deleted bar, still shown, is not saved again
            f.Close();
            // The deleted booking's stored status.
            string status = Rows("SELECT ClubShed_Status FROM clubshed WHERE ClubShed_FuncKey = 74");
            // Removed so the club invoice's picker still counts one booking.
            Exec("DELETE FROM clubshed WHERE ClubShed_FuncKey = 74; DELETE FROM clubfunctions WHERE ClubFunctions_UKey = 74");   // the club invoice's picker counts the bookings

            // One bar, status 9 and the same number of rows as before.
            Assert.Equal("1 | 9 | " + rows, bars + " | " + status + " | " + sch.ListCount);
        }

        [Fact]
        public void LaybyOfAnItemAt4550IsPricedToTheCent()
        {
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (36,'CHAIN','Chain',1)");
            // One chain on hand, retail 45.5.
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_RgnKey,StockData_BrnKey,StockData_Qty,StockData_RetailPrice) VALUES (37,36,1,2,3,1,45.5)");
            Exec("INSERT INTO client (Client_UKey,Client_AccountNo,Client_Name,Client_Type,Client_CmpKey) VALUES (9,'D009','A Saver',0,1)");   // its own: the service invoice test reads client 7's sales
            // the owner's Layby type, the default the screen picks: its sale line credits the sub total
            Exec("INSERT INTO chartofaccounts (ChartOfAccounts_UKey,ChartOfAccounts_AccountNo,ChartOfAccounts_Name) VALUES (120,'1001','Lay-by sales')");
            // Layby type 121, TransType 12, status 1; it credits account 120 with amount type 0.
            Exec("INSERT INTO glpostingtypes (GlPostingTypes_UKey,GlPostingTypes_Description,GlPostingTypes_TransType,GlPostingTypes_Status) VALUES (121,'Layby',12,1); INSERT INTO glpostinggl (GlPostingGl_GlTypeKey,GlPostingGl_DebitCredit,GlPostingGl_GlKey,GlPostingGl_AmtType) VALUES (121,1,120,0)");
            // Reloads the cached posting types and postings so the layby screen finds type 121.
            GlCommon.LoadGlPostsTypes(); GlCommon.LoadGlPosts();
            // VAT rate 15: 45.5 x 1.15 = 52.325, stored as 52.32 below; reset to 0 at the end of
            // the test.
            GlCommon.GLP.VatRate1 = 15; Common.PRG.DefCmp = 1;
            var f = Open(new mLayBuyAdmin());
            // Sets the form's ClientKey to the saver directly.
            Set(f, "ClientKey", 9);
            // Add item opens mSelStock, where CHAIN is taken; that saves the lay-by line.
            DialogRows("mSelStock", () => Run(f, "bAddItem_Click"), d => TakeStock(d, "CHAIN"));
            // Sell price and total both 52.32.
            Assert.Equal("52.32,52.32", Rows("SELECT Laybuy_Sell,Laybuy_Total FROM laybuy WHERE Laybuy_Code='CHAIN'"));

            // paid off in one payment: the amount typed and OK pressed, then the invoice it raises closed
            Run(f, "mItems_CellClick", null, new _DctGridEvents_CellClickEvent(0, 0));
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // The newest visible modal form: the amount box first, then the invoice the
                // payment raises.
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                // Types the full 52.32 and presses OK, paying the lay-by off in one payment.
                if (d is GetValueForm) { Ctl<TextBox>(d, "mValue").Text = "52.32"; Ctl<Button>(d, "bOK").PerformClick(); }
                else if (d?.GetType().Name == "mInvoice") d.Close();
            };
            t.Start();
            // The payment handler blocks in the modal forms until the timer answers them; disposed
            // in finally so the timer stops even if it throws.
            try { Run(f, "bAddPay_Click"); } finally { t.Dispose(); }
            // VatRate1 is put back to 0 here, since the constructor does not reset it.
            f.Close(); GlCommon.GLP.VatRate1 = 0;

            // The invoice raised for CHAIN totals 52.32.
            Assert.Equal("52.32", Rows("SELECT Sales_Total FROM sales,invoicedata WHERE InvoiceData_InvKey=Sales_UKey AND InvoiceData_StockCode='CHAIN'"));
            // Account 120 is credited (1) with 45.5, the price before VAT.
            Assert.Equal("1,45.5", Rows("SELECT GlTransactions_DebCrd,GlTransactions_Amount FROM gltransactions WHERE GlTransactions_GlAccountKey=120"));
        }
    }
}
