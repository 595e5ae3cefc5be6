/*
 * Renders sales documents in two ways: as GDI+ page bodies drawn onto a Graphics during a
 * PrintPage event (invoice or credit note, and statements), and as ESC/POS receipts built and sent
 * to a named receipt printer (sales receipts and lay-buy slips). The drawn bodies read shared
 * static state and load nothing: DebtorsCommon.INV and IVD hold the document header and lines,
 * Common.CLN the clients, GLB the company details and ClientCommon.CBL the aged balances. The
 * ESC/POS routines load their own document first, and the lay-buy slip reads StockCommon.LBY and
 * LBI. LoadStaData reads per-document printer settings into the static PrnControls fields.
 * Receipt1 and PrintPosLayBuy open the printer named by PrnControls_PrnName, so LoadStaData must
 * have run for the right stationery type before them. Vertical anchors such as cltny, accy,
 * resbody, body and suby, the column stops in tabs and the row step yplus are class state, not
 * values computed here.
 */
using AccountsManagement.Client;
using AccountsManagement.Common_Lib;
using AccountsManagement.Debtors;
using AccountsManagement.Pawn;
using AccountsManagement.Stock;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        /// <summary>
        /// Draws one page of a full-size invoice or credit note: title, company block, client
        /// billing and delivery addresses, an account row, invoiced lines, outstanding lines,
        /// totals, banking details and an optional message. Everything comes from
        /// DebtorsCommon.INV, DebtorsCommon.IVD and Common.CLN, which must already be loaded when
        /// the PrintPage event fires.
        /// </summary>
        private static void InvSvrBody(Graphics g, PrintPageEventArgs e)
        {
            string acc = "";
            string terms = "";
            string vatno = "";
            string lno;
            string desc;
            int cpos;
            Font printFont;
            int lpos;
            int rpos;
            int tabwidth;
            SizeF stringSize = new SizeF();
            Rectangle m = e.MarginBounds;          
            // Column for the delivery address, just right of the page centre; with a margin width
            // of 700 it lands at x = 370.
            cpos = m.Width / 2 + 20;
            // Sets the shared row step to 16 pixels for the 12pt text; StatBody sets the same
            // field, so neither method relies on a value left by the other.
            yplus = 16;

            // The title depends on the VAT amount: any positive VAT gives "Tax Invoice", otherwise
            // "Invoice"; StaType 6 then overrides both with "Credit Note" whatever the VAT.
            if(DebtorsCommon.INV.Vat > 0)
            {
                lno = "Tax Invoice";
            }
            else
            {
                lno = "Invoice";
            }
            if (StaType == 6)
            {
                lno = "Credit Note";
            }
           
            printFont = new Font("Times New Roman", 18, FontStyle.Bold);

            m = e.MarginBounds;
            // Left edge and starting y both sit 10 pixels inside the margin; rpos is then walked
            // down the page row by row.
            lpos = m.Left + 10;
            m = e.MarginBounds;
            rpos = m.Top + 10;
            m = e.MarginBounds;
            tabwidth = m.Width;
            m = e.MarginBounds;
            var height = m.Height;
          
            // The title is drawn at a fixed x of 450 on the same row as the company name, not
            // measured against the margin.
            g.DrawString(lno, printFont, Brushes.Black, 450, rpos);
            
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            g.DrawString(GLB.CompName, printFont, Brushes.Black, lpos, rpos);
            rpos += yplus;
            g.DrawString(GLB.CompAdd1, printFont, Brushes.Black, lpos, rpos);
            rpos += yplus;
            g.DrawString(GLB.CompAdd2, printFont, Brushes.Black, lpos, rpos);
            // The date, document number and company VAT number go in a fixed column at x = 600,
            // offset downwards by 10, 14 and 20 pixels so they fall between the address rows.
            g.DrawString(MyTime.ConvertStrDate(DebtorsCommon.INV.Date), printFont, Brushes.Black, 600, rpos + 10);
            rpos += yplus;
            g.DrawString(GLB.CompAdd3, printFont, Brushes.Black, lpos, rpos);
            rpos += yplus;
            g.DrawString(GLB.CompPCode, printFont, Brushes.Black, lpos, rpos);
            g.DrawString(DebtorsCommon.INV.Number, printFont, Brushes.Black, 600, rpos + 14);
            rpos += yplus;
            rpos += yplus;
            g.DrawString(GLB.CompTele, printFont, Brushes.Black, lpos, rpos);
            g.DrawString(GLB.CompVatNo, printFont, Brushes.Black, 600, rpos + 20);

            // The client block restarts at the fixed cltny position. Every client whose Key
            // matches INV.ClientKey is drawn; if none matches, acc, terms and vatno stay empty and
            // the account row prints blanks.
            rpos = cltny;
            foreach (Clients client in Common.CLN)
            {
                if (client.Key == DebtorsCommon.INV.ClientKey)
                {
                    g.DrawString(client.Name, printFont, Brushes.Black, lpos, rpos);
                    // Each row pairs a billing field on the left with a delivery field at cpos;
                    // the first row pairs Name with DAdd1, so the delivery lines sit one row
                    // higher than the billing lines.
                    g.DrawString(client.DAdd1, printFont, Brushes.Black, cpos, rpos);
                    rpos += yplus;
                    g.DrawString(client.Add1, printFont, Brushes.Black, lpos, rpos);
                    g.DrawString(client.DAdd2, printFont, Brushes.Black, cpos, rpos);
                    rpos += yplus;
                    g.DrawString(client.Add2, printFont, Brushes.Black, lpos, rpos);
                    g.DrawString(client.DAdd3, printFont, Brushes.Black, cpos, rpos);
                    rpos += yplus;
                    g.DrawString(client.Add3, printFont, Brushes.Black, lpos, rpos);
                    g.DrawString(client.DPCode, printFont, Brushes.Black, cpos, rpos);
                    rpos += yplus;
                    g.DrawString(client.PCode, printFont, Brushes.Black, lpos, rpos);
                    rpos += yplus;
                    acc = client.AccountNo;
                    // Terms default to "Cash"; only the four day-based enum values change the
                    // text, so any other Terms value also prints "Cash".
                    terms = "Cash";
                    if (client.Terms == (int)Pos.Terms.Day30) terms = "30 Day";
                    if (client.Terms == (int)Pos.Terms.Day60) terms = "60 Day";
                    if (client.Terms == (int)Pos.Terms.Day90) terms = "90 Day";
                    if (client.Terms == (int)Pos.Terms.Day120) terms = "120 Day";
                   
                    vatno = client.VatReg;
                }
            }
            // Splits the margin width into quarters to place order number, terms and VAT number;
            // with a width of 700 they land at x = 175, 350 and 525. These x values are not offset
            // by the left margin.
            tabwidth /= 4;
            rpos = accy;
            g.DrawString(acc, printFont, Brushes.Black, lpos, rpos);
            g.DrawString(DebtorsCommon.INV.OrderNo, printFont, Brushes.Black, tabwidth, rpos);
            g.DrawString(terms, printFont, Brushes.Black, tabwidth * 2, rpos);
            g.DrawString(vatno, printFont, Brushes.Black, tabwidth * 3, rpos);
            rpos = resbody;

            m = e.MarginBounds;
            // Right edge for the total column, 30 pixels short of the margin width; amounts are
            // right-aligned by subtracting their measured width from this edge.
            tabwidth = m.Width - 30;
            printFont = new Font("Times New Roman", 10, FontStyle.Regular);
            // First pass: only lines whose Status is InvoicedNow, starting at resbody. Lines with
            // any other status appear here only if they are Outstanding, in the second pass.
            foreach (InvoiceData lin in DebtorsCommon.IVD)
            {
                if (lin.Status == (int)Pos.OrderStatus.InvoicedNow)
                {
                    g.DrawString(lin.StockCode, printFont, Brushes.Black, lpos, rpos);
                    g.DrawString(lin.StockName, printFont, Brushes.Black, tabs[0], rpos);
                    // Numbers use "#0.00", so 3 prints as 3.00; if tabs[3] is 500 and the text
                    // measures 30 pixels wide, it is drawn at x = 470, ending at the stop.
                    desc = lin.Qty.ToString("#0.00");
                    stringSize = g.MeasureString(desc, printFont);
                    g.DrawString(desc, printFont, Brushes.Black, (tabs[3] - stringSize.Width), rpos);
                    desc = lin.Price.ToString("#0.00");
                    stringSize = g.MeasureString(desc, printFont);
                    g.DrawString(desc, printFont, Brushes.Black, (tabs[4] - stringSize.Width), rpos);
                    desc = lin.Total.ToString("#0.00");
                    stringSize = g.MeasureString(desc, printFont);
                    g.DrawString(desc, printFont, Brushes.Black, (tabwidth - stringSize.Width), rpos);
                    rpos += yplus;
                }
            }
            // Second pass: Outstanding lines start at body and add a back-order column, which
            // moves quantity to tabs[2] and back order to tabs[3].
            rpos = body;

            m = e.MarginBounds;
            tabwidth = m.Width - 30;
            printFont = new Font("Times New Roman", 10, FontStyle.Regular);
            foreach (InvoiceData lin in DebtorsCommon.IVD)
            {
                if (lin.Status == (int)Pos.OrderStatus.Outstanding)
                {
                    g.DrawString(lin.StockCode, printFont, Brushes.Black, lpos, rpos);
                    g.DrawString(lin.StockName, printFont, Brushes.Black, tabs[0], rpos);
                    desc = lin.Qty.ToString("#0.00");
                    stringSize = g.MeasureString(desc, printFont);
                    g.DrawString(desc, printFont, Brushes.Black, (tabs[2] - stringSize.Width), rpos);
                    desc = lin.BackOrd.ToString("#0.00");
                    stringSize = g.MeasureString(desc, printFont);
                    g.DrawString(desc, printFont, Brushes.Black, (tabs[3] - stringSize.Width), rpos);
                    desc = lin.Price.ToString("#0.00");
                    stringSize = g.MeasureString(desc, printFont);
                    g.DrawString(desc, printFont, Brushes.Black, (tabs[4] - stringSize.Width), rpos);
                    desc = lin.Total.ToString("#0.00");
                    stringSize = g.MeasureString(desc, printFont);
                    g.DrawString(desc, printFont, Brushes.Black, (tabwidth - stringSize.Width), rpos);
                    rpos += yplus;
                }
            }
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            // Totals run down from suby in 24-pixel steps: subtotal, discount, then VAT, then
            // total, each right-aligned at the same edge as the line totals.
            rpos = suby;
            desc = DebtorsCommon.INV.SubTotal.ToString("#0.00");
            stringSize = g.MeasureString(desc, printFont);
            g.DrawString(desc, printFont, Brushes.Black, (tabwidth - stringSize.Width), rpos);
            rpos += 24;
            desc = DebtorsCommon.INV.Discount.ToString("#0.00");
            stringSize = g.MeasureString(desc, printFont);
            g.DrawString(desc, printFont, Brushes.Black, (tabwidth - stringSize.Width), rpos);
            rpos += 24;
            // Deposit appears only when positive and shares the VAT row, labelled at tabs[1] and
            // right-aligned at tabs[3].
            if (DebtorsCommon.INV.Deposit > 0)
            {
                g.DrawString("Deposit", printFont, Brushes.Black, tabs[1], rpos);
                desc = DebtorsCommon.INV.Deposit.ToString("#0.00");
                stringSize = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, (tabs[3] - stringSize.Width), rpos);
            }
            desc = DebtorsCommon.INV.Vat.ToString("#0.00");
            stringSize = g.MeasureString(desc, printFont);
            g.DrawString(desc, printFont, Brushes.Black, (tabwidth - stringSize.Width), rpos);
            rpos += 24;
            // The total's width is measured with the 12pt regular font before the bold font is set
            // for drawing it.
            desc = DebtorsCommon.INV.Total.ToString("#0.00");
            stringSize = g.MeasureString(desc, printFont);
            printFont = new Font("Times New Roman", 12, FontStyle.Bold);
            g.DrawString(desc, printFont, Brushes.Black, (tabwidth - stringSize.Width), rpos);
            // Banking details are drawn only when an account number is set, at the left from suby.
            // The method advances the shared suby field by 14 for each following line, so it stays
            // 28 higher after this call.
            if(GLB.CompBankAccNo != "")
            {
                printFont = new Font("Times New Roman", 10, FontStyle.Regular);
                g.DrawString("Banking Details", printFont, Brushes.Black, (lpos+10), suby);
                suby += 14;
                g.DrawString(GLB.CompBankName + " " + GLB.CompBankBranch, printFont, Brushes.Black, (lpos+10), suby);
                suby += 14;
                g.DrawString("Account No: " + GLB.CompBankAccNo + " Branch Code: " + GLB.CompBankBranchNo, printFont, Brushes.Black, (lpos+10), suby);
            }
            // The message prints at the left on the total row.
            if(DebtorsCommon.INV.Msg != "")
            {
                printFont = new Font("Times New Roman", 10, FontStyle.Regular);
                g.DrawString(DebtorsCommon.INV.Msg, printFont, Brushes.Black, (lpos+ 10), rpos);
            }
        }

     

        /// <summary>
        /// Resolves a stationery type to the section name used for its printer settings, then loads
        /// those settings into the static PrnControls fields and StationaryName.
        /// </summary>
        public static void LoadStaData(int stay)
        {
            //'Loads Printer stationary parameters
            string lno = "";
            if (stay == (int)Pos.StationaryType.PurchaseOrder) lno = "Purchase Order";
            if (stay == (int)Pos.StationaryType.Purchase) lno = "Purchase";
            if (stay == (int)Pos.StationaryType.GRV) lno = "Goods Received Voucher"; // 'PO
            if (stay == (int)Pos.StationaryType.Invoice) lno = "Invoice";
            if (stay == (int)Pos.StationaryType.CreditNote) lno = "Credit Note"; // 'Sales
            if (stay == (int)Pos.StationaryType.Statements) lno = "Statement";
            if (stay == (int)Pos.StationaryType.LayBuy) lno = "Lay Buy"; // 'Debtor
            if (stay == (int)Pos.StationaryType.LayBuyCrNote) lno = "Lay Buy Credit Note";
            if (stay == (int)Pos.StationaryType.CashDeskRcpt) lno = "Cash Desk Receipt";
            if (stay == (int)Pos.StationaryType.Stock) lno = "Stock"; // 'Stock
            if (stay == (int)Pos.StationaryType.CashDeskPmt) lno = "Cash Desk Payment"; // 'Debtor
            if(stay == (int)Pos.StationaryType.Corrspondence) lno = "Client Correspondence";
            // Some types get a name only for certain program types, and GoodsDocket, RedDocket,
            // PawnCrNote and PawnPurchase use different names under PAWN and GOLD, so the same
            // type reads a different settings section depending on PrgType. A type with no mapping
            // leaves lno empty.
            if ((Common.PRG.PrgType == "CLUB") || (Common.PRG.PrgType == "RETAIL") || ((Common.PRG.PrgType == "HOSPITALITY")))
            {
                if (stay == (int)Pos.StationaryType.ClubInvoice) lno = "Club Invoice"; // 'CLUB
                if (stay == (int)Pos.StationaryType.ClubCrNote) lno = "Club Credit Note";
                if (stay == (int)Pos.StationaryType.Docket) lno = "Kitchen Order"; // ' HOSPITALITY
                if (stay == (int)Pos.StationaryType.Receipt) lno = "Receipt";
                if (stay == (int)Pos.StationaryType.ReceiptCrNote) lno = "Receipt Credit Note"; // ' HOSPITALITY
            }
            if (Common.PRG.PrgType == "PAWN")
            {
                if (stay == (int)Pos.StationaryType.GoodsDocket) lno = "Pawn Goods Docket";
                if (stay == (int)Pos.StationaryType.RedDocket) lno = "Pawn Redeem Docket";
                if (stay == (int)Pos.StationaryType.PawnCrNote) lno = "Pawn Credit Note";// 'Pawn
                if (stay == (int)Pos.StationaryType.PawnPurchase) lno = "Pawn Purchase";
             }

            if (Common.PRG.PrgType == "GOLD")
            {
                if (stay == (int)Pos.StationaryType.GoodsDocket) lno = "Pledge Docket";
                if (stay == (int)Pos.StationaryType.RedDocket) lno = "Pledge Redeem Docket";
                if (stay == (int)Pos.StationaryType.PawnCrNote) lno = "Pledge Credit Note";// 'Pawn
                if (stay == (int)Pos.StationaryType.PawnPurchase) lno = "Pledge Purchase";
            }

            if (Common.PRG.PrgType == "SERVICE")
            {
                if (stay == (int)Pos.StationaryType.SerContract) lno = "Service Contract";
                if (stay == (int)Pos.StationaryType.SerInvoice) lno = "Service Invoice";
                if (stay == (int)Pos.StationaryType.CallDocket) lno = "Service Callout Docket";// 'Service
            }

            // Reads the twelve settings from the registry under the lno section;
            // PrnControls_PrnName from here is the printer that Receipt1 and PrintPosLayBuy open.
            PrnControls_AutoCutter = MyRegister.ReadRegistryInt(lno, "AutoCutter");
            PrnControls_NoCopies = MyRegister.ReadRegistryInt(lno, "NoCopies");
            PrnControls_NoLabels = MyRegister.ReadRegistryInt(lno, "NoLabels");
            PrnControls_LbInfo = MyRegister.ReadRegistryInt(lno, "LblInfo");
            PrnControls_IncSell = MyRegister.ReadRegistryInt(lno, "IncSell");
            PrnControls_PrnLabels = MyRegister.ReadRegistryInt(lno, "PrnLabels");
            PrnControls_StaKey = MyRegister.ReadRegistryInt(lno, "StationaryKey");
            StationaryName = MyRegister.ReadRegistryStr(lno, "StationaryName");
            PrnControls_Barcode = MyRegister.ReadRegistryInt(lno, "Barcode");
            PrnControls_LbName = MyRegister.ReadRegistryStr(lno, "LbName");
            PrnControls_PrnName = MyRegister.ReadRegistryStr(lno, "PrnName");
            PrnControls_ReceiptPrn = MyRegister.ReadRegistryInt(lno, "ReceiptPrn");
            // When the printer and label names both read back empty, the values come from the
            // Common.PCT list instead. Every entry whose StaType matches overwrites all twelve
            // values, so the last match wins; with no match the registry values are kept.
            if (PrnControls_PrnName == "" && PrnControls_LbName == "" && PrnControls_PrnName == "")
            {
                foreach (PrnControl lin in Common.PCT)
                {
                    if (lin.StaType == stay)
                    {
                        PrnControls_AutoCutter = lin.AutoCutter;
                        PrnControls_NoCopies = lin.NoCopies;
                        PrnControls_PrnLabels = lin.PrnLabels;
                        PrnControls_NoLabels = lin.NoLabels;
                        PrnControls_LbInfo = lin.LbInfo;
                        PrnControls_IncSell = lin.IncSell;
                        PrnControls_Barcode = lin.Barcode;
                        PrnControls_PrnName = lin.PrnName;
                        PrnControls_LbName = lin.LbName;
                        PrnControls_StaKey = lin.StaKey;
                        StationaryName = lin.StationaryName;
                        PrnControls_ReceiptPrn = lin.ReceiptPrn;
                    }
                }
            }

        }
        /// <summary>
        /// Draws one page of a client statement or lay-buy statement: company block, client
        /// address, account details, one row per DebtorsCommon.IVD line and, for ordinary
        /// statements, the aged balance row.
        /// </summary>
        private static void StatBody(Graphics g, PrintPageEventArgs e)
        {

            int lpos;
            int fpos = 0;
            int pos = 0;
            SizeF strng;
            double accbal = 0;
            string terms = "";
            string desc = "";
            // Column for the date, account number, terms, page number and balance; with a margin
            // width of 700 it sits at x = 500.
            int wdt = e.MarginBounds.Width / 2 + 150;
            yplus = 16;
            // The title is set only for Statements and LayBuyStatement; any other StaType draws an
            // empty title.
            if(StaType == (int)Pos.StationaryType.Statements) desc = "Statement";
            if (StaType == (int)Pos.StationaryType.LayBuyStatement) desc = "Laybuy Statement";
            Font printFont = new Font("Times New Roman", 18, FontStyle.Bold);
            int left = e.MarginBounds.Left + 10;
            int top = e.MarginBounds.Top + 10;
            int width = e.MarginBounds.Width - 50;
            int height = e.MarginBounds.Height;
            g.DrawString(desc, printFont, Brushes.Black, 450, top);
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            g.DrawString(GLB.CompName, printFont, Brushes.Black, left, top);
            top += yplus;
            g.DrawString(GLB.CompAdd1, printFont, Brushes.Black, left, top);
            top += yplus;
            g.DrawString(GLB.CompAdd2, printFont, Brushes.Black, left, top);
            // The date is drawn as the raw INV.Date string, whereas InvSvrBody passes it through
            // MyTime.ConvertStrDate.
            g.DrawString(DebtorsCommon.INV.Date, printFont, Brushes.Black, wdt, top + 10);
            top += yplus;
            // Records a y two rows below the Add2 line, plus 10 pixels, as the anchor for the
            // account-detail column.
            fpos = top + 26;
            g.DrawString(GLB.CompAdd3, printFont, Brushes.Black, left, top);
            top += yplus;
            g.DrawString(GLB.CompPCode, printFont, Brushes.Black, left, top);
            top += yplus;
            top += yplus;
            g.DrawString(GLB.CompTele, printFont, Brushes.Black, left, top);
            // The client is found through the ClientKey field, not through INV.ClientKey as in
            // InvSvrBody.
            top = cltny;
            foreach (Clients client in Common.CLN)
            {
                if (client.Key == ClientKey)
                {
                    g.DrawString(client.Name, printFont, Brushes.Black, left, top);
                    top += yplus;
                    g.DrawString(client.DAdd1, printFont, Brushes.Black, left, top);
                    top += yplus;
                    // The billing (Add) lines are drawn only for Statements and at the same
                    // coordinates as the matching delivery (DAdd) lines; lay-buy statements show
                    // only the delivery lines.
                    if (StaType == (int)Pos.StationaryType.Statements) g.DrawString(client.Add1, printFont, Brushes.Black, left, top);
                    g.DrawString(client.DAdd2, printFont, Brushes.Black, left, top);
                    top += yplus;
                    if (StaType == (int)Pos.StationaryType.Statements) g.DrawString(client.Add2, printFont, Brushes.Black, left, top);
                    g.DrawString(client.DAdd3, printFont, Brushes.Black, left, top);
                    top += yplus;
                    if (StaType == (int)Pos.StationaryType.Statements) g.DrawString(client.Add3, printFont, Brushes.Black, left, top);
                    if (StaType == (int)Pos.StationaryType.Statements) g.DrawString(client.PCode, printFont, Brushes.Black, left, top);
                    g.DrawString(client.DPCode, printFont, Brushes.Black, left, top);
                    // The right-hand column restarts at fpos in 36-pixel steps: account number,
                    // terms, a reserved slot for the balance, then the page number.
                    top = fpos;
                    g.DrawString(client.AccountNo, printFont, Brushes.Black, wdt, top);
                    top += 36;
                    terms = "Cash";
                    if (client.Terms == (int)Pos.Terms.Day30) terms = "30 Day";
                    if (client.Terms == (int)Pos.Terms.Day60) terms = "60 Day";
                    if (client.Terms == (int)Pos.Terms.Day90) terms = "90 Day";
                    if (client.Terms == (int)Pos.Terms.Day120) terms = "120 Day";
                    g.DrawString(terms, printFont, Brushes.Black, wdt, top);
                    top += 36;
                    // The balance slot is only recorded here because the balance is known after
                    // the line loop below.
                    pos = top;
                    top += 36;
                    g.DrawString(PageNo, printFont, Brushes.Black, wdt, top);
                }
            }
            top = body + 24;
            width = e.MarginBounds.Width - 20;
            // Every line is printed regardless of status, 24 pixels apart. accbal is overwritten
            // on each pass, so it ends as the Total of the last line, and 0 when IVD is empty.
            foreach (InvoiceData lin in DebtorsCommon.IVD)
            {
                g.DrawString(lin.StockCode, printFont, Brushes.Black, left, top);
                g.DrawString(lin.StockName, printFont, Brushes.Black, tabs[0] + 10, top);
                g.DrawString(lin.UserDesc1, printFont, Brushes.Black, tabs[1] + 10, top);
                desc = lin.Price.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, (tabs[3] - strng.Width), top);
                desc = lin.Qty.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, (tabs[4] - strng.Width), top);
                desc = lin.Total.ToString("#0.00");
                accbal = lin.Total;
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, (width - strng.Width), top);
                top += 24;
            }
            // Only ordinary statements print the balance in the reserved slot and the ageing row
            // at suby.
            if (StaType == (int)Pos.StationaryType.Statements)
            {
                desc = accbal.ToString("#0.00");
                g.DrawString(desc, printFont, Brushes.Black, wdt, pos);
        
                width = e.MarginBounds.Width - 50;
                top = suby;
                // The ageing buckets are right-aligned at one-sixth steps of the usable width.
                // With a margin width of 650, lpos is 600 / 6 = 100, so the buckets end at x = 100
                // to 500 and the balance ends at 630.
                lpos = width / 6;
                width = e.MarginBounds.Width - 20;
           
             
                desc = ClientCommon.CBL.Current.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, (lpos - strng.Width), top);
                desc = ClientCommon.CBL.Day30.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, ((lpos * 2) - strng.Width), top);
                desc = ClientCommon.CBL.Day60.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, ((lpos * 3) - strng.Width), top);
                desc = ClientCommon.CBL.Day90.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, ((lpos * 4) - strng.Width), top);
                desc = ClientCommon.CBL.Day120.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, ((lpos * 5) - strng.Width), top);
                desc = accbal.ToString("#0.00");
                strng = g.MeasureString(desc, printFont);
                g.DrawString(desc, printFont, Brushes.Black, (width - strng.Width), top);
    
            }
            
            // Banking details go 48 pixels below top, which is the ageing row for Statements and
            // the row after the last line for lay-buy statements.
            if (GLB.CompBankAccNo != "")
            {
                top += 48;
                printFont = new Font("Times New Roman", 10, FontStyle.Regular);
                g.DrawString("Banking Details: " + GLB.CompBankName + " " + GLB.CompBankBranch + " Account No: " + GLB.CompBankAccNo + " Branch Code: " + GLB.CompBankBranchNo, printFont, Brushes.Black, (left + 10), top);
              
            }
        }

        /// <summary>
        /// Prints a sales receipt or credit note on an ESC/POS printer: loads the document, then
        /// builds header, line table, totals and footer in the printer buffer, cuts the paper and
        /// sends the buffer.
        /// </summary>
        public static void Receipt1(string DocNo,int Cmp,int Rgn,int Brn)
        {
            string desc;
            // Opens the printer named by PrnControls_PrnName with code page IBM860, so LoadStaData
            // must already have set that name.
            ESC_POS_USB_NET.Printer.Printer prn = new ESC_POS_USB_NET.Printer.Printer(PosPrinter.PrnControls_PrnName, "IBM860");
            // StaType 6 or 13 loads a credit note, passing 1 as the last argument for 13 and 0 for
            // 6; any other type loads a sale. Either way DebtorsCommon.INV and IVD are filled for
            // the code below.
            if (StaType == 6 || StaType == 13) DebtorsCommon.LoadCrNote(DocNo, Cmp, Rgn, Brn, StaType == 13 ? 1 : 0); else DebtorsCommon.LoadSales(DocNo, 0);
            // Loads the branch preferences into GLB using the pawn goods branch key, which
            // supplies the company name, address, phone and logo printed next.
            Common.LoadPrgBrnPrefs(PawnCommon.PPN.PawnGoods_BrnKey, GLB);
            if(Common.GLB.CompLogoSize > 0) PrintImage(Common.GLB.CompLogoName, prn);
            prn.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            prn.AlignCenter();
            prn.BoldMode(Convert.ToString(GLB.CompName));
            prn.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            desc = GLB.CompAdd1;
            // The address is joined onto one line with spaces; Add2 and Add3 are added only when
            // longer than one character, while Add1 and the postal code are always included.
            if (GLB.CompAdd2.Length > 1)  desc = desc + " " + GLB.CompAdd2;
            if (GLB.CompAdd3.Length > 1)  desc = desc + " " + GLB.CompAdd3;
            desc = desc + " " + GLB.CompPCode;
            prn.Append(desc);
            if (GLB.CompTele.Length > 1)
            {
                desc = "Telephone " + GLB.CompTele;
                prn.Append(desc);
            }
            prn.DoubleWidth3();
            // "CREDIT NOTE" is printed only when StaType equals CreditNote; any other value prints
            // "TAX INVOICE".
            if (StaType == (int)Pos.StationaryType.CreditNote)
            {
                prn.Append("CREDIT NOTE");
                prn.NormalWidth();
                // The date is left-aligned in 25 characters and the number right-aligned in 20,
                // giving a 45-character line; longer text is not cut, so it pushes the line wider.
                desc = string.Format("{0,-25}", "Date :" + DebtorsCommon.INV.Date) + string.Format("{0,20}", "Credit Note No. " + DebtorsCommon.INV.Number);
                prn.Append(desc);
            }
            else
            {
                prn.Append("TAX INVOICE");
                prn.NormalWidth();
                desc = string.Format("{0,-25}", "Date :" + DebtorsCommon.INV.Date) + string.Format("{0,20}", "Invoice No. " + DebtorsCommon.INV.Number);
                prn.Append(desc);
            }
            prn.AlignLeft();    
            prn.Separator('-');
            prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            desc = "Code          Description                Price    Qty    Total";
            prn.Append(desc);
            prn.Separator('-');
            foreach (InvoiceData lin in DebtorsCommon.IVD)
            {
                // Column widths are 14, 24, 9, 7 and 10, a 64-character condensed row matching the
                // header above. An overlong code or name shifts the rest of the row right, because
                // composite formatting pads but never truncates.
                desc = string.Format("{0,-14}", lin.StockCode) + string.Format("{0,-24}", lin.StockName) +
                       string.Format("{0,9}", lin.Price.ToString("#0.00")) + string.Format("{0,7}", lin.Qty.ToString("#0.00")) +
                       string.Format("{0,10}", lin.Total.ToString("#0.00"));
                prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
                prn.Append(desc);
                prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            }
            prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            prn.Separator('-');
            // The discount row appears only when the discount is positive; subtotal, VAT and total
            // always print. Each row is 25 blanks, a 9-character label and a 14-character
            // right-aligned amount.
            if (DebtorsCommon.INV.Discount > 0)
            {
                desc = string.Format("{0,25}", " ") + 
                       string.Format("{0,9}", "Discount") + 
                       string.Format("{0,14}", DebtorsCommon.INV.Discount.ToString("#0.00"));
                prn.Append(desc);
            }
                desc =         string.Format("{0,25}", " ") + string.Format("{0,9}", "Subtotal") + 
                               string.Format("{0,14}", DebtorsCommon.INV.SubTotal.ToString("#0.00"));
                prn.Append(desc);
                desc = string.Format("{0,25}", " ") + string.Format("{0,9}", "Vat     ") + 
                               string.Format("{0,14}", DebtorsCommon.INV.Vat.ToString("#0.00"));
                prn.Append(desc);
                desc = string.Format("{0,25}", " ") + string.Format("{0,9}", " ") + string.Format("{0,14}", "__________");
                prn.Append(desc);
                desc = string.Format("{0,25}", " ") + string.Format("{0,9}", "Total   ") + 
                       string.Format("{0,14}", DebtorsCommon.INV.Total.ToString("#0.00"));
                prn.Append(desc);
                desc = string.Format("{0,25}", " ") + string.Format("{0,9}", " ") + string.Format("{0,14}", "__________");
                prn.Append(desc);
            
            prn.Separator('-');
            prn.AlignCenter();
            desc = "Your Cashier is :" + Common.PRG.CurUser;
            prn.Append(desc);
            prn.Separator('-');
            // Three blank lines are fed before the cut, and nothing reaches the printer until
            // PrintDocument sends the buffer.
            prn.NewLines(3);
            prn.FullPaperCut();
            prn.PrintDocument();
        }

        /// <summary>
        /// Prints a lay-buy slip on an ESC/POS printer: loads the lay buy and its payments, then
        /// lists the opening amount and each payment or credit with a running outstanding balance.
        /// </summary>
        public static void PrintPosLayBuy(string DocNo) 
        {
            decimal CurBal;
            decimal MkUp;
            string desc;
            ESC_POS_USB_NET.Printer.Printer prn = new ESC_POS_USB_NET.Printer.Printer(PosPrinter.PrnControls_PrnName, "IBM860");
            // Fills StockCommon.LBY with the lay buy and StockCommon.LBI with its payment entries,
            // the only data read below apart from GLB.
            StockCommon.LoadLayBuy(DocNo);
            Common.LoadPrgBrnPrefs(PawnCommon.PPN.PawnGoods_BrnKey, GLB);
            if (GLB.CompLogoSize > 0) PrintImage(GLB.CompLogoName, prn);
            prn.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            prn.AlignCenter();
            prn.BoldMode(Convert.ToString(GLB.CompName));
            prn.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            desc = GLB.CompAdd1;
            if (GLB.CompAdd2.Length > 1) desc = desc + " " + GLB.CompAdd2;
            if (GLB.CompAdd3.Length > 1) desc = desc + " " + GLB.CompAdd3;
            desc = desc + " " + GLB.CompPCode;
            prn.Append(desc);
            if (GLB.CompTele.Length > 1)
            {
                desc = "Telephone " + GLB.CompTele;
                prn.Append(desc);
            }
            prn.NewLines(2);
            prn.DoubleWidth3();
            prn.Append("Lay Buy");
            prn.NormalWidth();
            prn.NewLines(2);
            desc = string.Format("{0,-25}", "Date : " + StockCommon.LBY.Date.ToString("dd/MM/yyyy")) +
            string.Format("{0,20}", "Lay Buy No. " + StockCommon.LBY.Number);
            prn.Append(desc);
            prn.AlignLeft();
            desc = "Item Code : " + StockCommon.LBY.Code;
            prn.BoldMode(desc);
            desc = "Description : " + StockCommon.LBY.Desc1;
            prn.BoldMode(desc);
            prn.Separator('-');
            // Markup is applied only when UseLayByMarkup is exactly 1, and is computed from the
            // lay-buy date and the configured rate; otherwise it is zero.
            if (Common.GLD.UseLayByMarkup == 1)
            {
                MkUp = StockCommon.GetLayByMarkup(StockCommon.LBY.Date, Common.GLD.LayByMarkup);
            }
            else
            {
                MkUp = 0;
            }
            // The balance starts at the selling price plus markup, while the first row shows only
            // the price as the debit. With a price of 1000 and markup of 50 the first outstanding
            // figure is 1050.
            CurBal = StockCommon.LBY.Sell + MkUp;
            prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            desc = "Transactoion     Date           Debit       Credit  Outstanding";
            prn.Append(desc);
            prn.Separator('-');
            // Column widths are 14, 12, 12, 12 and 12, a 62-character condensed row under the
            // header above.
            desc = string.Format("{0,-14}", "Lay Buy") + string.Format("{0,-12}", StockCommon.LBY.Date.ToString("dd/MM/yyyy")) +
            string.Format("{0,12}", StockCommon.LBY.Sell.ToString("#0.00")) + string.Format("{0,12}", " ") + string.Format("{0,12}", CurBal.ToString("#0.00"));
            prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            prn.Append(desc);
            prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            // Entries with DebCrd 0 lower the balance and print their amount in the Debit column;
            // any other DebCrd raises it and prints in the Credit column. From 1050, a 200 payment
            // gives 850 and a following 100 credit gives 950.
            foreach (LayBuyPM lin in StockCommon.LBI)
            {
                if (lin.DebCrd == 0)
                {
                    CurBal -= lin.Amount;
                    desc = string.Format("{0,-14}", "Payment") + string.Format("{0,-12}", lin.Date.ToString("dd/MM/yyyy")) +
                           string.Format("{0,12}", lin.Amount.ToString("#0.00")) + string.Format("{0,12}", " ") + string.Format("{0,12}", CurBal.ToString("#0.00"));
                }
                else
                {
                    CurBal += lin.Amount;
                    desc = string.Format("{0,-14}", "Credit") + string.Format("{0,-12}", lin.Date.ToString("dd/MM/yyyy")) +
                           string.Format("{0,12}", " ") + string.Format("{0,12}", lin.Amount.ToString("#0.00")) + string.Format("{0,12}", CurBal.ToString("#0.00"));
                }
                prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
                prn.Append(desc);
                prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            }
            prn.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
        prn.Separator('-');
            prn.AlignCenter();
            // The footer names the current user as the shop assistant, then feeds three lines,
            // cuts and sends the buffered slip.
            desc = "Your Shop Assistant is : " + Common.PRG.CurUser;
            prn.Append(desc);
            prn.Separator('-');
            prn.NewLines(3);
            prn.FullPaperCut();
            prn.PrintDocument();
        }
    }
}
