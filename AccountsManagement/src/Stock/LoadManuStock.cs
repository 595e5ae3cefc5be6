/*
 * Records that manufactured items have been added to stock and takes their components out of
 * stock. An item is found by item number or stock code, either typed in and looked up when the box
 * loses focus, or picked from a list with F2. A successful lookup fills the form and sets
 * CurStKey. Load adds the entered quantity to the item's stock row and then lowers each
 * component's stock row. All reads and writes are limited to the company, region and branch keys,
 * which the three combo boxes keep up to date.
 */
using AccountsManagement.CommFunctions;
using AccountsManagement.GeneralLedger;
using System;
using System.Globalization;
using System.Windows.Forms;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Stock
{
    public partial class LoadManuStock : Form
    {
        /// <summary>
        /// Company, region and branch keys that limit every stock lookup and update; only the
        /// SelectedIndexChanged handlers set them.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        private int LoadFlg;
        private int CurRec;
        /// <summary>
        /// Stock key of the loaded manufactured item; 0 means nothing is loaded, and Load refuses
        /// to run.
        /// </summary>
        private int CurStKey;

        public LoadManuStock()
        {
            InitializeComponent();
            mStockCode.PreviewKeyDown += mStockCode_PreviewKeyDown;
            mItemNo.PreviewKeyDown += mItemNo_PreviewKeyDown;
            LoadFlg = 1;

            mDate.Value = Common.PRG.GlobalDate;

            if (GLP.RgnText != "")
                mRgnTxt.Text = GLP.RgnText;

            if (GLP.BrnText != "")
                mBrnTxt.Text = GLP.BrnText;

            // Company-level use hides both region and branch pickers; region or branch use hides
            // the other level.
            if (GLP.PrgUsage == (int)AccountsManagement.Parameters.ParameterPrgUse.PrgUseCmp)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // On a branch install the one level left on screen is also disabled, so that level
            // stays fixed.
            if (Common.PRG.isBranch == 1)
            {
                if (GLP.PrgUsage == (int)AccountsManagement.Parameters.ParameterPrgUse.PrgUseRgn)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GLP.PrgUsage == (int)AccountsManagement.Parameters.ParameterPrgUse.PrgUseBrn)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GLP.PrgUsage == (int)AccountsManagement.Parameters.ParameterPrgUse.PrgUseRgn)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GLP.PrgUsage == (int)AccountsManagement.Parameters.ParameterPrgUse.PrgUseBrn)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Binding the data source raises SelectedIndexChanged, which fills CmpKey before it is
            // read; region and branch below work the same way.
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
                // Falls back to the first branch when the current prefix is not in the list.
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            if (Common.GLD.mDesc != "")
                label12.Text = Common.GLD.mDesc;
            if (Common.GLD.mDesc1 != "")
                label3.Text = Common.GLD.mDesc1;
            if (Common.GLD.mDesc2 != "")
                mSerNoTxt.Text = Common.GLD.mDesc2;

            LoadFlg = 0;
            CurRec = 0;
            CurStKey = 0;
        }


        /// <summary>
        /// F2 opens the stock picker and shows the chosen item. This fills the text boxes only;
        /// CurStKey is set only by SetManu, after a Leave lookup succeeds.
        /// </summary>
        private void mStockCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                mSelStock f = new mSelStock(CmpKey,BrnKey,RgnKey,1);
                DispResolution.OpenFormCenter(f);
                mStockCode.Text = f.StockCode;

                StockCommon.LoadStockItem(f.StockCode, Common.PRG.CurCmpKey,RgnKey,BrnKey);
                mStockCode.Text = StockCommon.STC.Code;
                mHead.Text = StockCommon.STC.Name;
                mDesc.Text = StockCommon.STC.UserDesc1;
                mSerNo.Text = StockCommon.STC.UserDesc2;
            }
        }

        private void mItemNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                SelectFromDB f = new SelectFromDB(1);
                DispResolution.OpenFormCenter(f);
                // Loads the stock item by the picker's stock code, while the item number box shows
                // the picker's manufactured code.
                StockCommon.LoadStockItem(f.StCode,Common.PRG.CurCmpKey,RgnKey,BrnKey);
                mItemNo.Text = f.MnCode;
                mStockCode.Text = StockCommon.STC.Code;
                mHead.Text = StockCommon.STC.Name;
                mDesc.Text = StockCommon.STC.UserDesc1;
                mSerNo.Text = StockCommon.STC.UserDesc2;
            }
        }

        /// <summary>
        /// Returns the form to its starting state after a load, keeping the current company and
        /// region and resetting the branch.
        /// </summary>
        private void Clear()
        {
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            mDate.Value = Common.PRG.GlobalDate;
            mItemNo.Text = "";
            mStockCode.Text = "";
            mHead.Text = "";
            mSerNo.Text = "";
            mDesc.Text = "";
            mQty.Text = "";
            LoadFlg = 0;
            CurRec = 0;
            CurStKey = 0;
        }

        /// <summary>
        /// Adds the entered quantity to the manufactured item's stock and then takes the components
        /// out of stock.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            double Mqty;
            // Text that cannot be parsed counts as 0 and is rejected the same way as an entered
            // zero.
            if (!double.TryParse(mQty.Text, out Mqty))
                Mqty = 0;
            if (Mqty == 0)
            {
                Common.mMessageBox("Please enter the amount to insert.", "", 0);
                return;
            }
            if (CurStKey == 0)
            {
                Common.mMessageBox("Item not found", "", 0);
                return;
            }

            string date;
            double qty;
            date = MyTime.GetStringFullDateCurTime(mDate.Value);
            // New quantity is current stock plus the amount entered; for example, 12 on hand plus
            // 5 gives 17.
            qty = StockCommon.GetStockQty(StockCommon.GetStockDataKey(CurStKey, CmpKey, RgnKey,BrnKey));
            qty = Mqty + qty;
            // When the item's own update returns -1, the components are left unchanged.
            if (UpdateStockQty(CurStKey, qty, date) == -1)
                return;

            RemoveStockQty(date,Mqty);

            Clear();
        }

        /// <summary>
        /// For each entry in StockCommon.MSM, lowers that stock row by the entry's quantity times
        /// the number made. For example, 2 per unit times 5 made takes 10 off, so 30 on hand
        /// becomes 20. Results below zero are written as they are, and the return value of each
        /// update is not checked.
        /// </summary>
        private void RemoveStockQty(string date,double Mqty)
        {
            double XQty, XQty1;
            int StKey;
            foreach (ManuMItem val in StockCommon.MSM)
            {
                XQty = val.Qty;XQty *= Mqty;
                StKey= val.StockKey;
                XQty1 = StockCommon.GetStockQty(StockCommon.GetStockDataKey(StKey, CmpKey, RgnKey, BrnKey));
                XQty1 -= XQty;
                UpdateStockQty(StKey, XQty1,date);
            }
        }

        /// <summary>
        /// Overwrites the quantity with an absolute value and sets both date columns to the same
        /// date, in the row for this stock key, company, region and branch. Invariant culture keeps
        /// '.' as the decimal separator whatever the machine's locale is.
        /// </summary>
        private int UpdateStockQty(int key, double qty, string date)
        {
            return DbApi.WriteToDBUp("UPDATE stockdata SET " +
                "StockData_DateLastPurchased ='" + date + "'," +
                "StockData_LastModified ='" + date + "'," +
                "StockData_Qty = " + qty.ToString(CultureInfo.InvariantCulture) + " " +
                "WHERE StockData_StockKey=" + key.ToString() +
                " AND StockData_CmpKey=" + CmpKey.ToString() +
                " AND StockData_RgnKey=" + RgnKey.ToString() +
                " AND StockData_BrnKey =" + BrnKey.ToString());
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Mc = sender as ComboBox;
            // A null SelectedValue, for example while the list is being rebound, leaves the key
            // unchanged.
            if (Mc.SelectedValue != null)
            {
                var SelectedValue = Mc.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(SelectedValue);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Mc = sender as ComboBox;
            if (Mc.SelectedValue != null)
            {
                var SelectedValue = Mc.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(SelectedValue);
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox Mc = sender as ComboBox;
            if (Mc.SelectedValue != null)
            {
                var SelectedValue = Mc.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(SelectedValue);
            }
        }

        /// <summary>
        /// Mode 0 looks the entry up by item number; an empty box skips the lookup.
        /// </summary>
        private void mItemNo_Leave(object sender, EventArgs e)
        {
            if (mItemNo.Text == "")
                return;
            if (StockCommon.LoadManufStock(mItemNo.Text, CmpKey, RgnKey, BrnKey,0) == 0)
            {
                Common.mMessageBox("Item not found", "", 0);
                return;
            }
            SetManu();
        }

        /// <summary>
        /// Copies the loaded record into the form and sets CurRec and CurStKey. Each matching
        /// company, region and branch prefix is written into the combo's SelectedText. The Key
        /// fields change only through SelectedIndexChanged.
        /// </summary>
        private void SetManu()
        {
            CurRec = StockCommon.MST.UKey;
            CurStKey = (int)StockCommon.MST.StockKey;
            mItemNo.Text = StockCommon.MST.Code;
            mStockCode.Text = StockCommon.MST.StockCode;
            mHead.Text = StockCommon.MST.Name;
            mDesc.Text = StockCommon.MST.UserDesc1;
            mSerNo.Text = StockCommon.MST.UserDesc2;
            foreach (Companys CbsCmpRow in Common.CMP)
            {
                if (CbsCmpRow.Key == StockCommon.MST.CmpKey)
                {
                    mCmp.SelectedText = CbsCmpRow.CurCmpPre;
                }
            }
            foreach (Regions RgnRow in Common.RGN)
            {
                if (RgnRow.Key == StockCommon.MST.RgnKey)
                {
                    mRgn.SelectedText = RgnRow.Prefix;
                }
            }
            foreach (Branchs BrnRow in Common.BRN)
            {
                if (BrnRow.Key == StockCommon.MST.BrnKey)
                {
                    mBrn.SelectedText = BrnRow.Prefix;
                }
            }
        }

        /// <summary>
        /// Same as the item number lookup, but uses mode 1 to search by stock code.
        /// </summary>
        private void mStockCode_Leave(object sender, EventArgs e)
        {
            if (mStockCode.Text == "")
                return;
            if (StockCommon.LoadManufStock(mStockCode.Text, CmpKey, RgnKey, BrnKey,1) == 0)
            {
                Common.mMessageBox("Item not found.", "", 0);
                return;
            }
            SetManu();
        }
    }
}
