/*
 * Shows either pawn extensions or renewed pledges for a period in a grid, filtered by company,
 * region, optional branch and an inclusive date range. The constructor fills the filter combos
 * from shared lists and preselects the current company, region and branch. The combo change
 * handlers keep CmpKey, RgnKey and BrnKey in step with those selections, and once loading is over
 * they also empty the grid. Pressing List runs one of two loaders, chosen by the value passed to
 * the constructor; each loader queries the database, fills the grid row by row and advances the
 * progress meter. Print and Export pass the grid as it stands to shared helpers, so they output
 * whatever the last List produced.
 */
using System;
using System.Data;
using System.Windows.Forms;

using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Pawn.Reports
{
    public class PawnExtRep : Form
    {
        /// <summary>
        /// CmpKey, RgnKey and BrnKey hold the selected combo values, and both loaders read them to
        /// build their queries. Until the branch handler stores a value, BrnKey keeps its default
        /// of 0, which the loaders treat as no branch filter. What is fixed by the constructor and
        /// picks the loader.
        /// </summary>
        int CmpKey, RgnKey, BrnKey, LoadFlg, What;

        private System.ComponentModel.IContainer components = null;
        private ComboBox mBrn;
        private Label mBrnTxt;
        private ComboBox mRgn;
        private Label mRgnTxt;
        /// <summary>
        /// The company combo and its label are hidden in the designer, so the user cannot change
        /// the company. CmpKey comes only from the selection made in the constructor.
        /// </summary>
        private ComboBox mCmp;
        private Label label10;
        private Button bClose;
        private Button bPrint;
        private Button bExport;
        /// <summary>
        /// The loaders set the meter's maximum to the number of result rows and move it forward
        /// once per grid row.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;
        private Button bList;
        /// <summary>
        /// The grid is the only output of a listing. Columns 0 to 10 are filled by the loaders, and
        /// the print and export buttons read the grid back as it is.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        private Label label2;
        private DateTimePicker mDateTo;
        private Label label1;
        private DateTimePicker mDateFrom;

        public PawnExtRep(int what)
        {
            // InitializeComponent must run first, because the calls below and the rest of the
            // constructor use the controls it creates.
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // LoadFlg stays 1 until the constructor ends, so the combo change events raised while
            // binding only record keys and do not clear the grid.
            LoadFlg = 1;

            // LoadBranches is called with 1 here and with 0 when the form closes, so the two calls
            // are paired across the form's lifetime.
            Common.LoadBranches(1);
            // A label is replaced only when the configured text is not the empty string; otherwise
            // the designer captions "Region" and "Branch" stay.
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }

            // PrgUsage decides which filters appear: 0 hides region and branch, 1 shows region
            // only, 2 shows branch only.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }

            // In branch mode the remaining filter is also disabled, so the user cannot move away
            // from the current region or branch.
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
                // Outside branch mode the visible filter stays enabled, so the user may pick any
                // region or branch.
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

            // ValueMember and DisplayMember are set before DataSource, so the binding reads the
            // right columns from the start. Binding raises the change handler, which stores CmpKey
            // while LoadFlg is still 1.
            mCmp.ValueMember = "CurCmpKey"; mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 when the prefix is not found, which leaves the company combo
            // with no selection.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key"; mRgn.DisplayMember = "Prefix"; mRgn.DataSource = Common.RGN;
            // The region is preselected only when a current region prefix exists; otherwise the
            // selection left by the binding stays.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key"; DispResolution.SetComboDisp(mBrn);
            // The branch list starts on its first entry, so a key is set even when no current
            // branch prefix matches.
            mBrn.DataSource = Common.BRN; mBrn.SelectedIndex = 0;
            // Outside branch mode the branch combo stays on its first entry even when a current
            // branch prefix is set.
            if (Common.PRG.isBranch == 1 && Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Falls back to the first branch when the current branch prefix is not in the
                // list.
                if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
            }
            // What picks the report: 1 lists renewed pledges, any other value lists extensions;
            // the title follows the same rule.
            What = what;
            // Overrides the caption set in the designer.
            Text = "Pawn Externsions for a Period Report";
            if (What == 1)
                Text = "Renewed Pledges for a Period Report";
            // From here on, any change to a filter combo empties the grid. This keeps the grid
            // from showing rows that the current filters did not produce.
            LoadFlg = 0;
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning on a null value leaves RgnKey as it was, so the previous region still
            // applies to the next List.
            if (((ComboBox)sender).SelectedValue == null) return;
            // The key is parsed from the value's text, so the bound Key column must hold integer
            // values; anything else makes Convert.ToInt32 throw.
            String mKey = ((ComboBox)sender).SelectedValue.ToString(); RgnKey = Convert.ToInt32(mKey);
            // Selecting a data source and setting SelectedIndex in the constructor raises this
            // event while LoadFlg is 1; the key is still recorded so the first List uses the
            // preselected region, but the grid is left alone.
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox com = ((ComboBox)sender);
            // SelectedValue can be null while the data source is being bound, so the key is only
            // read once a value exists.
            if (com.SelectedValue != null)
            {
                String mKey = com.SelectedValue.ToString(); BrnKey = Convert.ToInt32(mKey);
                if (LoadFlg == 1) return;
                mGrid1.ClearItems();
            }
        }

        /// <summary>
        /// The company combo is hidden, so in practice this handler runs only while the constructor
        /// binds and preselects the company.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue == null) return;
            String mKey = ((ComboBox)sender).SelectedValue.ToString(); CmpKey = Convert.ToInt32(mKey);
            if (LoadFlg == 1) return;
            mGrid1.ClearItems();
        }

        private void bList_Click(object sender, EventArgs e)
        {
            // Both loaders clear the grid first, so pressing List again replaces the rows rather
            // than adding to them.
            if (What == 1)
                LoadRenew();
            else
                LoadEx();
        }

        /// <summary>
        /// Lists extensions for the chosen company, region and optional branch, ordered by document
        /// number; status 9 rows are left out of the query.
        /// </summary>
        private void LoadEx()
        {
            mGrid1.ClearItems();
            int row; String caption, Label, docNo; DateTime mTr;

            DataTable dt = new DataTable();

            // A branch key of 0 or less drops the branch condition, so the list covers every
            // branch in the selected region.
            if (BrnKey > 0)
            {
                // The dates are compared on the date part only, so both ends of the range are
                // inclusive whole days.
                dt = DbApi.LoadDbResultsDt("SELECT PawnExtension_UKey,Client_Name,PawnExtension_Date,PawnExtension_DocNo,PawnExtension_PawnDocNo," +
                    "PawnExtension_DueDate,PawnExtension_AmtGiven,PawnExtension_Interest,PawnExtension_IniFee,PawnExtension_SeviceCharge," +
                    "PawnExtension_AmtPaid,PawnExtension_DueDate,PawnExtension_Status FROM pawnextension,pawngoods,client WHERE " +
                    "PawnExtension_PawnKey=PawnGoods_UKey AND Client_UKey=PawnExtension_ClientKey AND PawnExtension_Status!=9 AND " +
                    "DATE(PawnExtension_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnExtension_Date) <='" + MyTime.GetStringShortDate(mDateTo.Value) + "'" +
                    " AND PawnExtension_CmpKey=" + CmpKey.ToString() +
                    " AND PawnGoods_RgnKey =" + RgnKey.ToString() +
                    " AND PawnGoods_BrnKey =" + BrnKey.ToString() + " ORDER BY PawnExtension_DocNo");
            }
            else
            {
                // The same query without the PawnGoods_BrnKey condition. Keep the two texts in
                // step when changing columns or filters.
                dt = DbApi.LoadDbResultsDt("SELECT PawnExtension_UKey,Client_Name,PawnExtension_Date,PawnExtension_DocNo,PawnExtension_PawnDocNo," +
                    "PawnExtension_DueDate,PawnExtension_AmtGiven,PawnExtension_Interest,PawnExtension_IniFee,PawnExtension_SeviceCharge," +
                    "PawnExtension_AmtPaid,PawnExtension_DueDate,PawnExtension_Status FROM pawnextension,pawngoods,client WHERE " +
                    "PawnExtension_PawnKey=PawnGoods_UKey AND Client_UKey=PawnExtension_ClientKey AND PawnExtension_Status!=9 AND " +
                    "DATE(PawnExtension_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnExtension_Date) <='" + MyTime.GetStringShortDate(mDateTo.Value) + "'" +
                    " AND PawnExtension_CmpKey=" + CmpKey.ToString() +
                    " AND PawnGoods_RgnKey =" + RgnKey.ToString() + " ORDER BY PawnExtension_DocNo");
            }

            // The progress maximum is the row count; AddItem returns the new row index, so index
            // plus one tracks rows done.
            mProgress.MaxValue = dt.Rows.Count;
            // With no matching rows the loop does nothing, and the grid stays empty after the
            // clear above.
            foreach (DataRow dr in dt.Rows)
            {
                // Column layout: 0 is the extension document number, 1 the pawn document number, 2
                // the client, 3 and 4 the extension and due dates, and 5 to 9 the amounts.
                row = mGrid1.AddItem(dr["PawnExtension_DocNo"].ToString());
                mProgress.Value = row + 1;
                docNo = dr["PawnExtension_PawnDocNo"].ToString();
                mGrid1.set_CellText(row, 1, docNo);
                mGrid1.set_CellText(row, 2, dr["Client_Name"].ToString());
                // A null date or amount in a result row makes Convert throw, which stops the
                // listing partway with the earlier rows already in the grid.
                mTr = Convert.ToDateTime(dr["PawnExtension_Date"]);
                mGrid1.set_CellDate(row, 3, mTr);
                mGrid1.set_CellDate(row, 4, Convert.ToDateTime(dr["PawnExtension_DueDate"]));
                // The amounts are written as doubles. This loader adds no TOTAL row, unlike
                // LoadRenew.
                mGrid1.set_CellValue(row, 5, Convert.ToDouble(dr["PawnExtension_AmtGiven"]));
                mGrid1.set_CellValue(row, 6, Convert.ToDouble(dr["PawnExtension_Interest"]));
                mGrid1.set_CellValue(row, 7, Convert.ToDouble(dr["PawnExtension_IniFee"]));
                mGrid1.set_CellValue(row, 8, Convert.ToDouble(dr["PawnExtension_SeviceCharge"]));
                mGrid1.set_CellValue(row, 9, Convert.ToDouble(dr["PawnExtension_AmtPaid"]));

                Convert.ToInt32(dr["PawnExtension_UKey"].ToString());
                // Status 4 rows stay in the list and are only marked with a styled "Reversed" cell
                // in column 10.
                if (Convert.ToInt32(dr["PawnExtension_Status"].ToString()) == 4)
                {
                    Label = "Reversed";
                    mGrid1.set_CellText(row, 10, Label);
                    mGrid1.set_CellStyle(row, 10, 7);
                }
            }
        }
        private void PawnExtRep_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Undoes the LoadBranches(1) call made when the form was opened.
            Common.LoadBranches(0);
        }

        /// <summary>
        /// Lists renewed pledges. The join to pawnredeemdata gives one grid row per item, so one
        /// redeem can appear on several rows, each with the redeem's own interest, fees and
        /// payment.
        /// </summary>
        private void LoadRenew()
        {
            int row; String caption, Label, docNo; DateTime mTr;
            // disColor is used only as the background of the TOTAL row.
            int disColor = 16776960;

            // Clearing first means a second List replaces the rows. The TOTAL row added at the end
            // then sums only this run's rows.
            mGrid1.ClearItems();
            DataTable dt = new DataTable();

            // Same branch rule as LoadEx: a branch key of 0 or less lists every branch of the
            // selected region.
            if (BrnKey > 0)
            {
                // Only redeems with status 1 or 2 are read.
                dt = DbApi.LoadDbResultsDt("SELECT PawnRedeem_UKey,Client_Name,PawnRedeem_Date,PawnRedeem_PawnDocNo,PawnRedeemData_ItemCode," +
                    "PawnRedeem_PawnDueDate,PawnRedeemData_GivenAmt,PawnRedeem_Interest,PawnRedeem_IniFee,PawnRedeem_SeviceCharge," +
                    "PawnRedeem_AmtPaid,PawnRedeem_Status FROM pawnredeem,pawnredeemdata,pawngoods,client WHERE " +
                    "PawnRedeem_PawnKey=PawnGoods_UKey AND PawnRedeem_UKey=PawnRedeemData_PawnKey AND Client_UKey=PawnRedeem_ClientKey AND " +
                    "PawnRedeem_Status in (1,2) AND " +
                    "DATE(PawnRedeem_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(mDateTo.Value) + "' AND PawnRedeem_CmpKey=" + CmpKey.ToString() +
                    " AND PawnGoods_RgnKey =" + RgnKey.ToString() +
                    " AND PawnGoods_BrnKey =" + BrnKey.ToString() + " ORDER BY PawnRedeem_PawnDocNo");
            }
            else
            {
                // The same query without the PawnGoods_BrnKey condition. Both texts must list the
                // same columns, because the loop reads them by name.
                dt = DbApi.LoadDbResultsDt("SELECT PawnRedeem_UKey,Client_Name,PawnRedeem_Date,PawnRedeem_PawnDocNo,PawnRedeemData_ItemCode," +
                "PawnRedeem_PawnDueDate,PawnRedeemData_GivenAmt,PawnRedeem_Interest,PawnRedeem_IniFee,PawnRedeem_SeviceCharge," +
                "PawnRedeem_AmtPaid,PawnRedeem_Status FROM pawnredeem,pawnredeemdata,pawngoods,client WHERE " +
                "PawnRedeem_PawnKey=PawnGoods_UKey AND PawnRedeem_UKey=PawnRedeemData_PawnKey AND Client_UKey=PawnRedeem_ClientKey AND " +
                "PawnRedeem_Status in (1,2) AND " +
                "DATE(PawnRedeem_Date) >= '" + MyTime.GetStringShortDate(mDateFrom.Value) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(mDateTo.Value) + "'" +
                " AND PawnRedeem_CmpKey=" + CmpKey.ToString() +
                " AND PawnGoods_RgnKey =" + RgnKey.ToString() + " ORDER BY PawnRedeem_PawnDocNo");
            }

            mProgress.MaxValue = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                // The grid layout is shared with LoadEx, but here column 0 holds the pawn document
                // number and column 1 the item code.
                row = mGrid1.AddItem(dr["PawnRedeem_PawnDocNo"].ToString());
                mProgress.Value = row + 1;
                docNo = dr["PawnRedeemData_ItemCode"].ToString();
                mGrid1.set_CellText(row, 1, docNo);
                mGrid1.set_CellText(row, 2, dr["Client_Name"].ToString());
                mTr = Convert.ToDateTime(dr["PawnRedeem_Date"]);
                mGrid1.set_CellDate(row, 3, mTr);
                mGrid1.set_CellDate(row, 4, Convert.ToDateTime(dr["PawnRedeem_PawnDueDate"]));
                // Column 5 is the given amount per item. Columns 6 to 9 come from the redeem
                // itself and repeat on each of its item rows. For example, a redeem with two items
                // and interest 50 puts 50 on both rows, so the column 6 total counts 100.
                mGrid1.set_CellValue(row, 5, Convert.ToDouble(dr["PawnRedeemData_GivenAmt"]));
                mGrid1.set_CellValue(row, 6, Convert.ToDouble(dr["PawnRedeem_Interest"]));
                mGrid1.set_CellValue(row, 7, Convert.ToDouble(dr["PawnRedeem_IniFee"]));
                mGrid1.set_CellValue(row, 8, Convert.ToDouble(dr["PawnRedeem_SeviceCharge"]));
                mGrid1.set_CellValue(row, 9, Convert.ToDouble(dr["PawnRedeem_AmtPaid"]));

                Convert.ToInt32(dr["PawnRedeem_UKey"].ToString());
                // This test compares the status with 4, but the query above keeps only statuses 1
                // and 2.
                if (Convert.ToInt32(dr["PawnRedeem_Status"].ToString()) == 4)
                {
                    Label = "Reversed";
                    mGrid1.set_CellText(row, 10, Label);
                    mGrid1.set_CellStyle(row, 10, 7);
                }
            }
            // A blank spacer row is added before TOTAL, and both are added only after the loop, so
            // the sums cover the detail rows alone.
            row = mGrid1.AddItem(" "); row = mGrid1.AddItem("TOTAL");
            // The TOTAL row is the last one added, so row holds its index here. The spacer row
            // above it gets no color and no values.
            mGrid1.set_ItemBackColor(row, Convert.ToUInt32(disColor));
            // The sums run over every row of columns 5 to 9, reversed rows included; with two rows
            // paying 100 and 250 in column 9, the total shows 350.
            mGrid1.set_CellValue(row, 5, mGrid1.ColumnSum(5));
            mGrid1.set_CellValue(row, 6, mGrid1.ColumnSum(6));
            mGrid1.set_CellValue(row, 7, mGrid1.ColumnSum(7));
            mGrid1.set_CellValue(row, 8, mGrid1.ColumnSum(8));
            mGrid1.set_CellValue(row, 9, mGrid1.ColumnSum(9));
        }

        #region ### PRINTING & EXPORTING ###
        /// <summary>
        /// The caption is the same for both report kinds.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            String caption;
            caption = "Pawn Extensions for a Period";

            // The grid is passed as it stands. After a renew listing this includes the spacer and
            // TOTAL rows; an extension listing has no TOTAL row.
            Common.ExportGrid(mGrid1, caption);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            String caption;
            caption = "Pawn Extensions for a Period";

            // Prints exactly what Export would export, under the same caption.
            Common.PrintGrid(mGrid1, caption);
        }
        #endregion

        #region ### CLOSING FORM ###
        private void bClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which runs LoadBranches(0) to pair with the call made in
            // the constructor.
            Close();
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container when it exists, then lets the form release
        /// its own controls.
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
        /// Designer layout. It wires the combo, button and FormClosing handlers and hides the
        /// company combo and its label. The date pickers display dd/MM/yyyy, and only the date part
        /// of their values reaches the queries.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnExtRep));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bList = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.mDateTo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.mDateFrom = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(874, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 112;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(812, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 111;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(749, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 110;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(693, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 109;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(874, 458);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 108;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(839, 462);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 107;
            this.label10.Text = "Cmp";
            this.label10.Visible = false;
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(293, 448);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 106;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(388, 448);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 105;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(483, 448);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 104;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 415);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(920, 21);
            this.mProgress.TabIndex = 103;
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(578, 448);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 102;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 53);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(920, 343);
            this.mGrid1.TabIndex = 101;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(495, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "To";
            // 
            // mDateTo
            // 
            this.mDateTo.CustomFormat = "dd/MM/yyyy";
            this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateTo.Location = new System.Drawing.Point(529, 13);
            this.mDateTo.Name = "mDateTo";
            this.mDateTo.Size = new System.Drawing.Size(110, 20);
            this.mDateTo.TabIndex = 99;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(308, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 98;
            this.label1.Text = "List From";
            // 
            // mDateFrom
            // 
            this.mDateFrom.CustomFormat = "dd/MM/yyyy";
            this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mDateFrom.Location = new System.Drawing.Point(371, 13);
            this.mDateFrom.Name = "mDateFrom";
            this.mDateFrom.Size = new System.Drawing.Size(110, 20);
            this.mDateFrom.TabIndex = 97;
            // 
            // PawnExtRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(946, 484);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mDateTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mDateFrom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PawnExtRep";
            this.Text = "Pawn Extensions for a Period Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PawnExtRep_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
