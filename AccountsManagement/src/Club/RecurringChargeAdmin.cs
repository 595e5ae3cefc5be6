/*
 * A Windows form for keeping recurring charges of club members, each a header row in
 * memberreccharge with detail rows in memberrecchdet. The company, region and branch combos set
 * CmpKey, RgnKey and BrnKey, which scope the member list, the category list and every charge
 * query. Picking a member through SetClient fills rGrid1 with that member's active charges.
 * Clicking one sets CurRec, and SetInfo then LoadReDetails fill the header fields and bGrid1.
 * Detail lines are edited in bGrid1, where the category combo fills each line and AfterCellExit
 * sums the costs into Total. Update inserts when CurRec is 0 and otherwise rewrites the header and
 * replaces all detail rows, while Clear resets the shared state back to a new charge.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Club
{
    public class RecurringChargeAdmin : Form
    {
        /// <summary>
        /// Key of the chosen member, written to the charge header on save. 0 means no member and
        /// matches the blank first row of mCList.
        /// </summary>
        int ClientKey;
        /// <summary>
        /// Company, region and branch keys, set only by the three combo handlers and used to filter
        /// members, categories and charges and to tag inserted charges.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// UKey of the charge being edited. 0 means a new charge. It is set by a click in rGrid1 or
        /// by the insert in bUpdate_Click.
        /// </summary>
        int CurRec;
        /// <summary>
        /// 1 only while the constructor runs. The combo handlers then record keys without calling
        /// Clear.
        /// </summary>
        int LoadFlg;
        /// <summary>
        /// Sum of the detail costs, saved as the charge amount. It is rebuilt in
        /// bGrid1_AfterCellExit and loaded from the stored amount in SetInfo.
        /// </summary>
        double Total;

        public RecurringChargeAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(rGrid1);
            SyteNix.SetGridCol(bGrid1);
            SyteNix.SetTextCol(mCList);

            // While this flag is 1, the combo change handlers still record the company, region and
            // branch keys but skip Clear. Binding DataSource and setting SelectedIndex below fire
            // those handlers before the form is ready.
            LoadFlg = 1;

            // The labels take configured captions when these are set. Otherwise the designer text
            // stays.
            if (GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // With usage 0, region and branch are both hidden. With 1, only region is shown. With
            // 2, only branch is shown.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // A branch user sees the same layout, but the visible selector is disabled so the
            // region or branch cannot be changed.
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

            // The company combo is hidden in the designer, so CmpKey only ever comes from the
            // program's current company prefix selected here.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // With no current region prefix, the combo keeps the selection it got from binding.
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
                // An unmatched branch prefix falls back to the first branch.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            // Uses the keys captured by the combo handlers during the binding above, so the combos
            // must be bound before this call.
            ClubCommon.LoadMembers(CmpKey, RgnKey, BrnKey);

            // Both dates start at the program's global date, and Clear sets them back to it.
            mDate.Value = Common.PRG.GlobalDate;
            mStartDate.Value = Common.PRG.GlobalDate;

            // Cleared last, so every combo change after construction resets the screen through
            // Clear.
            LoadFlg = 0;
            CurRec = 0;
            ClientKey = 0;
        }

        /// <summary>
        /// Used for the text values placed in the INSERT statements of bUpdate_Click. The UPDATE
        /// path passes its values to DbPar.Exec as parameters instead.
        /// </summary>
        private static string SqlText(string s)
        {
            // Null becomes an empty string. Other text is escaped so quotes can sit inside the
            // single-quoted SQL literals.
            return s == null ? "" : MySqlHelper.EscapeString(s);
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox p;
            p = (ComboBox)sender;
            // The key is read before the LoadFlg check so that CmpKey follows the selection even
            // during construction.
            string Value = p.SelectedValue.ToString();

            CmpKey = Convert.ToInt32(Value);
            // After construction, any company change clears the member, the charge and both grids.
            if (LoadFlg == 1) return;
            Clear();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox p;
            p = (ComboBox)sender;
            // An unmatched region prefix leaves no selection and a null SelectedValue.
            if (p.SelectedValue == null) return;
            string Value = p.SelectedValue.ToString();

            RgnKey = Convert.ToInt32(Value);
            // Outside construction a region change resets the screen, which reloads members for
            // the new keys.
            if (LoadFlg == 1) return;
            Clear();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox p;
            p = (ComboBox)sender;
            // SelectedValue can be null while the branch list is bound or empty. BrnKey then keeps
            // its previous value.
            if (p.SelectedValue != null)
            {
                string Value = p.SelectedValue.ToString();

                BrnKey = Convert.ToInt32(Value);
            }

            if (LoadFlg == 1) return;
            Clear();
        }

        /// <summary>
        /// Three columns: account, name and a 10-wide column carrying the member key. DataColumn 2
        /// points at that key column.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            mCList.AddColumn(" ", 100);
            mCList.AddColumn(" ", 350);
            mCList.AddColumn(" ", 10);
            mCList.DataColumn = 2;

            // Runs on first draw, after the constructor has loaded ClubCommon.CLB for the current
            // keys.
            LoadClients();
        }

        private void LoadClients()
        {
            mCList.Text = "Clients";
            // The detail grid is cleared too, since a rebuilt member list leaves no charge open.
            bGrid1.ClearItems();
            mCList.ClearList();
            string s;
            // The first entry is a blank row with key 0, so the list always has a "no member"
            // choice. ClientKey 0 matches it in SetClient.
            s = "  ;  ;0";
            mCList.AddItem(s);

            foreach (Members MC in ClubCommon.CLB)
            {
                // Only members with status 0 in the current company, region and branch are listed.
                if (MC.RgnKey == RgnKey && MC.BrnKey == BrnKey && MC.CmpKey == CmpKey && MC.Status == 0)
                {
                    // Entries have the form "account;name;key". SelectEvent and SetClient read the
                    // key from field 2, matching DataColumn = 2.
                    s = MC.AccountNo + ";" + MC.Name + ";" + MC.Key.ToString();
                    mCList.AddItem(s);
                }
            }
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            // The dialog is scoped to the same company, region and branch as the list, so the key
            // it returns is normally one of the listed members.
            SelMember SM = new SelMember(CmpKey, RgnKey, BrnKey);
            DispResolution.OpenFormCenter(SM);
            ClientKey = SM.ClientKey;

            // A ClientKey of 0 also matches the blank first row, so SetClient then loads charges
            // and opens the alert note for key 0.
            SetClient();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            // Resets CurRec to 0, so the next Update inserts a new charge.
            Clear();
        }

        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            short idx;
            idx = mCList.ListIndex;
            string s;
            s = mCList.get_ListText(idx);
            string[] Words = s.Split(';');

            // For an entry "A100;Name;57", Words[2] is "57" and ClientKey becomes 57. SetClient
            // then finds the same row again and loads its charges.
            ClientKey = Convert.ToInt32(Words[2]);

            SetClient();
        }

        private void mNumber_Leave(object sender, EventArgs e)
        {

        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            int Num = 0;
            int iCount;
            int i;
            int xFreq;
            double Cost;
            int Status;
            string sSql = "";
            // Commits the cell being edited so its value is read by the loops below.
            bGrid1.CommitEdit();

            string Code;
            string Desc;
            string xdate, xdateS;

            // A CurRec of 0 means the charge is not stored yet, so it is inserted. Otherwise the
            // existing row is updated.
            if (CurRec == 0)
            {
                // The number counter is keyed on the program's current company key and BrnKey, not
                // on the CmpKey chosen in the combo.
                Num = DbApi.GetNextNumberMysql("ClubRecCharge", 1, 0, Common.PRG.CurCmpKey, BrnKey);
                // Dates are turned into strings by MyTime for the quoted SQL literals. The
                // frequency is stored as the combo index.
                xdate = MyTime.GetStringFullDateCurTime(mDate.Value);
                xdateS = MyTime.GetStringFullDateCurTime(mStartDate.Value);
                xFreq = mFreq.SelectedIndex;
                // The amount is Total, not the mAmount text. InvariantCulture writes 35.5 as
                // "35.5" even where the local decimal separator is a comma.
                sSql = "INSERT INTO memberreccharge (MemberRecCharge_Number,MemberRecCharge_MemberKey,MemberRecCharge_Date," +
                "MemberRecCharge_StartDate,MemberRecCharge_Desc,MemberRecCharge_Amount,MemberRecCharge_Freq," +
                "MemberRecCharge_CmpKey,MemberRecCharge_BrnKey,MemberRecCharge_RgnKey,MemberRecCharge_Status) VALUES " +
                "(" + Num.ToString() + "," + ClientKey.ToString() + ",'" + xdate + "','" + xdateS + "','" + SqlText(mDesc.Text) + "'," + Total.ToString(CultureInfo.InvariantCulture) + ","
                + xFreq.ToString() + "," + CmpKey.ToString() + "," + BrnKey.ToString() + "," + RgnKey.ToString() + ",0)";
                // The new row's key becomes CurRec, so a second Update on the same screen takes
                // the update path. A 0 result stops the save before any detail rows are written.
                CurRec = DbApi.WriteToDBIns(sSql, "memberreccharge");
                if (CurRec == 0) return;

                // Each grid row becomes one detail row linked to the new header through CurRec.
                iCount = bGrid1.ItemCount();
                for (i = 0; i < iCount; i++)
                {
                    Code = bGrid1.get_CellText(i, 0);
                    Desc = bGrid1.get_CellText(i, 1);
                    Cost = bGrid1.get_CellValue(i, 2);
                    xdate = bGrid1.get_CellText(i, 3);
                    // Column 3 holds the category UKey from clubcat and is stored as
                    // MemberRecChDet_ClubKey. Column 4 holds the category status.
                    int xCatKey = (int)bGrid1.get_CellValue(i, 3);
                    Status = (int)bGrid1.get_CellValue(i, 4);
                    sSql = "INSERT INTO memberrecchdet (MemberRecChDet_RechKey,MemberRecChDet_Code,MemberRecChDet_Name,MemberRecChDet_Cost," +
                    "MemberRecChDet_Status,MemberRecChDet_ClubKey) VALUES (" + CurRec.ToString() + ",'" + SqlText(Code) + "','" + SqlText(Desc) + "'," + Cost.ToString(CultureInfo.InvariantCulture) + "," + Status.ToString() +
                    "," + xCatKey.ToString() + ")";
                    // Stops at the first failed row. Rows inserted before it stay stored.
                    if (DbApi.WriteToDBUp(sSql) == -1) return;
                }
            }
            else
            {
                // The charge keeps the number it was given when inserted.
                xdate = MyTime.GetStringFullDateCurTime(mDate.Value);
                xdateS = MyTime.GetStringFullDateCurTime(mStartDate.Value);
                xFreq = mFreq.SelectedIndex;
                // Only member, dates, description, amount and frequency are rewritten. The
                // company, region and branch keys keep their inserted values.
                if (DbPar.Exec("UPDATE memberreccharge SET MemberRecCharge_MemberKey=@p0,MemberRecCharge_Date=@p1,MemberRecCharge_StartDate=@p2,MemberRecCharge_Desc=@p3," +
                    "MemberRecCharge_Amount=@p4,MemberRecCharge_Freq=@p5 WHERE MemberRecCharge_UKey=@p6", ClientKey, xdate, xdateS, mDesc.Text, Total, xFreq, CurRec) == -1) return;

                // Detail rows are replaced as a whole: all rows for the charge are deleted, then
                // every grid row is inserted again. Rows removed from the grid therefore disappear
                // from the table.
                sSql = "DELETE FROM memberrecchdet WHERE MemberRecChDet_RechKey=" + CurRec.ToString();
                if (DbApi.WriteToDBUp(sSql) == -1) return;

                iCount = bGrid1.ItemCount();
                for (i = 0; i < iCount; i++)
                {
                    Code = bGrid1.get_CellText(i, 0);
                    Desc = bGrid1.get_CellText(i, 1);
                    Cost = bGrid1.get_CellValue(i, 2);
                    xdate = bGrid1.get_CellText(i, 3);
                    int xCatKey = (int)bGrid1.get_CellValue(i, 3);
                    Status = (int)bGrid1.get_CellValue(i, 4);
                    sSql = "INSERT INTO memberrecchdet (MemberRecChDet_RechKey,MemberRecChDet_Code,MemberRecChDet_Name,MemberRecChDet_Cost," +
                        "MemberRecChDet_Status,MemberRecChDet_ClubKey) VALUES (" + CurRec.ToString() + ",'" + SqlText(Code) + "','" + SqlText(Desc) + "'," + Cost.ToString(CultureInfo.InvariantCulture) + "," + Status.ToString() +
                        "," + xCatKey.ToString() + ")";
                    // As on insert, the loop stops at the first failed row, leaving the rows
                    // already written.
                    if (DbApi.WriteToDBUp(sSql) == -1) return;
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bGrid1_FirstDraw(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes Total from column 2 of every row after each cell edit. For example, rows of
        /// 25.00 and 10.50 give 35.50. Total is what Update stores as the charge amount.
        /// </summary>
        private void bGrid1_AfterCellExit(object sender, AxCTGRIDLib._DctGridEvents_AfterCellExitEvent e)
        {
            // Rebuilt from zero over all rows each time, so changed or removed costs are reflected
            // at once.
            Total = 0;
            int i;
            int iCount = bGrid1.ItemCount();
            for (i = 0; i < iCount; i++)
            {
                double Amt = bGrid1.get_CellValue(i, 2);
                Total = Total + Amt;
            }
        }

        /// <summary>
        /// Combo items are built in bGrid1_FD as "code;name;cost;key;status". Picking one fills
        /// name, cost, category key and status into columns 1 to 4 of the selected row.
        /// </summary>
        private void bGrid1_ComboItemSelected(object sender, AxCTGRIDLib._DctGridEvents_ComboItemSelectedEvent e)
        {
            // The selected row receives the values of the chosen category.
            int i = bGrid1.Selected;
            // Only combo 1, the one filled in bGrid1_FD, is handled.
            if (e.nCombo == 1)
            {
                string s;
                s = bGrid1.get_ComboItemText(1, e.nIndex);

                string[] Words = s.Split(';');
                bGrid1.set_CellText(i, 1, Words[1]);
                // An item "C1;Name;25;12;0" gives name "Name", cost 25, category key 12 and status
                // 0. Cost was written with the current culture and is parsed back with the same
                // culture.
                bGrid1.set_CellValue(i, 2, Convert.ToDouble(Words[2]));
                bGrid1.set_CellValue(i, 3, Convert.ToInt32(Words[3]));
                bGrid1.set_CellValue(i, 4, Convert.ToInt32(Words[4]));
            }
        }

        /// <summary>
        /// Called once from rGrid1_FirstDraw, so later changes of the keys do not refill the
        /// category combo.
        /// </summary>
        private void bGrid1_FD()
        {
            // Columns 3 and 4 hold the category key and status. They are kept but hidden.
            bGrid1.set_ColumnWidth(3, 0);
            bGrid1.set_ColumnWidth(4, 0);

            DataTable Dt2 = new DataTable();
            // Categories with status 9 are left out. The list is scoped to the company, region and
            // branch keys at the time of the first draw.
            string sSql = "SELECT ClubCat_UKey,ClubCat_Code,ClubCat_Name,ClubCat_Cost,ClubCat_Status FROM clubcat WHERE ClubCat_Status != 9 AND ClubCat_CmpKey=" + CmpKey.ToString() + " AND ClubCat_RgnKey=" + RgnKey.ToString() + " AND ClubCat_BrnKey=" + BrnKey.ToString();
            // Each category row becomes one combo item. Cost and status are read through strings
            // and converted back to numbers.
            Dt2 = DbApi.LoadDbResultsDt(sSql);
            string Desc;
            string Code;
            string xString;
            double Cost;
            int Status;
            int xKey;
            foreach (DataRow R in Dt2.Rows)
            {
                xString = R["ClubCat_UKey"].ToString();
                xKey = Convert.ToInt32(xString);
                Code = R["ClubCat_Code"].ToString();
                Desc = R["ClubCat_Name"].ToString();
                xString = R["ClubCat_Cost"].ToString();
                Cost = Convert.ToDouble(xString);
                xString = R["ClubCat_Status"].ToString();
                Status = Convert.ToInt32(xString);

                // Field order must match the Words indexes read in bGrid1_ComboItemSelected.
                xString = Code + ";" + Desc + ";" + Cost.ToString() + ";" + xKey.ToString() + ";" + Status.ToString();
                bGrid1.AddComboItem(1, xString);
            }

            // Appends an empty row so a new line can be entered.
            bGrid1.Append();
        }

        private void rGrid1_CellClick(object sender, AxCTGRIDLib._DctGridEvents_CellClickEvent e)
        {
            int idx = e.nIndex;
            // Column 3 of the charge grid holds the record key and is hidden in rGrid1_FirstDraw.
            CurRec = (int)rGrid1.get_CellValue(idx, 3);

            // Loads the header fields and then the detail lines of the clicked charge.
            SetInfo();
        }

        private void rGrid1_FirstDraw(object sender, EventArgs e)
        {
            // Hides the key column; the other columns show number, description and amount.
            rGrid1.set_ColumnWidth(3, 0);

            // The category combo is filled when the charge grid first draws.
            bGrid1_FD();
        }

        private void SetClient()
        {
            // Linear search over every list entry, including the blank row with key 0.
            short cmax = mCList.ListCount();

            for (short i = 0; i < cmax; i++)
            {
                string[] Words = mCList.get_ListText(i).Split(';');

                // If the key is not in the list, nothing is selected and no charges are loaded.
                if (Convert.ToInt32(Words[2]) == ClientKey)
                {
                    mCList.ListIndex = i;
                    // Fills the charge list before the alert note opens.
                    LoadReItems();

                    // The member's alert note opens each time a member is chosen.
                    Client.AlertNote F2 = new Client.AlertNote(ClientKey);
                    DispResolution.OpenFormCenter(F2);

                    return;
                }
            }
        }

        private void LoadReItems()
        {
            // Earlier charges are removed so only the chosen member's charges show.
            rGrid1.ClearItems();
            DataTable Dt = new DataTable();

            // Only charges with status 0 for this member and the current company, region and
            // branch are listed.
            Dt = DbApi.LoadDbResultsDt("SELECT MemberRecCharge_Number,MemberRecCharge_Desc,MemberRecCharge_Amount,MemberRecCharge_UKey FROM memberreccharge WHERE MemberRecCharge_MemberKey=" + ClientKey.ToString() + " AND MemberRecCharge_Status = 0 AND MemberRecCharge_CmpKey=" + CmpKey.ToString() + " AND MemberRecCharge_RgnKey=" + RgnKey.ToString() + " AND MemberRecCharge_BrnKey=" + BrnKey.ToString());
            int idx;

            foreach (DataRow R in Dt.Rows)
            {
                // AddItem returns the new row index, which the following calls use to fill columns
                // 1 to 3.
                idx = rGrid1.AddItem(R["MemberRecCharge_Number"].ToString());
                rGrid1.set_CellText(idx, 1, R["MemberRecCharge_Desc"].ToString());
                rGrid1.set_CellValue(idx, 2, Convert.ToDouble(R["MemberRecCharge_Amount"]));
                rGrid1.set_CellValue(idx, 3, Convert.ToInt32(R["MemberRecCharge_UKey"]));
            }
            // Adds an empty entry row to the detail grid after the charge list loads.
            bGrid1.Append();
        }

        private void SetInfo()
        {
            DataTable Dt = new DataTable();

            // If no row matches, the header fields keep their previous values, but the detail grid
            // is still reloaded for CurRec.
            Dt = DbApi.LoadDbResultsDt("SELECT MemberRecCharge_Number,MemberRecCharge_Desc,MemberRecCharge_Amount, MemberRecCharge_Date,MemberRecCharge_StartDate,MemberRecCharge_Freq FROM memberreccharge WHERE MemberRecCharge_UKey=" + CurRec.ToString() + " AND MemberRecCharge_Status = 0 AND MemberRecCharge_CmpKey=" + CmpKey.ToString() + " AND MemberRecCharge_RgnKey=" + RgnKey.ToString() + " AND MemberRecCharge_BrnKey=" + BrnKey.ToString());

            foreach (DataRow R in Dt.Rows)
            {
                mNumber.Text = R["MemberRecCharge_Number"].ToString();
                mDesc.Text = R["MemberRecCharge_Desc"].ToString();
                mDate.Value = Convert.ToDateTime(R["MemberRecCharge_Date"]);
                mStartDate.Value = Convert.ToDateTime(R["MemberRecCharge_StartDate"]);
                // Shown with two decimals, for example 35.5 becomes "35.50".
                mAmount.Text = Convert.ToDouble(R["MemberRecCharge_Amount"]).ToString("#0.00");
                // Keeping Total in step with the stored amount means an Update without grid edits
                // saves the same amount.
                Total = Convert.ToDouble(R["MemberRecCharge_Amount"]);
                // The frequency is stored as the combo index: 0 is Monthly and 1 is Annually.
                mFreq.SelectedIndex = Convert.ToInt32(R["MemberRecCharge_Freq"]);
            }

            LoadReDetails();
        }

        private void LoadReDetails()
        {
            // Lines of the previous charge are removed before loading.
            bGrid1.ClearItems();
            DataTable Dt = new DataTable();

            // Only detail rows with status 0 or 1 are shown, so rows with other status values are
            // not edited here.
            Dt = DbApi.LoadDbResultsDt("SELECT MemberRecChDet_Code,MemberRecChDet_Name,MemberRecChDet_Cost,MemberRecChDet_ClubKey,MemberRecChDet_Status " +
                "FROM memberrecchdet WHERE MemberRecChDet_RechKey=" + CurRec.ToString() + " AND MemberRecChDet_Status IN (0,1)");
            int idx;
            foreach (DataRow R in Dt.Rows)
            {
                idx = bGrid1.AddItem(R["MemberRecChDet_Code"].ToString());
                bGrid1.set_CellText(idx, 1, R["MemberRecChDet_Name"].ToString());
                bGrid1.set_CellValue(idx, 2, Convert.ToDouble(R["MemberRecChDet_Cost"]));
                bGrid1.set_CellValue(idx, 3, Convert.ToInt32(R["MemberRecChDet_ClubKey"]));
                bGrid1.set_CellValue(idx, 4, Convert.ToInt32(R["MemberRecChDet_Status"]));
            }
            // An empty row follows the loaded lines so another can be entered.
            bGrid1.Append();
        }

        private void Clear()
        {
            // With all three at 0 the form is back to a new, unassigned charge.
            ClientKey = 0;
            CurRec = 0;
            Total = 0;

            mNumber.Text = "";
            mDesc.Text = "";
            mAmount.Text = "";
            bGrid1.ClearItems();
            rGrid1.ClearItems();
            // Dates return to the program's global date, as in the constructor.
            mDate.Value = Common.PRG.GlobalDate;
            mStartDate.Value = Common.PRG.GlobalDate;

            // Region and branch go back to the program's current prefixes. A changed index fires
            // the combo handlers again.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // If the branch prefix is not found, the first branch is selected.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }

            // Members are reloaded for the keys now selected before the list is rebuilt.
            ClubCommon.LoadMembers(CmpKey, RgnKey, BrnKey);

            // Rebuilds mCList from the reloaded members and clears bGrid1 again.
            LoadClients();

            // A new charge defaults to Annually.
            mFreq.SelectedIndex = 1;

           
        }

        /// <summary>
        /// Releases the designer components container when present, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the handlers for the combos, the member list, both grids
        /// and the New, Update, Close and Member buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurringChargeAdmin));
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.mDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mNumber = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mDesc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mAmount = new System.Windows.Forms.TextBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.mFreq = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mStartDate = new System.Windows.Forms.DateTimePicker();
            this.bNew = new System.Windows.Forms.Button();
            this.rGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bGrid1 = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(341, 376);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(53, 21);
            this.mCmp.TabIndex = 54;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(278, 380);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 53;
            this.label18.Text = "Company";
            this.label18.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(613, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(52, 21);
            this.mBrn.TabIndex = 52;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(560, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 51;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(496, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(52, 21);
            this.mRgn.TabIndex = 50;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(443, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 49;
            this.mRgnTxt.Text = "Region";
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(420, 53);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(333, 23);
            this.mCList.TabIndex = 45;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(328, 52);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(75, 23);
            this.bClient.TabIndex = 48;
            this.bClient.Text = "Member";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // mDate
            // 
            this.mDate.Location = new System.Drawing.Point(553, 93);
            this.mDate.Name = "mDate";
            this.mDate.Size = new System.Drawing.Size(200, 20);
            this.mDate.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(516, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(328, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Number";
            // 
            // mNumber
            // 
            this.mNumber.Location = new System.Drawing.Point(380, 96);
            this.mNumber.Name = "mNumber";
            this.mNumber.Size = new System.Drawing.Size(100, 20);
            this.mNumber.TabIndex = 57;
            this.mNumber.Leave += new System.EventHandler(this.mNumber_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(328, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "Description";
            // 
            // mDesc
            // 
            this.mDesc.Location = new System.Drawing.Point(410, 136);
            this.mDesc.Multiline = true;
            this.mDesc.Name = "mDesc";
            this.mDesc.Size = new System.Drawing.Size(343, 51);
            this.mDesc.TabIndex = 59;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(328, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Amount";
            // 
            // mAmount
            // 
            this.mAmount.Location = new System.Drawing.Point(328, 213);
            this.mAmount.Name = "mAmount";
            this.mAmount.Size = new System.Drawing.Size(83, 20);
            this.mAmount.TabIndex = 61;
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(666, 368);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 116;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(494, 368);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 117;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(408, 367);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 118;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(433, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 119;
            this.label5.Text = "Frequency";
            // 
            // mFreq
            // 
            this.mFreq.FormattingEnabled = true;
            this.mFreq.Items.AddRange(new object[] {
            "Monthly",
            "Annually"});
            this.mFreq.Location = new System.Drawing.Point(433, 213);
            this.mFreq.Name = "mFreq";
            this.mFreq.Size = new System.Drawing.Size(92, 21);
            this.mFreq.TabIndex = 120;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(547, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 121;
            this.label6.Text = "Start Date";
            // 
            // mStartDate
            // 
            this.mStartDate.Location = new System.Drawing.Point(547, 213);
            this.mStartDate.Name = "mStartDate";
            this.mStartDate.Size = new System.Drawing.Size(200, 20);
            this.mStartDate.TabIndex = 122;
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(580, 367);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 123;
            this.bNew.Text = "New";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // rGrid1
            // 
            this.rGrid1.Location = new System.Drawing.Point(13, 12);
            this.rGrid1.Name = "rGrid1";
            this.rGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("rGrid1.OcxState")));
            this.rGrid1.Size = new System.Drawing.Size(298, 349);
            this.rGrid1.TabIndex = 124;
            this.rGrid1.CellClick += new AxCTGRIDLib._DctGridEvents_CellClickEventHandler(this.rGrid1_CellClick);
            this.rGrid1.FirstDraw += new System.EventHandler(this.rGrid1_FirstDraw);
            // 
            // bGrid1
            // 
            this.bGrid1.Location = new System.Drawing.Point(328, 240);
            this.bGrid1.Name = "bGrid1";
            this.bGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("bGrid1.OcxState")));
            this.bGrid1.Size = new System.Drawing.Size(419, 121);
            this.bGrid1.TabIndex = 125;
            this.bGrid1.AfterCellExit += new AxCTGRIDLib._DctGridEvents_AfterCellExitEventHandler(this.bGrid1_AfterCellExit);
            this.bGrid1.FirstDraw += new System.EventHandler(this.bGrid1_FirstDraw);
            this.bGrid1.ComboItemSelected += new AxCTGRIDLib._DctGridEvents_ComboItemSelectedEventHandler(this.bGrid1_ComboItemSelected);
            // 
            // RecurringChargeAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 402);
            this.Controls.Add(this.bGrid1);
            this.Controls.Add(this.rGrid1);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.mStartDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mFreq);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.mAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mDesc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Controls.Add(this.mDate);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecurringChargeAdmin";
            this.Text = "Recurring Charge Administration";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Hidden company selector bound to Common.CMP.
        /// </summary>
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        /// <summary>
        /// Member list with entries "account;name;key", built by LoadClients.
        /// </summary>
        private AxCTCOMBOLib.AxctCombo mCList;
        private System.Windows.Forms.Button bClient;
        private System.Windows.Forms.DateTimePicker mDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox mDesc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox mAmount;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox mFreq;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker mStartDate;
        private System.Windows.Forms.Button bNew;
        /// <summary>
        /// Charge list: number, description, amount and a hidden UKey column.
        /// </summary>
        private AxCTGRIDLib.AxctGrid rGrid1;
        /// <summary>
        /// Detail lines: code, name, cost, hidden category key and hidden status.
        /// </summary>
        private AxCTGRIDLib.AxctGrid bGrid1;
        /// <summary>
        /// Container disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
