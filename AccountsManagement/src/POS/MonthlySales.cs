/*
 * Builds one salesperson's daily sales sheet for one month. Rows are the days of the month;
 * columns are each stock item's quantity and money, followed by Card, Cash and Total takings. The
 * constructor binds the company, region and branch pickers while LoadFlg holds their change
 * handlers back, and the branch key then drives LoadSales when the salesperson control first
 * draws. Changing any picker clears the grid rows, and a company, region or branch change also
 * reloads the salesperson list. The List button rebuilds columns and rows, then runs LoadData,
 * Calc and LoadCashData in that order, all sharing the TotN and CardN indexes it records.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AccountsManagement.GeneralLedger;
using GlCommon = AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.POS
{
    public partial class MonthlySales : Form
    {
        /// <summary>
        /// Keys come from the pickers' SelectedValue; of these only BrnKey is read in this form, as
        /// the LoadSales filter.
        /// </summary>
        int CmpKey, RgnKey, BrnKey;
        /// <summary>
        /// CurMonth is 1-based (January is 1) and tracks mMonth.SelectedIndex + 1; CurYear follows
        /// the text of mYear.
        /// </summary>
        int CurMonth, CurYear;
        /// <summary>
        /// Staff key of the chosen salesperson, used as the filter in all three SQL queries.
        /// </summary>
        int SalesKey;
        /// <summary>
        /// While this is 1, during the constructor, the picker handlers store their key but skip
        /// clearing the grid and reloading salespeople.
        /// </summary>
        int LoadFlg;
        /// <summary>
        /// Row index of the 'Total' row, numdays + 1, because row 0 is blank and rows 1..numdays
        /// are the days; the 'Money' row is TotN + 1.
        /// </summary>
        int TotN;
        /// <summary>
        /// Column index of 'Card'; Cash is CardN + 1 and the overall Total is CardN + 2.
        /// </summary>
        int CardN;

        public MonthlySales()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // Set before the DataSource and SelectedIndex assignments below, since those fire the
            // SelectedIndexChanged handlers.
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both the region and branch pickers. PrgUsage 1 keeps only region
            // and PrgUsage 2 keeps only branch, and a branch user sees the kept picker disabled.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)  // A Branch, Cant see Rgn or Brn
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else // Company
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }


            CurMonth = GlCommon.GLP.CurAccountMonth;
            CurYear = GlCommon.GLP.CurAccountYear;

            // Offers six years: the current accounting year and the five before it.
            for (int i = CurYear - 5; i <= CurYear; i++)
            {
                mYear.Items.Add(Convert.ToString(i));

            }
            mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);



            // Month 1 maps to index 0; this fires mMonth_SelectedIndexChanged, which sets CurMonth
            // to the same value.
            mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth - 1;
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Binding fires mCmp_SelectedIndexChanged, which stores CmpKey and then returns
            // because LoadFlg is 1.
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);

            // Binding fires mBrn_SelectedIndexChanged, so BrnKey is already set when LoadSales
            // first reads it.
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Falls back to the first branch when the current prefix is not in the list.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            // From here on, picker changes clear the grid and reload the salesperson list.
            LoadFlg = 0;

        }

        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            short cIdx = mSalesPer.ListIndex;

            // LoadSales stores each item as 'Name;Key', so the second part is the staff key.
            string[] cTxt = mSalesPer.get_ListText(cIdx).Split(';');

            SalesKey = Convert.ToInt32(cTxt[1]);
            // Clears the rows so the previous salesperson's figures are not shown until List is
            // pressed again.
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Runs when the salesperson control is first drawn, after the constructor has set BrnKey.
        /// </summary>
        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            LoadSales();
        }

        /// <summary>
        /// Lists only cashiers (Cashier == 1) of the current branch and preselects the first,
        /// setting SalesKey to that cashier's key as well.
        /// </summary>
        private void LoadSales()
        {
            string ss;
            int iF = 0;
            mSalesPer.ClearList();
            foreach (Staff stf in Common.STF)
            {
                if(stf.Cashier == 1 && stf.BranchKey == BrnKey)
                {
                    ss = stf.Name + ";" + stf.Key.ToString();
                    mSalesPer.AddItem(ss);
                    if (iF == 0)
                    {
                        SalesKey = stf.Key;
                    }
                    iF++;
                }
            }

            mSalesPer.ListIndex = 0;

        }

        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the rows are cleared; the columns stay until bList_Click rebuilds them.
            CurMonth = mMonth.SelectedIndex + 1;
            mGrid1.ClearItems();
        }

        private void bList_Click(object sender, EventArgs e)
        {
            string sd;
            string CurStock = "";
            double pr, qt;
            int dd, numdays;
            short cc;
            short wc = 0;
            DataTable dt = new DataTable();

            // Columns are rebuilt each time because the stock columns depend on what was sold in
            // the chosen month.
            mGrid1.ClearColumns();
            mGrid1.ClearItems();

            mGrid1.TitleText = "Daily Sales for "+ MyTime.Months[CurMonth - 1] + " " + CurYear.ToString();

            cc = mGrid1.AddColumn("Date", 50);
            mGrid1.set_ColumnHeaderAlign((short)cc, 2);
            // Row 0 holds each stock's price figure, so day rows start at 1 and each day number is
            // its own row index.
            mGrid1.AddItem(" ");
            numdays = MyTime.DaysInMonth(CurYear, CurMonth);
            for (int i = 1; i <= numdays; i++)
            {
                sd = i.ToString();
                mGrid1.AddItem(sd);
            }
            // For a 30-day month the rows are 0 (blank), 1..30 (days), 31 (Total) and 32 (Money).
            dd = mGrid1.AddItem("Total");
            TotN = dd;
            dd = mGrid1.AddItem("Money");

            // Counts only status-2 transactions of this salesperson in the chosen month and year.
            // It returns one row per stock, price and day, ordered by stock so each stock's rows
            // are contiguous.
            string SqlQuery = "SELECT PosTransData_StockName,PosTransData_Price,COALESCE(SUM(PosTransData_Qty),0) AS QTY, DAY(PosTransData_Date) AS PDay " +
                              "FROM postransdata,postrans WHERE PosTrans_UKey=PosTransData_TransKey AND PosTrans_Status =2 AND " +
                              "PosTransData_SalesKey = " + SalesKey.ToString() + " AND MONTH(PosTrans_DateOpen) = " + CurMonth.ToString() + " AND YEAR(PosTrans_DateOpen) = " + CurYear.ToString() + 
                              "  GROUP BY PosTransData_StockName,PosTransData_Price,DAY(PosTransData_Date) ORDER BY PosTransData_StockName,DAY(PosTransData_Date)";

            dt = DbApi.LoadDbResultsDt(SqlQuery);

            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                sd = dr["PosTransData_StockName"].ToString();
                pr = Convert.ToDouble(dr["PosTransData_Price"]);
                qt = Convert.ToDouble(dr["QTY"]);
                dd = Convert.ToInt32(dr["PDay"]);
                if (CurStock != sd)     // New Stock - Add 2 columns : Price and Cash
                {
                    // Because rows arrive ordered by stock name, each stock gets its quantity
                    // column and its money 'Total' column only once; cc and wc then stay on that
                    // pair for the rest of the stock's rows.
                    cc = mGrid1.AddColumn(sd, 100);
                    mGrid1.set_ColumnHeaderAlign(cc, 2);
                    mGrid1.set_ColumnDataType(cc, 1);
                    mGrid1.set_ColumnNumDecimals(cc, 2);
                    mGrid1.set_ColumnStyle(cc, 2);
                    // Row 0 gets the price divided by the quantity of the stock's earliest-day
                    // row.
                    mGrid1.set_CellValue(0, cc, pr / qt);  // IF NOT SOLD ON THE FIRST DAY !

                    wc = mGrid1.AddColumn("Total", 100);
                    mGrid1.set_ColumnDataType(wc, 1);
                    mGrid1.set_ColumnNumDecimals(wc, 2);
                    mGrid1.set_ColumnStyle(wc, 2);

                    CurStock = sd;
                }

                // Values accumulate because the query also groups by price: 3 units at 2.50 and 1
                // unit at 3.00 on day 5 give quantity 4 and money 10.50 on row 5.
                mGrid1.set_CellValue(dd, cc, mGrid1.get_CellValue(dd, cc) + qt);
                mGrid1.set_CellValue(dd, wc, mGrid1.get_CellValue(dd, wc) + pr * qt);

            }


            // Add here after for alignment
            cc = mGrid1.AddColumn("Card", 100);
            // Card, Cash and Total come after every stock pair, so their indexes are CardN, CardN
            // + 1 and CardN + 2.
            CardN = cc;
            mGrid1.set_ColumnDataType(cc, 1);
            mGrid1.set_ColumnNumDecimals(cc, 2);
            mGrid1.set_ColumnStyle(cc, 2);

            cc = mGrid1.AddColumn("Cash", 100);
            mGrid1.set_ColumnDataType(cc, 1);
            mGrid1.set_ColumnNumDecimals(cc, 2);
            mGrid1.set_ColumnStyle(cc, 2);

            cc = mGrid1.AddColumn("Total", 100);
            mGrid1.set_ColumnDataType(cc, 1);
            mGrid1.set_ColumnNumDecimals(cc, 2);
            mGrid1.set_ColumnStyle(cc, 2);

            // Called again now that the grid has its full set of columns.
            SyteNix.SetGridCol(mGrid1);

            // Calc totals the Card and Cash values that LoadData writes, so LoadData must run
            // first; LoadCashData then fills the Money row.
            LoadData();
            Calc();
            LoadCashData();

        }

        private void LoadData()         // Add Card and Cash % Columns to Grid
        {
            double pr;
            int dd;
            DataTable dt = new DataTable();
            int numdays = MyTime.DaysInMonth(CurYear, CurMonth);

            // Sums the transaction totals per day and per transaction type for this salesperson's
            // status-2 transactions in the month.
            string SqlQuery = "SELECT COALESCE(SUM(PosTrans_Total),0) AS PRC, DAY(PosTrans_DateOpen) AS PDay,PosTrans_Type " +
                              " FROM postrans WHERE PosTrans_Status= 2 AND PosTrans_SalesPersonKey = " + SalesKey.ToString() + " AND MONTH(PosTrans_DateOpen) = " + CurMonth.ToString() + " AND YEAR(PosTrans_DateOpen) = " + CurYear.ToString() + "  GROUP BY DAY(PosTrans_DateOpen),PosTrans_Type ORDER BY DAY(PosTrans_DateOpen)";

            dt = DbApi.LoadDbResultsDt(SqlQuery);

            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                pr = Convert.ToDouble(dr["PRC"]);
                dd = Convert.ToInt32(dr["PDay"]);

                // Type 0 is set directly into Cash, since the grouping gives one row per day and
                // type; every other type is added into Card. For example, day 3 with type 0 at
                // 120, type 1 at 40 and type 2 at 15 gives Cash 120 and Card 55.
                if (Convert.ToInt32(dr["PosTrans_Type"]) == 0)
                {
                    mGrid1.set_CellValue(dd, (short)(CardN + 1), pr);
                }
                else
                {
                    mGrid1.set_CellValue(dd, (short)CardN , mGrid1.get_CellValue(dd, (short)CardN) + pr);
                }
            }
        }

        private void LoadCashData()         // NonCard - Goes to Cash Coloumn
        {
            string StockName;
            double pr, qt;
            int dd;
            DataTable dt = new DataTable();
            int numdays = MyTime.DaysInMonth(CurYear, CurMonth);
            // The "#00" format pads to two digits, so for month 3 in a 31-day month the bounds
            // read year-03-01 to year-03-31.
            string StrDate = CurYear.ToString() + "-" + CurMonth.ToString("#00") + "-01";
            string EndDate = CurYear.ToString() + "-" + CurMonth.ToString("#00") + "-" + numdays.ToString("#00");

            // Unlike bList_Click, this takes type-0 transactions with status 0 or 2 and totals the
            // quantity per stock name over the whole month.
            string SqlQuery = "SELECT PosTransData_StockName,PosTransData_Price,COALESCE(SUM(PosTransData_Qty),0) AS QTY " +
                              "  FROM postransdata,postrans WHERE PosTrans_Type=0 AND PosTrans_UKey=PosTransData_TransKey AND PosTrans_Status IN (0,2) AND PosTransData_SalesKey = " + SalesKey.ToString() + 
                              " AND DATE(PosTrans_DateOpen) >= '" + StrDate + "' AND DATE(PosTrans_DateOpen) <= '" + EndDate+ 
                              "' GROUP BY PosTransData_StockName ORDER BY PosTransData_StockName";

            dt = DbApi.LoadDbResultsDt(SqlQuery);


            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                StockName = dr["PosTransData_StockName"].ToString();
                pr = Convert.ToDouble(dr["PosTransData_Price"]);
                qt = Convert.ToDouble(dr["QTY"]);
                dd = GetStockColoumn(StockName);

                // Writes the stock's money into the Money row (TotN + 1), in the stock's 'Total'
                // column just right of its quantity column.
                mGrid1.set_CellValue(TotN+1, (short)(dd+ 1), qt*pr);
            }
        }
        /// <summary>
        /// Scans the column headers left to right and returns the first whose text equals Code, or
        /// -1 when none matches.
        /// </summary>
        private short GetStockColoumn(string Code)
        {
            short cols = mGrid1.ColumnCount();
            for (short i = 0; i < cols; i++)
            {
                if (mGrid1.get_ColumnText(i) == Code)
                {
                    return i;
                }
            }
            return (-1);
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            // The title uses the salesperson text shown in the picker.
            string sTitle = "Daily Sales for  " + ((Control)mSalesPer).Text;
            Common.ExportGrid(mGrid1, sTitle);

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the chosen text; the constructor fills the items with year numbers only.
            CurYear = Convert.ToInt32(mYear.Text);
            mGrid1.ClearItems();

        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the key even while loading. After loading, any change clears the rows and
            // rebuilds the salesperson list, which LoadSales filters by BrnKey.
            var combo = sender as ComboBox;
            if (combo.SelectedValue != null)
            {
                string dd = combo.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(dd);
            }
            if (LoadFlg == 1)
            {
                return;
            }

            mGrid1.ClearItems();
            LoadSales();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            if (combo.SelectedValue != null)
            {
                string dd = combo.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(dd);
            }

            if (LoadFlg == 1)
            {
                return;
            }

            mGrid1.ClearItems();
            LoadSales();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            if (combo.SelectedValue != null)
            {
                string dd = combo.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(dd);
            }

            if (LoadFlg == 1)
            {
                return;
            }

            mGrid1.ClearItems();
            LoadSales();
        }
        /// <summary>
        /// Fills the Total row with each column's sum over the day rows only, then puts Card plus
        /// Cash into the last column.
        /// </summary>
        private void Calc()
        {
            double pr;
            int i;
            int numdays = MyTime.DaysInMonth(CurYear, CurMonth);
            int ColumnCount=mGrid1.ColumnCount();

            // Starts at column 1 to skip Date; summing rows 1..numdays leaves out the row-0 price
            // figures and the Total and Money rows.
            for (i = 1; i < ColumnCount; i++)
            {
                pr = mGrid1.ColumnSumRange((short)i, 1, numdays);
                mGrid1.set_CellValue(TotN, (short)i, pr);
            }
            // Totals
            int ItemCount = mGrid1.ItemCount();
            // Covers the day rows and the Total row, with the Money row still unfilled here, so
            // the Total row also gets the month's Card plus Cash.
            for (i = 1; i < ItemCount; i++)
            {
                pr = mGrid1.get_CellValue(i, (short)CardN);
                pr+= mGrid1.get_CellValue(i, (short)(CardN+1));
                // Rows with no Card or Cash takings keep an empty Total; day 3 with Card 55 and
                // Cash 120 gets 175.
                if (pr > 0)
                {
                    mGrid1.set_CellValue(i, (short)(CardN+2), pr);
                }
            }

        }
    }
}
