/*
 * Lists point-of-sale transactions that match the chosen company, region and branch keys, stock
 * code and description text and sales person, one tree node per transaction followed by one node
 * per line item. The combo SelectedIndexChanged handlers keep the key fields current. The
 * constructor binds the combos, which fills those keys before List is first pressed. bList_Click
 * queries the distinct matching transaction keys and passes each to LoadBatch, which adds the
 * header row and calls LoadTransData for its lines. The sales person list is filled on its
 * FirstDraw event as "name;key" entries, and the select handler parses the key back out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using static AccountsManagement.Common;
namespace AccountsManagement.POS
{
    public partial class SalesSearch : Form
    {
    

        /// <summary>
        /// CmpKey, RgnKey and BrnKey are set only by the combo SelectedIndexChanged handlers and
        /// are read by every List query; a combo with nothing selected leaves its key at its last
        /// value, 0 at start.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Staff key parsed from the chosen sales person entry; 0 is the ALL entry and drops the
        /// sales person filter from the query.
        /// </summary>
        int SalesKey;

        public SalesSearch()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mView1);
            SyteNix.SetProgress(mProgress);
            // The region and branch captions come from the general ledger settings when those are
            // set; otherwise the designer text stays.
            if (GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            }
            if (GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            }

            // PrgUsage picks which selectors show: 0 hides both region and branch, 1 hides branch,
            // 2 hides region.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)        // Invoicing Cmp
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // On a branch the selector that is still shown is also disabled, so the key chosen at
            // start up cannot be changed.
            if (Common.PRG.isBranch == 1)                          // this is a branch
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)      // Brn Only
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)      // Rgn Only
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)      // Brn Only
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)      // Rgn Only
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // Setting DataSource and SelectedIndex raises SelectedIndexChanged, whose handlers are
            // wired in InitializeComponent, so the key fields match the current selection.
            // ValueMember is set before DataSource so that SelectedValue yields the key column.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches the start of the display text; with no match it returns -1,
            // SelectedValue is null and CmpKey stays 0.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // Region has no fallback, so a prefix that finds no entry leaves RgnKey unchanged.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // A branch prefix that finds no entry falls back to the first branch, so BrnKey
                // still gets a key from the list.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            // Starts on the ALL filter, which matches the ALL entry that mSales_FirstDraw adds
            // first.
            SalesKey = 0;
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;

            // While nothing is selected SelectedValue is null and the key keeps its value. Going
            // through ToString lets any numeric key type convert.
            if (combo.SelectedValue != null)
            {
                string s = combo.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(s);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;

            if (combo.SelectedValue != null)
            {
                string s = combo.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s);
            }
        }

        private void bList_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Clearing first makes each List press replace the previous results instead of adding
            // to them.
            mView1.ClearNodes();

            // The join lets the stock filters test each line, and DISTINCT keeps one key per
            // transaction even when several of its lines match. Company, region and branch are
            // filtered even when their selectors are hidden.
            string sqlCommand = "SELECT DISTINCT PosTrans_UKey FROM postrans,postransdata WHERE PosTrans_CmpKey=" + CmpKey.ToString();
            sqlCommand = sqlCommand + " AND PosTransData_TransKey = PosTrans_UKey";
            sqlCommand = sqlCommand + " AND PosTrans_RgnKey = " + RgnKey.ToString();
            sqlCommand = sqlCommand + " AND PosTrans_BrnKey = " + BrnKey.ToString() ;

            if (mStockCode.Text != "")  // Stock Code
            {
                // A substring match, with the typed text passed through EscapeString so that quote
                // characters in it stay inside the SQL string literal.
                sqlCommand = sqlCommand + " AND PosTransData_StockCode LIKE '%" + MySqlHelper.EscapeString(mStockCode.Text) + "%'";
            }

            if (mStockDesc.Text != "")  // Stock Description
            {
                sqlCommand = sqlCommand + " AND PosTransData_StockName LIKE '%" + MySqlHelper.EscapeString(mStockDesc.Text) + "%'";
            }

            if (SalesKey > 0)
            {
                sqlCommand = sqlCommand + " AND PosTrans_SalesPersonKey = " + SalesKey.ToString();
            }
            DataTable dtM = DbApi.LoadDbResultsDt(sqlCommand);
            int Key;
            // Each key runs its own header and line queries, so transactions appear in the order
            // the distinct query returns them.
            foreach (DataRow dr in dtM.Rows)
            {
                Key = Convert.ToInt32(dr["PosTrans_UKey"].ToString());
                LoadBatch(Key);
            }
        }

        /// <summary>
        /// Reads one transaction header joined to the staff row of its sales person, adds a node
        /// with columns 2 to 8 filled, then adds its lines. If no staff row matches the sales
        /// person key, the query returns nothing and the transaction is not shown.
        /// </summary>
        void LoadBatch(int Key)
        {
            DataTable dtB = new DataTable();
            string sqlCommand;

            string sal, nam, sur;
            DateTime dt;
            int index = 0;
            int TransKey, Status;
            sqlCommand = "SELECT PosTrans_TerminalID,PosTrans_BatchID,PosTrans_DateOpen,Staff_Name,Staff_Surname,";
            sqlCommand = sqlCommand + "PosTrans_SubTotal,PosTrans_Vat,PosTrans_Total,PosTrans_DateVoid,PosTrans_Status,PosTrans_UKey ";
            sqlCommand = sqlCommand + "FROM postrans,staff ";
            sqlCommand = sqlCommand + "WHERE  Staff_UKey=PosTrans_SalesPersonKey ";
            sqlCommand = sqlCommand + "AND PosTrans_UKey = " + Key.ToString();
            dtB = DbApi.LoadDbResultsDt(sqlCommand);
            mProgress.MaxValue = dtB.Rows.Count;
            foreach (DataRow dr in dtB.Rows)
            {
                string tid = dr["PosTrans_TerminalID"].ToString();
                index = mView1.AddNode(tid, 0, 1);
                mView1.set_CellText(index, (short)2, dr["PosTrans_BatchID"].ToString());
                dt = Convert.ToDateTime(dr["PosTrans_DateOpen"]);
                // Shown as day/month/year with 24-hour time.
                string stDt = dt.ToString("dd/MM/yyyy HH:mm");
                mView1.set_CellText(index, (short)3, stDt);
                sal = dr["Staff_Name"].ToString();
                // Staff names are stored encrypted; only non-empty values are passed to Decrypt,
                // so an empty column shows as empty.
                if (sal != "")
                {
                    nam = StringCipher.Decrypt(sal, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    nam = "";
                }
                sal = dr["Staff_Surname"].ToString();
                if (sal != "")
                {
                    sur = StringCipher.Decrypt(sal, "CIPHER_KEY_PLACEHOLDER");
                }
                else
                {
                    sur = "";
                }
                // The parts are joined with one space, so a missing surname leaves a trailing
                // space.
                nam = nam + " " + sur;
                mView1.set_CellText(index, (short)4, nam);
                // "#0.00" gives two decimals and at least one integer digit; for example 12.5
                // shows as "12.50" and 0.456 as "0.46".
                mView1.set_CellText(index, (short)5, Convert.ToDouble(dr["PosTrans_SubTotal"]).ToString("#0.00"));
                mView1.set_CellText(index, (short)6, Convert.ToDouble(dr["PosTrans_Vat"]).ToString("#0.00"));
                mView1.set_CellText(index, (short)7, Convert.ToDouble(dr["PosTrans_Total"]).ToString("#0.00"));
                // Column 8 is filled only for status 4 (on hold) and 9 (voided, with the void
                // date); any other status leaves it empty.
                Status = Convert.ToInt32(dr["PosTrans_Status"]);
                if (Status == 4)
                {
                    mView1.set_CellText(index, (short)8, "On Hold");
                }
                if (Status == 9)
                {
                    dt = Convert.ToDateTime(dr["PosTrans_DateVoid"]);
                    stDt = dt.ToString("dd/MM/yyyy HH:mm");
                    mView1.set_CellText(index, (short)8, "Date Voided " + stDt);
                }
                // Lines are loaded inside this loop, so their nodes come straight after their own
                // header and before the next transaction's header.
                TransKey = Convert.ToInt32(dr["PosTrans_UKey"]);
                LoadTransData(TransKey, index);
            }
        }

        /// <summary>
        /// Loads every line of transaction key and adds each one as a single node whose text is a
        /// fixed-width row of code, name, quantity and price.
        /// </summary>
        private void LoadTransData(int key, int n)
        {
            DataTable dt = new DataTable();
            string sqlSelect;
            string Code, name;
            string blank = "";
            string Item;
            int Status;
            double qty, Price;
            DateTime vd;
            int index = 0;

            sqlSelect = "SELECT PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,PosTransData_Status,PosTransData_Date ";
            sqlSelect = sqlSelect + "FROM postransdata WHERE PosTransData_TransKey=" + key.ToString();
            dt = DbApi.LoadDbResultsDt(sqlSelect);
            mProgress.MaxValue = dt.Rows.Count;

            foreach (DataRow dr in dt.Rows)
            {
                Code = dr["PosTransData_StockCode"].ToString();
                name = dr["PosTransData_StockName"].ToString();
                qty = Convert.ToDouble(dr["PosTransData_Qty"]);
                Price = Convert.ToDouble(dr["PosTransData_Price"]);
                Status = Convert.ToInt32(dr["PosTransData_Status"]);
                // Status 9 marks a voided line, which gets an extra " Item Voided" column; other
                // lines have only the four columns.
                if (Status == 9)
                {
                    vd = Convert.ToDateTime(dr["PosTransData_Date"]);
                    string dstr = vd.ToString("dd/MM/yyyy HH:mm");
                    // "Items :" plus the code is left-aligned in 25 characters, the name
                    // left-aligned in 30, and quantity and price right-aligned in 20 each. For
                    // code A1, quantity 2 and price 3.5 the row starts with "Items :A1" plus 16
                    // spaces. Values longer than their width are not cut, so they push the later
                    // columns to the right.
                    Item = String.Format("{0,-25}", "Items :" + Code) + String.Format("{0,-30}", name) + String.Format("{0,20}", qty.ToString("#0.00")) + String.Format("{0,20}", Price.ToString("#0.00")) + String.Format("{0,-14}", " Item Voided") + "\r\n";
                }
                else
                {
                    Item = String.Format("{0,-25}", "Items :" + Code) + String.Format("{0,-30}", name) + String.Format("{0,20}", qty.ToString("#0.00")) + String.Format("{0,20}", Price.ToString("#0.00")) + "\r\n";
                }
                blank = blank + Item;
                // TrimEnd removes the line break and trailing padding before the text becomes a
                // node.
                mView1.AddNode(Item.TrimEnd(), 0, 2);
                index = index + 1;

            }
            index = index * 20;
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            string Ttl = "Stock Search for " + mSalesPer.Text;
           
        }

        private void bExport_Click(object sender, EventArgs e)
        {

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // BrnKey also decides which cashiers mSales_FirstDraw lists.
            ComboBox combo = sender as ComboBox;

            if (combo.SelectedValue != null)
            {
                string s = combo.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }
        }

        private void mSales_SelectEvent(object sender, EventArgs e)
        {
            // Entries are "name;key", so the part after the semicolon is the staff key; ALL yields
            // 0, which turns the sales person filter off.
            short Selected = mSalesPer.ListIndex;
            string str = mSalesPer.get_ListText(Selected);
            string[] text = str.Split(';');
            SalesKey = Convert.ToInt32(text[1]);
        }

        private void mSales_FirstDraw(object sender, EventArgs e)
        {
            // On FirstDraw the list gets ALL first, then the cashiers whose branch equals BrnKey
            // at that moment. Index 0 therefore selects ALL.
            string listitem = "ALL;0";
            mSalesPer.AddItem(listitem);
            foreach (Staff s in Common.STF)
            {
                if (s.Cashier == 1 && s.BranchKey == BrnKey)                   // only if cashier flag is on
                {
                    listitem = s.Name + ";" + s.Key.ToString();
                    mSalesPer.AddItem(listitem);
                }
            }
            mSalesPer.ListIndex = (short)0;
        }
    }
}
