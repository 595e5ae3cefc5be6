/*
 * Maintains swop records, each pairing a current menu item with a new food item and holding its
 * own code, description, cost and sell price. The constructor fills the company combo, calls
 * PosCommon to load the menu lists and fills both pickers from PosCommon.PMI and PosCommon.PMU;
 * the grid fills from PosCommon.PSM on its first draw. Clicking a grid row sets CurKey and copies
 * the matching record into the fields, while the pickers set OldKey and NewKey. Update inserts
 * when CurKey is 0 and updates otherwise, then clears the form, calls PosCommon.LoadPosMenuSwop
 * and refills the grid. Delete sets the record's status to 9 instead of removing the row.
 */
using AccountsManagement.POS;
using MySql.Data.MySqlClient;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace AccountsManagement.Hospitality
{
    public partial class MenuSwopAdmin : Form
    {
        #region mVariables

        /// <summary>
        /// Company key taken from mCmp's SelectedValue and written into every insert and update.
        /// </summary>
        int CmpKey;
        /// <summary>
        /// While this is 1, a company change only records CmpKey and does not reload the swop list.
        /// </summary>
        int LoadFlg;

        /// <summary>
        /// 0 means the fields describe a new record; otherwise it is the PosMenuSwop_UKey of the
        /// grid row being edited.
        /// </summary>
        int CurKey;
        /// <summary>
        /// 0 means no item has been picked yet, and Update refuses to save in that case.
        /// </summary>
        int OldKey, NewKey;
        string oldc, newc;
        #endregion

        public MenuSwopAdmin()
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);

            // Set before the combo is bound because binding and setting SelectedIndex can raise
            // SelectedIndexChanged during construction.
            LoadFlg = 1;
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            // Called before the pickers are filled, because they read the PosCommon.PMI and
            // PosCommon.PMU lists.
            PosCommon.LoadPosMenuItems(0, 1);
            LoadOldItems();
            LoadNewItems();

            OldKey = NewKey = 0;
            LoadFlg = 0;
        }


        #region DisplayLocal
        private static string SqlText(string value)
        {
            // Escapes the text for a quoted MySQL literal; a null becomes an empty string.
            return MySqlHelper.EscapeString(value ?? "");
        }

        /// <summary>
        /// Text is read in the current culture, as LoadData shows it, so "12,50" under a
        /// comma-decimal culture becomes 12.50; text that does not parse, or an empty field,
        /// becomes 0. This keeps the value a bare number in the SQL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal d;
            if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                d = 0;
            // Invariant output always uses a dot, so 12.50 is written as 12.50 whatever the user's
            // culture is.
            return d.ToString(CultureInfo.InvariantCulture);
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            string sql;
            int k = 0;

            if (OldKey == 0)
            {
                Common.mMessageBox("Please select the current item", "", 0);
                return;
            }

            if (NewKey == 0)
            {
                Common.mMessageBox("Please select the new item", "", 0);
                return;
            }

            // A CurKey of 0 means no saved row is loaded, so an INSERT is built.
            if (CurKey == 0)
            {
                // With AutoMenuNo at 0 the user must type a code; at 1 a number is taken from the
                // MenuCode counter and replaces any typed code; any other value saves the text as
                // it stands.
                if (Common.POS.AutoMenuNo == 0 && mSwopCode.Text == "")
                {
                    Common.mMessageBox("Please enter the Swop Code.", "", 0);
                    return;
                }

                if (Common.POS.AutoMenuNo == 1)
                {
                    k = DbApi.GetNextNumberMysql("MenuCode", 1, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
                    mSwopCode.Text = k.ToString();
                }

                sql = "INSERT INTO posmenuswop " +
                        "(PosMenuSwop_Code," +
                        "PosMenuSwop_Desc," +

                        "PosMenuSwop_Cost," +
                        "PosMenuSwop_Sell," +

                        "PosMenuSwop_MOKey," +
                        "PosMenuSwop_OldCode," +
                        "PosMenuSwop_OldDesc," +

                        "PosMenuSwop_MNKey," +
                        "PosMenuSwop_NewCode," +
                        "PosMenuSwop_NewDesc," +

                        "PosMenuSwop_Status," +
                        "PosMenuSwop_CmpKey) " +

                        "VALUES ('" +
                        SqlText(mSwopCode.Text) + "','" + SqlText(mSwopDesc.Text) + "'," +

                        SqlNumber(mCostp.Text) + "," + SqlNumber(mSellp.Text) + "," +

                        OldKey.ToString() + ",'" + SqlText(oldc) + "','" + SqlText(mCurDesc.Text) + "'," +
                        NewKey.ToString() + ",'" + SqlText(newc) + "','" + SqlText(mNewDesc.Text) + "'," +

                        "0," + CmpKey.ToString() + ")";

                // The insert returns the new key; 0 stops here and leaves the fields filled so the
                // user can try again.
                CurKey = DbApi.WriteToDBIns(sql, "posmenuswop");

                if (CurKey == 0)
                    return;
            }
            else
            {
                sql = "UPDATE posmenuswop SET " +
                      "PosMenuSwop_Code='" + SqlText(mSwopCode.Text) + "'," +
                      "PosMenuSwop_Desc='" + SqlText(mSwopDesc.Text) + "'," +

                      "PosMenuSwop_Cost=" + SqlNumber(mCostp.Text) + "," +
                      "PosMenuSwop_Sell=" + SqlNumber(mSellp.Text) + "," +

                      "PosMenuSwop_MOKey=" + OldKey.ToString() + "," +
                      "PosMenuSwop_OldCode='" + SqlText(oldc) + "'," +
                      "PosMenuSwop_OldDesc='" + SqlText(mCurDesc.Text) + "'," +

                      "PosMenuSwop_MNKey=" + NewKey.ToString() + "," +
                      "PosMenuSwop_NewCode='" + SqlText(newc) + "'," +
                      "PosMenuSwop_NewDesc='" + SqlText(mNewDesc.Text) + "'," +

                      "PosMenuSwop_Status=" + 0 + "," +
                      "PosMenuSwop_CmpKey=" + CmpKey.ToString() + " " +
                      "WHERE PosMenuSwop_UKey=" + CurKey.ToString();

                // A result of 0 stops before the form is cleared.
                if (DbApi.WriteToDBUp(sql) == 0)
                    return;
            }

            // Clear sets CurKey back to 0, so the next Update inserts a new record.
            Clear();
            PosCommon.LoadPosMenuSwop(CmpKey);
            LoadSwops();
        }

        /// <summary>
        /// Returns the form to the new-record state; the two pickers show the prompt text instead
        /// of a code.
        /// </summary>
        private void Clear()
        {
            mSwopCode.Text = "";
            mSwopDesc.Text = "";

            mCostp.Text = "";
            mSellp.Text = "";

            OldKey = 0;
            oldc = "";
            mCurDesc.Text = "";

            NewKey = 0;
            newc = "";
            mNewDesc.Text = "";

            mCurCode.Text = "Select Code";
            mNewCode.Text = "Select Code";

            CurKey = 0;
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            if (CurKey == 0)
            {
                Common.mMessageBox("Please select a item first", "", 0);
                return;
            }


            // The record stays in the table with status 9 instead of being removed.
            if (Common.mMessageBox("Are you sure you want to delete this item", "Question", 3) == DialogResult.Yes)
            {
                // Only a result of -1 stops the grid from being reloaded.
                if (DbApi.WriteToDBUp("UPDATE posmenuswop "
                    + "SET PosMenuSwop_Status = 9 "
                    + "WHERE PosMenuSwop_UKey=" + CurKey.ToString()) == -1)
                    return;

                PosCommon.LoadPosMenuSwop(CmpKey);
                LoadSwops();
            }
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // SelectedValue comes from the CurCmpKey member set in the constructor; when it is
            // null, CmpKey keeps its previous value.
            if (cmb.SelectedValue != null)
            {
                string CmpCode = cmb.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(CmpCode);
            }

            if (LoadFlg == 1)
                return;

            PosCommon.LoadPosMenuSwop(CmpKey);
            LoadSwops();
        }
        #endregion

        /// <summary>
        /// Scans PosCommon.PSM for the entry whose Key equals CurKey; when none matches, the fields
        /// keep their contents, and when several match, the last one wins.
        /// </summary>
        private void LoadData()
        {
            foreach (PosMenuSwop list in PosCommon.PSM)
            {
                if (list.Key == CurKey)
                {
                    mSwopCode.Text = list.Code;
                    mSwopDesc.Text = list.Desc;

                    // "#0.00" turns 12.5 into "12.50" in the current culture, which SqlNumber
                    // reads back the same way.
                    mCostp.Text = list.CostPrice.ToString("#0.00");
                    mSellp.Text = list.SellPrice.ToString("#0.00");

                    OldKey = list.OldKey;
                    oldc = list.OldCode;
                    mCurDesc.Text = list.OldDesc;

                    NewKey = list.NewKey;
                    newc = list.NewCode;
                    mNewDesc.Text = list.NewDesc;

                    mCurCode.Text = list.OldCode;
                    mNewCode.Text = list.NewCode;
                }
            }
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            // Column 2 holds the record key and is given zero width, so it is hidden but can still
            // be read on click.
            mGrid1.set_ColumnWidth(2, 0);

            LoadSwops();
        }

        private void mCurCode_FirstDraw(object sender, EventArgs e)
        {
            // Three columns match the code;description;key entries that LoadOldItems adds, with
            // the key column kept narrow.
            mCurCode.AddColumn(" ", 80);
            mCurCode.AddColumn(" ", 150);
            mCurCode.AddColumn(" ", 10);
        }

        private void mNewCode_FirstDraw(object sender, EventArgs e)
        {
            mNewCode.AddColumn(" ", 80);
            mNewCode.AddColumn(" ", 150);
            mNewCode.AddColumn(" ", 10);
        }

        private void mGrid1_ClickEvent(object sender, EventArgs e)
        {
            int Row = mGrid1.Selected;

            // Column 2 holds the PosMenuSwop key stored by LoadSwops.
            CurKey = (int)mGrid1.get_CellValue(Row, 2); //PosMenuSwop_UKey
            LoadData();
        }

        private void mCurCode_SelectEvent(object sender, EventArgs e)
        {
            short Row = mCurCode.ListIndex;
            // Entries take the form code;description;key, so "101;Steak;42" gives oldc "101", the
            // description "Steak" and OldKey 42.
            string[] f = mCurCode.get_ListText(Row).Split(';');

            // An empty key field leaves the current selection unchanged.
            if (f[2] != "")
            {
                OldKey = Convert.ToInt32(f[2]);
                oldc = f[0];
                mCurDesc.Text = f[1];
            }
        }

        private void mNewCode_SelectEvent(object sender, EventArgs e)
        {
            short Row = mNewCode.ListIndex;
            string[] f = mNewCode.get_ListText(Row).Split(';');

            if (f[2] != "")
            {
                NewKey = Convert.ToInt32(f[2]);
                newc = f[0];
                mNewDesc.Text = f[1];
            }
        }

        private void LoadSwops()
        {
            mGrid1.ClearItems();

            int Row;

            // Each entry in PosCommon.PSM gets a row, with no filtering by status here.
            foreach (PosMenuSwop list in PosCommon.PSM)
            {
                Row = mGrid1.AddItem(list.Code);
                mGrid1.set_CellText(Row, 1, list.Desc);
                //PosMenuSwop_UKey
                mGrid1.set_CellValue(Row, 2, list.Key);
            }
        }

        private void LoadOldItems()
        {
            mCurCode.ClearList();
            string alist;

            // Every entry in PosCommon.PMI becomes a choice for the current item.
            foreach (PosMenuItems list in PosCommon.PMI)
            {
                alist = list.Code + ";" + list.Desc + ";" + list.Key.ToString();
                mCurCode.AddItem(alist);
            }
        }

        private void LoadNewItems()
        {
            mNewCode.ClearList();
            string alist;

            foreach (PosMenu list in PosCommon.PMU)
            {
                // Only PosMenu entries with Type 1 are offered as the new item.
                if (list.Type == 1) //Food
                {
                    alist = list.Code + ";" + list.Name + ";" + list.Key.ToString();
                    mNewCode.AddItem(alist);
                }
            }
        }
    }
}
