/*
 * Builds and reads rows for dbiList controls as ';'-separated strings, and prints or exports those
 * lists. The SetCell methods all edit the one shared RowStr: each splits it, places a value at a
 * column slot and rebuilds it through ReformatRowStr, and nothing here clears RowStr between rows.
 * The GetCell methods split any such string back and convert one slot, and GetColumnSum and
 * AddWorksheet apply them to each item's FullPath. ExportList turns the first entries of the
 * shared dbilst array into worksheets of one ClosedXML workbook via AddWorksheet, then saves it
 * through a dialog or into a set folder.
 */
using System;
using System.Drawing;
using System.Linq;
using Dbi.WinControl.List;
using Dbi.WinControl;
using ClosedXML.Excel;
using System.Windows.Forms;

namespace AccountsManagement
{
    class DbiListCls
    {
        /// <summary>
        /// The row under construction. Null or empty means no row yet; after any SetCell call it
        /// holds every slot followed by ';'.
        /// </summary>
        public static string RowStr;
        public static int[] ColWidth = new int[20];
        /// <summary>
        /// Lists that ExportList exports. It reads entries 0 to No-1, so a No above 20 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static dbiList[] dbilst = new dbiList[20];

        /// <summary>
        /// Type picks the data type and the cell alignment: 0 is string, left; 1 is long integer,
        /// right; 2 is checkbox boolean, left; 3 is double, right; 4 is currency, centred; 5 is
        /// date-time, centred and shown as dd/MM/yyyy HH:mm. Any other Type keeps the column's own
        /// defaults for these. The header is centred on a vertical white-to-gray fill, and the
        /// result is whatever Columns.Add returns.
        /// </summary>
        public static int AddColumn(dbiList dlst, string HdText, int Width, int Type)
        {
            dbiColumnItem column = new dbiColumnItem();
            column.Text = HdText;
            column.Width = Width;
            column.BackColor = Color.White;
            column.BackColorTo = Color.Gray;
            column.FillType = Dbi.enumFillType.Vertical;
            column.TextAlign = enumAlignment.MiddleCenter;
            if (Type == 0)
            {
                column.DataType = enumDataType.String;
                column.Format.TextAlign = enumAlignment.MiddleLeft;
            }

            if (Type == 1)
            {
                column.DataType = enumDataType.Longint;
                column.Format.TextAlign = enumAlignment.MiddleRight;
            }

            if (Type == 2)
            {
                column.DataType = enumDataType.Boolean;
                column.Format.CheckBox = Dbi.enumCheckBox.Real;
                column.Format.TextAlign = enumAlignment.MiddleLeft;
            }

            if (Type == 3)
            {
                column.DataType = enumDataType.Double;
                column.Format.TextAlign = enumAlignment.MiddleRight;
            }

            if (Type == 4)
            {
                column.DataType = enumDataType.Currency;
                column.Format.TextAlign = enumAlignment.MiddleCenter;
            }

            if (Type == 5)
            {
                column.DataType = enumDataType.DateTime;
                column.Format.TextAlign = enumAlignment.MiddleCenter;
                column.Format.DateFormat = "dd/MM/yyyy HH:mm";
            }

            return dlst.Columns.Add(column);
        }

        /// <summary>
        /// Scales the list's font size by 0.75 and truncates, so a 10-point font gives 7 and a
        /// 9.5-point font also gives 7.
        /// </summary>
        public static int GetFontWidth(dbiList dlst)
        {
            return ((int)(dlst.Font.Size * 0.75F));
        }

        /// <summary>
        /// Writes ItemStr into column col of the shared RowStr. A col at or past the token count
        /// pads the row with empty slots up to it.
        /// </summary>
        public static void SetCellText(string ItemStr, int col)
        {
            // add to row string
            string tsrc = RowStr;
            // An empty row is treated as ';', which splits into two empty tokens. With col 0 and
            // ItemStr "x", the row becomes "x;;".
            if ((tsrc == "") || (tsrc == null))
                tsrc = ";";

            string[] tokens = tsrc.Split(';');
            int numOfTokens = tokens.Count();
            if (col >= numOfTokens)
            {
                // Resize fills the new slots with null, which ReformatRowStr writes as empty text.
                // With RowStr "a;" and col 3, the row becomes "a;;;" followed by ItemStr and ';'.
                Array.Resize(ref tokens, col + 1);
                numOfTokens = col + 1;
            }
            if (col < numOfTokens)
            {
                // After the resize col is always below numOfTokens, so this branch runs for any
                // col. A negative col throws IndexOutOfRangeException here.
                tokens[col] = ItemStr;
                ReformatRowStr(tokens);
            }
        }

        /// <summary>
        /// Uses the same splitting and padding as SetCellText. The value is stored as given, with
        /// no integer parsing or check.
        /// </summary>
        public static void SetCellInt(string ItemStr, int col)
        {
            // add to row string
            string tmpStr = RowStr;
            if ((tmpStr == "") || (tmpStr == null))
                tmpStr = ";";

            string[] tokens = tmpStr.Split(';');
            int numOfTokens = tokens.Count();

            if (col >= numOfTokens)
            {
                Array.Resize(ref tokens, col + 1);
                numOfTokens = col + 1;
            }
            if (col < numOfTokens)
            {
                tmpStr = ItemStr;
                tokens[col] = tmpStr;
                ReformatRowStr(tokens);
            }
        }

        public static void SetCellDouble(string ItemStr, int col)
        {
            // add to row string
            string tmpStr = RowStr;
            if ((tmpStr == "") || (tmpStr == null))
                tmpStr = ";";

            string[] tokens = tmpStr.Split(';');
            int numOfTokens = tokens.Count();
            if (col >= numOfTokens)
            {
                Array.Resize(ref tokens, col + 1);
                numOfTokens = col + 1;
            }
            if (col < numOfTokens)
            {
                tmpStr = String.Format("{0:F2}", Convert.ToDouble(ItemStr));
                tokens[col] = tmpStr;
                ReformatRowStr(tokens);
            }
        }

        /// <summary>
        /// Stores ItemStr unchanged. GetCellDate later hands the slot to
        /// MyTime.GetDateFromShortString, so the text must be in a form that method reads.
        /// </summary>
        public static void SetCellDate(string ItemStr, int col)
        {
            // add to row string
            string tsrc = RowStr;
            if ((tsrc == "") || (tsrc == null))
                tsrc = ";";

            string[] tokens = tsrc.Split(';');
            int numOfTokens = tokens.Count();

            if (col >= numOfTokens)
            {
                Array.Resize(ref tokens, col + 1);
                numOfTokens = col + 1;
            }
            if (col < numOfTokens)
            {
                tokens[col] = ItemStr;
                ReformatRowStr(tokens);
            }
        }

        /// <summary>
        /// Stores ItemStr unchanged. GetCellBool reads back only "true", in any letter case, as
        /// true.
        /// </summary>
        public static void SetCellBool(string ItemStr, int col)
        {
            // add to row string
            string tsrc = RowStr;
            if ((tsrc == "") || (tsrc == null))
                tsrc = ";";

            string[] tokens = tsrc.Split(';');
            int numOfTokens = tokens.Count();

            if (col >= numOfTokens)
            {
                Array.Resize(ref tokens, col + 1);
                numOfTokens = col + 1;
            }
            if (col < numOfTokens)
            {
                tokens[col] = ItemStr;
                ReformatRowStr(tokens);
            }
        }

        /// <summary>
        /// Rebuilds RowStr from scratch and puts ';' after every token, including the last. So
        /// ["a","b"] gives "a;b;", and splitting that again yields a third, empty token.
        /// </summary>
        public static void ReformatRowStr(string[] tokens)
        {
            RowStr = "";
            for (int i = 0; i < tokens.Count(); i++)
            {
                RowStr = RowStr + tokens[i] + ";";
            }
        }

        /// <summary>
        /// col must be below the token count of ItemStr, or the indexing throws
        /// IndexOutOfRangeException. The same holds for every GetCell method.
        /// </summary>
        public static string GetCellText(string ItemStr, int col)
        {
            string[] tokens = ItemStr.Split(';');
            return (tokens[col]);
        }
        public static int GetCellInt(string ItemStr, int col)
        {
            int i;
            string[] tokens = ItemStr.Split(';');

            // Empty or non-numeric text reads as 0 instead of throwing, and so does a value beyond
            // the int range.
            if (!int.TryParse(tokens[col], out i))
                i = 0;
            return (i);
        }
        public static DateTime GetCellDate(string ItemStr, int col)
        {
            DateTime d;
            string[] tokens = ItemStr.Split(';');
            d = MyTime.GetDateFromShortString(tokens[col]);
            return (d);
        }

        public static double GetCellDouible(string ItemStr, int col)
        {
            double d;
            string[] tokens = ItemStr.Split(';');

            // Parsing follows the current culture, and unreadable text reads as 0.
            if (!double.TryParse(tokens[col], out d))
                d = 0;
            return (d);
        }

        public static bool GetCellBool(string ItemStr, int col)
        {
            string[] tokens = ItemStr.Split(';');
            // Compares after ToUpper, so "True" and "TRUE" give true. Every other text, including
            // empty, gives false.
            if (tokens[col].ToUpper() == "TRUE")
                return true;
            return false;
        }

        /// <summary>
        /// Replaces the page settings with a fresh object that carries over only Landscape, so
        /// every setting other than the 50 top and bottom margins comes from dbiPageSettings
        /// defaults. It then prints straight away, in colour, with the given title fonts.
        /// </summary>
        public static void PrintReport(dbiList dlst, string Title, string SubTitle)
        {
            dlst.PrintPageTitleFont = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
            dlst.PrintPageTitleText = Title;
            dlst.PrintPageSubTitleFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            dlst.PrintPageSubTitleText = SubTitle;
            dbiPageSettings dbiPgSet = new dbiPageSettings();
            dbiPgSet.Landscape = dlst.PrintPageSettings.Landscape;
            dbiPgSet.Color = true;
            dbiPgSet.Margins.Bottom = 50;
            dbiPgSet.Margins.Top = 50;
            dlst.PrintPageSettings = dbiPgSet;
            dlst.PrintReportType = enumPrintReportType.ReportList;
            dlst.PrintPageControl = true;
            dlst.Print();
        }

        /// <summary>
        /// Sums each item's column through GetCellInt, so cells that are not whole numbers add 0.
        /// An empty list returns 0.
        /// </summary>
        public static int GetColumnSum(dbiList dlst, int column)
        {
            int colsum = 0;
            int numOfItems = dlst.Items.Count;
            for (int i = 0; i < numOfItems; i++)
            {
                int value = DbiListCls.GetCellInt(dlst.Items[i].FullPath, column);
                colsum = colsum + value;
            }
            return colsum;
        }

        /// <summary>
        /// An empty Title or SubTitle switches that heading off instead of setting its text.
        /// Margins are set to 15 on all four sides within the existing settings. A how of 0 prints
        /// at once, and any other value opens a preview.
        /// </summary>
        public static void PrintList(dbiList dlst, int how, string Title, string SubTitle)
        {
            if (Title != "") { dlst.PrintPageTitleText = Title; }
            else { dlst.PrintPageTitle = false; }
            if (SubTitle != "") { dlst.PrintPageSubTitleText = SubTitle; }
            else { dlst.PrintPageSubTitle = false; }

            dlst.PrintPageSettings.Margins.Top = 15;
            dlst.PrintPageSettings.Margins.Bottom = 15;
            dlst.PrintPageSettings.Margins.Left = 15;
            dlst.PrintPageSettings.Margins.Right = 15;
            dlst.PrintPageBorder = Dbi.enumBorderType.None;
            dlst.PrintReportType = enumPrintReportType.ReportList;
            dlst.PrintPageControl = true;
            if (how == 0) dlst.Print();
            else dlst.PrintPreview();
        }

        /// <summary>
        /// Builds one worksheet per list in dbilst[0..No-1] via AddWorksheet and returns the saved
        /// path, or an empty string when the dialog is cancelled. A How of 0 asks the user with a
        /// save dialog. Any other value saves straight into the Files folder under
        /// Common.PRG.m_PrgRegPath, which must end with a path separator because the parts are
        /// joined directly.
        /// </summary>
        public static string ExportList(int No, string Title, string FileTitle, int How)
        {
            DateTime dt;
            int i;
            string filepath = "";
            var wb = new XLWorkbook();
            for (i = 0; i < No; i++)
            {
                AddWorksheet(dbilst[i], wb, Title);
            }
            dt = DateTime.Now;
            // The timestamp gives day, month, year, hour and minute separated by spaces, which
            // keeps ':' and '/' out of the file name.
            string fname = FileTitle + " " + dt.ToString("dd MM yyyy HH mm") + ".xlsx";
            if (How == 0)
            {
                SaveFileDialog cfd = new SaveFileDialog();
                cfd.FileName = fname;
                cfd.Filter = "Excel files (*.xlsx) | *.xlsx";
                if (cfd.ShowDialog() == DialogResult.OK)
                {
                    filepath = cfd.FileName;
                    wb.SaveAs(filepath);
                }
            }
            else
            {
                filepath = Common.PRG.m_PrgRegPath + "Files\\" + fname;
                wb.SaveAs(filepath);
            }
            return (filepath);
        }

        /// <summary>
        /// Adds a sheet named after the list's TitleText. Row 1 holds Title, row 2 the headers, and
        /// each item takes one row from row 3 on. Columns 16 pixels wide or less are left out; the
        /// others keep their list position, so a left-out column leaves a blank sheet column.
        /// Always returns 0.
        /// </summary>
        public static int AddWorksheet(dbiList dlst, XLWorkbook Wb, string Title)
        {

            string[] rowcol = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            int No = 0;

            IXLWorksheet ws = Wb.Worksheets.Add(dlst.TitleText);
            System.Drawing.Font myFont = new System.Drawing.Font("Consolas", 8);
            // The pixel width of "M" in 8-point Consolas stands for one character when list pixel
            // widths are turned into Excel character widths.
            int FontWd = TextRenderer.MeasureText("M", myFont).Width;

            ColumnItemCollection col = dlst.Columns;
            int NoCols = dlst.Columns.Count;

            int k;
            for (int j = 0; j < NoCols; j++)
            {
                if (col[j].Width <= 16) continue;
                No++;
                // The sheet column gets whichever is larger, the header length or the list width
                // in characters. For example, a 120-pixel column with FontWd 8 gives 15, and a
                // 6-letter header keeps that 15.
                if ((col[j].Width / FontWd) < col[j].Text.Length)
                { k = col[j].Text.Length; }
                else { k = col[j].Width / FontWd; }
                ws.Column(j + 1).Width = k;
                ws.Cell(2, j + 1).Style.Font.FontSize = 10;
                ws.Cell(2, j + 1).Value = col[j].Text;
                ws.Cell(2, j + 1).Style.Font.Bold = true;
                ws.Cell(2, j + 1).Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Center);

            }
            ws.Cell("A1").Value = Title;
            // rowcol maps a count only to the letters A to Z, so No must be from 1 to 26; with no
            // visible columns, rowcol[-1] throws. CenterContinuous centres Title across the row
            // without merging cells.
            string level = "A1:" + (rowcol[No - 1]) + "1";
            var rngTitles1 = ws.Range(level);
            rngTitles1.Style.Font.SetBold();
            rngTitles1.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.CenterContinuous;

            // The header band is shaded over the same span of letters as the title row.
            level = "A2" + ":" + (rowcol[No - 1]) + "2";
            var menureport = ws.Range(level);
            menureport.Style.Fill.BackgroundColor = XLColor.AntiqueBrass;

            int NoOfItems = dlst.Items.Count;
            for (int i = 0; i < NoOfItems; i++)
            {
                // Each item's FullPath is read as a ';'-separated row, the format ReformatRowStr
                // builds. The cast throws InvalidCastException if an item is not a dbiNodeItem.
                dbiNodeItem li = (dbiNodeItem)dlst.Items[i];
                for (k = 0; k < NoCols; k++)
                {
                    if (col[k].Width <= 16) continue;
                    // The cell address uses the list column index k, so a k of 26 or more falls
                    // outside rowcol and throws.
                    level = rowcol[k] + (i + 3).ToString();
                    // The column's DataType decides the Excel cell type. Currency columns are
                    // written as numbers, like Double ones.
                    if (col[k].DataType == Dbi.WinControl.enumDataType.String)
                    {
                        string str = DbiListCls.GetCellText(li.FullPath, k);
                        ws.Cell(level).SetValue(str);
                    }

                    if (col[k].DataType == Dbi.WinControl.enumDataType.Longint)
                    {
                        int n = DbiListCls.GetCellInt(li.FullPath, k);
                        ws.Cell(level).SetValue(n);
                    }


                    if (col[k].DataType == Dbi.WinControl.enumDataType.Boolean)
                    {
                        bool q = DbiListCls.GetCellBool(li.FullPath, k);
                        ws.Cell(level).SetValue(q);
                    }

                    if (col[k].DataType == Dbi.WinControl.enumDataType.Double || col[k].DataType == Dbi.WinControl.enumDataType.Currency)
                    {
                        double n = DbiListCls.GetCellDouible(li.FullPath, k);
                        ws.Cell(level).SetValue(n);
                    }

                    if (col[k].DataType == Dbi.WinControl.enumDataType.DateTime)
                    {
                        DateTime dt = DbiListCls.GetCellDate(li.FullPath, k);
                        ws.Cell(level).SetValue(dt);
                    }
                }
            }
            return (0);
        }
    }
}
