/*
 * Drives the Stationary Designer form: the ribbon events wired in the designer land here and act
 * on the TX Text Control editor TxtCnt, whose selection or input position is the target of the
 * formatting, clipboard and table handlers. Construction loads font names, stationary types and
 * the db_fields table into the ribbon drop-downs and into the shared DBF list. Later, the Data
 * drop-downs map a picked display name back through DBF to its Code and type that code into the
 * document. File handlers keep the chosen path in the static FileName, which Save uses to skip its
 * dialog and which Print and Print Preview require before opening TestPrint. Table handlers find
 * the table under the cursor with Tables.GetItem(), and SetPageSize and SetPage turn page
 * dimensions from millimetres into pixels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using AccountsManagement;

namespace StationaryDesigner
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static state shared by every Form1 instance: the chosen orientation and page size are
        /// stored as positions in ortComboBox and pageSizeComboBox, next to the last picked font
        /// index and size and the next table ID.
        /// </summary>
        static int curOrintation;
        static int curPageSize;
        static int curSelFont;
        static int curFontSize;
        /// <summary>
        /// ID given to the next table InsTable_Click inserts; the constructor starts it at 10 and
        /// each successful insert increments it, so each insert in a session gets a new ID that
        /// GetItem(tableID) can find.
        /// </summary>
        static int tableID;
        /// <summary>
        /// Holds every row read by LoadDbFields, including rows hidden from the ribbon for this
        /// program type; the three Data handlers search it by display name to find the code to
        /// insert.
        /// </summary>
        public static List<DbFields> DBF = new List<DbFields>();
        /// <summary>
        /// Baseline size that ResizeAll divides by; it must hold a nonzero width and height before
        /// ResizeAll is called, otherwise the integer division throws DivideByZeroException.
        /// </summary>
        private Size oldSize;
        /// <summary>
        /// Path of the current .ams file, or the empty string while the document has not been saved
        /// or opened; Save, Print and Print Preview all branch on that empty string.
        /// </summary>
        public static string FileName;
        public static string curFontName;

        public Form1()
        {
            // InitializeComponent must run first because every later call in the constructor reads
            // or fills ribbon items it creates.
            InitializeComponent();
            AccountsManagement.MyTime.SetSystemDateStructure();
            // LoadCombos, called below, reads Common.PRG.PrgType and Program.PrgType and queries
            // db_fields, so it runs after these two setup calls.
            Common.LoadReg(1);
            FileName = "";
            // Size 0 and orientation 0 are the A4 and Portrait entries of the page size and
            // orientation drop-downs.
            SetPageSize(0, 0);
            LoadCombos();
            tableID = 10;

            this.sizeComboBox.SelectedIndex = 2;
            curFontSize = 20;
            // The swatch and the editor foreground both start at black, so the chooser shows the
            // colour new text gets.
            this.bColourChooser.Color = System.Drawing.Color.Black;
            this.TxtCnt.ForeColor = Color.Black;
            // Both indexes are reset to 0 (A4, Portrait), matching the SelectedIndex 0 the
            // designer gives both combos.
            curPageSize = 0;
            curOrintation = 0;
        }

        /// <summary>
        /// Inserts nothing itself: the chosen image file is loaded into a Bitmap and put on the
        /// clipboard, where the Paste button can then place it into the document. A file that is
        /// not a readable image makes the Bitmap constructor throw, and Cancel leaves the clipboard
        /// unchanged.
        /// </summary>
        private void pictButton_Click(object sender, EventArgs e)
        {
            FileDialog fileDialog = new OpenFileDialog();

            // The dialog rejects names that do not exist, so the Bitmap below always receives an
            // existing path.
            fileDialog.CheckFileExists = true;
            fileDialog.CheckPathExists = true;
            fileDialog.RestoreDirectory = true;
            fileDialog.Title = "Choose file to import";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                Clipboard.SetDataObject(new Bitmap(fileDialog.FileName));
                DataFormats.GetFormat(DataFormats.Bitmap);
            }
        }

        /// <summary>
        /// Print Preview refuses to run until Open or Save has set FileName, then shows a TestPrint
        /// window modelessly, so this form stays usable while it is open.
        /// </summary>
        private void ribbonOrbMenuItem4_Click(object sender, EventArgs e)
        {
            if (FileName == "")
            {
                MessageBox.Show("Please Save the file first", "ERROR");
                return;
            }
            TestPrint fDip = new TestPrint();
            fDip.Show();
        }

        private void newOrbMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a saved design. The .ams path picked here becomes FileName, but the document is
        /// read from the sibling file with "b" appended, in internal format; for example, choosing
        /// inv.ams loads inv.amsb.
        /// </summary>
        private void openOrbMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.DefaultExt = "ams";
            // The dialog starts in Program.PrgPath, the same folder the Save dialog starts in.
            dlg.InitialDirectory = Program.PrgPath;
            dlg.Filter = "stationary files (*.ams)|*.ams|All files (*.*)|*.*";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName.Length > 0)
                {
                    // Setting FileName here means a later Save writes back under this name without
                    // asking.
                    FileName = dlg.FileName;
                    string strFileName = dlg.FileName + "b";
                    string ViewDataFile = dlg.FileName + "t";
                    TxtCnt.Load(strFileName, TXTextControl.StreamType.InternalFormat);
                }
            }
        }

        /// <summary>
        /// Writes the document three times: to the chosen name and to that name plus "b", both in
        /// internal format, and to that name plus "t" as RTF. With no FileName yet it asks for one
        /// first; cancelling that dialog saves nothing and leaves FileName empty.
        /// </summary>
        private void saveOrbMenuItem_Click(object sender, EventArgs e)
        {
            if (FileName == "")
            {
                SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
                dlg.InitialDirectory = Program.PrgPath;
                dlg.Filter = "stationary files (*.ams)|*.ams|All files (*.*)|*.*";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string strFileName = dlg.FileName + "b";
                    string ViewDataFile = dlg.FileName + "t";
                    FileName = dlg.FileName;
                    // The chosen name is what the Open dialog lists (*.ams); the "b" file is the
                    // document Open reads back, the "t" file its RTF view.
                    TxtCnt.Save(FileName, TXTextControl.StreamType.InternalFormat);
                    TxtCnt.Save(strFileName, TXTextControl.StreamType.InternalFormat);
                    TxtCnt.Save(ViewDataFile, TXTextControl.StreamType.RichTextFormat);
                }
            }
            else
            {
                // Once a name is known, the same three files are rewritten without a dialog, for
                // example inv.ams, inv.amsb and inv.amst.
                string strFileName = FileName + "b";
                string ViewDataFile = FileName + "t";
                TxtCnt.Save(FileName, TXTextControl.StreamType.InternalFormat);
                TxtCnt.Save(strFileName, TXTextControl.StreamType.InternalFormat);
                TxtCnt.Save(ViewDataFile, TXTextControl.StreamType.RichTextFormat);
            }
        }

        /// <summary>
        /// Print follows the same rule as Print Preview: it needs a saved FileName, then shows a
        /// TestPrint window.
        /// </summary>
        private void ribbonOrbMenuItem5_Click(object sender, EventArgs e)
        {
            if (FileName == "")
            {
                MessageBox.Show("Please Save the file first", "ERROR");
                return;
            }
            TestPrint fDip = new TestPrint();
            fDip.Show();
        }

        /// <summary>
        /// Fills the font and stationary type drop-downs, then fills the three Data drop-downs
        /// through LoadDbFields. Font names come from the installed font families in enumeration
        /// order. curSelFont records the index of "Arial" and keeps its previous value if no family
        /// has that name.
        /// </summary>
        private void LoadCombos()
        {
            int i = 0;
            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
            {
                System.Windows.Forms.RibbonLabel rl = new RibbonLabel();
                rl.Text = font.Name;
                this.fontComboBox.DropDownItems.Add(rl);
                if (font.Name == "Arial")
                    curSelFont = i;
                i++;
            }
            
            // These thirteen fixed labels are always added first and in this order, so their
            // dropdown indexes are the same for every program type; any extra entries below are
            // appended after them.
            System.Windows.Forms.RibbonLabel rl2 = new RibbonLabel();
            rl2.Text = "Purchase Order 2";
            StaType.DropDownItems.Add(rl2);

            System.Windows.Forms.RibbonLabel rl3 = new RibbonLabel();
            rl3.Text = "Purchase Docket 2";
            StaType.DropDownItems.Add(rl3);

            System.Windows.Forms.RibbonLabel rl4 = new RibbonLabel();
            rl4.Text = "Goods Recieved Voucher 2";
            StaType.DropDownItems.Add(rl4);

            System.Windows.Forms.RibbonLabel rl5 = new RibbonLabel();
            rl5.Text = "Invoice 1";
            StaType.DropDownItems.Add(rl5);

            System.Windows.Forms.RibbonLabel rl6 = new RibbonLabel();
            rl6.Text = "Credit Note 1";
            StaType.DropDownItems.Add(rl6);

            System.Windows.Forms.RibbonLabel rl7 = new RibbonLabel();
            rl7.Text = "Statement 1";
            StaType.DropDownItems.Add(rl7);

            System.Windows.Forms.RibbonLabel rl8 = new RibbonLabel();
            rl8.Text = "Layby 3";
            StaType.DropDownItems.Add(rl8);

            System.Windows.Forms.RibbonLabel r20 = new RibbonLabel();
            r20.Text = "Cash Desk Receipt 1";
            StaType.DropDownItems.Add(r20);

            System.Windows.Forms.RibbonLabel r21 = new RibbonLabel();
            r21.Text = "Cash Desk Payment 2";
            StaType.DropDownItems.Add(r21);

            System.Windows.Forms.RibbonLabel r22 = new RibbonLabel();
            r22.Text = "Statement 1";
            StaType.DropDownItems.Add(r22);

            System.Windows.Forms.RibbonLabel r23 = new RibbonLabel();
            r23.Text = "Laybuy 3";
            StaType.DropDownItems.Add(r23);

            System.Windows.Forms.RibbonLabel r24 = new RibbonLabel();
            r24.Text = "Laybuy Credit Note 3";
            StaType.DropDownItems.Add(r24);

            System.Windows.Forms.RibbonLabel r25 = new RibbonLabel();
            r25.Text = "Client Correspondance 3";
            StaType.DropDownItems.Add(r25);

            // Four more entries are added only when Common.PRG.PrgType is "GOLD".
            if (Common.PRG.PrgType == "GOLD")
            {
                System.Windows.Forms.RibbonLabel r26 = new RibbonLabel();
                r26.Text = "Pledge Docket 4";
                StaType.DropDownItems.Add(r26);

                System.Windows.Forms.RibbonLabel r27 = new RibbonLabel();
                r27.Text = "Pledge Credit Note 4";
                StaType.DropDownItems.Add(r27);

                System.Windows.Forms.RibbonLabel r28 = new RibbonLabel();
                r28.Text = "Purchase Docket Docket 4";
                StaType.DropDownItems.Add(r28);

                System.Windows.Forms.RibbonLabel r29 = new RibbonLabel();
                r29.Text = "Pledge Redeem Docket 4";
                StaType.DropDownItems.Add(r29);
            }

            // Four more entries are added when Program.PrgType is "PAWN".
            if (Program.PrgType == "PAWN")
            {
                System.Windows.Forms.RibbonLabel r30 = new RibbonLabel();
                r30.Text = "Pawn Goods Docket 4";
                StaType.DropDownItems.Add(r30);

                System.Windows.Forms.RibbonLabel r31 = new RibbonLabel();
                r31.Text = "Pawn Credit Note 4";
                StaType.DropDownItems.Add(r31);

                System.Windows.Forms.RibbonLabel r35 = new RibbonLabel();
                r35.Text = "Purchase Docket Docket 4";
                StaType.DropDownItems.Add(r35);

                System.Windows.Forms.RibbonLabel r36 = new RibbonLabel();
                r36.Text = "Pawn Redeem Docket 4";
                StaType.DropDownItems.Add(r36);
            }

            // Runs last, so DBF and the Data drop-downs are filled before the constructor goes on.
            LoadDbFields();
        }

        /// <summary>
        /// Reads db_fields and builds two things from it: ribbon labels for the fields this program
        /// type may use, and the DBF list of every row. Ordering by type, then name, keeps each
        /// drop-down alphabetical within its group. An empty or non-numeric value in the key, type,
        /// subtype or size column makes Convert.ToInt32 throw FormatException, and loading stops at
        /// that row.
        /// </summary>
        public void LoadDbFields()
        {
            this.dClientData.DropDownItems.Clear();
            int Key = 0;
            int Type, SubType, fsize;
            int skip = 0;

            string strSelect = "SELECT Db_Fields_Name,Db_Fields_Code,Db_Fields_Type,Db_Fields_Stationary,Db_Fields_SubType,Db_Fields_FieldSize,Db_Fields_Key FROM db_fields ORDER BY Db_Fields_Type,Db_Fields_Name";
            DataTable Dt = new DataTable();
            // DBF is cleared before the loop, so calling this method again does not duplicate its
            // entries.
            DBF.Clear();
            string Name, Code, Stationary;

            foreach (DataRow Dr in AccountsManagement.DbApi.LoadDbResultsDt(strSelect).Rows)
            {
                Key = Convert.ToInt32(Dr["Db_Fields_Key"].ToString());
                Code = Dr["Db_Fields_Code"].ToString();
                Name = Dr["Db_Fields_Name"].ToString();
                Stationary = Dr["Db_Fields_Stationary"].ToString();
                Type = Convert.ToInt32(Dr["Db_Fields_Type"].ToString());
                SubType = Convert.ToInt32(Dr["Db_Fields_SubType"].ToString());
                fsize = Convert.ToInt32(Dr["Db_Fields_FieldSize"].ToString());
                // Type 6 names are rewritten before both the label and the DBF entry are built, so
                // the name shown and the name the Data handlers search for stay equal.
                if (Type == 6)
                {
                    Name = Name.Replace("Pawn", "Pledge");
                }

                // skip only hides a row from the ribbon; its DBF entry is still added below. Type
                // 5 rows show only for SERVICE, type 7 only for CLUB, HOSPITALITY or RETAIL, and
                // type 6 only for PAWN or GOLD; other types are never hidden. For example, a type
                // 7 row under SERVICE gets skip = 1.
                skip = 0;
                if (Common.PRG.PrgType != "SERVICE")
                    if (Type == 5)
                        skip = 1;

                if (Common.PRG.PrgType != "CLUB")
                    if (Common.PRG.PrgType != "HOSPITALITY")
                        if (Common.PRG.PrgType != "RETAIL")
                            if (Type == 7)
                                skip = 1;

                if (Common.PRG.PrgType != "PAWN")
                    if (Common.PRG.PrgType != "GOLD")
                        if (Type == 6)
                            skip = 1;

                if (skip == 0)
                {
                    System.Windows.Forms.RibbonLabel rl = new RibbonLabel();
                    rl.Text = Name;
                    // Type 0 goes to the Company list, type 1 to the Client list, and any other
                    // shown type to the Stationary Data list.
                    if (Type == 0)
                        this.dCompData.DropDownItems.Add(rl);
                    else if (Type == 1)
                        this.dClientData.DropDownItems.Add(rl);
                    else
                        this.dStaData.DropDownItems.Add(rl);
                }
                DBF.Add(new DbFields()
                {
                    Key = Key,
                    Code = Code,
                    FieldSize = fsize,
                    Name = Name,
                    Stationary = Stationary,
                    SubType = SubType,
                    Type = Type
                });
            }
        }

        private void StaComboBox_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            int index = StaType.SelectedIndex;
            string stype = StaType.DropDownItems[index].Text;
            string stapos = stype.Substring(stype.Length - 1, 1);
        }

        private void LinesButton_Click(object sender, EventArgs e)
        {

        }

        private void SetDisplay()
        {
        }

        /// <summary>
        /// Maps a page size index and orientation to millimetres. Index 0 is A4 (210 x 297) and
        /// index 1 is A5 (148 x 210), with width and height swapped when ort is 1. Indexes 2 and 3
        /// are 297 mm tall strips 80 and 65 mm wide and ignore ort. Any other index keeps the A4
        /// portrait defaults.
        /// </summary>
        private void SetPageSize(int Size, int ort)
        {
            double pxw = 0;
            double wx;
            double hc;
            double hd;

            int w = 210;
            int h = 297;

            Size s;
            s = new Size();

            int rx = StaCommon.GetScreenResolution();

            if (Size == 0)
            {
                w = 210;
                h = 297;
                if (ort == 1)
                {
                    w = 297;
                    h = 210;
                }
            }
            if (Size == 1)
            {
                w = 148;
                h = 210;

                if (ort == 1)
                {
                    w = 210;
                    h = 148;
                }
            }
            if (Size == 2)
            {
                w = 80;
                h = 297;
            }
            if (Size == 3)
            {
                w = 65;
                h = 297;
            }

            // Both dimensions are converted to pixels at the resolution returned by
            // StaCommon.GetScreenResolution.
            pxw = StaCommon.MillimetresToPixels(w, rx);
            double dpx = StaCommon.MillimetresToPixels(h, rx);
            wx = dpx * 50 / 100;
            hc = dpx * 20 / 100;
            hd = dpx * 30 / 100;

            s.Width = (int)pxw;
            s.Height = (int)wx;
            h = s.Height;
            s.Height = (int)hc;
            s.Height = (int)hd;
        }

        /// <summary>
        /// Returns the first line of the box whose text contains myValue, compared
        /// case-sensitively, or null when no line does. An empty myValue matches the first line,
        /// and an empty box returns null.
        /// </summary>
        private string GetLine(RichTextBox richTb, string myValue)
        {
            for (int i = 0; i < richTb.Lines.Length; ++i)
            {
                if (richTb.Lines[i].Contains(myValue))
                {
                    return richTb.Lines[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Scales a control's position and size by the factor the form grew or shrank since
        /// oldSize. Example: with an oldSize width of 1000 and a newSize width of 1200, diffWidth
        /// is 200, so Left 100 becomes 100 + 100*200/1000 = 120 and Width 300 becomes 360; heights
        /// follow the same pattern. Integer division truncates at each step.
        /// </summary>
        private void ResizeAll(Control control, Size newSize)
        {
            // Get width difference
            int diffWidth = newSize.Width - oldSize.Width;

            // Set new width
            control.Left += control.Left * diffWidth / oldSize.Width;
            control.Width += control.Width * diffWidth / oldSize.Width;

            // Get height difference
            int diffHeight = newSize.Height - oldSize.Height;

            // Set new height
            control.Top += control.Top * diffHeight / oldSize.Height;
            control.Height += control.Height * diffHeight / oldSize.Height;
        }

        /// <summary>
        /// Converts millimetres to whole pixels: millimetres over 25.4 per inch, times dots per
        /// inch, rounded. For example, 210 mm at 96 dpi is 8.268 in * 96 = 793.7, returned as 794;
        /// exact halves go to the even neighbour under Math.Round's default.
        /// </summary>
        private int mmToPixel(double mm, int dpi)
        {
            return (int)Math.Round((mm / 25.4) * dpi);
        }

        /// <summary>
        /// Returns the run of letters, digits and underscores around the character at (x, y),
        /// together with the delimiter just before it and the character that stopped the forward
        /// scan. Example: in "ab &lt;x_1&gt; c" with the point on '_' (index 5), the backward scan
        /// stops at '&lt;' (start 3), the forward scan stops at '&gt;' (end 7), and Substring(3, 5)
        /// yields "&lt;x_1&gt;".
        /// </summary>
        private string WordUnderMouse(RichTextBox rch, int x, int y)
        {
            int index = rch.GetCharIndexFromPosition(new Point(x, y));

            // A hit on the first character returns the empty string.
            if (index == 0) return "";

            string text = rch.Text;

            // find the previous non-alphanumerical char or set start index to 0
            int start = index;
            // The backward scan stops on the first character that is neither a letter, a digit nor
            // an underscore, so start lands on that delimiter rather than on the word's first
            // letter.
            for (; start >= 0; start--)
            {
                char c = text[start];
                if ((!Char.IsLetterOrDigit(c) && c != '_') || c == '<') break;
                if (c == '>') return "";
            }

            // If the scan runs off the front, the word begins at the very start of the text and
            // the method returns the empty string; for example, "abc def" with the point on 'b'.
            if (start < 0) return ""; // no word found

            // find the next non-alphanumerical char or set end index to the length of the richtextbox
            int end = index;
            for (; end < text.Length; end++)
            {
                char c = text[end];
                if ((!Char.IsLetterOrDigit(c) && c != '_') || c == '>') break;
            }

            // When no delimiter follows the word, end is pulled back onto the last character so
            // Substring stays inside the text.
            if (end == text.Length) end -= 1;

            if (start > end) return "";

            // The length end - (start - 1) counts both boundary positions inclusively. When the
            // point sits on a delimiter, both scans stop at index and one character is returned.
            if (end - (start - 1) < 0) return "";
            return text.Substring(start, end - (start - 1));
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            int wc;
            int br, bw, ch;
            br = Size.Height;
            bw = Size.Width;
            ch = this.ClientSize.Height;
            wc = this.ClientSize.Width;
        }

        /// <summary>
        /// Asks TableDlg for a size and, when it closes with Yes, inserts a Rows x Cols table at
        /// the input position under tableID, then bolds and left-aligns its first row. The table is
        /// fetched back by the same ID to reach its cells, so tableID must still be the value just
        /// passed to Add.
        /// </summary>
        private void InsTable_Click(object sender, EventArgs e)
        {
            TableDlg dlg = new TableDlg();
            DialogResult dr = dlg.ShowDialog();
            dlg.SetDesktopLocation(Cursor.Position.X, Cursor.Position.Y);
            if (dr == DialogResult.Yes)
            {
            TxtCnt.Tables.Add(dlg.Rows, dlg.Cols, tableID);
            TXTextControl.Table Table = ((TXTextControl.TableBaseCollection)TxtCnt.Tables).GetItem(tableID);
            // The selection spans from the first cell of row 1 to the end of that row's last cell,
            // with the same -1 offset applied to both starts. For example, cell (1,1) starting at
            // 5 and cell (1,Cols) starting at 20 with length 4 give Start 4 and Length 19 + 4 - 4
            // = 19.
            TxtCnt.Selection.Start = Table.Cells.GetItem(1, 1).Start - 1;
            TxtCnt.Selection.Length = (Table.Cells.GetItem(1, dlg.Cols).Start - 1) + Table.Cells.GetItem(1, dlg.Cols).Length - TxtCnt.Selection.Start;

            TxtCnt.Selection.Bold = true;
            TxtCnt.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Left;
            // Collapsing the selection leaves the header row no longer selected.
            TxtCnt.Selection.Length = 0;
            // Incremented only on success, so a cancelled dialog does not use up an ID.
            tableID++;
            }
        }

        /// <summary>
        /// Whatever cell holds the input position, the new column goes before that table's last
        /// column. The last column's width is halved first, for example from 2000 to 1000, and only
        /// when CanAdd allows the insert.
        /// </summary>
        private void bTblColToLeft_Click(object sender, EventArgs e)
        {
            // GetItem() without arguments returns the table at the input position, or null outside
            // a table, in which case the click does nothing. The other handlers that act on an
            // existing table make the same check.
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // get the ID of the selected table
                int iID = Table.ID;

                // get the table using its ID
                TXTextControl.Table objLayoutTable = ((TXTextControl.TableBaseCollection)TxtCnt.Tables).GetItem(iID);

                // get the last column
                int iCount = objLayoutTable.Columns.Count;
                TXTextControl.TableColumn objTableColumn = objLayoutTable.Columns.GetItem(iCount);

                // get the first cell of the last column
                TXTextControl.TableCell objCurrentCell = objLayoutTable.Cells.GetItem(1, iCount);

                // calculate the half width of the last column
                int iWidth = objTableColumn.Width / 2;

                // set the input position into that cell
                TxtCnt.InputPosition = new TXTextControl.InputPosition(objCurrentCell.Start - 1);

                // we can check if we can insert a new column
                if (objLayoutTable.Columns.CanAdd)
                {
                    // we resize the width of the last column to reflect
                    // the new column's width
                    objTableColumn.Width = iWidth;

                    // insert a new column before the last column
                    objLayoutTable.Columns.Add(TXTextControl.TableAddPosition.Before);
                }
            }
        }

        private void bTblColRight_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // get the ID of the selected table
                int iID = Table.ID;

                // get the table using its ID
                TXTextControl.Table objLayoutTable = ((TXTextControl.TableBaseCollection)TxtCnt.Tables).GetItem(iID);

                // get the last column
                int iCount = objLayoutTable.Columns.Count;
                TXTextControl.TableColumn objTableColumn = objLayoutTable.Columns.GetItem(iCount);

                // get the first cell of the last column
                TXTextControl.TableCell objCurrentCell = objLayoutTable.Cells.GetItem(1, iCount);

                // calculate the half width of the last column
                int iWidth = objTableColumn.Width / 2;

                // set the input position into that cell
                TxtCnt.InputPosition = new TXTextControl.InputPosition(objCurrentCell.Start - 1);

                // we can check if we can insert a new column
                if (objLayoutTable.Columns.CanAdd)
                {
                    // we resize the width of the last column to reflect
                    // the new column's width
                    objTableColumn.Width = iWidth;

                    // insert a new column before the last column
                    objLayoutTable.Columns.Add(TXTextControl.TableAddPosition.Before);
                }
            }
        }

        private void bTblRowAbove_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // get the ID of the selected table
                int iID = Table.ID;

                // get the table using its ID
                TXTextControl.Table objLayoutTable = ((TXTextControl.TableBaseCollection)TxtCnt.Tables).GetItem(iID);

                // get the last row
                int iCount = objLayoutTable.Rows.Count;
                TXTextControl.TableRow objTableRow = objLayoutTable.Rows.GetItem(iCount);

                if (objLayoutTable.Rows.CanAdd)
                {
                    // insert a new row before the current row
                    objLayoutTable.Rows.Add(TXTextControl.TableAddPosition.Before, 1);
                }
            }
        }

        private void bTblRowBelow_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // get the ID of the selected table
                int iID = Table.ID;

                // get the table using its ID
                TXTextControl.Table objLayoutTable = ((TXTextControl.TableBaseCollection)TxtCnt.Tables).GetItem(iID);

                // get the last row
                int iCount = objLayoutTable.Rows.Count;
                TXTextControl.TableRow objTableRow = objLayoutTable.Rows.GetItem(iCount);

                if (objLayoutTable.Rows.CanAdd)
                {
                    // insert a new row after the current row
                    objLayoutTable.Rows.Add(TXTextControl.TableAddPosition.After, 1);
                }
            }
        }

        /// <summary>
        /// Finds the cursor's table by ID in the collection and removes it. The break right after
        /// Remove stops the enumerator from advancing over the changed collection.
        /// </summary>
        private void TblDeleteTableb_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table == null)
                return;
            TXTextControl.TableBaseCollection.TableEnumerator enumerator = ((TXTextControl.TableBaseCollection)TxtCnt.Tables).GetEnumerator();
            while (enumerator.MoveNext())
            {
                TXTextControl.Table table = (TXTextControl.Table)(object)enumerator.Current;
                if (table.ID == Table.ID)
                {
                    // removes the specified table
                    // which contains the cursor
                    ((TXTextControl.TableBaseCollection)TxtCnt.Tables).Remove(table.ID);
                    break;
                }
            }
        }

        private void TblDeleteColb_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // check if column can be removed
                if (Table.Columns.CanRemove)
                {
                    // removes last column
                    Table.Columns.Remove();
                }
            }
        }

        private void TblDeleteRowb_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // check if row can be removed
                if (Table.Rows.CanRemove)
                {
                    // removes last row
                    Table.Rows.Remove();
                }
            }
        }

        private void TblDeleteCellb_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // check if cells can be removed
                if (Table.Cells.CanRemove)
                {
                    // removes the cells which are selected
                    Table.Cells.Remove();
                }
            }
        }

        private void TblSelTableB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                // select this table
                Table.Select();
            }
        }

        /// <summary>
        /// Columns.GetItem() gives the column at the input position; its Column number indexes the
        /// same table's Columns to select it. When it is null, nothing is selected.
        /// </summary>
        private void TblSelColB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                TXTextControl.TableColumn tableColumn = Table.Columns.GetItem();
                if (tableColumn != null)
                {
                    // select the column of the cursor
                    Table.Columns[tableColumn.Column].Select();
                }
            }
        }

        private void TblSelRowB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                TXTextControl.TableRow tableRow = Table.Rows.GetItem();
                if (tableRow != null)
                {
                    // select the row of the cursor
                    Table.Rows[tableRow.Row].Select();
                }
            }
        }

        /// <summary>
        /// Selecting a range whose two corners are the same row and column selects just the cell
        /// under the cursor; both the row and the column must be found first.
        /// </summary>
        private void TblSelCelB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table != null)
            {
                TXTextControl.TableRow tableRow = Table.Rows.GetItem();
                TXTextControl.TableColumn tableColumn = Table.Columns.GetItem();

                if ((tableRow != null) && (tableColumn != null))
                {
                    // select the cell of the cursor
                    Table.Select(tableRow.Row, tableColumn.Column, tableRow.Row, tableColumn.Column);
                }
            }
        }
        /// <summary>
        /// Each split and merge call is guarded by the table's own Can... flag, so it runs only
        /// when the current selection allows it.
        /// </summary>
        private void TblSplitCellsB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if ((Table != null) && (Table.CanSplitCells))
            {
                // split cells
                Table.SplitCells();
            }
        }

        private void TblMergeCellsB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if ((Table != null) && (Table.CanMergeCells))
            {
                // merge cells
                Table.MergeCells();
            }
        }

        private void TblSplitTableAboveB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if ((Table != null) && (Table.CanSplit))
            {
                // split table above position
                Table.Split(TXTextControl.TableAddPosition.Before);
            }
        }

        private void TblSplitTableBelowB_Click(object sender, EventArgs e)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if ((Table != null) && (Table.CanSplit))
            {
                // split table under position
                Table.Split(TXTextControl.TableAddPosition.After);
            }
        }

        /// <summary>
        /// Shows TableProperties modally and, on OK, passes its border style, line width, colours
        /// and four text distances to Set_Baorders for the table at the input position; the
        /// distances are cast to decimal for the call.
        /// </summary>
        private void TblPrefs_Click(object sender, EventArgs e)
        {
            TableProperties dlg = new TableProperties();
            DialogResult dr = dlg.ShowDialog();
            dlg.SetDesktopLocation(Cursor.Position.X, Cursor.Position.Y);
            if (dr == DialogResult.OK)
            {
                Set_Baorders(dlg.Boarder, dlg.LineWidth, dlg.BordCol, dlg.BackCol, (decimal)dlg.Top, (decimal)dlg.Bottom, (decimal)dlg.Left, (decimal)dlg.Right);
            }
        }

        /// <summary>
        /// Builds one TableCellFormat holding the border colours, background colour and text
        /// distances, then applies border widths by style. Style 0 clears all four borders on every
        /// cell, 1 draws only the outer frame, 2 gives every cell all four borders, and 3 borders
        /// only the cell at the cursor. Any other value changes no cell. Widths and distances are
        /// multiplied by 20: LineWidth 2 becomes 40, and a distance of 1.5 becomes 30.
        /// </summary>
        private void Set_Baorders(int Boarder,int LineWidth, Color BordCol, Color BackCol,decimal Top,decimal Bottom,decimal Left,decimal Right)
        {
            TXTextControl.Table Table = TxtCnt.Tables.GetItem();
            if (Table == null)
                return;
            // defines the format for the new cell
            TXTextControl.TableCellFormat newCellFormat = new TXTextControl.TableCellFormat();
            newCellFormat.BottomBorderColor = BordCol;
            newCellFormat.TopBorderColor = BordCol;
            newCellFormat.LeftBorderColor = BordCol;
            newCellFormat.RightBorderColor = BordCol;
            newCellFormat.BackColor = BackCol;
            // The (int) cast truncates after scaling, so 0.06 * 20 = 1.2 becomes 1.
            newCellFormat.BottomTextDistance = (int)(Bottom*20);
            newCellFormat.TopTextDistance = (int)(Top * 20);
            newCellFormat.LeftTextDistance = (int)(Left * 20);
            newCellFormat.RightTextDistance = (int)(Right * 20);
            


            // sets the format for the whole table
            if (Boarder == 0)
            {
                newCellFormat.BottomBorderWidth = 0;
                newCellFormat.TopBorderWidth = 0;
                newCellFormat.LeftBorderWidth = 0;
                newCellFormat.RightBorderWidth = 0;

                foreach (TXTextControl.TableCell tableCell in Table.Cells)
                {
                    tableCell.CellFormat = newCellFormat;
                }
            }
            // Outer frame: each edge pass assigns a format with only that side set, so a corner
            // cell is overwritten by the later pass. The four corner assignments at the end run
            // last and give each corner both of its outer sides. Inner cells are not assigned and
            // keep their existing borders.
            if (Boarder == 1)
            {
                int i;
                int cols = Table.Columns.Count;
                int rows = Table.Rows.Count;
                newCellFormat.BottomBorderWidth=0;
                newCellFormat.TopBorderWidth = 0;
                newCellFormat.LeftBorderWidth = (LineWidth * 20);
                newCellFormat.RightBorderWidth = 0;
                // Rows and columns are 1-based, so the loops run from 1 to rows and from 1 to cols
                // inclusive; in a 3 x 3 table, this pass touches (1,1), (2,1) and (3,1).
                for (i = 1; i < rows + 1; i++)
                    Table.Cells.GetItem(i, 1).CellFormat = newCellFormat;

                newCellFormat.BottomBorderWidth = 0;
                newCellFormat.TopBorderWidth = 0;
                newCellFormat.LeftBorderWidth = 0;
                newCellFormat.RightBorderWidth = (LineWidth * 20);
                for (i = 1; i < rows + 1; i++)
                    Table.Cells.GetItem(i, cols).CellFormat = newCellFormat;

                newCellFormat.BottomBorderWidth = 0;
                newCellFormat.TopBorderWidth = (LineWidth * 20);
                newCellFormat.LeftBorderWidth = 0;
                newCellFormat.RightBorderWidth = 0;
                for (i = 1; i < cols + 1; i++)
                    Table.Cells.GetItem(1, i).CellFormat = newCellFormat;

                newCellFormat.BottomBorderWidth = (LineWidth * 20);
                newCellFormat.TopBorderWidth = 0;
                newCellFormat.LeftBorderWidth = 0;
                newCellFormat.RightBorderWidth = 0;
                for (i = 1; i < cols + 1; i++)
                    Table.Cells.GetItem(rows, i).CellFormat = newCellFormat;

                newCellFormat.BottomBorderWidth = 0;
                newCellFormat.TopBorderWidth = (LineWidth * 20);
                newCellFormat.LeftBorderWidth = (LineWidth * 20);
                newCellFormat.RightBorderWidth = 0;
                Table.Cells.GetItem(1, 1).CellFormat = newCellFormat;

                newCellFormat.BottomBorderWidth = 0;
                newCellFormat.TopBorderWidth = (LineWidth * 20);
                newCellFormat.LeftBorderWidth = 0;
                newCellFormat.RightBorderWidth = (LineWidth * 20);
                Table.Cells.GetItem(1, cols).CellFormat = newCellFormat;

                newCellFormat.BottomBorderWidth = (LineWidth * 20);
                newCellFormat.TopBorderWidth = 0;
                newCellFormat.LeftBorderWidth = 0;
                newCellFormat.RightBorderWidth = (LineWidth * 20);
                Table.Cells.GetItem(rows, cols).CellFormat = newCellFormat;

                newCellFormat.BottomBorderWidth = (LineWidth * 20);
                newCellFormat.TopBorderWidth = 0;
                newCellFormat.LeftBorderWidth = (LineWidth * 20);
                newCellFormat.RightBorderWidth = 0;
                Table.Cells.GetItem(rows, 1).CellFormat = newCellFormat;
            }
            if (Boarder == 2)
            {
                newCellFormat.BottomBorderWidth = (LineWidth * 20);
                newCellFormat.TopBorderWidth = (LineWidth * 20);
                newCellFormat.LeftBorderWidth = (LineWidth * 20);
                newCellFormat.RightBorderWidth = (LineWidth * 20);

                foreach (TXTextControl.TableCell tableCell in Table.Cells)
                {
                    tableCell.CellFormat = newCellFormat;
                }
            }
            else if (Boarder == 3)
            {
                // Style 3 selects the cursor cell and gives only that cell all four borders; every
                // other cell is left as it was.
                newCellFormat.BottomBorderWidth = (LineWidth * 20);
                newCellFormat.TopBorderWidth = (LineWidth * 20);
                newCellFormat.LeftBorderWidth = (LineWidth * 20);
                newCellFormat.RightBorderWidth = (LineWidth * 20);
                TXTextControl.TableRow tableRow = Table.Rows.GetItem();
                TXTextControl.TableColumn tableColumn = Table.Columns.GetItem();

                if ((tableRow != null) && (tableColumn != null))
                {
                    // select the cell of the cursor
                    Table.Select(tableRow.Row, tableColumn.Column, tableRow.Row, tableColumn.Column);
                    Table.Cells.GetItem(tableRow.Row, tableColumn.Column).CellFormat = newCellFormat;
                }
            }

        }
        /// <summary>
        /// Ribbon labels hold point sizes, while the editor's FontSize is set at 20 per point, so
        /// "11" becomes 220. An item text that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        private void sizeComboBox_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            int size = Convert.ToInt32(e.Item.Text);
            curFontSize = size;
            this.TxtCnt.Selection.FontSize = size * 20;
        }

        /// <summary>
        /// Cancel leaves both the swatch and the text colour unchanged; on OK the swatch and the
        /// selected text get the same colour.
        /// </summary>
        private void bColourChooser_Click(object sender, EventArgs e)
        {

            ColorDialog cd = new ColorDialog();
            cd.AllowFullOpen = true;
            cd.ShowHelp = true;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                this.bColourChooser.Color = cd.Color;
                this.TxtCnt.Selection.ForeColor = cd.Color;
            }
        }

        /// <summary>
        /// Takes the font name from the drop-down item at SelectedIndex, applies it to the
        /// selection and keeps the index in curSelFont.
        /// </summary>
        private void fontComboBox_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            int fsel = this.fontComboBox.SelectedIndex;
            string fname = this.fontComboBox.DropDownItems[fsel].Text;  
            curSelFont = fontComboBox.SelectedIndex;
            this.TxtCnt.Selection.FontName = fname;
        }

        /// <summary>
        /// Paste runs only when the control reports CanPaste, and Copy below only when it reports
        /// CanCopy.
        /// </summary>
        private void pasteButton_Click(object sender, EventArgs e)
        {
            if (TxtCnt.CanPaste == true)
                TxtCnt.Paste();
        }

        private void copyButton1_Click(object sender, EventArgs e)
        {
            if (TxtCnt.CanCopy == true)
                TxtCnt.Copy();
        }

        private void cutButton1_Click(object sender, EventArgs e)
        {
            TxtCnt.Cut();
        }

        /// <summary>
        /// Toggles by reading the selection's current Bold value and writing its negation; the
        /// italic button does the same with Italic.
        /// </summary>
        private void boldButton_Click(object sender, EventArgs e)
        {
            bool FontBold = TxtCnt.Selection.Bold;
            FontBold = !FontBold;
            TxtCnt.Selection.Bold = FontBold;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name. None always clears underlining. Single and Double
        /// compare the underline style read before any change against a fixed integer: on a match
        /// they clear underlining, otherwise they set Single or Double.
        /// </summary>
        private void ribbonButton3_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            TXTextControl.FontUnderlineStyle y = TxtCnt.Selection.Underline;
            if (e.Item.Name == "bUnNone")
            {
                TxtCnt.Selection.Underline = TXTextControl.FontUnderlineStyle.None;
            }
            if (e.Item.Name == "bUnSingle")
            {
                if ((int)y == 16912)
                    TxtCnt.Selection.Underline = TXTextControl.FontUnderlineStyle.None;
                else
                    TxtCnt.Selection.Underline = TXTextControl.FontUnderlineStyle.Single;
            }
            if (e.Item.Name == "bUnDouble")
            {
                if ((int)y == 4672)
                    TxtCnt.Selection.Underline = TXTextControl.FontUnderlineStyle.None;
                else
                    TxtCnt.Selection.Underline = TXTextControl.FontUnderlineStyle.Double;
            }
        }

        private void ribbonButton2_Click(object sender, EventArgs e)
        {
            bool FontItals = TxtCnt.Selection.Italic;
            FontItals = !FontItals;
            TxtCnt.Selection.Italic = FontItals;
        }

        private void bBullNumber_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigns a new ParagraphFormat carrying only the alignment to the paragraphs in the
        /// selection; the centre, right and justify handlers below differ only in the alignment
        /// value.
        /// </summary>
        private void leftButton_Click(object sender, EventArgs e)
        {
            TXTextControl.ParagraphFormat pf = new TXTextControl.ParagraphFormat();
            pf.Alignment = TXTextControl.HorizontalAlignment.Left;
            TxtCnt.Selection.ParagraphFormat = pf;
        }

        private void centerButton_Click(object sender, EventArgs e)
        {
            TXTextControl.ParagraphFormat pf = new TXTextControl.ParagraphFormat();
            pf.Alignment = TXTextControl.HorizontalAlignment.Center;
            TxtCnt.Selection.ParagraphFormat = pf;
        }

        private void rightButton_Click(object sender, EventArgs e)
        {
            TXTextControl.ParagraphFormat pf = new TXTextControl.ParagraphFormat();
            pf.Alignment = TXTextControl.HorizontalAlignment.Right;
            TxtCnt.Selection.ParagraphFormat = pf;
        }

        private void justButton_Click(object sender, EventArgs e)
        {
            TXTextControl.ParagraphFormat pf = new TXTextControl.ParagraphFormat();
            pf.Alignment = TXTextControl.HorizontalAlignment.Justify;
            TxtCnt.Selection.ParagraphFormat = pf;
        }

        /// <summary>
        /// The three list buttons set the list type of the selected paragraphs: bulleted, numbered,
        /// or the structured list used by the indent button.
        /// </summary>
        private void listButton_Click(object sender, EventArgs e)
        {
            TxtCnt.Selection.ListFormat.Type = TXTextControl.ListType.Bulleted;
        }

        private void nlistButton_Click(object sender, EventArgs e)
        {
            TxtCnt.Selection.ListFormat.Type = TXTextControl.ListType.Numbered;
        }

        private void indentButton_Click(object sender, EventArgs e)
        {
            TxtCnt.Selection.ListFormat.Type = TXTextControl.ListType.StructuredList;
        }

        /// <summary>
        /// Looks up the DBF entry whose Name equals the text now in the combo's text box and
        /// replaces the selection with that entry's Code. When names repeat, the first match in DBF
        /// order wins; when none match, nothing is inserted. The Client and Stationary Data
        /// handlers below do the same with their own combos.
        /// </summary>
        private void dCompData_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            string code = "";
            foreach (var item in DBF)
            {
                if (item.Name == this.dCompData.TextBoxText)
                {
                    code = item.Code;
                    break;
                }
            }
            if (code != "")
                TxtCnt.Selection.Text = code;
        }

        private void dClientData_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            string code = "";
            foreach (var item in DBF)
            {
                if (item.Name == this.dClientData.TextBoxText)
                {
                    code = item.Code;
                    break;
                }
            }
            if (code != "")
                TxtCnt.Selection.Text = code;
        }

        private void dStaData_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            string code = "";
            foreach (var item in DBF)
            {
                if (item.Name == this.dStaData.TextBoxText)
                {
                    code = item.Code;
                    break;
                }
            }
            if (code != "")
                TxtCnt.Selection.Text = code;
        }

        /// <summary>
        /// SelectedIndex follows the label order set in the designer: 0 is A4, 1 is A5, and 2 and 3
        /// are the two POS widths.
        /// </summary>
        private void pageSizeComboBox_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            curPageSize = pageSizeComboBox.SelectedIndex;
            SetPage();
        }

        /// <summary>
        /// Index 0 is Portrait and index 1 is Landscape, the order of ortComboBox's labels.
        /// </summary>
        private void ortComboBox_DropDownItemClicked(object sender, RibbonItemEventArgs e)
        {
            curOrintation = ortComboBox.SelectedIndex;
            SetPage();
        }

        /// <summary>
        /// Reads curOrintation and curPageSize, set by the two handlers above, and converts the
        /// matching A4 or A5 dimensions from millimetres to pixels at the primary monitor's DPI.
        /// For page sizes 2 and 3, w and h keep their initial values 210 and 297.
        /// </summary>
        private void SetPage()
        {
            int w = 210;
            int h = 297;
            double sx = AccountsManagement.DispResolution.GetPrimaryMonitorDpi();
            System.Drawing.Size s = this.TxtCnt.Size;

            if (curOrintation == 0)
            {
                if (curPageSize == 0)
                {
                    h = AccountsManagement.DispResolution.MMtoPixels(210, sx);
                    w = AccountsManagement.DispResolution.MMtoPixels(297, sx);
                }
                if (curPageSize == 1)
                {
                    w = AccountsManagement.DispResolution.MMtoPixels(148, sx);
                    h = AccountsManagement.DispResolution.MMtoPixels(210, sx);
                }

            }

            if (curOrintation == 1)
            {
                if (curPageSize == 0)
                {
                    h = AccountsManagement.DispResolution.MMtoPixels(297, sx);
                    w = AccountsManagement.DispResolution.MMtoPixels(210, sx);
                }
                if (curPageSize == 1)
                {
                    w = AccountsManagement.DispResolution.MMtoPixels(210, sx);
                    h = AccountsManagement.DispResolution.MMtoPixels(148, sx);
                }
            }
            s.Width = w + 200;
            s.Height = h;
            // Switches the control's page unit to pixels, then sets the page size of the section
            // at the input position.
            TxtCnt.PageUnit = TXTextControl.MeasuringUnit.Pixel;
            TXTextControl.PageSize PS = new TXTextControl.PageSize(297d, 210d);
            TxtCnt.Sections.GetItem().Format.PageSize = PS;
        }
    }
}
