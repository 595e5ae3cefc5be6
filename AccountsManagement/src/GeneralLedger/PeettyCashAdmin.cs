/*
 * Records petty cash expenses for one day and one company, region and branch, and posts each new
 * one to the general ledger. The combo boxes and date picker set CmpKey, RgnKey and BrnKey and the
 * selected day. LoadList then fills the grid from pettycashexp, where column 3 holds each saved
 * row's key and column 4 holds its staff key. bUpdate_Click inserts the rows whose column 3 is
 * still 0 under one new document number, passes each to CreditCbTransaction using the posting type
 * chosen in mGlPost, and reloads. LoadFlg stays 1 during construction so that data binding sets
 * the keys without querying the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.GeneralLedger
{
    public partial class PeettyCashAdmin : Form
    {
        #region class members
        /// <summary>
        /// Key of the selected company, taken from mCmp's bound value; LoadList filters on it and
        /// every new record stores it.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Key of the chosen journal posting type, passed to CreditCbTransaction; it stays 0 until
        /// mGlPost selects an entry.
        /// </summary>
        int PostType = 0;
        /// <summary>
        /// While 1, the selection and date handlers only record values and skip LoadList, because
        /// binding the combo boxes fires SelectedIndexChanged before the grid has drawn.
        /// </summary>
        int LoadFlg;
        #endregion

        #region constructor
        /*=============================*/
        /* Constructor                 */
        /*=============================*/
        public PeettyCashAdmin()
        {
            InitializeComponent();
            // Prepares the grid and the posting combo through the shared SyteNix helpers before
            // any items are added.
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetTextCol(mGlPost);

            LoadFlg = 1;
            /* set up all of the comboboxes */
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch selectors; 1 keeps only region; 2 keeps only
            // branch, as the two blocks below show.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // For a branch-level program the one remaining selector stays visible but is disabled,
            // so the user cannot change the location.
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

            // A first access level character of '0' hides Delete.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }


            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Binding the data source fires mCmp_SelectedIndexChanged, which sets CmpKey while
            // LoadFlg still blocks LoadList; the list is hidden but still supplies the company
            // key.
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
            // DispResolution chooses what mBrn displays, so no DisplayMember is set here.
            DispResolution.SetComboDisp(mBrn);

            mBrn.DataSource = Common.BRN;

            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // If the current branch prefix is not in the list, the first branch is chosen so
                // that BrnKey is still set.
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }

            int Month = GlCommon.GLP.CurAccountMonth;
            int Year = GlCommon.GLP.CurAccountYear;
            mDate.Value = Common.PRG.GlobalDate;


            // From here on, changing the selection or the date reloads the grid.
            LoadFlg = 0;

        }
        #endregion

        #region form functions
        /// <summary>
        /// Resets the picker to the program's global date; that fires mDate_ValueChanged and so
        /// reloads the grid.
        /// </summary>
        public void Clear()
        {
            int Month = GlCommon.GLP.CurAccountMonth;
            int Year = GlCommon.GLP.CurAccountYear;
            mDate.Value = Common.PRG.GlobalDate;
        }
        #endregion

        #region event functions
        /*============*/
        /* mCmp Index */
        /*============*/
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {

                string Val = cb.SelectedValue.ToString();

                // Convert.ToInt32 throws if the bound value is not numeric.
                CmpKey = Convert.ToInt32(Val);
            }

            // The key is stored even during construction; only the reload is skipped.
            if (LoadFlg == 1) return;
            LoadList();
        }
        /*============*/
        /* mRgn Index */
        /*============*/
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {

                string Val = cb.SelectedValue.ToString();

                RgnKey = Convert.ToInt32(Val);
            }
            if (LoadFlg == 1) return;
            LoadList();
        }
        /*============*/
        /* mBrn Index */
        /*============*/
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue != null)
            {

                string Val = cb.SelectedValue.ToString();

                BrnKey = Convert.ToInt32(Val);
            }
            if (LoadFlg == 1) return;
            LoadList();
        }
        /*=======================================*/
        /* mGlPost index                         */
        /*=======================================*/
        private void mGlPost_FirstDraw(object sender, EventArgs e)
        {
            // Index counts only the matching entries, so SelIndex is a position in the combo
            // rather than in GTY.
            short Index = 0, SelIndex = 0;
            string NewText;
            foreach (JourPostTypes type in GlCommon.GTY)
            {
                // Only type 15 entries with PostType 1 are offered, each added as
                // "Description;Key" so that the key can be split back out on selection.
                if (type.TransType == 15 && type.PostType == 1)
                {
                    NewText = type.Description + ";" + type.Key.ToString();
                    mGlPost.AddItem(NewText);
                    // The entry with Status 1 becomes the default; if several match, the last one
                    // wins, and if none match, entry 0 is shown while PostType is left unchanged.
                    if (type.Status == 1)
                    {
                        SelIndex = Index;
                        PostType = type.Key;
                    }
                    Index++;
                }
            }
            mGlPost.ListIndex = SelIndex;

        }
        private void mGlPost_SelectEvent(object sender, EventArgs e)
        {
            short Index = mGlPost.ListIndex;
            string STr = mGlPost.get_ListText(Index);
            string[] Values = STr.Split(';');
            // The text after ';' is the posting type key added in mGlPost_FirstDraw.
            PostType = Convert.ToInt32(Values[1]);

        }
        /*============================*/
        /* Proc to Print the grid     */
        /*============================*/
        private void bPrint_Click(object sender, EventArgs e)
        {
            string Title;
            // Print and export share the same title, "Petty Cash for " followed by the formatted
            // picker date.
            string Date = MyTime.GetStringFullDateCurTime(mDate.Value);

            Title = "Petty Cash for " + Date;
            Common.PrintGrid(mGrid1, Title);
        }
        /*================================*/
        /* Proc to Export the grid        */
        /*================================*/
        private void bExport_Click(object sender, EventArgs e)
        {
            string Title;
            string Date = MyTime.GetStringFullDateCurTime(mDate.Value);

            Title = "Petty Cash for " + Date;
            Common.ExportGrid(mGrid1, Title);
        }
        /*=============================*/
        /* Proc to Delete the Selected */
        /*=============================*/
        private void bDelete_Click(object sender, EventArgs e)
        {
            int Row = mGrid1.Selected;
            double Val;

            // Selected returns -1 when no row is selected.
            if (Row == -1)
            {
                Common.mMessageBox("Please select an Item first.");
            }

            else
            {
                Val = mGrid1.get_CellValue(Row, 3);
                // A saved row carries its database key in column 3, so only unsaved rows, whose
                // key is 0, can be deleted; removal affects only the grid, not the table.
                if (Val > 0)
                {
                    Common.mMessageBox("You cannot delete this item.");
                }
                else
                {
                    DialogResult Button = Common.mMessageBox("Are you sure you want to delete this Item.", "", 3);
                    if (Button == DialogResult.Yes)
                    {
                        mGrid1.RemoveItem(Row);
                        mGrid1.ReDraw(true);
                        Calc();
                    }
                }                
            }
        }
        /*=============================*/
        /* Proc to Update the petty cash */
        /*=============================*/
        private void bUpdate_Click(object sender, EventArgs e)
        {
            string Desc;
            string Date;
            string InvNo = "";

            Date = MyTime.GetStringFullDateCurTime(mDate.Value);

            // One number is drawn per update, so every new row saved in this call shares the same
            // document number.
            int val = DbApi.GetNextNumberMysql("PettyCash", 1, 0, Common.PRG.CurCmpKey, BrnKey);
            InvNo = val.ToString();

            // PadInvNo picks the prefix: 1 uses the company, 2 the region, and 3 the branch. For
            // example, number 57 with branch prefix "BR" gives "BR57", and any other setting
            // leaves "57".
            if (Common.GLD.PadInvNo == 1)
            {
                InvNo = Common.LoadCompanyPrefix(CmpKey) + InvNo;
            }
            else if (Common.GLD.PadInvNo == 2)
            {
                InvNo = Common.LoadRegionsPrefix(RgnKey) + InvNo;
            }
            else if (Common.GLD.PadInvNo == 3)
            {
                InvNo = Common.LoadBranchPrefix(BrnKey) + InvNo;
            }
            else
            {
                InvNo = Convert.ToString(InvNo);
            }


            // check that a staff member is selected for each entry
            mGrid1.CommitEdit();
            int Cnt = mGrid1.ItemCount();
            int Index, Key;
            double Amt;
            // Validation runs before any insert, so one row with an amount but no staff key stops
            // the whole update with nothing written.
            for (Index = 0; Index < Cnt; Index++)
            {                
                Key = (int)mGrid1.get_CellValue(Index, 3);
                Amt = mGrid1.get_CellValue(Index, 1);
                if (Amt != 0)
                {
                    Key = (int)mGrid1.get_CellValue(Index, 4);
                    if (Key == 0)
                    {
                        Common.mMessageBox("Please select a staff member for each item.");
                        return;
                    }

                }

            }



            /*==============mGrid1 iteration=====================*/
            for (Index = 0; Index < Cnt; Index++)
            {
                int Flg = (int)mGrid1.get_CellValue(Index, 3);
                Key = (int)mGrid1.get_CellValue(Index, 4);
                Amt = mGrid1.get_CellValue(Index, 1);
                Desc = mGrid1.get_CellText(Index, 0);
                // Rows already loaded from the database have a nonzero key in column 3 and are
                // skipped, as are new rows with a zero amount.
                if (Flg == 0 && Amt != 0)   // new item
                {
                    // Text values are escaped and the amount is written with invariant culture and
                    // two decimals, so 12.5 becomes "12.50" whatever the user's locale.
                    if (DbApi.WriteToDBIns("INSERT INTO pettycashexp (" +
                               "PettyCashExp_DocNo," +
                               "PettyCashExp_Date," +
                               "PettyCashExp_Desc," +
                               "PettyCashExp_Amt," +
                               "PettyCashExp_SalesKey," +
                               "PettyCashExp_CmpKey," +
                               "PettyCashExp_RgnKey," +
                               "PettyCashExp_BrnKey) " +
                               "VALUES ('" +
                               MySqlHelper.EscapeString(InvNo ?? "") + "','" +
                               MySqlHelper.EscapeString(Date ?? "") + "','" +
                               MySqlHelper.EscapeString(Desc ?? "") + "'," +
                               Amt.ToString("#0.00", System.Globalization.CultureInfo.InvariantCulture) + "," +
                               Key.ToString() + "," +
                               CmpKey.ToString() + "," +
                               RgnKey.ToString() + "," +
                               BrnKey.ToString() + ")", "pettycashexp") <= 0)
                    {
                        // A failed insert reloads and stops, but rows inserted and posted earlier
                        // in this loop stay saved.
                        LoadList();
                        return;
                    }

                    // Each saved row is credited to the ledger with the chosen posting type, the
                    // global date and the current accounting month and year.
                    CreditCbTransaction(PostType, 0, Common.PRG.GlobalDate,
                                        InvNo, Amt, 0, 0, 0, 0, 0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                                        CmpKey, RgnKey, BrnKey, 0, 0, 8, 2, 0, 4);
                }
            }

            LoadList();            
        }
        /*====================================*/
        /* Proc to close the form             */
        /*====================================*/

        public void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /*============================*/
        /* GRID Event handling        */
        /*============================*/
        private void mGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            // Column 3 is read before the LoadFlg check, for every exited cell.
            int Flg = (int)(double)mGrid1.get_CellValue(e.nIndex, 3);

            if (LoadFlg == 1)
            {
                return;
            }
            // Only edits to the amount column of unsaved rows trigger recalculation.
            if (e.nColumn == 1 && Flg == 0)
            {
                double Val = mGrid1.get_CellValue(e.nIndex, 1);
                Calc();
            }

        }

        private void mGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
        {
            int Row = mGrid1.Selected;
            int Index = e.nIndex;
            // Staff items are stored as "Name Surname;Key", so the key after ';' is written into
            // hidden column 4 of the selected row, which the update check requires.
            string cell = mGrid1.get_ComboItemText(1, Index);
            string[] tokens = cell.Split(';');
            int Key = Convert.ToInt32(tokens[1]);
            mGrid1.set_CellValue(Row, 4, Key);
        }
        /*===================================*/
        /* grid First Draw                   */
        /*===================================*/
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Columns 3 and 4 hold the record key and staff key, so a width of 0 hides them from
            // the user.
            mGrid1.set_ColumnWidth(3, 0);
            mGrid1.set_ColumnWidth(4, 0);
            string Val;
            foreach (Staff staff in Common.STF)
            {
                if (staff.SalesStaff == 1)
                {
                    // The staff list is built once, from BrnKey at first draw; changing the branch
                    // later does not refill it.
                    if (staff.BranchKey == BrnKey)
                    {
                        Val = staff.Name + " " + staff.Surname + ";" + staff.Key.ToString();
                        mGrid1.AddComboItem(1, Val);
                    }

                }
            }
            // This is the first load of the grid, deferred to here because the constructor
            // suppresses it with LoadFlg.
            LoadList();
        }
        private void mDate_ValueChanged(object sender, EventArgs e)
        {
            if (LoadFlg == 1)
            {
                return;
            }
            LoadList();

        }
        #endregion

        #region methods
        /*==================================*/
        /*  Load the DataGrid               */
        /*==================================*/
        public void LoadList()
        {
            DataTable dt = new DataTable();
            string SqlCmd;
            string Desc, DescF, DescL;
            double Amt;
            int Index;
            // The date is sent as yyyy-MM-dd and compared with DATE_FORMAT on the stored date, so
            // the time of day is ignored.
            string Date = mDate.Value.ToString("yyyy-MM-dd");

            mGrid1.ClearItems();

            // The inner join to Staff drops any expense whose sales key matches no staff row, and
            // only entries with status 0 are listed.
            SqlCmd = "SELECT PettyCashExp_Desc,PettyCashExp_Amt,Staff_Name,Staff_Surname,PettyCashExp_UKey,Staff_UKey FROM pettycashexp,Staff WHERE Staff_UKey=PettyCashExp_SalesKey " +
                     "AND PettyCashExp_Status=0 " +
                     "AND DATE_FORMAT(PettyCashExp_Date, '%Y-%m-%d') ='" + Date + "' " +
                     "AND PettyCashExp_CmpKey =" + CmpKey.ToString() + " " +
                     "AND PettyCashExp_RgnKey = " + RgnKey.ToString() + " " +
                     "AND PettyCashExp_BrnKey = " + BrnKey.ToString();

            dt = DbApi.LoadDbResultsDt(SqlCmd);

            foreach (DataRow row in dt.Rows)
            {

                Index = mGrid1.AddItem(row["PettyCashExp_Desc"].ToString());
                Amt = Convert.ToDouble(row["PettyCashExp_Amt"].ToString());
                mGrid1.set_CellValue(Index, 1, Amt);
                string CellVal = row["Staff_Name"].ToString();
                // Staff names are stored encrypted; empty fields are not decrypted and show as
                // blank.
                if (CellVal != "")
                    DescF = StringCipher.Decrypt(CellVal, "CIPHER_KEY_PLACEHOLDER");
                else
                    DescF = "";
                CellVal = row["Staff_Surname"].ToString();
                if (CellVal != "")
                    DescL = StringCipher.Decrypt(CellVal, "CIPHER_KEY_PLACEHOLDER");
                else
                    DescL = "";
                Desc = DescF + " " + DescL;
                mGrid1.set_CellText(Index, 2, Desc);
                // Storing the record key here marks the row as saved, which blocks deletion and
                // re-insertion.
                mGrid1.set_CellValue(Index, 3, Convert.ToInt32(row["PettyCashExp_UKey"].ToString()));
                mGrid1.set_CellValue(Index, 4, Convert.ToInt32(row["Staff_UKey"].ToString()));

                // Style 1 is applied to the description and staff columns, and style 2 to the
                // amount column.
                mGrid1.set_CellStyle(Index, 0, 1);
                mGrid1.set_CellStyle(Index, 1, 2);
                mGrid1.set_CellStyle(Index, 2, 1);
            }

            Calc();
            // Append runs after the saved rows have been added.
            mGrid1.Append();
        }
        /*=====================================*/
        /* Proc to total the amounts           */
        /*=====================================*/
        private void Calc()
        {

            int Index, ItemCount;
            double Amt;
            double Net = 0;

            ItemCount = mGrid1.ItemCount();
            // Walks every grid row and subtracts each column 1 amount from a local running figure
            // that starts at zero.
            for (Index = 0; Index < ItemCount; Index++)
            {
                Amt = mGrid1.get_CellValue(Index, 1);
                Net = Net - Amt;

            }
        }
        #endregion
    }
}
