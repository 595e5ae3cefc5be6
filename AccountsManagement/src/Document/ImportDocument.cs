/*
 * Loads a text or CSV file into the grid, splitting each line on a chosen delimiter or keeping
 * whole lines, then lets the user rearrange columns and cells through pop-up menus and write the
 * result to a temporary CSV. bSelect_Click picks a reader by extension; text and CSV go through
 * OthersInport to DoDel or DoFixed, depending on the radio buttons. Header and cell clicks store
 * CurHead or CurCell and open mMenu1, and mMenu1_ItemClick uses them to call MergeCols, ShiftCell
 * or MergeCells. SaveFile and bLoad_Click share the TempImportFile.csv path under
 * Common.PRG.m_PrgRegPath, so a saved grid can be loaded again. LoadFlg is 1 while the constructor
 * sets defaults, so those settings do not start a parse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace AccountsManagement.Document
{
    public partial class ImportDocument : Form
    {
        /// <summary>
        /// When 0, the label shows the supplier price list prompt and SetFieldCombo adds its three
        /// field names.
        /// </summary>
        public int DocType;
        /// <summary>
        /// Set by bImport_Click from SaveFile, so it is 1 when rows were written and 0 when the
        /// grid was empty; callers can read it after the form closes.
        /// </summary>
        public int CanImport;
        string fPath;
        string ext;
        /// <summary>
        /// Separator used by DoDel. The most recently checked box or a non-empty Other text sets
        /// it; unchecking a box leaves it as it was.
        /// </summary>
        string Delm;
        string PrevTxt;
        static public string opstr;
        /// <summary>
        /// 1 only inside the constructor; the radio and checkbox handlers return early while it is
        /// set.
        /// </summary>
        int LoadFlg;
        /// <summary>
        /// Last mouse-down position inside the grid, used as the anchor for the drop menus after
        /// conversion through the form's PointToScreen.
        /// </summary>
        int mPosx;
        int mPosy;

        /// <summary>
        /// Column of the last header click, or -1 when none is pending. mGrid1_CellClick ignores
        /// clicks while it is 0 or more; most menu items reset it, but the three field-name items
        /// leave it set.
        /// </summary>
        int CurHead;
        /// <summary>
        /// Column of the last clicked cell, read by MergeCells, AddCol and ShiftCell; ShiftCell can
        /// increase it.
        /// </summary>
        int CurCell;

        public ImportDocument(int doctype)
        {
            InitializeComponent();

            LoadFlg = 1;

            // radioButton2_CheckedChanged sets Visible to true before its LoadFlg check, so
            // checking radioButton2 below shows this box again.
            mgroupBox1.Visible = false;
            radioButton2.Checked = true;
            checkBox3.Checked = true;

            DocType = doctype;
            Delm = ",";
            PrevTxt = "";

            if (DocType == 0)
            {
                mFileTxt.Text = "Select the Suppliers Price List";
            }

            // -1 means no header is selected, so cell clicks are handled from the start.
            CurHead = -1;

            LoadFlg = 0;

        }

        private void bSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = Common.PRG.m_PrgRegPath;
                openFileDialog1.Filter = "import files (*.txt;*.csv;*.xls;*.xlsx;*.doc;*.docx)|*.txt;*.csv;*.xls;*.xlsx;*.doc;*.docx";
                openFileDialog1.FilterIndex = 2;
                openFileDialog1.RestoreDirectory = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fPath = openFileDialog1.FileName;
                    ext = openFileDialog1.SafeFileName;

                    // GetExtension keeps the leading dot. The comparisons below are exact and
                    // case-sensitive, so ".TXT" matches no branch and the grid stays as it was.
                    ext = Path.GetExtension(ext);

                    if (ext == ".pdf")
                    {
                        PdfInport();

                    }
                    if (ext == ".txt")
                    {
                        TxtInport();
                    }
                    if (ext == ".csv")
                    {
                        CsvInport();
                    }
                    if (ext == ".xlsx")
                    {
                        XlxInport();
                    }
                    if (ext == ".docx")
                    {
                        DocInport();
                    }
                    if (ext == ".html")
                    {
                        HtmlInport();
                    }


                }

            }

        }

        /// <summary>
        /// Fills column 1's combo list with the import field names for DocType 0; other types leave
        /// the list empty.
        /// </summary>
        void SetFieldCombo()
        {
            mGrid1.ClearCombos();

            if (DocType == 0)
            {
                mGrid1.AddComboItem(1, "Stock Code");
                mGrid1.AddComboItem(1, "Stock Description");

                mGrid1.AddComboItem(1, "Cost Price");
            }
        }

        int PdfInport()
        {
            string path = "D://ttt.htm";

            opstr = "";

            PDFDocumentViewer(path);
            return (0);
        }
        /// <summary>
        /// Opens the file with its associated program; any exception from Process.Start is
        /// swallowed.
        /// </summary>
        void PDFDocumentViewer(string fileName)
        {
            try
            {
                System.Diagnostics.Process.Start(fileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Text and CSV files are read the same way; the format comes from the radio buttons, not
        /// the extension.
        /// </summary>
        int TxtInport()
        {


            return (OthersInport());
        }

        int CsvInport()
        {


            return (OthersInport());
        }


        int XlxInport()
        {
            return (0);
        }

        /// <summary>
        /// Import a word ducument
        /// </summary>
        /// <returns></returns>
        int DocInport()
        {
            int Ret = 0;

            // The document is saved as plain text at the same temp path that bLoad_Click reads, so
            // the grid only changes when Load File is pressed.
            string newfPath = Common.PRG.m_PrgRegPath + "Files\\TempImportFile.csv";
            // using a 3rd party dll to load a doc file
            Spire.Doc.Document document = new Spire.Doc.Document();
            document.LoadFromFile(fPath);
            document.SaveToFile(newfPath, Spire.Doc.FileFormat.Txt);

            return (Ret);
        }

        /// <summary>
        /// Returns 0 if neither radio button is checked; the constructor checks radioButton2, so
        /// Delimited is the default.
        /// </summary>
        int OthersInport()
        {
            int Ret = 0;

            if (radioButton1.Checked)
            {
                Ret = DoFixed();
            }

            if (radioButton2.Checked)
            {
                Ret = DoDel();
            }


            return (Ret);
        }

        /// <summary>
        /// Sizes the grid from the first line's cell count, then adds one row per line. Cells past
        /// that count are dropped: with a first line "a,b,c", a later line "x,y,z,w" fills only x,
        /// y and z. A shorter line writes only the cells it has.
        /// </summary>
        int DoDel()
        {
            int Ret = 0;

            int Cols;

            int items = 0;

            int gFlg = 0;

            // The checkbox and text handlers call this before any file is chosen; returning here
            // leaves the grid as it is.
            if (string.IsNullOrEmpty(fPath))
            {
                return (Ret);
            }

            foreach (string line in File.ReadAllLines(fPath))
            {
                // Delm is matched as a whole string, so a longer delimiter from the Other box
                // splits on that exact sequence.
                string[] cells = line.Split(new string[] { Delm }, StringSplitOptions.None);
                Cols = cells.Count();

                // Columns are built and old rows cleared only once, on the first line. An empty
                // file never reaches this, so the previous grid stays.
                if (gFlg == 0)
                {
                    SetGrid(Cols);
                    mGrid1.ClearItems();
                    gFlg = 1;
                }

                int cflg = 0;
                for (short j = 0; j < Cols && j < mGrid1.ColumnCount(); j++)
                {
                    if (cflg == 0)
                    {
                        // AddItem puts cell 0 in a new row and returns that row's index, which
                        // later cells are written to.
                        items = mGrid1.AddItem(cells[0]);
                        cflg = 1;
                    }
                    else
                    {
                        mGrid1.set_CellText(items, j, cells[j]);
                    }

                }

            }



            return (Ret);
        }

        /// <summary>
        /// Puts each raw line, unsplit, into a single column; an empty file leaves one column and
        /// no rows.
        /// </summary>
        int DoFixed()
        {
            int Ret = 0;

            if (string.IsNullOrEmpty(fPath))
            {
                return (Ret);
            }

            SetGrid(1);

            mGrid1.ClearItems();

            foreach (string line in File.ReadAllLines(fPath))
            {

                mGrid1.AddItem(line);
            }

            return (Ret);
        }

        /// <summary>
        /// 0 builds the column-header menu and 1 the cell menu. mMenu1_ItemClick dispatches by
        /// exact item text, so a renamed entry here must also be renamed there.
        /// </summary>
        void SetMenu(int menu)
        {
            mMenu1.ClearItems();

            if (menu == 0)
            {

                mMenu1.AddItem("Remove Column", 0, 1);

                mMenu1.AddItem("Merge with the Left Column", 0, 1);
                mMenu1.AddItem("Merge with the Right Column", 0, 1);
                mMenu1.AddItem("Select the Import Field for the Column", 0, 1);

                mMenu1.AddItem("Supplier Code", 0, 2);
                mMenu1.AddItem("Supplier Description", 0, 2);
                mMenu1.AddItem("Cost Price", 0, 2);
                mMenu1.AddItem("Cancel", 0, 1);
            }

            if (menu == 1)
            {
                mMenu1.AddItem("Remove Row", 0, 1);
                mMenu1.AddItem("Shift the Row Up", 0, 1);
                mMenu1.AddItem("Shift the Row Down", 0, 1);
                mMenu1.AddItem("Shift the Cell to the Left", 0, 1);
                mMenu1.AddItem("Shift the Cell to the Right", 0, 1);
                mMenu1.AddItem("Add the Cell Above to the selected Cell", 0, 1);
                mMenu1.AddItem("Add the Cell Below to the selected Cell", 0, 1);

                mMenu1.AddItem("Cancel", 0, 1);


            }

            return;
        }

        /// <summary>
        /// Divides 900 width units among the columns, with a fixed 100 when there are more than 9:
        /// 3 columns gives 300 each, 12 gives 100 rather than 75. Callers pass at least 1, since
        /// String.Split always returns one element or more.
        /// </summary>
        void SetGrid(int Cols)
        {
            int col;
            int twidth = 900;

            mGrid1.ClearColumns();

            twidth /= Cols;

            if (Cols > 9)
            {
                twidth = 100;
            }


            for (col = 0; col < Cols; col++)
            {
                mGrid1.AddColumn("Column " + (col + 1).ToString(), (short)twidth);
                mGrid1.set_ColumnStyle((short)col, 1);
            }


            return;
        }

        /// <summary>
        /// Switching format unchecks one button and checks the other, so both radio handlers run
        /// and both DoFixed and DoDel parse the file.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            mgroupBox1.Visible = false;

            if (LoadFlg == 1)
            {
                return;
            }

            DoFixed();
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            mgroupBox1.Visible = true;

            if (LoadFlg == 1)
            {
                return;
            }

            DoDel();
        }

        /// <summary>
        /// The form closes whether or not SaveFile wrote anything; CanImport tells the two cases
        /// apart.
        /// </summary>
        private void bImport_Click(object sender, EventArgs e)
        {
            CanImport = SaveFile();
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unchecking still reparses, using whatever Delm already holds. Checking several boxes
        /// does not combine them; only the last one checked applies.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 1)
            {
                return;
            }

            if (checkBox1.Checked)
            {
                Delm = ("\t");
            }


            DoDel();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 1)
            {
                return;
            }

            if (checkBox2.Checked)
            {
                Delm = (";");
            }

            DoDel();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 1)
            {
                return;
            }

            if (checkBox3.Checked)
            {
                Delm = (",");
            }

            DoDel();
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            PrevTxt = textBox1.Text;
        }

        /// <summary>
        /// Records the column for the menu actions, then drops the header menu at the last
        /// mouse-down point.
        /// </summary>
        private void mGrid1_HeaderClick(object sender, AxCTGRIDLib._DctGridEvents_HeaderClickEvent e)
        {
            SetMenu(0);
            CurHead = e.nColumn;
            Point pp = new Point(mPosx, mPosy);

            pp = PointToScreen(pp);
            mMenu1.DropMenu((short)pp.X, (short)pp.Y );

        }

        /// <summary>
        /// Ignored while a header action is pending. Otherwise it selects the clicked row, which
        /// the menu actions read through mGrid1.Selected.
        /// </summary>
        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            if (CurHead >= 0)
            {
                return;
            }

            mGrid1.Selected = e.nIndex;
            CurCell = e.nColumn;

            SetMenu(1);
            Point pp = new Point(mPosx, mPosy);

            pp = PointToScreen(pp);
            mMenu1.DropMenu((short)pp.X, (short)pp.Y);
        }

        private void mGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
        {
            int pindex = e.nIndex;
        }

        /// <summary>
        /// Compares the chosen item's text against fixed strings; an item with no matching branch
        /// does nothing.
        /// </summary>
        private void mMenu1_ItemClick(object sender, AxCTDROPMENULib._DctDropMenuEvents_ItemClickEvent e)
        {
            int mIndex = mGrid1.Selected;
            string ItemTxt = mMenu1.get_ItemText(e.nItem);

            if (ItemTxt == "Supplier Code")
            {

                // Renames the column header to the field name; SaveFile writes this text as the
                // CSV header.
                mGrid1.set_ColumnText((short)CurHead, ItemTxt);
                return;
            }

            if (ItemTxt == "Supplier Description")
            {

                mGrid1.set_ColumnText((short)CurHead, ItemTxt);
                return;
            }

            if (ItemTxt == "Cost Price")
            {

                mGrid1.set_ColumnText((short)CurHead, ItemTxt);
                return;
            }

            if (ItemTxt == "Remove Row")
            {
                mGrid1.RemoveItem(mIndex);
                CurHead = -1;
                return;
            }

            if (ItemTxt == "Remove Column")
            {
                // Hides the column by setting its width to 0. SaveFile skips such columns, so
                // removed columns are left out of the output.
                mGrid1.set_ColumnWidth((short)CurHead, 0);
                CurHead = -1;
                return;
            }

            if (ItemTxt == "Merge with the Left Column")
            {
                MergeCols((int)CurHead, 0);
                CurHead = -1;
                return;
            }

            if (ItemTxt == "Merge with the Right Column")
            {
                MergeCols((int)CurHead, 1);
                CurHead = -1;
                return;
            }

            if (ItemTxt == "Shift the Cell to the Left")
            {
                ShiftCell(0);
                CurHead = -1;
                return;
            }

            if (ItemTxt == "Shift the Cell to the Right")
            {
                ShiftCell(1);
                CurHead = -1;
                return;
            }


            if (ItemTxt == "Add the Cell Above to the selected Cell")
            {
                MergeCells(0);
                CurHead = -1;
                return;
            }

            if (ItemTxt == "Add the Cell Below to the selected Cell")
            {
                MergeCells(1);
                CurHead = -1;
                return;
            }

            if (ItemTxt == "Cancel")
            {
                CurHead = -1;
                return;
            }
        }

        /// <summary>
        /// how 0 joins the cell above into the selected one: above "A" and selected "B" give
        /// selected "A B" and an empty cell above. how 1 joins the cell below in the same way,
        /// giving "B C". Nothing happens on the first row for 0 or the last row for 1.
        /// </summary>
        void MergeCells(int how)
        {
            string newTxt;

            string TopTxt = "";
            int mIndex = mGrid1.Selected;

            // The last row has no cell below it.
            if (mIndex >= mGrid1.ItemCount() - 1 && how == 1)
            {
                return;
            }

            if (mIndex == 0 && how == 0)
            {
                return;
            }

            newTxt = mGrid1.get_CellText(mIndex, (short)CurCell);

            if (how == 0)
            {
                TopTxt = mGrid1.get_CellText(mIndex - 1, (short)CurCell);

                newTxt = TopTxt + " " + newTxt;

                mGrid1.set_CellText(mIndex - 1, (short)CurCell, "");
            }
            else
            {
                TopTxt = mGrid1.get_CellText(mIndex + 1, (short)CurCell);

                newTxt = newTxt + " " + TopTxt;

                mGrid1.set_CellText(mIndex + 1, (short)CurCell, "");
            }
            mGrid1.set_CellText(mIndex, (short)CurCell, newTxt);
        }

        private void bSave_Click(object sender, EventArgs e)
        {

            SaveFile();

        }

        /// <summary>
        /// Writes every grid row to TempImportFile.csv, first a header line and then one line per
        /// row. Returns 0 with a message when the grid is empty, otherwise 1.
        /// </summary>
        int SaveFile()
        {
            string otxt = "";
            int iWidth;
            double dTemp;
            int Col, Row;

            int TotCols = mGrid1.ColumnCount();
            Row = mGrid1.ItemCount();
            if (Row == 0)
            {
                Common.mMessageBox("There is nothing to Save.", "Information", 0);
                return (0);
            }

            short i;
            using (System.IO.StreamWriter objWriter = new System.IO.StreamWriter(Common.PRG.m_PrgRegPath + "Files\\TempImportFile.csv"))
            {



                for (i = 0; i < TotCols; i++)
                {
                    iWidth = mGrid1.get_ColumnWidth(i);
                    // The header takes columns wider than 16 units, while data rows take any
                    // column wider than 0.
                    if ((int)iWidth > 16)
                    {
                        otxt = mGrid1.get_ColumnText(i);

                        if (i < (TotCols - 1))
                        {
                            otxt = otxt + ',';
                            objWriter.Write(otxt);
                        }
                        else
                        {
                            objWriter.Write(otxt);
                        }
                    }
                }
                otxt = "\r\n";
                objWriter.Write(otxt);

                for (Col = 0; Col < Row; Col++)
                {
                    for (i = 0; i < TotCols; i++)
                    {
                        iWidth = mGrid1.get_ColumnWidth(i);
                        if ((int)iWidth > 0)
                        {
                            // iWidth is reused here to hold the column's data type.
                            iWidth = mGrid1.get_ColumnDataType(i);

                            if (iWidth == 0 || (int)iWidth == 7)
                            {
                                otxt = mGrid1.get_CellText(Col, i);
                                // Commas in the text become spaces, so bLoad_Click's plain comma
                                // split gets the same number of cells back.
                                otxt = otxt.Replace(',', ' ');
                            }

                            if (iWidth == 1)
                            {
                                dTemp = mGrid1.get_CellValue(Col, i);
                                // Numbers are written with two decimals, so 3.456 is written as
                                // "3.46".
                                otxt = dTemp.ToString("#0.00");
                            }

                            if (iWidth == 3)
                            {
                                otxt = mGrid1.get_CellDate(Col, i).ToString("dd/MM/yyyy"); ;
                            }

                            if (i < (TotCols - 1))
                            {
                                otxt = otxt + ',';
                                objWriter.Write(otxt);
                            }
                            else
                            {
                                objWriter.Write(otxt);
                            }
                        }
                    }
                    otxt = "\r\n";
                    objWriter.Write(otxt);
                }

                objWriter.Close();
            }

            return (1);
        }


        /// <summary>
        /// Reloads the temp CSV: the first line becomes the column headers and each later line a
        /// row. fPath is pointed at the temp file, so later delimiter changes reparse that file.
        /// </summary>
        private void bLoad_Click(object sender, EventArgs e)
        {
            int Cols;

            int items = 0;

            int twidth = 900;

            fPath = Common.PRG.m_PrgRegPath + "Files\\TempImportFile.csv";
            string[] lines = System.IO.File.ReadAllLines(fPath);


            mGrid1.ClearColumns();

            for (int line = 0; line < lines.Length; line++)
            {
                string[] cells = lines[line].Split(',');
                Cols = cells.Count();

                // twidth is divided again on every line, but only the first line's value is used
                // for widths: 3 header cells give columns 300 wide.
                twidth /= Cols;

                if (line == 0)
                {
                    for (short col = 0; col < Cols; col++)
                    {
                        mGrid1.AddColumn(cells[col], (short)twidth);
                        mGrid1.set_ColumnStyle(col, 1);
                    }

                    mGrid1.ClearItems();
                }
                else
                {


                    int cflg = 0;
                    for (short j = 0; j < Cols; j++)
                    {
                        if (cflg == 0)
                        {
                            items = mGrid1.AddItem(cells[0]);
                            cflg = 1;
                        }
                        else
                        {
                            mGrid1.set_CellText(items, j, cells[j]);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Joins the neighbouring column into column Col in every row: with how 0, left "A" and
        /// clicked "B" give "A B"; with how 1 the neighbour's text goes after. Col takes both
        /// widths (100 plus 100 makes 200) and the neighbour is hidden at width 0. Nothing happens
        /// at the first column for left or the last column for right.
        /// </summary>
        void MergeCols(int Col, int how)
        {
            int wTemp;
            int coladd = 0;
            int Row, row;
            int Cols;
            int mwidth = 0;
            string otxt = "";

            Cols = mGrid1.ColumnCount();
            Row = mGrid1.ItemCount();

            wTemp = mGrid1.get_ColumnWidth((short)Col);

            if (how == 0)
            {
                if (Col > 0)
                {
                    coladd = Col - 1;
                }
                else
                {
                    return;
                }
                mwidth = mGrid1.get_ColumnWidth((short)coladd);
            }

            if (how == 1)
            {
                if (Col < Cols - 1)
                {
                    coladd = Col + 1;
                }
                else
                {
                    return;
                }
                mwidth = mGrid1.get_ColumnWidth((short)coladd);
            }

            for (row = 0; row < Row; row++)
            {
                otxt = mGrid1.get_CellText(row, (short)Col);
                string mtxt = mGrid1.get_CellText(row, (short)coladd);

                if (how == 0)
                {
                    otxt = mtxt + " " + otxt;
                }
                else
                {
                    otxt = otxt + " " + mtxt;
                }


                mGrid1.set_CellText(row, (short)Col, otxt);
            }

            mGrid1.set_ColumnWidth((short)Col, (short)(wTemp + mwidth));

            mGrid1.set_ColumnWidth((short)coladd, 0);

        }

        /// <summary>
        /// Always adds an empty "ADD" column 100 wide. Only for a left shift from column 0 does it
        /// also move every row one cell to the right and blank column 0, so a row [a,b,c] becomes
        /// ["",a,b,c].
        /// </summary>
        void AddCol(int how)
        {
            int mCol;
            int items;
            int totCol;
            string txt = "";
            int i, j;

            if (how == 0 && CurCell == 0)
            {
                mCol = mGrid1.AddColumn("ADD", 100);
                mGrid1.set_ColumnStyle((short)mCol, 1);

                items = mGrid1.ItemCount();
                totCol = mGrid1.ColumnCount();

                for (i = 0; i < items; i++)
                {
                    j = totCol - 1;

                    for (int k = totCol - 2; k >= CurCell; k--)
                    {
                        txt = mGrid1.get_CellText(i, (short)k);
                        mGrid1.set_CellText(i, (short)j, txt);
                        j--;
                    }

                    mGrid1.set_CellText(i, (short)CurCell, "");
                }

                return;
            }

            mCol = mGrid1.AddColumn("ADD", 100);
            mGrid1.set_ColumnStyle((short)mCol, 1);



            return;


        }

        /// <summary>
        /// Calls AddCol first, so each shift adds one column to the grid. A left shift copies the
        /// selected row's cells from CurCell onward one place left over CurCell-1: [a,b,c,""] with
        /// CurCell 1 becomes [b,c,"",""]. From column 0, AddCol has already moved every row right,
        /// so this moves only the selected row back. CurCell then becomes 1.
        /// </summary>
        void ShiftCell(int how)
        {
            int mRow;
            int j;

            int totCol;

            string txt = "";

            int startCol;

            AddCol(how);

            mRow = mGrid1.Selected;
            totCol = mGrid1.ColumnCount();

            int items = mGrid1.ItemCount();

            if (how == 0)
            {
                if (CurCell > 0)
                {
                    startCol = CurCell - 1;
                }
                else
                {
                    startCol = CurCell;
                    CurCell++;
                }

                for (j = CurCell; j < totCol; j++)
                {
                    txt = mGrid1.get_CellText(mRow, (short)j);

                    mGrid1.set_CellText(mRow, (short)startCol, txt);

                    startCol++;
                }

                return;
            }

            if (how == 1)
            {
                // A right shift copies from the end backwards so nothing is overwritten before it
                // is read: [a,b,c,""] with CurCell 1 becomes [a,"",b,c].
                startCol = totCol - 1;

                for (j = totCol - 2; j >= CurCell; j--)
                {
                    txt = mGrid1.get_CellText(mRow, (short)j);

                    mGrid1.set_CellText(mRow, (short)startCol, txt);

                    startCol--;
                }

                mGrid1.set_CellText(mRow, (short)CurCell, "");
            }



        }

        /// <summary>
        /// Stores the press position because the header and cell click handlers need it to place
        /// the menu.
        /// </summary>
        private void mGrid1_MouseDownEvent(object sender, AxCTGRIDLib._DctGridEvents_MouseDownEvent e)
        {
            mPosx = e.x;
            mPosy = e.y;
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 1)
            {
                return;
            }
            if (checkBox4.Checked)
            {
                Delm = (" ");
            }

            DoDel();
        }

        /// <summary>
        /// Has no LoadFlg check and reparses on every keystroke. Clearing the box keeps the
        /// previous Delm.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                Delm = textBox1.Text;
            }

            DoDel();
        }

        int HtmlInport()
        {
            return (0);
        }
    };
}
