/*
 * Lets the user pick one open purchase for a given company, region, branch and supplier key, and
 * hands back that purchase's summed total and key. When the grid first draws, a grouped query
 * fills it with one row per purchase. Typing letters or digits over the grid builds a search
 * string, and the grid jumps to the first row whose text in the active search column contains it;
 * Tab switches that column. Double-clicking or pressing OK copies the selected row into
 * ClientInvKey and ClientInvTotal and closes the form, so the result is in those fields once the
 * form has closed.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Creditors
{
    public partial class CrdSelPurchase : Form
    {
        /// <summary>
        /// Grid column the type-ahead search looks in: 0 for the purchase number, 1 for the total.
        /// Tab flips between the two.
        /// </summary>
        short SearchTab;
        /// <summary>
        /// Keys typed so far. Each letter or digit is appended and the whole string is searched
        /// again; the string is emptied by a grid click or a failed search.
        /// </summary>
        String SearchBuff;
        /// <summary>
        /// Result fields, set only just before Close by a double-click or OK. They keep their
        /// default of 0 if the form is closed any other way.
        /// </summary>
        public int ClientInvKey;
        public double ClientInvTotal;
        /// <summary>
        /// Filters for the purchase query. Typ 1 selects purchase type 4; any other value selects
        /// type 0.
        /// </summary>
        int RgnKey, BrnKey, CmpKey, ClientKey, Typ;

        /// <summary>
        /// Branch key comes before region key in the parameters, unlike the field order, so callers
        /// must pass them in that order.
        /// </summary>
        public CrdSelPurchase(int brnkey, int rgnkey, int cmpkey, int clkey, int typ)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            // The key handler is attached here in code, while click, double-click and FirstDraw
            // are wired in the designer.
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            SearchBuff = "";
            SearchTab = 0;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            CmpKey = cmpkey;
            ClientKey = clkey;
            Typ = typ;
        }

        private void SearchGrid()
        {
            int cn, cnt;
            String gridhor, str;

            // The match is case-insensitive and by substring, because both sides are upper-cased;
            // for example, the buffer "ab" finds a row showing "XAB1".
            str = SearchBuff;
            str = str.ToUpper();

            cnt = mGrid1.ItemCount();
            // Scans from the top and stops at the first hit, so with several matches the earliest
            // row wins. If nothing matched, cn ends equal to cnt.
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
            }
            else
            {
                // On a miss the selection is cleared to -1 and the buffer is reset, so the next
                // key starts a new search instead of extending a string that cannot match.
                Common.mMessageBox("Item not found.", "Information", 0);
                mGrid1.Selected = -1;
                SearchBuff = "";
            }
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // White packed as R<<16|G<<8|B gives 16777215. Because all three bytes are equal, the
            // grid's byte order does not matter.
            int rowbackcolor = Color.White.R << 16 | Color.White.G << 8 | Color.White.B;
            int rowfocuscolor = 11467263;
            string f = "";
            // Tab puts the old search column back to white, flips SearchTab between 0 and 1, and
            // highlights the new column. The search text is kept.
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
            // KeyValue 48 to 57 are the top-row digit keys D0 to D9, each mapped to its digit
            // character. Number-pad keys have other values and are ignored.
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
                // KeyValue 65 to 90 are A to Z, and a letter key's Keys name is the single capital
                // letter, so Keys.K appends "K".
                SearchBuff = SearchBuff + e.KeyCode.ToString();
                SearchGrid();
            }
        }
        private void mGrid1_ClickEvent_1(object sender, EventArgs e)
        {
            // A click restarts type-ahead, so the next key searches from an empty string.
            SearchBuff = "";
        }

        private void mGrid1_DblClick_1(object sender, EventArgs e)
        {
            int row;
            row = mGrid1.Selected;
            // Column 1 holds the summed total and hidden column 2 holds the purchase key, as
            // loaded in FirstDraw.
            ClientInvTotal = mGrid1.get_CellValue(row, 1);
            ClientInvKey = (int)mGrid1.get_CellValue(row, 2);
            Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            int rn, backcolor;
            String cs, sqlcmd;
            System.Data.DataTable dt = new System.Data.DataTable();

            // Column 2 keeps the purchase key but is hidden by a zero width.
            mGrid1.set_ColumnWidth(2, 0);

            // Joins purchases to their data lines and sums the line totals per purchase, giving
            // one row for each open purchase (status 0). A purchase with no data lines does not
            // appear, and COALESCE turns a null sum into 0.
            sqlcmd = "SELECT Purchases_Number,COALESCE(SUM(PurchaseData_Total),0) AS PurchaseData_Total,";
            sqlcmd = sqlcmd + "Purchases_UKey FROM purchasedata,purchases";
            sqlcmd = sqlcmd + " WHERE Purchases_Status=0 AND Purchases_PurType=0 AND PurchaseData_PurKey=Purchases_UKey";
            sqlcmd = sqlcmd + " AND Purchases_CmpKey =" + CmpKey.ToString();
            sqlcmd = sqlcmd + " AND Purchases_RgnKey = " + RgnKey.ToString() + " AND Purchases_BrnKey = " + BrnKey.ToString();
            sqlcmd = sqlcmd + " AND Purchases_ClientKey=" + ClientKey.ToString();
            sqlcmd = sqlcmd + " GROUP BY PurchaseData_PurKey";

            // Typ 1 swaps the type filter from 0 to 4; the query is otherwise identical.
            if (Typ == 1)
            {
                sqlcmd = "SELECT Purchases_Number,COALESCE(SUM(PurchaseData_Total),0) AS PurchaseData_Total,";
                sqlcmd = sqlcmd + "Purchases_UKey FROM purchasedata,purchases";
                sqlcmd = sqlcmd + " WHERE Purchases_Status=0 AND Purchases_PurType=4 AND PurchaseData_PurKey=Purchases_UKey";
                sqlcmd = sqlcmd + " AND Purchases_CmpKey =" + CmpKey.ToString();
                sqlcmd = sqlcmd + " AND Purchases_RgnKey = " + RgnKey.ToString() + " AND Purchases_BrnKey = " + BrnKey.ToString();
                sqlcmd = sqlcmd + " AND Purchases_ClientKey=" + ClientKey.ToString();
                sqlcmd = sqlcmd + " GROUP BY PurchaseData_PurKey";
            }

            dt = DbApi.LoadDbResultsDt(sqlcmd);

            foreach (DataRow rd in dt.Rows)
            {
                rn = mGrid1.AddItem(rd["Purchases_Number"].ToString());
                cs = rd["PurchaseData_Total"].ToString();
                mGrid1.set_CellValue(rn, 1, Convert.ToDouble(cs));
                cs = rd["Purchases_UKey"].ToString();
                mGrid1.set_CellValue(rn, 2, Convert.ToInt32(cs));
            }
            // Column 0 is highlighted as the active search column, matching SearchTab's starting
            // value of 0.
            backcolor = 11467263;
            mGrid1.set_ColumnBackColor(0, Convert.ToUInt32(backcolor));
            // The first row is selected so OK works at once. With no rows, the range check in
            // bOK_Click stops OK.
            mGrid1.Selected = 0;
            mGrid1.VertScrollPos = 0;
            mGrid1.Focus();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            int row;
            row = mGrid1.Selected;
            // Guards against an empty grid or a cleared selection (-1 after a failed search).
            if (row < 0 || row >= mGrid1.ItemCount()) return;
            ClientInvTotal = mGrid1.get_CellValue(row, 1);
            ClientInvKey = (int)mGrid1.get_CellValue(row, 2);
            Close();
        }
    }
}
