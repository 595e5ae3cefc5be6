// Part of the office library stand-in: writes lines of text cells to an A4 PDF with PDFsharp, in the
// PDF standard font Helvetica (no font files needed), a new page whenever one is full.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using PdfSharp.Pdf;

namespace Spire
{
    internal static class TextPdf
    {
        private const double Size = 8, Left = 36, Top = 806, Bottom = 36;

        /// <summary>Cells are placed at column widths given in characters (about Size / 2 points each).</summary>
        public static void Save(string fileName, List<string[]> lines, double[] widths)
        {
            PdfDocument doc = new PdfDocument();
            PdfDictionary font = new PdfDictionary(doc);
            font.Elements["/Type"] = new PdfName("/Font");
            font.Elements["/Subtype"] = new PdfName("/Type1");
            font.Elements["/BaseFont"] = new PdfName("/Helvetica");
            font.Elements["/Encoding"] = new PdfName("/WinAnsiEncoding");
            doc.Internals.AddObject(font);
            StringBuilder text = null;
            double y = Bottom;
            foreach (string[] line in lines)
            {
                if (y - Size * 1.4 < Bottom)
                {
                    if (text != null) AddPage(doc, font, text);
                    text = new StringBuilder();
                    y = Top;
                }
                y -= Size * 1.4;
                double x = Left;
                for (int i = 0; i < line.Length; i++)
                {
                    string cell = line[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
                    if (cell.Length > 0)
                        text.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET\n", Size, x, y, cell);
                    x += (i < widths.Length && widths[i] > 0 ? widths[i] : 10) * Size / 2 + Size;
                }
            }
            AddPage(doc, font, text ?? new StringBuilder());
            doc.Save(fileName);
        }

        private static void AddPage(PdfDocument doc, PdfDictionary font, StringBuilder text)
        {
            PdfPage page = doc.AddPage();
            PdfDictionary fonts = new PdfDictionary(doc);
            fonts.Elements["/F1"] = font.Reference;
            page.Resources.Elements["/Font"] = fonts;
            page.Contents.AppendContent().CreateStream(Encoding.GetEncoding(1252).GetBytes(text.ToString()));
        }
    }
}
