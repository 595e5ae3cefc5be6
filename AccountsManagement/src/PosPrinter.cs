/*
 * Prints business documents such as purchase orders, goods received vouchers, invoices, credit
 * notes, statements, pledges and service contracts, either on A4 paper through
 * System.Drawing.Printing or as 80mm receipts. Print is the entry point: it loads stationery
 * settings, works out a stationery key from the current company, asks for a printer when none is
 * set, and then picks a routine by document type and receipt flag. Each A4 routine loads its
 * document data, builds an A4 PrintDocument and attaches printDoc_PrintPage. That handler reads
 * the static StaType to choose which outline and body to draw. All state passes between these
 * steps through static fields of the class, which is why Print sets StaType before it dispatches.
 */
using AccountsManagement.Creditors;
using AccountsManagement.Debtors;
using AccountsManagement.Pawn;
using AccountsManagement.Service;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        /// <summary>
        /// Document type being printed, copied from Print's argument. printDoc_PrintPage and
        /// PrintSysInv read it instead of taking a parameter, so it must be set before either runs.
        /// </summary>
        public static int StaType;
        public static int PrnControls_AutoCutter;
        /// <summary>
        /// Copies still to print. Print returns at once when this is zero after LoadStaData. Every
        /// A4 PrintSys routine in this class counts it down to zero itself, and each pass of
        /// Print's loop takes one more off.
        /// </summary>
        public static int PrnControls_NoCopies;
        public static int PrnControls_NoLabels;
        public static int PrnControls_LbInfo;
        public static int PrnControls_IncSell;
        public static int PrnControls_PrnLabels;
        /// <summary>
        /// Raw stationery key. Print and printDoc_PrintPage subtract a company offset from it to
        /// get a small layout number.
        /// </summary>
        public static int PrnControls_StaKey;
        public static int PrnControls_Barcode;
        /// <summary>
        /// Zero selects the A4 branch in Print; any other value selects the 80mm receipt branch.
        /// </summary>
        public static int PrnControls_ReceiptPrn;

        public static string PrnControls_LbName;
        /// <summary>
        /// Target printer name. When it is empty, Print fills it from the print dialog, and the
        /// static field keeps that choice for later calls.
        /// </summary>
        public static string PrnControls_PrnName;
        public static string StationaryName;
        /// <summary>
        /// Page number text, reset to "1" by several routines and by the page handler.
        /// </summary>
        public static string PageNo;
        public static string FormTitle;

        private static int PosTrans_Table;
        private static int BrnKey;
        private static int PosTrans_ClientKey;
        private static int PosTrans_StaffKey;

        private static double PosTrans_SubTotal;
        private static double PosTrans_Total;
        private static double PosTrans_Discount;
        private static double PosTrans_Vat;

        private static double PosTrans_CashGiven;
        private static double PosTrans_Change;

        private static string PosTrans_ClientName;
        private static string PosTrans_AccountNo;

        private static string PosTrans_BatchID;
        private static string PosTrans_DateOpen;
        private static string PosTrans_TerminalID;
        private static int PosTrans_SalesPersonKey;
        private static string PosTrans_StaffName;
        private static string PosTrans_StaffSurname;
        /// <summary>
        /// Vertical positions in hundredths of an inch that DrawOutline records while it draws:
        /// cltny is the top of the client address area, accy the value row under the account
        /// headings, body the first line-item row, suby the top of the totals block and pagnoy the
        /// page-number row.
        /// </summary>
        private static int cltny;
        private static int accy;
        private static int body;
        private static int suby;
        private static int pagnoy;
        private static int yplus;

        /// <summary>
        /// Client key parsed from the document number string in PrintSysStatement.
        /// </summary>
        private static int ClientKey;
        private static int resbody;
        private static Image PrnImage;

        /// <summary>
        /// Main entry point. Statype picks the document kind, DocNo identifies it, and Cmp, Rgn and
        /// Brn are passed on to the loaders. If no copies are configured or the printer dialog is
        /// cancelled, nothing prints.
        /// </summary>
        public static void Print(int Statype, string DocNo, int Cmp, int Rgn, int Brn)
        {
            // Default layout number. It is used when the current company is neither 11 nor 22, and
            // with value 1 it falls into the A4 "< 6" branch.
            int StationaryKey = 1;
            FormTitle = "";
            // Load stationary
            LoadStaData(Statype);
            // LoadStaData is expected to set the copy count; a count of zero means this document
            // type has nothing to print.
            if (PrnControls_NoCopies == 0)
                return;

            // Companies 11 and 22 store stationery keys with a prefix. For example, a StaKey of
            // 113 under company 11 gives layout 3, and 2213 under company 22 also gives 3.
            if (Common.PRG.CurCmpKey == 11)
                StationaryKey = PrnControls_StaKey - 110;

            if (Common.PRG.CurCmpKey == 22)
                StationaryKey = PrnControls_StaKey - 2210;

            // An empty printer name makes the user choose one; a cancelled dialog ends the call
            // without printing.
            if (PrnControls_PrnName == "")
            {
                PrintDialog prntDialog = new PrintDialog();
                if (prntDialog.ShowDialog() == DialogResult.OK)
                    PrnControls_PrnName = prntDialog.PrinterSettings.PrinterName;
                else
                    return;
            }

            // These must be stored before dispatch, because the page handler and PrintSysInv read
            // StaType rather than a parameter.
            BrnKey = Brn;
            StaType = Statype;

            // One pass per remaining copy. The A4 PrintSys routines print all remaining copies and
            // leave the count at zero, so after such a routine the decrement at the end of the
            // pass makes it -1 and the loop ends.
            while (PrnControls_NoCopies > 0)
            {
                // The A4 branch handles only layout numbers below 6; the receipt branch handles
                // those below 11. Other layout numbers print nothing.
                if (PrnControls_ReceiptPrn == 0)
                {
                    // A4 Size                
                    if (StationaryKey < 6)
                    {
                        if (Statype == 1)
                            PrintSysPO(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 2 GRV
                        if (Statype == 2)
                        {
                            // Layout 3 takes the PDF route for GRVs: the stationery template file
                            // is made sure of on disk, and then CreatePdf is called with the same
                            // document identifiers.
                            if (StationaryKey == 3)
                            {
                                CheckForDocument();
                                PDFUtils.PdfUtils.CreatePdf(StationaryKey, DocNo, Cmp, Rgn, Brn, 4);
                            }
                            else
                                PrintSysGRV(DocNo, Cmp, Rgn, Brn);
                        }

                        // *******************************************************************
                        // 3 Return After GRV
                        if (Statype == 3)
                            PrintSysGRV(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 4 INVOICE
                        // 6 CREDIT
                        // 12 INVOICE MEM
                        // 13 CREDIT MEM
                        if (Statype == 4 || Statype == 6 || Statype == 12 || Statype == 13 || Statype == 19)
                            PrintSysInv(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 8 STATEMENT
                        if (Statype == 8)
                            PrintSysStatement(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 9 LAY-BUY STATEMENT
                        if (Statype == 9)
                            PrintSysLaybuyStat(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 14 PLEDGE (NOT TICKET)
                        if (Statype == 14)
                            PrintSysPledge(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 18 SERVICE CONTRACT
                        if (Statype == 18)
                            PrintSysServContract(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 27 RETURN FROM CREDITORS                        
                        if (Statype == 27)
                        {
                            // Creditor returns use the same layout-3 PDF route as GRVs, and
                            // otherwise the GRV printer.
                            if (StationaryKey == 3)
                            {
                                CheckForDocument();
                                PDFUtils.PdfUtils.CreatePdf(StationaryKey, DocNo, Cmp, Rgn, Brn, 4);
                            }
                            else
                                PrintSysGRV(DocNo, Cmp, Rgn, Brn);
                        }

                    }
                }
                else
                {
                    // POS Receipt 80mm
                    if (StationaryKey < 11)
                    {
                        // INVOICE
                        // CREDIT
                        // INVOICE MEM
                        // CREDIT MEM
                        if (Statype == 4 || Statype == 6 || Statype == 12 || Statype == 13 || Statype == 19)
                            Receipt1(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 9 LAYBUY
                        if (Statype == 9)
                            PrintPosLayBuy(DocNo);

                        // *******************************************************************
                        // 14 PAWN TICKET
                        if (Statype == 14)
                        {
                            // Layout 7 uses the second pawn ticket receipt; every other receipt
                            // layout uses the first.
                            if (StationaryKey == 7)
                                PawnReceipt2(DocNo, Cmp, Rgn, Brn);
                            else
                                PawnReceipt1(DocNo, Cmp, Rgn, Brn);
                        }

                        // *******************************************************************
                        // 15 PAWN REDEEM
                        if (Statype == 15)
                            PawnRedeemReceipt1(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 16 PAWN CREDIT
                        if (Statype == 16)
                            PawnCreditReceipt1(DocNo, Cmp, Rgn, Brn);

                        // *******************************************************************
                        // 28 LAYBUY CR
                        if (Statype == 28)
                            PrintPosLayBuyCR(DocNo);
                    }
                }
                // Counted down here as well, so a receipt routine that prints once per call is
                // repeated for each copy.
                PrnControls_NoCopies--;
            }
        }

        #region PDF Utils

        /// <summary>
        /// Looks through Common.STA for the entry whose Name equals StationaryName and builds its
        /// path under m_PrgRegPath plus "Files\". It returns 1 as soon as a matching file already
        /// exists. Otherwise it writes the stored bytes to that path and keeps scanning, and it
        /// returns 0 when it has written a file or found no match.
        /// </summary>
        public static int CheckForDocument()
        {
            string FileName;
            foreach (SysStationary si in Common.STA)
            {
                if (si.Name == StationaryName)
                {
                    // The path is built by string joining, so m_PrgRegPath has to end with a
                    // directory separator.
                    FileName = Common.PRG.m_PrgRegPath + @"Files\" + si.ImageName;
                    if (File.Exists(FileName))
                        return 1;
                    // create file from the database
                    else
                        ByteArrayToFile(FileName,
                                (byte[])si.File);
                }
            }
            return 0;
        }

        /// <summary>
        /// Writes byteArray to fileName, replacing any existing file. It returns true on success;
        /// on any exception it logs to the console and returns false, so callers see failure only
        /// through the return value.
        /// </summary>
        public static bool ByteArrayToFile(string fileName,
                                    byte[] byteArray)
        {
            try
            {
                using (var fs = new FileStream(fileName, FileMode.Create,
                                                FileAccess.Write))
                {
                    // A null byteArray throws here and is caught below, so the method returns
                    // false.
                    fs.Write(byteArray, 0, byteArray.Length);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}",
                                    ex);
                return false;
            }
        }



        /// <summary>
        /// Copies sourceFile over DestFile, overwriting it, and returns 1 on success. Only
        /// IOException is caught here, shown as a message box with a 0 result; other exception
        /// types pass to the caller.
        /// </summary>
        public static int CopyFile(string sourceFile, string DestFile)
        {
            int r = 0;
            try
            {
                File.Copy(sourceFile, DestFile, true);
                r = 1;
            }
            catch (IOException iox)
            {
                Common.mMessageBox(iox.Message, "", 2);
                r = 0;
            }
            return r;
        }

        #endregion

        #region Standard A4 Prints


        /// <summary>
        /// Loads the service contract for DocNo and company, then prints it on A4 portrait through
        /// printDoc_PrintPage, which draws it because StaType is 18.
        /// </summary>
        public static void PrintSysServContract(string DocNo, int Cmp, int Rgn, int Brn)
        {
            ServiceCommon.LoadServCont(DocNo, Cmp);

            PageNo = "1";
            PrintDocument printDoc = new PrintDocument();
            printDoc.DefaultPageSettings.Landscape = false;
            // Margins are in hundredths of an inch, so 20 gives 0.2 inch on each side.
            printDoc.DefaultPageSettings.Margins.Left = 20;
            printDoc.DefaultPageSettings.Margins.Top = 20;
            printDoc.DefaultPageSettings.Margins.Right = 20;
            printDoc.DefaultPageSettings.Margins.Bottom = 20;
            printDoc.DocumentName = "Service Contract";
            // Takes the first A4 size the printer reports; if none is reported, the printer's
            // default paper size is kept.
            foreach (PaperSize p in printDoc.PrinterSettings.PaperSizes)
            {

                if (p.Kind == PaperKind.A4)
                {
                    printDoc.DefaultPageSettings.PaperSize = p;
                    break;
                }

            }
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrinterSettings.PrinterName = PrnControls_PrnName;

            // Print() runs the handler once per copy, and the handler always ends after one page.
            while (PrnControls_NoCopies > 0)
            {
                printDoc.Print();
                PrnControls_NoCopies--;
            };
        }

        /// <summary>
        /// Prints a client or lay-buy statement. ClKey is parsed into ClientKey with
        /// Convert.ToInt32, which throws on non-numeric text; the handler draws it for StaType 8 or
        /// 9.
        /// </summary>
        public static void PrintSysStatement(string ClKey, int Cmp, int Rgn, int Brn)
        {
            ClientKey = Convert.ToInt32(ClKey);
            PageNo = "1";
            PrintDocument printDoc = new PrintDocument();
            printDoc.DefaultPageSettings.Landscape = false;
            printDoc.DefaultPageSettings.Margins.Left = 20;
            printDoc.DefaultPageSettings.Margins.Top = 20;
            printDoc.DefaultPageSettings.Margins.Right = 20;
            printDoc.DefaultPageSettings.Margins.Bottom = 20;
            printDoc.DocumentName = "Statement";
            foreach (PaperSize p in printDoc.PrinterSettings.PaperSizes)
            {

                if (p.Kind == PaperKind.A4)
                {
                    printDoc.DefaultPageSettings.PaperSize = p;
                    break;
                }

            }
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrinterSettings.PrinterName = PrnControls_PrnName;

            while (PrnControls_NoCopies > 0)
            {
                printDoc.Print();
                PrnControls_NoCopies--;
            };
        }

        /// <summary>
        /// Prints invoices and credit notes. The loader and its mode come from the shared StaType:
        /// 4 loads sales in mode 0, 12 in mode 1, 19 in mode 2; 6 loads a credit note in mode 0 and
        /// 13 in mode 1.
        /// </summary>
        public static void PrintSysInv(string DocNo, int Cmp, int Rgn, int Brn)
        {
            // Load Sales Header
            if (StaType == 4)
                DebtorsCommon.LoadSales(DocNo, 0);
            if (StaType == 19)
                DebtorsCommon.LoadSales(DocNo, 2);
            // Load Credit Note Header
            if (StaType == 6)
                DebtorsCommon.LoadCrNote(DocNo, Cmp, Rgn, Brn, 0);
            if (StaType == 12)
                DebtorsCommon.LoadSales(DocNo, 1);
            if (StaType == 13)
                DebtorsCommon.LoadCrNote(DocNo, Cmp, Rgn, Brn, 1);

            // Branch preferences are loaded after the document so the page drawn later has both
            // sets of data.
            Common.LoadPrgBrnPrefs(Brn, GLB);
            PrintDocument printDoc = new PrintDocument();
            printDoc.DefaultPageSettings.Landscape = false;
            printDoc.DefaultPageSettings.Margins.Left = 20;
            printDoc.DefaultPageSettings.Margins.Top = 20;
            printDoc.DefaultPageSettings.Margins.Right = 20;
            printDoc.DefaultPageSettings.Margins.Bottom = 20;
            printDoc.DocumentName = "Invoice";
            // Types 6 and 13 are credit notes; every other type keeps the "Invoice" spool name.
            if (StaType == 6 || StaType == 13)
                printDoc.DocumentName = "Credit Note";
            foreach (PaperSize p in printDoc.PrinterSettings.PaperSizes)
            {

                if (p.Kind == PaperKind.A4)
                {
                    printDoc.DefaultPageSettings.PaperSize = p;
                    break;
                }

            }
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrinterSettings.PrinterName = PrnControls_PrnName;

            while (PrnControls_NoCopies > 0)
            {
                printDoc.Print();
                PrnControls_NoCopies--;
            };
        }

        /// <summary>
        /// Prints purchase documents. The purchase for DocNo is always loaded in mode 0, whichever
        /// of types 2, 3 or 27 called it.
        /// </summary>
        public static void PrintSysGRV(string DocNo, int Cmp, int Rgn, int Brn)
        {
            // Load Purchase Header
            CreditorCommon.LoadPurchase(DocNo, Cmp, Rgn, Brn, 0);
            Common.LoadPrgBrnPrefs(Brn, GLB);
            PrintDocument printDoc = new PrintDocument();
            printDoc.DefaultPageSettings.Landscape = false;
            printDoc.DefaultPageSettings.Margins.Left = 20;
            printDoc.DefaultPageSettings.Margins.Top = 20;
            printDoc.DefaultPageSettings.Margins.Right = 20;
            printDoc.DefaultPageSettings.Margins.Bottom = 20;
            printDoc.DocumentName = "Goods Received Voucher";
            // Types 2 and 27 spool as "Purchase"; type 3, the return after GRV, keeps "Goods
            // Received Voucher".
            if (StaType == 2 || StaType == 27)
                printDoc.DocumentName = "Purchase";
            foreach (PaperSize p in printDoc.PrinterSettings.PaperSizes)
            {

                if (p.Kind == PaperKind.A4)
                {
                    printDoc.DefaultPageSettings.PaperSize = p;
                    break;
                }

            }
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrinterSettings.PrinterName = PrnControls_PrnName;

            while (PrnControls_NoCopies > 0)
            {
                printDoc.Print();
                PrnControls_NoCopies--;
            };
        }

        /// <summary>
        /// Loads the purchase order header and branch preferences, then prints on A4 with the page
        /// handler's type-1 layout: outline, head, body and tail.
        /// </summary>
        public static void PrintSysPO(string DocNo, int Cmp, int Rgn, int Brn)
        {
            // Load Purchase Order Header
            CreditorCommon.LoadPurchaseOrder(DocNo, Cmp, Rgn, Brn);
            Common.LoadPrgBrnPrefs(Brn, GLB);
            PrintDocument printDoc = new PrintDocument();
            PageNo = "1";
            printDoc.DefaultPageSettings.Landscape = false;
            printDoc.DefaultPageSettings.Margins.Left = 20;
            printDoc.DefaultPageSettings.Margins.Top = 20;
            printDoc.DefaultPageSettings.Margins.Right = 20;
            printDoc.DefaultPageSettings.Margins.Bottom = 20;
            printDoc.DocumentName = "Purchase Order";
            foreach (PaperSize p in printDoc.PrinterSettings.PaperSizes)
            {

                if (p.Kind == PaperKind.A4)
                {
                    printDoc.DefaultPageSettings.PaperSize = p;
                    break;
                }
            }
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrinterSettings.PrinterName = PrnControls_PrnName;

            while (PrnControls_NoCopies > 0)
            {
                printDoc.Print();
                PrnControls_NoCopies--;
            };
        }

        /// <summary>
        /// Loads the pledged goods for DocNo and prints the pledge on A4. The handler picks one of
        /// two pledge layouts from the stationery key.
        /// </summary>
        public static void PrintSysPledge(string DocNo, int Cmp, int Rgn, int Brn)
        {
            // Load Goods for the pledge Header
            PawnCommon.LoadPawnGoods(DocNo, Cmp, Rgn, Brn);
            PrintDocument printDoc = new PrintDocument();
            printDoc.DefaultPageSettings.Margins.Left = 20;
            printDoc.DefaultPageSettings.Margins.Top = 20;
            printDoc.DefaultPageSettings.Margins.Right = 20;
            printDoc.DefaultPageSettings.Margins.Bottom = 20;
            foreach (PaperSize p in printDoc.PrinterSettings.PaperSizes)
            {

                if (p.Kind == PaperKind.A4)
                {
                    printDoc.DefaultPageSettings.PaperSize = p;
                    break;
                }

            }
            printDoc.DocumentName = "Pledge";
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.PrinterSettings.PrinterName = PrnControls_PrnName;

            while (PrnControls_NoCopies > 0)
            {
                printDoc.Print();
                PrnControls_NoCopies--;
            };
        }

        #endregion

        /// <summary>
        /// Draws one page for whichever document StaType names. Each type gets its outline first
        /// and its contents after, and the page always ends after this call.
        /// </summary>
        private static void printDoc_PrintPage(Object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // libgdiplus places printer text in points whatever the page unit, but lines in page
            // units: the page is laid out once in points scaled to the hundredths of an inch the
            // bodies count in, so text and lines meet (as the grid stand-in's print works in points).
            g.PageUnit = GraphicsUnit.Point;
            // With the page unit in points, a 0.72 scale makes one drawing unit 0.72 points, which
            // is 1/100 inch. For example, x = 100 lands 72 points, one inch, from the origin,
            // matching the hundredths used by MarginBounds.
            g.ScaleTransform(0.72f, 0.72f);
            PageNo = "1";
            // Uses only the company-11 offset, so a StaKey of 112 gives 2 and selects the first
            // pledge layout.
            int StationaryKey = PrnControls_StaKey - 110;

            // Purchase Order
            if (StaType == 1)
            {
                DrawPoOutline(g, e);
                POHead(g, e);
                POBody(g, e);
                POTail(g, e);
            }

            // GRV Purchase Return From GRV
            if (StaType == 2 || StaType == 3)
            {
                // GRV and return-after-GRV share the generic outline; DrawOutline changes its
                // captions by StaType.
                DrawOutline(g, e);
                GrvBody(g, e);
            }

            // Debtors Invoice, Credit
            if (StaType == 4 || StaType == 6)
            {
                DrawOutline(g, e);
                InvBody(g, e);
            }

            // Statement & Lay-Buy Statement
            if (StaType == 8 || StaType == 9)
            {
                DrawStatOutline(g, e);
                StatBody(g, e);
            }

            // Debtors Invoice Mem, Credit Mem
            if (StaType == 12 || StaType == 13)
            {
                DrawClubOutline(g, e);
                InvMemBody(g, e);
            }

            // Pawn Ticket -  Document
            if (StaType == 14)
            {
                if (StationaryKey == 2)
                {
                    PrintSystemPledge1(g, e);
                }
                else
                {
                    PrintSystemPledge(g, e);
                }
            }

            // Service Contract
            if (StaType == 18)
            {
                ServContract(g, e);
            }

            // Debtors Invoice, Credit
            if (StaType == 19)
            {
                DrawServOutline(g, e);
                InvSvrBody(g, e);
            }

            // Every document here is drawn on a single page.
            e.HasMorePages = false;
        }



        #region A4 Outlines

        /// <summary>
        /// Draws the A4 frame shared by purchases, GRVs, invoices and credits: a header box, date
        /// and number boxes, client and delivery boxes, an account row, the line-item grid and the
        /// totals block. It also fills tabs with column positions and sets the row positions held
        /// in static fields.
        /// </summary>
        private static void DrawOutline(Graphics g, PrintPageEventArgs e)
        {
            int x, y, w, h;
            Rectangle[] rects = new Rectangle[1];
            Font BFont = new Font("Times New Roman", 12, FontStyle.Bold);
            SolidBrush myBrush = new SolidBrush(Color.FromArgb(197, 254, 254));
            // Column stops are fixed shares of the usable width less 150: 20%, 40%, 10%, 10% and
            // 18%, added up in turn. For a 787 width, w is 637 and the stops come out at 127, 381,
            // 444, 507 and 621 after integer division.
            w = e.MarginBounds.Width - 150;
            x = w * 20 / 100;
            tabs[0] = x;
            x += w * 40 / 100;
            tabs[1] = x;
            x += w * 10 / 100;
            tabs[2] = x;
            x += w * 10 / 100;
            tabs[3] = x;
            x += w * 18 / 100;
            tabs[4] = x;
            x = e.MarginBounds.Left + 10;
            y = e.MarginBounds.Top + 10;
            // Left header box spanning half the margin width; its fourth argument is passed as
            // height.
            w = e.MarginBounds.Width / 2 - 20;
            h = y + 108;
            g.DrawRectangle(Pens.Black, x, y, w, h);

            // Right-hand box for date, document number and VAT number, split into three 36-unit
            // rows with each caption 12 units below its row line.
            x = e.MarginBounds.Width / 2 + 20;
            w = e.MarginBounds.Width / 2 - 40;
            y = e.MarginBounds.Top + 40;
            h = y + 48;
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);
            g.DrawLine(Pens.Black, x, y + 72, x + w, y + 72);
            g.DrawString("Date", BFont, Brushes.Black, x + 10, y + 12);
            g.DrawString("Document No.", BFont, Brushes.Black, x + 10, y + 48);
            g.DrawString("Vat Registration No.", BFont, Brushes.Black, x + 10, y + 084);

            x = e.MarginBounds.Left + 10;
            // The client and delivery boxes start 118 units below the top of the date box, each
            // with a 36-unit light cyan caption band.
            y += 118;
            w = e.MarginBounds.Width / 2 - 20;
            h = y + 36;
            rects[0] = new Rectangle(x, y, w, 36);
            e.Graphics.FillRectangles(myBrush, rects);
            g.DrawRectangle(Pens.Black, x, y, w, h);
            // The client address text starts just below the caption band.
            cltny = y + 36;
            // Only types 2, 3, 4 and 6 get a caption; other types leave the band empty.
            if (StaType == 2) g.DrawString("Purchase From", BFont, Brushes.Black, x + 10, y + 12);
            if (StaType == 3) g.DrawString("GRV From", BFont, Brushes.Black, x + 10, y + 12);
            if (StaType == 4) g.DrawString("Invoice To", BFont, Brushes.Black, x + 10, y + 12);
            if (StaType == 6) g.DrawString("Credit To", BFont, Brushes.Black, x + 10, y + 12);
            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);

            x = e.MarginBounds.Width / 2 + 20;
            w = e.MarginBounds.Width / 2 - 40;
            rects[0] = new Rectangle(x, y, w, 36);
            e.Graphics.FillRectangles(myBrush, rects);
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawString("Delivary Address", BFont, Brushes.Black, x + 10, y + 12);
            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);
            // The page number is written near the bottom of the delivery box, and its row is saved
            // in pagnoy.
            g.DrawString("Page No. 1", BFont, Brushes.Black, x + 10, y + h - 24);
            g.DrawLine(Pens.Black, x, y + h - 24, x + w, y + h - 24);
            pagnoy = y + h - 24;

            x = e.MarginBounds.Left + 10;
            // Account row: two 36-unit rows split into quarters of the width, with the quarter
            // lines measured from the page origin.
            y += 224;
            w = e.MarginBounds.Width - 50;
            h = 72;
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);
            // Values go 8 units under the heading row's bottom line.
            accy = y + 44;
            w = w / 4;
            g.DrawLine(Pens.Black, w, y, w, y + 72);
            g.DrawLine(Pens.Black, w * 2, y, w * 2, y + 72);
            g.DrawLine(Pens.Black, w * 3, y, w * 3, y + 72);
            g.DrawString("Account No.", BFont, Brushes.Black, x + 10, y + 14);
            g.DrawString("Order No.", BFont, Brushes.Black, w + 10, y + 14);
            g.DrawString("Terms", BFont, Brushes.Black, w * 2 + 10, y + 14);
            // The fourth heading depends on type: supplier invoice number for returns, VAT number
            // for invoices, none otherwise.
            if (StaType == 3) g.DrawString("Supplier Inv. No.", BFont, Brushes.Black, w * 3 + 10, y + 14);
            if (StaType == 4) g.DrawString("Vat Reg. No.", BFont, Brushes.Black, w * 3 + 10, y + 14);

            x = e.MarginBounds.Left + 10;
            y += 84;
            w = e.MarginBounds.Width - 50;
            // The item grid stretches down to 96 units above the bottom margin, which leaves room
            // for the totals block under it.
            h = e.MarginBounds.Height - y - 96;
            rects[0] = new Rectangle(x, y, w, 36);
            e.Graphics.FillRectangles(myBrush, rects);
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawLine(Pens.Black, tabs[0], y, tabs[0], y + h);
            g.DrawLine(Pens.Black, tabs[1], y, tabs[1], y + h);
            g.DrawLine(Pens.Black, tabs[2], y, tabs[2], y + h);
            g.DrawLine(Pens.Black, tabs[3], y, tabs[3], y + h);
            g.DrawLine(Pens.Black, tabs[4], y, tabs[4], y + h);
            g.DrawLine(Pens.Black, x, y + 36, x + w, y + 36);
            g.DrawString("Stock Code", BFont, Brushes.Black, x + 10, y + 14);
            g.DrawString("Description", BFont, Brushes.Black, tabs[0] + 10, y + 14);
            g.DrawString("Qty", BFont, Brushes.Black, tabs[1] + 10, y + 14);
            // The fourth column heading is a discount for type 3 and a two-line back-order heading
            // for type 4.
            if (StaType == 3) g.DrawString("% Disc.", BFont, Brushes.Black, tabs[2] + 5, y + 14);
            if (StaType == 4)
            {
                g.DrawString("Back", BFont, Brushes.Black, tabs[2] + 5, y + 1);
                g.DrawString("Ord.", BFont, Brushes.Black, tabs[2] + 5, y + 14);
            }
            g.DrawString("Price", BFont, Brushes.Black, tabs[3] + 10, y + 14);
            g.DrawString("Total ex Vat", BFont, Brushes.Black, tabs[4] + 10, y + 14);

            // Item rows start 2 units below the grid's 36-unit header.
            body = y + 38;
            y += h;
            // The totals block starts at the grid bottom, and suby sits 6 units into its first
            // row.
            suby = y + 6;
            w = e.MarginBounds.Width - 20 - tabs[4];
            h = e.MarginBounds.Height - y;
            // The totals box runs from the last column stop to the right margin, with 24-unit
            // rows; its labels are placed in the price column to the left.
            g.DrawRectangle(Pens.Black, tabs[4], y, w, h);
            g.DrawLine(Pens.Black, tabs[4], y + 24, tabs[4] + w, y + 24);
            g.DrawLine(Pens.Black, tabs[4], y + 48, tabs[4] + w, y + 48);
            g.DrawLine(Pens.Black, tabs[4], y + 72, tabs[4] + w, y + 72);
            g.DrawLine(Pens.Black, tabs[4], y + 96, tabs[4] + w, y + 96);
            g.DrawString("Subtotal", BFont, Brushes.Black, tabs[3] + 10, y + 8);
            g.DrawString("Discount", BFont, Brushes.Black, tabs[3] + 10, y + 32);
            g.DrawString("Vat", BFont, Brushes.Black, tabs[3] + 10, y + 56);
            g.DrawString("Total", BFont, Brushes.Black, tabs[3] + 10, y + 80);
        }
        #endregion
    }
}
