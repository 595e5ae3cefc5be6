/*
 * Lists the line items of one purchase so the user can pick one, and returns that item's fields.
 * The purchase is chosen by its key together with company, region, branch and supplier keys. The
 * grid is filled when it first draws, ordered by stock code. Typing letters or digits builds a
 * type-ahead string that selects and scrolls to the first row whose text in the active search
 * column contains it, and Tab switches between the code and name columns. A double-click on a row,
 * or OK on the selected row, copies its visible and hidden columns into the public Stock fields
 * and closes the form.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Creditors
{
    public partial class CrdStockSel : Form
    {
        /// <summary>
        /// Search column: 0 is stock code, 1 is stock name. Tab flips between them.
        /// </summary>
        short SearchTab;
        /// <summary>
        /// Type-ahead text. It grows by one character per letter or digit key and is cleared by a
        /// grid click or a failed search.
        /// </summary>
        String SearchBuff;
        /// <summary>
        /// Result fields are filled from the chosen row just before Close. StockCode starts as ""
        /// in the constructor, so it stays empty when the form closes without a choice.
        /// </summary>
        public String StockCode;
        public String StockName;
        public double StockQty;
        public double StockPrice;
        public double StockTotal;
        public double StockCost;
        public int StockKey;
        public int StockDataKey;
        public int StockInvKey;
        /// <summary>
        /// Typ 1 makes the query look at purchase type 4; any other value looks at type 0.
        /// </summary>
        public int Typ;
        /// <summary>
        /// PurKey narrows the list to the lines of a single purchase.
        /// </summary>
        int RgnKey, BrnKey, CmpKey, ClientKey, PurKey;

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            int rn, backcolor;
            String cs, sqlcmd;
            System.Data.DataTable dt = new System.Data.DataTable();

            // Columns 5 to 8 are hidden by a zero width. Columns 5, 6 and 8 receive the stock key,
            // stock data key and purchase key from the loop below; the loop writes nothing to
            // column 7.
            mGrid1.set_ColumnWidth(5, 0);
            mGrid1.set_ColumnWidth(6, 0);
            mGrid1.set_ColumnWidth(7, 0);
            mGrid1.set_ColumnWidth(8, 0);

            // Returns every line of the given purchase, ungrouped, as long as the purchase header
            // matches the company, region, branch, supplier and type filters. Rows are sorted by
            // stock code, which is also the order the search scans.
            sqlcmd = "SELECT PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,";
            sqlcmd = sqlcmd + "PurchaseData_Price,PurchaseData_Total,PurchaseData_StockKey";
            sqlcmd = sqlcmd + ",PurchaseData_StockDataKey,PurchaseData_PurKey FROM purchasedata,purchases";
            sqlcmd = sqlcmd + " WHERE PurchaseData_PurKey=Purchases_UKey AND Purchases_PurType=0";
            sqlcmd = sqlcmd + " AND Purchases_CmpKey =" + CmpKey.ToString();
            sqlcmd = sqlcmd + " AND PurchaseData_PurKey = " + PurKey.ToString();
            sqlcmd = sqlcmd + " AND Purchases_RgnKey = " + RgnKey.ToString() + " AND Purchases_BrnKey = " + BrnKey.ToString();
            sqlcmd = sqlcmd + " AND Purchases_ClientKey=" + ClientKey.ToString();
            sqlcmd = sqlcmd + " ORDER BY PurchaseData_StockCode";

            // Typ 1 only changes the type filter from 0 to 4.
            if (Typ == 1)
            {
                sqlcmd = "SELECT PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,";
                sqlcmd = sqlcmd + "PurchaseData_Price,PurchaseData_Total,PurchaseData_StockKey";
                sqlcmd = sqlcmd + ",PurchaseData_StockDataKey,PurchaseData_PurKey FROM purchasedata,purchases";
                sqlcmd = sqlcmd + " WHERE PurchaseData_PurKey=Purchases_UKey AND Purchases_PurType=4";
                sqlcmd = sqlcmd + " AND Purchases_CmpKey =" + CmpKey.ToString();
                sqlcmd = sqlcmd + " AND PurchaseData_PurKey = " + PurKey.ToString();
                sqlcmd = sqlcmd + " AND Purchases_RgnKey = " + RgnKey.ToString() + " AND Purchases_BrnKey = " + BrnKey.ToString();
                sqlcmd = sqlcmd + " AND Purchases_ClientKey=" + ClientKey.ToString();
                sqlcmd = sqlcmd + " ORDER BY PurchaseData_StockCode";
            }

            dt = DbApi.LoadDbResultsDt(sqlcmd);

            foreach (DataRow rd in dt.Rows)
            {
                rn = mGrid1.AddItem(rd["PurchaseData_StockCode"].ToString());
                mGrid1.set_CellText(rn, 1, rd["PurchaseData_StockName"].ToString());
                cs = rd["PurchaseData_Qty"].ToString();
                mGrid1.set_CellValue(rn, 2, Convert.ToDouble(cs));
                cs = rd["PurchaseData_Price"].ToString();
                mGrid1.set_CellValue(rn, 3, Convert.ToDouble(cs));
                cs = rd["PurchaseData_Total"].ToString();
                mGrid1.set_CellValue(rn, 4, Convert.ToDouble(cs));
                cs = rd["PurchaseData_StockKey"].ToString();
                mGrid1.set_CellValue(rn, 5, Convert.ToInt32(cs));
                cs = rd["PurchaseData_StockDataKey"].ToString();
                mGrid1.set_CellValue(rn, 6, Convert.ToInt32(cs));
                cs = rd["PurchaseData_PurKey"].ToString();
                // The purchase key is stored as a double and cast back to int when read in the
                // double-click and OK handlers.
                mGrid1.set_CellValue(rn, 8, Convert.ToDouble(cs));
            }
            // Column 0 gets the focus colour because SearchTab starts at 0.
            backcolor = 11467263;
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(backcolor));
            // The first row is selected so OK works without a click.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
        }

        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            // A click restarts type-ahead from an empty string.
            SearchBuff = "";
        }

        private void mGrid1_CellDblClick(object sender, AxCTGRIDLib._DctGridEvents_CellDblClickEvent e)
        {
            // Uses the double-clicked row from the event (e.nIndex), not the grid's Selected row.
            StockCode = mGrid1.get_CellText(e.nIndex, 0);
            StockName = mGrid1.get_CellText(e.nIndex, 1);
            StockQty = mGrid1.get_CellValue(e.nIndex, 2);
            StockPrice = mGrid1.get_CellValue(e.nIndex, 3);
            StockTotal = mGrid1.get_CellValue(e.nIndex, 4);
            // The hidden key columns hold whole numbers written with Convert.ToInt32, so the int
            // casts lose nothing.
            StockKey = (int)mGrid1.get_CellValue(e.nIndex, 5);
            StockDataKey = (int)mGrid1.get_CellValue(e.nIndex, 6);
            StockCost = mGrid1.get_CellValue(e.nIndex, 7);
            StockInvKey = (int)mGrid1.get_CellValue(e.nIndex, 8);
            Close();
        }

        /// <summary>
        /// Branch key is the first parameter and region key the second. PurKey picks the purchase
        /// whose lines are listed.
        /// </summary>
        public CrdStockSel(int brnkey, int rgnkey, int cmpkey, int clkey, int purkey, int typ)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // The key handler is attached in code; the other grid events are wired in the
            // designer.
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = "";
            SearchTab = 0;
            StockCode = "";
            RgnKey = rgnkey;
            BrnKey = brnkey;
            CmpKey = cmpkey;
            ClientKey = clkey;
            PurKey = purkey;
            Typ = typ;
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // White packed as R<<16|G<<8|B gives 16777215. Because the bytes are equal, the
            // channel order does not matter.
            int rowbackcolor = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            int rowfocuscolor = 11467263;
            string f = "";
            // Tab restores the current search column to white, toggles SearchTab between 0 and 1,
            // and highlights the new column. SearchBuff is not cleared, so the next key searches
            // the same text in the other column.
            if (e.KeyCode == Keys.Tab)
            {
                if (SearchTab == 0)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(rowbackcolor));
                    SearchTab = 1;
                }
                else if (SearchTab == 1)
                {
                    mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(rowbackcolor));
                    SearchTab = 0;
                }
                mGrid1.set_ColumnBackColor(SearchTab, Convert.ToUInt32(rowfocuscolor));
            }
            // Values 48 to 57 are only the main-row keys D0 to D9. Number-pad digits fall outside
            // this range and do not search.
            if ((e.KeyValue > 47) && (e.KeyValue < 58))
            {
                if (e.KeyCode == Keys.D1)
                {
                    f = "1";
                }
                if (e.KeyCode == Keys.D2)
                {
                    f = "2";
                }
                if (e.KeyCode == Keys.D3)
                {
                    f = "3";
                }
                if (e.KeyCode == Keys.D4)
                {
                    f = "4";
                }
                if (e.KeyCode == Keys.D5)
                {
                    f = "5";
                }
                if (e.KeyCode == Keys.D6)
                {
                    f = "6";
                }
                if (e.KeyCode == Keys.D7)
                {
                    f = "7";
                }
                if (e.KeyCode == Keys.D8)
                {
                    f = "8";
                }
                if (e.KeyCode == Keys.D9)
                {
                    f = "9";
                }
                if (e.KeyCode == Keys.D0)
                {
                    f = "0";
                }
                SearchBuff = SearchBuff + f;
                SearchGrid();
            }
            else if ((e.KeyValue > 64) && (e.KeyValue < 91))
            {
                // Letters 65 to 90 map through Keys.ToString to one capital letter, so Keys.M
                // gives "M".
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
            }
        }

        private void SearchGrid()
        {
            int cn, cnt;
            String gridhor, str;

            // Upper-casing both sides makes the substring test case-insensitive, so "ba" matches
            // "SUGAR BAG".
            str = SearchBuff;
            str = str.ToUpper();

            cnt = mGrid1.ItemCount();
            // Stops at the first containing row from the top. If cn equals cnt afterwards, there
            // was no match.
            for (cn = 0; cn < cnt; cn++)
            {
                gridhor = mGrid1.get_CellText(cn, SearchTab);
                gridhor = gridhor.ToUpper();
                if (gridhor.IndexOf(str) > -1)
                {
                    break;
                }
            }
            if (cn < cnt)
            {
                mGrid1.Selected = cn;
                // Besides selecting the match, sets the vertical scroll position to its index so
                // the row comes into view.
                mGrid1.VertScrollPos = cn;
            }
            else
            {
                // A miss clears the selection to -1 and empties the buffer. bOK_Click then returns
                // nothing, and the next key starts afresh.
                Common.mMessageBox("Item not found.", "Information", 0);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }

        /// <summary>
        /// Returns whichever row is currently selected, whether chosen by clicking or by search;
        /// with none selected (-1 after a failed search) OK does nothing.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            int row;
            row = mGrid1.Selected;
            if (row < 0) return;
            StockCode = mGrid1.get_CellText(row, 0);
            StockName = mGrid1.get_CellText(row, 1);
            StockQty = mGrid1.get_CellValue(row, 2);
            StockPrice = mGrid1.get_CellValue(row, 3);
            StockTotal = mGrid1.get_CellValue(row, 4);
            StockKey = (int)mGrid1.get_CellValue(row, 5);
            StockDataKey = (int)mGrid1.get_CellValue(row, 6);
            StockCost = mGrid1.get_CellValue(row, 7);
            StockInvKey = (int)mGrid1.get_CellValue(row, 8);
            Close();
        }
    }
}
