using System;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Capture stock specials (SpcStock, read by mInvoice and ServInvoice from StockCommon.SSP; number "StockSpecial").
    /// One grid row per stockspecials row: codes 1 to 5 (F2 picks a stock item into the first empty one),
    /// special price, quantity, calc (0 combo deal, 1 special unit price, 2 quantity deal), start and end
    /// date, doc no and, hidden, the key.
    /// </summary>
    public partial class StockSpecialsAdmin : Form
    {
        int CmpKey, RgnKey, BrnKey;
        // Columns written, as @p0, @p1, ... in this order; the key follows as the last value.
        static readonly string[] Cols = ("StKey1,StKey2,StKey3,StKey4,StKey5,Code1,Code2,Code3,Code4,Code5,Desc1,Desc2,Desc3,Desc4,Desc5,Prc1,Prc2,Prc3,Prc4,Prc5," +
            "SellPrc,Qty,DateStart,DateEnd,Calc,DocNo,CmpKey,RgnKey,BrnKey").Split(',');

        public StockSpecialsAdmin()
        {
            InitializeComponent();
            CmpKey = Common.PRG.CurCmpKey; RgnKey = Common.PRG.CurRgnKey; BrnKey = Common.PRG.CurBrnKey;
            foreach (var c in new[] { ("Code 1", 80), ("Code 2", 80), ("Code 3", 80), ("Code 4", 80), ("Code 5", 80), ("Special Price", 85), ("Qty", 45), ("Calc", 45),
                ("Start", 85), ("End", 85), ("Doc No", 70), ("", 0) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
            foreach (string s in new[] { "0\nCombo Deal", "1\nSpecial Unit Price", "2\nQuantity Deal" })
                mGrid1.AddComboItem(7, s);
            if (Common.Level[0] == Convert.ToChar("0"))
                bDelete.Visible = false;
            LoadGrid();
        }

        void LoadGrid()
        {
            mGrid1.ClearItems();
            StockCommon.LoadSpecials(CmpKey);
            foreach (SpcStock sp in StockCommon.SSP)
            {
                int row = mGrid1.AddItem(sp.Code1);
                mGrid1.set_CellText(row, 1, sp.Code2);
                mGrid1.set_CellText(row, 2, sp.Code3);
                mGrid1.set_CellText(row, 3, sp.Code4);
                mGrid1.set_CellText(row, 4, sp.Code5);
                mGrid1.set_CellValue(row, 5, sp.SellPrc);
                mGrid1.set_CellValue(row, 6, sp.Qty);
                mGrid1.set_CellText(row, 7, sp.Calc.ToString());
                mGrid1.set_CellDate(row, 8, sp.DateStart);
                mGrid1.set_CellDate(row, 9, sp.DateEnd);
                mGrid1.set_CellText(row, 10, sp.DocNo);
                mGrid1.set_CellValue(row, 11, sp.Key);
            }
            int n = mGrid1.Append();
            mGrid1.set_CellDate(n, 8, Common.PRG.GlobalDate);
            mGrid1.set_CellDate(n, 9, Common.PRG.GlobalDate.AddMonths(1));
        }

        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int row = mGrid1.Selected;
            if (e.KeyCode != Keys.F2 || row < 0)
                return;
            mSelStock sel = new mSelStock(CmpKey, BrnKey, RgnKey, 1);
            DispResolution.OpenFormCenter(sel);
            for (int i = 0; i < 5 && sel.StockCode != ""; i++)
                if (mGrid1.get_CellText(row, i) == "")
                {
                    mGrid1.set_CellText(row, i, sel.StockCode);
                    break;
                }
        }

        /// <summary>
        /// Rows with a key are updated, new rows inserted; rows with no first code, such as the blank
        /// row Append adds, are skipped. Key, code, description and retail price of each item come
        /// from the stock item; a combo deal's quantity is its number of items. A code not in stock,
        /// a quantity deal with no quantity or an end before the start is refused.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            mGrid1.CommitEdit();
            for (int row = 0; row < mGrid1.ItemCount(); row++)
            {
                if (mGrid1.get_CellText(row, 0) == "")
                    continue;
                object[] v = new object[Cols.Length + 1];
                int items = 0;
                for (int i = 0; i < 5; i++)
                {
                    string code = mGrid1.get_CellText(row, i);
                    StockCommon.STC.ClearSTC();
                    if (code != "" && StockCommon.LoadStockItem(code, CmpKey, RgnKey, BrnKey) == 0)
                    {
                        Common.mMessageBox("Stock code " + code + " was not found.", "Information", 0);
                        return;
                    }
                    if (code != "") items++;
                    v[i] = StockCommon.STC.Key;
                    v[5 + i] = StockCommon.STC.Code;
                    v[10 + i] = StockCommon.STC.Name;
                    v[15 + i] = StockCommon.STC.RetailPrice;
                }
                int calc = (int)mGrid1.get_CellValue(row, 7);
                int qty = calc == 0 ? items : (int)mGrid1.get_CellValue(row, 6);
                DateTime start = mGrid1.get_CellDate(row, 8), end = mGrid1.get_CellDate(row, 9);
                if ((calc == 2 && qty < 1) || start == DateTime.MinValue || end < start)
                {
                    Common.mMessageBox("Please enter the quantity of a quantity deal and a start and end date.", "Information", 0);
                    return;
                }
                int key = (int)mGrid1.get_CellValue(row, 11);
                string docno = key > 0 ? mGrid1.get_CellText(row, 10) : DbApi.GetNextNumberMysql("StockSpecial", 1, 0, CmpKey, BrnKey).ToString();
                new object[] { mGrid1.get_CellValue(row, 5), qty, start, end, calc, docno, CmpKey, RgnKey, BrnKey, key }.CopyTo(v, 20);
                int stat = key > 0
                    ? DbPar.Exec("UPDATE stockspecials SET " + string.Join(",", Cols.Select((c, i) => "StockSpecials_" + c + "=@p" + i)) + " WHERE StockSpecials_UKey=@p" + Cols.Length, v)
                    : DbPar.Ins("stockspecials", "INSERT INTO stockspecials (" + string.Join(",", Cols.Select(c => "StockSpecials_" + c)) + ") VALUES (" +
                        string.Join(",", Cols.Select((c, i) => "@p" + i)) + ")", v);
                if (stat == -1)
                    return;
            }
            StockCommon.LoadSpecials(CmpKey);
            Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            int row = mGrid1.Selected;
            int key = row < 0 ? 0 : (int)mGrid1.get_CellValue(row, 11);
            if (key > 0 && Common.mMessageBox("Are you sure you want to delete this special.", "Question", 3) == DialogResult.Yes)
            {
                if (DbPar.Exec("UPDATE stockspecials SET StockSpecials_Status=9 WHERE StockSpecials_UKey=@p0", key) == -1)
                    return;
                LoadGrid();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
