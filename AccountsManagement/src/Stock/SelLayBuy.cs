/*
 * Shows the lay-buys of one client in a fixed company, region and branch, and returns the chosen
 * lay-buy's number and unique key in DockNo and LbKey. After the window closes, the caller reads
 * these two fields: "" and 0 mean nothing was chosen. The grid loads on its first draw. Typed
 * letters and digits build up a search string that SearchGrid matches against column 0 or 1, and
 * Tab switches between those columns. A double-click or OK returns the selected row, and Cancel
 * clears the result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Stock {
    public partial class SelLayBuy : Form {
        int RgnKey;
        int BrnKey;
        int CmpKey;
        int ClientKey;
        /// <summary>
        /// Index of the column searched, which is always 0 or 1 and is highlighted in the grid.
        /// </summary>
        short SearchTab;
        /// <summary>
        /// Typed characters collected since the last click or failed search.
        /// </summary>
        string SearchBuff;
        public string DockNo;
        public int LbKey;

        public SelLayBuy(int clientkey, int cmpkey, int brnkey, int rgnkey) {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // Key presses are caught before the grid handles them, to drive the type-to-search.
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = "";
            SearchTab = 0;
            DockNo = "";
            LbKey = 0;
            ClientKey = clientkey;
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
        }

        private void LoadLb() {

            mGrid1.ClearItems();
            DataTable dbLb = new DataTable();

            // Only lay-buys with status below 2 are listed, sorted by code. Columns are 0 number,
            // 1 date, 2 code, 3 description, 4 sell amount and 5 unique key.
            foreach (DataRow row in DbApi.LoadDbResultsDt("SELECT  Laybuy_UKey,LayBuy_Number,Laybuy_ClientKey,Laybuy_Date,Laybuy_Code,Laybuy_Desc1,Laybuy_Sell "
                                                          + "FROM laybuy WHERE LayBuy_Status<2 AND Laybuy_ClientKey= " + ClientKey.ToString()
                                                          + " AND LayBuy_CmpKey = " + CmpKey.ToString() + " AND LayBuy_RgnKey = " + RgnKey.ToString() + " AND LayBuy_BrnKey = " + BrnKey.ToString()
                                                          + " ORDER BY Laybuy_Code")
                                                          .Rows) {
                int i = mGrid1.AddItem(row["LayBuy_Number"].ToString());
                mGrid1.set_CellDate(i, 1, Convert.ToDateTime(row["Laybuy_Date"]));
                mGrid1.set_CellText(i, 2, row["Laybuy_Code"].ToString());
                mGrid1.set_CellText(i, 3, row["Laybuy_Desc1"].ToString());

                string ss = row["Laybuy_Sell"].ToString();
                mGrid1.set_CellValue(i, 4, Convert.ToDouble(ss));

                ss = row["Laybuy_UKey"].ToString();
                mGrid1.set_CellValue(i, 5, Convert.ToInt32(ss));
            }
            int brncol = 0x00AEF9FF;
            // Highlights column 0 to match the initial SearchTab of 0.
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(brncol));
            // The first row is preselected so OK works without a click; with no rows, OK returns
            // nothing chosen.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Packs white as R<<16 | G<<8 | B, giving 0xFFFFFF, to reset the column that stops
            // being the search column.
            int WHITE = Color.White.R << 0x10 | Color.White.G << 8 | Color.White.B;
            int brncol = 0x00AEF9FF;

            string s = "";
            // Tab switches the search column between 0 and 1, repainting the old column white and
            // the new one with the highlight. It does not clear the search buffer.
            if (e.KeyCode == Keys.Tab) {
                if (SearchTab == 0) {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(WHITE));
                    SearchTab = 1;
                }
                else if (SearchTab == 1) {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(WHITE));
                    SearchTab = 0;
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(brncol));
                return;
            }
            // Key values 0x30 to 0x39 are the top-row digit keys D0 to D9. Numeric keypad keys
            // fall outside this range and are ignored.
            if ((e.KeyValue > 0x2f) && (e.KeyValue < 0x3a)) {
                if (e.KeyCode == Keys.D1) { s = "1"; }
                if (e.KeyCode == Keys.D2) { s = "2"; }
                if (e.KeyCode == Keys.D3) { s = "3"; }
                if (e.KeyCode == Keys.D4) { s = "4"; }
                if (e.KeyCode == Keys.D5) { s = "5"; }
                if (e.KeyCode == Keys.D6) { s = "6"; }
                if (e.KeyCode == Keys.D7) { s = "7"; }
                if (e.KeyCode == Keys.D8) { s = "8"; }
                if (e.KeyCode == Keys.D9) { s = "9"; }
                if (e.KeyCode == Keys.D0) { s = "0"; }
                SearchBuff += s;
                SearchGrid();
            }
            else if ((e.KeyValue > 0x40) && (e.KeyValue < 0x5b)) {
                SearchBuff += e.KeyCode.ToString();
                SearchGrid();
            }
        }

        /// <summary>
        /// Finds the first row whose search-column text contains the buffer, ignoring case. For
        /// example, the buffer "AB" matches "xabc".
        /// </summary>
        private void SearchGrid() {
            string SearchBuff_Up = SearchBuff;
            SearchBuff_Up = SearchBuff_Up.ToUpper();

            int count = mGrid1.ItemCount();

            int x;
            for (x = 0; x < count; x++) {
                string gridentry = mGrid1.get_CellText(x, SearchTab);
                gridentry = gridentry.ToUpper();
                int location = gridentry.IndexOf(SearchBuff_Up);
                if (location > -1) { break; }   // found
            }
            if (x < count) {
                mGrid1.Selected = x;
                mGrid1.VertScrollPos = x;
            }
            else {
                // On no match, the selection and buffer are cleared, so the next key starts a new
                // search.
                Common.mMessageBox("Item not found.", "Information", 0);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e) {
            DockNo = mGrid1.get_CellText(e.nIndex, 0);
            // Column 5 holds the hidden unique key placed by LoadLb.
            LbKey = (int)mGrid1.get_CellValue(e.nIndex, 5);
            this.Close();
        }

        /// <summary>
        /// A mouse click starts the next typed search from an empty buffer.
        /// </summary>
        private void mGrid1_ClickEvent(object sender, EventArgs e) { SearchBuff = ""; }

        private void mGrid1_FirstDraw(object sender, EventArgs e) {
            mGrid1.set_ColumnWidth(5, 0);        // hide unique key
            LoadLb();
        }

        private void bOK_Click(object sender, EventArgs e) {
            int i = mGrid1.Selected;
            // With no valid selection, DockNo and LbKey keep their current values, which are ""
            // and 0 unless set earlier.
            if (i >= 0 && i < mGrid1.ItemCount()) {
                DockNo = mGrid1.get_CellText(i, 0);
                LbKey = (int)mGrid1.get_CellValue(i, 5);
            }
            this.Close();
        }

        private void bCancel_Click(object sender, EventArgs e) {
            // Resets the result so the caller sees nothing chosen.
            DockNo = "";
            LbKey = 0;
            this.Close();
        }

    }
}
