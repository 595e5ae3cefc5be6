/*
 * Builds a monthly pledge-figures spreadsheet from the daily cash-up records of the month picked
 * in dDate. LoadGridMN clears and refills the shared GlCommon lists: cash-up headers go into DCM,
 * their line items into DCC through LoadGrid, and their per-type totals into DCT through
 * LoadTotal, all linked by the header key. The two buttons must call LoadGridMN before reading
 * those lists. bView_Click fills every day sheet of a template workbook and asks where to save a
 * new copy. bUpdate_Click rewrites only the picked day's sheet in a workbook the user opens, then
 * saves over it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using AccountsManagement.Pawn;

namespace AccountsManagement.GeneralLedger.Reports
{
    public partial class DailyFigures : Form
    {
        /// <summary>
        /// Sets up the controls and then makes sure the report template is on disk before either
        /// button can use it; the value CheckForDocument returns is ignored here.
        /// </summary>
        public DailyFigures()
        {
            InitializeComponent();

            CheckForDocument();
        }
        /// <summary>
        /// Walks Common.RPW for each entry with this exact report name and writes its stored bytes
        /// under the Templates folder when that file is absent. It returns 1 as soon as a matching
        /// entry's file is already there. It returns 0 when no entry matches, and also after
        /// writing a file. For two matching entries with the same ImageName, the first is written,
        /// the loop goes on, the second then finds the file, and the result is 1.
        /// </summary>
        public static int CheckForDocument()
        {
            string sFilePath;
            foreach (ReportWriter w in Common.RPW)
            {
                if (w.Name == "Daily Figs New and Renewed Pledges")
                {
                    // The path is joined by plain string concatenation, so the file lands inside
                    // the program folder only when m_PrgRegPath ends with a separator.
                    sFilePath = Common.PRG.m_PrgRegPath + "Templates\\" + w.ImageName;

                    if (File.Exists(sFilePath))
                        return 1;

                    // Writing happens only after the existence check, so a template already on
                    // disk is never replaced by the stored bytes.
                    PosPrinter.ByteArrayToFile(sFilePath, w.File);
                }
            }

            return 0;
        }
        /// <summary>
        /// Opens the template by its fixed file name, fills one sheet per day of the picked month,
        /// then offers a Save As. Sheets are looked up with Worksheet(name), not created, so the
        /// template must already hold sheets "(1)" up to "(31)" for the longest month.
        /// </summary>
        private void bView_Click(object sender, EventArgs e)
        {
            int day, DaysInMonth, noAllItems;
            double cashFloat, amtAllItems;

            // Only the month and year of dDate matter here; the picked day is ignored, and the
            // number of days drives both the loop and the progress bar.
            DaysInMonth = MyTime.DaysInMonth(dDate.Value.Year, dDate.Value.Month);
            string filename = Common.PRG.m_PrgRegPath + "Templates\\" + "Daily Figs New and Renewed Pledges.xlsx";

            // The meter runs from 1 to days+1 and is set to day+1 inside the loop; for a 30-day
            // month it moves 2, 3 … 31 and reaches MaxValue on the last sheet.
            mProgress.MaxValue = DaysInMonth + 1;
            mProgress.Value = 1;

            // LoadGridMN clears and refills the shared GlCommon lists for the picked month.
            LoadGridMN();

            // All edits stay in memory in this workbook object; the template file is only read,
            // and nothing reaches disk unless the save dialog below returns OK.
            using (var workbook = new XLWorkbook(filename))
            {
                // balance is declared outside the day loop and holds the sum of CloseFloat over
                // every cash-up of one day; it is reset after each sheet is written.
                double balance = 0;

                // Every day of the month gets a sheet, so a 31-day month fills sheets (1) to (31).
                for (day = 1; day <= DaysInMonth; day++)
                {
                    mProgress.Value = day + 1;

                    // Day sheets are named with the number in brackets, e.g. day 7 is "(7)".
                    var worksheet = workbook.Worksheet("(" + day.ToString() + ")");

                    // The widths are set again on every sheet and give three blocks of three
                    // columns (A–C, E–G, I–K) with the narrow D and H between them. The writes
                    // below put one branch in each block: count in B, F or J and amount in C, G or
                    // K.
                    worksheet.Column("A").Width = 21.56;
                    worksheet.Column("B").Width = 10.86;
                    worksheet.Column("C").Width = 15.71;
                    worksheet.Column("D").Width = 3.86;
                    worksheet.Column("E").Width = 21.56;
                    worksheet.Column("F").Width = 10.86;
                    worksheet.Column("G").Width = 15.71;
                    worksheet.Column("H").Width = 3.86;
                    worksheet.Column("I").Width = 21.56;
                    worksheet.Column("J").Width = 10.86;
                    worksheet.Column("K").Width = 15.71;

                    /* Only select the daily cashup that is for the day we picked */
                    foreach (DailyContMn dM in GlCommon.DCM)
                    {
                        // DCM holds every cash-up of the month, so only those whose Day equals the
                        // sheet's day are used.
                        if (day == dM.Day)
                        {
                            // Example: if day 5 has two cash-ups with CloseFloat 1200 and 800,
                            // balance ends at 2000 and that is what J21 receives for sheet "(5)".
                            balance = balance + dM.CloseFloat;

                            /* Get the totals for daily cashup for this day and only those
                             * records that have not been removed - we using the DKey
                             * to get the totals for that day
                             */
                            foreach (DailyContTot dT in GlCommon.DCT)
                            {
                                // Totals are tied to their header through DailyKey, which
                                // LoadTotal copies from the header's DKey.
                                if (dT.DailyKey == dM.DKey)
                                {
                                    // The total's Type picks the sheet row: 1 goes to row 3, 2 to
                                    // row 4, 3 to row 7 and 5 to row 10; any other type is not
                                    // written. Type 3 writes TotAmtG where the others write
                                    // TotCash. A branch name outside the three compared strings
                                    // writes nothing. When one branch has two cash-ups on the same
                                    // day, the later one overwrites the same cells.
                                    if (dT.Type == 1)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B3").Value = dT.NoEntries;
                                            worksheet.Cell("C3").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F3").Value = dT.NoEntries;
                                            worksheet.Cell("G3").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J3").Value = dT.NoEntries;
                                            worksheet.Cell("K3").Value = dT.TotCash;
                                        }
                                    }
                                    if (dT.Type == 2)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B4").Value = dT.NoEntries;
                                            worksheet.Cell("C4").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F4").Value = dT.NoEntries;
                                            worksheet.Cell("G4").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J4").Value = dT.NoEntries;
                                            worksheet.Cell("K4").Value = dT.TotCash;
                                        }
                                        
                                    }
                                    if (dT.Type == 3)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B7").Value = dT.NoEntries;
                                            worksheet.Cell("C7").Value = dT.TotAmtG;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F7").Value = dT.NoEntries;
                                            worksheet.Cell("G7").Value = dT.TotAmtG;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J7").Value = dT.NoEntries;
                                            worksheet.Cell("K7").Value = dT.TotAmtG;
                                        }
                                    }
                                    if (dT.Type == 5)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B10").Value = dT.NoEntries;
                                            worksheet.Cell("C10").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F10").Value = dT.NoEntries;
                                            worksheet.Cell("G10").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J10").Value = dT.NoEntries;
                                            worksheet.Cell("K10").Value = dT.TotCash;
                                        }
                                    }
                                    (noAllItems, amtAllItems) = PawnCommon.GetAllItemsInStock(day,dDate.Value.Month, dDate.Value.Year, dM.BrnKey);
                                    // The stock lookup sits inside the totals loop, so it runs
                                    // once for each total row of the cash-up, and a cash-up with
                                    // no total rows writes no stock figures. Each branch has its
                                    // own row, 24 to 26, with the count in J and the amount in K.
                                    if (dM.BrnName == "Overport")
                                    {
                                        worksheet.Cell("J24").Value = noAllItems;
                                        worksheet.Cell("K24").Value = amtAllItems;
                                    }
                                    if (dM.BrnName == "Phoenix")
                                    {
                                        worksheet.Cell("J25").Value = noAllItems;
                                        worksheet.Cell("K25").Value = amtAllItems;
                                    }
                                    if (dM.BrnName == "Chatsworth")
                                    {
                                        worksheet.Cell("J26").Value = noAllItems;
                                        worksheet.Cell("K26").Value = amtAllItems;
                                    }
                                }
                            }
                        }
                    }
                    /* Get the cash float balance for this day */
                    cashFloat = GlCommon.GetCashFloatTotalDailyBalance(day, dDate.Value.Month, dDate.Value.Year);
                    // The cash float total is fetched by day, month and year only, with no branch
                    // key, so J20 holds one figure per sheet. J21 holds the summed closing floats.
                    worksheet.Cell("J20").Value = cashFloat;

                    worksheet.Cell("J21").Value = balance;
                    // balance lives outside the loop, so this reset keeps one day's floats out of
                    // the next day's J21.
                    balance = 0;
                }

                DateTime d = DateTime.Now;
                // The name is made of entry month-1 of MyTime.Months, the year and the current
                // time in "dd MM yyyy HH mm". That time pattern has spaces in place of slashes or
                // colons, so the text can be used in a Windows file name.
                String outFile = "Daily Figures for " + MyTime.Months[dDate.Value.Month - 1] + " " + dDate.Value.Year.ToString() + " " + d.ToString("dd MM yyyy HH mm") + ".xlsx";

                //Save As
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = outFile;
                saveFileDialog1.Filter = "Excel files (*.xlsx) | *.xlsx";
                // A cancelled dialog leaves the filled workbook unsaved; it is dropped when the
                // using block ends.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string path = saveFileDialog1.FileName;
                    workbook.SaveAs(path);
                }
            }
        }
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Adds a "Forcast Calc" sheet. It has one row per day of the picked month, starting at row
        /// 2. Column 1 holds the day number. Column 2 holds a running working-day count that does
        /// not move on days where GetDayOfWeek returns 7. Column 3 holds the month's final count on
        /// every row. All values are written as strings.
        /// </summary>
        private void LoadForcast(XLWorkbook workbook)
        {
            int DaysInMonth, i;
            i = 1;

            DaysInMonth = MyTime.DaysInMonth(dDate.Value.Year, dDate.Value.Month);

            var worksheet = workbook.Worksheets.Add("Forcast Calc");

            worksheet.Cell(1, 1).Value = "DATE";
            worksheet.Cell(1, 2).Value = "WORKING DAY";
            worksheet.Cell(1, 3).Value = "NO. OF WORKING DAYS";

            for (int k=1; k <= DaysInMonth; k++)
            {
                worksheet.Cell(k + 1, 1).Value = k.ToString();

                // On a day that returns 7, i is stepped back before writing, so it repeats the
                // previous count. With days 1–2 normal and day 3 returning 7, rows read 1, 2, 2.
                // If day 1 itself returns 7, its row reads 0.
                if (MyTime.GetDayOfWeek(new DateTime(dDate.Value.Year, dDate.Value.Month, k)) == 7)
                {
                    i--;
                }

                worksheet.Cell(k + 1, 2).Value = i.ToString();
                // After each write i is one ahead of the count just written, which is why the line
                // after the loop steps it back once.
                i++;
            }

            // Example: a 30-day month with four days returning 7 leaves i at 27 after the loop, so
            // each row of column 3 gets 26.
            i--; /*Do this for the last row to remove the 1*/

            for (int k = 1; k <= DaysInMonth; k++)
            {
                worksheet.Cell(k + 1, 3).Value = i.ToString();
            }
        }
        /// <summary>
        /// Adds a sheet named by the bare day number, with no brackets, and lays out one labelled
        /// block per branch in Common.BRN. Blocks start in columns 1, 5, 9 and so on. Rows are:
        /// title in 1, Count/Value in 2, New Pledge 3, Renewal 4, Total Pledge 5, Redemption Only
        /// 7, Redeem+Renew 8, Purchase 10, Total Transactions 12 and Actual Transactions 13. Rows
        /// 3, 4, 7 and 10 match the rows the buttons fill for total types 1, 2, 3 and 5.
        /// </summary>
        private void LoadDailyData(XLWorkbook workbook, int day)
        {
            int column, row;
            string r;

            column = 1;  // Start in the first column
            row = 1; // Start to insert row one

            var worksheet = workbook.Worksheets.Add(day.ToString());

            foreach (Branchs ofBrn in Common.BRN)
            {
                worksheet.Cell(row, column).Value = "Daily " + ofBrn.Name;
                worksheet.Column("A").Width = 20;
                // This range and the width and alignment lines name columns A to C directly rather
                // than using column, so every branch pass restyles those same cells.
                worksheet.Range("A1:C1").Style.Fill.SetBackgroundColor(XLColor.Yellow).Border.SetTopBorder(XLBorderStyleValues.Medium).Border.SetBottomBorder(XLBorderStyleValues.Medium).Font.Bold = true;

                row++;
                worksheet.Cell(row, column + 1).Value = "Count";
                worksheet.Column("B").Width = 10;
                worksheet.Column("B").Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                worksheet.Cell(row, column + 2).Value = "Value";
                worksheet.Column("C").Width = 10;
                worksheet.Column("C").Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                row++;
                worksheet.Cell(row, column).Value = "New Pledge";
                row++;
                worksheet.Cell(row, column).Value = "Renewal";
                row++;
                worksheet.Cell(row, column).Value = "Total Pledge";
                // Only the value cells of the Total Pledge row are shaded, e.g. "B5:C5" for the
                // first block.
                r = "B" + row.ToString() + ":C" + row.ToString();
                worksheet.Range(r).Style.Fill.SetBackgroundColor(XLColor.Yellow);
                row = row + 2;
                worksheet.Cell(row, column).Value = "Redemption Only";
                row++;
                worksheet.Cell(row, column).Value = "Redeem+Renew";
                row = row + 2;
                worksheet.Cell(row, column).Value = "Purchase";
                row = row + 2;
                worksheet.Cell(row, column + 1).Value = "Total Transactions";
                row++;
                worksheet.Cell(row, column + 1).Value = "Actual Transactions";

                // Moving four columns leaves one blank column between blocks; row goes back to 1
                // so each block starts at the top.
                column = column + 4;
                row = 1;

            }
        }
        /// <summary>
        /// Refills the shared cash-up lists for the month and year of dDate and must run before any
        /// code reads them. Clearing all three lists first stops a second button press from adding
        /// the same records twice. Each header row with status 0 becomes a DailyContMn entry, and
        /// its key is then passed to LoadGrid and LoadTotal so its line items and totals join DCC
        /// and DCT.
        /// </summary>
        private void LoadGridMN()
        {
            DataTable dt = new DataTable();
            string br, rg;

            int DKey, BrnKey, RgnKey, CmpKey, Day;
            double OpenFloat, CloseFloat;
            DateTime XDate;

            rg = "";
            br = "";

            GlCommon.DCM.Clear();
            GlCommon.DCC.Clear();
            GlCommon.DCT.Clear();

            dt = DbApi.LoadDbResultsDt("SELECT DailyCashUp_UKey,DailyCashUp_OpFloat,DailyCashUp_ActBal, DailyCashUp_CmpKey,DailyCashUp_RgnKey," +
                                       "DailyCashUp_BrnKey,DAY(DailyCashUp_Date) AS DY,DailyCashUp_Date " +
                                       "FROM dailycashup " +
                                       "WHERE DailyCashUp_Status=0 " +
                                       "AND MONTH(DailyCashUp_Date) =" + dDate.Value.Month.ToString()  +
                                       " AND YEAR(DailyCashUp_Date)= " + dDate.Value.Year.ToString());
            // DAY() in the query gives the day-of-month that the buttons compare with their sheet
            // day.
            foreach (DataRow r in dt.Rows)
            {
                
                // This key is the value dailycashupdata and dailycashuptotal store as their
                // DailyKey, and it is what links the three lists together.
                DKey = Convert.ToInt32(r["DailyCashUp_UKey"].ToString());
                OpenFloat = Convert.ToDouble(r["DailyCashUp_OpFloat"]);
                CloseFloat = Convert.ToDouble(r["DailyCashUp_ActBal"]);
                CmpKey = Convert.ToInt32(r["DailyCashUp_CmpKey"]);
                RgnKey = Convert.ToInt32(r["DailyCashUp_RgnKey"]);
                BrnKey = Convert.ToInt32(r["DailyCashUp_BrnKey"]);
                Day = Convert.ToInt32(r["DY"]);
                XDate = Convert.ToDateTime(r["DailyCashUp_Date"]);

                // br and rg are declared outside the row loop and are not reset. A branch or
                // region key with no match keeps the name from the previous row, or the empty
                // string on the first row. If several entries share a key, the last one wins.
                foreach (Branchs oBrn in Common.BRN)
                {
                    if (oBrn.Key == BrnKey)
                    {
                        br = oBrn.Name;
                    }
                }

                foreach (Regions oRgn in Common.RGN)
                {
                    if (oRgn.Key == RgnKey)
                    {
                        rg = oRgn.Name;
                    }
                }

                // CmpName is always left empty; only the company key is kept.
                GlCommon.DCM.Add(new DailyContMn
                {
                    DKey = DKey,
                    BrnKey = BrnKey,
                    BrnName = br,
                    CloseFloat = CloseFloat,
                    CmpKey = CmpKey,
                    CmpName = "",
                    OpenFloat = OpenFloat,
                    RgnKey = RgnKey,
                    RgnName = rg,
                    Date = XDate,
                    Day = Day
                });

                LoadGrid(DKey);
                LoadTotal(DKey);
            }
        }
        /// <summary>
        /// Loads the line items of one cash-up with status 0, sorted by type and then position,
        /// into GlCommon.DCC. Staff is joined with a left outer join, so a line with no matching
        /// staff row still loads, with empty name columns.
        /// </summary>
        private void LoadGrid(int key)
        {
            DataTable dt = new DataTable();
            string stcd, desc, docketNo, howPaid, lname, fname;
            string salespersonDesc;
            int HowPaid;

            int salesPerson, odk, type,pos;
            salesPerson = 0; type = 0; pos = 0;
            double amt;
            DateTime date;

            stcd = "";
            desc = "";
            docketNo = "";
            salespersonDesc = "";
            lname = "";
            fname = "";
            howPaid = "";

            dt = DbApi.LoadDbResultsDt("SELECT DailyCashUpData_Key,DailyCashUpData_DockNo,DailyCashUpData_StCode,DailyCashUpData_Desc,DailyCashUpData_Amount,DailyCashUpData_HowPaid," +
                "DailyCashUpData_SalesPerson,DailyCashUpData_Date,DailyCashUpData_Type,DailyCashUpData_Pos,Staff_Name,Staff_Surname " +
                "FROM dailycashupdata " +
                "LEFT OUTER JOIN staff ON DailyCashUpData_SalesPerson=Staff_UKey " +
                "WHERE DailyCashUpData_DailyKey=" + key.ToString() +
                " AND DailyCashUpData_Status=0 " +
                "ORDER BY DailyCashUpData_Type,DailyCashUpData_Pos");

            foreach (DataRow row in dt.Rows)
            {
                docketNo = row["DailyCashUpData_DockNo"].ToString();
                stcd = row["DailyCashUpData_StCode"].ToString();
                desc = row["DailyCashUpData_Desc"].ToString();
                // These columns pass through ToString before Convert, so a NULL becomes an empty
                // string and the conversion throws FormatException.
                amt = Convert.ToDouble(row["DailyCashUpData_Amount"].ToString());
                salesPerson = Convert.ToInt32(row["DailyCashUpData_SalesPerson"].ToString());
                odk = Convert.ToInt32(row["DailyCashUpData_Key"].ToString());
                date = Convert.ToDateTime(row["DailyCashUpData_Date"]);
                type = Convert.ToInt32(row["DailyCashUpData_Type"].ToString());
                pos = Convert.ToInt32(row["DailyCashUpData_Pos"].ToString());
                HowPaid = Convert.ToInt32(row["DailyCashUpData_HowPaid"].ToString());

                // Codes 0 to 4 map to payment labels. howPaid is declared outside the loop, so any
                // other code keeps the label of the previous line, or the empty string on the
                // first line.
                if(HowPaid == 0)
                {
                    howPaid = "Cash";
                }
                if (HowPaid == 1)
                {
                    howPaid = "Card";
                }
                if (HowPaid == 2)
                {
                    howPaid = "Cheque";
                }
                if (HowPaid == 3)
                {
                    howPaid = "EFT";
                }
                if (HowPaid == 4)
                {
                    howPaid = "ACC";
                }

                lname = row["Staff_Name"].ToString();
                fname = row["Staff_Surname"].ToString();

                // Staff names are decrypted only when the salesperson key is positive. The second
                // name is decrypted only when it is not empty. The result is the two names joined
                // by a space. With no salesperson the description is left empty.
                if (salesPerson > 0)
                {
                    lname = StringCipher.Decrypt(lname, "CIPHER_KEY_PLACEHOLDER");
                    if (fname != "")
                    {
                        fname = StringCipher.Decrypt(fname, "CIPHER_KEY_PLACEHOLDER");
                    }
                    salespersonDesc = lname + " " + fname;
                }
                else
                {
                    salespersonDesc = "";
                }

                GlCommon.DCC.Add(new DailyCont
                {
                    Key = odk,
                    Amount = amt,
                    Description = desc,
                    DocketNo = docketNo,
                    HowPaid = howPaid,
                    SalesPerson = salespersonDesc,
                    StockCode = stcd,
                    Type = type,
                    Date = date,
                    Pos = pos
                });
            }
        }
        /// <summary>
        /// Updates one day of an existing workbook. The user picks the file, the month's data is
        /// reloaded, and only the sheet for the day set in dDate is rewritten, using the same cell
        /// layout as the new-file button. The file is then saved over itself. Other day sheets are
        /// left as they were, and nothing is loaded or written if the dialog is cancelled.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            int day, noAllItems;
            double cashFloat, amtAllItems;
            double balance;

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = "C:\\";
            openFileDialog1.Filter = "Text files (*.xlsx)|*.xlsx|excel files (*.xlsx)|*.xlsx";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = openFileDialog1.FileName;

                // The meter has just two steps: 1 once the month's data is loaded and 2 once the
                // save has finished.
                mProgress.MaxValue = 2;
                // The whole month is reloaded even though only one day is written, because
                // LoadGridMN always works by month.
                LoadGridMN();
                mProgress.Value = 1;

                // Open the existing excel file
                using (var workbook = new XLWorkbook(filename))
                {
                    balance = 0;

                    // Here the day part of dDate picks the sheet, e.g. a picked day of 14 edits
                    // "(14)"; the workbook must already contain that sheet.
                    day = dDate.Value.Day;

                    var worksheet = workbook.Worksheet("(" + day.ToString() + ")");

                    worksheet.Column("A").Width = 21.56;
                    worksheet.Column("B").Width = 10.86;
                    worksheet.Column("C").Width = 15.71;
                    worksheet.Column("D").Width = 3.86;
                    worksheet.Column("E").Width = 21.56;
                    worksheet.Column("F").Width = 10.86;
                    worksheet.Column("G").Width = 15.71;
                    worksheet.Column("H").Width = 3.86;
                    worksheet.Column("I").Width = 21.56;
                    worksheet.Column("J").Width = 10.86;
                    worksheet.Column("K").Width = 15.71;

                    /* Only select the daily cashup that is for the day we picked */
                    foreach (DailyContMn dM in GlCommon.DCM)
                    {
                        // As in bView_Click, only cash-ups of the picked day count, and their
                        // closing floats add up into J21.
                        if (day == dM.Day)
                        {
                            balance = balance + dM.CloseFloat;

                            /* Get the totals for daily cashup for this day and only those
                             * records that have not been removed - we using the DKey
                             * to get the totals for that day
                             */
                            foreach (DailyContTot dT in GlCommon.DCT)
                            {
                                if (dT.DailyKey == dM.DKey)
                                {
                                    // Type-to-row mapping matches bView_Click: types 1, 2, 3 and 5
                                    // go to rows 3, 4, 7 and 10, and cells that get no new value
                                    // keep what the file already held.
                                    if (dT.Type == 1)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B3").Value = dT.NoEntries;
                                            worksheet.Cell("C3").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F3").Value = dT.NoEntries;
                                            worksheet.Cell("G3").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J3").Value = dT.NoEntries;
                                            worksheet.Cell("K3").Value = dT.TotCash;
                                        }
                                    }
                                    if (dT.Type == 2)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B4").Value = dT.NoEntries;
                                            worksheet.Cell("C4").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F4").Value = dT.NoEntries;
                                            worksheet.Cell("G4").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J4").Value = dT.NoEntries;
                                            worksheet.Cell("K4").Value = dT.TotCash;
                                        }

                                    }
                                    if (dT.Type == 3)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B7").Value = dT.NoEntries;
                                            worksheet.Cell("C7").Value = dT.TotAmtG;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F7").Value = dT.NoEntries;
                                            worksheet.Cell("G7").Value = dT.TotAmtG;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J7").Value = dT.NoEntries;
                                            worksheet.Cell("K7").Value = dT.TotAmtG;
                                        }
                                    }
                                    if (dT.Type == 5)
                                    {
                                        if (dM.BrnName == "Overport")
                                        {
                                            worksheet.Cell("B10").Value = dT.NoEntries;
                                            worksheet.Cell("C10").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Phoenix")
                                        {
                                            worksheet.Cell("F10").Value = dT.NoEntries;
                                            worksheet.Cell("G10").Value = dT.TotCash;
                                        }
                                        if (dM.BrnName == "Chatsworth")
                                        {
                                            worksheet.Cell("J10").Value = dT.NoEntries;
                                            worksheet.Cell("K10").Value = dT.TotCash;
                                        }
                                    }
                                    (noAllItems, amtAllItems) = PawnCommon.GetAllItemsInStock(day, dDate.Value.Month, dDate.Value.Year, dM.BrnKey);
                                    if (dM.BrnName == "Overport")
                                    {
                                        worksheet.Cell("J24").Value = noAllItems;
                                        worksheet.Cell("K24").Value = amtAllItems;
                                    }
                                    if (dM.BrnName == "Phoenix")
                                    {
                                        worksheet.Cell("J25").Value = noAllItems;
                                        worksheet.Cell("K25").Value = amtAllItems;
                                    }
                                    if (dM.BrnName == "Chatsworth")
                                    {
                                        worksheet.Cell("J26").Value = noAllItems;
                                        worksheet.Cell("K26").Value = amtAllItems;
                                    }
                                }
                            }
                        }
                    }
                    /* Get the cash float balance for this day */
                    cashFloat = GlCommon.GetCashFloatTotalDailyBalance(day, dDate.Value.Month, dDate.Value.Year);
                    // Cells J20 and J21 are overwritten whatever they held before, so the file
                    // always shows the freshly computed float figures for that day.
                    worksheet.Cell("J20").Value = cashFloat;

                    worksheet.Cell("J21").Value = balance;
                    balance = 0;

                    // Save excel
                    workbook.SaveAs(filename);

                    // The meter reaches its end only after SaveAs returns without throwing.
                    mProgress.Value = 2;
                }
            }
        }
        /// <summary>
        /// Reads every total row with status 0 for one cash-up, sorted by type, and adds one
        /// DailyContTot per row to GlCommon.DCT. Each entry is stamped with the given key as
        /// DailyKey so the buttons can match it back to its header's DKey. All payment columns are
        /// kept, but the buttons use only TotCash, TotAmtG and NoEntries.
        /// </summary>
        private void LoadTotal(int key)
        {
            DataTable dt = new DataTable();
            int type, noEntries;
            double cash, card, cheque, eft, acc, amtGiven;

            cash = 0;
            card = 0;
            cheque = 0;
            eft = 0;
            acc = 0;
            amtGiven = 0;

            dt = DbApi.LoadDbResultsDt("SELECT DailyCashUpTotal_Type,DailyCashUpTotal_Cash,DailyCashUpTotal_Eft,DailyCashUpTotal_Card,DailyCashUpTotal_Acc,DailyCashUpTotal_Cheque,DailyCashUpTotal_Type," +
                "DailyCashUpTotal_NoEntries,DailyCashUpTotal_AmtGiven " +
                "FROM dailycashUptotal " +
                "WHERE DailyCashUpTotal_Status=0 " +
                "AND DailyCashUpTotal_DailyKey=" + key.ToString() +
                " ORDER BY DailyCashUpTotal_Type");

            // The accumulators are overwritten on every row rather than added to, so each DCT
            // entry carries exactly one row's figures, and a cash-up with several rows of the same
            // type produces several entries.
            foreach (DataRow row in dt.Rows)
            {
                acc = Convert.ToDouble(row["DailyCashUpTotal_Acc"].ToString());
                card = Convert.ToDouble(row["DailyCashUpTotal_Card"].ToString());
                cash = Convert.ToDouble(row["DailyCashUpTotal_Cash"].ToString());
                cheque = Convert.ToDouble(row["DailyCashUpTotal_Cheque"].ToString());
                eft = Convert.ToDouble(row["DailyCashUpTotal_Eft"].ToString());
                amtGiven = Convert.ToDouble(row["DailyCashUpTotal_AmtGiven"].ToString());

                type = Convert.ToInt32(row["DailyCashUpTotal_Type"].ToString());
                noEntries = Convert.ToInt32(row["DailyCashUpTotal_NoEntries"].ToString());


                GlCommon.DCT.Add(new DailyContTot
                {
                    TotAcc = acc,
                    TotCard = card,
                    TotCash = cash,
                    TotCheque = cheque,
                    TotEft = eft,
                    Type = type,
                    NoEntries = noEntries,
                    TotAmtG = amtGiven,
                    DailyKey = key

                });
            }
        }
    }
}
