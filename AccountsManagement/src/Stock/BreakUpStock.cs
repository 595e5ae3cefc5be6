using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Breaks a quantity of one stock item up into other stock items at the current branch: the item
    /// is picked by the Stock button or F2 in its code box, the items it becomes by F2 on the grid
    /// (code, name, quantity and, hidden, the stock key). Saving lowers the item's StockData_Qty and
    /// raises each target's, as StockTransfer moves quantities.
    /// </summary>
    public partial class BreakUpStock : Form
    {
        int CmpKey, RgnKey, BrnKey;

        public BreakUpStock()
        {
            InitializeComponent();
            CmpKey = Common.PRG.CurCmpKey; RgnKey = Common.PRG.CurRgnKey; BrnKey = Common.PRG.CurBrnKey;
            SyteNix.SetGridCol(mGrid1);
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Code");
            mGrid1.set_ColumnText(1, "Name");
            mGrid1.set_ColumnText(2, "Quantity");
            mGrid1.set_ColumnWidth(1, 300);
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.Append();
        }

        /// <summary>The stock picker as the other stock screens open it; "" when nothing was picked.</summary>
        mSelStock PickStock()
        {
            mSelStock sel = new mSelStock(CmpKey, BrnKey, RgnKey, 1);
            DispResolution.OpenFormCenter(sel);
            return sel;
        }

        private void bStock_Click(object sender, EventArgs e)
        {
            mSelStock sel = PickStock();
            if (sel.StockCode == "") return;
            mCode.Text = sel.StockCode;
            mName.Text = sel.StockName;
        }

        private void mCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2) bStock_Click(sender, e);
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int row = mGrid1.Selected;
            if (e.KeyCode != Keys.F2 || row < 0) return;
            mSelStock sel = PickStock();
            if (sel.StockCode == "") return;
            mGrid1.set_CellText(row, 0, sel.StockCode);
            mGrid1.set_CellText(row, 1, sel.StockName);
            mGrid1.set_CellValue(row, 3, sel.StKey);
            if (row == mGrid1.ItemCount() - 1) mGrid1.Append();
        }

        /// <summary>
        /// Refused: a quantity that is not above 0 or is more than is on hand, no target, a code not in
        /// stock, a target quantity that is not a number. Otherwise the item's quantity goes down and
        /// each target's up; a target with no stock data row at the branch gets one, as StockTransfer
        /// makes one at its destination.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            mGrid1.CommitEdit();
            if (StockCommon.LoadStockItem(mCode.Text, CmpKey, RgnKey, BrnKey) == 0 || StockCommon.STC.DataKey == 0)
            {
                Common.mMessageBox("Please pick the stock item to break up.", "Information", 0);
                return;
            }
            int srcKey = StockCommon.STC.DataKey;
            string srcCode = StockCommon.STC.Code;
            if (!double.TryParse(mQty.Text, out double qty) || qty <= 0 || qty > StockCommon.STC.Qty)
            {
                Common.mMessageBox("Please enter a quantity above 0 and not more than the " + StockCommon.STC.Qty + " on hand.", "Information", 0);
                return;
            }
            List<string> codes = new List<string>();
            List<double> qtys = new List<double>();
            for (int row = 0; row < mGrid1.ItemCount(); row++)
            {
                string code = mGrid1.get_CellText(row, 0);
                if (code == "") continue;
                if (code == srcCode || StockCommon.LoadStockItem(code, CmpKey, RgnKey, BrnKey) == 0
                    || !double.TryParse(mGrid1.get_CellText(row, 2), out double q) || q <= 0)
                {
                    Common.mMessageBox("Stock code " + code + " is not another stock item with a quantity.", "Information", 0);
                    return;
                }
                codes.Add(code);
                qtys.Add(q);
            }
            if (codes.Count == 0)
            {
                Common.mMessageBox("Please enter the stock items it breaks up into.", "Information", 0);
                return;
            }
            if (DbPar.Exec("UPDATE stockdata SET StockData_Qty=StockData_Qty-@p0 WHERE StockData_UKey=@p1", qty, srcKey) == -1)
                return;
            for (int i = 0; i < codes.Count; i++)
            {
                StockCommon.LoadStockItem(codes[i], CmpKey, RgnKey, BrnKey);
                if (StockCommon.STC.DataKey > 0)
                {
                    if (DbPar.Exec("UPDATE stockdata SET StockData_Qty=StockData_Qty+@p0 WHERE StockData_UKey=@p1", qtys[i], StockCommon.STC.DataKey) == -1)
                        return;
                }
                else
                {
                    StockCommon.STC.Qty = qtys[i];
                    if (StockCommon.InsertStockData(CmpKey, RgnKey, BrnKey, Common.GLD.DefDeptKey, StockCommon.GetFirstBinKey(), 1) == -1)
                        return;
                }
            }
            Common.mMessageBox("The stock is broken up.", "Information", 0);
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
