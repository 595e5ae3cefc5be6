/*
 * Lets the user view and edit a grid of resources, each tagged Labour or Equipment, for one
 * company, region and branch, and save or soft-delete them in the manufactres table. The
 * constructor binds the three selector combos while LoadFlg is 1, so their change handlers only
 * record keys. After that, any selector change reloads the grid through LoadRes. The first load
 * waits for a one-shot timer started in the Load handler. Update writes every grid row back and
 * then reloads, so the grid always ends up showing stored rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Stock
{
    public partial class ResAdmin : Form
    {
        /// <summary>
        /// The selected company, region and branch keys belong to each ResAdmin window, and the
        /// selection made in that window decides which rows it loads and where its inserts go.
        /// </summary>
        int cmpkey;
        int rgnkey;
        int brnkey;
        /// <summary>
        /// Static, so the flag is shared by every open ResAdmin window rather than held per window.
        /// </summary>
        static int LoadFlg;

        public ResAdmin()
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            // Setting DataSource and SelectedIndex below raises SelectedIndexChanged. While this
            // flag is 1, those handlers store keys without querying.
            LoadFlg = 1;

            if (GeneralLedger.GlCommon.GLP.RgnText != "") { mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText; }
            if (GeneralLedger.GlCommon.GLP.BrnText != "") { mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText; }

            // PrgUsage 0 hides both selectors, and the region and branch keys then come only from
            // the programme defaults chosen below.
            if (GeneralLedger.GlCommon.GLP.PrgUsage == 0) { mRgnTxt.Visible = false; mRgn.Visible = false; mBrnTxt.Visible = false; mBrn.Visible = false; }
            // With isBranch set, the selector that stays visible is disabled, which fixes the
            // window to the current region or branch.
            if (Common.PRG.isBranch == 1)
            {
                // hide branches
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1) { mBrnTxt.Visible = false; mBrn.Visible = false; mRgn.Enabled = false; mRgnTxt.Enabled = false; }
                // hide regions
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2) { mRgnTxt.Visible = false; mRgn.Visible = false; mBrn.Enabled = false; mBrnTxt.Enabled = false; }
            }
            else
            {
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 1) { mBrnTxt.Visible = false; mBrn.Visible = false; }
                if (GeneralLedger.GlCommon.GLP.PrgUsage == 2) { mRgnTxt.Visible = false; mRgn.Visible = false; }
            }

            mComp.ValueMember = "CurCmpKey";
            mComp.DisplayMember = "CurCmpPre";
            mComp.DataSource = Common.CMP;
            mComp.SelectedIndex = mComp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null) { mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre); }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;

            // If the saved branch prefix is not in the list, FindString gives -1, and the first
            // branch is used instead of leaving no branch selected.
            if (Common.PRG.CurBrnPre != null) { mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre); if (mBrn.SelectedIndex == -1) { mBrn.SelectedIndex = 0; } }

            // Delete is hidden when the first two characters of Common.Level are both '0'.
            if ((Common.Level[0] == '0') && (Common.Level[1] == '0')) { bDelete.Visible = false; }
            LoadFlg = 0;
        }

        private void mComp_SelectedIndexChanged(object sender, EventArgs e) {
            var cb = sender as ComboBox;
            if (cb.SelectedValue != null) { cmpkey = Convert.ToInt32(cb.SelectedValue.ToString()); }
            // The key is stored even during construction so the first LoadRes filters on it. Only
            // the reload is skipped.
            if (LoadFlg == 1) { return; }

            LoadRes();
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            int i, ic, count;

            int restype = 0;
            // Commits any cell still being edited so its value is read in the loop below.
            mGrid1.CommitEdit();
            count = mGrid1.ItemCount();
            // Grid columns are 0 code, 1 description, 2 type text, 3 cost and 4 stored unique key.
            for (i = 0; i < count; i++)
            {
                ic = (int)mGrid1.get_CellValue(i, 4);       // unique key

                string ss = mGrid1.get_CellText(i, 2);
                // restype is declared outside the loop, so a type text that is neither word keeps
                // the previous row's value. For the first row it is 0.
                if (ss == "Labour") { restype = 0; }
                if (ss == "Equipment") { restype = 1; }

                string rcode = mGrid1.get_CellText(i, 0);
                string rdesc = mGrid1.get_CellText(i, 1);
                double rcost = (double)mGrid1.get_CellValue(i, 3);
                // Rows without a description are skipped, so a blank entry row is never written.
                if (rdesc == "") { continue; }

                string scode = MySqlHelper.EscapeString(rcode);
                string sdesc = MySqlHelper.EscapeString(rdesc);

                // A positive key means the row came from the database and is updated in place. Any
                // other key inserts a new row under the currently selected company, region and
                // branch.
                if (ic > 0)
                {
                    // Invariant culture keeps a cost of 12.5 as "12.5" in the SQL even where the
                    // locale writes "12,5". A -1 result stops at this row, leaving later rows
                    // unsaved and the grid not reloaded.
                    if (DbApi.WriteToDBUp("UPDATE manufactres SET ManufactRes_Code='" + scode + "',ManufactRes_Desc='" + sdesc + "',ManufactRes_Cost=" + rcost.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",ManufactRes_Type=" + restype.ToString() +
                                        " WHERE ManufactRes_UKey=" + ic.ToString()) == -1) return;
                }
                else
                {
                    if (DbApi.WriteToDBIns("INSERT INTO manufactres (ManufactRes_Code,ManufactRes_Desc,ManufactRes_Cost,ManufactRes_Type,ManufactRes_CmpKey,ManufactRes_RgnKey,ManufactRes_BrnKey) " +
                                            "VALUES ('" + scode + "','" + sdesc + "'," + rcost.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + restype.ToString() + "," + cmpkey.ToString() + "," + rgnkey.ToString() + "," + brnkey.ToString() + ")", "manufactres") == -1) return;
                }
            }
            // Reloading gives newly inserted rows their stored keys in column 4, so a later Update
            // changes them instead of inserting them again.
            LoadRes();
        }

        private void bCanscel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            string title = "Resource Administration";
            Common.PrintGrid(mGrid1, title);
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            // Selected is -1 when no row is chosen.
            int i = mGrid1.Selected;
            if (i == -1) {
                Common.mMessageBox("Please select an Item first.", "", 0);
                return;
            }
            // The dialog uses style 3, and only a Yes answer deletes.
            if (Common.mMessageBox("Are you sure you want to delete this Item.", "", 3) == System.Windows.Forms.DialogResult.Yes) {
                int ic = (int)mGrid1.get_CellValue(i, 4);       // unique key

                // Stored rows are marked with status 9 rather than removed, and LoadRes filters
                // out status 9. Unsaved rows, with key 0 or less, are only dropped from the grid.
                if (ic > 0)
                    if (DbApi.WriteToDBUp("UPDATE manufactres SET ManufactRes_Status= 9 WHERE ManufactRes_UKey=" + ic.ToString()) == -1) return;

                mGrid1.RemoveItem(i);
                mGrid1.ReDraw(true);
            }
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {

        }

        private void ResAdmin_Load(object sender, EventArgs e)
        { t.Interval = 500; t.Tick += new EventHandler(timer_Tick); t.Start(); }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this handler run only once.
            t.Stop();
            mGrid1.AddComboItem(1, "Labour");
            mGrid1.AddComboItem(1, "Equipment");
            // A width of 0 keeps the key column in the grid for Update and Delete but hides it
            // from view.
            mGrid1.set_ColumnWidth(4, 0);        // hide unique key
            LoadRes();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e) {
            var cb = sender as ComboBox;
            if (cb.SelectedValue != null) { rgnkey = Convert.ToInt32(cb.SelectedValue.ToString()); }
            if (LoadFlg == 1) { return; }

            LoadRes();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e) {

            var cb = sender as ComboBox;
            if (cb.SelectedValue != null) { brnkey = Convert.ToInt32(cb.SelectedValue.ToString()); }
            if (LoadFlg == 1) { return; }

            LoadRes();
        }

        private void LoadRes() {
            string rtype, cost;
            string ss;
            int i;

            // The previous selection's rows are removed before the query, so an empty result
            // leaves an empty grid.
            mGrid1.ClearItems();
            DataTable dbRes = new DataTable();

            foreach (DataRow row in DbApi.LoadDbResultsDt("SELECT ManufactRes_UKey,ManufactRes_Code,ManufactRes_Desc,ManufactRes_Cost,ManufactRes_Type,ManufactRes_Key " +
                                                     "FROM manufactres WHERE ManufactRes_Status < 9 AND ManufactRes_CmpKey =" + cmpkey.ToString() + " AND ManufactRes_RgnKey = " + rgnkey.ToString() + " AND ManufactRes_BrnKey = " + brnkey.ToString())
                                                    .Rows) {
                ss = row["ManufactRes_Code"].ToString();
                i = mGrid1.AddItem(ss);

                ss = row["ManufactRes_Desc"].ToString();
                mGrid1.set_CellText(i, 1, ss);

                rtype = row["ManufactRes_Type"].ToString();
                int j = Convert.ToInt32(rtype);
                if (j == 0) { mGrid1.set_CellText(i, 2, "Labour"); }
                // A stored type other than 0 or 1 leaves the type cell blank.
                if (j == 1) { mGrid1.set_CellText(i, 2, "Equipment"); }

                cost = row["ManufactRes_Cost"].ToString();
                mGrid1.set_CellValue(i, 3, Convert.ToDouble(cost));

                ss = row["ManufactRes_UKey"].ToString();
                mGrid1.set_CellValue(i, 4, Convert.ToInt32(ss));
            }
            mGrid1.Append();
        }
    }
}
