/*
 * Lets a user pick a client and a date range, then lists that client's pawn or pledge goods,
 * extensions and redemptions in one grid. The constructor binds the company, region and branch
 * combos while LoadFlg holds back client reloads. The client combo's first draw builds its columns
 * and loads the eligible clients. Choosing a client in the combo or through the SelClient dialog
 * sets ClientKey, and the List button's three queries use it to append rows. Each row keeps its
 * record key and row type in two zero-width columns, which the GL Audit and Docket buttons read
 * from the selected row to open the matching form.
 */
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;
using AxCTCOMBOLib;
using AxCTGRIDLib;
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Lists one client's pawn or pledge loans, extensions and redemptions within an inclusive date
    /// range. What 0 means pawn and 1 means pledge, and the same value picks which docket forms
    /// bDocket opens.
    /// </summary>
    public class PawnEnquires : Form
    {
        /// <summary>
        /// Key of the chosen client, read by all three queries.
        /// </summary>
        private int ClientKey = 0;

        /// <summary>
        /// Company key. LoadClients offers only this company's clients, and the key is also passed
        /// to the SelClient dialog.
        /// </summary>
        private int CmpKey = 0;

        /// <summary>
        /// Region and branch keys are only passed to SelClient. LoadClients does not filter on
        /// them, though changing either one reloads the list once construction is done.
        /// </summary>
        private int RgnKey = 0;

        private int BrnKey = 0;

        /// <summary>
        /// Besides choosing the docket forms, What picks the Pledge or Pawn wording in grid column
        /// 4 and in the form and docket captions.
        /// </summary>
        private int What = 0;

        private int LoadFlg = 0;

        private System.ComponentModel.IContainer components;

        private ComboBox mBrn;

        private Label mBrnTxt;

        private ComboBox mRgn;

        private Label mRgnTxt;

        private ComboBox mCmp;

        private Label label10;

        private AxctCombo mCList;

        private Button bClient;

        public Button bClose;

        private Button bDocket;

        private Button bGlAudit;

        private Button bOK;

        private AxctGrid mGrid1;

        private Label label2;

        private DateTimePicker mDateTo;

        private Label label3;

        private DateTimePicker mDateFrom;

        public PawnEnquires(int what)
        {
            InitializeComponent();
            SyteNix.SetTextCol(this.mCList);
            SyteNix.SetGridCol(this.mGrid1);
            // While LoadFlg is 1, the region and branch handlers store their keys without
            // reloading the client list. It is cleared once every combo is bound.
            this.LoadFlg = 1;
            // An empty setting keeps the designer's Region and Branch captions.
            if (GlCommon.GLP.RgnText != "")
            {
                this.mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                this.mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch, 1 hides branch and 2 hides region. For a
            // branch install (isBranch 1), the one left showing is also disabled.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                this.mRgnTxt.Visible = false; this.mRgn.Visible = false;
                this.mBrnTxt.Visible = false; this.mBrn.Visible = false;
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
            // These assignments can fire the ValueChanged handlers, which only clear the grid, and
            // the grid is still empty here.
            this.mDateFrom.Value = Common.PRG.GlobalDate;
            this.mDateTo.Value = Common.PRG.GlobalDate;
            // ValueMember and DisplayMember are set before DataSource, so that once bound,
            // SelectedValue yields the key that the SelectedIndexChanged handler converts to
            // CmpKey.
            this.mCmp.ValueMember = "CurCmpKey";
            this.mCmp.DisplayMember = "CurCmpPre";
            this.mCmp.DataSource = Common.CMP;
            // The designer hides the company combo, so this match on the current prefix fixes the
            // company. If FindString returns -1, the handler returns on the null value and CmpKey
            // keeps the key stored when the data source was bound.
            this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            // With no current region prefix, the region keeps the selection made by binding.
            if (Common.PRG.CurRgnPre != null)
            {
                this.mRgn.SelectedIndex = this.mRgn.FindString(Common.PRG.CurRgnPre);
            }
            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(this.mBrn);
            this.mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
                // A branch prefix that isn't found falls back to the first branch.
                if (this.mBrn.SelectedIndex == -1) this.mBrn.SelectedIndex = 0;
            }
            this.What = what;
            this.Text = "Pawn Enquiries";
            if (this.What == 1)
            {
                this.Text = "Pledge Enquiries";
                this.bDocket.Text = "Pledge Docket";
            }
            // From here on, each region or branch change rebuilds the client list.
            this.LoadFlg = 0;
        }

        public void Clear()
        {
            // Resetting both dates fires their handlers, which clear the grid whenever the value
            // actually changes.
            this.mDateFrom.Value = Common.PRG.GlobalDate;
            this.mDateTo.Value = Common.PRG.GlobalDate;
            // LoadClients also empties the result grid.
            this.LoadClients();
        }

        private void LoadClients()
        {
            // The grid is emptied along with the list, so it cannot keep rows for a client who may
            // no longer be listed.
            this.mGrid1.ClearItems();
            this.mCList.ClearList();
            // The leading blank entry carries key 0, so choosing it clears the client.
            string line = "  ;  ;0";
            this.mCList.AddItem(line);
            foreach (Clients c in Common.CLN)
            {
                // Only type 3 clients of the selected company with status 0 or 1 are offered.
                if (c.Type != 3 || c.CmpKey != this.CmpKey) continue;
                if (c.Status != 0 && c.Status != 1) continue;
                // CListFormat only reorders the visible fields. The key must stay the third field,
                // because mCList_SelectEvent and SetClient read index 2. A format outside 0 to 3
                // adds no clients.
                if (Common.GLD.CListFormat == 0)
                {
                    // For example, under format 0 a client with account number A7 and key 42 gives
                    // "A7;<name>;42", and Split(';')[2] later yields "42".
                    line = c.AccountNo + ";" + c.Name + ";" + c.Key;
                    this.mCList.AddItem(line);
                }
                else if (Common.GLD.CListFormat == 1)
                {
                    line = c.Name + ";" + c.AccountNo + ";" + c.Key;
                    this.mCList.AddItem(line);
                }
                else if (Common.GLD.CListFormat == 2)
                {
                    line = c.Name + ";" + c.IDNumber + ";" + c.Key;
                    this.mCList.AddItem(line);
                }
                else if (Common.GLD.CListFormat == 3)
                {
                    line = c.IDNumber + ";" + c.Name + ";" + c.Key;
                    this.mCList.AddItem(line);
                }
            }
        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Not guarded by LoadFlg. CmpKey is set whenever the company changes, but the client
            // list is not reloaded.
            if ((sender as ComboBox).SelectedValue == null) return;
            string val = (sender as ComboBox).SelectedValue.ToString();
            this.CmpKey = Convert.ToInt32(val);
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (sender as ComboBox);
            if (cmb.SelectedValue != null)
            {
                string val = cmb.SelectedValue.ToString();
                this.RgnKey = Convert.ToInt32(val);
            }
            // During construction only the key is stored. Afterwards each change rebuilds the
            // client list, which also empties the grid.
            if (this.LoadFlg == 1) return;
            this.LoadClients();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (sender as ComboBox);
            // SelectedValue can be null while the branch combo has no selection. In that case the
            // previous BrnKey is kept.
            if (cmb.SelectedValue != null)
            {
                string val = cmb.SelectedValue.ToString();
                this.BrnKey = Convert.ToInt32(val);
            }
            if (this.LoadFlg == 1) return;
            this.LoadClients();
        }

        private void mCList_SelectEvent(object sender, EventArgs e)
        {
            // ListIndex is the row just chosen, and its third semicolon field is the client key.
            short i = this.mCList.ListIndex;
            string line = this.mCList.get_ListText(i);
            string[] lineresult = line.Split(';');
            this.ClientKey = Convert.ToInt32(lineresult[2]);
            // SetClient then selects the first row holding that key. For a unique key, this is the
            // row already chosen.
            this.SetClient();
        }

        /// <summary>
        /// The column order here must match the field order LoadClients uses for the same
        /// CListFormat. The narrow third column holds the key.
        /// </summary>
        private void mCList_FirstDraw(object sender, EventArgs e)
        {
            this.mCList.ClearColumns();
            if (Common.GLD.CListFormat == 0 || Common.GLD.CListFormat == 3)
            {
                this.mCList.AddColumn(" ", 100);
                this.mCList.AddColumn(" ", 350);
                this.mCList.AddColumn(" ", 10);
                this.mCList.DataColumn = 2;
            }
            if (Common.GLD.CListFormat == 1 || Common.GLD.CListFormat == 2)
            {
                this.mCList.AddColumn(" ", 350);
                this.mCList.AddColumn(" ", 100);
                this.mCList.AddColumn(" ", 10);
                this.mCList.DataColumn = 1;
            }
            // Clients are first loaded here, after the columns exist, not in the constructor. If
            // CListFormat is outside 0 to 3, no columns are added and the load adds only the blank
            // entry.
            this.LoadClients();
        }

        /// <summary>
        /// Selects the list row whose key equals ClientKey. If none matches, the current selection
        /// is left as it is.
        /// </summary>
        private void SetClient()
        {
            // A linear scan over all rows. With rows keyed 0, 17 and 42 and ClientKey 42, the loop
            // stops at index 2 and selects it.
            short j = this.mCList.ListCount();
            for (short i = 0; i < j; i++)
            {
                string line = this.mCList.get_ListText(i);
                string[] lineresult = line.Split(';');
                int key = Convert.ToInt32(lineresult[2]);
                if (key != this.ClientKey) continue;
                this.mCList.ListIndex = i;
                break;
            }
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            // The client is taken from the dialog after OpenFormCenter returns, then shown in the
            // list.
            SelClient client = new SelClient(3, this.CmpKey, this.RgnKey, this.BrnKey);
            DispResolution.OpenFormCenter(client);
            // ClientKey is taken even if no list row holds that key. In that case SetClient leaves
            // the list as it was, and List still queries the dialog's client.
            this.ClientKey = client.ClientKey;
            this.SetClient();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Goods rows come first, then extensions, then redemptions. Each group is ordered by
            // its own document number cast to a number (so 10 follows 9), but the groups are not
            // merged into one order.
            this.mGrid1.ClearItems();
            // Each loader appends to the cleared grid, so only the row type in column 7 tells the
            // groups apart.
            this.LoadPawnGoods();
            this.LoadPawnExtensions();
            this.LoadPawnRedeem();
        }

        private void mDateFrom_ValueChanged(object sender, EventArgs e)
        {
            // Clearing on any date change keeps the grid from showing rows for a range no longer
            // selected.
            this.mGrid1.ClearItems();
        }

        private void mDateTo_ValueChanged(object sender, EventArgs e)
        {
            this.mGrid1.ClearItems();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Column 6 holds the record key and column 7 the row type: 1 goods, 2 extension, 3
            // redemption.
            this.mGrid1.set_ColumnWidth(6, 0);
            // Zero width hides both columns, but bGlAudit_Click and bDocket_Click still read their
            // values back.
            this.mGrid1.set_ColumnWidth(7, 0);
        }

        private void bGlAudit_Click(object sender, EventArgs e)
        {
            // The GL audit is opened from the hidden key and type of the selected row.
            int v = (int)this.mGrid1.get_CellValue(this.mGrid1.Selected, 6);
            int t = (int)this.mGrid1.get_CellValue(this.mGrid1.Selected, 7);
            // GlAuditView receives the key from column 6, a fixed 4 and the row type from column
            // 7. For an extension row, that key is the parent loan's key, as stored by
            // LoadPawnExtensions.
            DispResolution.OpenFormCenter(new GlAuditView(v, 4, t));
        }

        private void bDocket_Click(object sender, EventArgs e)
        {
            // Dockets are opened by the document number shown in column 0.
            string v = this.mGrid1.get_CellText(this.mGrid1.Selected, 0);
            int t = (int)this.mGrid1.get_CellValue(this.mGrid1.Selected, 7);
            // For example, in a pledge list (What 1) with an extension row selected, t is 2 and
            // GoldExt opens on that row's document number. A type other than 1 to 3 opens nothing.
            if (this.What == 0)
            {
                if (t == 1) DispResolution.OpenFormCenter(new PawnGoods(v));
                if (t == 2) DispResolution.OpenFormCenter(new PawnExtension(v));
                if (t == 3) DispResolution.OpenFormCenter(new PawnRedeem(v));
            }
            else
            {
                if (t == 1) DispResolution.OpenFormCenter(new Gold.GoldPledge(v));
                if (t == 2) DispResolution.OpenFormCenter(new Gold.GoldExt(v));
                if (t == 3) DispResolution.OpenFormCenter(new Gold.GoldRedeem(v));
            }
        }

        /// <summary>
        /// Appends one type 1 row per goods item of each of the client's loans dated within the
        /// range.
        /// </summary>
        private void LoadPawnGoods()
        {
            DataTable dt = new DataTable();
            // The join yields one row per goods item, so a loan with three items lists its number
            // three times. DATE() drops the time part, so both range ends are inclusive.
            var strQuery = "SELECT PawnGoods_Date,PawnGoods_Number,PawnGoodsData_ItemCode," +
                "PawnGoods_DueDate,PawnGoodsData_GivenAmt,PawnGoods_Status,PawnGoodsData_Desc,PawnGoods_UKey " +
                "FROM pawngoods," +
                "pawngoodsdata " +
                "WHERE PawnGoodsData_PawnKey = PawnGoods_UKey " +
                "AND  PawnGoods_ClientKey=" + this.ClientKey +
                " AND DATE(PawnGoods_Date) >= '" + MyTime.GetStringShortDate(this.mDateFrom.Value) +
                "' AND DATE(PawnGoods_Date) <= '" + MyTime.GetStringShortDate(this.mDateTo.Value) + "' " +
                "ORDER BY CAST(PawnGoods_Number AS UNSIGNED)";
            dt = DbApi.LoadDbResultsDt(strQuery);

            int i;
            string name;
            double amt;
            int key;
            foreach (DataRow dr in dt.Rows)
            {
                // Status is read first because it decides the column 4 label below. For example,
                // status 1 shows "In Pawn " plus the item code, while status 5 shows "Smelted"
                // without the code.
                int status = Convert.ToInt32(dr["PawnGoods_Status"].ToString());
                name = dr["PawnGoodsData_ItemCode"].ToString();
                // AddItem puts the document number in column 0 and returns the new row's index,
                // which every set_ call for this row uses. bDocket_Click reads column 0 back.
                i = this.mGrid1.AddItem(dr["PawnGoods_Number"].ToString());
                this.mGrid1.set_CellDate(i, 1, Convert.ToDateTime(dr["PawnGoods_Date"]));
                this.mGrid1.set_CellDate(i, 2, Convert.ToDateTime(dr["PawnGoods_DueDate"]));
                this.mGrid1.set_CellText(i, 3, dr["PawnGoodsData_Desc"].ToString());
                // The default label is shown only for statuses without their own text below.
                // Statuses 2 to 6 overwrite it.
                if (this.What == 1)
                {
                    this.mGrid1.set_CellText(i, 4, "In Pledge " + name);
                }
                else
                {
                    this.mGrid1.set_CellText(i, 4, "In Pawn " + name);
                }
                if (status == 2) this.mGrid1.set_CellText(i, 4, "Redeemed");
                if (status == 3) this.mGrid1.set_CellText(i, 4, "Credited");
                if (status == 4) this.mGrid1.set_CellText(i, 4, "Reversed");
                if (status == 5) this.mGrid1.set_CellText(i, 4, "Smelted");
                if (status == 6) this.mGrid1.set_CellText(i, 4, "In Stock");
                // The amount is the given amount for that item, not the loan total.
                amt = Convert.ToDouble(dr["PawnGoodsData_GivenAmt"].ToString());
                this.mGrid1.set_CellValue(i, 5, amt);
                key = Convert.ToInt32(dr["PawnGoods_UKey"].ToString());
                this.mGrid1.set_CellValue(i, 6, key);
                // Type 1 marks a goods row for bDocket_Click and bGlAudit_Click.
                this.mGrid1.set_CellValue(i, 7, 1);
            }
        }

        private void LoadPawnExtensions()
        {
            DataTable dt = new DataTable();
            // There is no join here, so each extension gives exactly one row, and column 3, the
            // description, stays empty.
            var strQuery = "SELECT PawnExtension_Date,PawnExtension_DueDate,PawnExtension_DocNo," +
                "PawnExtension_AmtPaid,PawnExtension_PawnKey " +
                "FROM pawnextension " +
                "WHERE PawnExtension_ClientKey=" + this.ClientKey +
                " AND DATE(PawnExtension_Date) >= '" + MyTime.GetStringShortDate(this.mDateFrom.Value) +
                "' AND DATE(PawnExtension_Date) <= '" + MyTime.GetStringShortDate(this.mDateTo.Value) + "' " +
                "ORDER BY CAST(PawnExtension_DocNo AS UNSIGNED)";
            dt = DbApi.LoadDbResultsDt(strQuery);

            int i;
            double amt;
            int key;
            foreach (DataRow dr in dt.Rows)
            {
                i = this.mGrid1.AddItem(dr["PawnExtension_DocNo"].ToString());
                this.mGrid1.set_CellDate(i, 1, Convert.ToDateTime(dr["PawnExtension_Date"]));
                this.mGrid1.set_CellDate(i, 2, Convert.ToDateTime(dr["PawnExtension_DueDate"]));
                if (this.What == 1)
                {
                    this.mGrid1.set_CellText(i, 4, "Pledge Extension");
                }
                else
                {
                    this.mGrid1.set_CellText(i, 4, "Pawn Extension");
                }
                amt = Convert.ToDouble(dr["PawnExtension_AmtPaid"].ToString());
                this.mGrid1.set_CellValue(i, 5, amt);
                // Extension rows store the parent loan's key, not a key of the extension itself.
                // The GL audit for such a row therefore uses the loan key with type 2.
                key = Convert.ToInt32(dr["PawnExtension_PawnKey"].ToString());
                this.mGrid1.set_CellValue(i, 6, key);
                // Type 2 marks an extension row.
                this.mGrid1.set_CellValue(i, 7, 2);
            }
        }

        private void LoadPawnRedeem()
        {
            DataTable dt = new DataTable();
            // As with goods, each redemption appears once per detail row.
            var strQuery = "SELECT PawnRedeem_Date,PawnRedeem_DocNo,PawnRedeem_AmtGiven,PawnRedeem_UKey,PawnRedeemData_Desc " +
                "FROM pawnredeem,pawnredeemdata " +
                "WHERE PawnRedeem_UKey=PawnRedeemData_PawnKey " +
                "AND PawnRedeem_ClientKey=" + this.ClientKey +
                " AND  DATE(PawnRedeem_Date) >= '" + MyTime.GetStringShortDate(this.mDateFrom.Value) +
                "' AND DATE(PawnRedeem_Date) <= '" + MyTime.GetStringShortDate(this.mDateTo.Value) + "' " +
                "ORDER BY CAST(PawnRedeem_DocNo AS UNSIGNED)";
            dt = DbApi.LoadDbResultsDt(strQuery);

            int i;
            double amt;
            int key;
            foreach (DataRow dr in dt.Rows)
            {
                i = this.mGrid1.AddItem(dr["PawnRedeem_DocNo"].ToString());
                // Redemptions have no due date, so column 2 is left empty.
                this.mGrid1.set_CellDate(i, 1, Convert.ToDateTime(dr["PawnRedeem_Date"]));
                this.mGrid1.set_CellText(i, 3, dr["PawnRedeemData_Desc"].ToString());
                // The amount comes from the redemption header, so a redemption with two detail
                // rows shows the same AmtGiven on both rows. Goods rows differ: each shows its own
                // item's amount.
                amt = Convert.ToDouble(dr["PawnRedeem_AmtGiven"].ToString());
                if (this.What == 1)
                {
                    this.mGrid1.set_CellText(i, 4, "Pledge Redeem");
                }
                else
                {
                    this.mGrid1.set_CellText(i, 4, "Pawn Redeem");
                }
                this.mGrid1.set_CellValue(i, 5, amt);
                key = Convert.ToInt32(dr["PawnRedeem_UKey"].ToString());
                this.mGrid1.set_CellValue(i, 6, key);
                // Type 3 marks a redemption row.
                this.mGrid1.set_CellValue(i, 7, 3);
            }
        }

        /// <summary>
        /// Disposes the designer's components container. The controls added to Controls are
        /// disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It wires the event handlers above and hides the company combo and
        /// its label, so the company cannot be changed after the constructor picks it. Both date
        /// pickers show dd/MM/yyyy, and their values reach the queries through
        /// MyTime.GetStringShortDate.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnEnquires));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mCList = new AxCTCOMBOLib.AxctCombo();
            this.bClient = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bDocket = new System.Windows.Forms.Button();
            this.bGlAudit = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(518, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 49;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(465, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 48;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(631, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 47;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(578, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 46;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(749, 420);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 45;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(692, 425);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // mCList
            // 
            this.mCList.Location = new System.Drawing.Point(210, 12);
            this.mCList.Name = "mCList";
            this.mCList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mCList.OcxState")));
            this.mCList.Size = new System.Drawing.Size(243, 23);
            this.mCList.TabIndex = 42;
            this.mCList.SelectEvent += new System.EventHandler(this.mCList_SelectEvent);
            this.mCList.FirstDraw += new System.EventHandler(this.mCList_FirstDraw);
            // 
            // bClient
            // 
            this.bClient.Location = new System.Drawing.Point(149, 12);
            this.bClient.Name = "bClient";
            this.bClient.Size = new System.Drawing.Size(49, 23);
            this.bClient.TabIndex = 43;
            this.bClient.Text = "Client";
            this.bClient.UseVisualStyleBackColor = true;
            this.bClient.Click += new System.EventHandler(this.bClient_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(434, 415);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(94, 23);
            this.bClose.TabIndex = 67;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDocket
            // 
            this.bDocket.Location = new System.Drawing.Point(168, 415);
            this.bDocket.Name = "bDocket";
            this.bDocket.Size = new System.Drawing.Size(94, 23);
            this.bDocket.TabIndex = 66;
            this.bDocket.Text = "Pawn Docket";
            this.bDocket.UseVisualStyleBackColor = true;
            this.bDocket.Click += new System.EventHandler(this.bDocket_Click);
            // 
            // bGlAudit
            // 
            this.bGlAudit.Location = new System.Drawing.Point(301, 415);
            this.bGlAudit.Name = "bGlAudit";
            this.bGlAudit.Size = new System.Drawing.Size(94, 23);
            this.bGlAudit.TabIndex = 65;
            this.bGlAudit.Text = "GL Audit";
            this.bGlAudit.UseVisualStyleBackColor = true;
            this.bGlAudit.Click += new System.EventHandler(this.bGlAudit_Click);
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(567, 415);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(94, 23);
            this.bOK.TabIndex = 64;
            this.bOK.Text = "List";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(13, 81);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(804, 328);
            this.mGrid1.TabIndex = 69;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(436, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 73;
            this.label2.Text = "To";
            // 
            // mDateTo
            // 
            this.mDateTo.CustomFormat = "dd/MM/yyyy";
            this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTo.Location = new System.Drawing.Point(470, 55);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(110, 20);
            this.mDateTo.TabIndex = 72;
            this.mDateTo.ValueChanged += new System.EventHandler(this.mDateTo_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(249, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 71;
            this.label3.Text = "List From";
            // 
            // mDateFrom
            // 
            this.mDateFrom.CustomFormat = "dd/MM/yyyy";
            this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateFrom.Location = new System.Drawing.Point(312, 55);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(110, 20);
            this.mDateFrom.TabIndex = 70;
            this.mDateFrom.ValueChanged += new System.EventHandler(this.mDateFrom_ValueChanged);
            // 
            // PawnEnquires
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(829, 450);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDateFrom);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bDocket);
            this.Controls.Add(this.bGlAudit);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mCList);
            this.Controls.Add(this.bClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnEnquires";
            this.Text = "PawnEnquires";
            ((System.ComponentModel.ISupportInitialize)(this.mCList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
