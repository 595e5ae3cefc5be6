/*
 * Draws a grid control's visible columns onto a Graphics surface, and builds receipts for a retail
 * printer and a kitchen printer from a point-of-sale transaction. SetTabs turns the grid's column
 * widths into shared tab stops, and printGrid then uses those stops to place headings and cells.
 * For receipts, LoadTrans fills the shared PosTrans_ fields from the postrans row. RetailReceipt
 * or KitchenReceipt then writes the header, the item lines (through LoadTransData or LoadMenuData,
 * which append straight to the printer) and the footer into the printer object. PrintRetail and
 * PrintKitchen cut, send and clear that buffer, so the load has to run before any field is
 * printed.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using ESC_POS_USB_NET.Printer;
using ESC_POS_USB_NET.Enums;
using System.ComponentModel.Design;
using System.Drawing;

namespace AccountsManagement
{
    public partial class PosPrinter
    {
        #region print

        /// <summary>
        /// Draws a title bar, a header row and one row per grid item, using the tabs array as
        /// right-hand column boundaries, and returns the bottom y of the body frame. SetTabs must
        /// fill tabs for the same grid first. dx is the horizontal centre for the title.
        /// </summary>
        static int printGrid(AxCTGRIDLib.AxctGrid sGrid1, Graphics g, int x, int y, int w, int h, int dx, string Title)
        {
            DateTime RunDate = DateTime.Now;
            System.Drawing.SizeF stringSize = new SizeF();
            string s;
            int i, j, RowCount;
            int NoOfCols = 0;
            int Rowheight;
            int CxCol;
            string sValue = "";
            double td1;
            short k, t;
            Font b1 = new Font("Times New Roman", 14, FontStyle.Bold);
            Font b2 = new Font("Times New Roman", 10, FontStyle.Bold);
            SolidBrush bckColorBrush = new SolidBrush(System.Drawing.Color.FromArgb(197, 254, 254));
            // The frame height is the item count times the bold font's point size. For example, 5
            // items × 10 gives 50, so lasty ends 50 below the header top.
            Rowheight = sGrid1.ItemCount() * (int)b2.Size;
            Rectangle[] rt = new Rectangle[1];
            rt[0] = new Rectangle(x, y, w, h);
            g.FillRectangles(bckColorBrush, rt);
            //------------title 
            g.DrawRectangle(Pens.Black, x, y, w, 20);
            stringSize = g.MeasureString(Title, b1);
            // Centres the title on dx by subtracting half of its measured width.
            g.DrawString(Title, b2, Brushes.Black, dx - (stringSize.Width / 2), y);
            // Moves past the 20-high title bar, plus a gap, before the header row.
            y += 36;
            rt[0] = new Rectangle(x, y, w, h);
            g.FillRectangles(bckColorBrush, rt);
            g.DrawRectangle(Pens.Black, x, y, w, y + Rowheight);
            int lasty = y + Rowheight;
            //---------vertical lines
            g.DrawLine(Pens.Black, tabs[0], y, tabs[0], y + (y + Rowheight));
            g.DrawLine(Pens.Black, tabs[1], y, tabs[1], y + (y + Rowheight));
            g.DrawLine(Pens.Black, tabs[2], y, tabs[2], y + (y + Rowheight));
            g.DrawLine(Pens.Black, tabs[3], y, tabs[3], y + (y + Rowheight));
            g.DrawLine(Pens.Black, tabs[4], y, tabs[4], y + (y + Rowheight));
            //--------horizontal line
            g.DrawLine(Pens.Black, x, y + 20, x + w, y + 20);
            //--------Headings
            NoOfCols = sGrid1.ColumnCount();
            j = 0;
            // Columns 16 wide or narrower count as hidden: they get no heading and take no tab
            // slot, so j counts only the visible columns.
            for (k = 0; k < NoOfCols; k++)
            {
                CxCol = sGrid1.get_ColumnWidth(k);
                if (CxCol > 16)
                {
                    s = sGrid1.get_ColumnText(k);
                    stringSize = g.MeasureString(s, b2);
                    if (j == 0)
                    {
                        CxCol = tabs[j] - x;
                    }
                    else
                    {
                        CxCol = tabs[j] - tabs[j - 1];
                    }
                    // Centres the heading in its span. A 100-wide span with a 40-wide heading
                    // gives an offset of 30.
                    CxCol = (CxCol - (int)stringSize.Width) / 2;

                    if (j == 0)
                    {
                        g.DrawString(s, b2, Brushes.Black, x + CxCol, y);
                    }
                    else
                    {
                        g.DrawString(s, b2, Brushes.Black, tabs[j - 1] + CxCol, y);
                    }
                    j += 1;
                }
            }
            // From here on NoOfCols holds the visible column count, which bounds the cell loop.
            NoOfCols = j;
            // Rows start 24 below the header top, and each row moves down 14.
            y += 24;
            RowCount = sGrid1.ItemCount();
            for (i = 0; i < RowCount; i++)
            {
                for (k = 0; k < NoOfCols; k++)
                {//0int,1double,2string,3date,4boolean,5currency,7textedit
                    CxCol = sGrid1.get_ColumnDataType(k);
                    // Only int or text-edit, double and date cells are drawn; cells of any other
                    // type are left blank.
                    if ((CxCol == 0) || (CxCol == 7))
                    {
                        s = sGrid1.get_CellText(i, k);
                        if (k == 0)
                        {
                            g.DrawString(s, b2, Brushes.Black, x + 10, y);
                        }
                        else
                        {
                            g.DrawString(s, b2, Brushes.Black, tabs[k - 1] + 5, y);
                        }
                    }
                    if (CxCol == 1)
                    {
                        td1 = sGrid1.get_CellValue(i, k);
                        s = td1.ToString("#0.00");
                        stringSize = g.MeasureString(s, b2);
                        if (k == 0)
                        {
                            // Doubles are right-aligned, so the number ends at the column's tab
                            // stop.
                            g.DrawString(s, b2, Brushes.Black, tabs[1] - stringSize.Width, y);
                        }
                        else
                        {
                            g.DrawString(s, b2, Brushes.Black, tabs[k] - stringSize.Width, y);
                        }
                    }
                    if (CxCol == 3)
                    {
                        s = sGrid1.get_CellDate(i, k).ToString("dd/MM/yyyy");
                        if (k == 0)
                        {
                            g.DrawString(s, b2, Brushes.Black, x + 10, y);
                        }
                        else
                        {
                            g.DrawString(s, b2, Brushes.Black, tabs[k - 1] + 5, y);
                        }
                    }
                }
                y += 14;
            }
            return lasty;
        }

        /// <summary>
        /// Scales each visible column's grid width to pagewidth and stores the running right edge
        /// in tabs, counting from 0. Example: widths 50, 10 and 150 with pagewidth 400 give a total
        /// of 200 and skip the 10-wide column. Then 50 is 25 %, or 100, so tabs[0]=100; 150 is 75
        /// %, or 300, so tabs[1]=400.
        /// </summary>
        private static void SetTabs(AxCTGRIDLib.AxctGrid sGrid1, int pagewidth)
        {
            int NoOfCols;
            int cw;
            int LastCol = 0;
            int total = 0;
            int total2 = 0;
            int percent;
            int twidth = 0;
            NoOfCols = sGrid1.ColumnCount();
            for (short k = 0; k < NoOfCols; k++)
            {
                cw = sGrid1.get_ColumnWidth(k);
                if (cw > 16)
                {
                    // Sums only the visible widths, with the same filter as the second pass, so
                    // the percentages refer to the same columns.
                    total += cw;
                }
            }
            for (short k = 0; k < NoOfCols; k++)
            {
                cw = sGrid1.get_ColumnWidth(k);
                if (cw > 16)
                {
                    // Integer arithmetic truncates both the percent and the scaled width, so the
                    // last tab stop can land slightly short of pagewidth.
                    percent = cw * 100 / total;
                    cw = pagewidth * percent / 100;
                    tabs[LastCol] = cw + twidth;
                    twidth += cw;
                    LastCol += 1;
                }
            }
        }
        #endregion print

        #region retail

        /// <summary>
        /// Builds the retail receipt in prn, appends a full cut, sends the buffered commands and
        /// then clears them, so the next receipt starts empty.
        /// </summary>
        public static void PrintRetail(int TransKey, int BrnKey)
        {
            RetailReceipt(TransKey, BrnKey);
            prn.FullPaperCut();
            prn.PrintDocument();
            prn.Clear();
        }

        /// <summary>
        /// Prints a copy of the company image held in PrnImage, and prints nothing when none has
        /// been loaded.
        /// </summary>
        public static void PrintLogo(Printer prn)
        {
            if (PrnImage != null)
            {
                Bitmap bmp2 = new Bitmap(PrnImage, PrnImage.Size);
                prn.Image(bmp2);
            }
        }

        /// <summary>
        /// Loads the picture from the Images folder under Common.PRG.m_PrgRegPath. Image.FromFile
        /// throws when the file is missing, which ends the receipt build at that point.
        /// </summary>
        public static void PrintImage(string pic, Printer prn)
        {
            System.Drawing.Image img = System.Drawing.Image.FromFile(Common.PRG.m_PrgRegPath + @"Images\" + pic);
            Bitmap bmp2 = new Bitmap(img);
            prn.Image(bmp2);
        }

        /// <summary>
        /// Lays out the retail invoice in this order: logo, company header, date and invoice
        /// number, item table, totals, tender lines, table, cashier and terminal, client and staff
        /// lines, then the drawer-open command. Only status 2 transactions are loaded.
        /// </summary>
        public static void RetailReceipt(int key, int Brnkey)
        {
            string s;

            // Must come first, because every PosTrans_ field printed below comes from this load.
            LoadTrans(key, 2);
            // Branch preferences are loaded before the company name, address and logo size are
            // read.
            Common.LoadPrgBrnPrefs(Brnkey, GLB);
            if (Common.GLB.CompLogoSize > 0)
            {
                PrnImage = DbApi.LoadCompanyBlob(Common.GLB.BrnKey);
                PrintLogo(prn);
            }
            prn.ExpandedMode(PrinterModeState.Off);
            prn.AlignCenter();
            prn.BoldMode(GLB.CompName);
            prn.ExpandedMode(PrinterModeState.On);
            s = GLB.CompAdd1;
            // Optional address parts are joined only when longer than one character, so a
            // one-character value is left out.
            if (GLB.CompAdd2.Length > 1)
            {
                s = s + " " + GLB.CompAdd2;
            }
            if (GLB.CompAdd3.Length > 1)
            {
                s = s + " " + GLB.CompAdd3;
            }
            s = s + " " + GLB.CompPCode;
            prn.Append(s);

            if (GLB.CompTele.Length > 1)
            {
                s = "Telephone " + GLB.CompTele;
                prn.Append(s);
            }
            prn.DoubleWidth3();
            prn.Append("TAX INVOICE");
            prn.NormalWidth();
            // The date is left-aligned in 25 characters and the invoice number right-aligned in
            // 20, which gives a 45-character line.
            s = string.Format("{0,-25}", "Date :" + PosTrans_DateOpen) + string.Format("{0,20}", "Invoice No. " + PosTrans_BatchID);
            prn.Append(s); 
            prn.AlignLeft();
            prn.Separator('-');            
            prn.CondensedMode(PrinterModeState.Off);
            // The heading spacing follows the field widths that LoadTransData uses: 14, 26, 9, 7
            // and 10.
            s = "Code          Description                Price    Qty    Total";
            prn.Append(s);
            prn.Separator('-');
            // Item lines go straight to prn here, so this call must sit between the heading
            // separator and the totals.
            LoadTransData(key);  //load order data

            prn.CondensedMode(PrinterModeState.On);
            prn.Separator('-');
            // When there is a discount, two extra lines show the subtotal less the discount and
            // the discount itself, ahead of the standard subtotal line.
            if (PosTrans_Discount > 0.00)
            {
                double st = PosTrans_SubTotal - PosTrans_Discount;
                // Each totals line is 25 blank columns, a 9-wide label and a 14-wide right-aligned
                // amount: 48 characters in all.
                s = string.Format("{0,25}", " ") + string.Format("{0,9}", "Subtotal") + string.Format("{0,14}", st.ToString("#0.00"));
                prn.Append(s);
                s = string.Format("{0,25}", " ") + string.Format("{0,9}", "Discount") + string.Format("{0,14}", PosTrans_Discount.ToString("#0.00"));
                prn.Append(s);
            }
            s = string.Format("{0,25}", " ") + string.Format("{0,9}", "Subtotal") + string.Format("{0,14}", PosTrans_SubTotal.ToString("#0.00"));
            prn.Append(s);
            s = string.Format("{0,25}", " ") + string.Format("{0,9}", "Vat     ") + string.Format("{0,14}", PosTrans_Vat.ToString("#0.00"));
            prn.Append(s);
            s = string.Format("{0,25}", " ") + string.Format("{0,9}", " ") + string.Format("{0,14}", "__________");
            prn.Append(s);
            s = string.Format("{0,25}", " ") + string.Format("{0,9}", "Total   ") + string.Format("{0,14}", PosTrans_Total.ToString("#0.00"));
            prn.Append(s);
            s = string.Format("{0,25}", " ") + string.Format("{0,9}", " ") + string.Format("{0,14}", "__________");
            prn.Append(s);
            if (PosTrans_CashGiven > 0) //ch or cridt card order
            {
                // The labels here run 13 characters, past the 9-wide field, so the padding drops
                // to 21. Then 21+13+14 still gives 48, and the amounts line up with the totals
                // above.
                s = string.Format("{0,21}", " ") + string.Format("{0,9}", "Cash Tendered") + string.Format("{0,14}", PosTrans_CashGiven.ToString("#0.00"));
                prn.Append(s);
                s = string.Format("{0,21}", " ") + string.Format("{0,9}", "Change Given ") + string.Format("{0,14}", PosTrans_Change.ToString("#0.00"));
                prn.Append(s);
            }
            prn.Separator('-');
            prn.AlignCenter();
            if (PosTrans_Table > 0)
            {
                s = "Your Table is :" + Convert.ToString(PosTrans_Table);
                prn.Append(s);
            }
            s = "Your Cashier is :" + Common.PRG.CurUser;
            prn.Append(s);
            s = "Terminal Id : " + PosTrans_TerminalID;
            prn.Append(s);
            prn.Separator('-');
            // The client line is skipped when no client was joined (the name is empty) or when the
            // client key is 111.
            if ((PosTrans_ClientName != "") && (PosTrans_ClientKey != 111))
            {
                s = "Client Account : " + PosTrans_ClientName + " " + PosTrans_AccountNo;
                prn.Append(s);
                prn.Separator('-');
            }
            // The staff line needs both a staff name and a positive staff key.
            if ((PosTrans_StaffName != "") && (PosTrans_StaffKey > 0))
            {
                s = "Staff Account : " + PosTrans_StaffName + " " + PosTrans_StaffSurname;
                prn.Append(s);
                prn.Separator('-');
            }
            // Three blank lines end the receipt, and the drawer-open command is queued after them
            // in the same buffer.
            prn.NewLines(3);
            prn.OpenDrawer();
        }
        #endregion retail

        #region kitchen
        /// <summary>
        /// Follows the same cut, send and clear order as PrintRetail, but on the kitchen printer
        /// kprn.
        /// </summary>
        public static void PrintKitchen(int TransKey)
        {
            KitchenReceipt(TransKey);
            kprn.FullPaperCut();
            kprn.PrintDocument();
            kprn.Clear();

        }
        #endregion kitchen

        #region generat

        /// <summary>
        /// Fills the shared PosTrans_ fields from the postrans row with the given UKey and status,
        /// and joins the client and staff rows for their names. When no row matches, nothing is
        /// assigned and the fields keep their earlier values. If several rows matched, the last
        /// row's values would remain.
        /// </summary>
        private static void LoadTrans(int key, int stat)
        {
            DataTable dt1 = new DataTable();
            string sSql, s;

            sSql = "SELECT PosTrans_BatchID";
            // The date comes back already formatted as day/month/year hours:minutes, with the
            // month not zero-padded, so it prints as is.
            sSql += ",DATE_FORMAT(PosTrans_DateOpen,\"%d/%c/%Y %H:%i\") AS PosTrans_DateOpen";
            sSql += ",PosTrans_TerminalID";
            sSql += ",PosTrans_SalesPersonKey";
            sSql += ",PosTrans_Table";
            sSql += ",PosTrans_SubTotal";
            sSql += ",PosTrans_Total";
            sSql += ",PosTrans_Discount";
            sSql += ",PosTrans_Vat";
            sSql += ",PosTrans_CashGiven";
            sSql += ",PosTrans_Change";
            sSql += ",Client_Name";
            sSql += ",Client_AccountNo";
            sSql += ",Staff_Name";
            sSql += ",Staff_Surname";
            sSql += ",PosTrans_ClientKey";
            sSql += ",PosTrans_StaffKey";
            // The outer joins keep transactions that have no client or staff. Those columns then
            // come back as DBNull, whose ToString gives an empty string.
            sSql += " FROM postrans LEFT OUTER JOIN client ON PosTrans_ClientKey=Client_UKey";
            sSql += " LEFT OUTER JOIN staff on Staff_UKey=PosTrans_StaffKey";
            sSql += " WHERE ";
            sSql += " PosTrans_Status=" + stat.ToString();
            sSql += " AND PosTrans_UKey=" + key.ToString();
            dt1 = DbApi.LoadDbResultsDt(sSql);
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    PosTrans_BatchID = dr1["PosTrans_BatchID"].ToString();
                    PosTrans_DateOpen = dr1["PosTrans_DateOpen"].ToString();
                    PosTrans_TerminalID = dr1["PosTrans_TerminalID"].ToString();                    
                    s = dr1["PosTrans_SubTotal"].ToString();
                    // Numbers pass through their string form, so an empty numeric column makes
                    // Convert throw a FormatException.
                    PosTrans_SubTotal = Convert.ToDouble(s);
                    s = dr1["PosTrans_Total"].ToString();
                    PosTrans_Total = Convert.ToDouble(s);
                    s = dr1["PosTrans_SalesPersonKey"].ToString();
                    PosTrans_SalesPersonKey = Convert.ToInt32(s);
                    s = dr1["PosTrans_Table"].ToString();
                    PosTrans_Table = Convert.ToInt32(s);
                    s = dr1["PosTrans_Discount"].ToString();
                    PosTrans_Discount = Convert.ToDouble(s);
                    s = dr1["PosTrans_Vat"].ToString();
                    PosTrans_Vat = Convert.ToDouble(s);
                    s = dr1["PosTrans_CashGiven"].ToString();
                    PosTrans_CashGiven = Convert.ToDouble(s);
                    s = dr1["PosTrans_Change"].ToString();
                    PosTrans_Change = Convert.ToDouble(s);
                    PosTrans_ClientName = dr1["Client_Name"].ToString();
                    PosTrans_AccountNo = dr1["Client_AccountNo"].ToString();

                    // Staff names are stored encrypted and are decrypted only when the column is
                    // not empty.
                    s = dr1["Staff_Name"].ToString();
                    if (s != "")
                    {
                        PosTrans_StaffName = StringCipher.Decrypt(s, "CIPHER_KEY_PLACEHOLDER");
                    }
                    s = dr1["Staff_Surname"].ToString();
                    if (s != "")
                    {
                        PosTrans_StaffSurname = StringCipher.Decrypt(s, "CIPHER_KEY_PLACEHOLDER");
                    }
                    else
                    {
                        PosTrans_StaffSurname = "";
                    }

                    s = dr1["PosTrans_ClientKey"].ToString();
                    PosTrans_ClientKey = Convert.ToInt32(s);
                    s = dr1["PosTrans_StaffKey"].ToString();
                    PosTrans_StaffKey = Convert.ToInt32(s);
                }
            }
        }
        /// <summary>
        /// Appends one fixed-width line to prn for each active item of the transaction, in
        /// PosTransData_Pos order.
        /// </summary>
        private static void LoadTransData(int key)
        {
            DataTable dt1 = new DataTable();
            string s1, s2, s3;
            double td, tq, tp;
            string sSql;

            sSql = "SELECT PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price FROM postransdata WHERE PosTransData_Status=0 AND PosTransData_TransKey=" + key.ToString();
            sSql += " ORDER BY PosTransData_Pos";
            dt1 = DbApi.LoadDbResultsDt(sSql);
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    s2 = dr1["PosTransData_StockCode"].ToString();
                    s3 = dr1["PosTransData_StockName"].ToString();
                    s1 = dr1["PosTransData_Qty"].ToString();
                    tq = Convert.ToDouble(s1);
                    s1 = dr1["PosTransData_Price"].ToString();
                    td = Convert.ToDouble(s1);
                    // The price column holds the line total, and the unit price is derived from
                    // it. For example, qty 3 with price 7.50 gives 2.50. A zero qty gives 0
                    // instead of a division by zero.
                    tp = (tq != 0) ? td / tq : 0;
                    // The fields are 14+26+9+7+10 wide, so each line is 66 characters.
                    s1 = string.Format("{0,-14}", s2) + string.Format("{0,-26}", s3) + string.Format("{0,9}", tp.ToString("#0.00")) + string.Format("{0,7}", tq) + string.Format("{0,10}", td);  
                    // Each item line is printed with condensed mode off, and condensed mode is
                    // turned back on for what follows.
                    prn.CondensedMode(PrinterModeState.Off);
                    prn.Append(s1);
                    prn.CondensedMode(PrinterModeState.On);
                }
            }
        }
        #endregion general

        #region kitchen
        /// <summary>
        /// Builds the kitchen ticket from a status 0 transaction: table-number picture, date and
        /// invoice line, meal lines, then cashier and terminal.
        /// </summary>
        public static void KitchenReceipt(int key)
        {
            string s;
            LoadTrans(key, 0);
            // Tables 1 to 10 get the matching NumberN.jpg picture; higher table numbers get no
            // picture.
            if (PosTrans_Table > 0)
            {
                if (PosTrans_Table == 1)
                {
                    PrintImage("Number1.jpg", kprn);
                }
                if (PosTrans_Table == 2)
                {
                    PrintImage("Number2.jpg", kprn);
                }
                if (PosTrans_Table == 3)
                {
                    PrintImage("Number3.jpg", kprn);
                }
                if (PosTrans_Table == 4)
                {
                    PrintImage("Number4.jpg", kprn);
                }
                if (PosTrans_Table == 5)
                {
                    PrintImage("Number5.jpg", kprn);
                }
                if (PosTrans_Table == 6)
                {
                    PrintImage("Number6.jpg", kprn);
                }
                if (PosTrans_Table == 7)
                {
                    PrintImage("Number7.jpg", kprn);
                }
                if (PosTrans_Table == 8)
                {
                    PrintImage("Number8.jpg", kprn);
                }
                if (PosTrans_Table == 9)
                {
                    PrintImage("Number9.jpg", kprn);
                }
                if (PosTrans_Table == 10)
                {
                    PrintImage("Number10.jpg", kprn);
                }
            }

            s = string.Format("{0,-25}", "Date :" + PosTrans_DateOpen) + string.Format("{0,20}", "Invoice No. " + PosTrans_BatchID);
            kprn.Append(s);
            // Meal lines are appended to kprn here, between the header line and the cashier block.
            LoadMenuData(key);
            kprn.Separator('-');
            kprn.AlignCenter();
            kprn.Append("The Cashier is :");
            kprn.Append(Common.PRG.CurUser);
            s = "Terminal Id : " + PosTrans_TerminalID;
            kprn.Append(s);
            kprn.Separator('-');
            kprn.NewLines(3);
        }

        /// <summary>
        /// Appends one line to kprn for each active meal of the transaction, ordered by
        /// PosMeal_UKey.
        /// </summary>
        private static void LoadMenuData(int key)
        {
            DataTable dt1 = new DataTable();
            string s, s2, s3;
            string sSql;

            sSql = "SELECT PosMeal_Code,PosMeal_Name,PosMeal_Type FROM posmeal WHERE PosMeal_Status=0 AND PosMeal_TransKey=" + key.ToString();
            sSql += " ORDER BY PosMeal_UKey,PosMeal_TransKey";
            dt1 = DbApi.LoadDbResultsDt(sSql);
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    s2 = dr1["PosMeal_Code"].ToString();
                    s3 = dr1["PosMeal_Name"].ToString();
                    // Type 1 names print flush left. Other types are indented two spaces and
                    // padded to 21 characters.
                    if (Convert.ToInt32(dr1["PosMeal_Type"]) == 1)
                    {
                        s = s3;
                    }
                    else
                    {
                        s = string.Format("{0,-2}", " ") + string.Format("{0,-21}", s3);
                    }
                    // Each line is printed with expanded mode off, and expanded mode is turned
                    // back on afterwards.
                    kprn.ExpandedMode(PrinterModeState.Off);
                    kprn.Append(s);
                    kprn.ExpandedMode(PrinterModeState.On);
                }
            }
        }

        #endregion kitchen

    }
}
