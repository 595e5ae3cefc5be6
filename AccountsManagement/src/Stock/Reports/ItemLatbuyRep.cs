/*
 * Lists laybuy records, joined to their clients, for one company, region and branch within a date
 * range, and can print or export the list. The constructor sets up the grid and progress meter,
 * shows, hides or disables the region and branch selectors based on GlCommon.GLP.PrgUsage and
 * Common.PRG.isBranch, then binds the three combo boxes and preselects the current prefixes. Each
 * combo's SelectedIndexChanged handler stores its selected key in a field. LoadFlg keeps those
 * handlers from clearing the grid while the constructor runs. bList_Click builds the query from
 * the stored keys and the two dates and fills the grid row by row.
 */
using System;
using System.Data;
using System.Windows.Forms;



using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Stock.Reports
{
    //*******************************************
    public partial class ItemLatbuyRep : System.Windows.Forms.Form
    {
        /// <summary>
        /// The combo handlers are the only code that sets these keys, and bList_Click uses them as
        /// filters, so a key stays 0 until its combo reports a selection.
        /// </summary>
        private int CmpKey;
        private int RgnKey;
        private int BrnKey;
        /// <summary>
        /// Set to 1 while the constructor binds the combos, so the handlers record keys but leave
        /// the grid alone; set to 0 once loading ends.
        /// </summary>
        int LoadFlg;
        //*******************************************
        public ItemLatbuyRep()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            LoadFlg = 1;
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

            if (GlCommon.GLP.PrgUsage == 0) // All
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // With isBranch set to 1, the selector for the current usage level stays visible but
            // disabled, so it shows a fixed value; otherwise it stays editable.
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1) // Rgn
                {
                    mBrnTxt.Visible = false; mBrn.Visible = false;
                    mRgn.Enabled = false; mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) // Br
                {
                    mRgnTxt.Visible = false; mRgn.Visible = false;
                    mBrn.Enabled = false; mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1) // Rgn
                {
                    mBrnTxt.Visible = false; mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2) // Brn
                {
                    mRgnTxt.Visible = false; mRgn.Visible = false;
                }
            }

            // Binding and selecting here can raise SelectedIndexChanged while LoadFlg is still 1,
            // which is how the first CmpKey gets stored.
            mCmp.ValueMember = "CurCmpKey"; mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key"; mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // The region is preselected only when a current prefix exists; otherwise the binding's
            // own selection is kept.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            mBrn.ValueMember = "Key"; DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // FindString returns -1 when no branch starts with the prefix, so the first branch
                // is chosen rather than leaving none selected.
                if (mBrn.SelectedIndex == -1)
                { mBrn.SelectedIndex = 0; }
            }
            LoadFlg = 0;
        }
        //*******************************************
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox stmp = (ComboBox)sender;
            string s2 = stmp.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(s2);
            // The key is stored even during loading; only the grid clear is skipped.
            if (LoadFlg == 1) { return; }
            mGrid1.ClearItems();
        }
        //*******************************************
        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox stmp = (ComboBox)sender;
            // SelectedValue is null when nothing is selected, and then the previous RgnKey is
            // kept.
            if (stmp.SelectedValue != null)
            {
                string s2 = stmp.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s2);
            }
            if (LoadFlg == 1) { return; }
            // Clears old rows so the grid never shows results for a filter other than the one now
            // selected.
            mGrid1.ClearItems();
        }
        //*******************************************
        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox stmp = (ComboBox)sender;
            if (stmp.SelectedValue != null)
            {
                string s2 = stmp.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s2);
            }
            if (LoadFlg == 1) { return; }
            mGrid1.ClearItems();
        }
        //*******************************************
        private void bList_Click(object sender, System.EventArgs e)
        {
            // Both dates and Laybuy_Date are reduced to yyyy-MM-dd and compared as text, so a
            // record made at any time on the To day still falls inside the range.
            string sDateF = mDateFrom.Value.ToString("yyyy-MM-dd");
            string sDateT = mDateTo.Value.ToString("yyyy-MM-dd");

            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT LayBuy_Number,Laybuy_Code,Laybuy_Desc1,Laybuy_Date,Laybuy_Total,Client_AccountNo,Client_Name,Client_IDNumber "
                        + "FROM layBuy,client WHERE Laybuy_ClientKey=Client_UKey AND Laybuy_CmpKey=" + CmpKey.ToString()
                        + " AND Laybuy_RgnKey=" + RgnKey.ToString()
                        + " AND Laybuy_BrnKey=" + BrnKey.ToString()
                        + " AND DATE_FORMAT(Laybuy_Date, '%Y-%m-%d') >='" + sDateF + "'"
                        + " AND DATE_FORMAT(Laybuy_Date, '%Y-%m-%d') <='" + sDateT + "'"
                        + " ORDER BY LayBuy_Number");
            mGrid1.ClearItems();
            // Each row sets the meter to ix plus one, where ix is the row index AddItem returns,
            // so the meter reaches the row count on the last row.
            mProgress.MaxValue = dt.Rows.Count;
            int ix;
            foreach (DataRow row in dt.Rows)
            {
                ix = mGrid1.AddItem(row["LayBuy_Number"].ToString());
                mProgress.Value = ix + 1;
                mGrid1.set_CellText(ix, 1, row["Laybuy_Code"].ToString());
                mGrid1.set_CellText(ix, 2, row["Laybuy_Desc1"].ToString());
                mGrid1.set_CellDate(ix, 3, Convert.ToDateTime(row["Laybuy_Date"]));
                mGrid1.set_CellValue(ix, 4, Convert.ToDouble(row["Laybuy_Total"].ToString()));
                // Column 5 shows the client account number when CListFormat is 0 or 1 and the
                // client ID number for any other value.
                if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 1) { mGrid1.set_CellText(ix, 5, row["Client_AccountNo"].ToString()); }
                else { mGrid1.set_CellText(ix, 5, row["Client_IDNumber"].ToString()); }
                mGrid1.set_CellText(ix, 6, row["Client_Name"].ToString());
            }
        }
        //***********************************************
        private void bPrint_Click(object sender, System.EventArgs e)
        {
            // Print and export use the same title.
            string s;
            s = "Items on Lay Buy";
            Common.PrintGrid(mGrid1, s);
        }
        //***********************************************
        private void bExport_Click(object sender, System.EventArgs e)
        {
            string s;
            s = "Items on Lay Buy";
            Common.ExportGrid(mGrid1, s);
        }
        //*******************************************
        private void bClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        //*******************************************
    }
}
