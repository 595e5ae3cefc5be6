using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Stock take of the current branch: one grid row per stock item (code, name, quantity on hand
    /// from stockdata and, hidden, the stock data key and the quantity loaded). The user types the
    /// counted quantity over the one on hand; Update writes the changed counts back to stockdata.
    /// </summary>
    public partial class StockTakeAdmin : Form
    {
        public StockTakeAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnText(0, "Code");
            mGrid1.set_ColumnText(1, "Name");
            mGrid1.set_ColumnText(2, "Quantity");
            mGrid1.set_ColumnWidth(1, 300);
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.set_ColumnWidth(4, 0);
            LoadStock();
        }

        void LoadStock()
        {
            mGrid1.ClearItems();
            foreach (System.Data.DataRow dr in DbPar.Dt("SELECT Stock_Code,Stock_Name,StockData_Qty,StockData_UKey FROM stock,stockdata WHERE StockData_StockKey=Stock_UKey AND Stock_Status!=9 " +
                "AND StockData_Status!=9 AND StockData_CmpKey=@p0 AND StockData_RgnKey=@p1 AND StockData_BrnKey=@p2 ORDER BY Stock_Code", Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey).Rows)
            {
                int row = mGrid1.AddItem(dr["Stock_Code"].ToString());
                mGrid1.set_CellText(row, 1, dr["Stock_Name"].ToString());
                mGrid1.set_CellValue(row, 2, Convert.ToDouble(dr["StockData_Qty"]));
                mGrid1.set_CellValue(row, 3, Convert.ToInt32(dr["StockData_UKey"]));
                mGrid1.set_CellValue(row, 4, Convert.ToDouble(dr["StockData_Qty"]));
            }
        }

        /// <summary>
        /// Every count is checked before anything is written: one that is not a number is refused.
        /// Only the rows whose count differs from the quantity loaded are written.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            mGrid1.CommitEdit();
            int cnt = mGrid1.ItemCount();
            double[] qty = new double[cnt];
            for (int row = 0; row < cnt; row++)
            {
                if (!double.TryParse(mGrid1.get_CellText(row, 2), out qty[row]))
                {
                    Common.mMessageBox("The count of " + mGrid1.get_CellText(row, 0) + " is not a number.", "Information", 0);
                    return;
                }
            }
            for (int row = 0; row < cnt; row++)
            {
                if (qty[row] != mGrid1.get_CellValue(row, 4))
                {
                    if (DbPar.Exec("UPDATE stockdata SET StockData_Qty=@p0 WHERE StockData_UKey=@p1", qty[row], (int)mGrid1.get_CellValue(row, 3)) == -1)
                        return;
                    mGrid1.set_CellValue(row, 4, qty[row]);
                }
            }
            Common.mMessageBox("The stock take is updated.", "Information", 0);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
