/*
 * Draws the fixed, ruled frames for four printed business forms onto a print page: an
 * invoice-style document, a purchase-order style document, an account statement, and a full-text
 * lawn maintenance contract. Each outline method first computes column x positions from the page's
 * margin width into the shared tabs array. It then walks a y cursor down the page, drawing shaded
 * caption bands, boxes, rule lines and captions. Along the way it stores key y positions in the
 * static fields cltny, pagnoy, accy, resbody, body and suby, so they outlive the call. StaType
 * picks which optional captions and column layouts appear, while ServContract writes contract text
 * using yplus as its line step and values from SVS.
 */
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Drawing.Text;
using AccountsManagement.Service;
using static AccountsManagement.Service.ServiceCommon;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        /// <summary>
        /// Lays out an invoice-style page: header boxes, Invoice To and Delivary Address blocks, an
        /// account row, two item tables of different heights and a four-row totals column. The y
        /// cursor ly2 carries from one section to the next, so moving or resizing one section
        /// shifts every section below it.
        /// </summary>
        private static void DrawServOutline(Graphics g, PrintPageEventArgs e)
        {
            int ly1, ly2, lx1, lx2, uw;
            Font drawFont = new Font("Times New Roman", 12, FontStyle.Bold);
            Color lcolor = Color.FromArgb(197, 254, 254);
            SolidBrush drawBrush = new SolidBrush(lcolor);

            // Set up column positions
            uw = e.MarginBounds.Width - 150;
            // Builds five cumulative column stops at 20, 60, 70, 80 and 98 percent of the usable
            // width, truncating each share separately by integer division. With a 700-unit margin
            // width, uw is 550 and tabs becomes 110, 330, 385, 440, 539. These are absolute x
            // values measured from 0, not from MarginBounds.Left.
            ly1 = uw * 20 / 100;
            tabs[0] = ly1;
            ly1 += uw * 40 / 100;
            tabs[1] = ly1;
            ly1 += uw * 10 / 100;
            tabs[2] = ly1;
            ly1 += uw * 10 / 100;
            tabs[3] = ly1;
            ly1 += uw * 18 / 100;
            tabs[4] = ly1;

            // Draws the top-left box on the left half of the page; nothing is written into it
            // here.
            ly1 = e.MarginBounds.Left + 10;
            ly2 = e.MarginBounds.Top + 10;
            uw = e.MarginBounds.Width / 2 - 20;
            lx2 = ly2 + 108;
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);

            // Draws the right-hand header box, split into three rows by rules at 36 and 72 below
            // its top; each caption sits 12 below its row's top.
            ly1 = e.MarginBounds.Width / 2 + 20;
            uw = e.MarginBounds.Width / 2 - 40;
            ly2 = e.MarginBounds.Top + 40;
            lx2 = ly2 + 48;
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            g.DrawLine(Pens.Black, ly1, ly2 + 72, ly1 + uw, ly2 + 72);
            g.DrawString("Date", drawFont, Brushes.Black, ly1 + 10, ly2 + 12);
            g.DrawString("Document No.", drawFont, Brushes.Black, ly1 + 10, ly2 + 48);
            g.DrawString("Vat Registration No.", drawFont, Brushes.Black, ly1 + 10, ly2 + 84);

            // ly2 moves 118 below the right header's top (Top + 40), which puts both address
            // blocks at Top + 158.
            ly1 = e.MarginBounds.Left + 10;
            ly2 += 118;
            uw = e.MarginBounds.Width / 2 - 20;
            lx2 = ly2 + 36;
            Rectangle[] rects = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            // The fill is painted before the box outline, so the black border stays on top of the
            // shaded band.
            e.Graphics.FillRectangles(drawBrush, rects);
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            // cltny keeps the y just under the shaded caption band, inside the Invoice To box.
            cltny = ly2 + 36;
            g.DrawString("Invoice To", drawFont, Brushes.Black, ly1 + 10, ly2 + 12);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);

            // The Delivary Address box reuses ly2 and lx2 from the left block, so both address
            // boxes share their top and height; only x and width change.
            ly1 = e.MarginBounds.Width / 2 + 20;
            uw = e.MarginBounds.Width / 2 - 40;
            Rectangle[] rtcts = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rtcts); 
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            g.DrawString("Delivary Address", drawFont, Brushes.Black, ly1 + 10, ly2 + 12);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            // The page-number row is placed 24 above the box bottom, taken as ly2 + lx2, and
            // pagnoy keeps that y; the caption itself is fixed as Page No. 1.
            g.DrawString("Page No. 1", drawFont, Brushes.Black, ly1 + 10, ly2 + lx2 - 24);
            g.DrawLine(Pens.Black, ly1, ly2 + lx2 - 24, ly1 + uw, ly2 + lx2 - 24);
            pagnoy = ly2 + lx2 - 24;

            ly1 = e.MarginBounds.Left + 10;
            // The account row starts 224 below the address blocks. Its caption row is 36 high, and
            // accy sits 8 below that divider, in the second row.
            ly2 += 224;
            uw = e.MarginBounds.Width - 50;
            lx2 = 72;
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            accy = ly2 + 44;

            // Splits the row into quarters of uw. The dividers use multiples of uw as absolute x
            // from 0, the same way tabs does, so they do not include the left margin offset.
            uw = uw / 4;
            g.DrawLine(Pens.Black, uw, ly2, uw, ly2 + 72);
            g.DrawLine(Pens.Black, uw * 2, ly2, uw * 2, ly2 + 72);
            g.DrawLine(Pens.Black, uw * 3, ly2, uw * 3, ly2 + 72);
            g.DrawString("Account No.", drawFont, Brushes.Black, ly1 + 10, ly2 + 14);
            g.DrawString("Order No.", drawFont, Brushes.Black, uw + 10, ly2 + 14);
            g.DrawString("Terms", drawFont, Brushes.Black, uw * 2 + 10, ly2 + 14);
            // Only StaType 3 and 4 label the fourth cell; any other value leaves it blank.
            if (StaType == 3)
            {
                g.DrawString("Supplier Inv. No.", drawFont, Brushes.Black, uw * 3 + 10, ly2 + 14);
            }
            if (StaType == 4)
            {
                g.DrawString("Vat Reg. No.", drawFont, Brushes.Black, uw * 3 + 10, ly2 + 14);
            }

            ly1 = e.MarginBounds.Left + 10;
            ly2 += 84;
            uw = e.MarginBounds.Width - 50;
            // The first item table gets a third of the height left after the account row, less 96.
            // Tracing Top 100 and Height 1000: ly2 reaches 566 here, so lx2 = (1000 - 566 - 96) /
            // 3 = 112.
            lx2 = (e.MarginBounds.Height - ly2 - 96) / 3;
            Rectangle[] rtcta = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rtcta);
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            // This table has no divider at tabs[1], so its Description column spans from tabs[0]
            // to tabs[2].
            g.DrawLine(Pens.Black, tabs[0], ly2, tabs[0], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[2], ly2, tabs[2], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[3], ly2, tabs[3], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[4], ly2, tabs[4], ly2 + lx2);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            g.DrawString("Code", drawFont, Brushes.Black, ly1 + 10, ly2 + 14);
            g.DrawString("Description", drawFont, Brushes.Black, tabs[0] + 10, ly2 + 14);
            g.DrawString("Qty", drawFont, Brushes.Black, tabs[2] + 10, ly2 + 14);
            g.DrawString("Price", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 14);
            g.DrawString("Total ex Vat", drawFont, Brushes.Black, tabs[4] + 10, ly2 + 14);
            // resbody is 4 below the header band, giving the first row y inside this table.
            resbody = ly2 + 40;

            // The second table starts 18 below the first and is twice as high; in the trace it
            // starts at 696 with height 224. Its box is drawn from ly2 - 10, so its bottom is at
            // ly2 + lx2 - 10.
            ly2 = ly2 + lx2 + 18;
            lx2 = lx2 * 2;
            Rectangle[] rtctb = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rtctb);
            g.DrawRectangle(Pens.Black, ly1, ly2 - 10, uw, lx2);
            g.DrawLine(Pens.Black, tabs[0], ly2, tabs[0], ly2 + lx2 - 10);
            g.DrawLine(Pens.Black, tabs[1], ly2, tabs[1], ly2 + lx2 - 10);
            g.DrawLine(Pens.Black, tabs[2], ly2, tabs[2], ly2 + lx2 - 10);
            g.DrawLine(Pens.Black, tabs[3], ly2, tabs[3], ly2 + lx2 - 10);
            g.DrawLine(Pens.Black, tabs[4], ly2, tabs[4], ly2 + lx2 - 10);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            g.DrawString("Stock Code", drawFont, Brushes.Black, ly1 + 10, ly2 + 14);
            g.DrawString("Description", drawFont, Brushes.Black, tabs[0] + 10, ly2 + 14);
            g.DrawString("Qty", drawFont, Brushes.Black, tabs[1] + 10, ly2 + 14);
            // Back Ord. is split over two lines, at offsets 1 and 14, so it fits the narrow
            // tabs[2] column.
            g.DrawString("Back", drawFont, Brushes.Black, tabs[2] + 5, ly2 + 1);
            g.DrawString("Ord.", drawFont, Brushes.Black, tabs[2] + 5, ly2 + 14);
            g.DrawString("Price", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 14);
            g.DrawString("Total ex Vat", drawFont, Brushes.Black, tabs[4] + 10, ly2 + 14);
            // body is 4 below this table's caption band.
            body = ly2 + 40;

            // ly2 now equals the second box's bottom (910 in the trace). The totals column hangs
            // below it, between tabs[4] and x = Width - 20, as four rows 24 high.
            ly2 = ly2 + lx2 - 10;
            // suby is 6 below the top of the totals column, inside the first totals row.
            suby = ly2 + 6;
            uw = e.MarginBounds.Width - 20 - tabs[4];
            lx2 = e.MarginBounds.Height - 96;
            g.DrawLine(Pens.Black, tabs[4], ly2, tabs[4], ly2 + 96);
            g.DrawLine(Pens.Black, tabs[4] + uw, ly2, tabs[4] + uw, ly2 + 96);
            g.DrawLine(Pens.Black, tabs[4], ly2 + 24, tabs[4] + uw, ly2 + 24);
            g.DrawLine(Pens.Black, tabs[4], ly2 + 48, tabs[4] + uw, ly2 + 48);
            g.DrawLine(Pens.Black, tabs[4], ly2 + 72, tabs[4] + uw, ly2 + 72);
            g.DrawLine(Pens.Black, tabs[4], ly2 + 96, tabs[4] + uw, ly2 + 96);
            // The captions go in the column to the left, at tabs[3] + 10, each 8 below its row top
            // (offsets 8, 32, 56, 80).
            g.DrawString("Subtotal", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 8);
            g.DrawString("Discount", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 32);
            g.DrawString("Vat", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 56);
            g.DrawString("Total", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 80);
        }

        /// <summary>
        /// Lays out a purchase-order style page with the same cursor approach. It uses four column
        /// stops, unboxed Date and Document No. captions, VENDOR and SHIP TO blocks, a single item
        /// table using all the height above the bottom 96 units, and a three-row totals box.
        /// </summary>
        private static void DrawPoOutline(Graphics g, PrintPageEventArgs e)
        {
            int ly1, ly2, lx1, lx2, uw;
            Font drawFont = new Font("Times New Roman", 12, FontStyle.Bold);
            Color lcolor = Color.FromArgb(197, 254, 254);
            SolidBrush drawBrush = new SolidBrush(lcolor);

            // Set up column positions
            uw = e.MarginBounds.Width - 100;
            // Builds four cumulative stops at 20, 70, 80 and 98 percent of Width - 100; with Width
            // 700, uw is 600 and tabs is 120, 420, 480, 588. tabs[4] is not set here, so it keeps
            // its previous value.
            ly1 = uw * 20 / 100;
            tabs[0] = ly1;
            ly1 += uw * 50 / 100;
            tabs[1] = ly1;
            ly1 += uw * 10 / 100;
            tabs[2] = ly1;
            ly1 += uw * 18 / 100;
            tabs[3] = ly1;

            ly1 = e.MarginBounds.Left + 10;
            ly2 = e.MarginBounds.Top + 10;
            uw = e.MarginBounds.Width / 2 - 20;
            lx2 = ly2 + 108;
            // The Date and Document No. captions sit on the right half with no surrounding box or
            // rules.
            ly1 = e.MarginBounds.Width / 2 + 20;
            uw = e.MarginBounds.Width / 2;
            ly2 = e.MarginBounds.Top + 40;
            lx2 = ly2 + 48;
            g.DrawString("Date", drawFont, Brushes.Black, ly1 + 10, ly2 + 12); 
            g.DrawString("Document No.", drawFont, Brushes.Black, ly1 + 10, ly2 + 48);

            ly1 = e.MarginBounds.Left + 10;
            ly2 += 118;
            uw = e.MarginBounds.Width / 2 - 20;
            lx2 = ly2 + 36;
            Rectangle[] rects = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rects);
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            cltny = ly2 + 36;
            g.DrawString("VENDOR", drawFont, Brushes.Black, ly1 + 10, ly2 + 12);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);

            ly1 = e.MarginBounds.Width / 2 + 20;
            // The SHIP TO box is Width / 2 wide, 40 wider than the right blocks in the invoice
            // layout, and shares its top and height with VENDOR.
            uw = e.MarginBounds.Width / 2;
            Rectangle[] rtcts = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rtcts);
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            g.DrawString("SHIP TO", drawFont, Brushes.Black, ly1 + 10, ly2 + 12);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            g.DrawString("Page No.", drawFont, Brushes.Black, ly1 + 10, ly2 + lx2 - 24);
            g.DrawLine(Pens.Black, ly1, ly2 + lx2 - 24, ly1 + uw, ly2 + lx2 - 24);
            // pagnoy keeps the y of the Page No. row, 24 above the SHIP TO box bottom.
            pagnoy = ly2 + lx2 - 24;

            ly1 = e.MarginBounds.Left + 10;
            ly2 += 224;
            // The account row spans Width - 10 here. Its quarters hold Supplier Reference, Order
            // No. and Contact Person, leaving the fourth cell unlabelled.
            uw = e.MarginBounds.Width - 10;
            lx2 = 72;
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            accy = ly2 + 44;

            uw = uw / 4;
            g.DrawLine(Pens.Black, uw, ly2, uw, ly2 + 72);
            g.DrawLine(Pens.Black, uw * 2, ly2, uw * 2, ly2 + 72);
            g.DrawLine(Pens.Black, uw * 3, ly2, uw * 3, ly2 + 72);

            g.DrawString("Supplier Reference", drawFont, Brushes.Black, ly1 + 10, ly2 + 14);
            g.DrawString("Order No.", drawFont, Brushes.Black, uw + 10, ly2 + 14);
            g.DrawString("Contact Person", drawFont, Brushes.Black, uw * 2 + 10, ly2 + 14);

            ly1 = e.MarginBounds.Left + 10;
            ly2 += 84;
            uw = e.MarginBounds.Width - 10;
            // Unlike the invoice layout, the single table takes all the height down to 96 above
            // Height, and all four tabs get dividers.
            lx2 = e.MarginBounds.Height - ly2 - 96;
            Rectangle[] rtcta = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rtcta);
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            g.DrawLine(Pens.Black, tabs[0], ly2, tabs[0], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[1], ly2, tabs[1], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[2], ly2, tabs[2], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[3], ly2, tabs[3], ly2 + lx2);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            g.DrawString("Code", drawFont, Brushes.Black, ly1 + 10, ly2 + 14);
            g.DrawString("Description", drawFont, Brushes.Black, tabs[0] + 10, ly2 + 14);
            g.DrawString("Qty", drawFont, Brushes.Black, tabs[1] + 10, ly2 + 14);
            g.DrawString("Price", drawFont, Brushes.Black, tabs[2] + 10, ly2 + 14);
            g.DrawString("Total ex Vat", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 14);
            // body is 2 below the header band here, not 4 as in the invoice layout.
            body = ly2 + 38;

            // ly2 moves to the table bottom. The totals box runs from tabs[3] to x = Width + 20
            // and down to y = Height - 24, with dividers at 24, 48 and 72 forming three captioned
            // rows.
            ly2 += lx2;
            suby = ly2 + 6;
            uw = e.MarginBounds.Width + 20 - tabs[3];
            lx2 = e.MarginBounds.Height - (ly2 + 24);
            g.DrawRectangle(Pens.Black, tabs[3], ly2, uw, lx2);
            g.DrawLine(Pens.Black, tabs[3], ly2 + 24, tabs[3] + uw, ly2 + 24);
            g.DrawLine(Pens.Black, tabs[3], ly2 + 48, tabs[3] + uw, ly2 + 48);
            g.DrawLine(Pens.Black, tabs[3], ly2 + 72, tabs[3] + uw, ly2 + 72);
            g.DrawString("Subtotal", drawFont, Brushes.Black, tabs[2] + 10, ly2 + 8);
            g.DrawString("Vat", drawFont, Brushes.Black, tabs[2] + 10, ly2 + 32);
            g.DrawString("Total", drawFont, Brushes.Black, tabs[2] + 10, ly2 + 56);
        }

        /// <summary>
        /// Lays out a statement page: a five-row header box, a Statement To block, and a
        /// transaction table with Date, reference, description, Debit, Credit and Balance columns.
        /// For StaType 8 it adds an ageing grid below the table.
        /// </summary>
        private static void DrawStatOutline(Graphics g, PrintPageEventArgs e)
        {
            int ly1, ly2, lx1, lx2, uw, fw, fh;
            Font drawFont = new Font("Times New Roman", 12, FontStyle.Bold);
            Color lcolor = Color.FromArgb(197, 254, 254);
            SolidBrush drawBrush = new SolidBrush(lcolor);

            // Set up column positions
            uw = e.MarginBounds.Width - 150;
            // The default stops are 20, 50, 70, 85 and 100 percent of Width - 150; with Width 700
            // they are 110, 275, 385, 467, 549.
            ly1 = uw * 20 / 100;
            tabs[0] = ly1;
            ly1 += uw * 30 / 100;
            tabs[1] = ly1;
            ly1 += uw * 20 / 100;
            tabs[2] = ly1;
            ly1 += uw * 15 / 100;
            tabs[3] = ly1;
            ly1 += uw * 15 / 100;
            tabs[4] = ly1;
            // StaType 9 narrows the second column to 15 percent and widens the description to 35
            // percent, giving 110, 192, 384, 466, 548 for the same width.
            if (StaType == 9)
            {
                ly1 = uw * 20 / 100;
                tabs[0] = ly1;
                ly1 += uw * 15 / 100;
                tabs[1] = ly1;
                ly1 += uw * 35 / 100;
                tabs[2] = ly1;
                ly1 += uw * 15 / 100;
                tabs[3] = ly1;
                ly1 += uw * 15 / 100;
                tabs[4] = ly1;
            }

            ly1 = e.MarginBounds.Left + 10;
            ly2 = e.MarginBounds.Top + 10;
            uw = e.MarginBounds.Width / 2 - 20;
            lx2 = ly2 + 108;
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);

            ly1 = e.MarginBounds.Width / 2 + 20;
            uw = e.MarginBounds.Width / 2 - 50;
            ly2 = e.MarginBounds.Top + 40;
            // Draws the right header box with a row every 36. Amount Due is written only for
            // StaType 8, but the row is ruled for every type.
            lx2 = ly2 + 125;
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            g.DrawLine(Pens.Black, ly1, ly2 + 72, ly1 + uw, ly2 + 72);
            g.DrawLine(Pens.Black, ly1, ly2 + 108, ly1 + uw, ly2 + 108);
            g.DrawLine(Pens.Black, ly1, ly2 + 144, ly1 + uw, ly2 + 144);
            g.DrawString("Date", drawFont, Brushes.Black, ly1 + 10, ly2 + 12);
            g.DrawString("Account No.", drawFont, Brushes.Black, ly1 + 10, ly2 + 48);
            g.DrawString("Terms", drawFont, Brushes.Black, ly1 + 10, ly2 + 84);
            if (StaType == 8)
            {
                g.DrawString("Amount Due", drawFont, Brushes.Black, ly1 + 10, ly2 + 120);
            }
            // Page No. sits 156 below the box top, in the fifth row, and pagnoy keeps that y.
            g.DrawString("Page No.", drawFont, Brushes.Black, ly1 + 10, ly2 + 156);
            pagnoy = ly2 + 156;

            ly1 = e.MarginBounds.Left + 10;
            ly2 += 118;
            uw = e.MarginBounds.Width / 2 - 20;
            lx2 = ly2 + 36;
            Rectangle[] rects = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rects);
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            cltny = ly2 + 36;
            g.DrawString("Statement To", drawFont, Brushes.Black, ly1 + 10, ly2 + 12);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);

            ly1 = e.MarginBounds.Width / 2 + 20;
            uw = e.MarginBounds.Width / 2 - 50;

            ly1 = e.MarginBounds.Left + 10;
            // The transaction table starts 248 below the Statement To block's top; tracing Top
            // 100, that block is at 258 and the table at 506.
            ly2 += 248;
            uw = e.MarginBounds.Width - 50;
            lx2 = e.MarginBounds.Height - ly2 - 96;
            Rectangle[] rtct = {
                new Rectangle(ly1, ly2, uw, 36)
            };
            e.Graphics.FillRectangles(drawBrush, rtct);
            g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
            // body is 12 below the table top, inside the shaded caption band, whereas the other
            // outlines set body below the band.
            body = ly2 + 12;
            g.DrawLine(Pens.Black, tabs[0], ly2, tabs[0], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[1], ly2, tabs[1], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[2], ly2, tabs[2], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[3], ly2, tabs[3], ly2 + lx2);
            g.DrawLine(Pens.Black, tabs[4], ly2, tabs[4], ly2 + lx2);
            g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
            g.DrawString("Date", drawFont, Brushes.Black, ly1 + 10, ly2 + 14);
            // The second-column caption depends on StaType: 8 and 9 each have their own caption,
            // and other values leave it blank.
            if (StaType == 8)
            {
                g.DrawString("Invoice / Credit Note No.", drawFont, Brushes.Black, tabs[0] + 10, ly2 + 14);
            }
            else if (StaType == 9)
            {
                g.DrawString("Laybuy No.", drawFont, Brushes.Black, tabs[0] + 10, ly2 + 14);
            }
            g.DrawString("Descripsion", drawFont, Brushes.Black, tabs[1] + 10, ly2 + 14);
            g.DrawString("Debit", drawFont, Brushes.Black, tabs[2] + 10, ly2 + 14);
            g.DrawString("Credit", drawFont, Brushes.Black, tabs[3] + 10, ly2 + 14);
            g.DrawString("Balance", drawFont, Brushes.Black, tabs[4] + 10, ly2 + 14);

            // ly2 moves to the bottom of the transaction table.
            ly2 += lx2;
            if (StaType == 8)
            {
                //Format Client Statement Area
                uw = e.MarginBounds.Width - 50;
                // The ageing grid runs down to 24 above Height and is split into six equal columns
                // of uw / 6, drawn from x 0 like tabs.
                lx2 = e.MarginBounds.Height - ly2 - 24;
                g.DrawRectangle(Pens.Black, ly1, ly2, uw, lx2);
                g.DrawLine(Pens.Black, ly1, ly2 + 36, ly1 + uw, ly2 + 36);
                fw = uw / 6;
                g.DrawLine(Pens.Black, fw, ly2, fw, ly2 + lx2);
                g.DrawLine(Pens.Black, fw * 2, ly2, fw * 2, ly2 + lx2);
                g.DrawLine(Pens.Black, fw * 3, ly2, fw * 3, ly2 + lx2);
                g.DrawLine(Pens.Black, fw * 4, ly2, fw * 4, ly2 + lx2);
                g.DrawLine(Pens.Black, fw * 5, ly2, fw * 5, ly2 + lx2);
                g.DrawString("Current", drawFont, Brushes.Black, ly1 + 10, ly2 + 14);
                g.DrawString("30 Days", drawFont, Brushes.Black, fw + 10, ly2 + 14);
                g.DrawString("60 Days", drawFont, Brushes.Black, fw * 2 + 10, ly2 + 14);
                g.DrawString("90 Days", drawFont, Brushes.Black, fw * 3 + 10, ly2 + 14);
                g.DrawString("120 Days", drawFont, Brushes.Black, fw * 4 + 10, ly2 + 14);
                g.DrawString("TOTAL", drawFont, Brushes.Black, fw * 5 + 10, ly2 + 14);
            }
            // suby is set for every StaType: for 8 it falls just under the ageing caption row,
            // otherwise 36 below the transaction table.
            suby = ly2 + 36;
        }

        /// <summary>
        /// Writes a one-page lawn maintenance contract: a centred title, the client name, start
        /// date and address from SVS, six numbered terms, a termination clause and two signature
        /// blocks. ly2 is a running y cursor advanced by yplus per line, with extra gaps before
        /// rules and signature lines. Text is placed at fixed positions without wrapping, so each
        /// DrawString call prints exactly one line.
        /// </summary>
        private static void ServContract(Graphics g, PrintPageEventArgs e)
        {
            int ly1, ly2, lx2, uw, uh, fw;
            // lx2 is the horizontal centre used to centre the title and address and to place the
            // signature and date lines.
            lx2 = e.MarginBounds.Width / 2 + 20;
            // yplus is a shared static field; this method sets it to 18 before using it as the
            // line step.
            yplus = 18;
            string title = "Service Contract";
            Font drawFont = new Font("Times New Roman", 18, FontStyle.Bold);            
            ly1 = e.MarginBounds.Left + 10;
            ly2 = e.MarginBounds.Top + 10;
            uw = e.MarginBounds.Width;
            uh = e.MarginBounds.Height;
            Size sz = TextRenderer.MeasureText(title, drawFont);
            // Centring subtracts half the measured text width from lx2; after the title, the
            // cursor advances two lines.
            g.DrawString(title, drawFont, Brushes.Black, lx2 - sz.Width / 2, ly2); ly2 += yplus * 2;
            drawFont = new Font("Times New Roman", 12, FontStyle.Regular);
            Font drawFost = new Font("Times New Roman", 12, FontStyle.Bold);
            // ly2 advances twice here, leaving a blank line before the next sentence.
            g.DrawString("This agreement for Lawn Maintenance services between " + SVS.ClientName + " (hereafter referred to as “Client”)", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus; ly2 += yplus;
            g.DrawString("is made and entered into upon the following date: " + SVS.StartDate + ".", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus;
            g.DrawString("The lawn stated in this agreement is found at the following address:", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus;
            sz = TextRenderer.MeasureText(SVS.ClientAddress, drawFont);
            // The address is centred on lx2 like the title, and the extra 8 adds space before the
            // rule.
            g.DrawString(SVS.ClientAddress, drawFont, Brushes.Black, lx2 - sz.Width / 2, ly2); ly2 += yplus + 8;
            // The rule ends at x = uw, using the margin width as an end coordinate.
            g.DrawLine(Pens.Black, ly1, ly2, uw, ly2);
            ly2 += yplus;
            g.DrawString("The Client would like to have the above mentioned lawn maintained on a regular basis.", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus;
            g.DrawString("The Client and Contractor hereby agree to the following terms:", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus;
            // Numbered terms start at ly1 + 40, and their continuation lines indent to ly1 + 60.
            g.DrawString("1. The Client will grant the Contractor access to the lawn during regular business hours", drawFont, Brushes.Black, ly1 + 40, ly2); ly2 += yplus;
            g.DrawString("Monday – Friday(8:00am – 5:00pm) and additional mutually agreed upon times.", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("2. The Contractor will provide all equipment and supplies that are necessary to perform normal maintenance ", drawFont, Brushes.Black, ly1 + 40, ly2); ly2 += yplus;
            g.DrawString("services on the above mentioned yard.", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            // Clause 3 is built from three DrawString calls so the amount can be bold. Each
            // piece's x is ly1 + 40 plus the TextRenderer width of the text measured before it.
            g.DrawString("3. Client will pay Contractor ", drawFont, Brushes.Black, ly1 + 40, ly2);
            sz = TextRenderer.MeasureText("3. Client will pay Contractor R ", drawFont);
            // The format #0.00 gives at least one whole digit and exactly two decimals, so 1250.5
            // prints as 1250.50 and 0.5 as 0.50.
            g.DrawString("R " + SVS.ContAmount.ToString("#0.00"), drawFost, Brushes.Black, ly1 + sz.Width + 40, ly2);
            // This width is measured with the bold font over the prefix plus the amount, and it
            // positions the regular-font tail of the clause.
            sz = TextRenderer.MeasureText("3. Client will pay Contractor R " + SVS.ContAmount.ToString("#0.00"), drawFost);
            g.DrawString(" on the first day of each month for regular maintenance services", drawFont, Brushes.Black, ly1 + sz.Width + 40, ly2); ly2 += yplus;
            g.DrawString("performed for the rest of the month.", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("4. Client will pay Contractor for additional maintenance or repair that may become required for the lawn", drawFont, Brushes.Black, ly1 + 40, ly2); ly2 += yplus;
            g.DrawString("to sustain an acceptable appearance.The Contractor shall bill the Client for the cost of work that is needed", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("that is above and beyond what is considered reasonable and customary for normal maintenance of the lawn.", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("This additional “above and beyond” repair hereafter shall be referred to as “ad hoc work”.", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("5. “Regular Maintenance” will include the following: removal of debris from the yard, mowing of the lawn", drawFont, Brushes.Black, ly1 + 40, ly2); ly2 += yplus;
            g.DrawString("and trimming of trees and shrubs and any other plants that are in need of pruning, fertilization of the", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("lawn’s soil, inspection of plants and soil for insects, also the extermination of any insects or rodents", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("that are discovered during normal maintenance activities.", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus;
            g.DrawString("6. Contractor will begin performing regular lawn maintenance on the following date: " + SVS.StartDate + ".", drawFont, Brushes.Black, ly1 + 40, ly2); ly2 += yplus;
            g.DrawString("Thereafter, regular lawn maintenance will be performed on a mutually agreed upon schedule.", drawFont, Brushes.Black, ly1 + 60, ly2); ly2 += yplus + 8;
            g.DrawLine(Pens.Black, ly1, ly2, uw, ly2);
            ly2 += yplus;
            g.DrawString("Either party may terminate this contract at any time by supplying a written notice of termination on a specified", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus;
            g.DrawString("date to the other party, with at least two weeks notice prior to the stated date of termination.", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus;
            // yplus * 4 leaves 72 units of blank space above each signature line for handwriting.
            g.DrawString("In agreement to the above mentioned terms the Client and Contractor sign below:", drawFont, Brushes.Black, ly1, ly2); ly2 += yplus * 4;
            // The signature line runs from the left edge to 50 before the centre. The date line
            // runs from 50 to 200 past the centre, and the Date caption lines up with its start.
            g.DrawLine(Pens.Black, ly1, ly2, lx2 - 50, ly2);
            g.DrawLine(Pens.Black, lx2 + 50, ly2, lx2 + 200, ly2); ly2 += yplus;
            g.DrawString("Signature of the Client", drawFont, Brushes.Black, ly1, ly2);
            g.DrawString("Date", drawFont, Brushes.Black, lx2 + 50, ly2); ly2 += yplus * 4;
            // The contractor's block repeats the client's spacing: 72 units of gap, the two lines,
            // then captions one step below.
            g.DrawLine(Pens.Black, ly1, ly2, lx2 - 50, ly2);
            g.DrawLine(Pens.Black, lx2 + 50, ly2, lx2 + 200, ly2); ly2 += yplus;
            g.DrawString("Signature of the Contractor", drawFont, Brushes.Black, ly1, ly2);
            g.DrawString("Date", drawFont, Brushes.Black, lx2 + 50, ly2);
        }
    }
}
