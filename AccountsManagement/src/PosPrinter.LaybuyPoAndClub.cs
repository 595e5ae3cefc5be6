/*
 * Prints documents two ways. A lay-buy credit note and a printer test page are built as ESC/POS
 * text and sent to the receipt printer named by PrnControls_PrnName. A lay-buy statement job and
 * purchase-order and club invoice pages are drawn on A4-style pages with System.Drawing.
 * DrawClubOutline draws the boxed layout and stores shared static positions (tabs, cltny, body,
 * suby, pagnoy). POBody, POHead, POTail and InvMemBody read those positions, so the outline must
 * be drawn earlier on the same page. The drawing methods also share the static yplus row step and
 * PageNo text, and take company details from GLB and record data from the StockCommon,
 * CreditorCommon, DebtorsCommon and ClubCommon lists.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using ESC_POS_USB_NET.Printer;
using ESC_POS_USB_NET.Enums;
using AccountsManagement.Stock;
using AccountsManagement.Creditors;
using AccountsManagement.Debtors;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        /// <summary>
        /// Every Append, BoldMode and Separator call only adds to the Printer object's buffer.
        /// Nothing reaches the device until PrintDocument at the end, so an exception partway
        /// through prints nothing.
        /// </summary>
        public static void PrintPosLayBuyCR(string DocNo)
        {
            string DisplayMessage;

            Printer printer = new Printer(PrnControls_PrnName, "IBM860");

            // Fills StockCommon.LBC for DocNo, and every field printed below is read from it, so
            // this must run before any formatting.
            StockCommon.LoadLayBuyCreditNote(DocNo);

            // Reloads the current branch's company details into GLB before the header reads them,
            // so the receipt shows the branch the user is working in.
            Common.LoadPrgBrnPrefs(Common.PRG.CurBrnKey, GLB);

            // The logo is printed only when a positive logo size is recorded; otherwise the
            // receipt starts with the company name.
            if (GLB.CompLogoSize > 0)
                PrintImage(GLB.CompLogoName, printer);

            printer.ExpandedMode(PrinterModeState.On);
            printer.AlignCenter();
            printer.BoldMode(GLB.CompName);
            printer.ExpandedMode(PrinterModeState.Off);
            DisplayMessage = GLB.CompAdd1;
            if (GLB.CompAdd2.Length > 1)
                DisplayMessage = DisplayMessage + " " + GLB.CompAdd2;
            if (GLB.CompAdd3.Length > 1)
                DisplayMessage = DisplayMessage + " " + GLB.CompAdd3;
            DisplayMessage = DisplayMessage + " " + GLB.CompPCode;
            printer.Append(DisplayMessage);
            // The telephone line is skipped when the number has one character or fewer.
            if (GLB.CompTele.Length > 1)
            {
                DisplayMessage = "Telephone " + GLB.CompTele;
                printer.Append(DisplayMessage);
            }

            printer.NewLines(2);
            printer.DoubleWidth2();
            printer.Append("Lay Buy Credit Note");
            printer.NormalWidth();
            printer.NewLines(2);
            // The date is left-aligned in 21 columns and the lay-buy number right-aligned in 20,
            // giving a 41-column line that AlignCenter centres. "Date : " plus a dd/MM/yyyy date
            // is 17 characters, so 4 spaces follow it. Longer values are not cut, so they widen
            // the line.
            DisplayMessage = string.Format("{0,-21}", "Date : " + StockCommon.LBC.Date.ToString("dd/MM/yyyy")) + 
                string.Format("{0,20}", "Lay Buy No. " + StockCommon.LBC.Number);
            printer.Append(DisplayMessage);
            printer.AlignLeft();
            // Each detail row pads its label to 23 columns and right-aligns the value in 20,
            // making 43 columns, which fits the 48-column normal width. "Item Code : " is 12
            // characters, so it gets 11 trailing spaces.
            DisplayMessage = string.Format("{0,-23}", "Item Code : ") + string.Format("{0,20}", StockCommon.LBC.Code);
            printer.BoldMode(DisplayMessage);
            DisplayMessage = string.Format("{0,-23}", "Description : ") + string.Format("{0,20}", StockCommon.LBC.Desc1);
            printer.BoldMode(DisplayMessage);
            printer.Separator('-');
            DisplayMessage = string.Format("{0,-23}", "Lay Buy No. : ") + string.Format("{0,20}", StockCommon.LBC.LbNumber);
            printer.BoldMode(DisplayMessage);
            // "#0.00" always gives two decimals and at least one integer digit, so 0.5 prints as
            // 0.50, with no thousands separator.
            DisplayMessage = string.Format("{0,-23}", "Item Price : ") + string.Format("{0,20}", StockCommon.LBC.Price.ToString("#0.00"));
            printer.BoldMode(DisplayMessage);
            DisplayMessage = string.Format("{0,-23}", "Amount Deposited : ") + string.Format("{0,20}", StockCommon.LBC.Deposit.ToString("#0.00"));
            printer.BoldMode(DisplayMessage);
            DisplayMessage = string.Format("{0,-23}", "Amount Outstanding : ") + string.Format("{0,20}", StockCommon.LBC.OutStand.ToString("#0.00"));
            printer.BoldMode(DisplayMessage);
            printer.NormalWidth();
            printer.NewLines(2);
            // The credited amount comes from LBC.Total and is set apart from the other rows by two
            // blank lines.
            DisplayMessage = string.Format("{0,-23}", "Amount Credited : ") + string.Format("{0,20}", StockCommon.LBC.Total.ToString("#0.00"));
            printer.BoldMode(DisplayMessage);
            printer.NormalWidth();
            printer.Separator('-');
            printer.AlignCenter();
            DisplayMessage = "Your Shop Assistant is : " + Common.PRG.CurUser;
            printer.Append(DisplayMessage);
            printer.Separator('-');
            printer.NewLines(3);
            // The cut is queued after three blank lines so the last text clears the cutter before
            // the whole buffer is sent.
            printer.FullPaperCut();
            printer.PrintDocument();
        }

        /// <summary>
        /// Prints a calibration page. The ruler strings show the column count of each mode: 48
        /// normal, 23 expanded and 64 condensed. Each mode is switched off right after its sample
        /// so that the next section starts in normal text.
        /// </summary>
        public static void TestPrinter()
        {
            Printer printer = new Printer(PrnControls_PrnName, "IBM860");

            printer.Append("NORMAL - 48 COLUMNS");
            printer.Append("1...5...10...15...20...25...30...35...40...45.48");
            printer.Separator('-');

            printer.Append("Text Normal");
            printer.BoldMode("Bold Text");
            printer.UnderlineMode("Underlined text");
            printer.Separator('-');

            printer.ExpandedMode(PrinterModeState.On);
            printer.Append("Expanded - 23 COLUMNS");
            printer.Append("1...5...10...15...20..23");
            printer.ExpandedMode(PrinterModeState.Off);
            printer.Separator('-');

            printer.CondensedMode(PrinterModeState.On);
            printer.Append("Condensed - 64 COLUMNS");
            printer.Append("1...5...10...15...20...25...30...35...40...45...50...55...60..64");
            printer.CondensedMode(PrinterModeState.Off);
            printer.Separator('-');

            printer.DoubleWidth2();
            printer.Append("Font Width 2");
            printer.DoubleWidth3();
            printer.Append("Font Width 3");
            printer.NormalWidth();
            printer.Append("Normal width");
            printer.Separator('-');

            printer.AlignRight();
            printer.Append("Right aligned text");
            printer.AlignCenter();
            printer.Append("Center-aligned text");
            printer.AlignLeft();
            printer.Append("Left aligned text");
            printer.Separator('-');

            // Each Font call prints its label in the named font, so the page shows every font the
            // library enum offers.
            printer.Font("Font A", Fonts.FontA);
            printer.Font("Font B", Fonts.FontB);
            printer.Font("Font C", Fonts.FontC);
            printer.Font("Font D", Fonts.FontD);
            printer.Font("Font E", Fonts.FontE);
            printer.Font("Font Special A", Fonts.SpecialFontA);
            printer.Font("Font Special B", Fonts.SpecialFontB);
            printer.Separator('-');

            // InitializePrint resets the printer's modes partway through the buffer. The
            // line-height samples that follow therefore start from default settings, and each
            // SetLineHeight value applies to later lines until it is changed again.
            printer.InitializePrint();
            printer.SetLineHeight(24);
            printer.Append("This is first line with line height of 30 dots");
            printer.SetLineHeight(40);
            printer.Append("This is second line with line height of 24 dots");
            printer.Append("This is third line with line height of 40 dots");
            printer.NewLines(3);
            printer.Append("End of Test :)");
            printer.Separator('-');
            printer.PrintDocument();
        }

        /// <summary>
        /// Convert.ToInt32 throws a FormatException if ClKey is not numeric, before any print job
        /// is created. The page-number text is reset to "1" for every new statement.
        /// </summary>
        public static void PrintSysLaybuyStat(string ClKey, int Cmp, int Rgn, int Brn)
        {
            ClientKey = Convert.ToInt32(ClKey);
            PageNo = "1";

            PrintDocument printDoc = new PrintDocument();
            // Margins are in hundredths of an inch, so 20 leaves 0.2 inch on each side.
            printDoc.DefaultPageSettings.Landscape = false;
            printDoc.DefaultPageSettings.Margins.Left = 20;
            printDoc.DefaultPageSettings.Margins.Top = 20;
            printDoc.DefaultPageSettings.Margins.Right = 20;
            printDoc.DefaultPageSettings.Margins.Bottom = 20;
            printDoc.DocumentName = "Laybuy Statement";

            // Uses the printer's own A4 entry so the driver gets a size it supports. If the
            // printer lists no A4, the driver's default paper size stays in place.
            foreach (PaperSize ps in printDoc.PrinterSettings.PaperSizes)
            {
                if (ps.Kind == PaperKind.A4)
                {
                    printDoc.DefaultPageSettings.PaperSize = ps;
                    break;
                }
            }

            // Print() raises PrintPage once for each page until the handler leaves HasMorePages
            // false.
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrinterSettings.PrinterName = PrnControls_PrnName;
            printDoc.Print();
        }

        /// <summary>
        /// Draws one row per supplier item, starting at the body position set by the outline. Code
        /// and name are left-aligned. Qty, price and line total are right-aligned by measuring each
        /// string and subtracting its width from the column's right edge.
        /// </summary>
        private static void POBody(Graphics g, PrintPageEventArgs e)
        {
            double lineprice;
            string DisplayMessage;
            SizeF size;

            yplus = 16;
            Font BodyFont = new Font("Times New Roman", 12.0f, FontStyle.Regular);

            int Left = e.MarginBounds.Left + 10;
            int Top = body;
            int Width = e.MarginBounds.Width + 20;
            // Rows stop 480 units below body; at 16 units a row, that gives 30 item rows before
            // the page-break branch runs.
            int Height = 480 + body;
            // This local PageNo hides the static string of the same name and starts at 1 on every
            // call, so the static is updated explicitly below.
            int PageNo = 1;

            foreach (SupplierItem spi in CreditorCommon.SPI)
            {
                g.DrawString(spi.Code, BodyFont, Brushes.Black, Left, Top);
                g.DrawString(spi.Name, BodyFont, Brushes.Black, tabs[0], Top);
                DisplayMessage = spi.Qty.ToString("#0.00");
                size = g.MeasureString(DisplayMessage, BodyFont);
                // The Qty column runs from tabs[1] to tabs[2], so its values end at tabs[2]. If
                // tabs[2] is 520 and "3.00" measures 30, the text is drawn from x 490.
                g.DrawString(DisplayMessage, BodyFont, Brushes.Black, tabs[2] - size.Width, Top);
                DisplayMessage = spi.Price.ToString("#0.00");
                size = g.MeasureString(DisplayMessage, BodyFont);
                g.DrawString(DisplayMessage, BodyFont, Brushes.Black, tabs[3] - size.Width, Top);
                // The line total is calculated here as Price times Qty rather than read from the
                // item.
                lineprice = spi.Price * spi.Qty;
                DisplayMessage = lineprice.ToString("#0.00");
                size = g.MeasureString(DisplayMessage, BodyFont);
                // The line total is right-aligned to MarginBounds.Width + 20, the outer right edge
                // of the table.
                g.DrawString(DisplayMessage, BodyFont, Brushes.Black, Width - size.Width, Top);
                Top += yplus;
                // When Top reaches the limit, the code asks for another page, advances the page
                // text, redraws the outline and heading, and returns Top to body for the remaining
                // items.
                if (Top >= Height)
                {
                    e.HasMorePages = true;
                    PageNo += 1;
                    PosPrinter.PageNo = PageNo.ToString("#0");
                    DrawPoOutline(g, e);
                    POHead(g, e);
                    Top = body;
                }
            }

        }

        /// <summary>
        /// Draws the purchase-order heading. The company block and title go at the top, and the
        /// date, number and VAT number go at x 600. The supplier is found in Common.CLN by
        /// PRC.ClientKey, and its address is printed on the left with the company address repeated
        /// at Tabx.
        /// </summary>
        private static void POHead(Graphics g, PrintPageEventArgs e)
        {
            string rmac = "";

            // Tabx is half the margin width plus 20, the same x at which DrawClubOutline starts
            // its right-hand box.
            int Tabx = (e.MarginBounds.Width / 2) + 20;
            yplus = 16;

            string DisplayMessage = "Purchase Order";
            Font Head1Font = new Font("Times New Roman", 18.0f, FontStyle.Bold);

            int Left = e.MarginBounds.Left + 10;
            int Top = e.MarginBounds.Top + 10;
            int Width = e.MarginBounds.Width;
            int Height = e.MarginBounds.Height;

            g.DrawString(DisplayMessage, Head1Font, Brushes.Black, 450.0f, Top);
            Font Head2Font = new Font("Times New Roman", 12.0f, FontStyle.Regular);

            g.DrawString(GLB.CompName, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;

            g.DrawString(GLB.CompAdd1, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;

            g.DrawString(GLB.CompAdd2, Head2Font, Brushes.Black, Left, Top);
            // The date, number and VAT number sit at growing offsets below the matching address
            // lines (10, 14 and 20) to move them down toward the right-hand boxes.
            g.DrawString(CreditorCommon.PRC.Date, Head2Font, Brushes.Black, 600.0f, Top + 10);
            Top += yplus;

            g.DrawString(GLB.CompAdd3, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;

            g.DrawString(GLB.CompPCode, Head2Font, Brushes.Black, Left, Top);
            g.DrawString(CreditorCommon.PRC.Number, Head2Font, Brushes.Black, 600.0f, Top + 14);
            Top += yplus;
            Top += yplus;

            g.DrawString(GLB.CompTele, Head2Font, Brushes.Black, Left, Top);
            g.DrawString(GLB.CompVatNo, Head2Font, Brushes.Black, 600.0f, Top + 20);

            Top = cltny;
            // Scans the whole list. If no client matches, rmac stays empty and no page number is
            // drawn. If several match, each is drawn from where the previous one ended.
            foreach (Clients c in Common.CLN)
            {
                if (c.Key == CreditorCommon.PRC.ClientKey)
                {
                    g.DrawString(c.Name, Head2Font, Brushes.Black, Left, Top);
                    g.DrawString(GLB.CompAdd1, Head2Font, Brushes.Black, Tabx, Top);
                    Top += yplus;
                    g.DrawString(c.Add1, Head2Font, Brushes.Black, Left, Top);
                    g.DrawString(GLB.CompAdd2, Head2Font, Brushes.Black, Tabx, Top);
                    Top += yplus;
                    g.DrawString(c.Add2, Head2Font, Brushes.Black, Left, Top);
                    g.DrawString(GLB.CompAdd3, Head2Font, Brushes.Black, Tabx, Top);
                    Top += yplus;
                    g.DrawString(c.Add3, Head2Font, Brushes.Black, Left, Top);
                    g.DrawString(GLB.CompPCode, Head2Font, Brushes.Black, Tabx, Top);
                    Top += yplus;
                    g.DrawString(c.PCode, Head2Font, Brushes.Black, Left, Top);
                    Top += yplus;
                    rmac = c.AccountNo;
                    // Leaves a 36-unit gap after the postcode before drawing the page number in
                    // the right column.
                    Top += 36;
                    g.DrawString(PageNo, Head2Font, Brushes.Black, Tabx, Top);
                }
            }

            // Quartering Width places the order number one quarter of the margin width from the
            // left, on the same row as the account number.
            Width = Width / 4;

            Top = accy;
            g.DrawString(rmac, Head2Font, Brushes.Black, Left, Top);
            g.DrawString(CreditorCommon.PRC.OrderNo, Head2Font, Brushes.Black, Width, Top);


        }

        /// <summary>
        /// Draws the subtotal, VAT and total right-aligned to the margin width, in rows 24 apart
        /// starting at suby. The first value given to Top is replaced by suby before it is used.
        /// </summary>
        private static void POTail(Graphics g, PrintPageEventArgs e)
        {
            int Top = e.MarginBounds.Top + 10;
            int Width = e.MarginBounds.Width;
            yplus = 16;
            string DisplayMessage;
            SizeF size;

            Font BodyFont = new Font("Times New Roman", 12.0f, FontStyle.Regular);

            Top = suby;
            DisplayMessage = CreditorCommon.PRC.SubTotal.ToString("#0.00");
            size = g.MeasureString(DisplayMessage, BodyFont);
            g.DrawString(DisplayMessage, BodyFont, Brushes.Black, Width - size.Width, Top);
            Top += 24;
            DisplayMessage = CreditorCommon.PRC.Vat.ToString("#0.00");
            size = g.MeasureString(DisplayMessage, BodyFont);
            g.DrawString(DisplayMessage, BodyFont, Brushes.Black, Width - size.Width, Top);
            Top += 24;
            DisplayMessage = CreditorCommon.PRC.Total.ToString("#0.00");
            // The total is measured with the bold font it is drawn in, so its right edge lines up
            // with the two figures above.
            BodyFont = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            size = g.MeasureString(DisplayMessage, BodyFont);
            g.DrawString(DisplayMessage, BodyFont, Brushes.Black, Width - size.Width, Top);

            return;
        }

        /// <summary>
        /// Draws the page frame and fills in the shared layout positions. These are the column
        /// edges in tabs, the first address row cltny, the first item row body, the first totals
        /// row suby and pagnoy. The body, head and tail methods read them for the same page.
        /// </summary>
        private static void DrawClubOutline(Graphics g, PrintPageEventArgs e)
        {
            int x, y, w, h;
            Font HeadFont = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(197, 254, 254));

            // The column edges come from w = margin width minus 100, taking 20, 50, 10 and 18
            // percent in turn. For a width of 750, w is 650 and tabs becomes 130, 455, 520 and
            // 637. Integer division drops any fraction.
            w = e.MarginBounds.Width - 100;
            x = (w * 20) / 100;
            tabs[0] = x;
            x += (w * 50) / 100;
            tabs[1] = x;
            x += (w * 10) / 100;
            tabs[2] = x;
            x += (w * 18) / 100;
            tabs[3] = x;

            x = e.MarginBounds.Left + 10;
            y = e.MarginBounds.Top + 10;
            w = (e.MarginBounds.Width / 2) - 20;
            // The height includes y itself, so the company box grows with the top margin.
            h = y + 108;

            g.DrawRectangle(Pens.Black, x, y, w, h);

            x = (e.MarginBounds.Width / 2) + 20;
            w = (e.MarginBounds.Width / 2) - 10;
            // The right-hand box sits at a fixed y of 178 whatever the margins. Its lines every 36
            // units make five rows for date, document number, VAT number, account number and page
            // number.
            y = 178;
            h = y + 6;
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);
            g.DrawLine(Pens.Black, x, y + 72, x + w, y + 72);
            g.DrawLine(Pens.Black, x, y + 108, x + w, y + 108);
            g.DrawLine(Pens.Black, x, y + 144, x + w, y + 144);
            g.DrawLine(Pens.Black, w + (w / 2) + 20, y, w + (w / 2) + 20, y + 185);

            g.DrawString("Date", HeadFont, Brushes.Black, x + 10, y + 12);
            g.DrawString("Document No.", HeadFont, Brushes.Black, x + 10, y + 48);
            g.DrawString("Vat Registration No.", HeadFont, Brushes.Black, x + 10, y + 84);
            g.DrawString("Account No.", HeadFont, Brushes.Black, x + 10, y + 120);
            g.DrawString("Page No.", HeadFont, Brushes.Black, x + 10, y + 156);

            x = e.MarginBounds.Left + 10;
            w = (e.MarginBounds.Width / 2) - 20;
            h = y + 6;

            // The header strip is filled before the outline is drawn, so the black border stays
            // visible on top of the fill.
            Rectangle[] rects  = { new Rectangle(x, y, w, 36)};
            e.Graphics.FillRectangles(myBrush, rects);

            g.DrawRectangle(Pens.Black, x, y, w, h);

            // cltny is the first row under the address header. StaType 12 labels it "Invoice To"
            // and 13 labels it "Credit To"; any other value leaves the header blank.
            cltny = y + 36;
            if (StaType == 12)
                g.DrawString("Invoice To", HeadFont, Brushes.Black, x + 10, y + 12);
            if (StaType == 13)
                g.DrawString("Credit To", HeadFont, Brushes.Black, x + 10, y + 12);

            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);

            x = (e.MarginBounds.Width / 2) + 20;
            w = (e.MarginBounds.Width / 2) - 20;
            pagnoy = y + h - 24;

            // The item table starts 204 units below the address box. Its height leaves 96 units
            // above the bottom margin for the totals box.
            x = e.MarginBounds.Left + 10;
            y = y + 204;
            w = e.MarginBounds.Width - 20;
            h = e.MarginBounds.Height - y - 96;
            rects[0] = new Rectangle(x, y, w, 36);
            e.Graphics.FillRectangles(myBrush, rects);

            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawLine(Pens.Black, tabs[0], y, tabs[0], y + h);
            g.DrawLine(Pens.Black, tabs[1], y, tabs[1], y + h);
            g.DrawLine(Pens.Black, tabs[2], y, tabs[2], y + h);
            g.DrawLine(Pens.Black, tabs[3], y, tabs[3], y + h);
            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);

            g.DrawString("Code", HeadFont, Brushes.Black, x + 10, y + 14);
            g.DrawString("Description", HeadFont, Brushes.Black, tabs[0] + 10, y + 14);
            g.DrawString("Qty", HeadFont, Brushes.Black, tabs[1] + 10, y + 14);
            g.DrawString("Price", HeadFont, Brushes.Black, tabs[2] + 10, y + 14);
            g.DrawString("Total ex Vat", HeadFont, Brushes.Black, tabs[3] + 10, y + 14);

            // Item rows start 2 units under the header divider, and the totals values start 6
            // units inside the totals box.
            body = y + 38;
            y = y + h;
            suby = y + 6;
            // The totals box runs from tabs[3] to the margin width, with four 24-unit rows. Its
            // labels are drawn in the Price column to the left of the box.
            w = e.MarginBounds.Width - tabs[3];
            x = tabs[3];
            h = e.MarginBounds.Height - y;
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawLine(Pens.Black, x, y + 24, x + w, y + 24);
            g.DrawLine(Pens.Black, x, y + 48, x + w, y + 48);
            g.DrawLine(Pens.Black, x, y + 72, x + w, y + 72);
            g.DrawLine(Pens.Black, x, y + 96, x + w, y + 96);

            g.DrawString("Subtotal", HeadFont, Brushes.Black, tabs[2] + 10, y + 8);
            g.DrawString("Discount", HeadFont, Brushes.Black, tabs[2] + 10, y + 32);
            g.DrawString("Vat", HeadFont, Brushes.Black, tabs[2] + 10, y + 56);
            g.DrawString("Total", HeadFont, Brushes.Black, tabs[2] + 10, y + 80);
        }


        /// <summary>
        /// Draws a complete club-member invoice or credit-note page using the positions left by the
        /// outline. It draws the heading, the company block, the right-hand document boxes, the
        /// member address, the invoice lines and the totals.
        /// </summary>
        private static void InvMemBody(Graphics g, PrintPageEventArgs e)
        {
            string DisplayMessage, Heading;
            SizeF size;

            int Middle = e.MarginBounds.Width / 2;
            yplus = 16;

            // The heading is "Tax Invoice" when VAT is charged and "Invoice" otherwise; StaType 6
            // replaces either with "Credit Note".
            if (DebtorsCommon.INV.Vat > 0)
                Heading = "Tax Invoice";
            else
                Heading = "Invoice";
            if (StaType == 6)
                Heading = "Credit Note";
            Font Head1Font = new Font("Times New Roman", 18.0f, FontStyle.Bold);

            int Left = e.MarginBounds.Left + 10;
            int Top = e.MarginBounds.Top + 10;
            int Width = e.MarginBounds.Width - 10;
            int Height = e.MarginBounds.Height;

            g.DrawString(Heading, Head1Font, Brushes.Black, 450.0f, Top);
            Font Head2Font = new Font("Times New Roman", 12.0f, FontStyle.Regular);

            g.DrawString(GLB.CompName, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;

            g.DrawString(GLB.CompAdd1, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;

            g.DrawString(GLB.CompAdd2, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;

            g.DrawString(GLB.CompAdd3, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;

            g.DrawString(GLB.CompPCode, Head2Font, Brushes.Black, Left, Top);
            Top += yplus;
            Top += yplus;

            g.DrawString(GLB.CompTele, Head2Font, Brushes.Black, Left, Top);

            // cltny is 214, because the right box is fixed at y 178, so Top starts at 190, the
            // Date row. Each step of 36 lands on the next row: 226 document number, 262 VAT, 298
            // account, 334 page number.
            Top = cltny - 24;
            // For StaType 13, the date and number come from the creditor record PRC; otherwise
            // they come from the invoice.
            if (StaType == 13)
                g.DrawString(CreditorCommon.PRC.Date, Head2Font, Brushes.Black, 600.0f, Top);
            else
                g.DrawString(DebtorsCommon.INV.Date, Head2Font, Brushes.Black, 600.0f, Top);
            Top += 36;
            if (StaType == 13)
                g.DrawString(CreditorCommon.PRC.Number, Head2Font, Brushes.Black, 600.0f, Top);
            else 
                g.DrawString(DebtorsCommon.INV.Number, Head2Font, Brushes.Black, 600.0f, Top);
            Top += 36;
            g.DrawString(GLB.CompVatNo, Head2Font, Brushes.Black, 600.0f, Top);
            Top += 36;
            // Keeps the Account No. row so that the matching member's account number can be drawn
            // there later.
            int ptop = Top;
            Top += 36;
            g.DrawString(PosPrinter.PageNo, Head2Font, Brushes.Black, 600.0f, Top);

            Top = cltny;
            // The member is matched on the invoice's ClientKey. With no match, the address and
            // account number are left blank.
            foreach (Members c in Club.ClubCommon.CLB)
            {
                if (c.Key == DebtorsCommon.INV.ClientKey)
                {
                    g.DrawString(c.Name, Head2Font, Brushes.Black, Left, Top);
                    Top += yplus;
                    g.DrawString(c.DAdd1, Head2Font, Brushes.Black, Left, Top);
                    Top += yplus;
                    g.DrawString(c.DAdd2, Head2Font, Brushes.Black, Left, Top);
                    Top += yplus;
                    g.DrawString(c.DAdd3, Head2Font, Brushes.Black, Left, Top);
                    Top += yplus;
                    g.DrawString(c.DPCode, Head2Font, Brushes.Black, Left, Top);
                    Top += yplus;
                    g.DrawString(c.AccountNo, Head2Font, Brushes.Black, 600.0f, ptop);
                }
            }

            Top = body;
            Width = e.MarginBounds.Width - 20;
            // Each row uses the line's stored Total rather than recalculating it, and the rows are
            // right-aligned to the margin width minus 20.
            foreach (InvoiceData ivd in DebtorsCommon.IVD)
            {
                g.DrawString(ivd.StockCode, Head2Font, Brushes.Black, Left, Top);
                g.DrawString(ivd.StockName, Head2Font, Brushes.Black, tabs[0], Top);
                DisplayMessage = ivd.Qty.ToString("#0.00");
                size = g.MeasureString(DisplayMessage, Head2Font);
                g.DrawString(DisplayMessage, Head2Font, Brushes.Black, tabs[2] - size.Width, Top);
                DisplayMessage = ivd.Price.ToString("#0.00");
                size = g.MeasureString(DisplayMessage, Head2Font);
                g.DrawString(DisplayMessage, Head2Font, Brushes.Black, tabs[3] - size.Width, Top);
                DisplayMessage = ivd.Total.ToString("#0.00");
                size = g.MeasureString(DisplayMessage, Head2Font);
                g.DrawString(DisplayMessage, Head2Font, Brushes.Black, Width - size.Width, Top);
                Top += yplus;
            }

            // Value rows at suby, +24, +48 and +72 line up with the Subtotal, Discount, Vat and
            // Total labels, which the outline draws 2 units lower.
            Top = suby;
            DisplayMessage = DebtorsCommon.INV.SubTotal.ToString("#0.00");
            size = g.MeasureString(DisplayMessage, Head2Font);
            g.DrawString(DisplayMessage, Head2Font, Brushes.Black, Width - size.Width, Top);
            Top += 24;
            DisplayMessage = DebtorsCommon.INV.Discount.ToString("#0.00");
            size = g.MeasureString(DisplayMessage, Head2Font);
            g.DrawString(DisplayMessage, Head2Font, Brushes.Black, Width - size.Width, Top);
            Top += 24;
            // A deposit is shown only when it is positive. It goes on the VAT row, labelled at
            // tabs[1] and right-aligned in the Price column.
            if (DebtorsCommon.INV.Deposit > 0)
            {
                g.DrawString("Deposit", Head2Font, Brushes.Black, tabs[1], Top);
                DisplayMessage = DebtorsCommon.INV.Deposit.ToString("#0.00");
                size = g.MeasureString(DisplayMessage, Head2Font);
                g.DrawString(DisplayMessage, Head2Font, Brushes.Black, tabs[3] - size.Width, Top);
            }
            DisplayMessage = DebtorsCommon.INV.Vat.ToString("#0.00");
            size = g.MeasureString(DisplayMessage, Head2Font);
            g.DrawString(DisplayMessage, Head2Font, Brushes.Black, Width - size.Width, Top);
            Top += 24;
            // The grand total is the only figure drawn in bold, on the fourth totals row.
            DisplayMessage = DebtorsCommon.INV.Total.ToString("#0.00"); ;
            size = g.MeasureString(DisplayMessage, Head2Font);
            Head2Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            g.DrawString(DisplayMessage, Head2Font, Brushes.Black, Width - size.Width, Top);
        }
    }
}
