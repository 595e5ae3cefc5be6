/*
 * Prints pawn-shop documents on an ESC/POS receipt printer, and a grid report on a Windows page
 * printer. Each receipt method first fills shared static state in Pawn.PawnCommon by loading one
 * document: a pawn docket, a redemption or a credit note. It then loads branch preferences into
 * GLB, keyed by the branch on the pawn header. Next it copies the matching client's identity and
 * address from Common.CLN into the loaded record, and only then writes the text. Text, mode
 * changes, the optional logo and the paper cut are all queued on one Printer object, which
 * PrintDocument sends at the end. PrintGrid instead opens a print dialog and draws every grid in
 * GRD onto one landscape page through its PrintPage handler.
 */
using ESC_POS_USB_NET.Printer;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        /// <summary>
        /// Prints the pawn docket in the first layout: company header, client details, docket
        /// number, the items with the amount given for each, the repurchase terms with due date and
        /// due amount, then a signature line and a barcode. DocNo, Cmp, Rgn and Brn are passed to
        /// LoadPawnGoods to pick the record.
        /// </summary>
        public static void PawnReceipt1(string DocNo, int Cmp, int Rgn, int Brn)
        {
            string line;
            // IBM860 is the code page passed to the printer for character encoding. All four
            // receipt methods here use the same printer name and code page.
            Printer GPrinter = new Printer(PrnControls_PrnName, "IBM860");
            // This call must come first. It fills PPN with the header and PPD with the item lines,
            // and the next line reads the branch key from PPN.
            Pawn.PawnCommon.LoadPawnGoods(DocNo, Cmp, Rgn, Brn);
            // GLB is read below for the company name, address parts, telephone and logo size. It
            // is loaded here for the branch of the loaded docket.
            Common.LoadPrgBrnPrefs(Pawn.PawnCommon.PPN.PawnGoods_BrnKey, GLB);

            // The loop scans the whole client list and does not stop at the first match, so if
            // several clients share the key, the last one wins. If none match, the identity and
            // address fields keep whatever LoadPawnGoods left in them.
            foreach (Clients val in Common.CLN)
            {
                if (Pawn.PawnCommon.PPN.PawnGoods_ClientKey == val.Key)
                {
                    Pawn.PawnCommon.PPN.PawnGoods_IdNo = val.IDNumber;
                    Pawn.PawnCommon.PPN.PawnGoods_AccNo = val.AccountNo;
                    Pawn.PawnCommon.PPN.PawnGoods_Name = val.Name;
                    // Builds one address line. Add2 and Add3 are added only when not empty, and
                    // the postal code is always added. Example: Add1 "12 Main Rd", Add2 "", Add3
                    // "Town" and PCode "2000" give "12 Main Rd Town 2000".
                    Pawn.PawnCommon.PPN.PawnGoods_Add1 = val.Add1;
                    if (val.Add2 != "") { Pawn.PawnCommon.PPN.PawnGoods_Add1= Pawn.PawnCommon.PPN.PawnGoods_Add1 + " " + val.Add2; }
                    if (val.Add3 != "") { Pawn.PawnCommon.PPN.PawnGoods_Add1 = Pawn.PawnCommon.PPN.PawnGoods_Add1 + " " + val.Add3; }
                    Pawn.PawnCommon.PPN.PawnGoods_Add1 = Pawn.PawnCommon.PPN.PawnGoods_Add1 + " " + val.PCode;
                }
            }
            // No logo is printed when CompLogoSize is zero or less. Otherwise the company blob for
            // BrnKey is placed in PrnImage before PrintLogo runs.
            if (GLB.CompLogoSize > 0) { PrnImage = DbApi.LoadCompanyBlob (BrnKey); PrintLogo(GPrinter); }

            GPrinter.AlignCenter();
            // Expanded mode is on only around the company name. ESC/POS print modes stay in force
            // until switched off, so it is turned off on the next line but one.
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.Append(GLB.CompName);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            line = GLB.CompAdd1;
            // Address parts 2 and 3 are added only when they are longer than one character, so a
            // blank or one-character value is skipped. The postal code is always appended.
            if (GLB.CompAdd2.Length > 1) { line = line + " " + GLB.CompAdd2; }
            if (GLB.CompAdd3.Length > 1) { line = line + " " + GLB.CompAdd3; }
            line = line + " " + GLB.CompPCode;
            GPrinter.Append(line);
            // The telephone line is printed only when the number has more than one character.
            if (GLB.CompTele.Length > 1) { line = "Telephone " + GLB.CompTele; GPrinter.Append(line); }
            line = "DATE " + Pawn.PawnCommon.PPN.PawnGoods_Date.ToString();
            GPrinter.Append(line);
            line = "ID No. " + Pawn.PawnCommon.PPN.PawnGoods_IdNo;
            GPrinter.Append(line);
            line = "Acc. No " + Pawn.PawnCommon.PPN.PawnGoods_AccNo;
            GPrinter.Append(line);
            line = "Name " + Pawn.PawnCommon.PPN.PawnGoods_Name;
            GPrinter.Append(line);
            line = "Address " + Pawn.PawnCommon.PPN.PawnGoods_Add1;
            GPrinter.Append(line);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignCenter();
            // The Format call has no arguments, so the result is just "Docket No. " followed by
            // the number. It prints centered, expanded and bold.
            line = string.Format("Docket No. " + Pawn.PawnCommon.PPN.PawnGoods_Number.ToString(), Array.Empty<object>());
            GPrinter.BoldMode(line);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);

            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignLeft();
            // "Item" is padded on the right to 16 characters to match the item code column below.
            // "Qty Description" is longer than the width of 4, so it gets no padding.
            line = string.Format("{0,-16}", "Item")
                + string.Format("{0,4}", "Qty Description");
            GPrinter.Append(line);
            // The amount heading goes on its own right-aligned line, matching the right-aligned
            // amount printed under each item.
            GPrinter.AlignRight();
            line = "Amount Given";
            GPrinter.Append(line);
            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            foreach (PawnData val2 in Pawn.PawnCommon.PPD)
            {
                // Only item lines with a status below 2 are printed. Lines with status 2 or higher
                // are left off the docket.
                if (val2.PawnData_Status < 2)
                {
                    GPrinter.AlignLeft();
                    // Example: item code "RING01", quantity 2 and description "Gold ring" give
                    // "RING01" plus ten spaces, then "2" padded to four characters plus a space,
                    // then "Gold ring". The "#0" format prints the quantity without decimals.
                    line = string.Format("{0,-16}", val2.PawnData_ItemCode)
                        + string.Format("{0,-4} ", val2.PawnData_Qty.ToString("#0"))
                        + val2.PawnData_Desc;
                    GPrinter.Append(line);
                    GPrinter.AlignRight();
                    // The amount goes on the next line, right-aligned, with two decimals, padded
                    // to 12 characters. For example, 150.5 becomes six spaces then "150.50".
                    line = string.Format("{0,12}", val2.PawnData_GivenAmt.ToString("#0.00"));
                    GPrinter.Append(line);
                }
            }
            GPrinter.Separator('-');
            GPrinter.AlignLeft();
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            line = "";
            GPrinter.Append(line);

            // This total is the header's PawnGoods_GivenAmount. It is not recomputed from the
            // lines printed above.
            line = "for the amount of R " + Pawn.PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
            line += " with the intension to repurchase them on or before the (date)";
            GPrinter.Append(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            GPrinter.AlignCenter();
            // The due date is formatted by MyTime.GetStringDate and printed bold and centered at
            // normal width, so it stands out from the condensed terms around it.
            line = MyTime.GetStringDate(Pawn.PawnCommon.PPN.PawnGoods_DueDate);
            GPrinter.BoldMode(line);
            GPrinter.AlignLeft();
            
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            line = "for the amount of ";
            // AppendWithoutLf keeps this condensed label on the same printed line as the bold,
            // normal-width due amount that follows.
            GPrinter.AppendWithoutLf(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            line = "R "+Pawn.PawnCommon.PPN.PawnGoods_DueAmount.ToString("#0.00");
            GPrinter.BoldMode(line);
            GPrinter.NormalWidth();
            // The terms paragraph below prints condensed. The mode is switched off again before
            // the optional extension line.
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);

            line = "Should I not repurchase the items by the date indicated above";
            GPrinter.Append(line);
            line = GLB.CompName + " is not obligated to any previous arrangement and has the authority to sell the items with immediate effect.";
            GPrinter.Append(line);
            line = "Should the items be damaged-stolen during the obligation";
            GPrinter.Append(line);
            line = "period " + GLB.CompName + "is not held liable.";
            GPrinter.Append(line);
            line = "I hereby declare the above mentioned goods/items are my";
            GPrinter.Append(line);
            line = "personal property and is not financially encumbered";
            GPrinter.Append(line);
            line = "(no installments due on credit).";
            GPrinter.Append(line);
            
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            // When ExtensionNumber is empty, no extension line is printed. Otherwise the line
            // names the docket this one extends.
            if (Pawn.PawnCommon.PPN.PawnGoods_ExtensionNumber != "")
            {
                GPrinter.NewLines(1);
                line = "Extension Docket from "+ Pawn.PawnCommon.PPN.PawnGoods_ExtensionNumber;
                GPrinter.Append(line);
            }
            GPrinter.NewLines(3);
            line = "Sign __________________________________________";
            GPrinter.Append(line);
            GPrinter.AlignCenter();
            // Code 39 barcode of the same docket number printed in text near the top.
            GPrinter.Code39(Pawn.PawnCommon.PPN.PawnGoods_Number, ESC_POS_USB_NET.Enums.Positions.NotPrint);
            GPrinter.NewLines(3);

            // The cut is queued before PrintDocument so that it belongs to the same job.
            // PrintDocument sends everything appended to GPrinter since it was created.
            GPrinter.FullPaperCut();
            GPrinter.PrintDocument();
        }

        /// <summary>
        /// Prints the pawn docket in a second, sale-and-repurchase layout. The item table has no
        /// quantity column, and the client details follow an ownership statement. The slip ends
        /// with seller and buyer signature lines, then the docket number and its barcode. Loading,
        /// branch preferences and the client merge match PawnReceipt1.
        /// </summary>
        public static void PawnReceipt2(string DocNo, int Cmp, int Rgn, int Brn)
        {
            string line;
            Printer GPrinter = new Printer(PrnControls_PrnName, "IBM860");
            Pawn.PawnCommon.LoadPawnGoods(DocNo, Cmp, Rgn, Brn);
            Common.LoadPrgBrnPrefs(Pawn.PawnCommon.PPN.PawnGoods_BrnKey, GLB);

            foreach (Clients val in Common.CLN)
            {
                if (Pawn.PawnCommon.PPN.PawnGoods_ClientKey == val.Key)
                {
                    Pawn.PawnCommon.PPN.PawnGoods_IdNo = val.IDNumber;
                    Pawn.PawnCommon.PPN.PawnGoods_AccNo = val.AccountNo;
                    Pawn.PawnCommon.PPN.PawnGoods_Name = val.Name;
                    Pawn.PawnCommon.PPN.PawnGoods_Add1 = val.Add1;
                    if (val.Add2 != "") { Pawn.PawnCommon.PPN.PawnGoods_Add1 = Pawn.PawnCommon.PPN.PawnGoods_Add1 + " " + val.Add2; }
                    if (val.Add3 != "") { Pawn.PawnCommon.PPN.PawnGoods_Add1 = Pawn.PawnCommon.PPN.PawnGoods_Add1 + " " + val.Add3; }
                    Pawn.PawnCommon.PPN.PawnGoods_Add1 = Pawn.PawnCommon.PPN.PawnGoods_Add1 + " " + val.PCode;
                }
            }
            if (GLB.CompLogoSize > 0) { PrnImage = DbApi.LoadCompanyBlob(BrnKey); PrintLogo(GPrinter); }

            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignCenter();
            GPrinter.Append(GLB.CompName);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            line = GLB.CompAdd1;
            if (GLB.CompAdd2.Length > 1) { line = line + " " + GLB.CompAdd2; }
            if (GLB.CompAdd3.Length > 1) { line = line + " " + GLB.CompAdd3; }
            line = line + " " + GLB.CompPCode;
            GPrinter.Append(line);
            if (GLB.CompTele.Length > 1) { line = "Telephone " + GLB.CompTele; GPrinter.Append(line); }
            line = "DATE " + Pawn.PawnCommon.PPN.PawnGoods_Date.ToString();
            GPrinter.Append(line);
            // Left alignment is set before the separator and the item table, which are printed
            // below the centered header.
            GPrinter.AlignLeft();

            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            line = string.Format("{0,-16}", "Item")
                + string.Format("{0,4}", "Description");
            GPrinter.Append(line);
            GPrinter.AlignRight();
            line = "Amount Given";
            GPrinter.Append(line);
            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            foreach (PawnData val2 in Pawn.PawnCommon.PPD)
            {
                // The same filter as the first layout: only lines with a status below 2 are
                // listed.
                if (val2.PawnData_Status < 2)
                {
                    GPrinter.AlignLeft();
                    // The item code is padded to 16 characters and followed directly by the
                    // description. This layout prints no quantity.
                    line = string.Format("{0,-16}", val2.PawnData_ItemCode)
                        + val2.PawnData_Desc;
                    GPrinter.Append(line);
                    GPrinter.AlignRight();
                    line = string.Format("{0,12}", val2.PawnData_GivenAmt.ToString("#0.00"));
                    GPrinter.Append(line);
                }
            }
            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignLeft();
            line = "THIS IS TO CERTIFY THAT THE UNDERMENTIONED GOODS ARE NOT STOLEN,";
            GPrinter.Append(line);
            line = "NOT SUBJECT TO ANY HIRE PURCHASE OR LEASE AGREEMENT, AND I HAVE";
            GPrinter.Append(line);
            line = "SOLE AND ABSOLUTE OWNERSHIP OF SAME GOODS.";
            GPrinter.Append(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            line = "ID No. " + Pawn.PawnCommon.PPN.PawnGoods_IdNo;
            // ID number, account number and name are printed bold at normal size, while the
            // address line is printed plain.
            GPrinter.BoldMode(line);
            line = "Acc. No " + Pawn.PawnCommon.PPN.PawnGoods_AccNo;
            GPrinter.BoldMode(line);
            line = "Name " + Pawn.PawnCommon.PPN.PawnGoods_Name;
            GPrinter.BoldMode(line);
            line = "Address " + Pawn.PawnCommon.PPN.PawnGoods_Add1;
            GPrinter.Append(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            
            line = "HAVE SOLD THE GOODS LISTED ABOVE TO " + GLB.CompName;
            GPrinter.Append(line);
            line = "FOR THE AMOUNT OF ";
            GPrinter.AppendWithoutLf(line);
            // The given amount is printed bold at normal width. It shares a line with the
            // condensed "FOR THE AMOUNT OF " label because that label was sent without a line
            // feed.
            line = " R " + Pawn.PawnCommon.PPN.PawnGoods_GivenAmount.ToString("#0.00");
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            GPrinter.BoldMode(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);

            line = "SUBJECT TO PROVISO THAT I RESERVE THE RIGHT TO REPOSESS THE";
            GPrinter.Append(line);
            line = "GOODS FOR THE AMOUNT OF R " + Pawn.PawnCommon.PPN.PawnGoods_DueAmount.ToString("#0.00");
            GPrinter.Append(line);
            // The due date uses its own ToString here, while PawnReceipt1 formats it through
            // MyTime.GetStringDate, so the two layouts can show the date differently.
            line = "ON OR BEFORE " + Pawn.PawnCommon.PPN.PawnGoods_DueDate.ToString();
            GPrinter.BoldMode(line);
            line = "WHEREAFTER I FORFEIT ALL THE RIGHTS TO THE SOLD GOODS AND";
            GPrinter.Append(line);
            line = "OWNERSHIP WILL BE PASSED TO " + GLB.CompName;
            GPrinter.Append(line);
            line = "WITHOUT ANY FURTHER COMPENSATION OR RECOURSE.";
            GPrinter.Append(line);
            line = "ALL GOODS ARE STORED ENTIRELY AT OWNERS RISK, WE ARE NOT";
            GPrinter.Append(line);
            line = "RESPONSIBLE FOR ANY LOSS DUE TO FIRE,";
            GPrinter.Append(line);
            line = "THEFT OR ANY CAUSE WHATSOEVER";
            GPrinter.Append(line);

            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            if (Pawn.PawnCommon.PPN.PawnGoods_ExtensionNumber != "")
            {
                GPrinter.NewLines(1);
                line = "Extension Docket from " + Pawn.PawnCommon.PPN.PawnGoods_ExtensionNumber;
                GPrinter.Append(line);
            }
            GPrinter.NewLines(3);
            line = "SELLER _________________________________________";
            GPrinter.Append(line);
            GPrinter.NewLines(3);
            line = "BUYER _________________________________________";
            GPrinter.Append(line);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignCenter();
            // The docket number is printed at the end in expanded bold, directly above a Code 39
            // barcode of the same number.
            line = "Docket No. " + Pawn.PawnCommon.PPN.PawnGoods_Number;
            GPrinter.BoldMode(line);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.Code39(Pawn.PawnCommon.PPN.PawnGoods_Number, ESC_POS_USB_NET.Enums.Positions.NotPrint);
            GPrinter.NewLines(3);

            GPrinter.FullPaperCut();
            GPrinter.PrintDocument();
        }

        /// <summary>
        /// Prints a redemption receipt. It shows the header, client details and docket number from
        /// PPR, then the redeemed items from PRD with code, quantity and description but no
        /// amounts. It ends with the amount paid and a signature line, and prints no barcode.
        /// </summary>
        public static void PawnRedeemReceipt1(string DocNo, int Cmp, int Rgn, int Brn)
        {
            string line;
            Printer GPrinter = new Printer(PrnControls_PrnName, "IBM860");
            // LoadPawnRedeem takes only DocNo and Cmp. It fills PPR with the header and PRD with
            // the items printed below.
            Pawn.PawnCommon.LoadPawnRedeem(DocNo, Cmp);
            Common.LoadPrgBrnPrefs(Pawn.PawnCommon.PPN.PawnGoods_BrnKey, GLB);

            foreach (Clients val in Common.CLN)
            {
                // The client is matched on the redemption header's client key, and the details are
                // copied into PPR. The address is built the same way as on the pawn dockets.
                if (Pawn.PawnCommon.PPR.PawnRedeem_ClientKey == val.Key)
                {
                    Pawn.PawnCommon.PPR.PawnRedeem_IdNo = val.IDNumber;
                    Pawn.PawnCommon.PPR.PawnRedeem_AccNo = val.AccountNo;
                    Pawn.PawnCommon.PPR.PawnRedeem_Name = val.Name;
                    Pawn.PawnCommon.PPR.PawnRedeem_Add = val.Add1;
                    if (val.Add2 != "") { Pawn.PawnCommon.PPR.PawnRedeem_Add = Pawn.PawnCommon.PPR.PawnRedeem_Add + " " + val.Add2; }
                    if (val.Add3 != "") { Pawn.PawnCommon.PPR.PawnRedeem_Add = Pawn.PawnCommon.PPR.PawnRedeem_Add + " " + val.Add3; }
                    Pawn.PawnCommon.PPR.PawnRedeem_Add = Pawn.PawnCommon.PPR.PawnRedeem_Add + " " + val.PCode;
                }
            }
            if (GLB.CompLogoSize > 0) { PrnImage = DbApi.LoadCompanyBlob(BrnKey); PrintLogo(GPrinter); }

            // Here expanded mode is not turned on before the company name, and the Off call that
            // follows leaves it off, so the name prints at normal width.
            GPrinter.AlignCenter();
            GPrinter.Append(GLB.CompName);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            line = GLB.CompAdd1;
            if (GLB.CompAdd2.Length > 1) { line = line + " " + GLB.CompAdd2; }
            if (GLB.CompAdd3.Length > 1) { line = line + " " + GLB.CompAdd3; }
            line = line + " " + GLB.CompPCode;
            GPrinter.Append(line);
            if (GLB.CompTele.Length > 1) { line = "Telephone " + GLB.CompTele; GPrinter.Append(line); }
            line = "DATE " + Pawn.PawnCommon.PPR.PawnRedeem_Date.ToString();
            GPrinter.Append(line);
            line = "ID No. " + Pawn.PawnCommon.PPR.PawnRedeem_IdNo;
            GPrinter.Append(line);
            line = "Acc. No " + Pawn.PawnCommon.PPR.PawnRedeem_AccNo;
            GPrinter.Append(line);
            line = "Name " + Pawn.PawnCommon.PPR.PawnRedeem_Name;
            GPrinter.Append(line);
            line = "Address " + Pawn.PawnCommon.PPR.PawnRedeem_Add;
            GPrinter.Append(line);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignCenter();
            line = string.Format("Docket No. " + Pawn.PawnCommon.PPR.PawnRedeem_DocNo.ToString(), Array.Empty<object>());
            GPrinter.BoldMode(line);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);

            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignLeft();
            line = string.Format("{0,-16}", "Item")
                + string.Format("{0,4}", "Qty Description");
            GPrinter.Append(line);
            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            // Every redemption line is printed. There is no status filter here, unlike on the pawn
            // dockets.
            foreach (PawnRedeemData val2 in Pawn.PawnCommon.PRD)
            {
                GPrinter.AlignLeft();
                line = string.Format("{0,-16}", val2.PawnRedeemData_ItemCode)
                    + string.Format("{0,-4} ", val2.PawnRedeemData_Qty.ToString("#0"))
                    + val2.PawnRedeemData_Desc;
                GPrinter.Append(line);
            }
            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignLeft();
            line = "I hereby recieve the above goods/items from " + GLB.CompName;
            GPrinter.Append(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            // The amount paid is printed at normal width with two decimals, between the condensed
            // statements.
            line = "Having paid the  Amount of R " + Pawn.PawnCommon.PPR.PawnRedeem_AmtPaid.ToString("#0.00");
            GPrinter.Append(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);

            line = "I receive the goods and I am satisfied they are";
            GPrinter.Append(line);
            line = "in good condition.";
            GPrinter.Append(line);

            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            GPrinter.NewLines(3);
            line = "Sign __________________________________________";
            GPrinter.Append(line);
            GPrinter.NewLines(3);

            GPrinter.FullPaperCut();
            GPrinter.PrintDocument();
        }

        /// <summary>
        /// Prints a credit note. It shows the header and client details from PCN, then the credited
        /// item codes and descriptions from PCD. It ends with the reason text looked up from the
        /// reason key, the refund amount and a signature line.
        /// </summary>
        public static void PawnCreditReceipt1(string DocNo, int Cmp, int Rgn, int Brn)
        {
            string line;
            Printer GPrinter = new Printer(PrnControls_PrnName, "IBM860");
            // Fills PCN with the credit note header and PCD with its items, keyed by document
            // number and company.
            Pawn.PawnCommon.LoadPawnCreditNote(DocNo, Cmp);
            Common.LoadPrgBrnPrefs(Pawn.PawnCommon.PPN.PawnGoods_BrnKey, GLB);

            foreach (Clients val in Common.CLN)
            {
                if (Pawn.PawnCommon.PCN.PawnCredit_ClientKey == val.Key)
                {
                    Pawn.PawnCommon.PCN.PawnCredit_IdNo = val.IDNumber;
                    Pawn.PawnCommon.PCN.PawnCredit_AccNo = val.AccountNo;
                    Pawn.PawnCommon.PCN.PawnCredit_Name = val.Name;
                    Pawn.PawnCommon.PCN.PawnCredit_Add = val.Add1;
                    if (val.Add2 != "") { Pawn.PawnCommon.PCN.PawnCredit_Add = Pawn.PawnCommon.PCN.PawnCredit_Add + " " + val.Add2; }
                    if (val.Add3 != "") { Pawn.PawnCommon.PCN.PawnCredit_Add = Pawn.PawnCommon.PCN.PawnCredit_Add + " " + val.Add3; }
                    Pawn.PawnCommon.PCN.PawnCredit_Add = Pawn.PawnCommon.PCN.PawnCredit_Add + " " + val.PCode;
                }
            }
            if (GLB.CompLogoSize > 0) { PrnImage = DbApi.LoadCompanyBlob(BrnKey); PrintLogo(GPrinter); }
            
            GPrinter.AlignCenter();
            GPrinter.Append(GLB.CompName);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            line = GLB.CompAdd1;
            if (GLB.CompAdd2.Length > 1) { line = line + " " + GLB.CompAdd2; }
            if (GLB.CompAdd3.Length > 1) { line = line + " " + GLB.CompAdd3; }
            line = line + " " + GLB.CompPCode;
            GPrinter.Append(line);
            if (GLB.CompTele.Length > 1) { line = "Telephone " + GLB.CompTele; GPrinter.Append(line); }

            line = "DATE " + Pawn.PawnCommon.PCN.PawnCredit_Date.ToString();
            GPrinter.Append(line);
            line = "ID No. " + Pawn.PawnCommon.PCN.PawnCredit_IdNo;
            GPrinter.Append(line);
            line = "Acc. No " + Pawn.PawnCommon.PCN.PawnCredit_AccNo;
            GPrinter.Append(line);
            line = "Name " + Pawn.PawnCommon.PCN.PawnCredit_Name;
            GPrinter.Append(line);
            line = "Address " + Pawn.PawnCommon.PCN.PawnCredit_Add;
            GPrinter.Append(line);

            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignCenter();
            // The number printed as the docket number here is the credit note number,
            // PawnCredit_CrNo.
            line = string.Format("Docket No. " + Pawn.PawnCommon.PCN.PawnCredit_CrNo.ToString(), Array.Empty<object>());
            GPrinter.BoldMode(line);
            GPrinter.ExpandedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);

            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignLeft();
            line = string.Format("{0,-16}", "Item")
                + string.Format("{0,4}", "Description");
            GPrinter.Append(line);
            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            foreach (PawnCrNData val2 in Pawn.PawnCommon.PCD)
            {
                GPrinter.AlignLeft();
                // The description is left-aligned in a field of at least four characters, followed
                // by a space. Longer descriptions print in full.
                line = string.Format("{0,-16}", val2.PawnCreditData_ItemCode)
                    + string.Format("{0,-4} ", val2.PawnCreditData_Desc);
                GPrinter.Append(line);
            }
            GPrinter.Separator('-');
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.On);
            GPrinter.AlignLeft();
            // GetPawnReason turns the stored reason key into the text that ends this sentence.
            line = "Crediting the Items due to them been a "+ Pawn.PawnCommon.GetPawnReason(Pawn.PawnCommon.PCN.PawnCredit_ReasonKey);
            GPrinter.Append(line);
            GPrinter.CondensedMode(ESC_POS_USB_NET.Enums.PrinterModeState.Off);
            GPrinter.NormalWidth();
            // The refund amount is printed at normal width with two decimals.
            line = "Refunding the  Amount of R " + Pawn.PawnCommon.PCN.PawnCredit_Amount.ToString("#0.00");
            GPrinter.Append(line);
            GPrinter.NormalWidth();
            GPrinter.NewLines(3);
            line = "Sign __________________________________________";
            GPrinter.Append(line);
            GPrinter.NewLines(3);

            GPrinter.FullPaperCut();
            GPrinter.PrintDocument();
        }


        /// <summary>
        /// Lets the user choose a printer, then prints all grids in GRD on one landscape page. If
        /// the dialog is cancelled, nothing is printed. Only the chosen printer's name is carried
        /// over from the dialog into the new PrintDocument.
        /// </summary>
        public static void PrintGrid()
        {
            string PrinterName;
            PrintDialog pd = new PrintDialog();
            if (pd.ShowDialog() == DialogResult.OK)
            {
                PrinterName = pd.PrinterSettings.PrinterName;

                System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();
                pd1.DefaultPageSettings.Landscape = true;
                // Margins are in hundredths of an inch, so 20 leaves 0.2 inch on each side.
                pd1.DefaultPageSettings.Margins.Left = 20;
                pd1.DefaultPageSettings.Margins.Top = 20;
                pd1.DefaultPageSettings.Margins.Right = 20;
                pd1.DefaultPageSettings.Margins.Bottom = 20;
                // FormTitle becomes the job name and is also drawn as the page heading by the
                // PrintPage handler.
                pd1.DocumentName = FormTitle;
                // Picks A4 from the listed paper sizes when it is present. Otherwise the default
                // paper size stays.
                foreach (PaperSize ps in pd1.PrinterSettings.PaperSizes)
                {
                    if (ps.Kind == PaperKind.A4)
                    {
                        pd1.DefaultPageSettings.PaperSize = ps;
                        break;
                    }
                }
                // Print raises PrintPage, and printDoc_PrintGridPage draws all of the content in
                // response.
                pd1.PrintPage += new PrintPageEventHandler(printDoc_PrintGridPage);
                pd1.PrinterSettings.PrinterName = PrinterName;
                pd1.Print();
            }
        }
        /// <summary>
        /// Draws the page: the centered FormTitle and the current date and time, then each grid in
        /// GRD in turn. Each grid starts where the previous one ended, plus a 60-unit gap.
        /// </summary>
        private static void printDoc_PrintGridPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            System.Drawing.SizeF stringSize;
            DateTime PrintDateTime = DateTime.Now;
            Font Font1 = new Font("Times New Roman", 14, FontStyle.Bold);

            // Drawing starts 10 units inside the margin bounds on the left and top.
            int LeftMargin = e.MarginBounds.Left + 10;
            int TopMargin = e.MarginBounds.Top + 10;
            int MarginWidth = e.MarginBounds.Width;
            int MarginHeight = e.MarginBounds.Height;
            int PageMiddle = e.MarginBounds.Width / 2 + 20;
            // The print time uses day/month/year order with a 24-hour clock.
            string Sdate = PrintDateTime.ToString("dd/MM/yyyy HH:mm");

            stringSize = g.MeasureString(FormTitle, Font1);
            g.DrawString(FormTitle, Font1, Brushes.Black, PageMiddle - (stringSize.Width / 2), TopMargin);
            // The title and the date line each move down a fixed 28 units rather than their
            // measured height.
            TopMargin += 28;
            stringSize = g.MeasureString(Sdate, Font1);
            g.DrawString(Sdate, Font1, Brushes.Black, PageMiddle - (stringSize.Width / 2), TopMargin);
            TopMargin += 28;
            int HeaderGap = 20;
            // For each grid, SetTabs is called with the margin width before printGrid draws it.
            // printGrid returns the Y position below what it drew, and that position becomes the
            // start for the next grid.
            foreach (GridPrintCls GPR in GRD)
            {
                SetTabs(GPR.Grid1, MarginWidth);
                TopMargin = printGrid(GPR.Grid1, g, LeftMargin, TopMargin, MarginWidth, HeaderGap, PageMiddle, GPR.Title);
                TopMargin += (60);
                // HasMorePages stays false: every page would start again from the first grid,
                // so all grids go on this one page.
                if (TopMargin > MarginHeight)
                {
                    e.HasMorePages = false;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
        }
    }
}
