/*
 * Edits a manufactured stock item. The form has a header with codes, prices, packet size and mass,
 * a component grid (mGrid1) of stock items the product uses, and a resource grid (rGrid1) of
 * labour and equipment. Leaving the item number field loads a saved item through
 * StockCommon.LoadManufStock and SetManu. Update creates or updates the matching stock item
 * through the shared StockCommon.STC record, then writes the manufact row with its component and
 * resource rows. Calc sums both grids into the cost price and, when DefRetailCalc is set, derives
 * the three selling prices from the default markups. CurRec and CurStKey are zero for a new item
 * and decide whether a save inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Stock;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Form whose fields hold the chosen company, region, branch and department keys and the keys
    /// of the item being edited. Several steps read and overwrite the static StockCommon.STC
    /// record, so the order of loads and saves matters.
    /// </summary>
    public class CreateMStock : Form
    {
        /// <summary>
        /// One-shot timer started on Load; its first tick stops it and finishes the grid setup.
        /// </summary>
        private Timer t;
        private int CmpKey = 0;
        private int RgnKey = 0;
        private int BrnKey = 0;
        /// <summary>
        /// Set to 1 while the constructor or the F2 lookup fills controls; mGrid1_AfterCellExit
        /// skips Calc while it is 1.
        /// </summary>
        private int LoadFlg = 0;
        /// <summary>
        /// Manufact_UKey of the item on screen, used by WriteManu and WriteRes as the parent key; 0
        /// means not yet saved, so the next Update inserts instead of updating.
        /// </summary>
        private int CurRec=0;
        private int deptkey = 0;
        /// <summary>
        /// Key of the stock item belonging to this manufactured item; 0 makes AddStock insert a new
        /// stock item.
        /// </summary>
        private int CurStKey;

        /// <summary>
        /// Builds the controls, applies the access level and region/branch usage, binds the
        /// company, region, branch and department combos to the shared lists, and applies
        /// configured captions. LoadFlg stays at 1 while this runs.
        /// </summary>
        public CreateMStock()
        {
            t = new Timer();
            InitializeComponent();
            SyteNix.SetGridCol(this.rGrid1);
            SyteNix.SetGridCol(this.mGrid1);
            SyteNix.SetTextCol(this.mTabs1);
            this.mGrid1.PreviewKeyDown += new PreviewKeyDownEventHandler(mGrid1_PreviewKeyDown);
            // An access level whose first character is '0' hides Delete.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }
            LoadFlg = 1;
            mDate.Value = Common.PRG.GlobalDate;
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            // PrgUsage 0 hides both region and branch, 1 keeps only region and 2 keeps only
            // branch. At a branch (isBranch 1) the kept combo is also disabled, so the user cannot
            // move the item to another region or branch.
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
            // The SelectedIndexChanged handlers copy each combo's selected value into CmpKey,
            // RgnKey, BrnKey and deptkey. The FindString calls select the program's current
            // company, region and branch by prefix.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            mDept.ValueMember = "Key";
            mDept.DisplayMember = "Name";
            mDept.DataSource = StockCommon.DPT;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // An unmatched branch prefix gives -1, which falls back to the first branch.
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }
            // Configured captions replace the default labels and the matching mGrid1 column
            // headings.
            if (Common.GLD.mDesc != "")
            {
                label12.Text = Common.GLD.mDesc;
                mGrid1.set_ColumnText(1, Common.GLD.mDesc);
            }
            if (Common.GLD.mDesc1 != "")
            {
                label3.Text = Common.GLD.mDesc1;
                mGrid1.set_ColumnText(3, Common.GLD.mDesc1);
            }
            if (Common.GLD.mDesc2 != "")
                mSerNoTxt.Text = Common.GLD.mDesc2;
            if (Common.GLD.DeptText != "")
                mDeptTxt.Text = Common.GLD.DeptText;
            LoadFlg = 0;
            CurRec = 0;
            CurStKey = 0;
        }

        /// <summary>
        /// Resets the header fields and empties both grids for a new item. Zeroing CurRec and
        /// CurStKey makes the next Update insert both the manufact row and a new stock item. The
        /// company, region, department and mass selections are left as they are.
        /// </summary>
        private void Clear()
        {
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }
            if (Common.GLD.DeptText != "")
                mDeptTxt.Text = Common.GLD.DeptText;
            mDate.Value = Common.PRG.GlobalDate;
            mItemNo.Text = "";
            rGrid1.ClearItems();
            mGrid1.ClearItems();
            mStockCode.Text = "";
            mHead.Text = "";
            mSerNo.Text = "";
            mDesc.Text = "";
            mCost.Text = "0";
            mSellPrice.Text = "0";
            mWholePrice.Text = "0";
            mAltPrice.Text = "0";
            mQty.Text = "0";
            mSize.Text = "1";
            mWeight.Text = "0";
            LoadFlg = 0;
            CurRec = 0;
            CurStKey = 0;
        }


        /// <summary>
        /// F2 opens the stock selector and fills the selected component row from the chosen item:
        /// code, name, description, weight, unit text, size, quantity 1, cost in column 7 and stock
        /// key in column 8. The same cost also goes into column 11, which Calc uses as the unscaled
        /// base price.
        /// </summary>
        private void mGrid1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Held at 1 while the row is filled, so mGrid1_AfterCellExit skips Calc if it is
            // raised meanwhile.
            LoadFlg = 1;
            if (e.KeyCode == Keys.F2)
            {
                mSelStock f = new mSelStock(CmpKey, BrnKey, RgnKey, 1);
                f.ShowDialog();
                int sel = mGrid1.Selected;
                string xstcd = f.StockCode;
                mGrid1.set_CellText(sel, 0, xstcd);
                // LoadStockItem puts the chosen item into StockCommon.STC, which the following
                // lines read.
                StockCommon.LoadStockItem(xstcd, CmpKey, RgnKey, BrnKey);
                mGrid1.set_CellText(sel, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(sel, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellValue(sel, 3, StockCommon.STC.Weight);
                if (StockCommon.STC.MassType == 0)
                    mGrid1.set_CellText(sel, 4, "Each");
                if (StockCommon.STC.MassType == 1)
                    mGrid1.set_CellText(sel, 4, "grams");
                if (StockCommon.STC.MassType == 2)
                    mGrid1.set_CellText(sel, 4, "KG");
                if (StockCommon.STC.MassType == 3)
                    mGrid1.set_CellText(sel, 4, "ml");
                if (StockCommon.STC.MassType == 4)
                    mGrid1.set_CellText(sel, 4, "Liters");
                mGrid1.set_CellValue(sel, 5, StockCommon.STC.Size);
                mGrid1.set_CellValue(sel, 6, 1);
                mGrid1.set_CellValue(sel, 7, StockCommon.STC.CostPrice);
                mGrid1.set_CellValue(sel, 8, StockCommon.STC.Key);
                mGrid1.set_CellValue(sel, 11, StockCommon.STC.CostPrice);
                LoadFlg = 0;
                Calc();
            }
            LoadFlg = 0;

        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo has no selection; the key is then left
            // unchanged.
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                string strSelectedVal = comboBox.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(strSelectedVal);
            }
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            string prompt;

            string dte = MyTime.GetStringFullDateCurTime(mDate.Value);
            // A zero selling price, a zero packet size, a zero mass with a unit other than Each,
            // or an empty description stops the save with a message.
            if (Convert.ToDouble(mSellPrice.Text) == 0)
            {
                Common.mMessageBox("Please insert the selling price.", "Information", 0);
                return;
            }
            if (mQty.Text == null)
                mQty.Text = "0";
            if (Convert.ToDouble(mSize.Text) == 0)
            {
                Common.mMessageBox("Please insert the packet size.", "Information", 0);
                return;
            }
            if (Convert.ToDouble(mWeight.Text) == 0 && mMassAmt.SelectedIndex != 0)
            {
                Common.mMessageBox("Please insert the mass.", "Information", 0);
                return;
            }
            if (mDesc.Text == "")
            {
                Common.mMessageBox("Please insert the description.", "Information", 0);
                return;
            }
            // A new item draws its item number and, with AutoStock on, its stock code (any typed
            // code is replaced); a loaded or saved item keeps both, as the UPDATE below keeps its
            // number. Otherwise a typed code is required.
            int number;
            if (CurRec == 0)
                mItemNo.Text = DbApi.GetNextNumberMysql("ManuCode", 1, 0, Common.PRG.CurCmpKey, BrnKey).ToString();
            if (Common.GLD.AutoStock == 1 && CurRec == 0)
            {
                number = DbApi.GetNextNumberMysql("StockCode", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                mStockCode.Text = number.ToString();
            }
            else
            {
                if (mStockCode.Text == "")
                {
                    Common.mMessageBox("Please insert the stock item no.", "Information", 0);
                    return;
                }
                if (CurRec == 0)
                {
                    mStockCode.Text = mStockCode.Text;
                }
            }
            if (CurRec == 0)
            {
                // AddStock runs before the INSERT because the INSERT stores StockCommon.STC.Key,
                // as AddStock leaves it, in Manufact_StockKey.
                AddStock(mStockCode.Text, mHead.Text, mDesc.Text, mSerNo.Text, Convert.ToDouble(mSellPrice.Text), Convert.ToDouble(mAltPrice.Text), Convert.ToDouble(mWholePrice.Text), Convert.ToDouble(mCost.Text),
            Convert.ToDouble(mQty.Text), Convert.ToDouble(mSize.Text), Convert.ToDouble(mWeight.Text), (int)mMassAmt.SelectedIndex, mItemNo.Text, 0);
                prompt = "INSERT INTO manufact (Manufact_Number,Manufact_Date,Manufact_Heading,Manufact_Desc,Manufact_UserDesc1,Manufact_SellPrice,Manufact_Wholesale, Manufact_AltPrice,Manufact_Qty,Manufact_DeptKey,Manufact_StockCode,Manufact_CmpKey,Manufact_RgnKey,Manufact_BrnKey,Manufact_CostPrice,Manufact_Size,Manufact_Weight,Manufact_MassType,Manufact_StockKey) VALUES ('" + MySqlHelper.EscapeString(mItemNo.Text) + "','" + dte + "','" + MySqlHelper.EscapeString(mHead.Text) + "','" + MySqlHelper.EscapeString(mDesc.Text) + "','" + MySqlHelper.EscapeString(mSerNo.Text) + "'," + SqlNumber(mSellPrice.Text) + "," + SqlNumber(mWholePrice.Text) + "," +
                SqlNumber(mAltPrice.Text) + "," + SqlNumber(mQty.Text) + "," + deptkey.ToString() + ",'" + MySqlHelper.EscapeString(mStockCode.Text) + "'," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + "," + SqlNumber(mCost.Text) + "," + SqlNumber(mSize.Text) + "," + SqlNumber(mWeight.Text) + "," + mMassAmt.SelectedIndex.ToString() + "," + StockCommon.STC.Key.ToString() + ");";
                // The returned key becomes CurRec, and the grid rows need it as their ManKey; the
                // code treats 0 as a failed insert and writes nothing more.
                CurRec = DbApi.WriteToDBIns(prompt, "manufact");
                if (CurRec == 0)
                    return;
                WriteManu();
                WriteRes();
            }
            else
            {
                // The UPDATE leaves Manufact_Number, the heading, the stock key and the company,
                // region and branch keys as they were first saved.
                prompt = "UPDATE manufact SET Manufact_Date='" + dte + "',Manufact_Desc='" + MySqlHelper.EscapeString(mDesc.Text) + "',Manufact_UserDesc1='" + MySqlHelper.EscapeString(mSerNo.Text) + "',Manufact_SellPrice=" + SqlNumber(mSellPrice.Text) + ",Manufact_Wholesale=" + SqlNumber(mWholePrice.Text) +
    ", Manufact_AltPrice=" + SqlNumber(mAltPrice.Text) + ",Manufact_Qty=" + SqlNumber(mQty.Text) + ",Manufact_DeptKey=" + deptkey.ToString() + ",Manufact_StockCode='" + MySqlHelper.EscapeString(mStockCode.Text) + "',Manufact_CostPrice=" + SqlNumber(mCost.Text) + ",Manufact_Size=" + SqlNumber(mSize.Text) +
    ",Manufact_Weight=" + SqlNumber(mWeight.Text) + ",Manufact_MassType=" + mMassAmt.SelectedIndex.ToString() + " WHERE Manufact_UKey = " + CurRec.ToString();
                // A -1 result skips the grid rows and the stock update.
                if (DbApi.WriteToDBUp(prompt) == -1)
                    return;
                WriteManu();
                WriteRes();
                // With CurStKey set by SetManu or by an earlier insert, AddStock takes its update
                // branch.
                AddStock(mStockCode.Text, mHead.Text, mDesc.Text, mSerNo.Text, Convert.ToDouble(mSellPrice.Text), Convert.ToDouble(mAltPrice.Text), Convert.ToDouble(mWholePrice.Text), Convert.ToDouble(mCost.Text),
            Convert.ToDouble(mQty.Text), Convert.ToDouble(mSize.Text), Convert.ToDouble(mWeight.Text), (int)mMassAmt.SelectedIndex, mItemNo.Text, CurStKey);
            }

        }

        /// <summary>
        /// Parses in the current culture and writes with the invariant culture, so the SQL carries
        /// '.' as the decimal point. For example, under a culture with a decimal comma, "12,5"
        /// becomes 12.5. Non-numeric text throws FormatException.
        /// </summary>
        private static string SqlNumber(string text)
        {
            return Convert.ToDouble(text).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Copies the form's values into the shared StockCommon.STC record. Markups and the
        /// retail-calc mode come from the ledger defaults; reorder levels are zero; serial numbers
        /// and barcodes are off; the manufactured flag is set. The heading becomes Name, the
        /// description UserDesc1 and the item number UserDesc2. A zero stkey inserts a new stock
        /// item and its data row; otherwise the existing ones are updated. A -1 from any step ends
        /// the method early.
        /// </summary>
        private void AddStock(string code, string head, string desc, string serno, double sell, double alt, double whol, double cost, double qty, double sz, double weight, int masstyp, string ManCode, int stkey)
        {
            StockCommon.STC.Key = stkey;
            StockCommon.STC.Code = code;
            StockCommon.STC.Name = head;
            StockCommon.STC.UserDesc1 = desc;
            StockCommon.STC.UserDesc2 = ManCode;
            StockCommon.STC.RetailCalc = Common.GLD.DefRetailCalc;
            StockCommon.STC.RetailPrice = sell;
            StockCommon.STC.WholesalePrice = whol;
            StockCommon.STC.AltPrice = alt;
            StockCommon.STC.CostPrice = cost;
            StockCommon.STC.RetailMarkup = Common.GLD.DefRetailMarkup;
            StockCommon.STC.WholesaleMarkup = Common.GLD.DefWholesaleMarkup;
            StockCommon.STC.AltMarkup = Common.GLD.DefAltMarkup;
            StockCommon.STC.Size = sz;
            StockCommon.STC.Weight = weight;
            StockCommon.STC.ReOrderLevel = 0;
            StockCommon.STC.ReOrderQty = 0;
            StockCommon.STC.UseSerNo = 0;
            StockCommon.STC.NoBarcode = 1;
            StockCommon.STC.ManufStock = 1;
            StockCommon.STC.MassType = masstyp;
            StockCommon.STC.Qty = qty;
            // A new item's data row goes to the region and branch chosen on this form.
            StockCommon.STC.RgnKey = RgnKey;
            StockCommon.STC.BrnKey = BrnKey;
            if (stkey == 0)
            {
                if (StockCommon.InsertStock() == -1)
                    return;


                if (StockCommon.InsertNewStockData(CmpKey, deptkey, 111, 1) == -1)
                    return;
                // CurStKey is set only after both inserts succeed, so a later save of this form
                // updates this stock item instead of creating another.
                CurStKey = StockCommon.STC.Key;

            }
            else
            {
                if (StockCommon.UpdateStock() == -1)
                    return;

                // The item's own data row: the one STC last held may be a component's.
                StockCommon.STC.DataKey = StockCommon.GetStockDataKey(stkey, CmpKey, RgnKey, BrnKey);
                StockCommon.UpdateStockData(CmpKey, RgnKey, BrnKey, deptkey, 111);
            }
        }

        /// <summary>
        /// Writes each component row whose code cell is not empty. A row with no key in column 9 is
        /// inserted under CurRec; a row with a key is updated by that key. The unit text in column
        /// 4 is turned back into the mass-type number, 0 for Each up to 4 for Liters. The first
        /// failed write stops the loop, leaving later rows unwritten.
        /// </summary>
        private void WriteManu()
        {
            string gcd;
            int ii;
            int masstyp = 0;
            // CommitEdit moves a cell that is still being edited into the grid, so its value is
            // saved.
            mGrid1.CommitEdit();
            int flos = mGrid1.ItemCount();
            for (ii = 0; ii < flos; ii++)
            {
                gcd = mGrid1.get_CellText(ii, 0);
                int stkey = 0;
                int xkey = 0;
                double xnum = 0;
                double price = 0;
                // Columns: 3 weight, 4 unit text, 5 size, 6 quantity, 7 computed cost, 8 stock
                // key, 9 manufactitems key, 11 base cost.
                double xweight = mGrid1.get_CellValue(ii, 3);
                string mstype = mGrid1.get_CellText(ii, 4);
                if (mstype == "Each")
                    masstyp = 0;
                if (mstype == "grams")
                    masstyp = 1;
                if (mstype == "KG")
                    masstyp = 2;
                if (mstype == "ml")
                    masstyp = 3;
                if (mstype == "Liters")
                    masstyp = 4;
                double xsize = mGrid1.get_CellValue(ii, 5);
                xnum = mGrid1.get_CellValue(ii, 6);
                price = mGrid1.get_CellValue(ii, 7);
                stkey = (int)mGrid1.get_CellValue(ii, 8);
                xkey = (int)mGrid1.get_CellValue(ii, 9);
                double ocost = mGrid1.get_CellValue(ii, 11);
                if (gcd != "" && xkey == 0)
                {
                    // The new row's key goes into column 9, so a later save updates the row
                    // instead of inserting it again.
                    xkey = DbPar.Ins("", "INSERT INTO manufactitems (ManufactItems_ManKey,ManufactItems_StockKey,ManufactItems_Qty,ManufactItems_CostPrice,ManufactItems_Weight, ManufactItems_MassType,ManufactItems_Size,ManufactItems_OrgCost) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)",
                        CurRec, stkey, xnum, price, xweight, masstyp, xsize, ocost);
                    if (xkey == -1)
                        return;
                    mGrid1.set_CellValue(ii, 9, xkey);
                }
                else
                {
                    if (gcd != "" && xkey > 0)
                    {

                        // The WHERE also matches ManufactItems_ManKey, so a row key only updates a
                        // row belonging to the item on screen.
                        if (DbApi.WriteToDBUp("UPDATE manufactitems SET ManufactItems_StockKey=" + stkey.ToString() + ",ManufactItems_Qty=" + xnum.ToString(CultureInfo.InvariantCulture) + ",ManufactItems_CostPrice=" + price.ToString(CultureInfo.InvariantCulture) + ",ManufactItems_Weight=" + xweight.ToString(CultureInfo.InvariantCulture) + ", ManufactItems_MassType=" + masstyp.ToString() + ",ManufactItems_Size=" + xsize.ToString(CultureInfo.InvariantCulture) + ",ManufactItems_OrgCost=" + ocost.ToString(CultureInfo.InvariantCulture) + " WHERE ManufactItems_Key=" + xkey.ToString() + " AND ManufactItems_ManKey=" + CurRec.ToString()) == -1)
                            return;
                    }
                }
            }
        }


        /// <summary>
        /// Does for rGrid1 what WriteManu does for components. Column 0 is stored as the task text,
        /// 1 as hours, 3 as rate, 4 as total and 5 as the resource key; column 6 holds the
        /// manufactresitems key that decides insert or update. Rows with an empty column 0 are
        /// skipped, and a failed write ends the loop.
        /// </summary>
        private void WriteRes()
        {
            string gcd;
            double num, price, total;
            int reskey, xkey, ii, jj;
            rGrid1.CommitEdit();
            ii = rGrid1.ItemCount();
            for (jj = 0; jj < ii; jj++)
            {
                gcd = rGrid1.get_CellText(jj, 0);
                num = rGrid1.get_CellValue(jj, 1);
                string task = rGrid1.get_CellText(jj, 2);
                price = rGrid1.get_CellValue(jj, 3);
                total = rGrid1.get_CellValue(jj, 4);
                reskey = (int)rGrid1.get_CellValue(jj, 5);
                xkey = (int)rGrid1.get_CellValue(jj, 6);
                if (gcd != "" && xkey == 0)
                {
                    // The new row's key goes into column 6, as WriteManu does.
                    xkey = DbPar.Ins("", "INSERT INTO manufactresitems (ManufactResItems_ManKey,ManufactResItems_ResKey,ManufactResItems_Hours,ManufactResItems_Task,ManufactResItems_Cost,ManufactResItems_Total) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                        CurRec, reskey, num, gcd, price, total);
                    if (xkey == -1)
                        return;
                    rGrid1.set_CellValue(jj, 6, xkey);
                }
                else
                {
                    // The task text is escaped here because the UPDATE is built as a string; the
                    // INSERT passes it as a parameter.
                    if (gcd != "" && xkey > 0)
                        if (DbApi.WriteToDBUp("UPDATE manufactresitems SET ManufactResItems_ResKey=" + reskey.ToString() + ",ManufactResItems_Hours=" + num.ToString(CultureInfo.InvariantCulture) + ",ManufactResItems_Task='" + MySqlHelper.EscapeString(gcd) + "',ManufactResItems_Cost=" + price.ToString(CultureInfo.InvariantCulture) + ",ManufactResItems_Total=" + total.ToString(CultureInfo.InvariantCulture) + " WHERE ManufactResItems_ManKey=" + CurRec.ToString() + " AND ManufactResItems_Key=" + xkey.ToString()) == -1)
                            return;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After clearing, appends one empty row to each grid so entry can start straight away.
        /// </summary>
        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
            rGrid1.Append();
            mGrid1.Append();
        }


        private void bDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty field does nothing. LoadManufStock returning 0 means no match for the current
        /// company, region and branch; otherwise SetManu copies the loaded record and its rows onto
        /// the form.
        /// </summary>
        private void mItemNo_Leave(object sender, EventArgs e)
        {
            if (mItemNo.Text == "")
                return;
            if (StockCommon.LoadManufStock(mItemNo.Text, CmpKey, RgnKey, BrnKey, 0) == 0)
            {
                Common.mMessageBox("Item not found", "", 0);
                return;
            }
            SetManu();
        }

        /// <summary>
        /// When the hours cell (column 1) is left, column 4 becomes hours times the rate in column
        /// 3, and Calc refreshes the totals. For example, 2.5 hours at 40.00 gives 100.00. Leaving
        /// other columns does not recompute the row.
        /// </summary>
        private void rGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            if (e.nColumn == 1)
            {
                double xnum = rGrid1.get_CellValue(e.nIndex, 1);
                double rate = rGrid1.get_CellValue(e.nIndex, 3);
                rGrid1.set_CellValue(e.nIndex, 4, xnum * rate);
                Calc();
            }
        }

        private void rGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
        {
            // The entry is the ';'-joined text built by LoadResource: code, description, resource
            // key, type name and cost. Fields 2, 3 and 4 go into columns 5, 2 and 3. Column 4 is
            // not recomputed here, only when the hours cell is left.
            int sel = rGrid1.Selected;
            if (e.nCombo == 1)
            {
                string[] items = rGrid1.get_ComboItemText(1, e.nIndex).Split(';');
                rGrid1.set_CellValue(sel, 5, Convert.ToInt32(items[2]));
                rGrid1.set_CellText(sel, 2, Convert.ToString(items[3]));
                rGrid1.set_CellValue(sel, 3, Convert.ToDouble(items[4]));
                Calc();
            }
        }

        private void rGrid1_FirstDraw(object sender, EventArgs e)
        {
        }

        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            // Each cell exit recomputes the selected row and the totals, except while LoadFlg is
            // 1.
            if (LoadFlg == 1)
                return;
            Calc();
        }


        /// <summary>
        /// Keeps the numeric mass type in hidden column 10 in step with the chosen unit text, 0 for
        /// Each up to 4 for Liters.
        /// </summary>
        private void mGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
        {
            int sel = mGrid1.Selected;
            if (e.nCombo == 1)
            {
                string[] items = mGrid1.get_ComboItemText(1, e.nIndex).Split(';');
                if (items[0] == "Each")
                    mGrid1.set_CellValue(sel, 10, 0);
                if (items[0] == "grams")
                    mGrid1.set_CellValue(sel, 10, 1);
                if (items[0] == "KG")
                    mGrid1.set_CellValue(sel, 10, 2);
                if (items[0] == "ml")
                    mGrid1.set_CellValue(sel, 10, 3);
                if (items[0] == "Liters")
                    mGrid1.set_CellValue(sel, 10, 4);
            }
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both grids share one location and size, so tab 1 shows the components and tab 2 the
        /// resources by switching their visibility.
        /// </summary>
        private void mTabs1_TabChange_1(object sender, AxTabsLib._DctTabsEvents_TabChangeEvent e)
        {
            if (e.nNewTab == 1)
            {
                rGrid1.Visible = false;
                mGrid1.Visible = true;
            }
            if (e.nNewTab == 2)
            {
                mGrid1.Visible = false;
                rGrid1.Visible = true;
            }
        }

        /// <summary>
        /// Defers the grid setup to a single timer tick 500 ms after the form loads.
        /// </summary>
        private void CreateMStock_Load(object sender, EventArgs e)
        {
            t.Interval = 500;
            t.Tick += new EventHandler(timer_Tick);
            t.Start();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the setup runs once. The key columns are hidden by
            // zero width, and the units are added in mass-type order, 0 to 4.
            t.Stop();
            rGrid1.set_ColumnWidth(5, 0);
            rGrid1.set_ColumnWidth(6, 0);
            LoadResource();
            mGrid1.set_ColumnWidth(8, 0);
            mGrid1.set_ColumnWidth(9, 0);
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);
            mGrid1.AddComboItem(1, "Each");
            mGrid1.AddComboItem(1, "grams");
            mGrid1.AddComboItem(1, "KG");
            mGrid1.AddComboItem(1, "ml");
            mGrid1.AddComboItem(1, "Liters");
        }

        private void mDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                string strSelectedVal = comboBox.SelectedValue.ToString();
                // deptkey is written as the department of the manufact row and of the stock data
                // row.
                deptkey = Convert.ToInt32(strSelectedVal);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox.SelectedValue != null)
            {
                string strSelectedVal = comboBox.SelectedValue.ToString();
                // RgnKey and BrnKey select the rows used by LoadResource, by the lookups and by
                // the saves.
                RgnKey = Convert.ToInt32(strSelectedVal);
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;

            if (comboBox.SelectedValue != null)
            {
                string strSelectedVal = comboBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(strSelectedVal);
            }
        }
        /// <summary>
        /// Reads resources with a status below 9 for the current company, region and branch, and
        /// adds each to rGrid1's combo as code;desc;key;type;cost. rGrid1_ComboItemSelected splits
        /// this text by position. Type 0 shows as Labour and type 1 as Equipment. The cost is
        /// formatted here and parsed there in the current culture, so the two match.
        /// </summary>
        private void LoadResource()
        {
            string prompt, resoure, desc, resname = "";
            string xtype;
            int resKey;
            double cost;
            DataTable mmta = new DataTable();
            mmta = DbApi.LoadDbResultsDt("SELECT ManufactRes_UKey,ManufactRes_Code,ManufactRes_Desc,ManufactRes_Cost,ManufactRes_Type,ManufactRes_Key FROM manufactres WHERE ManufactRes_Status < 9 AND ManufactRes_CmpKey =" + CmpKey.ToString() + " AND ManufactRes_RgnKey = " + RgnKey.ToString() + " AND ManufactRes_BrnKey = " + BrnKey.ToString());
            foreach (DataRow dr in mmta.Rows)
            {
                resoure = dr["ManufactRes_Code"].ToString();
                desc = dr["ManufactRes_Desc"].ToString();
                xtype = dr["ManufactRes_Type"].ToString();
                int ssx = Convert.ToInt32(xtype);
                if (ssx == 0)
                    resname = "Labour";
                if (ssx == 1)
                    resname = "Equipment";
                xtype = dr["ManufactRes_UKey"].ToString();
                resKey = Convert.ToInt32(xtype);
                xtype = dr["ManufactRes_Cost"].ToString();
                cost = Convert.ToDouble(xtype);
                prompt = resoure + ";" + desc + ";" + resKey.ToString() + ";" + resname + ";" + cost.ToString();
                rGrid1.AddComboItem(1, prompt);
            }
        }

        /// <summary>
        /// Recomputes the selected component row, then sums the resource totals (rGrid1 column 4)
        /// and component costs (mGrid1 column 7) into the cost price. The row's base cost in column
        /// 11 is scaled by weight and by size against the stock item. For example, a base of 10.00
        /// for 500 g with pack size 12, and a row of 250 g, size 3 and quantity 2, gives f = 50 and
        /// a price of 5.00. That becomes 5.00 / 12 × 3 = 1.25, so column 7 is 2.50.
        /// </summary>
        private void Calc()
        {
            double total = 0, newc, xsize;
            int flos, ii;
            int sel = mGrid1.Selected;
            int xstkey;
            double num, xnum, wght, price;
            wght = mGrid1.get_CellValue(sel, 3);
            xnum = mGrid1.get_CellValue(sel, 5);
            num = mGrid1.get_CellValue(sel, 6);
            price = mGrid1.get_CellValue(sel, 11);
            xstkey = (int)mGrid1.get_CellValue(sel, 8);
            // A row without a stock key keeps its column 7 value and only counts toward the total.
            if (xstkey > 0)
            {
                // Loading the stock item overwrites StockCommon.STC with this component.
                StockCommon.LoadStockItemKey(xstkey, CmpKey, RgnKey, BrnKey);
                double f = ((wght *100) / StockCommon.STC.Weight);
                // A weight or size at or above the stock item's own never raises the price. A zero
                // stock weight gives an infinite or NaN f, which fails the test and leaves the
                // price as it is.
                if (f < 100)
                    price = (price * f)/100;
                if (xnum < StockCommon.STC.Size)
                    price = (price / StockCommon.STC.Size) * xnum;
                mGrid1.set_CellValue(sel, 7, (num * price));
            }
            flos = rGrid1.ItemCount();
            sel = 0;
            for (; sel < flos; sel++)
                total += rGrid1.get_CellValue(sel, 4);

            flos = mGrid1.ItemCount();
            sel = 0;
            for (; sel < flos; sel++)
                total += mGrid1.get_CellValue(sel, 7);

            mCost.Text = total.ToString("#0.00");
            // With DefRetailCalc above zero, each price is the cost plus its markup percent; for
            // example, a cost of 100.00 with a retail markup of 30 gives a selling price of
            // 130.00. Otherwise the typed prices are kept.
            if (Common.GLD.DefRetailCalc > 0)
            {
                newc = total + ((Common.GLD.DefWholesaleMarkup * total)/100);
                mWholePrice.Text = newc.ToString("#0.00");
                newc = total + ((Common.GLD.DefRetailMarkup * total)/ 100);
                mSellPrice.Text = newc.ToString("#0.00");
                newc = total + ((Common.GLD.DefAltMarkup * total)/ 100);
                mAltPrice.Text = newc.ToString("#0.00");
            }
        }

        /// <summary>
        /// Copies the record that LoadManufStock left in StockCommon.MST onto the header. It
        /// rebuilds both grids from the component list MSM and resource list MSR, including the
        /// hidden key columns that make WriteManu and WriteRes update instead of insert. CurRec and
        /// CurStKey come from the record, so the next Update edits it.
        /// </summary>
        private void SetManu()
        {
            CurRec = StockCommon.MST.UKey;
            CurStKey = StockCommon.MST.StockKey;
            mStockCode.Text = StockCommon.MST.StockCode;
            // MST.Date is the stored date as MySqlDateTime writes it, month first whatever the culture.
            mDate.Value = Convert.ToDateTime(StockCommon.MST.Date, CultureInfo.InvariantCulture);
            mHead.Text = StockCommon.MST.Name;
            mDesc.Text = StockCommon.MST.UserDesc1;
            mSerNo.Text = StockCommon.MST.UserDesc2;
            mCost.Text = StockCommon.MST.CostPrice.ToString("#0.00");
            mSellPrice.Text = StockCommon.MST.RetailPrice.ToString("#0.00");
            mWholePrice.Text = StockCommon.MST.WholesalePrice.ToString("#0.00");
            mAltPrice.Text = StockCommon.MST.AltPrice.ToString("#0.00");
            mQty.Text = StockCommon.MST.Qty.ToString("#0.00");
            mSize.Text = StockCommon.MST.Size.ToString("#0.00");
            mWeight.Text = StockCommon.MST.Weight.ToString("#0.00");
            mMassAmt.SelectedIndex = StockCommon.MST.MassType;
            // Department, company, region and branch are matched by key against the shared lists
            // and shown by name or prefix.
            foreach (StockDept sd in StockCommon.DPT)
            {
                if (sd.Key == StockCommon.MST.DeptKey)
                    mDept.Text = sd.Name;
            }
            foreach (Companys com in Common.CMP)
            {
                if (com.Key == StockCommon.MST.CmpKey)
                    mCmp.SelectedText = com.CurCmpPre;
            }
            foreach (Regions reg in Common.RGN)
            {
                if (reg.Key == StockCommon.MST.RgnKey)
                    mRgn.SelectedText = reg.Prefix;
            }
            foreach (Branchs br in Common.BRN)
            {
                if (br.Key == StockCommon.MST.BrnKey)
                    mBrn.SelectedText = br.Prefix;
            }
            mGrid1.ClearItems();
            rGrid1.ClearItems();
            int rows;
            foreach (ManuMItem dr in StockCommon.MSM)
            {
                // Each component's stock item is loaded only for its code, name and description;
                // weight, size, quantity, cost and mass type come from the saved component row.
                StockCommon.LoadStockItemKey(dr.StockKey,StockCommon.MST.CmpKey, StockCommon.MST.RgnKey, StockCommon.MST.BrnKey);
                rows = mGrid1.AddItem(StockCommon.STC.Code);
                mGrid1.set_CellText(rows, 1, StockCommon.STC.Name);
                mGrid1.set_CellText(rows, 2, StockCommon.STC.UserDesc1);
                mGrid1.set_CellValue(rows, 3, dr.Weight);
                if (dr.MassType == 0)
                    mGrid1.set_CellText(rows, 4, "Each");
                if (dr.MassType == 1)
                    mGrid1.set_CellText(rows, 4, "grams");
                if (dr.MassType == 2)
                    mGrid1.set_CellText(rows, 4, "KG");
                if (dr.MassType == 3)
                    mGrid1.set_CellText(rows, 4, "ml");
                if (dr.MassType == 4)
                    mGrid1.set_CellText(rows, 4, "Liters");
                mGrid1.set_CellValue(rows, 5, dr.Size);
                mGrid1.set_CellValue(rows, 6, dr.Qty);
                mGrid1.set_CellValue(rows, 7, dr.CostPrice);
                mGrid1.set_CellValue(rows, 8, dr.StockKey);
                mGrid1.set_CellValue(rows, 9, dr.Key);
                mGrid1.set_CellValue(rows, 10, dr.MassType);
                mGrid1.set_CellValue(rows, 11, dr.OrgCost);
            }
            foreach (ManuRItem dr in StockCommon.MSR)
            {
                rows = rGrid1.AddItem(dr.Task);
                rGrid1.set_CellValue(rows, 1, dr.Hours);
                rGrid1.set_CellText(rows, 2, dr.Resource);
                rGrid1.set_CellValue(rows, 3, dr.Cost);
                rGrid1.set_CellValue(rows, 4, dr.Total);
                rGrid1.set_CellValue(rows, 5, dr.ResKey);
                rGrid1.set_CellValue(rows, 6, dr.Key);
            }
            // Calc recomputes the selected component row and the cost and, with DefRetailCalc
            // above zero, replaces the loaded prices.
            Calc();
           
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The company combo, the region and branch combos with their labels, and
        /// the quantity field start hidden. Both grids share one location and size under the tab
        /// strip. Each control's event handlers are wired here, including Load, which starts the
        /// setup timer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateMStock));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mItemNo = new System.Windows.Forms.TextBox();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.mSerNoTxt = new System.Windows.Forms.Label();
            this.mSerNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mSellPrice = new System.Windows.Forms.TextBox();
            this.mWholePrice = new System.Windows.Forms.TextBox();
            this.mAltPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.mSize = new System.Windows.Forms.TextBox();
            this.mMassAmt = new System.Windows.Forms.ComboBox();
            this.mWeight = new System.Windows.Forms.TextBox();
            this.mQty = new System.Windows.Forms.TextBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bNew = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.mCost = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mStockCode = new System.Windows.Forms.TextBox();
            this.mDeptTxt = new System.Windows.Forms.Label();
            this.mDept = new System.Windows.Forms.ComboBox();
            this.mHead = new System.Windows.Forms.TextBox();
            this.rGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mTabs1 = new AxTabsLib.AxctTabs();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTabs1)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(659, 9);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 57;
            this.mBrn.Visible = false;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(612, 12);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 60;
            this.mBrnTxt.Text = "Branch";
            this.mBrnTxt.Visible = false;
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(558, 9);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 56;
            this.mRgn.Visible = false;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(511, 12);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 59;
            this.mRgnTxt.Text = "Region";
            this.mRgnTxt.Visible = false;
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(475, 353);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 55;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(418, 356);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 58;
            this.label15.Text = "Company";
            this.label15.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "Item No.";
            // 
            // mItemNo
            // 
            this.mItemNo.Location = new System.Drawing.Point(88, 14);
            this.mItemNo.Name = "mItemNo";
            this.mItemNo.Size = new System.Drawing.Size(100, 20);
            this.mItemNo.TabIndex = 62;
            this.mItemNo.Leave += new System.EventHandler(this.mItemNo_Leave);
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(274, 14);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 64;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(197, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Description";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(274, 77);
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(430, 20);
            this.mDesc.TabIndex = 66;
            // 
            // mSerNoTxt
            // 
            this.mSerNoTxt.AutoSize = true;
            this.mSerNoTxt.Location = new System.Drawing.Point(486, 47);
            this.mSerNoTxt.Name = "mSerNoTxt";
            this.mSerNoTxt.Size = new System.Drawing.Size(50, 13);
            this.mSerNoTxt.TabIndex = 67;
            this.mSerNoTxt.Text = "Serial No";
            // 
            // mSerNo
            // 
            this.mSerNo.Location = new System.Drawing.Point(558, 44);
            this.mSerNo.Name = "mSerNo";
            this.mSerNo.Size = new System.Drawing.Size(146, 20);
            this.mSerNo.TabIndex = 68;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 384);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 72;
            this.label4.Text = "Selling Price";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 413);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "Wholesale Price";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 436);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 74;
            this.label6.Text = "Alt Price";
            // 
            // mSellPrice
            // 
            this.mSellPrice.Location = new System.Drawing.Point(118, 380);
            this.mSellPrice.Name = "mSellPrice";
            this.mSellPrice.Size = new System.Drawing.Size(67, 20);
            this.mSellPrice.TabIndex = 75;
            this.mSellPrice.Text = "0";
            // 
            // mWholePrice
            // 
            this.mWholePrice.Location = new System.Drawing.Point(118, 407);
            this.mWholePrice.Name = "mWholePrice";
            this.mWholePrice.Size = new System.Drawing.Size(67, 20);
            this.mWholePrice.TabIndex = 76;
            this.mWholePrice.Text = "0";
            // 
            // mAltPrice
            // 
            this.mAltPrice.Location = new System.Drawing.Point(118, 434);
            this.mAltPrice.Name = "mAltPrice";
            this.mAltPrice.Size = new System.Drawing.Size(67, 20);
            this.mAltPrice.TabIndex = 77;
            this.mAltPrice.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 356);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 78;
            this.label7.Text = "Quantity";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(237, 383);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 79;
            this.label8.Text = "Packet Size";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(237, 411);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 80;
            this.label9.Text = "Mass";
            // 
            // mSize
            // 
            this.mSize.Location = new System.Drawing.Point(314, 380);
            this.mSize.Name = "mSize";
            this.mSize.Size = new System.Drawing.Size(62, 20);
            this.mSize.TabIndex = 81;
            this.mSize.Text = "1";
            // 
            // mMassAmt
            // 
            this.mMassAmt.FormattingEnabled = true;
            this.mMassAmt.Items.AddRange(new object[] {
            "Each",
            "grams",
            "KG",
            "ml",
            "Liters"});
            this.mMassAmt.Location = new System.Drawing.Point(381, 407);
            this.mMassAmt.Name = "mMassAmt";
            this.mMassAmt.Size = new System.Drawing.Size(74, 21);
            this.mMassAmt.TabIndex = 83;
            this.mMassAmt.Text = "Each";
            // 
            // mWeight
            // 
            this.mWeight.Location = new System.Drawing.Point(314, 407);
            this.mWeight.Name = "mWeight";
            this.mWeight.Size = new System.Drawing.Size(60, 20);
            this.mWeight.TabIndex = 82;
            this.mWeight.Text = "0";
            // 
            // mQty
            // 
            this.mQty.Location = new System.Drawing.Point(314, 353);
            this.mQty.Name = "mQty";
            this.mQty.Size = new System.Drawing.Size(62, 20);
            this.mQty.TabIndex = 84;
            this.mQty.Text = "0";
            this.mQty.Visible = false;
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(638, 387);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(66, 23);
            this.bUpdate.TabIndex = 85;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(561, 387);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(66, 23);
            this.bClose.TabIndex = 86;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(480, 387);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(66, 23);
            this.bNew.TabIndex = 87;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(561, 424);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(66, 23);
            this.bDelete.TabIndex = 88;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 356);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 89;
            this.label10.Text = "Cost Price";
            // 
            // mCost
            // 
            this.mCost.Location = new System.Drawing.Point(118, 353);
            this.mCost.Name = "mCost";
            this.mCost.Size = new System.Drawing.Size(67, 20);
            this.mCost.TabIndex = 90;
            this.mCost.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 91;
            this.label11.Text = "Stock Code";
            // 
            // mStockCode
            // 
            this.mStockCode.Location = new System.Drawing.Point(88, 44);
            this.mStockCode.Name = "mStockCode";
            this.mStockCode.Size = new System.Drawing.Size(100, 20);
            this.mStockCode.TabIndex = 92;
            // 
            // mDeptTxt
            // 
            this.mDeptTxt.AutoSize = true;
            this.mDeptTxt.Location = new System.Drawing.Point(237, 437);
            this.mDeptTxt.Name = "mDeptTxt";
            this.mDeptTxt.Size = new System.Drawing.Size(62, 13);
            this.mDeptTxt.TabIndex = 93;
            this.mDeptTxt.Text = "Department";
            // 
            // mDept
            // 
            this.mDept.FormattingEnabled = true;
            this.mDept.Location = new System.Drawing.Point(314, 434);
            this.mDept.Name = "mDept";
            this.mDept.Size = new System.Drawing.Size(141, 21);
            this.mDept.TabIndex = 94;
            this.mDept.SelectedIndexChanged += new System.EventHandler(this.mDept_SelectedIndexChanged);
            // 
            // mHead
            // 
            this.mHead.Location = new System.Drawing.Point(274, 44);
            this.mHead.Name = "mHead";
            this.mHead.Size = new System.Drawing.Size(200, 20);
            this.mHead.TabIndex = 96;
            // 
            // rGrid1
            // 
            this.rGrid1.Location = new System.Drawing.Point(18, 103);
            this.rGrid1.Name = "rGrid1";
            this.rGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("rGrid1.OcxState")));
            this.rGrid1.Size = new System.Drawing.Size(689, 229);
            this.rGrid1.TabIndex = 97;
            this.rGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.rGrid1_AfterCellExit);
            this.rGrid1.FirstDraw += new System.EventHandler(this.rGrid1_FirstDraw);
            this.rGrid1.ComboItemSelected += new AxCTGRIDLib._DctGridEvents_ComboItemSelectedEventHandler(this.rGrid1_ComboItemSelected);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(18, 103);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(689, 229);
            this.mGrid1.TabIndex = 98;
            this.mGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.mGrid1_AfterCellExit);
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            this.mGrid1.ComboItemSelected += new AxCTGRIDLib._DctGridEvents_ComboItemSelectedEventHandler(this.mGrid1_ComboItemSelected);
            // 
            // mTabs1
            // 
            this.mTabs1.Location = new System.Drawing.Point(18, 79);
            this.mTabs1.Name = "mTabs1";
            this.mTabs1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mTabs1.OcxState")));
            this.mTabs1.Size = new System.Drawing.Size(152, 23);
            this.mTabs1.TabIndex = 99;
            this.mTabs1.TabChange += new AxTabsLib._DctTabsEvents_TabChangeEventHandler(this.mTabs1_TabChange_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "Date";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(222, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 13);
            this.label12.TabIndex = 101;
            this.label12.Text = "Name";
            // 
            // CreateMStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(719, 463);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mTabs1);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.rGrid1);
            this.Controls.Add(this.mHead);
            this.Controls.Add(this.mDept);
            this.Controls.Add(this.mDeptTxt);
            this.Controls.Add(this.mStockCode);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mCost);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mQty);
            this.Controls.Add(this.mMassAmt);
            this.Controls.Add(this.mWeight);
            this.Controls.Add(this.mSize);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mAltPrice);
            this.Controls.Add(this.mWholePrice);
            this.Controls.Add(this.mSellPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mSerNo);
            this.Controls.Add(this.mSerNoTxt);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.mItemNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label15);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateMStock";
            this.Text = "Manufactured Stock";
            this.Load += new System.EventHandler(this.CreateMStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTabs1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mItemNo;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label mSerNoTxt;
        private System.Windows.Forms.TextBox mSerNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox mSellPrice;
        private System.Windows.Forms.TextBox mWholePrice;
        private System.Windows.Forms.TextBox mAltPrice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox mSize;
        private System.Windows.Forms.ComboBox mMassAmt;
        private System.Windows.Forms.TextBox mWeight;
        private System.Windows.Forms.TextBox mQty;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox mCost;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox mStockCode;
        private System.Windows.Forms.Label mDeptTxt;
        private System.Windows.Forms.ComboBox mDept;
        private System.Windows.Forms.TextBox mHead;
        /// <summary>
        /// The grids are ActiveX controls whose column setup comes from stored OcxState; this code
        /// addresses their cells by column number.
        /// </summary>
        private AxCTGRIDLib.AxctGrid rGrid1;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxTabsLib.AxctTabs mTabs1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
    }
}
