/*
 * Lets the user enter serial and IMEI numbers for stock that is about to arrive. The grid lists
 * the item's serials that are still in status 0, then adds one empty row for each incoming unit.
 * Update adds every row to StockCommon.SNI and sets RetStatus to 1; Close sets it to 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    public partial class LoadStockSerialNo : Form
    {
        private int StockKey;
        public int RetStatus;
        private double Qty;

        public LoadStockSerialNo(int stkey, int cmpkey,int rgnkey, int brnkey,double qty)
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);

            StockKey = stkey;
            StockCommon.LoadStockItemKey(StockKey, cmpkey, rgnkey, brnkey);
            mStCode.Text = StockCommon.STC.Code;
            mStName.Text = StockCommon.STC.Name;
            // Qty is the stock on hand plus the incoming amount; the difference gives the number
            // of blank rows.
            Qty = StockCommon.STC.Qty + qty;
            mQty.Text = Qty.ToString("#0.00");
            RetStatus = 0;
        }

        private void axctGrid1_FirstDraw(object sender, EventArgs e)
        {
            int LineNo;
            double SnQty = Qty - StockCommon.STC.Qty;

            // Columns 2 and 3 are hidden; they hold the serial record key and the stock key for
            // each row.
            mGrid1.set_ColumnWidth(2, 0);
            mGrid1.set_ColumnWidth(3, 0);
            LoadSN();
            // One blank row per incoming unit, with serial key 0. Fractions round up: 2.5 goes
            // 2.5, 1.5, 0.5 and gives 3 rows.
            while (SnQty > 0)
            {
                LineNo = mGrid1.AddItem("");
                mGrid1.set_CellValue(LineNo, 2, 0);
                mGrid1.set_CellValue(LineNo, 3, StockCommon.STC.Key);
                SnQty = SnQty - 1;
            }
        }

        private void LoadSN()
        {
            mGrid1.ClearItems();
            var DTab = new DataTable();
            var Qrystr = "SELECT StockSerial_Key,StockSerial_No,StockSerial_EmeiNo FROM stockserial " +
                "WHERE StockSerial_Status=0 AND StockSerial_StockKey = ";
            int LineNo;
            int StKey = StockCommon.STC.Key;
            DTab = DbApi.LoadDbResultsDt(Qrystr + StKey.ToString() + " ORDER BY StockSerial_No");
            foreach (DataRow DRow in DTab.Rows)
            {
                LineNo = mGrid1.AddItem(DRow["StockSerial_No"].ToString());
                mGrid1.set_CellText(LineNo, 1, DRow["StockSerial_EmeiNo"].ToString());
                mGrid1.set_CellValue(LineNo, 2, Convert.ToInt32(DRow["StockSerial_Key"]));
                mGrid1.set_CellValue(LineNo, 3, StockCommon.STC.Key);

            }

        }

        private void mStCode_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every row, both existing and new, is added to SNI. CommitEdit first makes sure the cell
        /// being edited is saved.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            mGrid1.CommitEdit();
            for (int i = 0; i < mGrid1.ItemCount(); i++)
            {
                SNiList SiList = new SNiList();
                SiList.Key = (int)mGrid1.get_CellValue(i, 2);
                SiList.ImeiNo = mGrid1.get_CellText(i, 1);
                SiList.SerNo = mGrid1.get_CellText(i, 0);
                SiList.StKey = (int)mGrid1.get_CellValue(i, 3);
                StockCommon.SNI.Add(SiList);
            }
            RetStatus = 1;
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            RetStatus = 0;
            Close();
        }
    }
}
