/*
 * Lets a user pick a client, filtered by company, region and branch keys, and edit that client's
 * pay points in a grid. While the constructor fills the filter combos, LoadFlg is 1, so their
 * change handlers only record keys. After that, any filter change rebuilds the client list.
 * Choosing a client from the list stores ClientKey and loads its pay points, and each grid row
 * keeps its database key in column 2. Update writes the rows back by that key and closes the form,
 * while Delete gives one row status 9 and reloads the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;

using CTGRIDLib;
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;









namespace AccountsManagement.Payroll
{
    // ============================================================
    // PPAdmin
    // ============================================================
    public partial class PPAdmin : Form
    {
        /// <summary>
        /// Key of the chosen client. It is 0 until a client is chosen, and the blank first list
        /// entry also maps to 0, which bUpdate_Click rejects.
        /// </summary>
        int ClientKey;
        /// <summary>
        /// Filter keys. LoadClients lists only clients that match all three, and new pay points are
        /// inserted with them.
        /// </summary>
        int CmpKey;    int RgnKey;    int BrnKey;
        /// <summary>
        /// Set to 1 while the constructor fills the combos, so their handlers store keys without
        /// reloading clients, and set to 0 afterwards.
        /// </summary>
        int LoadFlg;

        //===========================================================
        public PPAdmin()
        {
            InitializeComponent();

            LoadFlg = 1;
            SyteNix.SetTextCol(mCList);
            SyteNix.SetGridCol(mGrid1);

            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage 0 hides region and branch, 1 hides branch, and 2 hides region. When
            // isBranch is 1, the selector still shown is also disabled, so the user can't change
            // it.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;

                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1) //is branch default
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
            // If the first character of Common.Level is '0', the Delete button is hidden.
            if (Common.Level[0] == '0')
            {
                this.bDelete.Visible = false;
            }

            // Setting SelectedIndex below can raise the change handlers, which store the key and
            // then return early because LoadFlg is still 1.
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
                // If the current branch prefix is not found, FindString returns -1 and the first
                // branch is chosen instead.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            LoadFlg = 0;
        }

        /// <summary>
        /// Column order follows the list format. Formats 0 and 3 put the 100-wide code column
        /// first, and formats 1 and 2 put the 350-wide name first. The third, 10-wide column holds
        /// the client key.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.ClearColumns();
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                mCList.AddColumn(" ", 350);
                mCList.AddColumn(" ", 100);
                mCList.AddColumn(" ", 10);
                mCList.DataColumn = 1;
            }
            LoadClients();
        }

        /// <summary>
        /// Clears the grid and rebuilds the client list. A client is listed only if its Type is 0,
        /// its Status is 0 or 1, and its region, branch and company keys all equal the current
        /// filters. A format outside 0 to 3 adds no clients.
        /// </summary>
        private void LoadClients()
        {
            mCList.Text = "Clients";
            mGrid1.ClearItems();

            mCList.ClearList();
            // Blank first entry with key 0, so the list always offers a choice of no client.
            String s = "  ;  ;0";
            mCList.AddItem(s);

            foreach (Clients q in Common.CLN)
            {
                if (q.Type == 0)
                {
                    if (q.RgnKey == RgnKey && q.BrnKey == BrnKey && q.CmpKey == CmpKey)
                    {
                        if (q.Status == 0 || q.Status == 1)
                        {
                            if (Common.GLD.CListFormat == 0)
                            {
                                // Each entry has the form first;second;key;DefPostType, for
                                // example "A001;Smith;42;1", so the key is always at index 2 after
                                // the split.
                                s = q.AccountNo + ";" + q.Name + ";" + q.Key.ToString() + ";" + q.DefPostType.ToString();
                                mCList.AddItem(s);
                            }
                            else
                                if (Common.GLD.CListFormat == 1)
                            {
                                s = q.Name + ";" + q.AccountNo + ";" + q.Key.ToString() + ";" + q.DefPostType.ToString();
                                mCList.AddItem(s);
                            }
                            else
                                if (Common.GLD.CListFormat == 2)
                            {
                                s = q.Name + ";" + q.IDNumber + ";" + q.Key.ToString() + ";" + q.DefPostType.ToString();
                                mCList.AddItem(s);
                            }
                            else
                                    if (Common.GLD.CListFormat == 3)
                            {
                                s = q.IDNumber + ";" + q.Name + ";" + q.Key.ToString() + ";" + q.DefPostType.ToString();
                                mCList.AddItem(s);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans every entry and selects the first one whose key equals ClientKey. If none matches,
        /// the selection is left as it was.
        /// </summary>
        private void SetClient()
        {
            short cnt = mCList.ListCount();
            for (short i = 0; i < cnt; i++)
            {
                string[] key = mCList.get_ListText(i).Split(';');
                if (Convert.ToInt32(key[2]) == ClientKey)
                {
                    mCList.ListIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Reads the key from the chosen entry's text, reselects that entry through SetClient, then
        /// loads the client's pay points.
        /// </summary>
        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short Sel = mCList.ListIndex;
            string s = mCList.get_ListText(Sel);
            string[] text = s.Split(';');

            ClientKey = Convert.ToInt32(text[2]);
            SetClient();
            LoadPP();
        }

        /// <summary>
        /// Stores the region key even during construction. A null SelectedValue keeps the previous
        /// key.
        /// </summary>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox r = (sender as ComboBox);

            if (r.SelectedValue != null)
            {
                string s = r.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(s);
            }
            if (LoadFlg == 1) return;
            LoadClients();
        }

        /// <summary>
        /// Opens the client selection dialog with the current filters, then selects the list entry
        /// that matches the client it returns.
        /// </summary>
        private void bClient_Click(object sender, EventArgs e)
        {
            SelClient o = new SelClient(0, CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(o);
            ClientKey = o.ClientKey;

            SetClient();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = (sender as ComboBox);
            if (c.SelectedValue != null)
            {
                String s = c.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(s);
            }

            if (LoadFlg == 1) return;
            LoadClients();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox r = (sender as ComboBox);

            string s = r.SelectedValue.ToString();
            CmpKey = Convert.ToInt32(s);
            if (LoadFlg == 1) return;
            LoadClients();
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so O'Neil becomes O''Neil.
        /// Null becomes an empty string.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// If any database call returns -1, the loop stops and the form stays open. Rows handled
        /// before that point are not undone here.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please Select a Client.", "Exclamation", 1);
                return;
            }
            // Commits the cell still being edited so its text is read below.
            mGrid1.CommitEdit();
            int cnt = mGrid1.ItemCount();
            for (int i = 0; i < cnt; i++)
            {
                string Nam = mGrid1.get_CellText(i, 0);
                Nam = Common.ClearNonPrn(Nam, 1);
                string Pre = mGrid1.get_CellText(i, 1);
                Pre = Common.ClearNonPrn(Pre, 1);

                // A positive key in column 2 means an existing row to update. Any other value
                // means a new row.
                int Ukey = (int)mGrid1.get_CellValue(i, 2);
                if (Ukey > 0)
                {
                    if (DbApi.WriteToDBUp("UPDATE PRPayPoint SET PRPayPoint_Name= '" + SqlText(Nam) + "',PRPayPoint_Prefix = '" + SqlText(Pre) + "' WHERE PRPayPoint_UKey =" + Ukey.ToString()) == -1) return;
                }
                else
                {
                    // A new row is inserted only if its cleaned name has more than two characters,
                    // so "AB" is skipped and "ABC" is inserted with the current filter and client
                    // keys.
                    if (Nam.Length > 2)
                    {
                        Ukey = DbApi.WriteToDBIns("INSERT INTO PRPayPoint " +
                                                              "(PRPayPoint_Name,PRPayPoint_Prefix,PRPayPoint_CmpKey,PRPayPoint_BrnKey,PRPayPoint_RgnKey,PRPayPoint_ClientKey) " +
                                                              "VALUES ('" +
                                                              SqlText(Nam) + "','" + SqlText(Pre) + "'," +
                                                              CmpKey.ToString() + "," +
                                                              BrnKey.ToString() + "," +
                                                              RgnKey.ToString() + "," +
                                                              ClientKey.ToString() +
                                                              ")",
                                                              "PRPayPoint");
                        if (Ukey == -1) return;

                    }
                }
            }
            this.Close();
        }

        /// <summary>
        /// After a Yes answer, sets the selected row's status to 9, which LoadPP filters out. A row
        /// whose key is 0 has never been saved and is ignored.
        /// </summary>
        private void bDelete_Click(object sender, EventArgs e)
        {
            int del = mGrid1.Selected;
            int Ukey = (int)mGrid1.get_CellValue(del, 2);
            if (Ukey == 0) return;
            if (Common.mMessageBox("Are you sure you want to delete this Cost Centre ", "Question", 3)
                   == System.Windows.Forms.DialogResult.Yes)
            {
                if (DbApi.WriteToDBUp("UPDATE PRPayPoint SET PRPayPoint_Status = 9 WHERE PRPayPoint_UKey=" + Ukey.ToString()) == -1) return;
                LoadPP();
            }
        }

        /// <summary>
        /// Loads the client's pay points that do not have status 9, with the name in column 0, the
        /// prefix in column 1 and the numeric key in column 2.
        /// </summary>
        private void LoadPP()
        {
            DataTable dt = new DataTable();
            string s = "";
            mGrid1.ClearItems();
            foreach (DataRow dr in DbApi.LoadDbResultsDt("SELECT PRPayPoint_Name,PRPayPoint_Prefix,PRPayPoint_UKey FROM PRPayPoint WHERE PRPayPoint_Status!=9 AND " +
                                        "PRPayPoint_ClientKey =" + ClientKey.ToString()).Rows)
            {
                s = dr["PRPayPoint_Name"].ToString();
                int r = mGrid1.AddItem(s);
                s = dr["PRPayPoint_Prefix"].ToString();
                mGrid1.set_CellText(r, 1, s);
                s = dr["PRPayPoint_UKey"].ToString();
                mGrid1.set_CellValue(r, 2, Convert.ToInt32(s));
            }
            // Append is called after the loaded rows. bUpdate_Click treats any row without a
            // positive key as new.
            mGrid1.Append();
        }
    }
}
