/*
 * Lists one salesperson's POS transactions and line items with status 9 over a date range, shown
 * in a grid as voided entries. The constructor sets up the region and branch selectors and loads
 * the company, region and branch lists, and the salesperson list is filled when that control first
 * draws. Changing a selector records its key and clears the grid, so the grid only holds rows for
 * the current choices. List runs two queries, headers then per-transaction item totals, with a
 * blank row between them, and Export writes the grid out under a title naming the date range.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace AccountsManagement.POS
{
    public partial class PosCredits : Form
    {
        /// <summary>
        /// Set by the combo change handlers from each combo's SelectedValue; SalesKey is the one
        /// used to filter the queries in bList_Click.
        /// </summary>
        int  CmpKey;
        int  RgnKey;
        int  BrnKey;
        int  SalesKey;
        /// <summary>
        /// While 1, the combo handlers only store keys. Binding DataSource and setting
        /// SelectedIndex in the constructor can raise SelectedIndexChanged, and this flag stops
        /// those events from clearing the grid or reloading salespeople before setup ends.
        /// </summary>
        int LoadFlg;
        public PosCredits()
        {
            InitializeComponent();

            SyteNix.SetTextCol(mSalesPer);
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            LoadFlg = 1;
            if (GeneralLedger.GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
            if (GeneralLedger.GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
            // PrgUsage 0 hides both region and branch; 1 keeps region only and 2 keeps branch
            // only, and when isBranch is 1 the remaining selector is also disabled so the user
            // stays on the current one.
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
            // If the stored branch prefix is not found, the first branch is selected so BrnKey
            // still gets a value for LoadSales.
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            // Both pickers start on the same global date, so the first List covers a single day.
            mDateF.Value = Common.PRG.GlobalDate;
            mDateT.Value = Common.PRG.GlobalDate;
            LoadFlg = 0;
        }

        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            LoadSales();
        }
        /// <summary>
        /// Rebuilds the salesperson list from staff that are cashiers in the branch BrnKey. Each
        /// entry is stored as "Name;Key", e.g. Ann with key 12 becomes "Ann;12", and the select
        /// handler parses the key back out after the semicolon. SalesKey is preset to the first
        /// match; with no match it keeps its earlier value.
        /// </summary>
        private void LoadSales()
        {
            int i = 0;
            string mS;
            mSalesPer.ClearList();
            foreach (var c in Common.STF)
            {
                if (c.Cashier == 1 && c.BranchKey == BrnKey)
                {
                    mS = c.Name + ";" + c.Key.ToString();
                    mSalesPer.AddItem(mS);
                    if (i == 0)
                        SalesKey = c.Key;
                    i++;
                }
            }
            mSalesPer.ListIndex = 0;
        }

        /// <summary>
        /// Takes the key from the text after the first semicolon of the chosen entry and clears the
        /// grid, since its rows belonged to the previous salesperson.
        /// </summary>
        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            short x = mSalesPer.ListIndex;
            string[] sl = mSalesPer.get_ListText(x).Split(';');
            SalesKey = Convert.ToInt32(sl[1]);
            mGrid1.ClearItems();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox mX = sender as ComboBox;
            if (mX.SelectedValue != null)
            {
                string st = mX.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(st);
            }
            if (LoadFlg == 1)
                return;
            mGrid1.ClearItems();
            LoadSales();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox mX = sender as ComboBox;
            if (mX.SelectedValue != null)
            {
                string st = mX.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(st);
            }
            if (LoadFlg == 1)
                return;
            mGrid1.ClearItems();
            LoadSales();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox mX = sender as ComboBox;
            if (mX.SelectedValue != null)
            {
                string st = mX.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(st);
            }
            if (LoadFlg == 1)
                return;
            mGrid1.ClearItems();
            LoadSales();
        }

        /// <summary>
        /// Any date change clears the grid so shown rows never disagree with the pickers; List must
        /// be pressed again.
        /// </summary>
        private void mDateF_ValueChanged(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
        }

        private void mDateT_ValueChanged(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
        }

        /// <summary>
        /// Fills the grid in two blocks for SalesKey, with both queries comparing only the date
        /// part of PosTrans_DateOpen, inclusive at both ends. Columns 0 to 3 hold terminal, batch,
        /// open date and staff name in both blocks, while columns 4 to 7 change meaning between
        /// them.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            string mTxt, mDis1, mDis2,mStr;
            DateTime tDate, wDate;
            int i;
            DataTable dt = new DataTable();

            mGrid1.ClearItems();

            mStr = "SELECT PosTrans_TerminalID,PosTrans_BatchID,PosTrans_DateOpen," +
                  "Staff_Name,Staff_Surname,PosTrans_SubTotal,PosTrans_Vat,PosTrans_Total," +
                  "PosTrans_DateVoid FROM postrans,staff " +
                  "WHERE Staff_UKey=PosTrans_SalesPersonKey AND PosTrans_Status = 9 " +
                  "AND PosTrans_SalesPersonKey = " + SalesKey + " " +
                  "AND DATE(PosTrans_DateOpen) >= '" + MyTime.GetStringShortDate(mDateF.Value) + "' " +
                  "AND DATE(PosTrans_DateOpen) <= '" + MyTime.GetStringShortDate(mDateT.Value) + "'";
            dt = DbApi.LoadDbResultsDt(mStr);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow r in dt.Rows)
            {
                mTxt = r["PosTrans_TerminalID"].ToString();
                i = mGrid1.AddItem(mTxt);
                mGrid1.set_CellText(i, 1, r["PosTrans_BatchID"].ToString());
                tDate = Convert.ToDateTime(r["PosTrans_DateOpen"]);
                mGrid1.set_CellDate(i, 2, tDate);
                mTxt = r["Staff_Name"].ToString();
                // Names are decrypted only when non-empty; if both are empty the cell holds a
                // single space.
                if (mTxt != "")
                    mDis1 = StringCipher.Decrypt(mTxt, "CIPHER_KEY_PLACEHOLDER");
                else
                    mDis1 = "";
                mTxt = r["Staff_Surname"].ToString();
                if (mTxt != "")
                    mDis2 = StringCipher.Decrypt(mTxt, "CIPHER_KEY_PLACEHOLDER");
                else
                    mDis2 = "";
                mTxt = mDis1 + " " + mDis2;
                mGrid1.set_CellText(i, 3, mTxt);
                mGrid1.set_CellValue(i, 4, Convert.ToDouble(r["PosTrans_SubTotal"]));
                mGrid1.set_CellValue(i, 5, Convert.ToDouble(r["PosTrans_Vat"]));
                mGrid1.set_CellValue(i, 6, Convert.ToDouble(r["PosTrans_Total"]));
                tDate = Convert.ToDateTime(r["PosTrans_DateVoid"]);
                string w = tDate.ToString("dd/MM/yyyy HH:mm");
                mGrid1.set_CellText(i, 7, "Date Voided " + w);
            }
            // Blank row separating whole transactions from the item block that follows.
            i = mGrid1.AddItem(" ");

            mStr = "SELECT PosTrans_TerminalID,PosTrans_BatchID,PosTrans_DateOpen," +
              "Staff_Name,Staff_Surname,COALESCE(SUM(PosTransData_Price),0) AS PRC,COALESCE(SUM(PosTransData_Qty),0) AS QTY,"+
              "COALESCE(SUM(PosTransData_Price*PosTransData_Qty),0) AS TOT,MAX(PosTransData_Date) AS PosTransData_Date " +
              "FROM postrans,postransdata,staff " +
              "WHERE PosTransData_TransKey=PosTrans_UKey AND Staff_UKey=PosTrans_SalesPersonKey " +
              "AND PosTransData_Status = 9 AND PosTrans_SalesPersonKey = " + SalesKey + " " +
              "AND DATE(PosTrans_DateOpen) >= '" + MyTime.GetStringShortDate(mDateF.Value) + "' " +
              "AND DATE(PosTrans_DateOpen) <= '" + MyTime.GetStringShortDate(mDateT.Value) + "' " +
              "GROUP BY PosTransData_TransKey";
            dt = DbApi.LoadDbResultsDt(mStr);
            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow r in dt.Rows)
            {
                mTxt = r["PosTrans_TerminalID"].ToString();
                i = mGrid1.AddItem(mTxt);
                mGrid1.set_CellText(i, 1, r["PosTrans_BatchID"].ToString());
                tDate = Convert.ToDateTime(r["PosTrans_DateOpen"]);
                mGrid1.set_CellDate(i, 2, tDate);
                mTxt = r["Staff_Name"].ToString();
                if (mTxt != "")
                    mDis1 = StringCipher.Decrypt(mTxt, "CIPHER_KEY_PLACEHOLDER");
                else
                    mDis1 = "";
                mTxt = r["Staff_Surname"].ToString();
                if (mTxt != "")
                    mDis2 = StringCipher.Decrypt(mTxt, "CIPHER_KEY_PLACEHOLDER");
                else
                    mDis2 = "";
                mTxt = mDis1 + " " + mDis2;
                mGrid1.set_CellText(i, 3, mTxt);
                // Columns 4 to 6 here hold summed price, quantity and extended total instead of
                // subtotal, VAT and total.
                mGrid1.set_CellValue(i, 4, Convert.ToDouble(r["PRC"]));
                mGrid1.set_CellValue(i, 5, Convert.ToDouble(r["QTY"]));
                mGrid1.set_CellValue(i, 6, Convert.ToDouble(r["TOT"]));
                wDate = Convert.ToDateTime(r["PosTransData_Date"]);
                string w = wDate.ToString("dd/MM/yyyy HH:mm");
                mGrid1.set_CellText(i, 7, "Date Items Voided " + w);
            }
        }

        /// <summary>
        /// The title repeats the picker range, e.g. "Sales and Items Voided from 01/03/2024 to
        /// 31/03/2024", and the grid is exported as currently shown, so List should be run first.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string mTTx;
            mTTx = "Sales and Items Voided from " + mDateF.Value.ToString("dd/MM/yyyy") + " to " + mDateT.Value.ToString("dd/MM/yyyy");
            Common.ExportGrid(mGrid1, mTTx);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
