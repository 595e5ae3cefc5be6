/*
 * Shows working stock records from PosCommon.WST in a grid, filtered by name and bin and scoped by
 * the company, region and branch keys chosen in the selector combos. Rows can be added by pressing
 * F2 to pick an item or by typing a code into column 0; both fill the row from StockCommon.STC and
 * the working-stock queries. The user types a load quantity into column 9 and ticks column 10, and
 * Adjust then updates or inserts stockworking rows, lowers the stockdata quantity, reloads
 * PosCommon.WST and rebuilds the grid. StockCommon.STC is shared state: each step loads an item
 * into it before CalQty, CalCost or the insert read it, so that load must come first.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;
using MySql.Data.MySqlClient;


namespace AccountsManagement.POS
{

    public partial class WorkingStockAdmin : Form
    {
        /// <summary>
        /// Company, region, branch and bin keys, each set by its selector's handler. The first
        /// three scope every item lookup and are written into inserted stockworking rows; BinKey
        /// only filters LoadStock, where 0 means every bin.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        int BinKey;

        public WorkingStockAdmin()
        {
            InitializeComponent();
            SyteNix.SetTextCol(mBin);
            SyteNix.SetProgress(mProgress);
            SyteNix.SetGridCol(mGrid1);
            mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // A usage of 0 hides both the region and the branch selectors. Usages 1 and 2 below
            // keep only one of them.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // When isBranch is 1, the one selector left visible is also disabled, so its key stays
            // at the value matched from CurRgnPre or CurBrnPre below.
            if (Common.PRG.isBranch == 1)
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
            else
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
            // Binding and then setting SelectedIndex lets mCmp_SelectedIndexChanged store CmpKey.
            // The designer hides mCmp, so this match on CurCmpPre is the only way CmpKey gets set.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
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

            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // FindString returns -1 when no branch prefix matches, so the first branch is used
                // instead. Region has no such fallback and can stay unselected.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            if (Common.GLD.BinText != "")
            {
                label3.Text = Common.GLD.BinText;
            }
            // Defaults the sort to index 0, which LoadStock maps to grid column 0, the code.
            mSort.SelectedIndex = 0;
        }



        /// <summary>
        /// On F2, opens the item picker scoped to the current keys and fills the selected row from
        /// the chosen item. Column 0 gets the code here, whereas AfterCellExit keeps the code the
        /// user typed.
        /// </summary>
        void mGrid1_PreviewKeyDown(
            object sender,
            PreviewKeyDownEventArgs e)
        {
            double qty;
            double cpqty;
            int calqty;
            double cpprice;
            int irow = mGrid1.Selected;
            if (e.KeyCode == Keys.F2)
            {
                mSelStock xForm = new mSelStock(CmpKey, BrnKey, RgnKey, 0);
                DispResolution.OpenFormCenter(xForm);
                StockCommon.LoadStockItem(xForm.StockCode, CmpKey, RgnKey, BrnKey);
                (qty, cpqty, calqty) = PosCommon.GetWorkingStockQty(StockCommon.STC.Key);
                (_, cpprice) = PosCommon.GetWorkingStockCost(StockCommon.STC.Key);
                mGrid1.set_CellText(irow, 0, StockCommon.STC.Code);
                mGrid1.set_CellText(irow, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(irow, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(irow, 3, StockCommon.STC.BinName);
                mGrid1.set_CellValue(irow, 4, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(irow, 5, cpprice);
                mGrid1.set_CellValue(irow, 6, qty);
                mGrid1.set_CellValue(irow, 7, cpqty);
                mGrid1.set_CellValue(irow, 8, StockCommon.STC.Qty);
                // Columns 11 to 14 are hidden by mGrid1_FirstDraw. They hold the stock key, the
                // working key, the bin key and the stockdata key that Adjust reads back.
                mGrid1.set_CellValue(irow, 11, StockCommon.STC.Key);
                mGrid1.set_CellValue(irow, 12, calqty);
                mGrid1.set_CellValue(irow, 13, StockCommon.STC.BinKey);
                mGrid1.set_CellValue(irow, 14, StockCommon.STC.DataKey);
            }
        }


        /// <summary>
        /// Converts a load quantity into calculated units using the item in StockCommon.STC, which
        /// the caller must load first. Example: addqty 3 with Size 4 and MassType 0 gives 12. With
        /// MassType 1 and Weight 2 it gives 3 × 2/4 = 1.5, and with MassType 2 it gives 3 × 2000/4
        /// = 1500. A Size of 0 or less returns addqty unchanged.
        /// </summary>
        double CalQty(double addqty)
        {
            double XQty = 1;
            if (StockCommon.STC.Size > 0 && StockCommon.STC.MassType == 0)
                XQty = addqty * StockCommon.STC.Size;
            else if (StockCommon.STC.Size > 0 && (StockCommon.STC.MassType == 1 || StockCommon.STC.MassType == 3))
                XQty = addqty * (StockCommon.STC.Weight / StockCommon.STC.Size);
            else if (StockCommon.STC.Size > 0 && (StockCommon.STC.MassType == 2 || StockCommon.STC.MassType == 4))
                XQty = addqty * ((StockCommon.STC.Weight * 1000) / StockCommon.STC.Size);
            else
                XQty = addqty;
            return XQty;
        }

        /// <summary>
        /// Unit cost under the same conversion as CalQty: CostPrice divided by the factor CalQty
        /// multiplies by. Example: CostPrice 10 with Size 4 and MassType 0 gives 2.5; with Size 0
        /// or less the cost price is returned as is.
        /// </summary>
        double CalCost()
        {
            double CalCost = 0;
            if (StockCommon.STC.Size > 0 && StockCommon.STC.MassType == 0)
                CalCost = StockCommon.STC.CostPrice / StockCommon.STC.Size;
            else if (StockCommon.STC.Size > 0 &&
                    (StockCommon.STC.MassType == 1 || StockCommon.STC.MassType == 3))
                CalCost = StockCommon.STC.CostPrice / (StockCommon.STC.Weight / StockCommon.STC.Size);
            else if (StockCommon.STC.Size > 0 &&
                    (StockCommon.STC.MassType == 2 || StockCommon.STC.MassType == 4))
                CalCost = StockCommon.STC.CostPrice / ((StockCommon.STC.Weight * 1000) / StockCommon.STC.Size);
            else
                CalCost = StockCommon.STC.CostPrice;
            return CalCost;
        }

        /// <summary>
        /// The bin list has two columns. Items are added as "name;key" by LoadBin, the first
        /// visible entry being "ALL;0", and that entry is then selected.
        /// </summary>
        private void mDept_FirstDraw(object sender, EventArgs e)
        {
            mBin.ClearColumns();
            mBin.AddColumn(" ", 150);
            mBin.AddColumn(" ", 10);
            mBin.DataColumn = 1;
            LoadBin();
            mBin.ListIndex = 0;
        }

        /// <summary>
        /// Takes the text after the first ';' in the list entry as BinKey. Picking "ALL;0" sets 0,
        /// which turns off bin filtering in LoadStock.
        /// </summary>
        private void mDept_SelectEvent(object sender, EventArgs e)
        {
            short index = mBin.ListIndex;
            string xItem = mBin.get_ListText(index);
            string[] data = xItem.Split(';');
            BinKey = Convert.ToInt32(data[1]);
        }



        /// <summary>
        /// SelectedValue is null when the bound list has no current item; the key then keeps its
        /// previous value. Otherwise the bound Key value is parsed into RgnKey. The branch and
        /// company handlers below work the same way.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            if (cbo.SelectedValue != null)
            {
                string xItem = cbo.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(xItem);
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            if (cbo.SelectedValue != null)
            {
                string xItem = cbo.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(xItem);
            }
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            if (cbo.SelectedValue != null)
            {
                string xItem = cbo.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(xItem);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the cached PosCommon.WST and then calls the grid's Append, the
        /// same pair Adjust runs after saving. The cache itself is only refreshed by Adjust.
        /// </summary>
        private void BList_Click(object sender, EventArgs e)
        {
            LoadStock();
            mGrid1.Append();
        }

        /// <summary>
        /// Maps null to an empty literal and escapes other text with MySqlHelper, so grid text can
        /// sit inside the single-quoted values of the INSERT.
        /// </summary>
        static string SqlEsc(string value)
        {
            if (value == null)
                return "";
            return MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Applies the typed load (column 9) of every ticked row (column 10 equal to 1) to the
        /// database. Each write returning -1 ends the method at once, so earlier rows stay written
        /// and the reload at the end is skipped.
        /// </summary>
        private void bAdjust_Click(object sender, EventArgs e)
        {
            int num;
            int i;
            int StockW;
            int StockS;
            int SK;
            int Y;
            double origcost;
            double cost;
            double qty;
            double origqty, origqty2;
            double size;
            string code, name, userdesc1, bin;
            string Now = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            // Commits a cell still being edited, so a load quantity typed last is included in the
            // loop.
            mGrid1.CommitEdit();
            num = mGrid1.ItemCount();
            mProgress.MaxValue = num;

            for (i = 0; i < num; i++)
            {
                mProgress.Value = i + 1;
                if ((int)mGrid1.get_CellValue(i, 10) == 1)
                {
                    code = mGrid1.get_CellText(i, 0);
                    name = mGrid1.get_CellText(i, 1);
                    userdesc1 = mGrid1.get_CellText(i, 2);
                    bin = mGrid1.get_CellText(i, 3);
                    StockW = (int)mGrid1.get_CellValue(i, 12);
                    origcost = mGrid1.get_CellValue(i, 4);
                    cost = mGrid1.get_CellValue(i, 5);
                    qty = mGrid1.get_CellValue(i, 6);
                    origqty = mGrid1.get_CellValue(i, 7);
                    origqty2 = mGrid1.get_CellValue(i, 8);
                    size = mGrid1.get_CellValue(i, 9);
                    StockS = (int)mGrid1.get_CellValue(i, 11);
                    mGrid1.get_CellValue(i, 13);
                    SK = (int)mGrid1.get_CellValue(i, 14);
                    // Loads the row's own item into StockCommon.STC, which CalQty and the inserted
                    // price and markup fields read.
                    StockCommon.LoadStockItemKey(StockS, CmpKey, RgnKey, BrnKey);
                    // An existing working record is updated in place. Example: Qty 5, load 3 and
                    // CalcQty 20 for an item with Size 4 and MassType 0 give Qty 8 and CalcQty 20
                    // + 12 = 32. Cost columns 4 and 5 are stored as they stand.
                    if (StockW > 0 && size > 0)
                    {
                        string sqlw = "UPDATE stockworking SET StockWorking_LastModified='" + Now + "',StockWorking_Qty = " + (qty + size).ToString(CultureInfo.InvariantCulture) + ",StockWorking_CostPrice=" + origcost.ToString(CultureInfo.InvariantCulture) + ",StockWorking_CalcQty=" + (origqty + CalQty(size)).ToString(CultureInfo.InvariantCulture) + ",StockWorking_CalcCostPrice=" + cost.ToString(CultureInfo.InvariantCulture) + " WHERE StockWorking_UKey=" + StockW.ToString();
                        Y = DbApi.WriteToDBUp(sqlw);
                        if (Y == -1)
                            return;
                    }
                    else
                    {
                        // Without a working key a new stockworking row is inserted with status 0.
                        // Its bin key comes from StockCommon.STC, not from grid column 13. A load
                        // of 0 or less writes nothing for the row.
                        if (size > 0)
                        {
                            // Numbers are formatted with InvariantCulture so the SQL always gets
                            // '.' as the decimal separator, whatever the user's locale.
                            string sqlw = "INSERT INTO stockworking (StockWorking_Code,StockWorking_Name,StockWorking_UserDesc1,StockWorking_UserDesc2,StockWorking_BinName,StockWorking_BinKey,StockWorking_Qty,StockWorking_CalcQty,StockWorking_RetailPrice,StockWorking_WholesalePrice,StockWorking_AltPrice,StockWorking_CostPrice,StockWorking_CalcCostPrice,StockWorking_RetailCalc,StockWorking_RetailMarkup,StockWorking_WholesaleMarkup,StockWorking_AltMarkup,StockWorking_LastModified,StockWorking_RgnKey,StockWorking_BrnKey,StockWorking_CmpKey,StockWorking_Status,StockWorking_StockKey,StockWorking_StockDataKey) " + "VALUES " + "('" + SqlEsc(code) + "','" + SqlEsc(name) + "','" + SqlEsc(userdesc1) + "','','" + SqlEsc(bin) + "'," + StockCommon.STC.BinKey.ToString() + "," + (qty + size).ToString(CultureInfo.InvariantCulture) + "," + (origqty + CalQty(size)).ToString(CultureInfo.InvariantCulture) + "," + StockCommon.STC.RetailPrice.ToString(CultureInfo.InvariantCulture) + "," + StockCommon.STC.WholesalePrice.ToString(CultureInfo.InvariantCulture) + "," + StockCommon.STC.AltPrice.ToString(CultureInfo.InvariantCulture) + "," + origcost.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + "," + StockCommon.STC.RetailCalc.ToString() + "," + StockCommon.STC.RetailMarkup.ToString(CultureInfo.InvariantCulture) + "," + StockCommon.STC.WholesaleMarkup.ToString(CultureInfo.InvariantCulture) + "," + StockCommon.STC.AltMarkup.ToString(CultureInfo.InvariantCulture) + ",'" + Now + "'," + RgnKey.ToString() + "," + BrnKey.ToString() + "," + CmpKey.ToString() + ",0," + StockS.ToString() + "," + SK.ToString() + ")";
                            Y = DbApi.WriteToDBIns(sqlw, "stockworking");
                            if (Y == -1)
                                return;

                        }
                    }
                    if (size > 0)
                    {
                        // The stockdata quantity drops by the raw load, not by the CalQty result.
                        // Column 8's on-hand value is the starting point.
                        string sql = "UPDATE stockdata SET StockData_Qty= " + (origqty2 - size).ToString(CultureInfo.InvariantCulture) + " WHERE StockData_UKey=" + SK.ToString();
                        Y = DbApi.WriteToDBUp(sql);
                        if (Y == -1)
                            return;
                    }
                }
            }
            // Refreshes PosCommon.WST for the current keys before the grid is rebuilt from it, so
            // the grid shows the quantities just written.
            PosCommon.LoadWorkingStock(CmpKey, RgnKey, BrnKey);
            LoadStock();
            mGrid1.Append();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            string title = "Stock Take Administration";
            Common.PrintGrid(mGrid1, title);

        }

        private void bExport_Click(object sender, EventArgs e)
        {
            string title = "Stock Take Administration";
            Common.ExportGrid(mGrid1, title);

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            double qty, cost;
            // Leaving column 0 looks up the typed code and fills the rest of the row exactly as F2
            // does. An empty code leaves the row untouched.
            if (e.nColumn == 0)
            {
                string xItem = mGrid1.get_CellText(e.nIndex, 0);
                if (xItem == "")
                    return;
                StockCommon.LoadStockItem(xItem, CmpKey, RgnKey, BrnKey);
                double cpqty, cpprice;
                int calqty;
                (qty, cpqty, calqty) = PosCommon.GetWorkingStockQty(StockCommon.STC.Key);
                (_, cpprice) = PosCommon.GetWorkingStockCost(StockCommon.STC.Key);
                mGrid1.set_CellText(e.nIndex, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(e.nIndex, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellText(e.nIndex, 3, StockCommon.STC.BinName);
                mGrid1.set_CellValue(e.nIndex, 4, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(e.nIndex, 5, cpprice);
                mGrid1.set_CellValue(e.nIndex, 6, qty);
                mGrid1.set_CellValue(e.nIndex, 7, cpqty);
                mGrid1.set_CellValue(e.nIndex, 8, StockCommon.STC.Qty);
                mGrid1.set_CellValue(e.nIndex, 11, StockCommon.STC.Key);
                mGrid1.set_CellValue(e.nIndex, 12, calqty);
                mGrid1.set_CellValue(e.nIndex, 13, StockCommon.STC.BinKey);
                mGrid1.set_CellValue(e.nIndex, 14, StockCommon.STC.DataKey);
            }
            // Leaving the load-quantity column recalculates the unit cost from the row's own item
            // (hidden column 11), loaded into StockCommon.STC; Adjust adds the converted load to
            // column 7.
            if (e.nColumn == 9)
            {
                StockCommon.LoadStockItemKey((int)mGrid1.get_CellValue(e.nIndex, 11), CmpKey, RgnKey, BrnKey);
                // Example: CostPrice 10, Size 4 and MassType 0 put 2.5 in column 5, which Adjust
                // stores as the calculated cost price. The value typed in column 9 does not enter
                // this figure.
                mGrid1.set_CellValue(e.nIndex, 5, CalCost());
            }
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {

            // Width 0 hides the key columns 11 to 14, which stay readable by code. Column 3's
            // header follows the configured bin label when one is set.
            mGrid1.set_ColumnWidth(11, 0);
            mGrid1.set_ColumnWidth(12, 0);
            mGrid1.set_ColumnWidth(13, 0);
            mGrid1.set_ColumnWidth(14, 0);
            if (Common.GLD.BinText != "")
            {
                mGrid1.set_ColumnText(3, Common.GLD.BinText);
            }
        }

        private void mGrid1_HeaderClick(object sender, AxCTGRIDLib._DctGridEvents_HeaderClickEvent e)
        {
            int i;
            int num = mGrid1.ItemCount();
            // Row 0's tick decides the new state for every row. Its value being 0 or -1 ticks all
            // rows with 1, and any other value clears all rows to 0. Only a click on column 10's
            // header applies it.
            int checkX = (int)mGrid1.get_CellValue(0, 10);
            if (checkX == -1 || checkX == 0)
            {
                checkX = 1;
            }
            else
            {
                checkX = 0;
            }
            if (e.nColumn == 10)
            {
                for (i = 0; i < num; i++)
                {
                    mGrid1.set_CellValue(i, 10, checkX);
                }
            }
        }

        /// <summary>
        /// Each entry is "name;key" so that mDept_SelectEvent can split the key back out; the
        /// leading "ALL;0" entry means no bin filter.
        /// </summary>
        void LoadBin()
        {
            mBin.ClearList();
            {
                string xItem = "ALL" + ";" + "0";

                mBin.AddItem(xItem);
                foreach (var bins in StockCommon.BIN)
                {
                    xItem = bins.Name + ";" + bins.Key.ToString();
                    mBin.AddItem(xItem);
                }
            }
        }

        /// <summary>
        /// Refills the grid from PosCommon.WST with no database write. Column 8 is read per row
        /// through StockCommon.GetStockQty, and column 12 gets the working record key that Adjust
        /// updates.
        /// </summary>
        void LoadStock()
        {
            int irow;
            int BinXYZ = 1;
            int FilterX = 1;
            int Sort;
            Sort = mSort.SelectedIndex;
            mGrid1.ClearItems();
            foreach (var wst in PosCommon.WST)
            {
                // The filter is a case-insensitive substring match on the name only. For example,
                // "bolt" keeps "Steel Bolt M8" but never matches on the code.
                if (mFilter.Text != "")
                {
                    FilterX = wst.Name.IndexOf(mFilter.Text, StringComparison.OrdinalIgnoreCase);
                    if (FilterX > -1)
                        FilterX = 1;
                    else
                        FilterX = 0;
                }
                // A BinKey of 0 leaves BinXYZ at its initial 1, so every bin passes.
                if (BinKey != 0)
                {
                    if (wst.BinKey == BinKey)
                        BinXYZ = 1;
                    else
                        BinXYZ = 0;
                }

                if (FilterX == 1 && BinXYZ == 1)
                {

                    irow = mGrid1.AddItem(wst.Code);
                    mGrid1.set_CellText(irow, 1, wst.Name);
                    mGrid1.set_CellText(irow, 2, wst.UserDesc1);
                    mGrid1.set_CellText(irow, 3, wst.BinName);
                    mGrid1.set_CellValue(irow, 4, wst.CostPrice);
                    mGrid1.set_CellValue(irow, 5, wst.CalcCostPrice);
                    mGrid1.set_CellValue(irow, 6, wst.Qty);
                    mGrid1.set_CellValue(irow, 7, wst.CalcQty);
                    mGrid1.set_CellValue(irow, 8, StockCommon.GetStockQty(wst.StockDataKey));
                    mGrid1.set_CellValue(irow, 11, wst.StockKey);
                    mGrid1.set_CellValue(irow, 12, wst.Key);
                    mGrid1.set_CellValue(irow, 13, wst.BinKey);
                    mGrid1.set_CellValue(irow, 14, wst.StockDataKey);
                }
            }
            // Sort indexes 0 to 3 pick grid columns 0 to 3. With no selection (-1) the grid's
            // previous SortColumn is kept.
            if (Sort == 0)
                mGrid1.SortColumn = 0;
            if (Sort == 1)
                mGrid1.SortColumn = 1;
            if (Sort == 2)
                mGrid1.SortColumn = 2;
            if (Sort == 3)
                mGrid1.SortColumn = 3;
            mGrid1.SortGrid();
        }
    }
}
