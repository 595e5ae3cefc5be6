/*
 * Lets a user choose, for each stationary type, which printers and print options to use. The
 * settings are stored per type in the registry and, optionally, as the shared default in the
 * prncontrols table. Picking a type in the left list sets statyp and SelName and calls
 * LoadPrnInfo. LoadPrnInfo reads the stored values into the instance fields, falls back to the
 * matching Common.PCT entry when nothing is stored, and writes them into the grid's second column.
 * Before a grid row is edited, its combo is filled with choices suited to that row. Update reads
 * the grid back into the same fields and saves them, so every method depends on the fixed row
 * indexes 0 to 14 built by LoadData.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;

namespace AccountsManagement.Administration
{
    public class PrinterPrefs : Form
    {
        /// <summary>
        /// Paper names reported for the stationary printer, filled by LoadPrnInfo(string, int) when
        /// how is 0. The array is static, so every open instance shares it. It has 100 fixed slots,
        /// and each fill starts again at index 0.
        /// </summary>
        private static string[] PaperNames = new string[100];
        /// <summary>
        /// Paper names reported for the label printer, filled when how is 1. LoadLableSizes offers
        /// all 100 slots as the row 14 choices.
        /// </summary>
        private static string[] LabelNames = new string[100];

        /// <summary>
        /// Settings for the selected type, carried between LoadPrnInfo, the grid and
        /// SaveStationary. Most integers are 0/1 flags. lbinfo runs 0 to 3 (label content) and
        /// barcode runs 0 to 2 (Code 39, 93, 128). statyp is the type code taken from the clicked
        /// list item.
        /// </summary>
        int statyp, autocut, nocopies, prnlb, nolbs, lbinfo, showsell, barcode, stakey, recprn;
        /// <summary>
        /// Printer names, the stationary name, the clicked display name and the label size. SelName
        /// is the registry section used by every read and write of a type's settings.
        /// </summary>
        string StaPrn, LbPrn, StaName, SelName, PaperSz;

        private System.ComponentModel.IContainer components;
        private Button bUpdate;
        private Button bClose;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxCTLISTLib.AxctList mList1;
        private CheckBox mDefault;
        private Button bUpload;

        /// <summary>
        /// Applies the shared colours to the list and grid. The upload button is shown only when
        /// the current user matches one fixed name.
        /// </summary>
        public PrinterPrefs()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mList1);
            SyteNix.SetGridCol(mGrid1);
            if (Common.PRG.CurUser != "Jordan")
            {
                bUpload.Visible = false;
            }
        }

        /// <summary>
        /// Stores a chosen file in the database against StaName through DbApi.WritePrinterBlob.
        /// StaName is set when a type is loaded or saved. An empty name stops with a message before
        /// any dialog opens.
        /// </summary>
        private void bUpload_Click(System.Object sender, System.EventArgs e)
        {
            if (StaName == "")
            {
                Common.mMessageBox("Insert the Stationary Name first", "", 0);
                return;
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // The dialog opens in the program's registry path folder. RestoreDirectory puts
                // the working directory back after the dialog closes.
                openFileDialog.InitialDirectory = Common.PRG.m_PrgRegPath;
                openFileDialog.Filter = "backup files (*.*)|*.*";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    DbApi.WritePrinterBlob(openFileDialog.FileName, Common.ConStr, StaName);
                }

            }

        }

        /// <summary>
        /// Each item is "Display Name;TypeCode". ItemClick splits on ';', so a display name must
        /// not contain one. Codes 14-16 and 27 are reused by the PAWN and GOLD lists; only one
        /// shows, since PrgType holds one value. Code 20 is the Cash Desk Payment, and under SERVICE
        /// the Service Callout Docket (as PosPrinter.LoadStaData reads it), so only that one shows there.
        /// </summary>
        private void mList1_FirstDraw_1(System.Object sender, System.EventArgs e)
        {
            // Entries shown for every program type come first. Type codes 5, 7, 17, 21 and 22 are
            // not offered in any branch.
            string s = "Purchase Order;1";
            mList1.AddItem((string)s);
            s = "Purchase;2";
            mList1.AddItem((string)s);
            s = "Goods Received Voucher;3";
            mList1.AddItem((string)s);
            s = "Invoice;4";
            mList1.AddItem((string)s);
            s = "Credit Note;6";
            mList1.AddItem((string)s);
            s = "Statement;8";
            mList1.AddItem((string)s);
            s = "Lay Buy;9";
            mList1.AddItem((string)s);
            s = "Lay Buy Credit Note;28";
            mList1.AddItem((string)s);
            s = "Cash Desk Receipt;10";
            mList1.AddItem((string)s);
            s = "Stock;11";
            mList1.AddItem((string)s);
            if (Common.PRG.PrgType != "SERVICE")
            {
                s = "Cash Desk Payment;20";
                mList1.AddItem((string)s);
            }
            s = "Client Correspondence;23";
            mList1.AddItem((string)s);

            // CLUB, RETAIL and HOSPITALITY share the same five extra types.
            if (Common.PRG.PrgType == "CLUB" || Common.PRG.PrgType == "RETAIL" || Common.PRG.PrgType == "HOSPITALITY")
            {
                s = "Club Invoice;12";
                mList1.AddItem((string)s);
                s = "Club Credit Note;13";
                mList1.AddItem((string)s);
                s = "Kitchen Order;24";
                mList1.AddItem((string)s);
                s = "Receipt;25";
                mList1.AddItem((string)s);
                s = "Receipt Credit Note;26";
                mList1.AddItem((string)s);
            }

            if (Common.PRG.PrgType == "PAWN")
            {
                s = "Pawn Goods Docket;14";
                mList1.AddItem((string)s);
                s = "Pawn Redeem Docket;15";
                mList1.AddItem((string)s);
                s = "Pawn Credit Note;16";
                mList1.AddItem((string)s);
                s = "Pawn Purchase;27";
                mList1.AddItem((string)s);
            }

            if (Common.PRG.PrgType == "GOLD")
            {
                s = "Pledge Docket;14";
                mList1.AddItem((string)s);
                s = "Pledge Redeem Docket;15";
                mList1.AddItem((string)s);
                s = "Pledge Credit Note;16";
                mList1.AddItem((string)s);
                s = "Pledge Purchase;27";
                mList1.AddItem((string)s);
            }

            if (Common.PRG.PrgType == "SERVICE")
            {
                s = "Service Contract;18";
                mList1.AddItem((string)s);
                s = "Service Invoice;19";
                mList1.AddItem((string)s);
                s = "Service Callout Docket;20";
                mList1.AddItem((string)s);
            }

        }

        /// <summary>
        /// Splits the clicked item's "Name;Code" text and loads that type. For example, "Lay Buy
        /// Credit Note;28" gives statyp 28 and SelName "Lay Buy Credit Note". Because SelName is
        /// the registry section, renaming a list entry makes it read a different section.
        /// </summary>
        private void mList1_ItemClick_1(object sender, AxCTLISTLib._DctListEvents_ItemClickEvent e)
        {
            string st = mList1.get_ListText(e.nIndex);
            string[] data = st.Split(new char[] { Convert.ToChar(";") });
            statyp = Convert.ToInt32(data[1]);
            SelName = data[0];
            LoadPrnInfo();
        }

        /// <summary>
        /// Rebuilds column 1's combo items for the row about to be edited, given by e.nIndex, and
        /// sets column type 7 with them. Any other row gets type 0. The combo list belongs to the
        /// column, not the row, so it is cleared and refilled on each edit; otherwise one row's
        /// choices would show in another. Rows 2, 5, 8 and 11 take Yes/No, rows 1 and 7 take
        /// printers, row 4 takes stationary, and row 14 takes label sizes.
        /// </summary>
        private void mGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            if ((e.nIndex == 2 || e.nIndex == 5 || e.nIndex == 8 || e.nIndex == 11))
            {
                mGrid1.ClearComboItems(1);
                mGrid1.AddComboItem(1, "Yes");
                mGrid1.AddComboItem(1, "No");
                mGrid1.set_ColumnDataType(1, 7);
                return;
            }
            if ((e.nIndex == 1 || e.nIndex == 7))
            {
                mGrid1.ClearComboItems(1);
                LoadPrn();
                mGrid1.set_ColumnDataType(1, 7);
                return;
            }
            if (e.nIndex == 4)
            {
                mGrid1.ClearComboItems(1);
                LoadStationary();
                mGrid1.set_ColumnDataType(1, 7);
                return;
            }
            if (e.nIndex == 10)
            {
                mGrid1.ClearComboItems(1);
                // These texts must match those in LoadPrnInfo and SaveStationary exactly. Their
                // order follows lbinfo 0 to 3.
                mGrid1.AddComboItem(1, "Show Barcode only on Label");
                mGrid1.AddComboItem(1, "Show Client Name on Label");
                mGrid1.AddComboItem(1, "Show Description on Label");
                mGrid1.AddComboItem(1, "Show Client Name and Description on Label");
                mGrid1.set_ColumnDataType(1, 7);
                return;
            }
            if (e.nIndex == 13)
            {
                mGrid1.ClearComboItems(1);
                // The order follows barcode codes 0, 1 and 2 as LoadPrnInfo and SaveStationary map
                // them.
                mGrid1.AddComboItem(1, "Code 39");
                mGrid1.AddComboItem(1, "Code 93");
                mGrid1.AddComboItem(1, "Code 128");
                mGrid1.set_ColumnDataType(1, 7);
                return;
            }
            if (e.nIndex == 14)
            {
                mGrid1.ClearComboItems(1);
                LoadLableSizes();
                mGrid1.set_ColumnDataType(1, 7);
                return;
            }
            mGrid1.set_ColumnDataType(1, 0);
        }

        /// <summary>
        /// Offers every slot of LabelNames. The sizes come from the label printer most recently
        /// passed to LoadPrnInfo(LbPrn, 1).
        /// </summary>
        private void LoadLableSizes()
        {
            foreach (string s in LabelNames)
            {
                mGrid1.AddComboItem(1, s);
            }

        }

        /// <summary>
        /// Queries WMI's Win32_Printer class for the named printer. Its PrinterPaperNames are
        /// copied from index 0 upward, into PaperNames when how is 0 and into LabelNames otherwise.
        /// The name is escaped by WqlSafe before it enters the WQL string. If no printer is found,
        /// or none reports names, the array keeps its earlier contents.
        /// </summary>
        public static void LoadPrnInfo(string sprinter, int how)
        {

            int x = 0;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Name, PrinterPaperNames FROM win32_printer WHERE Name ='" + WqlSafe(sprinter) + "'"))
            {
                foreach (ManagementObject printer in searcher.Get())
                {
                    // The as-cast gives null when the property holds no string array, and that
                    // printer is then skipped.
                    string[] sizes = printer["PrinterPaperNames"] as string[];
                    if (sizes != null)
                    {
                        foreach (string size in sizes)
                        {
                            if (how == 0)
                            {
                                PaperNames[x] = size;
                            }
                            else
                            {
                                LabelNames[x] = size;
                            }
                            x++;
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Escapes a value for a single-quoted WQL literal; null becomes empty. Backslashes are
        /// doubled first, so the backslashes added before quotes are not doubled again. For
        /// example, a\b's becomes a\\b\'s.
        /// </summary>
        private static string WqlSafe(string s)
        {
            return (s ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal: backslashes are doubled and single
        /// quotes become two quotes. Null becomes empty. For example, it's\x becomes it''s\\x.
        /// </summary>
        private static string SqlSafe(string s)
        {
            return (s ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Builds the fixed grid rows the first time the grid draws.
        /// </summary>
        private void mGrid1_FirstDraw_1(System.Object sender, System.EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Appends 15 rows, indexes 0 to 14, with their labels in column 0. Rows 0, 6 and 12 are
        /// coloured section headers with their own column 1 style. The other rows hold the values
        /// that LoadPrnInfo writes and SaveStationary reads by the same indexes. Adding or moving a
        /// row means changing every hard-coded index in this class.
        /// </summary>
        private void LoadData()
        {
            // Evaluates to 16776960 (0xFFFF00), the header row colour.
            uint yellow = 255 * (uint)65536 + 255 * (uint)256 + 0;
            mGrid1.Append();
            // Column 1 starts as plain text; BeforeCellEdit switches it row by row.
            mGrid1.set_ColumnDataType(1, 0);
            mGrid1.set_CellText(0, 0, "Stationary Printer");
            mGrid1.set_ItemBackColor(0, Convert.ToUInt32(yellow));
            mGrid1.set_CellStyle(0, 1, 1);
            mGrid1.Append();
            mGrid1.set_CellText(1, 0, "Select Printer");
            mGrid1.Append();
            mGrid1.set_CellText(2, 0, "Automatic paper cutter");
            mGrid1.Append();
            mGrid1.set_CellText(3, 0, "No of copies to print");
            mGrid1.Append();
            mGrid1.set_CellText(4, 0, "Stationary to print");
            mGrid1.Append();
            mGrid1.set_CellText(5, 0, "Receipt Printer");
            mGrid1.Append();
            mGrid1.set_CellText(6, 0, "Label Printer");
            mGrid1.set_ItemBackColor(6, Convert.ToUInt32(yellow));
            mGrid1.set_CellStyle(6, 1, 1);
            mGrid1.Append();
            mGrid1.set_CellText(7, 0, "Select Printer");
            mGrid1.Append();
            mGrid1.set_CellText(8, 0, "Print labels");
            mGrid1.Append();
            mGrid1.set_CellText(9, 0, "No of labels to print");
            mGrid1.Append();
            mGrid1.set_CellText(10, 0, "Label Information");
            mGrid1.Append();
            mGrid1.set_CellText(11, 0, "Include selling price on labels");
            mGrid1.Append();
            mGrid1.set_CellText(12, 0, "Bar Code");
            mGrid1.set_ItemBackColor(12, Convert.ToUInt32(yellow));
            mGrid1.set_CellStyle(12, 1, 1);
            mGrid1.Append();
            mGrid1.set_CellText(13, 0, "Barcode to print");
            mGrid1.Append();
            mGrid1.set_CellText(14, 0, "Lable Size");

        }

        /// <summary>
        /// Closes without saving, so grid edits not yet saved are lost.
        /// </summary>
        private void bClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Offers the name of each Common.STA entry for row 4. GetStationaryKey later maps the
        /// chosen name back to its key.
        /// </summary>
        private void LoadStationary()
        {
            foreach (SysStationary r in Common.STA)
            {
                mGrid1.AddComboItem(1, r.Name);
            }
        }

        /// <summary>
        /// Sets stakey to the key of the Common.STA entry whose name equals StaName. If several
        /// names match, the last one wins. If none matches, stakey keeps its earlier value from the
        /// registry or a previous load.
        /// </summary>
        private void GetStationaryKey()
        {
            foreach (SysStationary r in Common.STA)
            {
                if (r.Name == StaName)
                {
                    stakey = r.Key;
                }
            }
        }

        /// <summary>
        /// Reads the selected type's settings from registry section SelName, then writes them into
        /// grid column 1. Codes are translated to the same texts BeforeCellEdit offers. Each code
        /// branch writes only on a match, so a value outside the known range leaves the cell
        /// showing the previous type's text.
        /// </summary>
        private void LoadPrnInfo()
        {
            string stext = "";
            autocut = MyRegister.ReadRegistryInt(SelName, "AutoCutter");
            nocopies = MyRegister.ReadRegistryInt(SelName, "NoCopies");
            nolbs = MyRegister.ReadRegistryInt(SelName, "NoLabels");
            lbinfo = MyRegister.ReadRegistryInt(SelName, "LblInfo");
            showsell = MyRegister.ReadRegistryInt(SelName, "IncSell");
            prnlb = MyRegister.ReadRegistryInt(SelName, "PrnLabels");
            stakey = MyRegister.ReadRegistryInt(SelName, "StationaryKey");
            StaName = MyRegister.ReadRegistryStr(SelName, "StationaryName");
            barcode = MyRegister.ReadRegistryInt(SelName, "Barcode");
            LbPrn = MyRegister.ReadRegistryStr(SelName, "LbName");
            StaPrn = MyRegister.ReadRegistryStr(SelName, "PrnName");
            recprn = MyRegister.ReadRegistryInt(SelName, "ReceiptPrn");
            PaperSz = MyRegister.ReadRegistryStr(SelName, "LabelSize");
            // Fetches paper names for the stored printers. This runs before the Common.PCT
            // fallback, so it uses the names read from the registry.
            if (StaPrn != "" || StaPrn == null)
            {
                LoadPrnInfo(StaPrn, 0);
            }
            if (LbPrn != "" || LbPrn == null)
            {
                LoadPrnInfo(LbPrn, 1);
            }

            // Falls back only when the registry holds no stationary key and both printer names are
            // empty, for example a type never saved on this machine. The loop keeps the last
            // Common.PCT entry whose StaType equals statyp. If there is no such entry, the
            // registry values stay.
            if (stakey == 0 && StaPrn == "" && LbPrn == "")
            {
                foreach (PrnControl r in Common.PCT)
                {
                    if (r.StaType == statyp)
                    {
                        autocut = r.AutoCutter;
                        nocopies = r.NoCopies;
                        prnlb = r.PrnLabels;
                        nolbs = r.NoLabels;
                        lbinfo = r.LbInfo;
                        showsell = r.IncSell;
                        barcode = r.Barcode;
                        StaPrn = r.PrnName;
                        LbPrn = r.LbName;
                        StaName = r.StationaryName;
                        recprn = r.ReceiptPrn;
                        PaperSz = r.LabelNames;
                    }
                }
            }
            // The row indexes written here must match the labels set in LoadData.
            mGrid1.set_CellText(1, 1, StaPrn);
            if (autocut == 0)
            {
                mGrid1.set_CellText(2, 1, "No");
            }
            if (autocut == 1)
            {
                mGrid1.set_CellText(2, 1, "Yes");
            }
            mGrid1.set_CellText(3, 1, Convert.ToString(nocopies));
            mGrid1.set_CellText(4, 1, StaName);

            if (recprn == 0)
            {
                mGrid1.set_CellText(5, 1, "No");
            }
            if (recprn == 1)
            {
                mGrid1.set_CellText(5, 1, "Yes");
            }


            mGrid1.set_CellText(7, 1, LbPrn);
            if (prnlb == 0)
            {
                mGrid1.set_CellText(8, 1, "No");
            }
            if (prnlb == 1)
            {
                mGrid1.set_CellText(8, 1, "Yes");
            }
            mGrid1.set_CellText(9, 1, Convert.ToString(nolbs));
            if (lbinfo == 0)
            {
                mGrid1.set_CellText(10, 1, "Show Barcode only on Label");
            }
            if (lbinfo == 1)
            {
                mGrid1.set_CellText(10, 1, "Show Client Name on Label");
            }
            if (lbinfo == 2)
            {
                mGrid1.set_CellText(10, 1, "Show Description on Label");
            }
            if (lbinfo == 3)
            {
                mGrid1.set_CellText(10, 1, "Show Client Name and Description on Label");
            }
            if (showsell == 0)
            {
                mGrid1.set_CellText(11, 1, "No");
            }
            if (showsell == 1)
            {
                mGrid1.set_CellText(11, 1, "Yes");
            }
            if (barcode == 0)
            {
                mGrid1.set_CellText(13, 1, "Code 39");
            }
            if (barcode == 1)
            {
                mGrid1.set_CellText(13, 1, "Code 93");
            }
            if (barcode == 2)
            {
                mGrid1.set_CellText(13, 1, "Code 128");
            }
            if (PaperSz == "")
            {
                PaperSz = stext;
            }
            mGrid1.set_CellText(14, 1, PaperSz);
        }

        /// <summary>
        /// Only saves; the form stays open afterwards.
        /// </summary>
        private void bUpdate_Click(System.Object sender, System.EventArgs e)
        {
            SaveStationary();
        }

        /// <summary>
        /// Offers every printer name that System.Drawing.Printing reports as installed, for rows 1
        /// and 7.
        /// </summary>
        private void LoadPrn()
        {
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                mGrid1.AddComboItem(1, printer);
            }
        }

        /// <summary>
        /// Reads column 1 back into the fields, the inverse of LoadPrnInfo, and then stores them.
        /// CommitEdit runs first so a cell still being edited is included. A Yes/No row saves 1
        /// only for the exact text "Yes". Unrecognised label-info or barcode text saves 0. When Set
        /// as Default is ticked, the values update the prncontrols row for statyp. If that update
        /// fails (-1), the method returns before anything reaches the registry.
        /// </summary>
        private void SaveStationary()
        {
            mGrid1.CommitEdit();
            bool mDef = mDefault.Checked;
            StaPrn = mGrid1.get_CellText(1, 1);
            string st = mGrid1.get_CellText(2, 1);
            if (st == "Yes")
            {
                autocut = 1;
            }
            else
            {
                autocut = 0;
            }
            st = mGrid1.get_CellText(3, 1);
            // An empty or non-numeric copies cell saves as 0.
            if (!int.TryParse(st, out nocopies))
            {
                nocopies = 0;
            }
            StaName = mGrid1.get_CellText(4, 1);
            // Resolves stakey from the chosen stationary name before it is written to the database
            // or the registry.
            GetStationaryKey();
            st = mGrid1.get_CellText(5, 1);
            if (st == "Yes")
            {
                recprn = 1;
            }
            else
            {
                recprn = 0;
            }
            LbPrn = mGrid1.get_CellText(7, 1);
            st = mGrid1.get_CellText(8, 1);
            if (st == "Yes")
            {
                prnlb = 1;
            }
            else
            {
                prnlb = 0;
            }
            // Only empty text maps to 0 here. Any other text goes through Convert.ToInt32, which
            // throws FormatException when the text is not a number.
            st = mGrid1.get_CellText(9, 1);
            if (st != "")
            {
                nolbs = Convert.ToInt32(st);
            }
            else
            {
                nolbs = 0;
            }
            st = mGrid1.get_CellText(10, 1);
            lbinfo = 0;
            if (st == "Show Client Name on Label")
            {
                lbinfo = 1;
            }
            if (st == "Show Description on Label")
            {
                lbinfo = 2;
            }
            if (st == "Show Client Name and Description on Label")
            {
                lbinfo = 3;
            }
            st = mGrid1.get_CellText(11, 1);
            if (st == "Yes")
            {
                showsell = 1;
            }
            else
            {
                showsell = 0;
            }
            st = mGrid1.get_CellText(13, 1);
            barcode = 0;
            if (st == "Code 93")
            {
                barcode = 1;
            }
            if (st == "Code 128")
            {
                barcode = 2;
            }
            // The label size is saved as the shown cell text, with no check against the printer's
            // reported list.
            PaperSz = mGrid1.get_CellText(14, 1);
            if (mDef == true)
            {
                // Numbers are formatted straight into the statement and text passes through
                // SqlSafe. For example, for Invoice the statement ends "WHERE
                // PrnControls_StaType=4". The registry key LabelSize corresponds to the column
                // PrnControls_LbPaper.
                string due = "UPDATE prncontrols SET PrnControls_AutoCutter=" + autocut.ToString() + ",PrnControls_NoCopies=" + nocopies.ToString();
                due = due + ",PrnControls_NoLabels=" + nolbs.ToString() + ",PrnControls_LbInfo=" + lbinfo.ToString() + ",PrnControls_IncSell=" + showsell.ToString();
                due = due + ",PrnControls_PrnLabels=" + prnlb.ToString() + ",PrnControls_StaKey=" + stakey.ToString() + ",PrnControls_Barcode=" + barcode.ToString();
                due = due + ",PrnControls_LbName='" + SqlSafe(LbPrn) + "',PrnControls_PrnName='" + SqlSafe(StaPrn) + "',PrnControls_ReceiptPrn=" + recprn.ToString() + ",PrnControls_LbPaper='"
                 + SqlSafe(PaperSz) + "' WHERE PrnControls_StaType=" + statyp.ToString();
                if (DbApi.WriteToDBUp(due) == -1)
                {
                    return;
                }
                // Reloads the shared defaults so the next Common.PCT fallback sees the new values.
                Common.LoadPrnControl();
            }
            // Writes the values for this machine under SelName, whether or not a database default
            // was updated.
            MyRegister.WriteRegistryInt(SelName, "AutoCutter", autocut);
            MyRegister.WriteRegistryInt(SelName, "NoCopies", nocopies);
            MyRegister.WriteRegistryInt(SelName, "NoLabels", nolbs);
            MyRegister.WriteRegistryInt(SelName, "LblInfo", lbinfo);
            MyRegister.WriteRegistryInt(SelName, "IncSell", showsell);
            MyRegister.WriteRegistryInt(SelName, "PrnLabels", prnlb);
            MyRegister.WriteRegistryInt(SelName, "StationaryKey", stakey);
            MyRegister.WriteRegistryStr(SelName, "StationaryName", StaName);
            MyRegister.WriteRegistryInt(SelName, "Barcode", barcode);
            MyRegister.WriteRegistryStr(SelName, "LbName", LbPrn);
            MyRegister.WriteRegistryStr(SelName, "PrnName", StaPrn);
            MyRegister.WriteRegistryInt(SelName, "ReceiptPrn", recprn);
            MyRegister.WriteRegistryStr(SelName, "LabelSize", PaperSz);
        }

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the buttons, grid, list and checkbox and restores the ActiveX
        /// controls' saved state from resources. It also wires FirstDraw, ItemClick, BeforeCellEdit
        /// and the button clicks to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrinterPrefs));
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mList1 = new AxCTLISTLib.AxctList();
            this.mDefault = new System.Windows.Forms.CheckBox();
            this.bUpload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mList1)).BeginInit();
            this.SuspendLayout();
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(521, 331);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 2;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(433, 331);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 3;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(192, 12);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(404, 313);
            this.mGrid1.TabIndex = 5;
            this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mGrid1_BeforeCellEdit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // mList1
            // 
            this.mList1.Location = new System.Drawing.Point(13, 13);
            this.mList1.Name = "mList1";
            this.mList1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mList1.OcxState")));
            this.mList1.Size = new System.Drawing.Size(173, 341);
            this.mList1.TabIndex = 6;
            this.mList1.ItemClick += new AxCTLISTLib._DctListEvents_ItemClickEventHandler(this.mList1_ItemClick_1);
            this.mList1.FirstDraw += new System.EventHandler(this.mList1_FirstDraw_1);
            // 
            // mDefault
            // 
            this.mDefault.AutoSize = true;
            this.mDefault.Location = new System.Drawing.Point(192, 337);
            this.mDefault.Name = "mDefault";
            this.mDefault.Size = new System.Drawing.Size(93, 17);
            this.mDefault.TabIndex = 7;
            this.mDefault.Text = "Set as Default";
            this.mDefault.UseVisualStyleBackColor = true;
            // 
            // bUpload
            // 
            this.bUpload.Location = new System.Drawing.Point(349, 331);
            this.bUpload.Name = "bUpload";
            this.bUpload.Size = new System.Drawing.Size(75, 23);
            this.bUpload.TabIndex = 8;
            this.bUpload.Text = "Upload File";
            this.bUpload.UseVisualStyleBackColor = true;
            this.bUpload.Click += new System.EventHandler(this.bUpload_Click);
            // 
            // PrinterPrefs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(609, 366);
            this.Controls.Add(this.bUpload);
            this.Controls.Add(this.mDefault);
            this.Controls.Add(this.mList1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinterPrefs";
            this.Text = "Printer Preferences";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
} // namespace AccountsManagement.Administration
