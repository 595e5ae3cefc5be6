/*
 * Builds PDF files with PDFsharp and prints them through a Windows print dialog. One path fills a
 * pawn-purchase form: CreatePdf loads the purchase and its client into static PawnCommon and
 * ClientCommon state, then CreateV264 copies a template's pages, stamps client and item fields
 * onto the last page one character at a time, saves and prints. A second path turns a grid control
 * into a paged table: PrintGrid sets page size, fonts and an optional title band, and GridToPdf
 * sizes columns through SetTabs and draws the frame, header and rows before PrintGrid saves a
 * temporary file. The helpers share static state (the cursor y, page size, fonts, tab arrays,
 * grfx). Callers must go on with the XGraphics that NewLine, WriteLine, WriteParagraph or NewPage
 * returns, because a page break hands back graphics for a new page.
 */
using AccountsManagement.Pawn;
using static AccountsManagement.Common;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Linq;
using PdfSharp;
using AccountsManagement.Client;
using AxCTGRIDLib;
using System.Windows.Forms;

namespace AccountsManagement.PDFUtils
{
    /// <summary>
    /// All members are static, so values such as y, Pagewidth, Pageheight, grfx and the two grid
    /// fonts persist from one document to the next until a method sets them again.
    /// </summary>
    public class PdfUtils
    {
        // Before the fonts below are made: off Windows PDFsharp takes this machine's fonts for the names used here.
        static readonly PdfSharp.Fonts.IFontResolver Fonts = PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new MachineFontResolver();

        /// <summary>
        /// Acts only when Statype is 3 and DocType is 4; any other pair does nothing. It returns 0
        /// whichever branch runs.
        /// </summary>
        public static int CreatePdf(int Statype,string DocNo,int Cmp,int Rgn,int Brn,int DocType)
        {
            int iResult = 0;
            if (Statype == 3 && DocType == 4)
            {
                // Order matters: the second load reads the key that the first stores in
                // PawnCommon.PPU, and the client load reads the client key from the same record.
                // CreateV264 then reads ClientCommon.CLD and PawnCommon.PUSD.
                PawnCommon.LoadPawnPurchase(DocNo, Cmp, Rgn, Brn);
                PawnCommon.LoadPawnPurchaseStaticData(PawnCommon.PPU.PawnPurchases_Key);
                ClientCommon.LoadClientData(PawnCommon.PPU.PawnPurchases_ClientKey);
                CreateV264();
            }
            return iResult;
        }
        /// <summary>
        /// Fills the vat264 template from the loaded client and purchase data, saves the result
        /// beside the template, sends it to the printer chosen in a dialog and returns 1.
        /// </summary>
        public static int CreateV264()
        {
            // iSeek is the left x of the first field row in points, y is the name row, and k is
            // the running x of the next character.
            int iSeek = 84;
            int y = 148;
            int j;
            int jmax;
            int k = 0;

            string[] Chars;
            XFont fontx = new XFont("Verdana", 12, XFontStyleEx.Regular);

            XGraphics gfx;
            var pdfdocument = new PdfDocument();
            string PdfTemplate =Common.PRG.m_PrgRegPath + "Files\\vat264-sarsdocument.pdf";
            string Pdfs = Common.PRG.m_PrgRegPath + "Files\\vat264.pdf";

            // OpenCurPdfDoc returns graphics for the last template page, so every value below is
            // drawn onto that page.
            gfx = OpenCurPdfDoc(pdfdocument, PdfTemplate, 0);
            // Linetype 1 draws at a fixed point and leaves the static cursor alone, so none of
            // these writes can start a new page.
            WriteLine(gfx, 1, "X", fontx, XBrushes.Black, 407, 130, 100, 30, pdfdocument, 0);

            // Each character is drawn separately and 14 points after the previous one, whatever
            // its glyph width; a 5-character name covers x 84, 98, 112, 126, 140.
            Chars =ClientCommon.CLD.Name.ToCharArray().Select(c => c.ToString()).ToArray();
            jmax = Chars.Length;
            k = iSeek;

            for (j = 0; j < jmax; j++)
            {
                WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                k += 14;
            }

            // The ID number starts 285 points right of the name (x 369), one row of 34 points
            // lower (y 182).
            Chars = ClientCommon.CLD.IDNumber.ToCharArray().Select(c => c.ToString()).ToArray();
            jmax = Chars.Length;
            k = iSeek + 285;
            y += 34;

            for (j = 0; j < jmax; j++)
            {
                WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                k += 14;
            }

            // Address lines, postal code, description and cost are drawn only when non-empty. Each
            // has its own fixed y rather than advancing from the previous field.
            if (ClientCommon.CLD.Add1.Length > 0)
            {
                Chars = ClientCommon.CLD.Add1.ToCharArray().Select(c => c.ToString()).ToArray();
                jmax = Chars.Length;
                k = iSeek + 142;
                y = 250;

                for (j = 0; j < jmax; j++)
                {
                    WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                    k += 14;
                }
            }
            if (ClientCommon.CLD.Add2.Length > 0)
            {
                Chars = ClientCommon.CLD.Add2.ToCharArray().Select(c => c.ToString()).ToArray();
                jmax = Chars.Length;
                k = iSeek;
                y = 267;

                for (j = 0; j < jmax; j++)
                {
                    WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                    k += 14;
                }
            }
            if (ClientCommon.CLD.Add3.Length > 0)
            {
                Chars = ClientCommon.CLD.Add3.ToCharArray().Select(c => c.ToString()).ToArray();
                jmax = Chars.Length;
                k = iSeek;
                y = 284;

                for (j = 0; j < jmax; j++)
                {
                    WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                    k += 14;
                }
            }
            // The postal code shares the third address line's row (y 284) but starts at x 524.
            if (ClientCommon.CLD.PCode.Length > 0)
            {
                Chars = ClientCommon.CLD.PCode.ToCharArray().Select(c => c.ToString()).ToArray();
                jmax = Chars.Length;
                k = iSeek + 440;
                y = 284;

                for (j = 0; j < jmax; j++)
                {
                    WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                    k += 14;
                }
            }
            if (PawnCommon.PUSD.PawnPurchaseData_Desc.Length > 0)
            {
                Chars = PawnCommon.PUSD.PawnPurchaseData_Desc.ToCharArray().Select(c => c.ToString()).ToArray();
                jmax = Chars.Length;
                k = iSeek + 3;
                y = 452;

                for (j = 0; j < jmax; j++)
                {
                    WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                    k += 14;
                }

            }
            // Cost is written with two decimals, so 1234.5 becomes "1234.50" and its 7 characters
            // run from x 424 to 508.
            if (PawnCommon.PUSD.PawnPurchaseData_Cost > 0)
            {
                Chars = PawnCommon.PUSD.PawnPurchaseData_Cost.ToString("#0.00").ToCharArray().Select(c => c.ToString()).ToArray();
                jmax = Chars.Length;
                k = iSeek + 340;
                y = 605;

                for (j = 0; j < jmax; j++)
                {
                    WriteLine(gfx, 1, Chars[j], fontx, XBrushes.Black, k, y, 100, 30, pdfdocument, 0);
                    k += 14;
                }

            }

            // Save writes over any earlier vat264.pdf. Printing comes after Close because
            // PrintPdfFile reads the saved file from disk.
            pdfdocument.Save(Pdfs);
           
            pdfdocument.Close();
            PrintPdfFile(Pdfs);
            return 1;
        }
        /// <summary>
        /// Line-type codes for NewLine: lntext adds 15 points to y and lnline adds 5.
        /// </summary>
        static int lntext = 0;
        static int lnline = 1;


        /// <summary>
        /// Vertical text cursor in points, used by NewLine and WriteParagraph. The three-argument
        /// NewPage resets it to 30; GridToPdf's y parameter hides it and leaves it unchanged.
        /// </summary>
        static int y;
        /// <summary>
        /// PrintGrid and GridToPdf replace fontheading and fontnormal with bold and regular fonts
        /// at the grid's font size.
        /// </summary>
        private static XFont fontheading = new XFont("verdana", 10, XFontStyleEx.Underline);
        private static XFont fontnormalunderline = new XFont("verdana", 6, XFontStyleEx.Underline);
        private static XFont fontnormal = new XFont("VERDANA", 6, XFontStyleEx.Regular);
        private static XFont fontsmall = new XFont("verdana", 6, XFontStyleEx.Regular);
       
        /// <summary>
        /// The three-argument NewPage sets these to the full page size. PrintGrid sets them 20
        /// points smaller, which becomes the grid's right edge and bottom limit.
        /// </summary>
        public static XUnitPt Pagewidth;
        public static XUnitPt Pageheight;

        /// <summary>
        /// Graphics that PrintGrid and GridToPdf draw on; GridToPdf replaces it when the table runs
        /// onto a new page.
        /// </summary>
        public static XGraphics grfx;

  
        /// <summary>
        /// Right edge in points of each printed grid column. SetTabs fills one entry per column
        /// wider than 16, so at most 45 columns can be laid out.
        /// </summary>
        private static XUnitPt[] tabs = new XUnitPt[45];
        // tabcol[n] is the grid column printed between tabs[n-1] and tabs[n].
        private static short[] tabcol = new short[45];
       
        /// <summary>
        /// Advances the cursor by 15, 5 or 10 points for line types lntext, lnline and 3; other
        /// types leave it unchanged. Within 25 points of Pageheight it starts a new page, resetting
        /// y to 30. On an A4 portrait page (842 high), a text line from y 805 reaches 820 ≥ 817 and
        /// breaks.
        /// </summary>
        public static XGraphics NewLine(int linetype,PdfDocument pdfdocument,XGraphics gfx,int Orientation)
        {
            if (linetype == lntext)
            {
                y += 15;
            }
            if (linetype == lnline)
            {
                y += 5;
            }
            if (linetype == 3)
            {
                y += 10;
            }
            if ((y) >= Pageheight-25)
            {
                gfx = NewPage(pdfdocument, 0, Orientation);
            }
            return gfx;
        }
        /// <summary>
        /// Draws a rectangle whose top-left corner is (x, y), with width w and height h, filled
        /// with br and outlined with borderPen.
        /// </summary>
        public static void Box(XGraphics gfx, XPen borderPen, double x, double y, double w, double h, XBrush br)
        {
            XRect r = new XRect(x, y, w, h);
            gfx.DrawRectangle(borderPen, br, r);
        }
        /// <summary>
        /// Despite their names, w and h are passed as the end point, so the line runs from (x, y)
        /// to (w, h); GridToPdf passes the grid's right edge as w.
        /// </summary>
        public static void DrawLine(XGraphics gfx, XPen borderPen, double x, double y, double w, double h)
        {
            gfx.DrawLine(borderPen, x, y, w, h);
        }
       
        /// <summary>
        /// Draws wrapped text in a box at (xx, yy) without moving the cursor. The page checks use
        /// the static y, and after a break the box moves to the new page's y.
        /// </summary>
        public static XGraphics WriteParagraph(int iSeek,XGraphics gfx,string strline,XFont fontstyle,XBrush xbrush,double xx,double yy,double boxwidth,double boxheight,PdfDocument pdfdocument,int Orientation)
        {
            XTextFormatter tf = new XTextFormatter(gfx);

            if (iSeek > 0)
            {
                // iSeek counts text lines to keep together, 15 points each: with iSeek 3 on an
                // 842-point page, a break happens once y reaches 842 − 65 = 777.
                iSeek *= 15;
                if (y >= Pageheight -(iSeek+ 20))
                {
                    gfx = NewPage(pdfdocument, 0, Orientation);
                    yy = y;
                }
            }
            // Also breaks when the box itself would end within 20 points of the bottom.
            if ((y+ boxheight) >= Pageheight -20)
            {
                gfx = NewPage(pdfdocument, 0, Orientation);
                yy = y;
            }
            tf.DrawString(strline, fontstyle, xbrush, new XRect(xx, yy, boxwidth, boxheight), XStringFormats.TopLeft);
            return gfx;

        }
        /// <summary>
        /// Draws text rotated 90 degrees, running down the page. The transforms are undone before
        /// returning.
        /// </summary>
        public static XGraphics WriteVLine(XGraphics gfx,string strline, XFont fontstyle, double xx, double yy, PdfPage page)
        {
            XSize size;
            size = gfx.MeasureString(strline, fontstyle);
            var state = gfx.Save();

            // Composed, these three steps put the origin at the page's top-right corner, with x
            // pointing down and y pointing left. So xx is the distance from the top and yy the
            // distance in from the right edge.
            gfx.TranslateTransform((XUnitPt)page.Width / 2, (XUnitPt)page.Height / 2);
            gfx.RotateTransform(90);
            gfx.TranslateTransform(-(XUnitPt)page.Height / 2, -(XUnitPt)page.Width / 2);
            // Moving the baseline down by 0.6 of the text height lets yy act roughly as the top of
            // the text rather than its baseline.
            gfx.DrawString(strline, fontstyle, XBrushes.Black, xx, yy + size.Height * .6, XStringFormats.Default);
            gfx.Restore(state);
            return gfx;
        }

        /// <summary>
        /// Draws tsno at (x, y) and makes the area it covers a clickable web link to strline.
        /// </summary>
        public static XGraphics HyperLink(XGraphics gfx, string strline, string tsno, double x, double y, double xx, double yy,XFont fontstyle)
        {
            XSize size;

            size = gfx.MeasureString(tsno, fontstyle);
            XRect rect = new XRect(x, y, size.Width, size.Height);
            gfx.DrawString(tsno, fontstyle, XBrushes.Black, x, y + size.Height * .6, XStringFormats.Default);

            // AddWebLink expects a rectangle in PDF page coordinates, so the drawn area is
            // converted from drawing coordinates first.
            XRect _pos = gfx.Transformer.WorldToDefaultPage(new XRect(x, y, size.Width, size.Height));

            y = y - (int)size.Height;
            PdfRectangle rc = new PdfRectangle(_pos);
            gfx.PdfPage.AddWebLink(rc, strline);
            return gfx;

        }

        /// <summary>
        /// Adds a blank A4 page and returns its graphics. Unlike the three-argument overload, it
        /// leaves y, Pagewidth and Pageheight unchanged.
        /// </summary>
        public static XGraphics NewPage(PdfDocument pdfdocument,int Orientation)
        {

            var page = pdfdocument.AddPage();
            page.Size = PageSize.A4;
            if (Orientation == 0)
            {
                page.Orientation = PdfSharp.PageOrientation.Portrait;
            }
            else
            {
                page.Orientation = PdfSharp.PageOrientation.Landscape;
            }

            return XGraphics.FromPdfPage(page);
        }
        /// <summary>
        /// Draws strline in a box at (xx, yy) using linetype: 0 centred in one line, 2
        /// right-aligned, 3 centred and 4 justified (both with wrapping), 1 at a point. Other
        /// values draw nothing.
        /// </summary>
        public static XGraphics WriteLine(XGraphics gfx, int linetype, string strline, XFont fontstyle, XBrush xbrush, double xx, double yy, double boxwidth, double boxheight, PdfDocument pdfdocument,int Orientation)
        {
            if (linetype == 0)
            {
                gfx.DrawString(strline, fontstyle, xbrush, new XRect(xx, yy, boxwidth, boxheight), XStringFormats.Center);
                // Only linetype 0 advances the cursor, and so only it can return graphics for a
                // new page.
                gfx = NewLine(lntext, pdfdocument, gfx, Orientation);
            }
            if (linetype == 2)
            {
                XTextFormatter tf = new XTextFormatter(gfx);
                tf.Alignment = XParagraphAlignment.Right;
                tf.DrawString(strline, fontstyle, xbrush, new XRect(xx, yy, boxwidth, boxheight), XStringFormats.TopLeft);
            }
            if (linetype == 3)
            {
                XTextFormatter tf = new XTextFormatter(gfx);
                tf.Alignment = XParagraphAlignment.Center;
                tf.DrawString(strline, fontstyle, xbrush, new XRect(xx, yy, boxwidth, boxheight), XStringFormats.TopLeft);
            }
            if (linetype == 4)
            {
                XTextFormatter tf = new XTextFormatter(gfx);
                tf.Alignment = XParagraphAlignment.Justify;
                tf.DrawString(strline, fontstyle, xbrush, new XRect(xx, yy, boxwidth, boxheight), XStringFormats.TopLeft);
            }
            if (linetype == 1)
            {
                gfx.DrawString(strline, fontstyle, xbrush, xx, yy, XStringFormats.TopLeft);
            }

            return gfx;

        }

        /// <summary>
        /// Starts a new document with a title and one blank page. Passing 1 selects the
        /// three-argument NewPage, which resets y and the page size.
        /// </summary>
        public static XGraphics OpenPdf(int Orientation)
        {
            var pdfdocument = new PdfDocument();
            pdfdocument.Info.Title = "AM Document";
            return NewPage(pdfdocument, 1, Orientation);

        }
        /// <summary>
        /// Copies every page of the PDF at PdfDoc into pdfdocument, then appends a blank page and
        /// returns graphics for that blank page.
        /// </summary>
        public static XGraphics OpenPdfDoc(PdfDocument pdfdocument, string PdfDoc, int Orientation)
        {

            // PDFsharp only lets pages be copied into another document from one opened in Import
            // mode.
            PdfDocument pdfDocument = PdfReader.Open(PdfDoc, PdfDocumentOpenMode.Import);

            for(int i = 0; i < pdfDocument.PageCount; i++)
            {
                pdfdocument.AddPage(pdfDocument.Pages[i]);
            }

            return NewPage(pdfdocument, 1, Orientation);
        }
       /// <summary>
       /// Copies every page of the PDF at PdfDoc into pdfdocument and returns graphics for the last
       /// copied page, so drawing lands on the template's content.
       /// </summary>
       public static XGraphics OpenCurPdfDoc(PdfDocument pdfdocument, string PdfDoc, int Orientation)
        {

            PdfDocument pdfDocument = PdfReader.Open(PdfDoc, PdfDocumentOpenMode.Import);
            PdfPage page=null;

            for (int i = 0; i < pdfDocument.PageCount; i++)
            {
                // AddPage returns the copy held by pdfdocument; that copy, not the source page, is
                // the one to draw on.
                page=pdfdocument.AddPage(pdfDocument.Pages[i]);
            }

            return XGraphics.FromPdfPage(page);
        }
        /// <summary>
        /// Adds a blank A4 page, resets the cursor to 30 and records the page's full width and
        /// height in points.
        /// </summary>
        public static XGraphics NewPage(PdfDocument pdfdocument,int groupnumber,int Orientation)
        {
            y = 30;

            var page = pdfdocument.AddPage();
            page.Size = PageSize.A4;
            if (Orientation == 0)
            {
                page.Orientation = PdfSharp.PageOrientation.Portrait;
            }
            else
            {
                page.Orientation = PdfSharp.PageOrientation.Landscape;
            }


            Pagewidth = Convert.ToInt32((double)(XUnitPt)page.Width);
            Pageheight = Convert.ToInt32((double)(XUnitPt)page.Height);

            return XGraphics.FromPdfPage(page);
        }

        /// <summary>
        /// Draws the image stretched into the w by h box at (x, y).
        /// </summary>
        public static void DrawImageScaled(XGraphics gfx, string File, double x, double y, double w, double h)
        {
            XImage xImage = XImage.FromFile(File);
            gfx.DrawImage(xImage, x, y,w,h);

        }

        /// <summary>
        /// Draws the image at (x, y) at the size its resolution gives it.
        /// </summary>
        public static void DrawImage(XGraphics gfx, string File, double x, double y)
        {
            XImage xImage = XImage.FromFile(File);
            gfx.DrawImage(xImage, x, y);

        }
        public static void DrawImageCentre(XGraphics gfx, string File, double y,double xx)
        {
            XImage xImage = XImage.FromFile(File);

            // Converts the pixel width to points at 72 per inch: 600 pixels at 300 dpi is 144
            // points, so on a 595-point page x = (595 − 144) / 2 = 225.5, then xx shifts it.
            double x = (Convert.ToInt32(gfx.PageSize.Width) - xImage.PixelWidth * 72 / xImage.HorizontalResolution) / 2;
            x += xx;

            gfx.DrawImage(xImage, x, y);

        }

        /// <summary>
        /// Prints an existing PDF file through Spire.Pdf on the printer picked in the dialog. Only
        /// the printer name is taken from the dialog, and cancelling prints nothing.
        /// </summary>
        public static void PrintPdfFile(string FileName)
        {
            string ptr;
            System.Windows.Forms.PrintDialog printDialog1 = new System.Windows.Forms.PrintDialog();
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                ptr = printDialog1.PrinterSettings.PrinterName;

                Spire.Pdf.PdfDocument ix = new Spire.Pdf.PdfDocument();
                ix.LoadFromFile(FileName);
                ix.PrintSettings.PrinterName = ptr;
                ix.PrintSettings.DocumentName = "Purchase";

                ix.Print();
            }
        }
       
        /// <summary>
        /// Renders the grid into Files\Temp.pdf on one or more A4 portrait pages. Returns 0 on
        /// success, or 1 after showing the exception message with apostrophes turned into spaces.
        /// </summary>
        public static int PrintGrid(string Title, AxCTGRIDLib.AxctGrid mGrid1)
        {
            XPen pen = new XPen(XColor.FromArgb(0, 0, 0));
            try
            {
                double font = 0;
                PdfSharp.Fonts.GlobalFontSettings.UseWindowsFontsUnderWindows = true;
                string pdffile = PRG.m_PrgRegPath + "Files\\Temp.pdf";
                PdfDocument document = new PdfDocument();
                document.Info.Title = "Accounts Management Document";
                PdfPage pdfpage = document.AddPage();
                grfx = XGraphics.FromPdfPage(pdfpage);
                pdfpage.Size = PageSize.A4;
                pdfpage.Orientation = PdfSharp.PageOrientation.Portrait;
                // Taking 20 points off each size leaves a 20-point margin on the right and at the
                // bottom, matching the 20-point left and top offsets used below.
                Pagewidth = (XUnitPt)(pdfpage.Width-(XUnit.FromPoint(20)));
                Pageheight = (XUnitPt)(pdfpage.Height-(XUnit.FromPoint(20)));
                font = mGrid1.Font.Size;
                fontheading = new XFont("verdana", font, XFontStyleEx.Bold);
                fontnormal = new XFont("verdana", font, XFontStyleEx.Regular);
                if (Title != "")
                {
                    // The title band is the font size plus 4 points high; the grid starts at y 40
                    // whether or not a title is drawn.
                    font = font + 4;
                    PdfUtils.Box(grfx, pen, 20, 20, Pagewidth, font, XBrushes.Cyan);
                    PdfUtils.WriteLine(grfx, 3, Title, PdfUtils.fontheading, XBrushes.Black, 20, 20, Pagewidth, font, document,0);
                }
                PdfUtils.GridToPdf(document, mGrid1, 20,40, (XUnit)Pagewidth, Pageheight);
                document.Save(pdffile);
                document.Close();

            }
            catch (Exception e)
            {
                Common.mMessageBox(e.Message.Replace('\'', ' '), "ERROR", 0);
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Draws the grid as a ruled table from (x, y) to the right edge gridwidth and returns the
        /// y below the last row. The y here is the parameter, not the static cursor. Rows are font
        /// size + 4 points high.
        /// </summary>
        public static int GridToPdf(PdfDocument pdfdocument, AxCTGRIDLib.AxctGrid mGrid1,double x,double y,XUnit gridwidth,XUnitPt gridheight)
        {
            XPen pen = new XPen(XColor.FromArgb(0, 0, 0));
            XPen linepen = new XPen(XColor.FromArgb(225, 225, 225));

            int tabCount;
            int iRows;
            short i;
            int j;

            int Ty;
            int iType;
            double font;
            double by;
            double iValue;
            string cStr= "";

            font = mGrid1.Font.Size;
            fontheading = new XFont("verdana", font, XFontStyleEx.Bold);
            fontnormal = new XFont("verdana", font, XFontStyleEx.Regular);
            font += 4;
            Ty = 2;
            // Clears all 45 tabs so that edges left from an earlier grid with more columns are not
            // reused.
            for (i = 0; i < 45; i++)
            {
                tabs[i] = 0;
            }
            tabCount = SetTabs(mGrid1, x, (XUnitPt)gridwidth);
            iRows = mGrid1.ItemCount();
            cStr = mGrid1.TitleText;
            if (cStr != "")
            {
                PdfUtils.Box(grfx,  pen, x, y, Pagewidth -x, font, XBrushes.Cyan);
                PdfUtils.WriteLine(grfx, 3, cStr, PdfUtils.fontheading, XBrushes.Black, x, y, Pagewidth - x, font, pdfdocument, 0);
                y += font;
            }
            by = y +((int)font * (iRows + Ty));

            // The outer frame spans the title offset plus iRows + 2 rows; with font 8 (12-point
            // rows) and 10 rows, the bottom is y + 144.
            DrawLine(grfx, pen, x, y, (XUnitPt)gridwidth, y);
            DrawLine(grfx, pen, x, y, x, by);
            for (i = 0; i < tabCount; i++)
            {
                DrawLine(grfx, pen, tabs[i], y, tabs[i], by);
            }
            DrawLine(grfx, pen, x, by, (XUnitPt)gridwidth, by);

            // Cyan header band with column captions centred between each pair of tab edges; the
            // first column starts at x.
            PdfUtils.Box(grfx, pen, x, y, Pagewidth -x, font,XBrushes.Cyan);
            
            for (i = 0; i < tabCount; i++)
            {
                 cStr = mGrid1.get_ColumnText(tabcol[i]);
                if (i == 0)
                {
                    PdfUtils.WriteLine(grfx, 3, cStr, PdfUtils.fontnormal, XBrushes.Black, x, y, tabs[i] - x, font, pdfdocument, 0);
                }
                else
                {
                    PdfUtils.WriteLine(grfx, 3, cStr, PdfUtils.fontnormal, XBrushes.Black, tabs[i - 1], y, tabs[i] - tabs[i - 1], font, pdfdocument, 0);
                   
                }

            }
            y += font;
            for (j = 0; j < iRows; j++)
            {
                for (i = 0; i < tabCount; i++)
                {
                    // Data type 0 or 7 prints cell text, 1 a number with two decimals, and 3 a
                    // date as dd/MM/yyyy; any other type leaves the cell blank.
                    iType = mGrid1.get_ColumnDataType(tabcol[i]);
                    if (iType == 0 || iType == 7)
                    {
                        cStr = mGrid1.get_CellText(j, tabcol[i]);
                    }
                    if (iType == 1)
                    {
                        iValue = mGrid1.get_CellValue(j, tabcol[i]);
                        cStr = iValue.ToString("#0.00");
                    }
                    if (iType == 3)
                    {
                        cStr = mGrid1.get_CellDate(j, tabcol[i]).ToString("dd/MM/yyyy");
                    }
                    if (iType == 0 || iType == 3 || iType == 7)
                    {
                        if (i == 0)
                        {
                            PdfUtils.WriteLine(grfx, 4, cStr, PdfUtils.fontnormal, XBrushes.Black, x +5, y, tabs[i] - x, font, pdfdocument, 0);
                        }
                        else
                        {
                                PdfUtils.WriteLine(grfx, 4, cStr, PdfUtils.fontnormal, XBrushes.Black, tabs[i-1]+5, y, tabs[i] - tabs[i - 1], font, pdfdocument, 0);
                        }
                    }
                    // Numbers are right-aligned 5 points inside the column's right edge. Text and
                    // dates are justified and start 5 points inside its left edge.
                    if (iType == 1)
                    {
                        if (i == 0)
                        {
                            PdfUtils.WriteLine(grfx, 2, cStr, PdfUtils.fontnormal, XBrushes.Black, x, y, tabs[i] - x - 5, font, pdfdocument, 0);
                        }
                        else
                        {
                            PdfUtils.WriteLine(grfx, 2, cStr, PdfUtils.fontnormal, XBrushes.Black, tabs[i - 1], y, tabs[i] - tabs[i - 1] -5, font, pdfdocument, 0);
                        }
                    }

                }
                // A light grey rule along the top of each row separates it from the previous one.
                DrawLine(grfx, linepen, x, y, (XUnitPt)gridwidth, y);
               y += (int)font;
               // Past Pageheight the table goes on to a new portrait page at y 40 with a fresh
               // frame and repeated captions. The two-argument NewPage keeps the margins PrintGrid
               // set. The frame covers iRows − j rows: after row 39 of 50, that is the caption row
               // plus 10 remaining rows.
               if (y > Pageheight)
               {
                   grfx = PdfUtils.NewPage(pdfdocument,0);
                   y = 40;
                   by = y +((int)font * (iRows - j));

                    DrawLine(grfx, pen, x, y, (XUnitPt)gridwidth, y);
                    DrawLine(grfx, pen, x, y, x, by);
                    for (i = 0; i < tabCount; i++)
                    {
                        DrawLine(grfx, pen, tabs[i], y, tabs[i], by);
                    }
                    DrawLine(grfx, pen, x, by, (XUnitPt)gridwidth, by);
                    for (i = 0; i < tabCount; i++)
                    {
                        cStr =mGrid1.get_ColumnText(tabcol[i]);
                        if (i == 0)
                        {
                            PdfUtils.WriteLine(grfx, 3, cStr, PdfUtils.fontnormal, XBrushes.Black, x, y, tabs[i] - x, font, pdfdocument, 0);
                        }
                        else
                        {
                            PdfUtils.WriteLine(grfx, 3, cStr, PdfUtils.fontnormal, XBrushes.Black, tabs[i - 1], y, tabs[i] - tabs[i - 1], font, pdfdocument, 0);

                        }

                    }
                    y += (int)font ;
                }
            }

            return (int)y;
        }
       
        /// <summary>
        /// Gives each grid column wider than 16 a share of the span from ix to pagewidth in
        /// proportion to its width, and returns how many columns were placed. If none qualify it
        /// returns 0 and nothing is laid out.
        /// </summary>
        private static int SetTabs(AxCTGRIDLib.AxctGrid sGrid1,XUnitPt ix,XUnitPt pagewidth)
        {
            int iCount;
            int tabCount = 0;
            XUnitPt colwidth;
            XUnitPt ww = 0;
            XUnitPt sumww = 0;
            XUnitPt span;
            short i;
            short n = 0;

            iCount = sGrid1.ColumnCount();
            for (i = 0; i < iCount; i++)
            {
                colwidth =  sGrid1.get_ColumnWidth(i);
                if (colwidth > 16)
                {
                    sumww += colwidth;
                    tabCount++;
                }
            }
            span = pagewidth - ix;
            // The loop reads every column and fills tabs[] in order, one entry per counted
            // column, so narrow columns before wider ones leave no gaps; tabcol[] keeps each
            // entry's grid column.
            for (i = 0; i < iCount; i++)
            {
                colwidth= sGrid1.get_ColumnWidth(i);
                if (colwidth > 16)
                {
                    // Example with span 500 and widths 50, 10 and 150: the 10 is skipped and the
                    // sum is 200, so the first column gets 25% (125 points) and the third gets 75%
                    // (375).
                    ww = colwidth * 100 / sumww;
                    colwidth = span * ww / 100;

                    tabs[n] = colwidth + ix;
                    tabcol[n] = i;
                    ix += colwidth;
                    // The last tab is set to pagewidth exactly, so the rightmost column always
                    // ends at the grid's right edge whatever rounding the shares carry.
                    if (n == tabCount - 1)
                    {
                        tabs[n] = pagewidth ;
                    }
                    n++;
                }
            }
            return tabCount;
        }
        /// <summary>
        /// Prints the PDF at Path through PdfiumViewer on the printer picked in the dialog, under
        /// the document name FileName. It returns 0 whether or not anything printed.
        /// </summary>
        public static int PrnFile(string Path, string FileName)
        {
            string ptr;
            System.Windows.Forms.PrintDialog printDialog1 = new System.Windows.Forms.PrintDialog();
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                ptr = printDialog1.PrinterSettings.PrinterName;

                using (PdfiumViewer.PdfDocument document = PdfiumViewer.PdfDocument.Load(Path))
                {
                    using (System.Drawing.Printing.PrintDocument doc = document.CreatePrintDocument())
                    {
                        doc.PrinterSettings.PrintFileName = "Report_9ae93aa7-4359-444e-a033-eb5bf17f5ce6.pdf";
                        doc.PrinterSettings.PrinterName = ptr;
                        doc.DocumentName = FileName;
                        doc.PrinterSettings.PrintFileName = FileName;
                        // StandardPrintController prints without the progress window that a
                        // Windows Forms print document shows by default.
                        doc.PrintController = new System.Drawing.Printing.StandardPrintController();
                        doc.Print();
                    }

                }
            
            }

            return 0;
        }

    }

}
