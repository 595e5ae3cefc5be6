/*
 * Edits the list of club functions (code, description and cost) for one company, region and branch
 * key. The constructor shows or hides the region and branch selectors from the program usage and
 * branch settings, then binds the three combo boxes while LoadFlg is 1, so their selection
 * handlers record keys without querying. When the grid first draws, it hides the key column and
 * calls LoadData, which fills rows for the current keys from records whose status is not 9. Update
 * writes each row with a code back to the table and then closes the form, while Delete sets the
 * selected record's status to 9 and reloads.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.Common;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Club
{
    public partial class FunctionAdmin : Form
    {
        /// <summary>
        /// These keys filter LoadData's query and become the owner keys of inserted rows; only the
        /// combo selection handlers change them from 0.
        /// </summary>
        private int RgnKey = 0;
        private int BrnKey = 0;
        private int CmpKey = 0;
        /// <summary>
        /// While this is 1, the selection handlers store the key but skip LoadData, because binding
        /// a DataSource fires SelectedIndexChanged before the grid is ready.
        /// </summary>
        private int LoadFlg = 0;


        public FunctionAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "") { mRgnTxt.Text = GlCommon.GLP.RgnText; }
            if (GlCommon.GLP.BrnText != "") { mBrnTxt.Text = GlCommon.GLP.BrnText; }

            // PrgUsage 0 hides both selectors, 1 hides branch and keeps region, and 2 hides region
            // and keeps branch.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // With isBranch 1, the one selector left visible is also disabled, so the user cannot
            // switch away from the bound region or branch.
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

            // Delete is hidden when the first character of Common.Level is '0'.
            if (Common.Level[0] == '0') { bDelete.Visible = false; }

            //----------------------- End of Level display conditions
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // mCmp is never shown, so this selection by the current company prefix is what sets
            // CmpKey.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            // From here on, a user change of region or branch reloads the grid.
            LoadFlg = 0;
        }

        private void LoadData()
        {
            DataTable Tab = new DataTable();
            mGrid1.ClearItems();
            string buf;
            int row;

            // Grid columns are 0 code, 1 description, 2 cost and 3 record key; status 9 marks the
            // rows removed by bDelete_Click.
            Tab = DbApi.LoadDbResultsDt("SELECT ClubFunctions_Code,ClubFunctions_Desc,ClubFunctions_Cost,ClubFunctions_UKey FROM clubFunctions WHERE ClubFunctions_Status != 9 "
              + " AND ClubFunctions_CmpKey = " + CmpKey.ToString() + " AND ClubFunctions_RgnKey = " + RgnKey.ToString()
              + " AND ClubFunctions_BrnKey = " + BrnKey.ToString());
            foreach (DataRow Row in Tab.Rows)
            {
                buf = Row["ClubFunctions_Code"].ToString();
                row = mGrid1.AddItem(buf);
                buf = Row["ClubFunctions_Desc"].ToString();
                mGrid1.set_CellText(row, 1, buf);
                buf = Row["ClubFunctions_Cost"].ToString();
                mGrid1.set_CellValue(row, 2, Convert.ToDouble(buf));
                buf = Row["ClubFunctions_UKey"].ToString();
                mGrid1.set_CellValue(row, 3, Convert.ToInt32(buf));
            }
            mGrid1.Append();
        }

        private void bUpdare_Click(object sender, EventArgs e)
        {
            int chk;
            string buf;


            // Commits any cell still being edited so its value is read in the loop below.
            mGrid1.CommitEdit();
            for (int i = 0; i < mGrid1.ItemCount(); i++)
            {
                string Cod = mGrid1.get_CellText(i, 0);
                string Desc = mGrid1.get_CellText(i, 1);
                Desc = Common.ClearNonPrn(Desc, 1);
                double Cost = mGrid1.get_CellValue(i, 2);
                int ukey = (int)mGrid1.get_CellValue(i, 3);

                // Rows with an empty code are skipped, so a blank row is neither saved nor
                // removed.
                if (Cod == "") { continue; }
                string CodSql = MySqlHelper.EscapeString(Cod);
                string DescSql = MySqlHelper.EscapeString(Desc ?? "");
                // A key above zero is a record loaded by LoadData and is updated in place; any
                // other row is inserted under the current company, region and branch keys.
                if (ukey > 0)
                {
                    buf = "UPDATE clubfunctions SET ClubFunctions_Code='" + CodSql + "',ClubFunctions_Desc= '" + DescSql + "',ClubFunctions_Cost = " + Cost.ToString(CultureInfo.InvariantCulture)
                           + " WHERE ClubFunctions_UKey =" + ukey.ToString();
                    chk = DbApi.WriteToDBUp(buf);
                    // A failed write (-1) leaves the form open, but rows already written in this
                    // loop stay written.
                    if (chk == -1) { return; }
                }
                else
                {
                    buf = "INSERT INTO clubfunctions (ClubFunctions_Code,ClubFunctions_Desc,ClubFunctions_Cost,ClubFunctions_CmpKey,ClubFunctions_RgnKey,ClubFunctions_BrnKey) VALUES "
                        + "('" + CodSql + "','" + DescSql + "'," + Cost.ToString(CultureInfo.InvariantCulture) + "," + CmpKey.ToString()
                        + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ")";

                    chk = DbApi.WriteToDBIns(buf, "clubfunctions");
                    if (chk == -1) { return; }
                }

            }
            // The form closes only after every non-blank row has been written; the grid is not
            // reloaded.
            Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            int current = mGrid1.Selected;
            // The record key is read from hidden column 3 of the selected row before the user
            // confirms.
            int ukey = (int)mGrid1.get_CellValue(current, 3);
            string rBck;
            rBck = "Are you sure you want to delete this member Function";
            if (Common.mMessageBox(rBck, "Question", 3) == DialogResult.Yes)
            {
                // The record is kept and only marked with status 9, which LoadData's query
                // excludes.
                int chk = DbApi.WriteToDBUp("UPDATE clubfunctions SET ClubFunctions_Status = 9 WHERE ClubFunctions_UKey=" + ukey.ToString());
                if (chk == -1) { return; }
                LoadData();
            }
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // A width of 0 hides the key column; the first load happens here rather than in the
            // constructor.
            mGrid1.set_ColumnWidth(3, 0);
            LoadData();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            string str = c.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(str);
            if (LoadFlg == 1) { return; }
            LoadData();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            string str = c.SelectedValue.ToString();
            RgnKey = Convert.ToInt32(str);
            if (LoadFlg == 1) { return; }
            LoadData();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = sender as ComboBox;
            // Unlike the region and company handlers, a null SelectedValue here keeps the previous
            // BrnKey instead of converting it.
            if (c.SelectedValue != null)
            {
                string str = c.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(str);
            }
            if (LoadFlg == 1) { return; }
            LoadData();
        }
    }
}
