/*
 * Shows a stock report in a grid on a form and lets the user print it, export it or close the
 * form. The constructor only stores the report choice and its filters. The grid's FirstDraw event,
 * wired in InitializeComponent, builds the columns for the chosen report and then calls one of
 * three loaders. Each loader builds a SQL query from the stored filters, runs it through
 * DbApi.LoadDbResultsDt and writes each returned row into the grid cells by column position. While
 * it fills the grid it advances the progress meter. Print and Export pass whatever the grid holds
 * to Common, with a caption chosen from the same report number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Stock.Reports
{
    /// <summary>
    /// A form built for one report run; the settings passed to the constructor are held in fields
    /// and read later, when the grid first draws.
    /// </summary>
    public class ReportView : Form
    {
        /// <summary>
        /// 0 = Full Stock Listing
        /// 1 = Retail Price Listing
        /// 2 = Stock Description
        /// </summary>
        private int Rep;
        /// <summary>
        /// Each ReportView keeps the settings it was opened with.
        /// </summary>
        private int CmpKey;
        /// <summary>
        /// RgnKey and BrnKey, with CmpKey, are joined into the WHERE clause of every listing query
        /// as plain integer digits.
        /// </summary>
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// RepSort picks the ORDER BY column, but the same number means different columns in
        /// DescList than in ListFull and RetailList.
        /// </summary>
        private int RepSort;
        /// <summary>
        /// Only 0, 1 and 2 add a date filter; any other value leaves the listing unfiltered by
        /// date.
        /// </summary>
        private int DateBef;
        /// <summary>
        /// Only the date part of TM is used, through its "yyyy-MM-dd" text.
        /// </summary>
        private DateTime TM;
        private bool IncZero;

        private System.ComponentModel.IContainer components;
        private Button bExport;
        private Button bPrint;
        private Button bClose;
        /// <summary>
        /// Filling this grid starts from its FirstDraw event, not from the constructor.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Each loader sets MaxValue to its row count, then moves Value up one row at a time.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;

        /// <summary>
        /// Stores the report choice and filters for FirstDraw to use. rep selects the listing,
        /// repsort the ORDER BY column, and datebef the comparison with tm: 0 before, 1 after, 2
        /// on.
        /// </summary>
        public ReportView(int rep, int repsort, int cmpKey, int rgnKey, int brnKey, DateTime tm, int datebef, bool inczero)
        {
            // InitializeComponent must run first, so mGrid1 and mProgress exist before they are
            // passed to SyteNix.
            InitializeComponent();
            SyteNix.SetGridCol(this.mGrid1);
            SyteNix.SetProgress(this.mProgress);
            // No query runs here; the stored values are read only when the grid first draws.
            Rep = rep;
            CmpKey = cmpKey;
            RgnKey = rgnKey;
            BrnKey = brnKey;
            RepSort = repsort;
            TM = tm;
            IncZero = inczero;
            DateBef = datebef;
        }

        /// <summary>
        /// Prints the rows the grid currently holds, under a caption that matches the report title.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            // The caption follows the same Rep mapping as the grid title; any value other than 1
            // or 2 falls back to "Full Stock Listing".
            string cap = "Full Stock Listing";
            if (Rep == 1) { cap = "Retail Price Listing"; }
            if (Rep == 2) { cap = "Stock Description"; }
            Common.PrintGrid(this.mGrid1, cap);
        }

        /// <summary>
        /// Exports the grid contents with the same caption mapping as bPrint_Click; keep the two
        /// mappings in step with the titles in mGrid1_FirstDraw_1.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string cap = "Full Stock Listing";
            if (Rep == 1) { cap = "Retail Price Listing"; }
            if (Rep == 2) { cap = "Stock Description"; }
            Common.ExportGrid(this.mGrid1, cap);
        }

        /// <summary>
        /// Columns are built and rows loaded on the grid's first draw rather than in the
        /// constructor. The column order set here must match the cell indexes used by ListFull,
        /// RetailList and DescList, since those write by position. A Rep outside 0 to 2 leaves the
        /// grid with no columns and no rows.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Holds the index AddColumn returns for the column just added, so the set_ calls that
            // follow act on that column.
            short ComCol;
            // The three Rep checks are separate ifs, but Rep holds a single value, so at most one
            // branch runs.
            if (Rep == 0)
            {
                this.mGrid1.TitleText = "Full Stock Listing";
                ComCol = mGrid1.AddColumn("Code", 80);
                // Throughout this method, text columns get style 1 and numeric columns style 2; a
                // new column should follow the same pattern.
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Description", 100);
                mGrid1.set_ColumnStyle(ComCol, 1);
                // A non-empty mDesc becomes the third column's header, otherwise "Serial No.";
                // ListFull fills this column, at index 2, from Stock_UserDesc1.
                if (Common.GLD.mDesc != "")
                {
                    ComCol = mGrid1.AddColumn(Common.GLD.mDesc, 80);
                }
                else
                {
                    ComCol = mGrid1.AddColumn("Serial No.", 80);
                }
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Desc 1.", 80);
                if (Common.GLD.mDesc1 != "")
                {
                    mGrid1.set_ColumnText(ComCol, Common.GLD.mDesc1);
                }
                else
                {
                    // An empty mDesc1 keeps the column but gives it no width, so the cell indexes
                    // that follow stay the same for every setting.
                    mGrid1.set_ColumnNumWidth(ComCol, 0);
                }
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Qty", 40);
                // Numeric columns use data type 1 with two decimals; ListFull fills them with
                // set_CellValue doubles at indexes 4 to 13.
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Back Order", 40);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Retail Price", 70);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Wholesale Price", 70);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Alternate Price", 70);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Cost Price", 70);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Reorder Qty", 50);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Reorder Level", 50);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Packet Size", 50);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Weight", 50);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                // Date column at index 14; ListFull fills it with set_CellDate, not with text.
                ComCol = mGrid1.AddColumn("Last Modified", 70);
                mGrid1.set_ColumnDataType(ComCol, 3);
                mGrid1.set_ColumnDateType(ComCol, 1);
                mGrid1.set_ColumnStyle(ComCol, 1);
                // Called only after all fifteen columns exist, because ListFull writes up to cell
                // index 14.
                this.ListFull();
            }
            if (Rep == 1)
            {
                this.mGrid1.TitleText = "Retail Price Listing";
                // Rep 1 uses wider columns than Rep 0 and keeps only the first eight column kinds,
                // which match RetailList's indexes 0 to 7.
                ComCol = mGrid1.AddColumn("Code", 100);
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Description", 100);
                mGrid1.set_ColumnStyle(ComCol, 1);
                if (Common.GLD.mDesc != "")
                {
                    ComCol = mGrid1.AddColumn(Common.GLD.mDesc, 80);
                }
                else
                {
                    ComCol = mGrid1.AddColumn("Serial No.", 80);
                }
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Desc 1.", 80);
                if (Common.GLD.mDesc1 != "")
                {
                    mGrid1.set_ColumnText(ComCol, Common.GLD.mDesc1);
                }
                else
                {
                    mGrid1.set_ColumnNumWidth(ComCol, 0);
                }
                // Qty and the three prices sit at indexes 4 to 7, the positions RetailList writes
                // with set_CellValue.
                ComCol = mGrid1.AddColumn("Qty", 50);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Retail Price", 100);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Wholesale Price", 100);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                ComCol = mGrid1.AddColumn("Alternate Price", 100);
                mGrid1.set_ColumnDataType(ComCol, 1);
                mGrid1.set_ColumnNumDecimals(ComCol, 2);
                mGrid1.set_ColumnStyle(ComCol, 2);
                this.RetailList();
            }
            if (Rep == 2)
            {
                // Rep 2 has only text columns, all filled by DescList through set_CellText.
                this.mGrid1.TitleText = "Stock Description";
                ComCol = mGrid1.AddColumn("Code", 100);
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Description", 200);
                mGrid1.set_ColumnStyle(ComCol, 1);
                if (Common.GLD.mDesc != "")
                {
                    ComCol = mGrid1.AddColumn(Common.GLD.mDesc, 100);
                }
                else
                {
                    ComCol = mGrid1.AddColumn("Serial No.", 100);
                }
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Desc 1.", 100);
                if (Common.GLD.mDesc1 != "")
                {
                    mGrid1.set_ColumnText(ComCol, Common.GLD.mDesc1);
                }
                else
                {
                    mGrid1.set_ColumnWidth(ComCol, 0);
                    // With the Desc 1 column hidden, column 2 (the serial or mDesc column) is
                    // widened to 200 so the visible total width is kept.
                    mGrid1.set_ColumnWidth(2, 200);
                }
                // Department and Bin become indexes 4 and 5, where DescList writes
                // StockDepartments_Name and StockBins_Name.
                ComCol = mGrid1.AddColumn("Department", 105);
                mGrid1.set_ColumnStyle(ComCol, 1);
                ComCol = mGrid1.AddColumn("Bin", 105);
                mGrid1.set_ColumnStyle(ComCol, 1);
                this.DescList();
            }
            // SetGridCol is called again after the columns are added; the constructor call ran
            // while the grid still had none.
            SyteNix.SetGridCol(this.mGrid1);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends it; Dispose below then releases its components.
            this.Close();
        }

        /// <summary>
        /// Loads the full listing into the fifteen columns built for Rep 0. Only stock with
        /// Stock_Status 0 is listed, for the chosen company, region and branch and for the default
        /// company in Common.PRG. IncZero is not used in this query.
        /// </summary>
        private void ListFull()
        {
            int row;
            // The same day string feeds all three date comparisons below.
            string tmdt = TM.ToString("yyyy-MM-dd");
            System.Data.DataTable dt = new System.Data.DataTable();
            // Stock and stockdata are joined on Stock_UKey = StockData_StockKey, so each stock
            // item appears once for each stockdata line matching the company, region and branch
            // keys.
            string sqlcmd = "" +
                "SELECT Stock_UKey,Stock_Code,Stock_Name,Stock_UserDesc1,Stock_UserDesc2," +
                "StockData_Qty,StockData_QtyBackOrder,StockData_RetailPrice,StockData_WholesalePrice,StockData_AltPrice,StockData_CostPrice,StockData_UseSerialNo," +
                "StockData_Weight,StockData_Size,StockData_PawnStock,StockData_NoBarcode,StockData_ReOrderQty,StockData_ReOrderLevel,StockData_RetailCalc,StockData_RetailMarkup,StockData_WholesaleMarkup,StockData_AltMarkup," +
                "StockData_SupplierKey,StockData_SupplierCode,StockData_LastModified,StockData_DateLastSold,StockData_DateLastPurchased " +
                "FROM stock,stockdata WHERE Stock_Status=0 AND Stock_UKey = StockData_StockKey AND " +
                "StockData_CmpKey =" + CmpKey + " AND StockData_RgnKey = " + RgnKey + " AND StockData_BrnKey = " + BrnKey +
                " AND Stock_CmpKey=" + Common.PRG.DefCmp + "";
            // The date filter compares formatted day strings, so the time of day in TM and in the
            // stored value is ignored; "yyyy-MM-dd" text sorts the same as the date it holds. A
            // DateBef outside 0 to 2 adds no date filter at all, so every modified date is listed.
            if (DateBef == 0) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') < '" + tmdt + "'"; }
            // The comparisons are strict, so with DateBef 1 a row modified on TM's own day is left
            // out; only DateBef 2 matches that day.
            if (DateBef == 1) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') > '" + tmdt + "'"; }
            if (DateBef == 2) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') = '" + tmdt + "'"; }
            // A RepSort outside 0 to 7 adds no ORDER BY, so rows come back in whatever order the
            // database returns.
            if (RepSort == 0) { sqlcmd = sqlcmd + " ORDER BY Stock_Code"; }
            // These sorts are ascending, since no DESC is added.
            if (RepSort == 1) { sqlcmd = sqlcmd + " ORDER BY Stock_Name"; }
            if (RepSort == 2) { sqlcmd = sqlcmd + " ORDER BY Stock_UserDesc1"; }
            if (RepSort == 3) { sqlcmd = sqlcmd + " ORDER BY StockData_Qty"; }
            if (RepSort == 4) { sqlcmd = sqlcmd + " ORDER BY StockData_RetailPrice"; }
            if (RepSort == 5) { sqlcmd = sqlcmd + " ORDER BY StockData_WholesalePrice"; }
            if (RepSort == 6) { sqlcmd = sqlcmd + " ORDER BY StockData_AltPrice"; }
            if (RepSort == 7) { sqlcmd = sqlcmd + " ORDER BY StockData_CostPrice"; }
            // The progress maximum is the row count; with no rows it is 0 and the loop never runs,
            // so the grid stays empty.
            dt = DbApi.LoadDbResultsDt(sqlcmd);
            // MaxValue must be set before the loop, because each pass raises Value toward it.
            this.mProgress.MaxValue = dt.Rows.Count;
            foreach (System.Data.DataRow row5 in dt.Rows)
            {
                // AddItem puts the code in column 0 and returns the row index, which the set_
                // calls below use for the other cells.
                row = this.mGrid1.AddItem(row5["Stock_Code"].ToString());
                // AddItem returns the new row index starting at 0, so row + 1 counts rows done;
                // for 250 rows the last row sets Value to 250, equal to MaxValue.
                this.mProgress.Value = row + 1;
                this.mGrid1.set_CellText(row, 1, row5["Stock_Name"].ToString());
                this.mGrid1.set_CellText(row, 2, row5["Stock_UserDesc1"].ToString());
                this.mGrid1.set_CellText(row, 3, row5["Stock_UserDesc2"].ToString());
                this.mGrid1.set_CellValue(row, 4, Convert.ToDouble(row5["StockData_Qty"].ToString()));
                this.mGrid1.set_CellValue(row, 5, Convert.ToDouble(row5["StockData_QtyBackOrder"].ToString()));
                this.mGrid1.set_CellValue(row, 6, Convert.ToDouble(row5["StockData_RetailPrice"].ToString()));
                this.mGrid1.set_CellValue(row, 7, Convert.ToDouble(row5["StockData_WholesalePrice"].ToString()));
                this.mGrid1.set_CellValue(row, 8, Convert.ToDouble(row5["StockData_AltPrice"].ToString()));
                this.mGrid1.set_CellValue(row, 9, Convert.ToDouble(row5["StockData_CostPrice"].ToString()));
                this.mGrid1.set_CellValue(row, 10, Convert.ToDouble(row5["StockData_ReOrderQty"].ToString()));
                this.mGrid1.set_CellValue(row, 11, Convert.ToDouble(row5["StockData_ReOrderLevel"].ToString()));
                // StockData_Size goes to the Packet Size column at 12 and StockData_Weight to 13,
                // so the order here is not the SELECT order.
                this.mGrid1.set_CellValue(row, 12, Convert.ToDouble(row5["StockData_Size"].ToString()));
                this.mGrid1.set_CellValue(row, 13, Convert.ToDouble(row5["StockData_Weight"].ToString()));
                // Convert.ToDateTime throws if LastModified is NULL.
                this.mGrid1.set_CellDate(row, 14, Convert.ToDateTime(row5["StockData_LastModified"]));
            }
        }

        /// <summary>
        /// Loads the retail listing into the eight columns built for Rep 1. It uses the same
        /// status, company, region, branch and date filters as ListFull.
        /// </summary>
        private void RetailList()
        {
            // Follows the same steps as ListFull with fewer fields; only the SELECT list, the sort
            // choices and the cells written differ.
            int row;
            string tmdt = TM.ToString("yyyy-MM-dd");
            System.Data.DataTable dt = new System.Data.DataTable();
            // Selects only the fields RetailList writes to the grid, plus the key and
            // Stock_UserDesc2.
            string sqlcmd = "" +
                "SELECT Stock_UKey,Stock_Code,Stock_Name,Stock_UserDesc1,Stock_UserDesc2,StockData_Qty,StockData_RetailPrice,StockData_WholesalePrice,StockData_AltPrice " +
                "FROM stock,stockdata WHERE Stock_Status=0 AND Stock_UKey = StockData_StockKey AND " +
                "StockData_CmpKey =" + CmpKey + " AND StockData_RgnKey = " + RgnKey + " AND StockData_BrnKey = " + BrnKey +
                " AND Stock_CmpKey=" + Common.PRG.DefCmp + "";
            if (DateBef == 0) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') < '" + tmdt + "'"; }
            if (DateBef == 1) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') > '" + tmdt + "'"; }
            if (DateBef == 2) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') = '" + tmdt + "'"; }
            // Only sorts 0 to 6 apply here; a RepSort of 7 (cost price in the full listing) adds
            // no ORDER BY.
            if (RepSort == 0) { sqlcmd = sqlcmd + " ORDER BY Stock_Code"; }
            if (RepSort == 1) { sqlcmd = sqlcmd + " ORDER BY Stock_Name"; }
            if (RepSort == 2) { sqlcmd = sqlcmd + " ORDER BY Stock_UserDesc1"; }
            if (RepSort == 3) { sqlcmd = sqlcmd + " ORDER BY StockData_Qty"; }
            if (RepSort == 4) { sqlcmd = sqlcmd + " ORDER BY StockData_RetailPrice"; }
            if (RepSort == 5) { sqlcmd = sqlcmd + " ORDER BY StockData_WholesalePrice"; }
            if (RepSort == 6) { sqlcmd = sqlcmd + " ORDER BY StockData_AltPrice"; }
            // With no matching rows, MaxValue becomes 0 and the grid stays empty under its
            // headers.
            dt = DbApi.LoadDbResultsDt(sqlcmd);
            this.mProgress.MaxValue = dt.Rows.Count;
            foreach (System.Data.DataRow row5 in dt.Rows)
            {
                // Value follows the AddItem index as in ListFull, so it reaches the row count on
                // the last row.
                row = this.mGrid1.AddItem(row5["Stock_Code"].ToString());
                this.mProgress.Value = row + 1;
                this.mGrid1.set_CellText(row, 1, row5["Stock_Name"].ToString());
                this.mGrid1.set_CellText(row, 2, row5["Stock_UserDesc1"].ToString());
                this.mGrid1.set_CellText(row, 3, row5["Stock_UserDesc2"].ToString());
                // Qty and prices are parsed from text as in ListFull, with the same failure on
                // NULL fields.
                this.mGrid1.set_CellValue(row, 4, Convert.ToDouble(row5["StockData_Qty"].ToString()));
                this.mGrid1.set_CellValue(row, 5, Convert.ToDouble(row5["StockData_RetailPrice"].ToString()));
                this.mGrid1.set_CellValue(row, 6, Convert.ToDouble(row5["StockData_WholesalePrice"].ToString()));
                this.mGrid1.set_CellValue(row, 7, Convert.ToDouble(row5["StockData_AltPrice"].ToString()));
            }
        }

        /// <summary>
        /// Loads the description listing into the six columns built for Rep 2. The inner joins to
        /// departments and bins drop any stock line whose department or bin key has no matching
        /// row.
        /// </summary>
        private void DescList()
        {
            // Has the same filter steps as the other loaders, but the query also joins department
            // and bin names, and only text cells are written.
            int row;
            string tmdt = TM.ToString("yyyy-MM-dd");
            System.Data.DataTable dt = new System.Data.DataTable();
            // The department and bin names are matched through StockData_DeptKey and
            // StockData_BinKey, and only these two extra fields are selected.
            string sqlcmd = "" +
                "SELECT Stock_UKey,Stock_Code,Stock_Name,Stock_UserDesc1,Stock_UserDesc2,StockDepartments_Name,StockBins_Name FROM stock,stockdata,stockdepartments,StockBins WHERE Stock_Status=0 AND Stock_UKey = StockData_StockKey AND StockDepartments_UKey=StockData_DeptKey AND StockBins_UKey=StockData_BinKey AND " +
                "StockData_CmpKey =" + CmpKey + " AND StockData_RgnKey = " + RgnKey + " AND StockData_BrnKey = " + BrnKey +
                " AND Stock_CmpKey=" + Common.PRG.DefCmp + "";
            // Same day-string comparison as in ListFull and RetailList.
            if (DateBef == 0) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') < '" + tmdt + "'"; }
            if (DateBef == 1) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') > '" + tmdt + "'"; }
            if (DateBef == 2) { sqlcmd = sqlcmd + " AND DATE_FORMAT(StockData_LastModified, '%Y-%m-%d') = '" + tmdt + "'"; }
            // RepSort 3 and 4 mean department and bin here, not quantity and retail price as in
            // the other listings.
            if (RepSort == 0) { sqlcmd = sqlcmd + " ORDER BY Stock_Code"; }
            if (RepSort == 1) { sqlcmd = sqlcmd + " ORDER BY Stock_Name"; }
            if (RepSort == 2) { sqlcmd = sqlcmd + " ORDER BY Stock_UserDesc1"; }
            // A RepSort of 5 to 7 adds no ORDER BY for this listing.
            if (RepSort == 3) { sqlcmd = sqlcmd + " ORDER BY StockDepartments_Name"; }
            if (RepSort == 4) { sqlcmd = sqlcmd + " ORDER BY StockBins_Name"; }
            // Runs the finished query; row order comes only from the ORDER BY chosen above.
            dt = DbApi.LoadDbResultsDt(sqlcmd);
            this.mProgress.MaxValue = dt.Rows.Count;
            foreach (System.Data.DataRow row5 in dt.Rows)
            {
                row = this.mGrid1.AddItem(row5["Stock_Code"].ToString());
                this.mProgress.Value = row + 1;
                this.mGrid1.set_CellText(row, 1, row5["Stock_Name"].ToString());
                this.mGrid1.set_CellText(row, 2, row5["Stock_UserDesc1"].ToString());
                this.mGrid1.set_CellText(row, 3, row5["Stock_UserDesc2"].ToString());
                // Names are written as text, so an empty name shows as an empty cell, not as an
                // error.
                this.mGrid1.set_CellText(row, 4, row5["StockDepartments_Name"].ToString());
                this.mGrid1.set_CellText(row, 5, row5["StockBins_Name"].ToString());
            }
        }

        /// <summary>
        /// Disposes the component container only when called with disposing true; the grid, meter
        /// and buttons sit in Controls and are released by the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the OcxState restore of the two ActiveX controls, and
        /// SuspendLayout holds layout until every control is added. The FirstDraw handler wired
        /// here is what starts building and filling the report.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportView));
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)this.mGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.mProgress).BeginInit();
            base.SuspendLayout();
            this.bExport.Location = new System.Drawing.Point(0x1ce, 0x29b);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(0x4b, 0x17);
            this.bExport.TabIndex = 2;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            this.bPrint.Location = new System.Drawing.Point(0x16b, 0x29b);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(0x4b, 0x17);
            this.bPrint.TabIndex = 3;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            this.bClose.Location = new System.Drawing.Point(0x108, 0x29b);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(0x4b, 0x17);
            this.bClose.TabIndex = 4;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            this.mGrid1.Location = new System.Drawing.Point(13, 13);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = (AxHost.State)resources.GetObject("mGrid1.OcxState");
            this.mGrid1.Size = new System.Drawing.Size(0x307, 0x253);
            this.mGrid1.TabIndex = 5;
            this.mGrid1.FirstDraw += new EventHandler(this.mGrid1_FirstDraw_1);
            this.mProgress.Location = new System.Drawing.Point(13, 0x270);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = (AxHost.State)resources.GetObject("mProgress.OcxState");
            this.mProgress.Size = new System.Drawing.Size(0x307, 0x12);
            this.mProgress.TabIndex = 6;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(800, 0x2bd);
            base.Controls.Add(this.mProgress);
            base.Controls.Add(this.mGrid1);
            base.Controls.Add(this.bClose);
            base.Controls.Add(this.bPrint);
            base.Controls.Add(this.bExport);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ReportView";
            this.Text = "Report View";
            ((System.ComponentModel.ISupportInitialize)this.mGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.mProgress).EndInit();
            base.ResumeLayout(false);
        }
    }
}
