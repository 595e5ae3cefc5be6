/*
 * Draws a printed pledge agreement for the current pawn record onto one page, using plain GDI+
 * text and line drawing. A single static method fills the page from top to bottom, moving a
 * running vertical cursor down by the current line height after each row. It reads the active
 * pledge from PawnCommon.PPN, its item lines from PawnCommon.PPD, and the fee settings from
 * PawnCommon.PWN. The only thing it takes from the print event is the margin rectangle. Fonts
 * change from section to section, and each change recomputes the line height, so spacing always
 * follows the font last set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Drawing.Printing;

using System.Windows.Forms;
using System.Data.Common;
using AccountsManagement.Pawn;


namespace AccountsManagement
{
    public partial class PosPrinter
    {

        /// <summary>
        /// Takes the page Graphics and the print event arguments, but only e.MarginBounds is used
        /// to lay out the page. All values come from the shared PawnCommon state, which must
        /// already hold the pledge to print. Nothing after the first row repositions by measuring,
        /// so every later row depends on PressTop being advanced in order.
        /// </summary>
        private static void PrintSystemPledge(Graphics g, PrintPageEventArgs e) 
        {
            // Print the pledge details on the receipt  
            string StrS;
            // The horizontal centre is half the margin width plus 20 and is not offset by
            // MarginBounds.Left. For example, a width of 650 gives 345.
            int PressMiddle = e.MarginBounds.Width / 2 + 20;
            int PressLeft = e.MarginBounds.Left + 10;
            int PressTop = e.MarginBounds.Top + 10;
            // PressRight is measured from zero rather than from the left margin. With width 650 it
            // is 640, while PressLeft with Left 100 is 110.
            int PressRight = e.MarginBounds.Width - 10;
            int[] PressColX = new int[5];

            // Here h is briefly the column step, and it becomes the line height a few lines later.
            // With PressRight 640, integer division gives 106, so the columns fall at 106, 212,
            // 318, 424 and 550; the last one gets an extra 20.
            int h = PressRight / 6; PressColX[0] = h; PressColX[1] = h * 2; PressColX[2] = h * 3; PressColX[3] = h * 4; PressColX[4] = h * 5 + 20;

            Font printFont = new Font("Times New Roman", 10, FontStyle.Bold);
            // The line height is the font height plus 2 pixels of leading. It is recomputed after
            // every font change below so that rows stay spaced to the current font.
            h = (printFont.Height + 2);

            StrS = "CUSTOMER ACCOUNT NUMBER: " + PawnCommon.PPN.PawnGoods_AccNo;
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            StrS = "CONTRACT NO: " + PawnCommon.PPN.PawnGoods_Number;
            Size StrSize = TextRenderer.MeasureText(StrS, printFont);
            // Right-aligns the contract number on the same row as the account number by
            // subtracting its measured width from PressRight.
            g.DrawString(StrS, printFont, Brushes.Black, PressRight - StrSize.Width, PressTop);
            PressTop += h;
            StrS = "PRE-AGREEMENT STATEMENT & QUOTATION FOR SMALL AGREEMENTS";
            StrSize = TextRenderer.MeasureText(StrS, printFont);
            // Centres the heading on PressMiddle. For example, a string measured at 400 wide
            // starts at 345 - 200 = 145. Text wider than twice the middle gives a negative x.
            int M = PressMiddle - StrSize.Width / 2;

            g.DrawString(StrS, printFont, Brushes.Black, M, PressTop);
            PressTop += h;



            // Switches to the smaller regular font for the statutory subtitle and the lender lines
            // that follow. Each line is centred the same way as the heading.
            printFont = new Font("Times New Roman", 8, FontStyle.Regular);
            h = (printFont.Height + 2);
            StrS = "In terms of section 93 (2) of the National Credit Act 34 of 2005";
            StrSize = TextRenderer.MeasureText(StrS, printFont);
            M = PressMiddle - StrSize.Width / 2;
            g.DrawString(StrS, printFont, Brushes.Black, M, PressTop);
            PressTop += h;
            StrS = "TALVIRIXS ADMIN AND GOLD SALES (PTY) Ltd, (0000/000000/00) T/A";
            StrSize = TextRenderer.MeasureText(StrS, printFont);
            M = PressMiddle - StrSize.Width / 2;
            g.DrawString(StrS, printFont, Brushes.Black, M, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 10, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "TALVIRIXS FINANCIAL SERVICES (EST.1910)";
            StrSize = TextRenderer.MeasureText(StrS, printFont);
            M = PressMiddle - StrSize.Width / 2;
            g.DrawString(StrS, printFont, Brushes.Black, M, PressTop);

            // Advances past the last heading before drawing the rule, so the rule sits under it
            // and not through it.
            PressTop += h;
            g.DrawLine(Pens.Black, PressLeft, PressTop, PressRight, PressTop);
            // The bold 8-point font set here stays in use for the header grid, the customer rows
            // and the fee block until the next font change.
            printFont = new Font("Times New Roman", 8, FontStyle.Bold);
            h = (printFont.Height + 2);
            g.DrawString("Date:", printFont, Brushes.Black, PressLeft, PressTop);
            // The pledge date is formatted with the project's short display format. The contact,
            // branch and registration texts that follow are fixed strings laid into columns 1 to 4
            // over three rows.
            StrS = MyTime.GetStringShortDispDate(PawnCommon.PPN.PawnGoods_Date);
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);
            StrS = "Ph: 000 000 0000/1";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[1], PressTop);
            StrS = "Ph: 000 000 0002";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[2], PressTop);
            StrS = "Ph: 000 000 0003";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[3], PressTop);
            StrS = "Form 20.2";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[4], PressTop);
            PressTop += h;
            StrS = "shop 1, Example Centre";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[1], PressTop);
            StrS = "shop 2, Sample Mall";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[2], PressTop);
            StrS = "shop 3, Demo Plaza";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[3], PressTop);
            StrS = "VAT 0000000000";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[4], PressTop);
            PressTop += h;
            StrS = "Northfield";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[1], PressTop);
            StrS = "Southfield";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[2], PressTop);
            StrS = "1 Example Road";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[3], PressTop);
            StrS = "NCRCP0000";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[4], PressTop);
            PressTop += h;
            // A second rule closes the branch block. The customer details start on that same y, so
            // their tops touch the rule.
            g.DrawLine(Pens.Black, PressLeft, PressTop, PressRight, PressTop);
            StrS = "Name:";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            StrS = PawnCommon.PPN.PawnGoods_Name;
            // The name, ID number and phone number share one row at columns 0, 2 and 4. Long
            // values are not clipped and can run into the next column's text.
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);
            StrS = PawnCommon.PPN.PawnGoods_IdNo;
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[2], PressTop);
            StrS = PawnCommon.PPN.PawnGoods_TelNo;
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[4], PressTop);
            PressTop += h;
            StrS = "Address:";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            // Builds a single address line from up to four parts joined by spaces. Each optional
            // part is appended only when it is not exactly an empty string, so a null part would
            // still pass the test and add a trailing space.
            StrS = PawnCommon.PPN.PawnGoods_Add1;

            if (PawnCommon.PPN.PawnGoods_Add2 != "")
            {
                StrS += " " + PawnCommon.PPN.PawnGoods_Add2;
            }

            if (PawnCommon.PPN.PawnGoods_Add3 != "")
            {
                StrS += " " + PawnCommon.PPN.PawnGoods_Add3;
            }

            if (PawnCommon.PPN.PawnGoods_PCode != "")
            {
                StrS += " " + PawnCommon.PPN.PawnGoods_PCode;
            }

            g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);
            PressTop += h;
            StrS = "Terms of this Small Agreement:";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            // Saves the row where the terms section starts. The fee block below is positioned
            // relative to this row, not to wherever the security description ends.
            int PressTop2 = PressTop;
            // Draws the outline of a box four lines tall from column 1 to PressRight. The same
            // bounds are used as the layout rectangle for the description text, so the border and
            // the text area match.
            g.DrawRectangle(Pens.Black, PressColX[1], PressTop, PressRight - PressColX[1], h * 4);
            Rectangle rect = new Rectangle(PressColX[1], PressTop, PressRight - PressColX[1], h * 4);
            // The description string starts with its label. Every item whose key matches the
            // pledge's key is appended to it, which gives a single label followed by the items.
            StrS = "Description of Security";
            PressTop += h;
            // Scans every entry in PawnCommon.PPD and keeps only the entries that belong to the
            // current pledge. If none match, only the label is printed.
            foreach (var Key in PawnCommon.PPD)
            {
                if (Key.PawnData_PawnKey == PawnCommon.PPN.PawnGoods_Key)
                {
                    StrS += " " + Key.PawnData_Desc;
                    // Each non-empty extra description field is appended with its own fixed
                    // prefix. Empty fields are left out entirely, so an item with no extras prints
                    // only its main description.
                    if (Key.PawnData_Desc1 != "") { StrS += " 9/" + Key.PawnData_Desc1; }
                    if (Key.PawnData_Desc2 != "") { StrS += " 14/" + Key.PawnData_Desc2; }
                    if (Key.PawnData_Desc3 != "") { StrS += " 18/" + Key.PawnData_Desc3; }
                    if (Key.PawnData_Desc4 != "") { StrS += " 22/" + Key.PawnData_Desc4; }
                    if (Key.PawnData_Desc5 != "") { StrS += " D/" + Key.PawnData_Desc5; }
                    // Ends each matched item with a carriage return, so each one starts on a new
                    // line within the box.
                    StrS += "\r";
                }
            }
            // Drawing into a rectangle wraps the text to the box width. Text past the box's
            // four-line height is cut off by the default clipping, so a long list of items will
            // not all show.
            g.DrawString(StrS, printFont, Brushes.Black, rect);
            PressTop += h;

            PressTop += h;
            // The "#0.00" format always gives at least one integer digit and two decimals, with no
            // grouping. For example, 1234.5 prints as 1234.50 and 0.5 as 0.50.
            StrS = " Value of Security : " + PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
            // Places the value inside the box, half a column to the right of column 3. At a column
            // step of 106 this is x = 424 + 53 = 477, on the third row of the box.
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[3] + PressColX[0] / 2, PressTop);
            PressTop += h;
            // Rewinds the cursor to the top of the terms section, which discards the increments
            // just made. The fee lines then start two rows below that point and sit to the left of
            // and beneath the description box.
            PressTop = PressTop2;
            PressTop += h; PressTop += h;
            StrS = "Talvirix's Financial Services will charge:";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            StrS = "Loan Amount:"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            // The loan amount and the value of security both print PawnGoods_GivenAmount, so the
            // two figures are always the same.
            StrS = " " + PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00"); g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);
            PressTop += h;
            StrS = "Initiation Fee:"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            StrS = " " + PawnCommon.PPN.PawnGoods_IniFee.ToString("#0.00"); g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);
            // Builds the initiation fee rule text from the settings only; the fee itself is the
            // stored PawnGoods_IniFee and is not calculated here. For example, settings of 15,
            // 1000 and 10 read "15.00% of R1000.00, plus 10.00% … in excess of R1000.00".
            StrS = "Initiation fee of " + PawnCommon.PWN.PawnIniPer.ToString("#0.00") + "% of R" +
                 PawnCommon.PWN.PawnIniAboveAmt.ToString("#0.00") + ", plus " +
                PawnCommon.PWN.PawnIniPerAbove.ToString("#0.00") + "% of the amount of the Agreement in excess of R" +
                PawnCommon.PWN.PawnIniAboveAmt.ToString("#0.00");

            // The explanation goes at column 1 on the same row as the amount, so the amount column
            // must stay narrower than one column step.
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[1], PressTop);

            PressTop += h;
            StrS = "Service Fee:"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            // The service fee charged on this pledge comes from the pledge record. The monthly cap
            // printed beside it comes from the settings.
            StrS = " " + PawnCommon.PPN.PawnGoods_SeviceCharge.ToString("#0.00"); g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);
            StrS = "Service Fee of not more than " + PawnCommon.PWN.PawnSeviceCharge.ToString("#0.00") + " per month";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[1], PressTop);
            PressTop += h;
            StrS = "Interest:"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            StrS = " " + PawnCommon.PPN.PawnGoods_Interest.ToString("#0.00"); g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);
            // The monthly interest rate is taken from the PawnMarkup setting. The interest amount
            // on the left is the stored figure for this pledge.
            StrS = PawnCommon.PWN.PawnMarkup.ToString("#0.00") + "% Interest per month (interest is calculated daily and capitalized monthly on the first of every month";
            g.DrawString(StrS, printFont, Brushes.Black, PressColX[1], PressTop);

            PressTop += h;
            StrS = "TOTAL DUE:"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            // The total due is read from the record as stored and is not summed from the amounts
            // above.
            StrS = " " + PawnCommon.PPN.PawnGoods_DueAmount.ToString("#0.00"); g.DrawString(StrS, printFont, Brushes.Black, PressColX[0], PressTop);

            printFont = new Font("Times New Roman", 8, FontStyle.Bold);
            h = (printFont.Height + 2);
            // The expiry date shares the TOTAL DUE row, written at column 1 after a font reset
            // that does not change the size or style already in use.
            StrS = "This contract expires on: " + MyTime.GetStringShortDispDate(PawnCommon.PPN.PawnGoods_DueDate); g.DrawString(StrS, printFont, Brushes.Black, PressColX[1], PressTop);
            PressTop += h;
            g.DrawLine(Pens.Black, PressLeft, PressTop, PressRight, PressTop);

            // Chooses the validity wording from PawnExpireDays. The value 7 gives "7 Days", 31
            // gives "1 Month" and 1 gives "2 Months". Any other value, including 90, keeps the
            // default "3 Months".
            string Str = "3 Months";
            if (PawnCommon.PWN.PawnExpireDays == 7) { Str = "7 Days"; }
            if (PawnCommon.PWN.PawnExpireDays == 31) { Str = "1 Month"; }
            if (PawnCommon.PWN.PawnExpireDays == 1) { Str = "2 Months"; }
            // Unlike the short display date used above, this uses DateTime.ToString(), so it
            // prints in the current culture's general format, including the time.
            StrS = "THIS PLEDGE IS VALID FOR A PERIOD OF " + Str + " FROM " + PawnCommon.PPN.PawnGoods_Date.ToString();
            StrSize = TextRenderer.MeasureText(StrS, printFont);
            M = PressMiddle - StrSize.Width / 2;
            // The extra 2 pixels move the text down off the rule drawn just above it.
            g.DrawString(StrS, printFont, Brushes.Black, M, PressTop + 2);
            PressTop += h;
            // Month - 1 converts the 1–12 month into a zero-based index, so MyTime.Months needs at
            // least twelve entries in calendar order. The day and year print as plain integers.
            StrS = "Signes at DURBAN (place) on " + PawnCommon.PPN.PawnGoods_Date.Day.ToString() + " (day) of "+
                MyTime.Months[PawnCommon.PPN.PawnGoods_Date.Month-1] + "  (month) " + PawnCommon.PPN.PawnGoods_Date.Year.ToString() + " (year)"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            // Four blank rows leave room for handwritten signatures before the signature rules are
            // drawn.
            PressTop += h;
            PressTop += h;
            PressTop += h;
            PressTop += h;
            // Draws the two signature lines, the lender's from PressLeft to column 1 and the
            // consumer's from 50 past column 1 to column 3. The captions are drawn at the same y,
            // so they hang just below each line.
            g.DrawLine(Pens.Black, PressLeft, PressTop, PressColX[1], PressTop);

            g.DrawLine(Pens.Black, PressColX[1] + 50, PressTop, PressColX[3], PressTop);
            StrS = "Signature of: Talvirix's Financial Services";  g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            StrS = "Consumer"; g.DrawString(StrS, printFont, Brushes.Black, PressColX[1] + 50, PressTop);
            PressTop += h;
            StrS = "TERMS AND CONDITIONS :"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            // The terms and conditions use 6-point type. Each section heading switches to bold and
            // its body switches back to regular, with the line height recomputed after every
            // switch.
            printFont = new Font("Times New Roman", 6, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "National Credit Act 34/2005 Part A Interpretation Definitions";  g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);

            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            StrS = "/“pawn transaction/” means an agreement, irrespective of its form, in terms of which-";  g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            // Clause markers go at the margin, with the text indented 10. Sub-items indent the
            // marker by 10 and the text by 23, so the text clears the wider "(ii)" label.
            g.DrawString("a)", printFont, Brushes.Black, PressLeft, PressTop);
            StrS = "one party advances money or grants credit to another, and at the time of doing so, takes possession of goods as security for the money advanced or credit granted; and";  g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 10, PressTop);
            PressTop += h;
            g.DrawString("b)", printFont, Brushes.Black, PressLeft, PressTop);
            StrS = "either-";  g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 10, PressTop);
            PressTop += h;
            g.DrawString("(i)", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "the estimated resale value of the goods exceeds the value of the money provided or the credit granted, or "; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 23, PressTop);

            PressTop += h;
            g.DrawString("(ii)", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "a charge, fee or interest is imposed in respect of the agreement, or in respect of the amount loaned or the credit granted; and"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 23, PressTop);

            PressTop += h;
            g.DrawString("c)", printFont, Brushes.Black, PressLeft, PressTop);
            StrS = "the party that advanced the money or granted the credit is entitled on expiry of a defined period to sell the goods and retain all the proceeds of the sale in settlement of the consumer’s obligations under the agreement;"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 10, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "Approval and granting of loans"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            // Bullets sit 10 in from the margin, with their text at 20. Each entry is a single
            // DrawString call with no width limit, so long sentences do not wrap and can run past
            // the right margin.
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "All loans are granted against the security of gold and/or gold jewellery"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "The gold and/or jewellery items must be presented to a representative of Talvirixs Admin & Gold Loans T/A Talvirixs Financial Services for testing and verification"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);

            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "Upon the completion of the evaluation of the gold or gold jewellery the representative will present to the applicant the amount that can be forwarded as a loan against the submitted collateral."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "Period of and repayment of the loan"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "The loan will be for a period of 90 days."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;

            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "The pledge is redeemable by presentation of the contract on the due date and payment to Talvirixs Admin & Gold Sales (PTY) Ltd of the full amount of the credit advanced together with the fees."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "Upon redemption of the pledge the security will be returned to the consumer."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "The loan could be extended for a further 90 days upon payment of the fees. This contract will attract its own fees payable after 90 days."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "It is possible to either increase or reduce the capital amount after paying the fees due at the time."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;

            printFont = new Font("Times New Roman", 6, FontStyle.Bold);
            h = (printFont.Height + 2);

            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            // The fee figures in this section are fixed text and are not read from PawnCommon.PWN,
            // so changes to the settings will not appear here.
            g.DrawString("Fees, as prescribed by the NCA, will consist of the following,", printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            g.DrawString("1)", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "Interest 5% interest per month calculated daily and capitalised monthly on the 1st of every month."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);

            PressTop += h;
            g.DrawString("2)", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "Service fee of not more than R69 per month."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            g.DrawString("3)", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "Initiation fee of 15% of R1000 plus 10% of the amount of the contract more than R1000"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            StrS = "All fees, costs and charges specified in the quotation will not exceed the prescribed amount in terms of the NCA."; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;

            printFont = new Font("Times New Roman", 6, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "Default"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "Should the loan not be redeemed by the due date the loan will be expired and the items held as security will be sold to recover cost.";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);

            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "Lost documents"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "If the original ticket is lost or mislaid, the consumer can obtain one (1) free duplicate from Talvirixs Admin & Gold (PTY) Ltd. Any subsequent copies will be at a cost to the consumer.";

            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "Consumers right to early termination of agreements"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "A consumer may terminate this agreement at any time prior to the contract expiry date.";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "By paying the settlement amount to Talvirixs Admin & Gold (PTY) Ltd as calculated on the date of the early termination.";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            // Double increments here and in the acknowledgement bullets below leave a blank row
            // between entries.
            PressTop += h;
            PressTop += h;
            StrS = "You acknowledge the following:"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;

            PressTop += h;
            printFont = new Font("Times New Roman", 6, FontStyle.Regular);
            h = (printFont.Height + 2);
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "A copy of the quotation, pre-agreement statement, terms and conditions were made available to you.";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            StrS = "You understand the risks, costs and obligations associated with the agreement.";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            PressTop += h;
            g.DrawString("•", printFont, Brushes.Black, PressLeft + 10, PressTop);
            // This sentence is split by hand across two DrawString calls, since unbounded drawing
            // would not wrap it onto a second line.
            StrS = "The quotation is valid for five days and that, once you have signed the quotation, pre-agreement statement and terms and conditions, you will enter into the agreement subject to the provision of the";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            StrS = "National Credit Act 34 of 2005.";
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft + 20, PressTop);
            PressTop += h;
            PressTop += h;
            // The banking section goes back to 10-point type, so h grows again for these last
            // rows.
            printFont = new Font("Times New Roman", 10, FontStyle.Bold);
            h = (printFont.Height + 2);
            StrS = "BANKING DETAILS"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            PressTop += h;
            printFont = new Font("Times New Roman", 10, FontStyle.Regular);
            h = (printFont.Height + 2);
            // Measures the account name line once. Its width plus 20 sets the x for the second
            // column on both banking rows, which keeps the bank and branch entries aligned under
            // each other.
            StrS = "Name: Talvirixs Admin and Gold Loans (PTY) Ltd"; StrSize = TextRenderer.MeasureText(StrS, printFont);
            g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            StrS = "Bank: Investec"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + StrSize.Width + 20, PressTop);
            PressTop += h;
            StrS = "Acc No. : 0000 0000 000"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft, PressTop);
            StrS = "Branch code : 000000"; g.DrawString(StrS, printFont, Brushes.Black, PressLeft + StrSize.Width + 20, PressTop);
            // The final advance leaves PressTop below the last row. The value is local and is
            // discarded when the method returns.
            PressTop += h;
        }




        }

}
