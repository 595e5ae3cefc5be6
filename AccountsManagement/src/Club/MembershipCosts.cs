/*
 * Lists the club membership categories stored in clubcat for one company, region and branch in a
 * grid, and writes edits back. The constructor binds the three selector combos while LoadFlg is 1,
 * so their change handlers only record the keys and skip reloading. The grid's FirstDraw event
 * sets up the grid and does the first LoadData, and later selector changes reload it. Update saves
 * every named row as an UPDATE or INSERT and closes the form. Delete sets a row's status to 9,
 * which LoadData then filters out.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;
using AxCTGRIDLib;

namespace AccountsManagement.Club
{
    public partial class MembershipCosts : Form
    {
        /// <summary>
        /// Region, branch and company keys that filter LoadData and are stored on inserted rows;
        /// the change handlers keep them current.
        /// </summary>
        private int RgnKey;
        private int BrnKey;
        private int CmpKey;
        /// <summary>
        /// 1 while the constructor binds the combos, which stops the change handlers from calling
        /// LoadData; 0 afterwards.
        /// </summary>
        private int LoadFlg;
        public MembershipCosts()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);

            LoadFlg = 1;

            if (GlCommon.GLP.RgnText != "")
            {
                this.mRgnTxt.Text = GlCommon.GLP.RgnText;
            }

            if (GlCommon.GLP.BrnText != "")
            {
                this.mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides both region and branch selectors, 1 hides branch only and 2 hides
            // region only; with isBranch set, the selector left showing is also disabled.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                this.mRgnTxt.Visible = false;
                this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false;
                this.mBrn.Visible = false;

            }

            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;

                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;

                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
                }
            }
            else
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    this.mBrnTxt.Visible = false;
                    this.mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    this.mRgnTxt.Visible = false;
                    this.mRgn.Visible = false;
                }
            }

            // Hides Delete when the first character of Common.Level is '0'.
            if (Common.Level[0] == '0')
            {
                this.bDelete.Visible = false;
            }
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Assigning DataSource can raise SelectedIndexChanged, which sets CmpKey while LoadFlg
            // still blocks a reload.
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            LoadFlg = 0;
        }

        private void LoadData()
        {
            string s = "";
            int i = 0;

            mGrid1.ClearItems();
            // Rows with status 9 count as deleted and are skipped.
            foreach (System.Data.DataRow row in DbApi.LoadDbResultsDt("SELECT ClubCat_Name,ClubCat_Cost,ClubCat_UKey,ClubCat_Status FROM clubcat WHERE ClubCat_Status != 9 AND ClubCat_CmpKey = " + CmpKey + " AND ClubCat_RgnKey = " + RgnKey + " AND ClubCat_BrnKey = " + BrnKey + "").Rows)
            {
                s = row["ClubCat_Name"].ToString();
                i = mGrid1.AddItem(s);

                s = row["ClubCat_Cost"].ToString();
                mGrid1.set_CellValue(i, 1, Convert.ToDouble(s));

                s = row["ClubCat_Status"].ToString();
                // Status 0 shows as "Member Cost"; any other status that reaches here shows as
                // "Additional Cost".
                if (Convert.ToInt32(s) == 0)
                {
                    mGrid1.set_CellText(i, 2, "Member Cost");
                }
                else
                {
                    mGrid1.set_CellText(i, 2, "Additional Cost");
                }

                s = row["ClubCat_UKey"].ToString();
                // Column 3 holds the row's ClubCat_UKey, which bUpdate_Click and bDelete_Click use
                // to pick UPDATE or target a row.
                mGrid1.set_CellValue(i, 3, Convert.ToInt32(s));
            }
            mGrid1.Append();
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            int i, r, v;
            int t = 0;
            double d = 0;
            String p;

            // Commits the cell being edited so its value is included when the rows are read below.
            this.mGrid1.CommitEdit();
            r = mGrid1.ItemCount();
            for (i = 0; i < r; i++)
            {
                p = mGrid1.get_CellText(i, 0);
                p = Common.ClearNonPrn(p, 1);
                d = mGrid1.get_CellValue(i, 1);
                // The type text becomes status 1 for "Additional Cost" and 0 for anything else.
                if(mGrid1.get_CellText(i, 2) == "Additional Cost")
                {
                    t = 1;
                }
                else
                {
                    t = 0;
                }
                v = (int)mGrid1.get_CellValue(i, 3);
                // Rows whose name is empty after ClearNonPrn are skipped, so blank rows are never
                // saved.
                if (p != "")
                {
                    if (v > 0)
                    {
                        // Cost is formatted with the invariant culture so 25.5 is written as 25.5
                        // and not 25,5. A -1 result returns and leaves the form open, but rows
                        // already written stay saved.
                        if (DbApi.WriteToDBUp("UPDATE clubcat SET ClubCat_Name= '" + MySqlHelper.EscapeString(p) + "',ClubCat_Cost = " + d.ToString(CultureInfo.InvariantCulture) + ",ClubCat_Status=" + t + " WHERE ClubCat_UKey =" + v + "") == -1)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // A row without a key, e.g. "Junior", 25.5, "Additional Cost", key 0, is
                        // inserted with status 1 and the current company, region and branch keys.
                        if (DbApi.WriteToDBIns("INSERT INTO clubcat (ClubCat_Name,ClubCat_Cost,ClubCat_Status,ClubCat_CmpKey,ClubCat_RgnKey,ClubCat_BrnKey) VALUES ('" + MySqlHelper.EscapeString(p) + "'," + d.ToString(CultureInfo.InvariantCulture) + "," + t + "," + CmpKey + "," + RgnKey + "," + BrnKey + ")", "clubcat") == -1)
                        {
                            return;
                        }
                    }
                }
            }
            this.Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            int rec = mGrid1.Selected;
            // Reads the key of the selected grid row from column 3.
            int ukey = (int)mGrid1.get_CellValue(rec, 3);
            DialogResult res;

            res = Common.mMessageBox("Are you sure you want to delete this member catagory", "Question", MessageBoxButtons.YesNoCancel);
            // Only Yes deletes; No and Cancel leave the data unchanged.
            if (res == DialogResult.Yes)
            {
                // Sets status 9 instead of removing the row, then reloads so the row drops out of
                // the grid.
                if (DbApi.WriteToDBUp("UPDATE clubcat SET ClubCat_Status = 9 WHERE ClubCat_UKey=" + ukey + "") == -1)
                {
                    return;
                }
                LoadData();
            }
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // A width of 0 hides the key column while keeping its values readable.
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.AddComboItem(1, "Member Cost");
            mGrid1.AddComboItem(1, "Additional Cost");
            LoadData();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string res = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(res);

            if (LoadFlg == 1)
            {
                return;
            }
            LoadData();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string res = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(res);

            if (LoadFlg == 1)
            {
                return;
            }
            LoadData();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (sender as ComboBox);
            string res;

            // A null SelectedValue leaves BrnKey at its previous value instead of converting it.
            if (cb.SelectedValue != null)
            {
                res = cb.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(res);
            }

            if (LoadFlg == 1)
            {
                return;
            }
            LoadData();
        }
    }
}
