/*
 * Draws the body of a printed page for two kinds of document. GrvBody handles a goods received
 * voucher or a purchase, and reads CreditorCommon.PRC and its lines PRD. InvBody handles an
 * invoice, tax invoice or credit note, and reads DebtorsCommon.INV and its lines IVD. Both also
 * take company details from GLB and look up the client by key in Common.CLN. Both place each block
 * at class-level positions: cltny, accy, body, suby, the tabs array and the row step yplus. Each
 * money value is printed with two decimals and right-aligned by measuring its drawn width, so the
 * header records must be filled before printing starts.
 */
using AccountsManagement.Creditors;
using AccountsManagement.Debtors;

using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

using static AccountsManagement.Debtors.DebtorsCommon;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        /// <summary>
        /// Paints, top to bottom, the heading, the company block with the document date and number
        /// on the right, the matched supplier's address, a four-column account row, one row per
        /// purchase line and a column of four totals.
        /// </summary>
        private static void GrvBody(Graphics g, PrintPageEventArgs e)
        {
            string ClId = "", Terms = "";
            string tmp; 
            double tot = 0;
            // Left edge of the second address column, at half the margin width plus 20; a margin
            // width of 700 puts it at 370.
            int centre = e.MarginBounds.Width / 2 + 20; 

            // yplus is a shared field, reset here to 16 units so every row step below uses the
            // same spacing.
            yplus = 16;
            string hed = "Goods Received Voucher";

            // StaType 2 swaps only the heading text; the rest of the layout is the same.
            if (StaType == 2)
                hed = "Purchase";

            Font f = new Font("Times New Roman", 18, FontStyle.Bold);
            int x = e.MarginBounds.Left + 10;
            int y = e.MarginBounds.Top + 10;
            int wid = e.MarginBounds.Width;
            int ht = e.MarginBounds.Height;

            // The heading is drawn at a fixed x of 450 on the same y as the company name, which
            // starts at the left margin, so the two share the top line.
            g.DrawString(hed, f, Brushes.Black, 450, y);

                ///////////////////////////////// company deets //////////////////////////////////
                f = new Font("Times New Roman", 12, FontStyle.Regular);
                g.DrawString(GLB.CompName, f, Brushes.Black, x, y);
                y += yplus;
                g.DrawString(GLB.CompAdd1, f, Brushes.Black, x, y);
                y += yplus;
                g.DrawString(GLB.CompAdd2, f, Brushes.Black, x, y);
                // The date and number sit at x 600, nudged 10 and 14 units below the company rows
                // they share a y with.
                g.DrawString(CreditorCommon.PRC.Date, f, Brushes.Black, 600, y + 10);
                y += yplus;
                g.DrawString(GLB.CompAdd3, f, Brushes.Black, x, y);
                y += yplus;
                g.DrawString(GLB.CompPCode, f, Brushes.Black, x, y);
                g.DrawString(CreditorCommon.PRC.Number, f, Brushes.Black, 600, y + 14);
                y += yplus;
                y += yplus;
                g.DrawString(GLB.CompTele, f, Brushes.Black, x, y);
                g.DrawString(GLB.CompVatNo, f, Brushes.Black, 600, y + 20);

                // Client details start at the fixed cltny, however many company rows were drawn
                // above.
                y = cltny;

                // The loop scans the whole list with no break. If no client matches, ClId and
                // Terms stay empty and blanks are printed; if several match, each is drawn lower
                // down and the last one sets ClId and Terms.
                foreach (Clients CL in Common.CLN)
                {
                    if (CL.Key == CreditorCommon.PRC.ClientKey)
                    {
                        g.DrawString(CL.Name, f, Brushes.Black, x, y);
                        // The centre column beside the client address holds the company's own
                        // address lines from GLB.
                        g.DrawString(GLB.CompAdd1, f, Brushes.Black, centre, y);
                        y += yplus;

                        g.DrawString(CL.Add1, f, Brushes.Black, x, y);
                        g.DrawString(GLB.CompAdd2, f, Brushes.Black, centre, y);
                        y += yplus;
                        g.DrawString(CL.Add2, f, Brushes.Black, x, y);
                        g.DrawString(GLB.CompAdd3, f, Brushes.Black, centre, y);
                        y += yplus;
                        g.DrawString(CL.Add3, f, Brushes.Black, x, y);
                        g.DrawString(GLB.CompPCode, f, Brushes.Black, centre, y);
                        y += yplus;
                        g.DrawString(CL.PCode, f, Brushes.Black, x, y);
                        y += yplus;

                        ClId = CL.AccountNo;
                        // Terms codes 1 to 4 map to a number of days; any other value, such as 0
                        // or 5, leaves "Cash".
                        Terms = "Cash";

                        if (CL.Terms == 1) Terms = "30 Day";
                        if (CL.Terms == 2) Terms = "60 Day";
                        if (CL.Terms == 3) Terms = "90 Day";
                        if (CL.Terms == 4) Terms = "120 Day";
                    }
                }

                // The margin width is quartered to give four column starts. For a width of 800
                // that is 200: account at x, order number at 200, terms at 400 and client invoice
                // number at 600.
                wid = wid / 4;
                y = accy;
                g.DrawString(ClId, f, Brushes.Black, x, y);
                g.DrawString(CreditorCommon.PRC.OrderNo, f, Brushes.Black, wid, y);
                g.DrawString(Terms, f, Brushes.Black, wid * 2, y);
                g.DrawString(CreditorCommon.PRC.ClInvNo, f, Brushes.Black, wid * 3, y);

                //////////////////////////////// lines /////////////////////////////////
                y = body;
                // wid now serves as the right edge for the line-total and totals column.
                wid = e.MarginBounds.Width - 30;

                foreach (PurchaseData L in CreditorCommon.PRD)
                {
                    g.DrawString(L.StockCode, f, Brushes.Black, x, y);
                    g.DrawString(L.StockName, f, Brushes.Black, tabs[0], y);
                    // Right-align: with tabs[2] at 500 and "12.50" measuring 40 wide, the text
                    // starts at 460 so it ends at 500.
                    tmp = L.Qty.ToString("#0.00");
                    SizeF wi = g.MeasureString(tmp, f);
                    g.DrawString(tmp, f, Brushes.Black, tabs[2] - wi.Width, y);

                    tmp = L.Discount.ToString("#0.00");
                    wi = g.MeasureString(tmp, f);
                    g.DrawString(tmp, f, Brushes.Black, tabs[3] - wi.Width, y);

                    tmp = L.Price.ToString("#0.00");
                    wi = g.MeasureString(tmp, f);
                    g.DrawString(tmp, f, Brushes.Black, tabs[4] - wi.Width, y);

                    // The line total is worked out here as Price times Qty, so 40.00 × 2.5 prints
                    // 100.00.
                    tot = L.Price * L.Qty;
                    tmp = tot.ToString("#0.00");
                    wi = g.MeasureString(tmp, f);
                    g.DrawString(tmp, f, Brushes.Black, wid - wi.Width, y);

                    y += yplus;
                }

                // Totals start at the fixed suby whatever the number of item rows, in steps of 24:
                // subtotal at suby, discount at +24, VAT at +48 and total at +72.
                y = suby;
                tmp = CreditorCommon.PRC.SubTotal.ToString("#0.00");
                SizeF wid2 = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);

                y += 24;
                tmp = CreditorCommon.PRC.Discount.ToString("#0.00");
                wid2 = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);

                y += 24;
                tmp = CreditorCommon.PRC.Vat.ToString("#0.00");
                wid2 = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);

                y += 24;
                tmp = CreditorCommon.PRC.Total.ToString("#0.00");
                wid2 = g.MeasureString(tmp, f);

                // Only the grand total is bold; its width was measured with the regular font on
                // the line above.
                f = new Font("Times New Roman", 12, FontStyle.Bold);
                g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);
        }


        /// <summary>
        /// Lays out a sales document in the same block order as GrvBody. It differs in the heading
        /// choice, a delivery-address column, the VAT registration in the account row, a smaller
        /// item font, an optional deposit, banking details and a message.
        /// </summary>
        private static void InvBody(Graphics g, PrintPageEventArgs e)
        {
            string ClId = "", Terms = "";
            string vatReg = "";
            string tmp, hed; 

            int centre = e.MarginBounds.Width / 2 + 20;

            yplus = 16;
            // A positive VAT gives "Tax Invoice" and anything else "Invoice". StaType 6 then
            // overrides both with "Credit Note", even when VAT is present.
            if (DebtorsCommon.INV.Vat > 0)
                hed = "Tax Invoice";
            else
                hed = "Invoice";
            if (StaType == 6)
            {
                hed = "Credit Note";
            }

            Font f = new Font("Times New Roman", 18, FontStyle.Bold);
            int x = e.MarginBounds.Left + 10;
            int y = e.MarginBounds.Top + 10;
            int wid = e.MarginBounds.Width;
            int ht = e.MarginBounds.Height;

            g.DrawString(hed, f, Brushes.Black, 450, y);

            ///////////////////////////////// company deets //////////////////////////////////
            f = new Font("Times New Roman", 12, FontStyle.Regular);
            g.DrawString(GLB.CompName, f, Brushes.Black, x, y);
            y += yplus;
            g.DrawString(GLB.CompAdd1, f, Brushes.Black, x, y);
            y += yplus;
            g.DrawString(GLB.CompAdd2, f, Brushes.Black, x, y);
            // A credit note's date and number are in INV too, where LoadCrNote puts them.
            g.DrawString(MyTime.ConvertStrDate(DebtorsCommon.INV.Date), f, Brushes.Black, 600, y + 10);
            y += yplus;
            g.DrawString(GLB.CompAdd3, f, Brushes.Black, x, y);
            y += yplus;
            g.DrawString(GLB.CompPCode, f, Brushes.Black, x, y);
            g.DrawString(DebtorsCommon.INV.Number, f, Brushes.Black, 600, y + 14);
            y += yplus;
            y += yplus;
            g.DrawString(GLB.CompTele, f, Brushes.Black, x, y);
            g.DrawString(GLB.CompVatNo, f, Brushes.Black, 600, y + 20);

            y = cltny;

            foreach (Clients CL in Common.CLN)
            {
                if (CL.Key == DebtorsCommon.INV.ClientKey)
                {
                    g.DrawString(CL.Name, f, Brushes.Black, x, y);
                    // The centre column shows the client's delivery address (the D-prefixed
                    // fields) beside the postal address.
                    g.DrawString(CL.DAdd1, f, Brushes.Black, centre, y);
                    y += yplus;

                    g.DrawString(CL.Add1, f, Brushes.Black, x, y);
                    g.DrawString(CL.DAdd2, f, Brushes.Black, centre, y);
                    y += yplus;
                    g.DrawString(CL.Add2, f, Brushes.Black, x, y);
                    g.DrawString(CL.DAdd3, f, Brushes.Black, centre, y);
                    y += yplus;
                    g.DrawString(CL.Add3, f, Brushes.Black, x, y);
                    g.DrawString(CL.DPCode, f, Brushes.Black, centre, y);
                    y += yplus;
                    g.DrawString(CL.PCode, f, Brushes.Black, x, y);
                    y += yplus;

                    ClId = CL.AccountNo;
                    Terms = "Cash";

                    if (CL.Terms == 1) Terms = "30 Day";
                    if (CL.Terms == 2) Terms = "60 Day";
                    if (CL.Terms == 3) Terms = "90 Day";
                    if (CL.Terms == 4) Terms = "120 Day";

                    // The last matching client's VAT registration goes in the fourth column of the
                    // account row.
                    vatReg = CL.VatReg;
                }
            }

            wid = wid / 4;
            y = accy;
            g.DrawString(ClId, f, Brushes.Black, x, y);
            g.DrawString(DebtorsCommon.INV.OrderNo, f, Brushes.Black, wid, y);
            g.DrawString(Terms, f, Brushes.Black, wid * 2, y);
            g.DrawString(vatReg, f, Brushes.Black, wid * 3, y);

            //////////////////////////////// lines /////////////////////////////////
            y = body;
            wid = e.MarginBounds.Width - 30;
            // Item rows drop to 10 point; the 12 point font is restored before the totals.
            f = new Font("Times New Roman", 10, FontStyle.Regular);

            foreach (InvoiceData L in DebtorsCommon.IVD)
            {
                g.DrawString(L.StockCode, f, Brushes.Black, x, y);
                g.DrawString(L.StockName, f, Brushes.Black, tabs[0], y);
                tmp = L.Qty.ToString("#0.00");
                SizeF wi = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, tabs[2] - wi.Width, y);

                // Back-ordered quantity fills the third numeric column.
                tmp = L.BackOrd.ToString("#0.00");
                wi = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, tabs[3] - wi.Width, y);

                tmp = L.Price.ToString("#0.00");
                wi = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, tabs[4] - wi.Width, y);

                // Unlike the purchase path, the line total comes from the stored L.Total and is
                // not recomputed.
                tmp = L.Total.ToString("#0.00");
                wi = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, wid - wi.Width, y);

                y += yplus;
            }

            f = new Font("Times New Roman", 12, FontStyle.Regular);

            y = suby;
            tmp = DebtorsCommon.INV.SubTotal.ToString("#0.00");
            SizeF wid2 = g.MeasureString(tmp, f);
            g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);

            y += 24;
            tmp = DebtorsCommon.INV.Discount.ToString("#0.00");
            wid2 = g.MeasureString(tmp, f);
            g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);

            y += 24;
            // A positive deposit shares the VAT row: its label goes at tabs[1] and its amount is
            // right-aligned to tabs[3], left of the VAT figure.
            if (DebtorsCommon.INV.Deposit > 0)
            {
                g.DrawString("Deposit", f, Brushes.Black, tabs[1], y);
                tmp = DebtorsCommon.INV.Deposit.ToString("#0.00");
                wid2 = g.MeasureString(tmp, f);
                g.DrawString(tmp, f, Brushes.Black, tabs[3] - wid2.Width, y);
            }

            tmp = DebtorsCommon.INV.Vat.ToString("#0.00");
            wid2 = g.MeasureString(tmp, f);
            g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);

            y += 24;
            tmp = DebtorsCommon.INV.Total.ToString("#0.00");
            wid2 = g.MeasureString(tmp, f);

            f = new Font("Times New Roman", 12, FontStyle.Bold);
            g.DrawString(tmp, f, Brushes.Black, wid - wid2.Width, y);


            ////////////////////////////////////////// banking details /////////////////////////////////////
            if (GLB.CompBankAccNo != "")
            {
                // Banking details start at suby on the left, level with the subtotal. suby is a
                // class-level field, so the two 14-unit steps below stay in it after this call
                // returns.
                f = new Font("Times New Roman", 10, FontStyle.Regular);
                g.DrawString("Banking Details", f, Brushes.Black, x + 10, suby);
                suby += 14;
                g.DrawString(GLB.CompBankName + " " + GLB.CompBankBranch, f, Brushes.Black, x + 10, suby);
                suby += 14;
                g.DrawString("Account No: " + GLB.CompBankAccNo + " Branch Code: " + GLB.CompBankBranchNo, f, Brushes.Black, x + 10, suby);


            }

            // A non-empty message is drawn at the current y, which is still the grand-total row
            // (suby + 72), at the left margin.
            if (DebtorsCommon.INV.Msg != "")
            {
                f = new Font("Times New Roman", 10, FontStyle.Regular);
                g.DrawString(DebtorsCommon.INV.Msg, f, Brushes.Black, x + 10, y);
            }
        }
    }
}
