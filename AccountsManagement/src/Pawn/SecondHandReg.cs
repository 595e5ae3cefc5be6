/*
 * Lists, prints and exports a second-hand goods register for the chosen date range and company,
 * region and branch keys. The constructor binds the three key combos and hides or locks region and
 * branch by program mode, then clears LoadFlg so later key or date changes empty the grid. bList
 * picks the report: index 0 fills the grid with pledged or pawned goods and then purchases, and
 * any other index fills it with redeemed goods and then sales. Each loader writes the same column
 * layout, with hidden columns 8 to 11 feeding the Police_Report window opened on double-click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Pawn
{
    public partial class SecondHandReg : Form
    {
        /// <summary>
        /// Filter keys read from the combo SelectedValues; all four queries use them, and the
        /// double-click handler passes them on to Police_Report.
        /// </summary>
        private int CmpKey, RgnKey, BrnKey;
        /// <summary>
        /// LoadFlg is 1 only while the constructor runs. What comes from the caller and picks the
        /// section heading and description layout. Report copies mReport's index.
        /// </summary>
        private int LoadFlg, What, Report;

        /// <summary>
        /// The order below matters: the grid is set up, combos are bound with LoadFlg set, then the
        /// dates and What are assigned.
        /// </summary>
        public SecondHandReg(int what)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            // Binding and selecting in the combos below fires their SelectedIndexChanged handlers,
            // and this flag lets those handlers store keys without clearing the grid.
            LoadFlg = 1;
            // With PrgUsage 0 both region and branch pickers are hidden. Their keys still come
            // from the bound combos and still filter every query.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // With isBranch set, one picker is hidden and the other is shown but disabled, so the
            // user sees the current value but cannot change it. Otherwise the shown picker stays
            // editable.
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {  //Division
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                else if (GlCommon.GLP.PrgUsage == 2)
                {   //Region
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else // if Branch is not set, not displayed.
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {   //Division
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                else if (GlCommon.GLP.PrgUsage == 2)
                {   //Region
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            // ValueMember is set before DataSource, so the first selection change already gives
            // SelectedValue as a key and not a row object. mCmp itself is hidden, so CmpKey only
            // ever comes from this initial match.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 on no match. That clears the selection, and the handler then
            // returns early on a null SelectedValue.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // The region is matched only when a current prefix exists. On no match nothing falls
            // back, so RgnKey keeps whatever the earlier selection change stored.
            if (Common.PRG.CurRgnPre !=null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Unlike the region combo, a missed branch prefix falls back to the first branch.
                // So BrnKey is set from row 0 and never left unselected.
                if (mBrn.SelectedIndex == -1)   // there is very first time have to use this, otherwise display nothing
                    mBrn.SelectedIndex = 0;
            }

            // Both ends start on the global date, so the first listing covers one day. The date
            // filters compare DATE() values inclusively.
            mDateFrom.Value = Common.PRG.GlobalDate;
            mDateTo.Value = Common.PRG.GlobalDate;

            What = what;

            // From here on, changing any key combo or date clears the grid, so rows listed under
            // old filters are not left showing.
            LoadFlg = 0;
        }

        /// <summary>
        /// Stores the index only. bList, bPrint and bExport read mReport.SelectedIndex themselves.
        /// </summary>
        private void mReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            Report = mReport.SelectedIndex;
        }

        #region Combo Events

        /// <summary>
        /// Shared pattern for the three key combos: ignore a null selection, convert SelectedValue
        /// to an int key, and clear the grid only after construction.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // A null SelectedValue occurs when the selection is cleared, for example after a
            // failed FindString. Returning keeps the previous key.
            if (cmb.SelectedValue == null)
                return;

            string s = cmb.SelectedValue.ToString();
            BrnKey = Convert.ToInt32(s);
            // During construction the key is recorded but the grid is left untouched.
            if (LoadFlg == 1)
                return;

            mGrid1.ClearItems();
        }

        /// <summary>
        /// Same logic as the branch handler, storing the region key in RgnKey.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue == null)
                return;
            string s = ((ComboBox)sender).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(s);
            if (LoadFlg == 1)
                return;

            mGrid1.ClearItems();
        }


        /// <summary>
        /// Same logic again for the hidden company combo.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue == null)
                return;
            string s = ((ComboBox)sender).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(s);
            if (LoadFlg == 1)
                return;

            mGrid1.ClearItems();
        }

        #endregion

        /// <summary>
        /// Columns 8 to 11 hold the line key, form code, document number and source code. Width 0
        /// hides them while the double-click handler can still read them.
        /// </summary>
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            mGrid1.set_ColumnWidth(8, 0);
            mGrid1.set_ColumnWidth(9, 0);
            mGrid1.set_ColumnWidth(10, 0);
            mGrid1.set_ColumnWidth(11, 0);

            // For other program types, the header texts of columns 5 to 7 come from the configured
            // description names, and an empty name leaves the grid's default header. If the third
            // name is empty, column 7 is hidden and its room goes to columns 5 and 6.
            if (Common.PRG.PrgType != "GOLD")
            {
                if (Common.GLD.mDesc != "")
                    mGrid1.set_ColumnText(5, Common.GLD.mDesc);
                if (Common.GLD.mDesc1 != "")
                    mGrid1.set_ColumnText(6, Common.GLD.mDesc1);
                if (Common.GLD.mDesc2 != "")
                    mGrid1.set_ColumnText(7, Common.GLD.mDesc2);
                if (Common.GLD.mDesc2 == "")
                {
                    mGrid1.set_ColumnWidth(7, 0);
                    mGrid1.set_ColumnWidth(5, 200);
                    mGrid1.set_ColumnWidth(6, 150);
                }
            }
            else
            {
                // GOLD mode hides column 7 and renames column 6. This matches the combined
                // 9K/14K/18K/22K/D text the loaders write there when What is 1.
                mGrid1.set_ColumnText(6, "Description");
                mGrid1.set_ColumnWidth(7, 0);
                mGrid1.set_ColumnWidth(2, 250);
                mGrid1.set_ColumnWidth(3, 100);
                mGrid1.set_ColumnWidth(5, 180);
            }
        }


        /// <summary>
        /// Reads hidden columns 10, 9 and 11 of the selected row and passes them, with the current
        /// filter keys, to Police_Report. For example, a sales row gives its number text, 0 and 1.
        /// </summary>
        private void mGrid1_DblClick(object sender, EventArgs e)
        {
            // Selected is taken as a row index into the same grid rows the loaders filled,
            // including their heading rows.
            int r = mGrid1.Selected;
            string DocType = mGrid1.get_CellText(r, 10);
            int Key = (int)mGrid1.get_CellValue(r, 9);
            int FromSpj = (int)mGrid1.get_CellValue(r, 11);

            DispResolution.OpenFormCenter(new Police_Report(DocType, Key, FromSpj, CmpKey, RgnKey, BrnKey));
        }

        /// <summary>
        /// Clearing on either date change means a new range needs a fresh List.
        /// </summary>
        private void mDateFrom_ValueChanged(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
        }

        private void mDateTo_ValueChanged(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
        }

        /// <summary>
        /// The grid is cleared once here, and each loader appends after the other. So the obtained
        /// report shows the pledge section above the purchase section, and the disposed report
        /// shows redeemed items above sales.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            mGrid1.ClearItems();

            // Index 0 is "Obtained"; every other index lists the disposed goods.
            if (mReport.SelectedIndex == 0)
            {
                LoadPG();
                LoadPurchases();
            }
            else
            {
                LoadRedeem();
                LoadSales();
            }
        }

        /// <summary>
        /// Lists pledged or pawned item lines in the date range, skipping lines with status 9. It
        /// adds one heading row when any rows come back and then one grid row per item line.
        /// </summary>
        private void LoadPG()
        {
            string sDesc, s;
            int r;
            DateTime xdt;
            int Colour = 16776960;

            DataTable Dt = new DataTable();

            // The query is built by string concatenation: dates become short-date strings and the
            // three keys are appended as plain integers. Rows are ordered by date, then item code.
            Dt = DbApi.LoadDbResultsDt("SELECT PawnGoods_UKey,Client_Name,ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode,Client_IDNumber,PawnGoods_Date," +
                        "PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5," +
                        "PawnGoodsData_GivenAmt,PawnGoodsData_Key,PawnGoods_Number" +
                    " FROM pawngoods,pawngoodsdata,client,ClientData" +
                    " WHERE PawnGoodsData_PawnKey=PawnGoods_UKey AND Client_UKey=PawnGoods_ClientKey AND ClientData_ClientKey=Client_UKey AND PawnGoodsData_Status !=9" +
                    " AND DATE(PawnGoods_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnGoods_Date) <= '" + MyTime.GetStringShortDate(mDateTo.Value) +
                    "' AND PawnGoods_CmpKey=" + CmpKey +
                    " AND PawnGoods_RgnKey = " + RgnKey +
                    " AND PawnGoods_BrnKey = " + BrnKey +
                    " ORDER BY PawnGoods_Date,PawnGoodsData_ItemCode");

            // The meter range is this query's row count, while its value below is taken from the
            // grid row index.
            mProgress.MaxValue = Dt.Rows.Count;

            // The heading row is added only when rows exist, so an empty result adds nothing. Its
            // text depends on What, and it is coloured with the row-colour value above.
            if (Dt.Rows.Count > 0)
            {
                if (What == 1)
                {   // pledges list
                    r = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(r, 2, "Pleged Items");
                    mGrid1.set_ItemBackColor(r, Convert.ToUInt32(Colour));
                }
                else
                {   // pawns list
                    r = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(r, 2, "Pawned Items");
                    mGrid1.set_ItemBackColor(r, Convert.ToUInt32(Colour));
                }
            }
            // Column 0 is the item code passed to AddItem. Column 1 is the formatted date, and
            // column 5 gets both the date value and, further down, the description text.
            foreach (DataRow Dr in Dt.Rows)
            {
                r = mGrid1.AddItem(Dr["PawnGoodsData_ItemCode"].ToString());
                mProgress.Value = r + 1;
                xdt = Convert.ToDateTime(Dr["PawnGoods_Date"]);
                mGrid1.set_CellDate(r, 5, xdt);
                mGrid1.set_CellText(r, 1, MyTime.GetStringFullDateCurTime(xdt));

                // Builds one line of name and address. Each non-empty part is added after a single
                // space. For example, name "A", an empty Add1 and Add2 "X" give "A X".
                sDesc = Dr["Client_Name"].ToString();
                s = Dr["ClientData_Add1"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                s = Dr["ClientData_Add2"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                s = Dr["ClientData_Add3"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                s = Dr["ClientData_PCode"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                mGrid1.set_CellText(r, 2, sDesc);

                mGrid1.set_CellText(r, 3, Dr["Client_IDNumber"].ToString());
                mGrid1.set_CellValue(r, 4, Convert.ToDouble(Dr["PawnGoodsData_GivenAmt"]));

                mGrid1.set_CellText(r, 5, Dr["PawnGoodsData_Desc"].ToString());
                // When What is 1, descriptions 1 to 5 are merged into column 6, each non-empty one
                // after its label. Desc1 "2" and Desc3 "1" give "9K/2 18K/1". If only Desc2 is
                // "3", the result is " 14K/3", with a leading space.
                if (What == 1)
                {
                    sDesc = "";
                    s = Dr["PawnGoodsData_Desc1"].ToString();
                    if (s != "")
                        sDesc = sDesc + "9K/" + s;
                    s = Dr["PawnGoodsData_Desc2"].ToString();
                    if (s != "")
                        sDesc = sDesc + " 14K/" + s;
                    s = Dr["PawnGoodsData_Desc3"].ToString();
                    if (s != "")
                        sDesc = sDesc + " 18K/" + s;
                    s = Dr["PawnGoodsData_Desc4"].ToString();
                    if (s != "")
                        sDesc = sDesc + " 22K/" + s;
                    s = Dr["PawnGoodsData_Desc5"].ToString();
                    if (s != "")
                        sDesc = sDesc + " D/" + s;
                    mGrid1.set_CellText(r, 6, sDesc);
                }
                else
                {
                    // In the other mode, descriptions 1 and 2 go into separate columns 6 and 7,
                    // which FirstDraw may rename or hide.
                    mGrid1.set_CellText(r, 6, Dr["PawnGoodsData_Desc1"].ToString());
                    mGrid1.set_CellText(r, 7, Dr["PawnGoodsData_Desc2"].ToString());
                }

                // These hidden cells feed mGrid1_DblClick. Column 11 differs by loader, being 0
                // here, 7 for purchases, 3 for redeems and 1 for sales.
                mGrid1.set_CellValue(r, 8, Convert.ToDouble(Dr["PawnGoodsData_Key"]));
                mGrid1.set_CellValue(r, 9, 4);          //Form PawnGoods
                mGrid1.set_CellValue(r, 11, 0 );        //Selling Room from PG
                mGrid1.set_CellText(r, 10, Dr["PawnGoods_Number"].ToString());
            }
        }

        /// <summary>
        /// Same row layout as LoadPG, but over purchase documents and their lines. The heading text
        /// is fixed rather than chosen by What.
        /// </summary>
        private void LoadPurchases()
        {
            string s1, s;
            int r;
            DateTime xdt;
            int Colour = 16776960;

            DataTable Dt = new DataTable();

            // Each purchased item shows its own cost.
            Dt = DbApi.LoadDbResultsDt("SELECT PawnPurchases_UKey,Client_Name,ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode,Client_IDNumber,PawnPurchases_Date," +
                        "PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Desc1,PawnPurchaseData_Desc2,PawnPurchaseData_Desc3,PawnPurchaseData_Desc4,PawnPurchaseData_Desc5," +
                        "PawnPurchaseData_Cost,PawnPurchaseData_Key,PawnPurchases_Number" +
                    " FROM pawnpurchases,pawnpurchasedata,client,clientdata" +
                    " WHERE PawnPurchaseData_PurKey=PawnPurchases_UKey AND Client_UKey=PawnPurchases_ClientKey AND ClientData_ClientKey=Client_UKey AND PawnPurchaseData_Status !=9" +
                    " AND DATE(PawnPurchases_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnPurchases_Date) <= '" + MyTime.GetStringShortDate(mDateTo.Value) +
                    "' AND PawnPurchases_CmpKey=" + CmpKey +
                    " AND PawnPurchases_RgnKey = " + RgnKey +
                    " AND PawnPurchases_BrnKey = " + BrnKey +
                    " ORDER BY PawnPurchases_Date,PawnPurchaseData_Code");

            mProgress.MaxValue = Dt.Rows.Count;

            if (Dt.Rows.Count > 0)
            {
                r = mGrid1.AddItem(" ");
                mGrid1.set_CellText(r, 2, "Purchased Items");
                mGrid1.set_ItemBackColor(r, Convert.ToUInt32(Colour));
            }

            // Row building matches LoadPG step for step, with the purchase code and purchase date
            // in place of the pledge fields.
            foreach (DataRow Dr in Dt.Rows)
            {
                r = mGrid1.AddItem(Dr["PawnPurchaseData_Code"].ToString());
                mProgress.Value = r + 1;
                xdt = Convert.ToDateTime(Dr["PawnPurchases_Date"]);
                mGrid1.set_CellDate(r, 5, xdt);
                mGrid1.set_CellText(r, 1, MyTime.GetStringFullDateCurTime(xdt));

                s1 = Dr["Client_Name"].ToString();
                s = Dr["ClientData_Add1"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                s = Dr["ClientData_Add2"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                s = Dr["ClientData_Add3"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                s = Dr["ClientData_PCode"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                mGrid1.set_CellText(r, 2, s1);

                mGrid1.set_CellText(r, 3, Dr["Client_IDNumber"].ToString());
                mGrid1.set_CellValue(r, 4, Convert.ToDouble(Dr["PawnPurchaseData_Cost"]));
                
                mGrid1.set_CellText(r, 5, Dr["PawnPurchaseData_Desc"].ToString());
                // Same label merge as in LoadPG, applied to the purchase line's five descriptions.
                if (What == 1)
                {
                    s1 = "";
                    s = Dr["PawnPurchaseData_Desc1"].ToString();
                    if (s != "")
                        s1 = s1 + "9K/" + s;
                    s = Dr["PawnPurchaseData_Desc2"].ToString();
                    if (s != "")
                        s1 = s1 + " 14K/" + s;
                    s = Dr["PawnPurchaseData_Desc3"].ToString();
                    if (s != "")
                        s1 = s1 + " 18K/" + s;
                    s = Dr["PawnPurchaseData_Desc4"].ToString();
                    if (s != "")
                        s1 = s1 + " 22K/" + s;
                    s = Dr["PawnPurchaseData_Desc5"].ToString();
                    if (s != "")
                        s1 = s1 + " D/" + s;
                    mGrid1.set_CellText(r, 6, s1);
                }
                else
                {
                    mGrid1.set_CellText(r, 6, Dr["PawnPurchaseData_Desc1"].ToString());
                    mGrid1.set_CellText(r, 7, Dr["PawnPurchaseData_Desc2"].ToString());
                }

                mGrid1.set_CellValue(r, 8, Convert.ToDouble(Dr["PawnPurchaseData_Key"]));
                mGrid1.set_CellValue(r, 9, 4);          //Form PawnGoods
                mGrid1.set_CellValue(r, 11, 7);         //Purchases.  Quit PurchaseRg
                mGrid1.set_CellText(r, 10, Dr["PawnPurchases_Number"].ToString());
            }
        }

        /// <summary>
        /// Lists redeemed item lines in the date range, with the same row layout as LoadPG.
        /// </summary>
        private void LoadRedeem()
        {
            string sDesc, s;
            int r;
            DateTime xdt;
            int Colour = 16776960;

            DataTable Dt = new DataTable();

            // Unlike the other queries, the company, region and branch filters apply to the joined
            // pawngoods record that the redeem points to, not to columns of the redeem itself.
            Dt = DbApi.LoadDbResultsDt("SELECT PawnRedeem_UKey,Client_Name,ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode,Client_IDNumber,PawnRedeem_Date," +
                        "PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5," +
                        "PawnRedeemData_GivenAmt,PawnRedeemData_Key,PawnRedeem_No" +
                    " FROM pawnredeem,pawnredeemdata,pawngoods,client,clientdata" +
                    " WHERE PawnRedeemData_PawnKey=PawnRedeem_UKey AND PawnGoods_UKey=PawnRedeem_PawnKey AND Client_UKey=PawnRedeem_ClientKey" +
                    " AND ClientData_ClientKey=Client_UKey AND PawnRedeemData_Status !=9" +
                    " AND DATE(PawnRedeem_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnRedeem_Date) <= '" + MyTime.GetStringShortDate(mDateTo.Value) +
                    "' AND PawnGoods_CmpKey=" + CmpKey +
                    " AND PawnGoods_RgnKey = " + RgnKey +
                    " AND PawnGoods_BrnKey = " + BrnKey +
                    " ORDER BY PawnRedeem_Date,PawnRedeemData_ItemCode");

            mProgress.MaxValue = Dt.Rows.Count;

            if (Dt.Rows.Count > 0)
            {
                r = mGrid1.AddItem(" ");
                mGrid1.set_CellText(r, 2, "Redeemed Items");
                mGrid1.set_ItemBackColor(r, Convert.ToUInt32(Colour));
            }

            // Row building matches LoadPG, with amount, descriptions and number taken from the
            // redeem tables.
            foreach (DataRow Dr in Dt.Rows)
            {
                r = mGrid1.AddItem(Dr["PawnRedeemData_ItemCode"].ToString());
                mProgress.Value = r + 1;
                xdt = Convert.ToDateTime(Dr["PawnRedeem_Date"]);
                mGrid1.set_CellDate(r, 5, xdt);
                mGrid1.set_CellText(r, 1, MyTime.GetStringFullDateCurTime(xdt));

                sDesc = Dr["Client_Name"].ToString();
                s = Dr["ClientData_Add1"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                s = Dr["ClientData_Add2"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                s = Dr["ClientData_Add3"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                s = Dr["ClientData_PCode"].ToString();
                if (s != "")
                    sDesc = sDesc + " " + s;
                mGrid1.set_CellText(r, 2, sDesc);

                mGrid1.set_CellText(r, 3, Dr["Client_IDNumber"].ToString());
                // Column 4 here is the redeem line's own given amount.
                mGrid1.set_CellValue(r, 4, Convert.ToDouble(Dr["PawnRedeemData_GivenAmt"]));

                mGrid1.set_CellText(r, 5, Dr["PawnRedeemData_Desc"].ToString());
                if (What == 1)
                {
                    sDesc = "";
                    s = Dr["PawnRedeemData_Desc1"].ToString();
                    if (s != "")
                        sDesc = sDesc + "9K/" + s;
                    s = Dr["PawnRedeemData_Desc2"].ToString();
                    if (s != "")
                        sDesc = sDesc + " 14K/" + s;
                    s = Dr["PawnRedeemData_Desc3"].ToString();
                    if (s != "")
                        sDesc = sDesc + " 18K/" + s;
                    s = Dr["PawnRedeemData_Desc4"].ToString();
                    if (s != "")
                        sDesc = sDesc + " 22K/" + s;
                    s = Dr["PawnRedeemData_Desc5"].ToString();
                    if (s != "")
                        sDesc = sDesc + " D/" + s;
                    mGrid1.set_CellText(r, 6, sDesc);
                }
                else
                {
                    mGrid1.set_CellText(r, 6, Dr["PawnRedeemData_Desc1"].ToString());
                    mGrid1.set_CellText(r, 7, Dr["PawnRedeemData_Desc2"].ToString());
                }

                mGrid1.set_CellValue(r, 8, Convert.ToDouble(Dr["PawnRedeemData_Key"]));
                mGrid1.set_CellValue(r, 9, 4);          //Form PawnGoods
                mGrid1.set_CellValue(r, 11, 3);         //3 as of Room
                mGrid1.set_CellText(r, 10, Dr["PawnRedeem_No"].ToString());
            }
        }

        /// <summary>
        /// Lists sold invoice lines in the date range. It always uses the fixed three-column
        /// description layout, whatever What holds.
        /// </summary>
        private void LoadSales()
        {
            string s1, s;
            int r;
            DateTime xdt;
            int Colour = 16776960;

            DataTable Dt = new DataTable();

            // Sales_Total comes from the sales header, while the stock code, name and fixed
            // descriptions come from each invoice line.
            Dt = DbApi.LoadDbResultsDt("SELECT Sales_UKey,Client_Name,ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode,Client_IDNumber,Sales_Date," +
                        "InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_FixDesc1,InvoiceData_FixDesc2,Sales_Total,InvoiceData_Key,Sales_Number" +
                    " FROM sales,invoicedata,client,clientdata" +
                    " WHERE InvoiceData_InvKey=Sales_UKey AND Client_UKey=Sales_ClientKey AND ClientData_ClientKey=Client_UKey AND InvoiceData_Status != 9" +
                    " AND DATE(Sales_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(Sales_Date) <= '" + MyTime.GetStringShortDate(mDateTo.Value) +
                    "' AND Sales_CmpKey=" + CmpKey +
                    " AND Sales_RgnKey = " + RgnKey +
                    " AND Sales_BrnKey = " + BrnKey +
                    " ORDER BY Sales_Date,InvoiceData_StockCode");

            mProgress.MaxValue = Dt.Rows.Count;

            if (Dt.Rows.Count > 0)
            {
                r = mGrid1.AddItem(" ");
                mGrid1.set_CellText(r, 2, "Sold Items");
                mGrid1.set_ItemBackColor(r, Convert.ToUInt32(Colour));
            }

            foreach (DataRow Dr in Dt.Rows)
            {
                r = mGrid1.AddItem(Dr["InvoiceData_StockCode"].ToString());
                mProgress.Value = r + 1;
                xdt = Convert.ToDateTime(Dr["Sales_Date"]);
                mGrid1.set_CellDate(r, 5, xdt);
                mGrid1.set_CellText(r, 1, MyTime.GetStringFullDateCurTime(xdt));

                s1 = Dr["Client_Name"].ToString();
                s = Dr["ClientData_Add1"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                s = Dr["ClientData_Add2"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                s = Dr["ClientData_Add3"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                s = Dr["ClientData_PCode"].ToString();
                if (s != "")
                    s1 = s1 + " " + s;
                mGrid1.set_CellText(r, 2, s1);

                mGrid1.set_CellText(r, 3, Dr["Client_IDNumber"].ToString());
                // Because the amount is the header total, every line of one invoice shows the same
                // figure. The other loaders show a per-item amount.
                mGrid1.set_CellValue(r, 4, Convert.ToDouble(Dr["Sales_Total"]));

                // There is no label merge here, so in GOLD mode column 7, which FirstDraw hides,
                // still receives FixDesc2.
                mGrid1.set_CellText(r, 5, Dr["InvoiceData_StockName"].ToString());
                mGrid1.set_CellText(r, 6, Dr["InvoiceData_FixDesc1"].ToString());
                mGrid1.set_CellText(r, 7, Dr["InvoiceData_FixDesc2"].ToString());

                mGrid1.set_CellValue(r, 8, Convert.ToDouble(Dr["InvoiceData_Key"]));
                // Form code 0 here, where the other three loaders write 4. Police_Report receives
                // it as its Key argument.
                mGrid1.set_CellValue(r, 9, 0);      //Form SalesInvoice
                mGrid1.set_CellValue(r, 11, 1);      //1 as of Selling Room
                mGrid1.set_CellText(r, 10, Dr["Sales_Number"].ToString());
            }
        }

        /// <summary>
        /// Sets styles for columns 0 to 7 as a group. cl 0 selects one pair of style codes and any
        /// other value selects the other, with column 4 always styled apart from the rest.
        /// </summary>
        private void SetColCol(int cl)
        {
            if (cl == 0)
            {
                mGrid1.set_ColumnStyle(0, 1);
                mGrid1.set_ColumnStyle(1, 1);
                mGrid1.set_ColumnStyle(2, 1);
                mGrid1.set_ColumnStyle(3, 1);
                mGrid1.set_ColumnStyle(4, 2);
                mGrid1.set_ColumnStyle(5, 1);
                mGrid1.set_ColumnStyle(6, 1);
                mGrid1.set_ColumnStyle(7, 1);
            }
            else
            {
                mGrid1.set_ColumnStyle(0, 3);
                mGrid1.set_ColumnStyle(1, 3);
                mGrid1.set_ColumnStyle(2, 3);
                mGrid1.set_ColumnStyle(3, 3);
                mGrid1.set_ColumnStyle(4, 4);
                mGrid1.set_ColumnStyle(5, 3);
                mGrid1.set_ColumnStyle(6, 3);
                mGrid1.set_ColumnStyle(7, 3);
            }

        }

        /// <summary>
        /// The heading text follows the current report choice and date pickers at export time, and
        /// the grid is exported as it stands.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string Head;
            if (mReport.SelectedIndex == 0)
                Head = "REGISTER OF SECOND-HAND GOODS OBTAINED BY DEALER FOR THE PERIOD " + MyTime.GetStringShortDate(mDateFrom.Value) + " TO " + MyTime.GetStringShortDate(mDateTo.Value);
            else
                Head = "REGISTER OF SECOND-HAND GOODS DISPOSED OF BY DEALER FOR THE PERIOD " + MyTime.GetStringShortDate(mDateFrom.Value) + " TO " + MyTime.GetStringShortDate(mDateTo.Value);

            // Exports whatever rows the grid holds, including the coloured heading rows and the
            // hidden columns 8 to 11, as far as ExportGrid handles them.
            Common.ExportGrid(mGrid1, Head);
        }

        /// <summary>
        /// Builds the same heading as bExport_Click from the current report choice and dates.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            string Head;
            if (mReport.SelectedIndex == 0)
                Head = "REGISTER OF SECOND-HAND GOODS OBTAINED BY DEALER FOR THE PERIOD " + MyTime.GetStringShortDate(mDateFrom.Value) + " TO " + MyTime.GetStringShortDate(mDateTo.Value);
            else
                Head = "REGISTER OF SECOND-HAND GOODS DISPOSED OF BY DEALER FOR THE PERIOD " + MyTime.GetStringShortDate(mDateFrom.Value) + " TO " + MyTime.GetStringShortDate(mDateTo.Value);

            // Prints the grid's current rows under that heading. Nothing is reloaded, so it shows
            // only what the last List produced.
            Common.PrintGrid(mGrid1, Head);
        }

        /// <summary>
        /// Closing goes through Form.Close, so the designer's Dispose override releases the
        /// components container.
        /// </summary>
        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
