/*
 * Lists one cashier's held transactions within a date range, for the chosen company, region and
 * branch. The constructor fills the location combos while LoadFlg is 1. Their change handlers
 * store CmpKey, RgnKey and BrnKey and, once setup is over, clear the grid and rebuild the cashier
 * list through LoadSales. LoadSales and the cashier combo's select handler set SalesKey, which
 * bList_Click uses with the two dates to query and fill the grid. Changing a date or a cashier
 * clears the grid, and Export writes out whatever rows the grid holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AccountsManagement;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.POS
{
    /// <summary>
    /// Lists one cashier's transactions with status 4, opened between two dates, for the chosen
    /// company, region and branch. The list can be exported.
    /// </summary>
    public class TransOnHold : Form
    {
        /// <summary>
        /// The three location keys are set only by the combo handlers, and SalesKey only by
        /// LoadSales and mSalesPer_SelectEvent. bList_Click reads SalesKey, and LoadSales reads
        /// BrnKey.
        /// </summary>
        int CmpKey, RgnKey, BrnKey, SalesKey;
        /// <summary>
        /// Gates the combo handlers. While it is 1, they store keys but do not clear the grid or
        /// reload cashiers.
        /// </summary>
        int LoadFlg = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.DateTimePicker mDateT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker mDateF;
        private System.Windows.Forms.Label label1;
        private AxCTCOMBOLib.AxctCombo mSalesPer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private AxMeterLib.AxctMeter mProgress;

        public TransOnHold()
        {
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            SyteNix.SetTextCol(mSalesPer);

            // While LoadFlg is 1, setting DataSource and SelectedIndex below still raises
            // SelectedIndexChanged. The handlers record the keys but skip clearing and reloading
            // the grid until setup ends.
            LoadFlg = 1;
            if (GlCommon.GLP.RgnText != "")
                mRgnTxt.Text = GlCommon.GLP.RgnText;

            if (GlCommon.GLP.BrnText != "")
                mBrnTxt.Text = GlCommon.GLP.BrnText;

            // PrgUsage 0 hides both region and branch. Value 1 hides branch, and value 2 hides
            // region. On a branch install, the one combo left showing is also disabled, so the
            // user cannot change it.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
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

            // SelectedValue comes from the CurCmpKey member of each item. The handler turns it
            // into CmpKey through its string form, so the value must convert to an int.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString matches on prefix and returns -1 when nothing matches, which leaves no
            // company selected.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // With no saved region prefix, the selection that binding made is kept. Unlike branch,
            // there is no fallback here. A -1 from FindString leaves SelectedValue null, and the
            // handler then keeps the key it had already stored.
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // This falls back to the first branch when the saved prefix is not found, so
                // BrnKey always gets a value.
                if (mBrn.SelectedIndex == -1)
                    mBrn.SelectedIndex = 0;
            }
            // Both pickers start on the same global date, so the first List covers that whole day.
            // The ValueChanged handlers fire here, but the grid is still empty.
            mDateF.Value = Common.PRG.GlobalDate;
            mDateT.Value = Common.PRG.GlobalDate;

            // The cashier list is not built in the constructor. mSalesPer_FirstDraw builds it
            // later, using the BrnKey that setup chose. From this point on, a combo change reloads
            // it at once.
            LoadFlg = 0;

        }

        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            string val;

            // The key is stored before the LoadFlg check, so keys picked during setup are kept
            // even though the reload is skipped.
            if (combo.SelectedValue != null)
            {
                val = combo.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(val);
            }
            if (LoadFlg == 1)
                return;

            // The grid rows belong to the old selection, so they are cleared. LoadSales then
            // resets SalesKey to the first cashier it finds for BrnKey.
            mGrid1.ClearItems();
            LoadSales();
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            string val;

            if (combo.SelectedValue != null)
            {
                val = combo.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(val);
            }
            if (LoadFlg == 1)
                return;

            mGrid1.ClearItems();
            LoadSales();
        }

        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            string val;

            if (combo.SelectedValue != null)
            {
                val = combo.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(val);
            }
            if (LoadFlg == 1)
                return;

            mGrid1.ClearItems();
            LoadSales();

        }

        /// <summary>
        /// Runs once the combo first draws, after the constructor has stored BrnKey, so the list
        /// matches the starting branch.
        /// </summary>
        private void mSalesPer_FirstDraw(object sender, EventArgs e)
        {
            LoadSales();
        }

        /// <summary>
        /// Adds every cashier of the current branch to the combo as "name;key". SalesKey defaults
        /// to the first one added, so List works before the user makes a choice.
        /// </summary>
        private void LoadSales()
        {
            string str;
            int count = 0;

            // The list is rebuilt from scratch. Only staff with Cashier set to 1 and a BranchKey
            // equal to BrnKey are added, so company and region play no part in this filter. If no
            // one matches, SalesKey keeps the value it held before.
            mSalesPer.ClearList();
            foreach (Staff sf in Common.STF)
            {
                if (sf.Cashier == 1 && sf.BranchKey == BrnKey)
                {
                    str = sf.Name + ";" + sf.Key.ToString();
                    mSalesPer.AddItem(str);
                    if (count == 0)
                        SalesKey = sf.Key;
                    count++;
                }
            }
            // Index 0 is the first cashier added, which matches the default SalesKey set in the
            // loop.
            mSalesPer.ListIndex = 0;
        }

        private void mSalesPer_SelectEvent(object sender, EventArgs e)
        {
            short combosel;
            string[] splitbuff;

            // For example, a list entry "Cashier;12" splits into {"Cashier", "12"}, which gives
            // SalesKey 12.
            combosel = mSalesPer.ListIndex;
            // The text after ';' is the staff key that LoadSales appended.
            splitbuff = mSalesPer.get_ListText(combosel).Split(';');
            SalesKey = Convert.ToInt32(splitbuff[1]);
            // The grid is cleared so rows for the previous cashier are not shown under the new
            // selection.
            mGrid1.ClearItems();

        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bExport_Click(object sender, EventArgs e)
        {
            // The caption shows the dates as dd/MM/yyyy, while the query uses yyyy-MM-dd.
            string caption = "Sales and Items On Hold from " + mDateF.Value.ToString("dd/MM/yyyy") + " to " + mDateT.Value.ToString("dd/MM/yyyy");
            // Export takes the rows as they stand in the grid. A date or cashier change since the
            // last List leaves it empty, while the caption still shows the current picker dates.
            Common.ExportGrid(mGrid1, caption);
        }

        private void bList_Click(object sender, EventArgs e)
        {
            string name, surname, nm, term, datef, datet;
            DateTime dt;
            int row;
            DataTable dbRead = new DataTable();

            // Clearing first stops a repeated List press from appending a second copy of the rows.
            mGrid1.ClearItems();
            // The range runs from the start of the first day to 23:59:59 of the last day. If both
            // pickers show the same date, the whole of that day is covered.
            datef = mDateF.Value.ToString("yyyy-MM-dd 00:00:00");
            datet = mDateT.Value.ToString("yyyy-MM-dd 23:59:59");

            // Joining staff on the sales person key supplies the name columns. Status 4 is the
            // value this list uses for held transactions.
            dbRead = DbApi.LoadDbResultsDt("SELECT PosTrans_TerminalID,PosTrans_BatchID,PosTrans_DateOpen,Staff_Name,Staff_Surname,PosTrans_SubTotal,PosTrans_Vat,PosTrans_Total FROM postrans,staff WHERE Staff_UKey=PosTrans_SalesPersonKey AND PosTrans_Status = 4 AND PosTrans_SalesPersonKey = " + SalesKey.ToString() +
                                           " AND PosTrans_DateOpen >= '" + datef + "' AND PosTrans_DateOpen <= '" + datet + "'");
            // The meter is scaled to the number of rows returned.
            mProgress.MaxValue = dbRead.Rows.Count;
            foreach (DataRow dr in dbRead.Rows)
            {
                term = dr["PosTrans_TerminalID"].ToString();
                // The terminal ID goes in column 0, and AddItem returns the new row's index, which
                // every later cell on this pass uses. The columns run 1 batch, 2 date opened, 3
                // cashier name, 4 subtotal, 5 VAT and 6 total.
                row = mGrid1.AddItem(term);
                mGrid1.set_CellText(row, 1, dr["PosTrans_BatchID"].ToString());
                // The open date is placed as a date value rather than text, so the grid handles it
                // as a date.
                dt = Convert.ToDateTime(dr["PosTrans_DateOpen"]);
                mGrid1.set_CellDate(row, 2, dt);
                nm = dr["Staff_Name"].ToString();
                // Empty name fields skip decryption and count as blank. The full name is first
                // name, a space, then surname, so a missing part leaves a single space at one end.
                if (nm != "") name = StringCipher.Decrypt(nm, "CIPHER_KEY_PLACEHOLDER"); else name = "";
                nm = dr["Staff_Surname"].ToString();
                if (nm != "") surname = StringCipher.Decrypt(nm, "CIPHER_KEY_PLACEHOLDER"); else surname = "";
                name = name + " " + surname;
                mGrid1.set_CellText(row, 3, name);
                // Subtotal, VAT and total go in as doubles, so the grid and the export receive
                // numbers and not text.
                mGrid1.set_CellValue(row, 4, Convert.ToDouble(dr["PosTrans_SubTotal"]));
                mGrid1.set_CellValue(row, 5, Convert.ToDouble(dr["PosTrans_Vat"]));
                mGrid1.set_CellValue(row, 6, Convert.ToDouble(dr["PosTrans_Total"]));

            }

        }

        /// <summary>
        /// Changing either date clears the grid, so the rows shown always match the chosen range
        /// until List is pressed again.
        /// </summary>
        private void mDateT_ValueChanged(object sender, EventArgs e)
        {
            mGrid1.ClearItems();
        }

        private void mDateF_ValueChanged(object sender, EventArgs e)
        {
            // Clearing on either date change means no rows stay on screen for a range other than
            // the one shown in the pickers.
            mGrid1.ClearItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransOnHold));
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bList = new System.Windows.Forms.Button();
            this.mDateT = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.mDateF = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.mSalesPer = new AxCTCOMBOLib.AxctCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();

            this.bClose.Location = new System.Drawing.Point(254, 525);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 168;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);

            this.bExport.Location = new System.Drawing.Point(353, 525);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 167;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);

            this.bList.Location = new System.Drawing.Point(452, 525);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 166;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);

            this.mDateT.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDateT.Location = new System.Drawing.Point(311, 13);
            this.mDateT.Name = "mDateT";
            this.mDateT.Size = new System.Drawing.Size(115, 20);
            this.mDateT.TabIndex = 163;
            this.mDateT.ValueChanged += new System.EventHandler(this.mDateT_ValueChanged);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(277, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 162;
            this.label3.Text = "To";

            this.mDateF.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.mDateF.Location = new System.Drawing.Point(148, 13);
            this.mDateF.Name = "mDateF";
            this.mDateF.Size = new System.Drawing.Size(115, 20);
            this.mDateF.TabIndex = 161;
            this.mDateF.ValueChanged += new System.EventHandler(this.mDateF_ValueChanged);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(104, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 160;
            this.label1.Text = "From";

            this.mSalesPer.Location = new System.Drawing.Point(355, 54);
            this.mSalesPer.Name = "mSalesPer";
            this.mSalesPer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mSalesPer.OcxState")));
            this.mSalesPer.Size = new System.Drawing.Size(153, 23);
            this.mSalesPer.TabIndex = 159;
            this.mSalesPer.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mSalesPer.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(272, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 158;
            this.label2.Text = "Sales Person";

            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(628, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 157;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);

            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(573, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 156;
            this.mBrnTxt.Text = "Branch";

            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(511, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 155;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);

            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(456, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 154;
            this.mRgnTxt.Text = "Region";

            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(598, 56);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 153;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(533, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 152;
            this.label10.Text = "Company";
            this.label10.Visible = false;

            this.mGrid1.Location = new System.Drawing.Point(16, 91);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(751, 380);
            this.mGrid1.TabIndex = 169;

            this.mProgress.Location = new System.Drawing.Point(16, 491);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(751, 23);
            this.mProgress.TabIndex = 170;

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(780, 565);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mDateT);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mDateF);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mSalesPer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TransOnHold";
            this.Text = "Transactions On Hold";
            ((System.ComponentModel.ISupportInitialize)(this.mSalesPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
