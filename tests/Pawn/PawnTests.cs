/*
 * Drives the pawn and gold screens end to end, as a user would. Each test seeds rows in one shared
 * MySQL company database with Exec and Pledge, opens a form, fills its boxes, fires its handlers
 * by name through Click and Run, and then checks the stored rows with Rows or reads the form's
 * grid. The static constructor builds that database and the global company, branch and ledger
 * settings once. Every test reads and writes the same tables, so each one uses its own record keys
 * and docket numbers. PickIn and Offered work the SelRow pickers that some screens open, and the
 * age-distribution tests retire other tests' open pledges before they count.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Gold;
using AccountsManagement.Pawn;
using AccountsManagement.Pawn.Reports;
using Xunit;

namespace Tests.Pawn
{
    using static Tests.Forms;

    /// <summary>
    /// The pawn jobs on their own forms, against a company database made from
    /// AM_Setup/Prg/CreateDbN.sql (company key 1), with a pawn client 7 and its pledges.
    /// </summary>
    public class PawnTests
    {
        /// <summary>
        /// Connection settings shared by every test; the static constructor puts the database name
        /// in front of them to build Common.ConStr.
        /// </summary>
        const string Server = "SERVER=127.0.0.1;UID=am;PASSWORD=am;";

        /// <summary>
        /// Runs once, before the first test touches the class, so all tests share the database, the
        /// global settings and client 7 made here.
        /// </summary>
        static PawnTests()
        {
            // The database is created first, since the connection string set next names it; the
            // object Create returns is disposed at once.
            CompanyDb.Create("pawntest").Dispose();
            // AllowZeroDateTime is a MySQL connector option that lets zero dates in date columns
            // be read back instead of failing.
            Common.ConStr = "DATABASE=pawntest;" + Server + "AllowZeroDateTime=true;";
            // Company key 1, region 0 and branch 0 are the keys the seeded rows use; pledges made
            // by Pledge leave their branch and region unset unless a test updates them.
            Common.PRG = new PrgReg { CurCmpKey = 1, CurRgnKey = 0, CurBrnKey = 0, GlobalDate = DateTime.Today };
            // The in-memory company and branch lists stand in for what the screens would otherwise
            // load; CurCmpPre is set on both the company and the program registry.
            Common.CMP.Add(new Companys { Key = 1, CurCmpKey = 1, CurCmpPre = "C1" });
            Common.PRG.CurCmpPre = "C1";
            Common.BRN.Add(new Branchs { Key = 0, Name = "Main" });
            // The ledger period is the current month and year, so postings made today fall inside
            // it.
            GlCommon.GLP.CurAccountMonth = DateTime.Today.Month; GlCommon.GLP.CurAccountYear = DateTime.Today.Year; GlCommon.GLP.VatRate1 = 15;
            // Client 7 is the only client seeded; Pledge always writes it as the pledge's client
            // and the pickers are opened for it.
            Exec("INSERT INTO client (Client_UKey,Client_Name,Client_AccountNo,Client_CmpKey,Client_Type) VALUES (7,'A Pawner','P007',1,3)");
        }

        /// <summary>
        /// Joins the result rows with "|"; the assertions show the columns of a row joined by
        /// commas, as in "41,200".
        /// </summary>
        static string Rows(string sql) => Forms.Rows(sql, "|");

        /// <summary>A month's pledge of client 7 from date (today when null) with items given as code=status.</summary>
        static void Pledge(int key, string no, string date, params string[] items)
        {
            // A null date means today; any other text goes through DateTime.Parse.
            DateTime d = date == null ? DateTime.Today : DateTime.Parse(date);
            // The due date is one month after the pledge date, interest is 10 with 30 days per
            // month, and the status is 0. The given amount is 200 per item, so a pledge with two
            // items is written with 400.
            Exec("INSERT INTO pawngoods (PawnGoods_UKey,PawnGoods_Number,PawnGoods_ClientKey,PawnGoods_CmpKey,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_GivenAmount,PawnGoods_IntPer,PawnGoods_DaysPerMonth,PawnGoods_Status) VALUES (" +
                key + ",'" + no + "',7,1,'" + d.ToString("yyyy-MM-dd") + "','" + d.AddMonths(1).ToString("yyyy-MM-dd") + "'," + 200 * items.Length + ",10,30,0)");
            // Each item is "code=status": "R1 - 1=0" gives item code "R1 - 1" with status 0. Every
            // item is a 'Ring' of 200 with quantity 1.
            foreach (string it in items)
                Exec("INSERT INTO pawngoodsdata (PawnGoodsData_PawnKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_GivenAmt,PawnGoodsData_Qty,PawnGoodsData_Status) VALUES (" +
                    key + ",'" + it.Split('=')[0] + "','Ring',200,1," + it.Split('=')[1] + ")");
        }

        /// <summary>On a redeem screen (Pawn or Gold), each docket number typed and the box left in turn, then redeem
        /// redNo paid and printed.</summary>
        static void RedeemAfterTyping(Form f, string redNo, params string[] dockets)
        {
            // Docket numbers are typed in the order given, so the last one is the docket that is
            // loaded when the redeem is printed.
            Open(f, 300);
            foreach (string no in dockets)
            {
                ((TextBox)Get(f, "mDocNo")).Text = no;
                // Leaving the box is what loads the typed docket; each step runs inside
                // MessageBoxes.Answer.
                MessageBoxes.Answer(() => Click(f, "mDocNo_Leave"));
            }
            ((TextBox)Get(f, "mRedNo")).Text = redNo;
            ((TextBox)Get(f, "mAmtPaid")).Text = "250";

            // The amount paid is always 250, whatever the dockets hold.
            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            f.Close();
        }

        /// <summary>Runs act; the row picker it opens (a SelRow) takes its row whose column col reads text.</summary>
        static string PickIn(Action act, int col, string text)
        {
            // Stays empty, and is returned empty, when no SelRow opens before act returns.
            string picker = "";
            // This is a Windows Forms timer, so its Tick runs on the UI thread only while messages
            // are pumped. That lets it reach the picker while act is still waiting on it.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Takes the first open SelRow; the runtime type recorded below tells which kind of
                // picker act opened.
                SelRow p = Application.OpenForms.OfType<SelRow>().FirstOrDefault();
                if (p == null || Grid(p).ItemCount() == 0) return;  // its rows load at the grid's first paint
                // Stopped before the click, so OK is pressed on the picker just once.
                t.Stop();
                picker = p.GetType().Name;
                AxCTGRIDLib.AxctGrid g = Grid(p);
                // Every row whose cell in col equals text is selected in turn, so when several
                // match, the last one is the row picked.
                for (int i = 0; i < g.ItemCount(); i++)
                    if (g.get_CellText(i, col) == text) g.Selected = i;
                Click(p, "bOK_Click");
            };
            t.Start();
            // act runs here, while the timer polls; the timer is disposed once act has returned.
            MessageBoxes.Answer(act);
            t.Dispose();
            return picker;
        }

        /// <summary>The first column of the rows picker p offers.</summary>
        static string Offered(SelRow p)
        {
            // The picker is opened on its own, not through a screen, and its column 0 is joined
            // with "|". Callers test the result with DoesNotContain, which checks for a substring
            // of that joined text.
            AxCTGRIDLib.AxctGrid g = Grid(Open(p, 300));
            string rows = string.Join("|", Enumerable.Range(0, g.ItemCount()).Select(r => g.get_CellText(r, 0)));
            p.Close();
            return rows;
        }

        [Fact]
        public void RedeemRecordsItsItemsAndClosesTheDocket()
        {
            // Two open items at 200 each, so the pledge is written with 400.
            Pledge(101, "R1", null, "R1 - 1=0", "R1 - 2=0");
            var f = Open(new PawnRedeem("0"), 300);
            ((TextBox)Get(f, "mDocNo")).Text = "R1";
            // Leaving the box twice loads the docket twice; the assertion below expects each item
            // once, not four rows.
            MessageBoxes.Answer(() => { Click(f, "mDocNo_Leave"); Click(f, "mDocNo_Leave"); });  // the box left twice
            ((TextBox)Get(f, "mRedNo")).Text = "RD1";
            ((TextBox)Get(f, "mAmtPaid")).Text = "450";

            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            f.Close();

            // PawnRedeemData_PawnKey holds the redeem's own key, so the join takes only the items
            // written under RD1.
            Assert.Equal("R1 - 1|R1 - 2", Rows("SELECT PawnRedeemData_ItemCode FROM pawnredeemdata,pawnredeem WHERE PawnRedeemData_PawnKey=PawnRedeem_UKey AND PawnRedeem_DocNo='RD1' ORDER BY 1"));
            // Status 2 is what the redeem is expected to leave on the pledge.
            Assert.Equal("2", Rows("SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_UKey=101"));
        }

        /// <summary>A one-item docket typed over a two-item one: the redeem takes only its own item.</summary>
        [Fact]
        public void RedeemAfterAnotherDocketTakesOnlyItsOwnItems()
        {
            // R2 has two items and R3 one; R2 is loaded first and R3 is typed over it.
            Pledge(104, "R2", null, "R2 - 1=0", "R2 - 2=0");
            Pledge(105, "R3", null, "R3 - 1=0");
            RedeemAfterTyping(new PawnRedeem("0"), "RD2", "R2", "R3");

            // Only R3's single item is expected, with nothing carried over from R2.
            Assert.Equal("R3 - 1", Rows("SELECT PawnRedeemData_ItemCode FROM pawnredeemdata,pawnredeem WHERE PawnRedeemData_PawnKey=PawnRedeem_UKey AND PawnRedeem_DocNo='RD2' ORDER BY 1"));
        }

        [Fact]
        public void CreditNoteTakesTheNextNumber()
        {
            Pledge(102, "C1", null, "C1 - 1=0");
            // The credit number counter 'PawnCrnNo' for company 1, branch 0 is seeded at 41, and
            // the credit note is expected to carry 41.
            Exec("INSERT INTO curnumbers (CurNumbers_Name,CurNumbers_No,CurNumbers_CmpKey,CurNumbers_BrnKey) VALUES ('PawnCrnNo',41,1,0)");
            // Reason 5 is the only reason seeded, so it is the first entry in the reasons box.
            Exec("INSERT INTO pawncnreasons (PawnCnReasons_UKey,PawnCnReasons_Name,PawnCnReasons_CmpKey,PawnCnReasons_Status) VALUES (5,'Lost',1,0)");
            var f = Open(new PawnCrNote(0), 300);
            // ClientKey is set directly so LoadPawnDoc can find C1 under client 7.
            Set(f, "ClientKey", 7);
            MessageBoxes.Answer(() => Run(f, "LoadPawnDoc", "C1"));
            // Column 5 of the docket's first row, which is its only item, is set to 1, and Calc is
            // run so the amounts follow.
            Grid(f).set_CellValue(0, 5, 1);
            Run(f, "Calc");
            ComboBox reasons = All((Control)Get(f, "mCombo1")).OfType<ComboBox>().First();
            reasons.SelectedIndex = 0;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so its
            // protected raiser is invoked through reflection to run the screen's handler.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(reasons, new object[] { EventArgs.Empty });

            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            f.Close();

            // The credit's amount is the single item's 200.
            Assert.Equal("41,200", Rows("SELECT PawnCredit_CrNo,PawnCredit_Amount FROM pawncredit WHERE PawnCredit_PawnKey=102"));
            var h = Open(new PawnHistory(0), 300);
            ((TextBox)Get(h, "mDocNo")).Text = "C1";
            Click(h, "bList_Click");
            // Row 1 of the history grid is expected to show the credit's number in column 0 and
            // "Credited" in column 3.
            Assert.Equal("41,Credited", Grid(h).get_CellText(1, 0) + "," + Grid(h).get_CellText(1, 3));
            h.Close();
        }

        [Fact]
        public void ExpiredItemsBecomeStockItems()
        {
            // The pledge is dated well in the past, so its due date, one month later, has passed
            // and the item lists as expired.
            Pledge(103, "X1", "2025-01-05", "X1 - 1=0");
            // An empty default department is expected to leave Stock_UserDesc3 empty, as the
            // assertion below checks.
            PawnCommon.PWN.PawnDefDept = "";
            var f = Open(new ExpiredItemsToStock(), 300);
            ((TextBox)Get(f, "mItemNo")).Text = "X1";
            MessageBoxes.Answer(() => Click(f, "bList_Click"));
            AxCTGRIDLib.AxctGrid g = Grid(f);
            Assert.Equal(1, g.ItemCount());
            // The 450 set in column 7 is expected to come back as the stock row's retail price;
            // column 8 is set to 1.
            g.set_CellValue(0, 7, 450);
            g.set_CellValue(0, 8, 1);

            // The second press checks that allocating again writes no second stock or allocation
            // row.
            MessageBoxes.Answer(() => Click(f, "bAllocate_Click"));
            MessageBoxes.Answer(() => Click(f, "bAllocate_Click"));  // pressed again: the allocated row is no longer ticked
            f.Close();

            Assert.Equal("X1 - 1,Ring,", Rows("SELECT Stock_Code,Stock_Name,Stock_UserDesc3 FROM stock WHERE Stock_Code='X1 - 1'"));
            Assert.Equal("1,450", Rows("SELECT StockData_Qty,StockData_RetailPrice FROM stockdata,stock WHERE StockData_StockKey=Stock_UKey AND Stock_Code='X1 - 1'"));
            // The whole pawnallocstock table is read, so this holds only while no other test
            // allocates stock.
            Assert.Equal("X1 - 1", Rows("SELECT PawnAllocStock_ItemCode FROM pawnallocstock"));
            // Status 6 is what allocation to stock is expected to leave on the pledge.
            Assert.Equal("6", Rows("SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_UKey=103"));
        }

        /// <summary>
        /// An extension (0) and a renewal (2) reverse pick the client's extension and reopen the pledge
        /// it extended; the pledge numbered as the extension itself and a redeem of the day stay.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void ExtensionAndRenewalReverseReopenThePledgeExtended(int what)
        {
            // Gives keys 110 and 112, so the two cases never share rows; the other pledge, X, is
            // keyed k + 100.
            int k = 110 + what;
            Pledge(k, "E" + what, null, "E" + what + " - 1=0");
            Pledge(k + 100, "X" + what, null, "X" + what + " - 1=0");
            // Status 1 marks pledge E as extended.
            Exec("UPDATE pawngoods SET PawnGoods_Status=1 WHERE PawnGoods_UKey=" + k);
            // The extension is keyed k and points at pledge E. Its own docket number, X, is also
            // the number of the second pledge, which has the redeem of the day below.
            Exec("INSERT INTO pawnextension (PawnExtension_UKey,PawnExtension_PawnKey,PawnExtension_DocNo,PawnExtension_PawnDocNo,PawnExtension_ClientKey,PawnExtension_CmpKey,PawnExtension_Date,PawnExtension_DueDate,PawnExtension_AmtPaid,PawnExtension_No,PawnExtension_Interest,PawnExtension_SeviceCharge,PawnExtension_IniFee) VALUES (" +
                k + "," + k + ",'X" + what + "','E" + what + "',7,1,NOW(),NOW() + INTERVAL 1 MONTH,150,1,120,20,56)");
            Exec("INSERT INTO pawnredeem (PawnRedeem_UKey,PawnRedeem_PawnKey,PawnRedeem_DocNo,PawnRedeem_PawnDocNo,PawnRedeem_ClientKey,PawnRedeem_CmpKey,PawnRedeem_Date,PawnRedeem_AmtPaid) VALUES (" +
                k + "," + (k + 100) + ",'RX" + what + "','X" + what + "',7,1,NOW(),300)");
            var f = Open(new PawnReverse(what), 300);
            Set(f, "ClientKey", 7);
            // Posting type 900 + what keeps each case's rules apart, because the rules added below
            // stay in the static GPT and CPT lists after the test.
            Set(f, "PostType", 900 + what);  // its lines: interest (5) on account 1, surcharge (7) on 2, initiation fee (6) on 3
            // Each pair is a ledger account and an amount type: interest (5) goes to account 1,
            // surcharge (7) to 2 and initiation fee (6) to 3, all with DebCrd 1.
            foreach (var (acc, type) in new[] { (1, 5), (2, 7), (3, 6) })
            {
                GlCommon.GPT.Add(new JourGlPost { GlTypeKey = 900 + what, GlKey = acc, AmtType = type, DebCrd = 1 });
                GlCommon.CPT.Add(new JourCbPost { GlTypeKey = 900 + what, GlKey = acc, AmtType = type, DebCrd = 1 });
            }

            // The picker is expected to be a SelExtentions, and the row whose first column reads E
            // + what is chosen.
            Assert.Equal("SelExtentions", PickIn(() => Run(f, "SelectItem"), 0, "E" + what));
            MessageBoxes.Answer(() => Click(f, "bReverse_Click"));

            // The reversed extension's pledge is back at status 0, and the extension itself at
            // status 4.
            Assert.Equal("0", Rows("SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_UKey=" + k));
            Assert.Equal("4", Rows("SELECT PawnExtension_Status FROM pawnextension WHERE PawnExtension_UKey=" + k));
            // The due date read back is expected to fall back to a fixed year far from today, not
            // the reversed extension's due date one month on.
            Assert.Equal(1980, PawnCommon.GetPawnExtensionDueDate(k).Year);  // the next extension does not go on from the reversed one
            // Pledge X and its redeem share the extension's docket number but must keep status 0.
            Assert.Equal("0", Rows("SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_UKey=" + (k + 100)));
            Assert.Equal("0", Rows("SELECT PawnRedeem_Status FROM pawnredeem WHERE PawnRedeem_UKey=" + k));
            // One line per account in both journals, with the extension's interest 120, surcharge
            // 20 and initiation fee 56 under reference E + what.
            Assert.Equal("cb,1,120|cb,2,20|cb,3,56|gl,1,120|gl,2,20|gl,3,56", Rows("SELECT 'gl',GlTransactions_GlAccountKey,GlTransactions_Amount FROM gltransactions WHERE GlTransactions_Reference='E" + what + "' " +
                "UNION ALL SELECT 'cb',CbTransactions_CbAccountKey,CbTransactions_Amount FROM cbtransactions WHERE CbTransactions_Reference='E" + what + "' ORDER BY 1,2"));
            // A fresh picker for client 7 must no longer list the reversed extension.
            Assert.DoesNotContain("E" + what, Offered(new SelExtentions(7)));
        }

        [Fact]
        public void RedeemReverseReopensTheItemsItRedeemed()
        {
            // V1 - 1 went with an earlier redeem (RV0), V1 - 2 and V1 - 3 with RV1, which is reversed
            Pledge(120, "V1", null, "V1 - 1=2", "V1 - 2=2", "V1 - 3=2");
            // The pledge starts fully redeemed: status 2, like each of its items.
            Exec("UPDATE pawngoods SET PawnGoods_Status=2 WHERE PawnGoods_UKey=120");
            // Two redeems of the same pledge, keyed 120 (RV0, a day old) and 121 (RV1, today).
            Exec("INSERT INTO pawnredeem (PawnRedeem_UKey,PawnRedeem_PawnKey,PawnRedeem_DocNo,PawnRedeem_PawnDocNo,PawnRedeem_ClientKey,PawnRedeem_CmpKey,PawnRedeem_Date,PawnRedeem_AmtPaid) VALUES " +
                "(120,120,'RV0','V1',7,1,NOW() - INTERVAL 1 DAY,250),(121,120,'RV1','V1',7,1,NOW(),500)");
            // Item rows hang on the redeem's key: V1 - 1 belongs to RV0, and the other two items
            // belong to RV1.
            Exec("INSERT INTO pawnredeemdata (PawnRedeemData_PawnKey,PawnRedeemData_ItemCode) VALUES (120,'V1 - 1'),(121,'V1 - 2'),(121,'V1 - 3')");
            var f = Open(new PawnReverse(1), 300);
            Set(f, "ClientKey", 7);

            // The picker is expected to be a SelRedeem; RV1 is chosen by the text in its first
            // column.
            Assert.Equal("SelRedeem", PickIn(() => Run(f, "SelectItem"), 0, "RV1"));
            MessageBoxes.Answer(() => Click(f, "bReverse_Click"));

            Assert.Equal("0", Rows("SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_UKey=120"));
            // Only RV1's items reopen; V1 - 1 keeps status 2 from RV0.
            Assert.Equal("V1 - 1,2|V1 - 2,0|V1 - 3,0", Rows("SELECT PawnGoodsData_ItemCode,PawnGoodsData_Status FROM pawngoodsdata WHERE PawnGoodsData_PawnKey=120 ORDER BY 1"));
            // A SelRedeem for client 7 opened now no longer lists RV1.
            Assert.DoesNotContain("RV1", Offered(new SelRedeem(7, DateTime.Now)));
        }

        [Fact]
        public void AgeDistributionShowsTheBranchsShareOfItsPledges()
        {
            // Retires every open or extended pledge left by other tests (status 9), so only the
            // pledges made below are counted.
            Exec("UPDATE pawngoods SET PawnGoods_Status=9 WHERE PawnGoods_Status IN (0,1)");
            Pledge(130, "A1", null, "A1 - 1=0");
            // Five months old with three items (600), so it falls outside the first age column.
            Pledge(131, "A2", DateTime.Today.AddMonths(-5).ToString("yyyy-MM-dd"), "A2 - 1=0", "A2 - 2=0", "A2 - 3=0");
            // This must run before A2 is set to status 1, because it only touches status-0 rows.
            Exec("UPDATE pawngoods SET PawnGoods_BrnKey=0 WHERE PawnGoods_Status=0");  // Main's branch key
            Exec("UPDATE pawngoods SET PawnGoods_Status=1 WHERE PawnGoods_UKey=131");  // A2 extended: still in pawn
            var f = Open(new AgeDistrobution(), 300);
            AxCTGRIDLib.AxctGrid g = Grid(f);

            // rows: Main, GROUP TOTAL, GROUP %, Main%, blank, TOTAL Main; column 1 counts up to 2 months, 2 their amounts
            Assert.Equal("Main%", g.get_CellText(3, 0));
            // Main's share in column 1: A1 is 1 of Main's 2 pledges in pawn, which gives 50.
            Assert.Equal(50, g.get_CellValue(3, 1));
            // Main's share of amounts in column 2: A1's 200 out of 200 + 600 = 800, which gives
            // 25.
            Assert.Equal(25, g.get_CellValue(3, 2));
            Assert.Equal("TOTAL Main,2,800", g.get_CellText(5, 0) + "," + g.get_CellValue(5, 1) + "," + g.get_CellValue(5, 2));
            f.Close();
        }

        [Fact]
        public void AgeDistributionSharesAreEachBranchsOwn()
        {
            // As in the test above, earlier pledges are retired so that only these are counted.
            Exec("UPDATE pawngoods SET PawnGoods_Status=9 WHERE PawnGoods_Status IN (0,1)");
            Pledge(132, "A3", null, "A3 - 1=0");
            Pledge(133, "B3", null, "B3 - 1=0");
            Pledge(134, "B4", DateTime.Today.AddMonths(-5).ToString("yyyy-MM-dd"), "B4 - 1=0");
            Pledge(135, "Z3", null, "Z3 - 1=0");  // another company's pledge, in a branch of its own
            // MySQL's IF puts A3 in Main (key 0) and both B pledges in North (key 112).
            Exec("UPDATE pawngoods SET PawnGoods_BrnKey=IF(PawnGoods_UKey=132,0,112) WHERE PawnGoods_UKey IN (132,133,134)");
            // Z3 belongs to company 2 and must not count in this company's rows or in the group
            // total.
            Exec("UPDATE pawngoods SET PawnGoods_CmpKey=2,PawnGoods_BrnKey=211 WHERE PawnGoods_UKey=135");
            var north = new Branchs { Key = 112, Name = "North" };
            // North is added only for this test and removed in finally, so later tests see Main
            // alone.
            Common.BRN.Add(north);
            try
            {
                var f = Open(new AgeDistrobution(), 300);
                AxCTGRIDLib.AxctGrid g = Grid(f);

                // rows: Main, North, GROUP TOTAL, GROUP %, Main%, North%, blank, TOTAL Main, TOTAL North
                Assert.Equal("North%,50,50", g.get_CellText(5, 0) + "," + g.get_CellValue(5, 1) + "," + g.get_CellValue(5, 2));
                // North's total holds B3 and B4: 2 pledges and 2 x 200 = 400.
                Assert.Equal("TOTAL North,2,400", g.get_CellText(8, 0) + "," + g.get_CellValue(8, 1) + "," + g.get_CellValue(8, 2));
                f.Close();
            }
            finally { Common.BRN.Remove(north); }
        }

        /// <summary>Main has nothing in pawn: North's pledge stays on North's row and the total goes under them.</summary>
        [Fact]
        public void AgeDistributionKeepsAnEmptyBranchsRow()
        {
            Exec("UPDATE pawngoods SET PawnGoods_Status=9 WHERE PawnGoods_Status IN (0,1)");
            Pledge(136, "A6", null, "A6 - 1=0");
            // The only open pledge goes to North, which leaves Main with nothing in pawn.
            Exec("UPDATE pawngoods SET PawnGoods_BrnKey=112 WHERE PawnGoods_UKey=136");
            var north = new Branchs { Key = 112, Name = "North" };
            Common.BRN.Add(north);
            try
            {
                var f = Open(new AgeDistrobution(), 300);
                AxCTGRIDLib.AxctGrid g = Grid(f);

                // rows: Main, North, GROUP TOTAL; column 1 counts up to 2 months, 2 their amounts
                Assert.Equal("Main,0,0|North,1,200|GROUP TOTAL,1,200", string.Join("|", Enumerable.Range(0, 3).Select(r => g.get_CellText(r, 0) + "," + g.get_CellValue(r, 1) + "," + g.get_CellValue(r, 2))));
                f.Close();
            }
            finally { Common.BRN.Remove(north); }
        }

        /// <summary>Only the pledges of the company and region chosen on the search are listed.</summary>
        [Fact]
        public void PawnSearchListsOnlyTheChosenCompanyAndRegion()
        {
            Pledge(160, "Q1", null, "Q1 - 1=0");
            Pledge(161, "Q2", null, "Q2 - 1=0");
            Pledge(162, "Q3", null, "Q3 - 1=0");
            // Q2 is moved to company 2 and Q3 to region 5; the program's current company is 1 and
            // its region 0.
            Exec("UPDATE pawngoods SET PawnGoods_CmpKey=2 WHERE PawnGoods_UKey=161");
            Exec("UPDATE pawngoods SET PawnGoods_RgnKey=5 WHERE PawnGoods_UKey=162");
            var f = Open(new PawnSearch(0), 300);
            ((TextBox)Get(f, "mItemNo")).Text = "Q";
            // The item number "Q" matches all three dockets' items.
            Click(f, "bSearch_Click");

            AxCTGRIDLib.AxctGrid g = Grid(f);
            // Only column 2 cells with text are kept, which are the item rows; only Q1's item is
            // expected.
            Assert.Equal("Q1 - 1", string.Join("|", Enumerable.Range(0, g.ItemCount()).Select(r => g.get_CellText(r, 2)).Where(c => c != "")));
            f.Close();
        }

        /// <summary>Two items of a pledge put into stock (under their own codes), one of them sold: only it gets a Sold row.</summary>
        [Fact]
        public void PawnSearchShowsSoldOnlyForTheStockedItemSold()
        {
            // Both items and the pledge carry status 6, as after allocation to stock, with the
            // items keeping their pledge codes.
            Pledge(165, "K1", null, "K1 - 1=6", "K1 - 2=6");
            Exec("UPDATE pawngoods SET PawnGoods_Status=6 WHERE PawnGoods_UKey=165");
            // Sale 165 and its invoice line name only K1 - 1, matched by stock code.
            Exec("INSERT INTO sales (Sales_UKey,Sales_CmpKey,Sales_Date) VALUES (165,1,'2025-03-04 10:00:00')");
            Exec("INSERT INTO invoicedata (InvoiceData_InvKey,InvoiceData_StockCode) VALUES (165,'K1 - 1')");
            var f = Open(new PawnSearch(0), 300);
            ((TextBox)Get(f, "mItemNo")).Text = "K1";
            Click(f, "bSearch_Click");

            AxCTGRIDLib.AxctGrid g = Grid(f);
            // each item's code, then the first word of each history row under it
            var rows = Enumerable.Range(0, g.ItemCount()).Select(r => g.get_CellText(r, 2) != "" ? g.get_CellText(r, 2) : g.get_CellText(r, 3).Split(' ')[0]);
            Assert.Equal("K1 - 1|Inserted|Sold|K1 - 2|Inserted", string.Join("|", rows));
            // The Sold row's text uses the sale's date in the short display format.
            Assert.Equal("Sold on the " + MyTime.GetStringShortDispDate(new DateTime(2025, 3, 4)), g.get_CellText(2, 3));
            f.Close();
        }

        /// <summary>A new client's pledge; the docket print reads the client from the pledge as LoadPawnGoods loads it.</summary>
        [Fact]
        public void ANewPledgeIsCapturedWithNoInitiationFeeSet()
        {
            // Both settings are turned off for a new company's pawn preferences and are not
            // restored afterwards.
            PawnCommon.PWN.PawnAutoDocNo = 0; PawnCommon.PWN.PawnIniPer = 0;  // as a new company's pawn preferences
            var f = Open(new PawnGoods("0"), 300);
            // The client's ID number, name and account number are typed, so the pledge is for a
            // client not yet stored.
            foreach (var (box, text) in new[] { ("mIDNumber", "8801015009080"), ("mName", "Nina New"), ("mAccNo", "P009") })
                ((TextBox)Get(f, box)).Text = text;
            ((TextBox)Get(f, "mDocNo")).Text = "N9";
            ((TextBox)Get(f, "mDesc1")).Text = "Chain";
            ((TextBox)Get(f, "mAmt1")).Text = "500";
            // Leaving the amount box runs the screen's handler for that amount before printing.
            Click(f, "mAmt1_Leave");

            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            // A second new client is captured on the same screen after bNew, to check that nothing
            // of the first client carries over.
            Click(f, "bNew_Click");  // then another new client's pledge on the same screen
            foreach (var (box, text) in new[] { ("mIDNumber", "9002025009081"), ("mName", "Olga Other"), ("mAccNo", "P010"), ("mDocNo", "N10"), ("mDesc1", "Ring"), ("mAmt1", "300") })
                ((TextBox)Get(f, box)).Text = text;
            Click(f, "mAmt1_Leave");
            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));

            // The first docket's given amount is the single item's 500.
            Assert.Equal("500", Rows("SELECT PawnGoods_GivenAmount FROM pawngoods WHERE PawnGoods_Number='N9'"));
            f.Close();
            // Each docket is loaded back through PawnCommon, and the name in PPN must match the
            // name typed for that docket.
            PawnCommon.LoadPawnGoods("N9", 1, 0, 0);
            Assert.Equal("Nina New", PawnCommon.PPN.PawnGoods_Name);
            PawnCommon.LoadPawnGoods("N10", 1, 0, 0);
            Assert.Equal("Olga Other", PawnCommon.PPN.PawnGoods_Name);
        }

        [Fact]
        public void EditedPledgeTotalsFollowItsItems()
        {
            Pledge(180, "E9", null, "E9 - 1=0", "E9 - 2=0");
            // RIGHT(code,1) sets each item's position to the last character of its code: 1 and 2.
            Exec("UPDATE pawngoodsdata SET PawnGoodsData_Pos=RIGHT(PawnGoodsData_ItemCode,1) WHERE PawnGoodsData_PawnKey=180");
            var f = Open(new PledgeDataEdit(), 300);
            ((TextBox)Get(f, "mDocNo")).Text = "E9";
            MessageBoxes.Answer(() => Click(f, "mDocNo_Leave"));
            ((TextBox)Get(f, "mAmt1")).Text = "100";
            Click(f, "mAmt1_Leave");
            Click(f, "bPrint_Click");
            f.Close();

            // The new total is 100 + 200 = 300, interest is 10% of 300 = 30, and the due amount is
            // 330.
            Assert.Equal("300,30,330", Rows("SELECT PawnGoods_GivenAmount,PawnGoods_Interest,PawnGoods_DueAmount FROM pawngoods WHERE PawnGoods_UKey=180"));
        }

        [Fact]
        public void EditedPledgeLeavesTheItemsOfTheDocketLoadedBefore()
        {
            Pledge(182, "E3", null, "E3 - 1=0", "E3 - 2=0", "E3 - 3=0");
            Pledge(183, "E2", null, "E2 - 1=0", "E2 - 2=0");
            // Positions 1 to 3 on E3 and 1 to 2 on E2, taken from the last character of each item
            // code.
            Exec("UPDATE pawngoodsdata SET PawnGoodsData_Pos=RIGHT(PawnGoodsData_ItemCode,1) WHERE PawnGoodsData_PawnKey IN (182,183)");
            var f = Open(new PledgeDataEdit(), 300);
            // E3 is loaded first, then E2 over it; E2 has no third item.
            foreach (string no in new[] { "E3", "E2" })
            {
                ((TextBox)Get(f, "mDocNo")).Text = no;
                MessageBoxes.Answer(() => Click(f, "mDocNo_Leave"));
            }
            Click(f, "bPrint_Click");
            f.Close();

            // E3's third item must keep the due date it was stored with, so saving E2 must not
            // rewrite items left over from E3.
            Assert.Equal("1980", Rows("SELECT YEAR(PawnGoodsData_DueDate) FROM pawngoodsdata WHERE PawnGoodsData_ItemCode='E3 - 3'"));  // E3's third item as stored
        }

        /// <summary>An edited pledge's postings take its new total; its redeem's and another branch's E4 keep theirs.</summary>
        [Fact]
        public void EditedPledgeSetsOnlyItsOwnPostings()
        {
            Pledge(184, "E4", null, "E4 - 1=0", "E4 - 2=0");
            // A second docket also numbered E4, with one item and moved below to branch 5.
            Pledge(185, "E4", null, "E4 - 1=0");
            Exec("UPDATE pawngoods SET PawnGoods_BrnKey=5 WHERE PawnGoods_UKey=185");
            Exec("UPDATE pawngoodsdata SET PawnGoodsData_Pos=RIGHT(PawnGoodsData_ItemCode,1) WHERE PawnGoodsData_PawnKey=184");
            // Builds the cbtransactions and gltransactions rows with the same statement;
            // lower-case column prefixes still match, as MySQL column names ignore case. Record
            // 184 gets sub-source 1 at 400 and sub-source 3 at 30, and record 185 gets sub-source
            // 1 at 200.
            foreach (string t in new[] { "cb", "gl" })
                Exec("INSERT INTO " + t + "transactions (" + t + "Transactions_Record," + t + "Transactions_Source," + t + "Transactions_SubSource," + t + "Transactions_Reference," + t + "Transactions_Amount) VALUES (184,4,1,'E4',400),(184,4,3,'E4',30),(185,4,1,'E4',200)");
            var f = Open(new PledgeDataEdit(), 300);
            ((TextBox)Get(f, "mDocNo")).Text = "E4";
            MessageBoxes.Answer(() => Click(f, "mDocNo_Leave"));
            ((TextBox)Get(f, "mAmt1")).Text = "100";
            Click(f, "mAmt1_Leave");
            Click(f, "bPrint_Click");
            f.Close();

            // Only record 184's sub-source 1 line takes 300; its sub-source 3 line keeps 30, and
            // record 185 keeps 200.
            Assert.Equal("184,1,300|184,3,30|185,1,200", Rows("SELECT CbTransactions_Record,CbTransactions_SubSource,CbTransactions_Amount FROM cbtransactions WHERE CbTransactions_Reference='E4' ORDER BY 1,2"));
            Assert.Equal("184,1,300|184,3,30|185,1,200", Rows("SELECT GlTransactions_Record,GlTransactions_SubSource,GlTransactions_Amount FROM gltransactions WHERE GlTransactions_Reference='E4' ORDER BY 1,2"));
        }

        /// <summary>Fixed interest on a two-item docket (2 x 200 at 10%): each item is charged on its own amount.</summary>
        [Fact]
        public void InterestBreakdownChargesEachItemItsOwnFixedInterest()
        {
            Pledge(186, "I2", null, "I2 - 1=0", "I2 - 2=0");
            // Both preferences are saved and restored in finally, because they are static and
            // shared by every test.
            int daily = PawnCommon.PWN.PawnIntDaily, expire = PawnCommon.PWN.PawnExpireDays;
            PawnCommon.PWN.PawnIntDaily = 2; PawnCommon.PWN.PawnExpireDays = 31;
            try
            {
                var f = Open(new PawnInterestBreakdown(0), 300);
                ((TextBox)Get(f, "mDocNo")).Text = "I2";
                Click(f, "bList_Click");

                AxCTGRIDLib.AxctGrid g = Grid(f);
                // after the heading rows, one row per item: interest so far, item amount with its interest
                Assert.Equal("20,220|40,220", string.Join("|", Enumerable.Range(3, g.ItemCount() - 3).Select(r => g.get_CellValue(r, 3) + "," + g.get_CellValue(r, 4))));
                f.Close();
            }
            finally { PawnCommon.PWN.PawnIntDaily = daily; PawnCommon.PWN.PawnExpireDays = expire; }
        }

        /// <summary>A pledge split over the maximum (O1, O2) extended at once: each extension takes its own share of the payment.</summary>
        [Fact]
        public void GoldExtensionOfASplitPledgeSharesThePayment()
        {
            Pledge(150, "O1", null, "O1 - 1=0");
            Pledge(151, "O2", null, "O2 - 1=0");
            // Each half of the split pledge carries interest 20.
            Exec("UPDATE pawngoods SET PawnGoods_Interest=20 WHERE PawnGoods_UKey IN (150,151)");
            // Links O1 (150) and O2 (151) as the two parts of one split pledge of company 1.
            Exec("INSERT INTO pawnovermax (PawnOverMax_UKey,PawnOverMax_P1Key,PawnOverMax_P2Key,PawnOverMax_CmpKey) VALUES (150,150,151,1)");
            PawnCommon.PWN.PawnAutoDocNo = 0; PawnCommon.PWN.PawnPrnExt = 0;
            var f = Open(new GoldExt("0"), 300);
            ((TextBox)Get(f, "mDocNo")).Text = "O1";
            MessageBoxes.Answer(() => Click(f, "mDocNo_Leave"));
            ((TextBox)Get(f, "mExtNo")).Text = "OX1";
            ((TextBox)Get(f, "mAmtPaid")).Text = "100";
            MessageBoxes.Answer(() => Click(f, "bPrint_Click"));
            f.Close();

            // Both extensions share the docket number OX1 and split the 100 as 20 + 80.
            Assert.Equal("150,OX1,20|151,OX1,80", Rows("SELECT PawnExtension_PawnKey,PawnExtension_DocNo,PawnExtension_AmtPaid FROM pawnextension WHERE PawnExtension_PawnKey IN (150,151) ORDER BY 1"));
        }

        [Fact]
        public void SecondHandRegisterShowsEachPurchasedItemsCost()
        {
            // Gives client 7 a clientdata row for the register to read.
            Exec("INSERT INTO clientdata (ClientData_ClientKey) VALUES (7)");
            Exec("INSERT INTO pawnpurchases (PawnPurchases_UKey,PawnPurchases_Number,PawnPurchases_ClientKey,PawnPurchases_CmpKey,PawnPurchases_Date,PawnPurchases_Total) VALUES (170,'S1',7,1,NOW(),1000)");
            // Two purchased items whose costs, 250 and 750, add up to the purchase total of 1000.
            Exec("INSERT INTO pawnpurchasedata (PawnPurchaseData_PurKey,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost) VALUES (170,'S1 - 1','Ring',250),(170,'S1 - 2','Chain',750)");
            var f = Open(new SecondHandReg(1), 300);
            Get<ComboBox>(f, "mReport").SelectedIndex = 0;
            Click(f, "bList_Click");

            AxCTGRIDLib.AxctGrid g = Grid(f);
            // Each S1 item's row must show its own cost in column 4, not the purchase total.
            Assert.Equal(new[] { 250.0, 750.0 }, Enumerable.Range(0, g.ItemCount()).Where(r => g.get_CellText(r, 0).StartsWith("S1 - ")).Select(r => g.get_CellValue(r, 4)));
            f.Close();
        }

        [Fact]
        public void DailyMovementCountsEveryPledgeOfADay()
        {
            Pledge(190, "D1", "2025-02-10", "D1 - 1=0");
            Pledge(191, "D2", "2025-02-10", "D2 - 1=0");
            // Shifts each pledge by UKey - 180 hours, so D1 and D2 fall at two different hours of
            // the same day. Their month and year columns are set to match the pledge date.
            Exec("UPDATE pawngoods SET PawnGoods_Date=PawnGoods_Date + INTERVAL PawnGoods_UKey-180 HOUR,PawnGoods_Month=2,PawnGoods_Year=2025 WHERE PawnGoods_UKey IN (190,191)");
            // D1 redeemed that day, D2 redeemed and the redeem reversed (4): one redeem counts
            Exec("INSERT INTO pawnredeem (PawnRedeem_PawnKey,PawnRedeem_DocNo,PawnRedeem_ClientKey,PawnRedeem_CmpKey,PawnRedeem_Date,PawnRedeem_Month,PawnRedeem_Year,PawnRedeem_AmtGiven,PawnRedeem_Status) VALUES " +
                "(190,'DR1',7,1,'2025-02-10',2,2025,200,0),(191,'DR2',7,1,'2025-02-10',2,2025,200,4)");
            var f = Open(new DailyStockMov(), 300);
            Get<ComboBox>(f, "mYear").SelectedItem = "2025";
            // Index 1 is the second month in the list, the month of the seeded pledges.
            Get<ComboBox>(f, "mMonth").SelectedIndex = 1;
            Click(f, "bList_Click");

            // Row 10 is expected to count both pledges in column 1, even though their times
            // differ.
            Assert.Equal("2", Grid(f).get_CellText(10, 1));
            // Only DR1 counts, so one redeem with its given amount of 200; DR2, with status 4, is
            // left out.
            Assert.Equal("1,200.00", Grid(f).get_CellText(10, 7) + "," + Grid(f).get_CellText(10, 8));
            f.Close();
            Common.BRN.Add(new Branchs { Key = 0, Name = "Main" });  // closing reloads the branches, which this database has none of
        }

        /// <summary>A day's new pledge, renewal and redeem with cents in their amounts.</summary>
        [Fact]
        public void DailyMovementTakesAmountsWithCents()
        {
            Pledge(192, "F1", "2025-03-12", "F1 - 1=0");
            Pledge(193, "F1-R", "2025-03-12", "F1-R - 1=0");
            // The new pledge gets 150.5 and the renewal (F1-R) gets 99.25, with month and year set
            // to match the pledge date.
            Exec("UPDATE pawngoods SET PawnGoods_GivenAmount=IF(PawnGoods_UKey=192,150.5,99.25),PawnGoods_Month=3,PawnGoods_Year=2025 WHERE PawnGoods_UKey IN (192,193)");
            Exec("INSERT INTO pawnredeem (PawnRedeem_PawnKey,PawnRedeem_DocNo,PawnRedeem_ClientKey,PawnRedeem_CmpKey,PawnRedeem_Date,PawnRedeem_Month,PawnRedeem_Year,PawnRedeem_AmtGiven,PawnRedeem_Status) VALUES " +
                "(192,'FR1',7,1,'2025-03-12',3,2025,80.5,0)");
            var f = Open(new DailyStockMov(), 300);
            Get<ComboBox>(f, "mYear").SelectedItem = "2025";
            // Index 2 is the third month in the list, the month of these rows.
            Get<ComboBox>(f, "mMonth").SelectedIndex = 2;
            Click(f, "bList_Click");

            AxCTGRIDLib.AxctGrid g = Grid(f);
            // Row 12 shows each amount to two decimals: new pledge 150.50 in column 2, renewal
            // 99.25 in column 4 and redeem 80.50 in column 8.
            Assert.Equal("150.50,99.25,80.50", g.get_CellText(12, 2) + "," + g.get_CellText(12, 4) + "," + g.get_CellText(12, 8));
            f.Close();
            Common.BRN.Add(new Branchs { Key = 0, Name = "Main" });  // closing reloads the branches, which this database has none of
        }

        [Fact]
        public void GoldRedeemTakesOnlyTheItemsOfTheDocketLoadedLast()
        {
            Pledge(140, "G1", null, "G1 - 1=0", "G1 - 2=0");
            Pledge(141, "G2", null, "G2 - 1=0");
            // The redeem number is GR1, and the paid amount is the 250 that RedeemAfterTyping
            // always enters.
            RedeemAfterTyping(new GoldRedeem("0"), "GR1", "G1", "G2");  // G1 typed and left, then G2 typed over it

            // docket, its status, an item's status: G1 and its items stay open, G2 and its item are redeemed
            Assert.Equal("0,0,0|0,0,0|1,2,2", Rows("SELECT PawnGoods_UKey-140,PawnGoods_Status,PawnGoodsData_Status FROM pawngoods,pawngoodsdata WHERE PawnGoodsData_PawnKey=PawnGoods_UKey AND PawnGoods_UKey IN (140,141) ORDER BY 1,2,3"));
        }

        [Fact]
        public void APledgesSecondPhotoIsKeptBesideItsFirst()
        {
            // A temporary file holds a real 8 x 8 PNG image to store as the photo.
            string png = System.IO.Path.GetTempFileName();
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            // The same image is written twice under item key 150, at positions 1 and 2 with
            // different descriptions.
            DbApi.WriteItemBlob(png, Common.ConStr, 150, "Ring", 1);
            DbApi.WriteItemBlob(png, Common.ConStr, 150, "Chain", 2);

            // Both photos must be stored, so the second write sits beside the first instead of
            // replacing it.
            Assert.Equal("1,Ring|2,Chain", Rows("SELECT ItemPhoto_Pos,ItemPhoto_Desc FROM itemphoto WHERE ItemPhoto_ItemKey=150 ORDER BY 1"));
            Assert.NotNull(DbApi.LoadItemBlob(150, 2));
        }
    }
}
