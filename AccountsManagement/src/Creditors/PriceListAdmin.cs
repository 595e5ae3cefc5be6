/*
 * Keeps one supplier's price list in the supplierstock table, limited to the company, region and
 * branch current when the form opens. Picking a supplier sets ClKey and fills the grid. Clicking a
 * row copies its values into the edit boxes. Save checks those boxes, then updates or inserts by
 * supplier code and reloads the grid. Delete removes the selected row by the key held in a hidden
 * column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AccountsManagement.Stock;

namespace AccountsManagement.Creditors
{
    /// <summary>
    /// Supplier price list: the supplierstock rows of one supplier (what SelSupplierPriceList picks
    /// from and CreditorCommon.LoadSupplierStockItem loads into SPI): the supplier's code, name and
    /// price, and our stock item it stands for. Save adds the code or changes it; Delete removes it.
    /// </summary>
    public partial class PriceListAdmin : Form
    {
        /// <summary>
        /// ClKey is the chosen supplier and stays 0 until one is picked, which Save checks. The
        /// other three keys stay fixed for the life of the form.
        /// </summary>
        int ClKey, CmpKey, RgnKey, BrnKey;

        public PriceListAdmin()
        {
            InitializeComponent();
            CmpKey = Common.PRG.CurCmpKey; RgnKey = Common.PRG.CurRgnKey; BrnKey = Common.PRG.CurBrnKey;
            // The fifth column has no header and zero width, so it holds SupplierStock_UKey out of
            // sight for Delete.
            foreach (var c in new[] { ("Code", 120), ("Description", 360), ("Price", 100), ("Our Code", 120), ("", 0) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            AccountsManagement.Client.SelClient cl = new AccountsManagement.Client.SelClient(1, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(cl);
            // ClKey and the name are read from the dialog after it closes, and the list is then
            // reloaded for that supplier.
            ClKey = cl.ClientKey;
            mName.Text = cl.ClName;
            LoadList();
        }

        public void LoadList()
        {
            mGrid1.ClearItems();
            // The LEFT OUTER JOIN keeps codes whose stock item has no match, so their Our Code
            // cell is empty. Rows come sorted by supplier code.
            foreach (DataRow dr in DbPar.Dt("SELECT SupplierStock_Code,SupplierStock_Name,SupplierStock_Price,Stock_Code,SupplierStock_UKey FROM supplierstock " +
                "LEFT OUTER JOIN stock ON SupplierStock_OurStockKey=Stock_UKey WHERE SupplierStock_ClientKey=@p0 AND SupplierStock_CmpKey=@p1 " +
                "AND SupplierStock_RgnKey=@p2 AND SupplierStock_BrnKey=@p3 ORDER BY SupplierStock_Code", ClKey, CmpKey, RgnKey, BrnKey).Rows)
            {
                int row = mGrid1.AddItem(dr["SupplierStock_Code"].ToString());
                mGrid1.set_CellText(row, 1, dr["SupplierStock_Name"].ToString());
                mGrid1.set_CellValue(row, 2, Convert.ToDouble(dr["SupplierStock_Price"]));
                mGrid1.set_CellText(row, 3, dr["Stock_Code"].ToString());
                // The key is stored as a double cell value and cast back to int in bDelete_Click.
                mGrid1.set_CellValue(row, 4, Convert.ToDouble(dr["SupplierStock_UKey"]));
            }
        }

        private void mGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            mCode.Text = mGrid1.get_CellText(e.nIndex, 0);
            mDesc.Text = mGrid1.get_CellText(e.nIndex, 1);
            // Prices show two decimals, so 12.5 appears as 12.50, which double.TryParse in Save
            // reads back.
            mPrice.Text = mGrid1.get_CellValue(e.nIndex, 2).ToString("#0.00");
            mOurCode.Text = mGrid1.get_CellText(e.nIndex, 3);
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Refuses without a supplier, a code, a price or a known stock code of ours; returns 1 when saved.
        /// </summary>
        public int Save()
        {
            double price;
            if (ClKey == 0)
            {
                Common.mMessageBox("Please select a supplier first.", "", 0);
                return 0;
            }
            // Our code is turned into a stock key first, and a key of 0 counts as unknown and is
            // refused below.
            int stkey = StockCommon.GetStockKey(mOurCode.Text, 0);
            if (mCode.Text == "" || !double.TryParse(mPrice.Text, out price) || stkey == 0)
            {
                Common.mMessageBox("Please enter the supplier's code, a price and our stock code.", "", 0);
                return 0;
            }
            // The supplier code identifies the row: an existing code is updated in place and a new
            // one is inserted. Editing the code of a clicked row therefore adds a row and leaves
            // the old one.
            CreditorCommon.LoadSupplierStockItem(mCode.Text, CmpKey, RgnKey, BrnKey, ClKey);
            int stat = CreditorCommon.SPI.Count > 0
                ? DbPar.Exec("UPDATE supplierstock SET SupplierStock_Name=@p0,SupplierStock_Price=@p1,SupplierStock_OurStockKey=@p2 WHERE SupplierStock_UKey=@p3",
                    mDesc.Text, price, stkey, CreditorCommon.SPI[0].Key)
                : DbPar.Ins("supplierstock", "INSERT INTO supplierstock (SupplierStock_Code,SupplierStock_Name,SupplierStock_Price,SupplierStock_OurStockKey,SupplierStock_ClientKey," +
                    "SupplierStock_CmpKey,SupplierStock_RgnKey,SupplierStock_BrnKey) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", mCode.Text, mDesc.Text, price, stkey, ClKey, CmpKey, RgnKey, BrnKey);
            // A result of -1 counts as failure, and the grid is left as it was.
            if (stat == -1) return 0;
            LoadList();
            return 1;
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            // A negative Selected means no row is chosen, so nothing is deleted.
            int row = mGrid1.Selected;
            if (row < 0) return;
            if (DbPar.Exec("DELETE FROM supplierstock WHERE SupplierStock_UKey=@p0", (int)mGrid1.get_CellValue(row, 4)) == -1) return;
            LoadList();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
