/*
 * Lists the serial records with status 0 for one stock key and lets the user pick one, by mouse or
 * by typing into a search. The grid is filled on its first draw, not in the constructor. Tab
 * switches which of the first two columns the typed text is matched against. OK or a double-click
 * copies the row's serial text, IMEI text and hidden key into SerNo, ImeiNo and SrKey and closes
 * the form. If nothing is picked, SerNo and ImeiNo stay "" and SrKey stays 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    public partial class SelStockSerNo : Form
    {
        /// <summary>
        /// Grid column that the type-ahead search looks in and that is highlighted; Tab flips it
        /// between 0 and 1.
        /// </summary>
        private short SearchTab;
        /// <summary>
        /// Keystrokes collected so far; cleared by a cell click or by a search that finds nothing.
        /// </summary>
        private string SearchBuff;
        public string SerNo;
        public string ImeiNo;
        public int SrKey;
        private int RgnKey;
        private int BrnKey;
        private int CmpKey;
        /// <summary>
        /// Only this key filters the rows in LoadSN.
        /// </summary>
        private int StKey;

        public SelStockSerNo(int cmpkey, int rgnkey,int brnkey,int stkey)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // Hooked up here rather than in the designer, so key presses reach the type-ahead
            // search.
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = "";
            SearchTab = 0;
            SerNo = "";
            ImeiNo = "";
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            StKey = stkey;
        }


        private void LoadSN()
        {
            mGrid1.ClearItems();
            DataTable dt = new DataTable();
            int row;

            // Rows come back sorted by serial number, so SearchGrid finds the first match in that
            // order.
            string sqlComm = "SELECT StockSerial_No, StockSerial_EmeiNo,StockSerial_Key " +
                " FROM stockserial" +
                " WHERE StockSerial_Status=0 AND StockSerial_StockKey=" + StKey + " ORDER BY StockSerial_No";


            DataTable resultSetDt = DbApi.LoadDbResultsDt(sqlComm);
            foreach (DataRow DR in resultSetDt.Rows)
            {
                    // AddItem returns the new row index, which is then used to fill column 1 and
                    // the key in column 2.
                    row = mGrid1.AddItem(DR["StockSerial_No"].ToString());
                    mGrid1.set_CellText(row, (short)1, DR["StockSerial_EmeiNo"].ToString());
                    mGrid1.set_CellValue(row, 2, Convert.ToInt32( DR["StockSerial_Key"]));
            }

            // Column 0 is highlighted to match SearchTab starting at 0.
            int col_highlight = 11467263;
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(col_highlight));

            // Row 0 is preselected so OK works without a click; on an empty list bOK_Click's range
            // check rejects it.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            int i = mGrid1.Selected;
            // The selection is -1 after a failed search, and the grid may be empty; either way the
            // form closes with the result fields unchanged.
            if (i < 0 || i >= mGrid1.ItemCount()) { Close(); return; }
            SerNo = mGrid1.get_CellText(i, 0);
            ImeiNo = mGrid1.get_CellText(i, 1);
            SrKey = (int)mGrid1.get_CellValue(i, 2);
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Packs white as R<<16 | G<<8 | B = 255<<16 | 255<<8 | 255 = 16777215.
            int col_normal = Color.White.R << 16 | Color.White.G << 8 | Color.White.B; // White Colour
            int col_highlight = 11467263;
            string ttt = "";

            // Example: with SearchTab 0, column 0 goes white, SearchTab becomes 1 and column 1 is
            // highlighted. SearchBuff is kept, so later keys extend the old text in the new
            // column.
            if (e.KeyCode == Keys.Tab)
            {
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(col_normal));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(col_normal));
                    SearchTab = 0;
                }

                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(col_highlight));
                return;
            }

            // KeyValue 48..57 are the top-row digit keys D0..D9, so exactly one branch below sets
            // ttt.
            if (e.KeyValue > 47 && e.KeyValue < 58) // '0' to '9'
            {
                if (e.KeyCode == Keys.D1) ttt = "1";
                if (e.KeyCode == Keys.D2) ttt = "2";
                if (e.KeyCode == Keys.D3) ttt = "3";
                if (e.KeyCode == Keys.D4) ttt = "4";
                if (e.KeyCode == Keys.D5) ttt = "5";
                if (e.KeyCode == Keys.D6) ttt = "6";
                if (e.KeyCode == Keys.D7) ttt = "7";
                if (e.KeyCode == Keys.D8) ttt = "8";
                if (e.KeyCode == Keys.D9) ttt = "9";
                if (e.KeyCode == Keys.D0) ttt = "0";

                SearchBuff = SearchBuff + ttt;      // Append Keystroke
                SearchGrid();
                return;
            }
            // For a letter key, KeyCode.ToString() gives its capital letter, e.g. Keys.K gives
            // "K".
            if (e.KeyValue > 64 && e.KeyValue < 90) // 'A' to 'Z'
            {
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
                return;
            }
        }

        /// <summary>
        /// Scans rows from 0 and stops at the first whose SearchTab cell contains the buffer
        /// anywhere, ignoring case. Example: buffer "12" matches "A120".
        /// </summary>
        private void SearchGrid()
        {
            string temp = SearchBuff;
            temp = temp.ToUpper();

            int row;
            int rowCount = mGrid1.ItemCount();
            for (row = 0; row < rowCount; row++)
            {
                if (mGrid1.get_CellText(row, SearchTab).ToUpper().IndexOf(temp) > -1) break;
            }

            if (row < rowCount)
            {
                mGrid1.Selected = row;
                mGrid1.VertScrollPos = row;
            }
            else
            {
                // On no match, the selection is cleared and the buffer reset, so the next
                // keystroke starts a new search.
                Common.mMessageBox("Item not found.", "Information", (int)0x40);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }

        /// <summary>
        /// Takes the row from the event, with no range check, and returns it the same way as OK.
        /// </summary>
        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            SerNo = mGrid1.get_CellText(e.nIndex, 0);
            ImeiNo = mGrid1.get_CellText(e.nIndex, 1);
            SrKey = (int)mGrid1.get_CellValue(e.nIndex, 2);
            Close();
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            // Zero width keeps the key in the grid for bOK_Click and mGrid1_CellDblClick to read.
            mGrid1.set_ColumnWidth(2, (short)0);    // Hide the StockSerial_Key column
            LoadSN();
        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            // A click restarts type-ahead from an empty buffer.
            SearchBuff = "";
        }
    }
}
