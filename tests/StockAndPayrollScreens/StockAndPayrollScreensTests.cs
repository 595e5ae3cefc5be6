using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.Payroll;
using AccountsManagement.Stock;
using Xunit;

namespace Tests.StockAndPayrollScreens
{
    using static Tests.Forms;

    /// <summary>
    /// Stock take, breakup stock, print barcodes and the payroll's staff and capture screens doing
    /// their job against a company database made from AM_Setup/Prg/CreateDbN.sql (company key 1),
    /// driven as the user drives them.
    /// </summary>
    public class StockAndPayrollScreensTests
    {
        static StockAndPayrollScreensTests()
        {
            CompanyDb.Create("stockandpayrollscreenstest").Dispose();
            Common.ConStr = "DATABASE=stockandpayrollscreenstest;SERVER=127.0.0.1;UID=am;PASSWORD=am;AllowZeroDateTime=true;";
            Common.PRG = new PrgReg { CurCmpKey = 1, CurRgnKey = 0, CurBrnKey = 0, GlobalDate = new DateTime(2026, 3, 10) };
            Exec("INSERT INTO stock (Stock_UKey,Stock_Code,Stock_Name,Stock_CmpKey) VALUES (1,'CASE12','Case of 12',1),(2,'BOTTLE','Bottle',1),(3,'PACK6','Pack of 6',1),(4,'BC123','Label item',1),(5,'GLASS','Glass',1)");
            Exec("INSERT INTO stockdata (StockData_UKey,StockData_StockKey,StockData_CmpKey,StockData_Qty,StockData_RetailPrice) VALUES (11,1,1,10,120),(12,2,1,3,12),(14,4,1,5,49.95),(15,5,1,3,20)");
            // a payroll client with a pay point, a cost centre, an hourly wage rate of 50, a 40-hour week
            // before overtime, PAYE 10% on code 3601, UIF 1% and a bonus and a medical aid code
            Common.CLN.Add(new Clients { Key = 7, Name = "Payroll Client", Type = 0, CmpKey = 1 });
            Exec("INSERT INTO prpaypoint (PRPayPoint_UKey,PRPayPoint_Name,PRPayPoint_Prefix,PRPayPoint_ClientKey) VALUES (21,'Head Office','HO',7)");
            Exec("INSERT INTO prcostcentre (PRCostCentre_UKey,PRCostCentre_Name,PRCostCentre_Prefix,PRCostCentre_ClientKey) VALUES (22,'Workshop','WS',7)");
            // the rates, hours, UIF, earnings and deductions as the ribbon's Company Profile saves them (client 0)
            Exec("INSERT INTO prwagerates (PRWageRates_UKey,PRWageRates_Code,PRWageRates_Name,PRWageRates_Calc,PRWageRates_Rate,PRWageRates_SarsCode,PRWageRates_ClientKey) VALUES (23,'HR','Hourly',1,50,'3601',0)");
            Exec("INSERT INTO prdaybreakdown (PRDayBreakdown_UKey,PRDayBreakdown_HourperDay,PRDayBreakdown_HoursBeforeOT,PRDayBreakdown_ClientKey) VALUES (24,8,40,0)");
            Exec("INSERT INTO prsarscodes (PRSarsCodes_Key,PRSarsCodes_Code,PRSarsCodes_Name,PRSarsCodes_Paye,PRSarsCodes_PayePersent) VALUES (25,'3601','Income',1,10)");
            Exec("INSERT INTO prwagestats (PRWageStats_UKey,PRWageStats_UifPer,PRWageStats_MonthCap,PRWageStats_ClientKey) VALUES (26,1,17712,0)");
            Exec("INSERT INTO prearnings (PREarnings_UKey,PREarnings_Code,PREarnings_Name,PREarnings_SarsCode,PREarnings_ClientKey) VALUES (27,'BON','Bonus','3601',0)");
            Exec("INSERT INTO prdeductions (PRDeductions_UKey,PRDeductions_Code,PRDeductions_Name,PRDeductions_Calc,PRDeductions_ClientKey) VALUES (28,'MED','Medical aid',0,0)");
        }

        static System.Collections.Generic.List<string> Press(Form f, string button) => MessageBoxes.Answer(() => Get<Button>(f, button).PerformClick());

        static double Qty(int dataKey) => Convert.ToDouble(Scalar("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=" + dataKey));

        [Fact]
        public void StockTakeWritesTheCountAndRefusesOneThatIsNoNumber()
        {
            var f = Open(new StockTakeAdmin(), 1000);
            var g = Grid(f);
            int row = Enumerable.Range(0, g.ItemCount()).First(r => g.get_CellText(r, 0) == "GLASS");
            Assert.Equal(3, g.get_CellValue(row, 2));

            g.set_CellText(row, 2, "7");
            Press(f, "bUpdate");
            Assert.Equal(7, Qty(15));

            g.set_CellText(row, 2, "seven");
            Assert.Equal(new[] { "Information" }, Press(f, "bUpdate"));
            Assert.Equal(7, Qty(15));
            f.Close();
        }

        [Fact]
        public void BreakUpMovesTheQuantityAndRefusesMoreThanOnHandOrNoTarget()
        {
            var f = Open(new BreakUpStock(), 1000);
            var g = Grid(f);
            Get<TextBox>(f, "mCode").Text = "CASE12";
            Get<TextBox>(f, "mQty").Text = "2";
            Assert.Single(Press(f, "bSave"));           // no target
            Assert.Equal(10, Qty(11));

            g.set_CellText(0, 0, "BOTTLE");
            g.set_CellText(0, 2, "24");
            g.Append();
            g.set_CellText(1, 0, "PACK6");               // no stock data row at the branch yet
            g.set_CellText(1, 2, "4");
            Get<TextBox>(f, "mQty").Text = "11";
            Assert.Single(Press(f, "bSave"));           // more than the 10 on hand
            Assert.Equal(10, Qty(11));

            Get<TextBox>(f, "mQty").Text = "2";
            Press(f, "bSave");
            Assert.Equal(8, Qty(11));
            Assert.Equal(27, Qty(12), 6);
            Assert.Equal(4.0, Convert.ToDouble(Scalar("SELECT StockData_Qty FROM stockdata WHERE StockData_StockKey=3 AND StockData_CmpKey=1")));
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// The label printer is the machine's default printer (the cups-pdf queue .ci/run sets up); its
        /// PDF, under Printers/, holds a Code 128 barcode that reads back as the stock code.
        /// </summary>
        [Fact]
        public void BarcodeLabelsPrintOnTheLabelPrinter()
        {
            string printer = new PrinterSettings().PrinterName;
            Common.PCT.Add(new PrnControl { StaType = 11, LbName = printer, Barcode = 2, IncSell = 1, NoLabels = 1 });
            // cups-pdf writes the job where its configuration says (run/Printers/ as .ci/run sets it up)
            string outDir = File.ReadLines("/etc/cups/cups-pdf.conf").Select(l => l.Trim()).Where(l => l.StartsWith("Out ")).Select(l => l.Substring(4).Trim()).LastOrDefault();
            var before = Directory.GetFiles(outDir, "*.pdf");
            var f = Open(new PrintBarcodes(), 1000);
            var g = Grid(f);
            g.set_CellText(0, 0, "NOSUCH");
            g.set_CellText(0, 2, "1");
            Assert.Single(Press(f, "bPrint"));

            g.set_CellText(0, 0, "BC123");
            g.set_CellText(0, 2, "2");
            Assert.Empty(Press(f, "bPrint"));
            f.Close();

            string read = null;
            for (int i = 0; i < 60 && read != "BC123"; i++)
            {
                System.Threading.Thread.Sleep(500);
                foreach (string pdf in Directory.GetFiles(outDir, "*.pdf").Except(before))
                {
                    string png = Path.Combine(Path.GetTempPath(), "barcodelabel");
                    Process.Start("pdftoppm", "-r 150 -f 1 -l 1 -png -singlefile \"" + pdf + "\" " + png).WaitForExit();
                    if (!File.Exists(png + ".png")) continue;
                    using (var bmp = new Bitmap(png + ".png"))
                        read = new ZXing.BarcodeReader { Options = { PossibleFormats = new[] { ZXing.BarcodeFormat.CODE_128 }, TryHarder = true } }.Decode(bmp)?.Text ?? read;
                    File.Delete(png + ".png");
                }
            }
            Assert.Equal("BC123", read);
        }

        /// <summary>
        /// A stock list window keeps the report it was opened with when another is opened after
        /// it: the full listing's title and its fifteen columns.
        /// </summary>
        [Fact]
        public void AStockListKeepsItsReportWhenAnotherIsOpened()
        {
            var full = new AccountsManagement.Stock.Reports.ReportView(0, 0, 1, 0, 0, new DateTime(2026, 3, 10), 3, true);
            var retail = new AccountsManagement.Stock.Reports.ReportView(1, 1, 1, 0, 0, new DateTime(2026, 3, 10), 3, true);
            Open(full, 1000);
            Assert.Equal("Full Stock Listing 15", Grid(full).TitleText + " " + Grid(full).ColumnCount());
            full.Close();
            retail.Dispose();
        }

        /// <summary>
        /// The Company Profile's pages (each shown as a dialog, closed here as the user closes
        /// them) show the shift saved before, and Update keeps it as the one shift of its place.
        /// </summary>
        [Fact]
        public void CompanyProfileShowsItsSavedShiftAndUpdatesIt()
        {
            Exec("INSERT INTO prshifts (PRShifts_UKey,PRShifts_Name,PRShifts_TimeIn,PRShifts_TimeOut,PRShifts_BreakIn,PRShifts_BreakOut,PRShifts_Pos,PRShifts_ClientKey) VALUES (29,'Day','2026-01-01 08:00','2026-01-01 17:00','2026-01-01 12:00','2026-01-01 13:00',0,0)");
            Exec("UPDATE prdaybreakdown SET PRDayBreakdown_DaysWorked='0111110' WHERE PRDayBreakdown_UKey=24");
            Exec("UPDATE prwagestats SET PRWageStats_UifGlCode='2300',PRWageStats_PayeGlCode='2310' WHERE PRWageStats_UKey=26");
            var pages = new System.Collections.Generic.List<Form>();
            var t = new Timer { Interval = 300 };
            t.Tick += (s, e) => { foreach (Form p in Application.OpenForms.Cast<Form>().Where(x => x is CompProf1 || x is CompProf2 || x is CompProf3).ToList()) { pages.Add(p); p.Close(); } };
            t.Start();
            var f = Open(new Profile(0), 1000);
            t.Dispose();
            Assert.Equal("Day", Get<TextBox>(pages[0], "mName1").Text);
            var p3 = pages.OfType<CompProf3>().First();
            Assert.Equal("2300 2310", Get<TextBox>(p3, "mGlCode").Text + " " + Get<TextBox>(p3, "mPayeGlCode").Text);

            Press(f, "bUpdate");
            Assert.Equal("Day", Scalar("SELECT GROUP_CONCAT(PRShifts_Name) FROM prshifts WHERE PRShifts_Pos=0"));
            Assert.Equal("2300,2310", Rows("SELECT PRWageStats_UifGlCode,PRWageStats_PayeGlCode FROM prwagestats WHERE PRWageStats_UKey=26"));
        }

        /// <summary>
        /// A bargaining council added on a client's profile is saved under that client, so the
        /// client's profile lists it again.
        /// </summary>
        [Fact]
        public void AProfilesNewBargainingCouncilIsListedAgainForItsClient()
        {
            var p3 = Open(Get<CompProf3>(new Profile(7), "p3"), 1000);
            var g = Grid(p3, "mBargCon");
            int r = g.Append();
            g.set_CellText(r, 0, "MIBCO");
            g.set_CellText(r, 1, "Motor Industry");
            Assert.NotEqual(-1, p3.DoUpdate());
            p3.Close();

            var again = Open(Get<CompProf3>(new Profile(7), "p3"), 1000);
            g = Grid(again, "mBargCon");
            Assert.Equal("MIBCO Motor Industry", string.Join(",", Enumerable.Range(0, g.ItemCount()).Select(i => g.get_CellText(i, 0) + " " + g.get_CellText(i, 1))));
            again.Close();
            PayrollCommon.Wage_ClientKey = 0;
        }

        /// <summary>
        /// With a levy box left blank the page saves nothing: Update returns -1 before its rows are
        /// written (it threw, with the new bargaining council already saved).
        /// </summary>
        [Fact]
        public void AProfilePageWithABlankLevyBoxSavesNothing()
        {
            var p3 = Open(Get<CompProf3>(new Profile(0), "p3"), 1000);
            var g = Grid(p3, "mBargCon");
            g.set_CellText(g.Append(), 0, "BLANK");
            Get<TextBox>(p3, "mLevyAmt").Text = "";
            Assert.Equal(-1, p3.DoUpdate());
            p3.Close();
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM prbarganc WHERE PRBarganC_Code='BLANK'")));
        }

        [Fact]
        public void StaffAreSavedWithTheClientsEntriesAndAnUnknownWageRateIsRefused()
        {
            var f = Open(new PayrollStaffAdmin(), 1000);
            Get<ComboBox>(f, "mClient").SelectedValue = 7;
            var g = Grid(f);
            g.set_CellText(0, 0, "Ann Worker");
            g.set_CellText(0, 1, "8001015009087");
            g.set_CellText(0, 2, "HO");
            g.set_CellText(0, 3, "WS");
            g.set_CellText(0, 4, "XX");
            Assert.Single(Press(f, "bUpdate"));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM premployee WHERE PREmployee_Name='Ann Worker'")));

            g.set_CellText(0, 4, "HR");
            Press(f, "bUpdate");
            Assert.Equal("21,22,23,7", Scalar("SELECT CONCAT_WS(',',PREmployee_PayPointKey,PREmployee_CostCentreKey,PREmployee_WageRateKey,PREmployee_ClientKey) FROM premployee WHERE PREmployee_Name='Ann Worker'"));
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// 45 hours at 50 an hour with 40 before overtime: 2000 + 5 x 75 = 2375, a bonus of 100 makes a
        /// gross of 2475; PAYE 10% of both 247.50, UIF 1% 24.75, medical aid 50, net 2152.75.
        /// </summary>
        [Fact]
        public void CaptureWorksOutThePayAndShowsItAgainForThePayDate()
        {
            Exec("INSERT INTO premployee (PREmployee_UKey,PREmployee_Name,PREmployee_WageRateKey,PREmployee_ClientKey) VALUES (31,'Bob Hours',23,7)");
            PayrollCapture Show()
            {
                var c = Open(new PayrollCapture(), 1000);
                Get<ComboBox>(c, "mClient").SelectedValue = 7;
                Get<DateTimePicker>(c, "mDate").Value = new DateTime(2026, 3, 27);
                Get<Button>(c, "bList").PerformClick();
                return c;
            }
            var f = Show();
            var g = Grid(f);
            int row = Enumerable.Range(0, g.ItemCount()).First(r => g.get_CellText(r, 0) == "Bob Hours");
            g.set_CellText(row, 1, "45 hours");
            Assert.Single(Press(f, "bSave"));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM prcapture")));

            g.set_CellText(row, 1, "45");
            g.set_CellText(row, 3, "BON");
            g.set_CellText(row, 4, "100");
            g.set_CellText(row, 5, "MED");
            g.set_CellText(row, 6, "50");
            Press(f, "bSave");
            f.Close();
            Assert.Equal("40,5,2475,247.5,24.75,2152.75", Scalar("SELECT CONCAT_WS(',',PRCapture_NormalHrs,PRCapture_OvertimeHrs,PRCapture_Gross,PRCapture_Paye,PRCapture_Uif,PRCapture_Net) FROM prcapture WHERE PRCapture_EmployeeKey=31"));

            f = Show();
            g = Grid(f);
            Assert.Equal(2152.75, g.get_CellValue(row, 10), 6);
            Assert.Equal("BON", g.get_CellText(row, 3));
            f.Close();
        }
    }
}
