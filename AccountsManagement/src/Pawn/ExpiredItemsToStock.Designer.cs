using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;

namespace AccountsManagement.Pawn
{
    public partial class ExpiredItemsToStock : Form
    {
        int CmpKey, RgnKey, BrnKey, LoadFlg, PostType;

        public ExpiredItemsToStock()
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            LoadFlg = 1;

            if (GlCommon.GLP.RgnText != "") mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "") mBrnTxt.Text = GlCommon.GLP.BrnText;

            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;

            }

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
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            mDate.Value = Common.PRG.GlobalDate;

            LoadFlg = 0;
        }

        private static string EscapeSql(string value)
        {
            return value == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        private void mGrid1_FirstDraw(object sender, System.EventArgs e)
        {
            mGrid1.set_ColumnWidth(9, 0);
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);

        }

        private void bList_Click(object sender, System.EventArgs e)
        {
            mGrid1.ClearItems();

            string f, s2;
            int id;
            var dt = new System.Data.DataTable();

            f = MyTime.GetStringFullDateCurTime(mDate.Value);

            if (BrnKey == 0)
            {
                s2 = "SELECT PawnGoodsData_ItemCode,Client_Name,Client_IDNumber,PawnGoods_Date,PawnGoods_DueDate," +
                       "PawnGoodsData_Desc1,PawnGoodsData_Desc,PawnGoodsData_GivenAmt,PawnGoodsData_Key,PawnGoodsData_Qty," +
                       "PawnGoodsData_BinKey,PawnGoods_ClientKey,PawnGoods_DeptKey,PawnGoods_UKey" +
                       " FROM pawngoodsdata,pawngoods,client" +
                       " WHERE Client_UKey=PawnGoods_ClientKey AND PawnGoodsData_Status=0 AND PawnGoods_UKey=PawnGoodsData_PawnKey" +
                       " AND PawnGoods_Status=0 AND PawnGoods_DueDate<= '" + f + "'";
            }
            else
            {
                s2 = "SELECT PawnGoodsData_ItemCode,Client_Name,Client_IDNumber,PawnGoods_Date,PawnGoods_DueDate," +
                       "PawnGoodsData_Desc1,PawnGoodsData_Desc,PawnGoodsData_GivenAmt,PawnGoodsData_Key,PawnGoodsData_Qty," +
                       "PawnGoodsData_BinKey,PawnGoods_ClientKey,PawnGoods_DeptKey,PawnGoods_UKey" +
                       " FROM pawngoodsdata,pawngoods,client" +
                       " WHERE Client_UKey=PawnGoods_ClientKey AND PawnGoodsData_Status=0 AND PawnGoods_UKey=PawnGoodsData_PawnKey" +
                       " AND PawnGoods_Status=0 AND PawnGoods_DueDate<= '" + f + "'" +
                       " AND PawnGoods_BrnKey=" + BrnKey;
            }

            if (mDesc.Text != "") s2 += " AND PawnGoodsData_Desc LIKE '%%" + EscapeSql(mDesc.Text) + "%%'";
            if (mItemNo.Text != "") s2 += " AND PawnGoodsData_ItemCode LIKE '%%" + EscapeSql(mItemNo.Text) + "%%'";

            s2 += " ORDER BY PawnGoods_DueDate";

            dt = DbApi.LoadDbResultsDt(s2);

            mProgress.MaxValue = dt.Rows.Count;

            foreach (System.Data.DataRow row in dt.Rows)
            {

                id = mGrid1.AddItem(row["PawnGoodsData_ItemCode"].ToString());
                mProgress.Value = id + 1;

                mGrid1.set_CellText(id, 1, row["Client_Name"].ToString());
                mGrid1.set_CellText(id, 2, row["PawnGoodsData_Desc"].ToString());
                mGrid1.set_CellText(id, 3, row["PawnGoodsData_Desc1"].ToString());

                mGrid1.set_CellDate(id, 4, System.Convert.ToDateTime(row["PawnGoods_Date"]));
                mGrid1.set_CellDate(id, 5, System.Convert.ToDateTime(row["PawnGoods_DueDate"]));

                mGrid1.set_CellValue(id, 6, System.Convert.ToDouble(row["PawnGoodsData_GivenAmt"]));

                mGrid1.set_CellValue(id, 9, System.Convert.ToInt32(row["PawnGoodsData_Key"]));
                mGrid1.set_CellValue(id, 10, System.Convert.ToInt32(row["PawnGoods_ClientKey"]));
                mGrid1.set_CellValue(id, 11, System.Convert.ToInt32(row["PawnGoods_UKey"]));
            }

        }

        private void bAllocate_Click(object sender, System.EventArgs e)
        {
            mGrid1.CommitEdit();
            int i, cnt;
            cnt = mGrid1.ItemCount();
            mProgress.MaxValue = cnt;

            for (i = 0; i < cnt; i++)
            {
                if ((int)mGrid1.get_CellValue(i, 8) == 1)
                {
                    double sell = mGrid1.get_CellValue(i, 7);

                    if (sell == 0)
                    {
                        Common.mMessageBox("Please add the selling prices to all items been allocated.",
                            "", (int)Common.MsgBoxType.OkOnly);
                        return;
                    }
                }
            }

            int DocNo, ReturnKey, ItemKey, itemClientKey, pawnKey;
            string code,desc, desc1;
            double Cost, Sell;

            DocNo = DbApi.GetNextNumberMysql("PawnStockAlloc", 1, 0, CmpKey, BrnKey);

            for (i = 0; i < cnt; i++)

            {
                mProgress.Value = i + 1;

                if ((int)mGrid1.get_CellValue(i, 8) == 1)
                {
                    code = mGrid1.get_CellText(i, 0);
                    desc = mGrid1.get_CellText(i, 2);
                    desc1 = mGrid1.get_CellText(i, 3);

                    Cost = mGrid1.get_CellValue(i, 6);
                    Sell = mGrid1.get_CellValue(i, 7);
                    ItemKey = (int)mGrid1.get_CellValue(i, 9);
                    itemClientKey = (int)mGrid1.get_CellValue(i, 10);
                    pawnKey = (int)mGrid1.get_CellValue(i, 11);

                    ReturnKey = DbApi.WriteToDBIns("INSERT INTO pawnallocstock ( PawnAllocStock_ItemKey,PawnAllocStock_ItemCode,"  +
                        "PawnAllocStock_Desc,PawnAllocStock_Desc1,PawnAllocStock_DocNo,PawnAllocStock_Cost," +
                        "PawnAllocStock_Sell,PawnAllocStock_CmpKey,PawnAllocStock_RgnKey,PawnAllocStock_BrnKey," +
                        "PawnAllocStock_StaffKey)" +
                        " VALUES (" + ItemKey + ",'" + EscapeSql(code) + "','" + EscapeSql(desc) + "','" + EscapeSql(desc1) + "','" + DocNo + "'," + Cost.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Sell.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + CmpKey + "," + RgnKey + "," + BrnKey +
                        "," + Common.PRG.CurUserKey + ")", "pawnallocstock");

                    if (ReturnKey == 0)
                    {
                        return;
                    }

                    mGrid1.set_CellValue(i, 8, 0);

                    GlCommon.CreditGlTransaction(PostType, ReturnKey, Common.PRG.GlobalDate, DocNo.ToString(),
                        0.0, Cost, 0.0, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                        CmpKey, RgnKey, BrnKey, 0, itemClientKey, 0, 4,
                        8, 0.0, 12);

                    GlCommon.CreditCbTransaction(PostType, ReturnKey, Common.PRG.GlobalDate, DocNo.ToString(),
                        0.0, Cost, 0.0, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                        CmpKey, RgnKey, BrnKey, 0, itemClientKey, 4,
                        8, 0.0, 12);

                    SetStock(code, desc, desc1, Cost, Sell);

                    if (StockCommon.InsertStock() == -1) return;

                    if (StockCommon.InsertStockData(CmpKey, RgnKey, BrnKey, Common.GetDeptKey(PawnCommon.PWN.PawnDefDept), 
                        111, 0) == -1)
                        return;

                    if (DbApi.WriteToDBUp("UPDATE pawngoodsdata SET PawnGoodsData_Status=6 " +
                        "WHERE PawnGoodsData_Key = " + ItemKey) == -1)
                        return;

                    if (PawnCommon.GetPawnNoItems(pawnKey) == 0)
                        if (DbApi.WriteToDBUp("UPDATE pawngoods SET PawnGoods_Status=6 " +
                            "WHERE PawnGoods_UKey = " + pawnKey) == -1)
                            return;
                }
            }
        }

        private void SetStock(string Code, string desc, string desc1, double cost, double sell)
        {
            StockCommon.STC.Code = Code;
            StockCommon.STC.Name = desc;
            StockCommon.STC.UserDesc1 = desc1;
            StockCommon.STC.UserDesc2 = "";
            StockCommon.STC.RetailCalc = Common.GLD.DefRetailCalc;
            StockCommon.STC.RetailPrice = sell;
            StockCommon.STC.WholesalePrice = 0.0;
            StockCommon.STC.AltPrice = 0.0;
            StockCommon.STC.CostPrice = cost;
            StockCommon.STC.RetailMarkup = Common.GLD.DefRetailMarkup;
            StockCommon.STC.WholesaleMarkup = Common.GLD.DefWholesaleMarkup;
            StockCommon.STC.AltMarkup = Common.GLD.DefAltMarkup;
            StockCommon.STC.Size = 1.0;
            StockCommon.STC.Weight = 1.0;
            StockCommon.STC.ReOrderLevel = 0.0;
            StockCommon.STC.ReOrderQty = 0.0;
            StockCommon.STC.UseSerNo = 0;
            StockCommon.STC.NoBarcode = 0;
            StockCommon.STC.ManufStock = 0;
            StockCommon.STC.MassType = 0;
            StockCommon.STC.RgnKey = RgnKey;
            StockCommon.STC.BrnKey = BrnKey;
            StockCommon.STC.CmpKey = CmpKey;
            StockCommon.STC.Qty = 1.0;
        }


        private void bPrint_Click(object sender, System.EventArgs e)
        {
            string title = "Allocate Expired Items to Stock";
            
            Common.PrintGrid(mGrid1, title);
        }

        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();

        }

        private void mGlPost_FirstDraw(object sender, System.EventArgs e)
        {
            short i = 0, selIndex = 0;

            string s;

            foreach (JourPostTypes GT in GlCommon.GTY)
            {
                if (GT.TransType == 19)
                {
                    if (GT.PostType == 0)
                    {
                        s = GT.Description + ";" + GT.Key.ToString();
                        mGlPost.AddItem(s);

                        if (GT.Status == 1)
                        {
                            selIndex = i;
                            PostType = GT.Key;
                        }

                        i++;
                    }
                }
            }
            mGlPost.ListIndex = selIndex;

        }

        private void mGrid1_HeaderClick(object sender,
            AxCTGRIDLib._DctGridEvents_HeaderClickEvent e)

        {
            int i, cnt;
            cnt = mGrid1.ItemCount();
            if (cnt == 0) return;

            int myValue;
            myValue = (int)mGrid1.get_CellValue(0, 8);

            if (myValue == 1)
                myValue = 0;
            else
                myValue = 1;

            for (i = 0; i < cnt; i++)
            {
                mGrid1.set_CellValue(i, 8, myValue);
            }
        }

        private void mGlPost_SelectEvent(object sender, System.EventArgs e)
        {
            short n = mGlPost.ListIndex;

            string msg = mGlPost.get_ListText(n);
            string[] words = msg.Split(';');

            PostType = System.Convert.ToInt32(words[1]);
        }

        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var cb0 = sender as ComboBox;

            if (cb0.SelectedValue != null)
            {
                string value = cb0.SelectedValue.ToString();

                CmpKey = System.Convert.ToInt32(value);
            }

            if (LoadFlg == 1) return;

            mGrid1.ClearItems();
        }

        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var cb0 = sender as ComboBox;

            if (cb0.SelectedValue != null)
            {
                string value = cb0.SelectedValue.ToString();

                RgnKey = System.Convert.ToInt32(value);
            }

            if (LoadFlg == 1) return;

            mGrid1.ClearItems();
        }

        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var cb0 = sender as ComboBox;

            if (cb0.SelectedValue != null)
            {
                string value = cb0.SelectedValue.ToString();

                BrnKey = System.Convert.ToInt32(value);
            }

            if (LoadFlg == 1) return;

            mGrid1.ClearItems();
        }
    }
}
