// Stand-in for the office library's workbook (Spire.Xls): loads an xlsx with ClosedXML and saves it as
// PDF with PDFsharp, each worksheet's used cells as a text table.
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Spire.Xls
{
    public enum FileFormat { PDF }

    public class Workbook
    {
        private XLWorkbook book;

        public void LoadFromFile(string fileName) { book = new XLWorkbook(fileName); }

        /// <summary>
        /// fileFormat is ignored here and the output is always PDF, unlike Spire.Xls, which saves
        /// in the format it is given.
        /// </summary>
        public void SaveToFile(string fileName, FileFormat fileFormat)
        {
            List<string[]> lines = new List<string[]>();
            List<double> widths = new List<double>();
            foreach (IXLWorksheet sheet in book.Worksheets)
            {
                IXLRange used = sheet.RangeUsed();
                if (used == null) continue;
                int first = used.FirstColumn().ColumnNumber(), last = used.LastColumn().ColumnNumber();
                for (int c = first; c <= last; c++)
                {
                    if (widths.Count <= c - first) widths.Add(0);
                    widths[c - first] = Math.Max(widths[c - first], sheet.Column(c).Width);
                }
                foreach (IXLRangeRow row in used.Rows())
                    lines.Add(Enumerable.Range(first, last - first + 1).Select(c => sheet.Cell(row.RowNumber(), c).GetFormattedString()).ToArray());
                lines.Add(new string[0]);
            }
            TextPdf.Save(fileName, lines, widths.ToArray());
        }
    }
}
