/*
 * A form that lists stock allocation records for one company, region and branch within a date
 * range into a grid, which can then be printed or exported. The constructor prepares the grid and
 * progress meter, shows or hides the region and branch pickers, and binds the three combo boxes.
 * Binding a combo's data raises its SelectedIndexChanged handler, which stores the chosen key in a
 * field. The List button later reads those keys to build its query. Once loading ends, any later
 * change of company, region or branch clears the grid, so rows fetched for the old selection are
 * not left showing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Pawn.Reports
{
    public partial class ItemsAllocStock : Form
    {
        /// <summary>
        /// Keys from the company, region and branch combos, set only by their SelectedIndexChanged
        /// handlers and read by btnList_Click.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// 1 while the constructor binds the combos, so the handlers store keys without clearing
        /// the grid; 0 afterwards.
        /// </summary>
        private int LoadFlg;

        public ItemsAllocStock()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            LoadFlg = 1;

            #region ComboBox

            if (GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            }
            if (GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both pickers, 1 hides branch, 2 hides region; when isBranch is 1
            // the picker left visible is also disabled, fixing it to its preselected value.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            if (Common.PRG.isBranch == 1)
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }
            #endregion

            #region Company
            // ValueMember is set before DataSource, so the first SelectedIndexChanged raised by
            // binding already yields the key column as SelectedValue.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            this.mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            #endregion

            #region Region
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                // FindString returns -1 when no entry starts with the saved prefix; the first
                // region is then selected instead.
                int rgnIdx = mRgn.FindString(Common.PRG.CurRgnPre);
                this.mRgn.SelectedIndex = rgnIdx == -1 ? 0 : rgnIdx;
            }
            #endregion

            #region Branch
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                // Same fallback as region: an unmatched saved branch prefix selects index 0.
                this.mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            #endregion


            // From here on, filter changes made by the user clear the grid.
            LoadFlg = 0;

        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string SelVal = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(SelVal);
            if (LoadFlg == 0)
            {
                mGrid1.ClearItems();
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            if (cmb.SelectedValue != null)
            {
                string SelVal = cmb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(SelVal);
                if (LoadFlg == 0)
                {
                    mGrid1.ClearItems();
                }
            }
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedValue == null) return;
            string SelVal = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(SelVal);
            if (LoadFlg == 0)
            {
                mGrid1.ClearItems();
            }
        }

        private void btnList_Click(object sender, EventArgs e)
        {
            mGrid1.ClearItems();

            string itemCode;
            int gridRow;
            DateTime docDate;

            DataTable dt = new DataTable();

            // Records with status 9 are excluded, and both dates compare only the date part, so
            // the range is inclusive at both ends. Rows come ordered by document number, then item
            // code.
            dt = DbApi.LoadDbResultsDt(" " +
                "SELECT PawnAllocStock_UKey,PawnAllocStock_Date,PawnAllocStock_DocNo,PawnAllocStock_ItemCode,PawnAllocStock_Desc,PawnAllocStock_Desc1,PawnAllocStock_Cost,PawnAllocStock_Sell" +
                " FROM pawnallocstock WHERE PawnAllocStock_Status != 9 AND DATE(PawnAllocStock_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "'" +
                " AND DATE(PawnAllocStock_Date) <= '" + MyTime.GetStringShortDate(mDateTo.Value) + "'" +
                " AND PawnAllocStock_CmpKey=" + CmpKey + " AND PawnAllocStock_RgnKey = " + RgnKey + " AND PawnAllocStock_BrnKey = " + BrnKey + " ORDER BY PawnAllocStock_DocNo,PawnAllocStock_ItemCode ");




            // The meter's maximum is the row count, so each added row moves it one step.
            mProgress.MaxValue = dt.Rows.Count;
            //Fill Grid
            foreach (DataRow row in dt.Rows)
            {
                // Column 0 holds the document number; columns 1–6 are item code, the two
                // descriptions, date, cost and selling price.
                gridRow = mGrid1.AddItem(row["PawnAllocStock_DocNo"].ToString());
                mProgress.Value = gridRow + 1;
                itemCode = row["PawnAllocStock_ItemCode"].ToString();
                mGrid1.set_CellText(gridRow, (short)1, itemCode);
                mGrid1.set_CellText(gridRow, (short)2, row["PawnAllocStock_Desc"].ToString());
                mGrid1.set_CellText(gridRow, (short)3, row["PawnAllocStock_Desc1"].ToString());
                docDate = Convert.ToDateTime(row["PawnAllocStock_Date"]);
                mGrid1.set_CellDate(gridRow, (short)4, docDate);
                mGrid1.set_CellValue(gridRow, (short)5, Convert.ToDouble(row["PawnAllocStock_Cost"]));
                mGrid1.set_CellValue(gridRow, (short)6, Convert.ToDouble(row["PawnAllocStock_Sell"]));

            }
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            // For the GOLD program type, column 2 is widened to 220 and column 3 (the second
            // description) gets width 0, so it is hidden.
            if (Common.PRG.PrgType == "GOLD")
            {
                mGrid1.set_ColumnWidth((short)2, (short)220);
                mGrid1.set_ColumnWidth((short)3, (short)0);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string Para;
            Para = "Items Allocated to Stock";
            // The report title is passed along with the grid as it currently appears, so the
            // export shows whatever List last loaded.
            Common.ExportGrid(mGrid1, Para);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string Para;
            Para = "Items Allocated to Stock";
            // Printing uses the same title and grid contents as the export.
            Common.PrintGrid(mGrid1, Para);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
