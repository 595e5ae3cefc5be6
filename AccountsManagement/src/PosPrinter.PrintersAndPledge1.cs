/*
 * Draws a pawn pre-agreement statement and quotation onto a printed page, including the contract
 * header, security items, fees, terms and a marketing-consent table, and holds static printer and
 * record objects shared across the partial class. PrintSystemPledge1 takes the Graphics and
 * PrintPageEventArgs of a page-print event. It reads the current contract from PawnCommon.PPN, its
 * item rows from PawnCommon.PPD and fee settings from PawnCommon.PWN, so all three must be filled
 * before printing starts. Layout runs top to bottom through a local cursor, tMar, which each
 * printed row advances by the current line step y. Column stops come from the page's margin
 * bounds, so horizontal positions follow the paper width.
 */
using ClosedXML.Excel;
using ESC_POS_USB_NET.Printer;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using AccountsManagement.Pawn;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        /// <summary>
        /// Both printer handles are built once, when the class is first touched, from the printer
        /// names in Common.POS and the "IBM860" code page. If either constructor throws, the
        /// failure surfaces as a TypeInitializationException and every static member of PosPrinter
        /// becomes unusable for the rest of the process.
        /// </summary>
        private static Printer prn = new Printer(Common.POS.PosPrn, "IBM860");
        private static Printer kprn = new Printer(Common.POS.KitPrn, "IBM860");
        /// <summary>
        /// Fifteen column positions, all zero until some caller sets them; being static, any values
        /// set persist between calls.
        /// </summary>
        private static int[] tabs = new int[15];

        /// <summary>
        /// Public and static, so every caller shares this one list and its contents persist until
        /// something clears it.
        /// </summary>
        public static List<GridPrintCls> GRD = new List<GridPrintCls>();

        /// <summary>
        /// Created at class load and shared by all methods of the partial class; any state set on
        /// them carries over between prints.
        /// </summary>
        private static PrefBrn GLB = new PrefBrn();
        private static Clients CLN1 = new Clients();
        private static Clients CLN2 = new Clients();
        private static Clients CLN3 = new Clients();


        #region PAWN
        /// <summary>
        /// Builds the whole form with absolute coordinates: each row is drawn at tMar, then tMar
        /// grows by y. After every font change y is recomputed from that font's height, so spacing
        /// tracks font size. Reads PawnCommon.PPN, PPD and PWN directly, so a null PPN or PWN
        /// throws on first use. DrawString at a point does not wrap, which is why long paragraphs
        /// are split by hand into separate rows.
        /// </summary>
        private static void PrintSystemPledge1(Graphics g, PrintPageEventArgs e)
        {
            string str;
            Font fo;
            int x;
            int y;
            int cnt;
            // Centre line for headings: half the margin width plus 20, measured from x = 0. For
            // example, a width of 600 gives 320, and centred text starts at mid minus half its
            // measured width.
            int mid = (e.MarginBounds.Width) / 2 + 20;
            // Left text start and the running vertical cursor, each placed 10 units inside the
            // margins.
            int lMar = e.MarginBounds.Left + 10;
            int tMar = e.MarginBounds.Top + 10;
            // Right edge for right-aligned text and full-width rules. It sits 10 units left of the
            // right margin.
            int endX = e.MarginBounds.Right - 10;
            // Five x positions. They hold the header column stops first, and from the marketing
            // table onward they are reassigned to that table's edges.
            int[] ColTab = new int[5];

            // Six equal column stops across the usable width from the left margin, e.g. a width of
            // 600 from a zero left margin gives 100, 200, 300, 400 and 520. The last stop gets 20
            // extra so the registration text clears the third branch column.
            x = (endX - e.MarginBounds.Left) / 6;
            ColTab[0] = e.MarginBounds.Left + x;
            ColTab[1] = e.MarginBounds.Left + x * 2;
            ColTab[2] = e.MarginBounds.Left + x * 3;
            ColTab[3] = e.MarginBounds.Left + x * 4;
            ColTab[4] = e.MarginBounds.Left + x * 5 + 20;

            fo = new Font("Times New Roman", 10, FontStyle.Bold);
            // Line step for the current font: its height plus 4. Further down, the step becomes
            // height plus 3, which packs the smaller text more tightly.
            y = fo.Height + 4;

            str = "CUSTOMER ACCOUNT NUMBER: " + PawnCommon.PPN.PawnGoods_AccNo;
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            str = "CONTRACT NO: " + PawnCommon.PPN.PawnGoods_Number;
            // Measures the contract number so it can end at endX: it starts at endX minus its
            // width.
            Size stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, endX - stringSize.Width, tMar);

            tMar += y;
            str = "PRE-AGREEMENT STATEMENT & QUOTATION FOR SMALL AGREEMENTS";
            stringSize = TextRenderer.MeasureText(str, fo);
            // Centres the title on mid; for example, mid 320 and a width of 200 put it at x = 220.
            x = mid - (stringSize.Width / 2);
            g.DrawString(str, fo, Brushes.Black, x, tMar);

            tMar += y;

            fo = new Font("Times New Roman", 8, FontStyle.Regular);
            y = fo.Height + 4;

            str = "In terms of section 93 (2) of the National Credit Act 34 of 2005";
            stringSize = TextRenderer.MeasureText(str, fo);
            x = mid - (stringSize.Width / 2);
            g.DrawString(str, fo, Brushes.Black, x, tMar);

            tMar += y;
            str = "BRIGHTVALE ADMIN AND GOLD SALES (PTY) Ltd, (2000/000000/07) T/A";
            stringSize = TextRenderer.MeasureText(str, fo);
            x = mid - (stringSize.Width / 2);
            g.DrawString(str, fo, Brushes.Black, x, tMar);

            tMar += y;

            fo = new Font("Times New Roman", 10, FontStyle.Bold);
            y = fo.Height + 4;

            str = "BRIGHTVALE FINANCIAL SERVICES (EST.1910)";
            stringSize = TextRenderer.MeasureText(str, fo);
            x = mid - (stringSize.Width / 2);
            g.DrawString(str, fo, Brushes.Black, x, tMar);

            tMar += y;
            g.DrawLine(Pens.Black, lMar, tMar, endX, tMar);

            fo = new Font("Times New Roman", 8, FontStyle.Bold);
            y = fo.Height + 4;

            // Header grid row: the label at lMar, the contract date at ColTab[0], then fixed
            // contact strings in ColTab[1] to ColTab[4]. The next two rows fill the same columns
            // with more fixed strings.
            g.DrawString("Date:", fo, Brushes.Black, lMar, tMar);
            str = MyTime.GetStringShortDispDate(PawnCommon.PPN.PawnGoods_Date);
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);

            str = "Ph: 000 000 0000/1";
            g.DrawString(str, fo, Brushes.Black, ColTab[1], tMar);
            str = "Ph: 000 000 0002";
            g.DrawString(str, fo, Brushes.Black, ColTab[2], tMar);
            str = "Ph: 000 000 0003";
            g.DrawString(str, fo, Brushes.Black, ColTab[3], tMar);
            str = "Form 20.2";
            g.DrawString(str, fo, Brushes.Black, ColTab[4], tMar);

            tMar += y;

            str = "shop 1, Example Plaza";
            g.DrawString(str, fo, Brushes.Black, ColTab[1], tMar);
            str = "shop 2, Sample Mall";
            g.DrawString(str, fo, Brushes.Black, ColTab[2], tMar);
            str = "shop 3, Demo Centre";
            g.DrawString(str, fo, Brushes.Black, ColTab[3], tMar);
            str = "VAT 0000000000";
            g.DrawString(str, fo, Brushes.Black, ColTab[4], tMar);

            tMar += y;

            str = "Northside";
            g.DrawString(str, fo, Brushes.Black, ColTab[1], tMar);
            str = "Eastside";
            g.DrawString(str, fo, Brushes.Black, ColTab[2], tMar);
            str = "1 Example Road";
            g.DrawString(str, fo, Brushes.Black, ColTab[3], tMar);
            str = "NCRCP0000";
            g.DrawString(str, fo, Brushes.Black, ColTab[4], tMar);

            tMar += y;
            g.DrawLine(Pens.Black, lMar, tMar, endX, tMar);

            // The customer row puts the name, ID number and phone number in the first, third and
            // fifth column stops.
            str = "Name:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            str = PawnCommon.PPN.PawnGoods_Name;
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);
            str = PawnCommon.PPN.PawnGoods_IdNo;
            g.DrawString(str, fo, Brushes.Black, ColTab[2], tMar);
            str = PawnCommon.PPN.PawnGoods_TelNo;
            g.DrawString(str, fo, Brushes.Black, ColTab[4], tMar);

            tMar += y;
            str = "Address:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            // Joins the address parts with single spaces, skipping any part equal to "". A null
            // part is not equal to "", so it still adds a lone space, because concatenating null
            // gives an empty string.
            str = PawnCommon.PPN.PawnGoods_Add1;
            if (PawnCommon.PPN.PawnGoods_Add2 != "")
            {
                str = str + " " + PawnCommon.PPN.PawnGoods_Add2;
            }
            if (PawnCommon.PPN.PawnGoods_Add3 != "")
            {
                str = str + " " + PawnCommon.PPN.PawnGoods_Add3;
            }
            if (PawnCommon.PPN.PawnGoods_PCode != "")
            {
                str = str + " " + PawnCommon.PPN.PawnGoods_PCode;
            }
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);

            tMar += y;
            str = "Terms of this Small Agreement:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            // Saves the top of the security box so its height can be set once the items are
            // printed.
            int cury = tMar;
            // The heading and the item rows start 10 units right of ColTab[1], so they fall inside
            // the box drawn afterwards from ColTab[1].
            str = "Description of Security ";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, ColTab[1] + 10, tMar);
            tMar += y;
            // Walks every PPD row but prints only those whose PawnKey matches the current contract
            // key, one line per match. Non-empty Desc1 to Desc5 are appended after fixed prefixes.
            // For example, Desc "RING", Desc1 "2.1" and the rest empty print "RING 9/2.1".
            foreach (PawnData ppd in PawnCommon.PPD)
            {
                if (ppd.PawnData_PawnKey == PawnCommon.PPN.PawnGoods_Key)
                {
                    str = ppd.PawnData_Desc;
                    if (ppd.PawnData_Desc1 != "")
                    {
                        str = str + " 9/" + ppd.PawnData_Desc1;
                    }
                    if (ppd.PawnData_Desc2 != "")
                    {
                        str = str + " 14/" + ppd.PawnData_Desc2;
                    }
                    if (ppd.PawnData_Desc3 != "")
                    {
                        str = str + " 18/" + ppd.PawnData_Desc3;
                    }
                    if (ppd.PawnData_Desc4 != "")
                    {
                        str = str + " 22/" + ppd.PawnData_Desc4;
                    }
                    if (ppd.PawnData_Desc5 != "")
                    {
                        str = str + " D/" + ppd.PawnData_Desc5;
                    }
                    g.DrawString(str, fo, Brushes.Black, ColTab[1] + 10, tMar);
                    str = " Value of Security : " + ppd.PawnData_GivenAmt;
                    // The value column sits half a column past ColTab[3]; with the 600-wide
                    // example that is 400 + 50 = 450.
                    g.DrawString(str, fo, Brushes.Black, ColTab[3] + (ColTab[1] - ColTab[0]) / 2, tMar);
                    tMar += y;
                }
            }
            // The box is at least two lines tall, the heading plus one item, and grows with the
            // items printed. The fee section begins just under it.
            tMar = cury + System.Math.Max(tMar - cury, y * 2);
            // The box spans from ColTab[1] to endX and from the heading top to the cursor chosen
            // above, enclosing the heading and every printed item.
            g.DrawRectangle(Pens.Black, ColTab[1], cury, endX - ColTab[1], tMar - cury);
            str = "Brightvale Financial Services will charge:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "Loan Amount:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            str = " " + PawnCommon.PPN.PawnGoods_GivenAmount;
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);

            tMar += y;
            str = "Initiation Fee:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            str = " " + PawnCommon.PPN.PawnGoods_IniFee;
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);

            // The fee rule text is assembled from the PWN settings, with each number inserted in
            // its default string form. Nothing here computes the fee; the charged amount printed
            // beside it comes from PPN.
            str = "Initiation fee of " + PawnCommon.PWN.PawnIniPer + "% of R" + PawnCommon.PWN.PawnIniAboveAmt +
                ", plus " + PawnCommon.PWN.PawnIniPerAbove + "% of the amount of the Agreement in excess of R" +
                PawnCommon.PWN.PawnIniAboveAmt;
            g.DrawString(str, fo, Brushes.Black, ColTab[1], tMar);
            tMar += y;
            str = "Service Fee:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            str = " " + PawnCommon.PPN.PawnGoods_SeviceCharge;
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);
            str = "Service Fee of not more than " + PawnCommon.PWN.PawnSeviceCharge + " per month";
            g.DrawString(str, fo, Brushes.Black, ColTab[1], tMar);
            tMar += y;
            str = "Interest:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            str = " " + PawnCommon.PPN.PawnGoods_Interest;
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);
            str = PawnCommon.PWN.PawnMarkup + "% Interest per month (interest is calculated daily and capitalized monthly on the first of every month";
            g.DrawString(str, fo, Brushes.Black, ColTab[1], tMar);

            tMar += y;
            str = "TOTAL DUE:";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            str = " " + PawnCommon.PPN.PawnGoods_DueAmount;
            g.DrawString(str, fo, Brushes.Black, ColTab[0], tMar);

            // Same size and style as before, but the step is now height plus 3, so rows from here
            // on sit one unit closer.
            fo = new Font("Times New Roman", 8, FontStyle.Bold);
            y = fo.Height + 3;

            str = "This contract expires on: " + MyTime.GetStringShortDispDate(PawnCommon.PPN.PawnGoods_DueDate);
            g.DrawString(str, fo, Brushes.Black, ColTab[1], tMar);

            tMar += y;
            g.DrawLine(Pens.Black, lMar, tMar, endX, tMar);

            // Validity wording picked from PawnExpireDays: 7 gives "7 Days", 31 gives "1 Month", 1
            // gives "2 Months", and any other value keeps "3 Months". The values differ, so at
            // most one test matches.
            string feetxt = "3 Months";
            if (PawnCommon.PWN.PawnExpireDays == 7)
            {
                feetxt = "7 Days";
            }
            if (PawnCommon.PWN.PawnExpireDays == 31)
            {
                feetxt = "1 Month";
            }
            if (PawnCommon.PWN.PawnExpireDays == 1)
            {
                feetxt = "2 Months";
            }
            // The start date is added in its default string form, not through
            // MyTime.GetStringShortDispDate as in the header.
            str = "THIS PLEDGE IS VALID FOR A PERIOD OF "+feetxt+" FROM " + PawnCommon.PPN.PawnGoods_Date;
            stringSize = TextRenderer.MeasureText(str, fo);
            x = mid - (stringSize.Width / 2);
            // The extra 2 drops the line just clear of the rule drawn at the same tMar.
            g.DrawString(str, fo, Brushes.Black, x, tMar + 2);

            tMar += y;
            // DateTime.Month runs from 1 to 12, so subtracting 1 indexes the zero-based
            // MyTime.Months; March reads Months[2]. Months needs at least twelve entries, or
            // December throws.
            str = "Signes at DURBAN (place) on " + PawnCommon.PPN.PawnGoods_Date.Day + " (day) of " +
                MyTime.Months[PawnCommon.PPN.PawnGoods_Date.Month - 1] + "  (month) " +
                PawnCommon.PPN.PawnGoods_Date.Year + " (year)";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            // Five blank steps leave room for handwritten signatures above the two rules.
            tMar += y;
            tMar += y;
            tMar += y;
            tMar += y;
            tMar += y;
            // Signature rules run from lMar to ColTab[1] and from ColTab[1]+50 to ColTab[3]. Each
            // label is drawn at the same y as its rule and starts at that rule's left end; because
            // DrawString's y is the top of the text, the label sits just under its line.
            g.DrawLine(Pens.Black, lMar, tMar, ColTab[1], tMar);
            g.DrawLine(Pens.Black, ColTab[1] + 50, tMar, ColTab[3], tMar);
            str = "Signature of: Brightvale Financial Services";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            str = "Consumer";
            g.DrawString(str, fo, Brushes.Black, ColTab[1] + 50, tMar);

            tMar += y;
            str = "TERMS AND CONDITIONS :";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            // TERMS 1

            tMar += y;
            // From here each clause follows one pattern: a 6-point bold heading, then 6-point
            // regular body rows, with y recomputed at every font switch.
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "Part A : Security provided";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "The following items must be pledgedand handed over by the consumer to Brightvale Financial Services prior to the advanceand will be forfeited to Brightvale Financial Services in the event";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "that the pledge is not redeemed in terms of Part B on or before the Agreement End Date.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;

            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "Part B : Repayment arrangements";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "The pledge is redeemable by presentation of the attached ticket and payment to Brightvale Financial Services of the full amount of the credit advanced together with the interest, fees and charges,";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "on or before the Agreement End Date.On due redemption of the pledge the security will be returned to the consumer.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;

            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "Part C: Further Information on rights and obligations";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "If the original ticket is lost or mislaid, the consumer must at once notify Brightvale Financial Servicesand apply for a form of declaration to be signed by the Commissioner of Oath.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "And See Attached Documents Form 20.2 - Small Agreement.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "1. Payment Schedule";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "The payment schedule above and attached hereto sets out the information relating to the credit extended and must be read as part of this agreement.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "2. Security";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "2.1 See attached Form 20.2 : Pre - Agreement Statement and Quotation for Small Agreements, describes the securityand its values.";
            // Sub-clauses 2.1 to 2.4 are indented 20 units from lMar; their continuation rows keep
            // the same indent.
            g.DrawString(str, fo, Brushes.Black, lMar + 20, tMar);
            tMar += y;
            str = "2.2 The security specified in the attached Form 20.2 : Pre - Agreement Statement and Quotation for Small Agreements must be pledgedand handed over by the consumer to";
            g.DrawString(str, fo, Brushes.Black, lMar + 20, tMar);
            tMar += y;
            str = "Brightvale Financial Services in the event that the pledge is not redeemed on or before the Last Date for Payment / Agreement End Date.";
            g.DrawString(str, fo, Brushes.Black, lMar + 20, tMar);
            tMar += y;
            str = "2.3 The pledge is redeemable by presentation of the attached ticket and payment to Brightvale Financial Services of the full amount of the credit advanced together with the interest,";
            g.DrawString(str, fo, Brushes.Black, lMar + 20, tMar);
            tMar += y;
            str = "fees and charges, on or before the Last Date for Payment / Agreement End Date.";
            g.DrawString(str, fo, Brushes.Black, lMar + 20, tMar);
            tMar += y;
            str = "2.4 On due redemption of the pledge the security will be returned to the consumer.";
            g.DrawString(str, fo, Brushes.Black, lMar + 20, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "3. Early settlement(In terms of section 125 of the Act)";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "This pledge can be redeemed at any time prior to the contract expiry date.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "4. Consumers right to terminate the agreement(In terms of section 122 of the Act)";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "A consumer may terminate this agreement at any time prior to the agreement end date by paying the settlement amount to Brightvale Financial Services i.e.by paying the unpaid balance of the";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "principal debt together with the unpaid interest chargesand all other feesand charges payable by the consumer to Brightvale Financial Services up to the settlement date.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "5. Addresses for receiving of documents(As per section 96 of Act)";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "The addresses specified at the top of this Form 20.2 will be the addresses where the parties must accept documents, pleadingsand notices relating to the agreement.Either party may change its address";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "by delivering to the other party a written notice of the new address by hand, registered mail or electronic mail, if the other party has provided an email address.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "6. Penalty interest on arrear amount.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "Subject to section 103(1) of the Act, the interest rate applicable to an amount in default or an overdue payment under this agreement shall be equal to the highest interest rate applicable to any part of the";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "principal debt under this agreement, or if there is only a single rate applicable to the principal debt, then equal to such interest rate.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "7. Marketing option and annual increases in credit limits(As per section 74(6) of the Act.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "Part A : Security provided";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            // Table columns measured from x = 0, not from the left margin. With endX 600: x = 100,
            // so ColTab[0] = 100, ColTab[1] = 400 and ColTab[2] = 500. The rectangle's width
            // argument is ColTab[1] (400), so the box runs from 100 to 500, ending at ColTab[2],
            // and it is six rows tall.
            x = endX / 6;
            ColTab[0] = x;
            ColTab[1] = x * 4;
            ColTab[2] = x * 5;

            g.DrawRectangle(Pens.Black, ColTab[0], tMar, ColTab[1], y * 6);

            // A full-height divider at ColTab[1] splits questions from answers. The answer area,
            // 400 to 500 in the example, gets dividers at 425, 450 (cnt) and 475, drawn only from
            // row 2 down, so the top two rows stay undivided. The horizontal rules mark rows 1 to
            // 5 across the box.
            g.DrawLine(Pens.Black, ColTab[1], tMar, ColTab[1], tMar + y * 6);
            x = ColTab[1] + ((ColTab[2] - ColTab[1]) / 2) / 2;
            g.DrawLine(Pens.Black, x, tMar + y * 2, x, tMar + y * 6);
            cnt = ColTab[1] + ((ColTab[2] - ColTab[1]) / 2);
            g.DrawLine(Pens.Black, cnt, tMar + y * 2, cnt, tMar + y * 6);

            x = ColTab[2] - ((ColTab[2] - ColTab[1]) / 2) / 2;
            g.DrawLine(Pens.Black, x, tMar + y * 2, x, tMar + y * 6);
            g.DrawLine(Pens.Black, ColTab[0], tMar + y, ColTab[2], tMar + y);
            g.DrawLine(Pens.Black, ColTab[0], tMar + y * 2, ColTab[2], tMar + y * 2);
            g.DrawLine(Pens.Black, ColTab[0], tMar + y * 3, ColTab[2], tMar + y * 3);
            g.DrawLine(Pens.Black, ColTab[0], tMar + y * 4, ColTab[2], tMar + y * 4);
            g.DrawLine(Pens.Black, ColTab[0], tMar + y * 5, ColTab[2], tMar + y * 5);

            // Moves text 3 units down so it does not touch the cell's top rule.
            tMar += 3;

            str = "MARKETING OPTION";
            stringSize = TextRenderer.MeasureText(str, fo);
            // Centres the heading in the question column: half of ColTab[1]-ColTab[0] minus half
            // the text width, added to ColTab[0]. With a 300-wide column and 100-wide text, the
            // offset is 100, giving x = 200.
            x = (ColTab[1] - ColTab[0]) / 2 - (stringSize.Width / 2);
            g.DrawString(str, fo, Brushes.Black, ColTab[0] + x, tMar);
            str = "MARKETING OPTION";
            stringSize = TextRenderer.MeasureText(str, fo);
            x = (ColTab[2] - ColTab[1]) / 2 - (stringSize.Width / 2);
            g.DrawString(str, fo, Brushes.Black, ColTab[0] + x, tMar);

            // Each answer row puts the question at ColTab[0]+10, "Yes" at ColTab[1]+10 and "No" at
            // cnt+10, the midpoint of the answer area.
            tMar += y;
            str = "Pre - approved Annual Credit Limit increases(if available) ?";
            g.DrawString(str, fo, Brushes.Black, ColTab[0] + 10, tMar);
            str = "Not Applicable";
            g.DrawString(str, fo, Brushes.Black, ColTab[1] + 10, tMar);
            tMar += y;
            str = "Include any Telemarketing Campaign ?";
            g.DrawString(str, fo, Brushes.Black, ColTab[0] + 10, tMar);
            str = "Yes";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, ColTab[1] + 10, tMar);
            str = "No";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, cnt + 10, tMar);
            tMar += y;
            str = "Include in Marketing or Customer Lists that may be Sold or Distributed, except as required by the Act";
            g.DrawString(str, fo, Brushes.Black, ColTab[0] + 10, tMar);
            str = "Yes";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, ColTab[1] + 10, tMar);
            str = "No";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, cnt + 10, tMar);
            tMar += y;
            str = "Include in Mass Distribution of Emails ?";
            g.DrawString(str, fo, Brushes.Black, ColTab[0] + 10, tMar);
            str = "Yes";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, ColTab[1] + 10, tMar);
            str = "No";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, cnt + 10, tMar);
            tMar += y;
            str = "Include in Mass Distribution of sms Messages ?";
            g.DrawString(str, fo, Brushes.Black, ColTab[0] + 10, tMar);
            str = "Yes";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, ColTab[1] + 10, tMar);
            str = "No";
            stringSize = TextRenderer.MeasureText(str, fo);
            g.DrawString(str, fo, Brushes.Black, cnt + 10, tMar);

            // Two steps clear the table. Starting from table top T, the cursor was at T+3+5y after
            // the last row; adding 2y gives T+3+7y, one row below the box bottom at T+6y.
            tMar += y;
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            str = "8. General Terms and Conditions of Agreement";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "If the original ticket is lost or mislaid, the consumer must at once notify Brightvale Financial Servicesand apply for a form of declaration to be signed by the Commissioner of Oath.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            str = "And See Attached Documents Form 20.2 - Pre - Agreement Statement and Quotation for Small Agreement.";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Bold);
            y = fo.Height + 3;
            // The banking details are fixed strings, printed one per row at lMar in the same
            // pattern as the clauses.
            str = "BANKING DETAILS";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);
            tMar += y;
            fo = new Font("Times New Roman", 6, FontStyle.Regular);
            y = fo.Height + 3;
            str = "Name: Brightvale Admin and Gold Loans (PTY) Ltd";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            str = "Bank: Investec";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            str = "Acc No. : 0000 0000 000";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
            str = "Branch code : 000000";
            g.DrawString(str, fo, Brushes.Black, lMar, tMar);

            tMar += y;
        }
        #endregion
    }
}
