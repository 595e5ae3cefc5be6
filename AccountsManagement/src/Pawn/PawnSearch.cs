/*
 * Shows a pawn or pledge search window that builds a MySQL query from the filter controls, runs it
 * and lists each pawned item in the grid, followed by extra rows for its later history. The
 * constructor fills the company, region and branch combos while LoadFlg is 1, so their change
 * handlers only record CmpKey, RgnKey and BrnKey; after loading, any change of those combos also
 * clears the grid. bSearch_Click calls SelectStr, which reads those keys and the text boxes, then
 * walks the result rows, adding lookups from PawnCommon and ClientCommon. Export and Print hand
 * the filled grid to Common helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Pawn
{
    public partial class PawnSearch : Form
    {
        /// <summary>
        /// The what argument only picks the window title: 1 shows "Pledge Search" and any other
        /// value "Pawn Search"; the query does not depend on it.
        /// </summary>
        public PawnSearch(int what)
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            // Held at 1 until the end of the constructor, so binding and preselecting the combos
            // below can raise SelectedIndexChanged without clearing the grid, while the handlers
            // still store the keys.
            LoadFlg = 1;

            if (GlCommon.GLP.RgnText!="")
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;

            // PrgUsage 0 hides both the region and branch pickers, 1 keeps only region and 2 keeps
            // only branch.
            if (GlCommon.GLP.PrgUsage == 0) //*** No Branch or Region
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // With isBranch at 1 the one picker left visible is also disabled, so the key
            // preselected below from CurRgnPre or CurBrnPre is the one searched.
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1) //*** Region only
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false; //*** User not allowed to change Branch prefix
                    mRgnTxt.Enabled = false; //*** User not allowed to change Branch prefix
                }
                if (GlCommon.GLP.PrgUsage == 2) //*** Branch only
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false; //*** User not allowed to change Branch prefix
                    mBrnTxt.Enabled = false; //*** User not allowed to change Branch prefix
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1) //*** Region only
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) //*** Branch only
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;

            // FindString matches on the start of the display text; if nothing matches it returns
            // -1, the selection is cleared, SelectedValue is null and the handler leaves CmpKey as
            // it was.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // Unlike region, a branch prefix that is not found falls back to the first list
                // entry.
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            What = what;
            Text = "Pawn Search";
            if (What == 1) //*** Swap to Pledge Search
                Text = "Pledge Search";

            // From here on, every company, region or branch change clears the grid.
            LoadFlg = 0;

        }

        #region Local Variables

        /// <summary>
        /// Read by SelectStr; each keeps its last value when its combo's SelectedValue becomes
        /// null.
        /// </summary>
        int CmpKey, RgnKey, BrnKey;
        int LoadFlg;
        int What;

        #endregion

        /// <summary>
        /// Stores the chosen company key and, once loading is over, clears the grid so the rows
        /// shown always belong to the current filter.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null) return;
            var v = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(v);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null) return;
            var v = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(v);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Same as the region handler, with the null check wrapping the whole body.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            var x = (sender as ComboBox);
            if (x.SelectedValue != null)
            {
                var v = (sender as ComboBox).SelectedValue.ToString();
                BrnKey = Convert.ToInt32(v);
                if (LoadFlg == 1) return;
                mGrid1.ClearItems();
            }
        }

        /// <summary>
        /// Each result row becomes one grid row (name with ID, account, item code, description with
        /// amounts, alert note) and, for statuses 1, 2, 3, 5 and 6, follow-up rows whose column 3
        /// holds the dated event in a status-specific cell style; status 0 and any other value add
        /// nothing more.
        /// </summary>
        private void bSearch_Click(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
            String sItem, sDesc, sDesc1, sDateP, sDateD, sClient;
            String sAccount, sIDNum;
            int iRow, iStatus, iClient, iPawnItem, iPawn;
            DateTime dDate;
            double dAmt, dDue;

            DataTable DT1 = new DataTable();
            DT1 = DbApi.LoadDbResultsDt(SelectStr());
            // The progress meter is scaled to the number of query rows.
            mProgress.MaxValue = DT1.Rows.Count;
            foreach (DataRow DR in DT1.Rows)
            {
                sItem = DR["PawnGoodsData_ItemCode"].ToString();
                sDesc = DR["PawnGoodsData_Desc"].ToString();
                sDesc1 = DR["PawnGoodsData_Desc1"].ToString();
                sClient = DR["Client_Name"].ToString();
                sIDNum = DR["Client_IDNumber"].ToString();
                sAccount = DR["Client_AccountNo"].ToString();
                iStatus = Convert.ToInt32(DR["PawnGoods_Status"].ToString());
                iClient = Convert.ToInt32(DR["Client_UKey"].ToString());
                iPawnItem = Convert.ToInt32(DR["PawnGoodsData_Key"].ToString());
                iPawn = Convert.ToInt32(DR["PawnGoods_UKey"].ToString());

                sDateP = MyTime.GetStringShortDispDate(Convert.ToDateTime(DR["PawnGoods_Date"]));
                sDateD = MyTime.GetStringShortDispDate(Convert.ToDateTime(DR["PawnGoods_DueDate"]));
                dAmt = Convert.ToDouble(DR["PawnGoodsData_GivenAmt"]);
                dDue = Convert.ToDouble(DR["PawnGoods_DueAmount"]);
                sClient = sClient + " " + sIDNum;
                iRow = mGrid1.AddItem(sClient);
                mProgress.Value = iRow + 1;
                mGrid1.set_CellText(iRow, 1, sAccount);
                mGrid1.set_CellText(iRow, 2, sItem);
                String sTrans;
                sTrans = sDesc;
                if (sDesc1 != "")
                    sTrans = sTrans + " " + sDesc1;
                // With Desc "Ring", Desc1 "SN1", GivenAmt 150 and DueAmount 180.5 the cell reads
                // "Ring SN1 Date Pawned <pawn date> For R150.00 and is due <due date> For 180.50";
                // an empty Desc1 adds no extra space.
                sTrans = sTrans + " Date Pawned " + sDateP + " For R" + dAmt.ToString("#0.00") + " and is due " + sDateD + " For " + dDue.ToString("#0.00");
                mGrid1.set_CellText(iRow, 3, sTrans);
                // The alert note is looked up per client and per goods-data item, so two items of
                // one client can show different notes.
                mGrid1.set_CellText(iRow, 4, ClientCommon.GetAlertNote(iClient, iPawnItem));
                if (iStatus == 1) //*** Extended
                {
                    dDate = PawnCommon.GetPawnExtensionDate(iPawn);
                    sTrans = "Extended on the " + MyTime.GetStringShortDispDate(dDate);
                    iRow = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(iRow, 3, sTrans);
                    mGrid1.set_CellStyle(iRow, 3, 2);
                }
                else if (iStatus == 2) //*** Reedemed
                {
                    dDate = PawnCommon.GetPawnRedeemDate(iPawn);
                    sTrans = "Redeemed on the " + MyTime.GetStringShortDispDate(dDate);
                    iRow = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(iRow, 3, sTrans);
                    mGrid1.set_CellStyle(iRow, 3, 3);
                }
                else if (iStatus == 3) //*** Credited
                {
                    (dDate, dAmt) = PawnCommon.GetPawnCreditDate(iPawn);
                    // dAmt now holds the credited amount returned with the date, written with
                    // plain ToString, so 75.5 shows as "75.5"; the main row has already used the
                    // pawn amount.
                    sTrans = "Credited on the " + MyTime.GetStringShortDispDate(dDate) + " For R " + dAmt.ToString();
                    iRow = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(iRow, 3, sTrans);
                    mGrid1.set_CellStyle(iRow, 3, 4);
                }
                else if (iStatus == 5) //*** Smelted
                {
                    dDate = PawnCommon.GetPawnSmeltDate(iPawn);
                    sTrans = "Smelted on the " + MyTime.GetStringShortDispDate(dDate);
                    iRow = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(iRow, 3, sTrans);
                    mGrid1.set_CellStyle(iRow, 3, 4);
                }
                else if (iStatus == 6) //*** Stocked
                {
                    // The stock date is looked up by the goods-data key, while the other statuses
                    // use the pawn key.
                    dDate = PawnCommon.GetPawnInsertStockDate(iPawnItem);
                    sTrans = "Inserted into Stock on the " + MyTime.GetStringShortDispDate(dDate);
                    iRow = mGrid1.AddItem(" ");
                    mGrid1.set_CellText(iRow, 3, sTrans);
                    mGrid1.set_CellStyle(iRow, 3, 4);
                    // Stocked goods are sold under their item code, as ExpiredItemsToStock makes the
                    // stock item. A sold row is added only when a sale is found (1980 means none).
                    dDate = PawnCommon.GetSoldDate(sItem);
                    if (dDate.Year > 1980)
                    {
                        sTrans = "Sold on the " + MyTime.GetStringShortDispDate(dDate);
                        iRow = mGrid1.AddItem(" ");
                        mGrid1.set_CellText(iRow, 3, sTrans);
                        mGrid1.set_CellStyle(iRow, 3, 5);
                    }
                }
            }
        }

        /// <summary>
        /// Text filters are passed through MySqlHelper.EscapeString before being placed inside
        /// quotes, and each filter only applies when its box is not empty.
        /// </summary>
        String SelectStr()
        {
            var PeriodF = MyTime.GetStringShortDate(mDateF.Value);
            var PeriodT = MyTime.GetStringShortDate(mDateT.Value);

            // Every filter below is appended with AND to this base join, so an empty form lists
            // all pawned goods of all clients of the chosen company and region; branch 0 takes
            // every branch of the region.
            String SelectStr = "SELECT PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Desc1,"
                + "PawnGoods_Status,PawnGoods_Date,PawnGoods_DueDate,PawnGoodsData_GivenAmt,PawnGoods_DueAmount,"
                + "PawnGoodsData_Key,PawnGoods_UKey,"
                + "Client_Name,Client_IDNumber,Client_AccountNo,Client_UKey "
                + "FROM pawngoodsdata,pawngoods,client"
                + " WHERE PawnGoods_ClientKey=Client_UKey"
                + " AND PawnGoodsData_PawnKey=PawnGoods_UKey "
                + " AND PawnGoods_CmpKey=" + CmpKey.ToString() + " AND PawnGoods_RgnKey=" + RgnKey.ToString();
            // A hidden branch picker can still have set BrnKey, so its key filters here whenever
            // it is above 0.
            if (BrnKey > 0)
                SelectStr += " AND PawnGoods_BrnKey=" + BrnKey.ToString();
            if (mItemNo.Text != "")
            {
                // Only a trailing wildcard is added, so "AB" finds AB001 and AB-12 but not XAB1;
                // the description, serial, name, ID and account filters below match anywhere in
                // the field.
                SelectStr += " AND PawnGoodsData_ItemCode LIKE '" + MySqlHelper.EscapeString(mItemNo.Text) + "%%'";
            }
            if (mDesc.Text != "")
            {
                SelectStr += " AND PawnGoodsData_Desc LIKE '%%" + MySqlHelper.EscapeString(mDesc.Text) + "%%'";
            }
            if (mSerNo.Text != "")
            {
                SelectStr += " AND PawnGoodsData_Desc1 LIKE '%%" + MySqlHelper.EscapeString(mSerNo.Text) + "%%'";
            }
            if (mName.Text != "")
            {
                SelectStr += " AND Client_Name LIKE '%%" + MySqlHelper.EscapeString(mName.Text) + "%%'";
            }
            if (mIDNo.Text != "")
            {
                SelectStr += " AND Client_IDNumber LIKE '%%" + MySqlHelper.EscapeString(mIDNo.Text) + "%%'";
            }
            if (mAccNo.Text != "")
            {
                SelectStr += " AND Client_AccountNo LIKE '%%" + MySqlHelper.EscapeString(mAccNo.Text) + "%%'";
            }
            if (mPawnAmt.Text != "")
            {
                // The amount is an exact comparison against the text as typed, not a range.
                SelectStr += " AND PawnGoodsData_GivenAmt = '" + MySqlHelper.EscapeString(mPawnAmt.Text) + "'";
            }
            // The date pickers count only when mPeriod is checked; both bounds are inclusive and
            // compare the date part only, so a pawn at any time on the To day is included.
            if (mPeriod.Checked)
            {
                SelectStr += " AND DATE(PawnGoods_Date) >= '" + PeriodF
                    + "'  AND DATE(PawnGoods_Date) <= '" + PeriodT + "'";
            }

            // Keeps only status 0, the one status that bSearch_Click never follows with a history
            // row.
            if (mUseCur.Checked)
                SelectStr += " AND PawnGoods_Status = 0";

            // Results, and so the grid rows, come out in item-code order.
            SelectStr += " ORDER BY PawnGoodsData_ItemCode";
            return SelectStr;
        }

        /// <summary>
        /// The title stays "Pawn Search" even when What is 1 and the window shows "Pledge Search".
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            var Title = "Pawn Search";
            Common.ExportGrid(mGrid1, Title);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            var Title = "Pawn Search";
            Common.PrintGrid(mGrid1, Title);

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
