/*
 * Builds an outstanding-invoice report for one company, region and branch, optionally limited to
 * one payment term. The constructor hides or locks the region and branch filters according to
 * GLP.PrgUsage and PRG.isBranch. It then binds the company, region and branch combos to the Common
 * lists, and their SelectedIndexChanged handlers copy the chosen keys into int fields. bList_Click
 * reads those fields and CurTerm to query unpaid sales through DbApi, then fills the grid one row
 * at a time while advancing the meter. Print and Export pass the grid and a title derived from
 * CurTerm to Common helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Debtors.Reports
{
    /// <summary>
    /// Report form listing unpaid sales (Sales_Status = 0) for the chosen company, region and
    /// branch, optionally narrowed to one payment term.
    /// </summary>
    public class OutStandInvRep : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keys are filled by the combo SelectedIndexChanged handlers and read when building the
        /// query; they stay 0 until a selection fires.
        /// </summary>
        private int CmpKey, RgnKey, BrnKey;
        /// <summary>
        /// Index into mTerms: 0 means ALL, 1 to 5 map to stored terms 0 to 4.
        /// </summary>
        private int CurTerm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mTerms;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bExport;
        private System.Windows.Forms.Button bClose;
        /// <summary>
        /// Column 0 holds the sales number added by AddItem; columns 1 to 5 hold the client name,
        /// the account or ID number, the sale date, the sale total and the staff name.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// Its MaxValue is reset to the row count on each List click.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;

        public OutStandInvRep()
        {
            // Must run first, because every control touched below is created and wired to its
            // handlers there.
            InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            // When GLP text is empty, the labels keep their designer text "Region" and "Branch".
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.RgnText;
            }
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = AccountsManagement.GeneralLedger.GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both region and branch filters; 1 keeps region only; 2 keeps branch
            // only.
            if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            // When isBranch is 1 the remaining filter is shown but disabled, so the user cannot
            // leave their own region or branch.
            if (Common.PRG.isBranch == 1)
            {
                // A PrgUsage other than 0, 1 or 2 matches none of these checks and leaves both
                // filters visible.
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {
                // Without isBranch, the remaining filter stays enabled, so the user may pick any
                // region or branch.
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (AccountsManagement.GeneralLedger.GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }



            // ValueMember and DisplayMember are set before DataSource so binding uses the key
            // column from the start; setting DataSource fires SelectedIndexChanged and fills
            // CmpKey.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            // FindString returns -1 if no prefix matches, leaving no company selected.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            // Binding the region list normally selects its first row and fills RgnKey. If
            // FindString below returns -1, SelectedIndex becomes -1 and RgnKey keeps the value
            // from that first row.
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            mBrn.ValueMember = "Key";
            // Branch display member is set by SetComboDisp instead of here.
            DispResolution.SetComboDisp(mBrn);
            // If CurBrnPre is null, BrnKey comes from whichever row the binding selects.
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Falls back to the first branch when the saved prefix is not in the list.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// CmpKey keeps its previous value when SelectedValue is null.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string k;
            ComboBox cmp;
            cmp = (sender as ComboBox);
            if (cmp.SelectedValue != null)
            {
                // SelectedValue is the CurCmpKey column because ValueMember was set before
                // binding. Going through ToString lets Convert.ToInt32 parse the key whatever its
                // column type, and a non-numeric value would throw FormatException.
                k = cmp.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(k);
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string k;
            ComboBox rgn;
            rgn = (sender as ComboBox);
            // SelectedValue is null when the constructor's FindString gave -1, so RgnKey keeps its
            // earlier value.
            if (rgn.SelectedValue != null)
            {
                k = rgn.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(k);
            }
        }

        /// <summary>
        /// SelectedValue can be null while the branch list is rebinding, so BrnKey keeps its
        /// previous value then.
        /// </summary>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            string k;
            ComboBox brn;
            brn = (sender as ComboBox);
            if (brn.SelectedValue != null)
            {
                k = brn.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(k);
            }
        }

        private void mTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer sets Text to "ALL" without firing this handler, so CurTerm starts at 0.
            // If the typed text matches no item, the index can become -1, which both the query and
            // the titles treat as ALL.
            CurTerm = mTerms.SelectedIndex;
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each click; the keys come from int fields, so only
        /// numbers enter the SQL text.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            string SQLStmt, Temp, CCK, SKey;
            string Driver = "";
            string Vendor = "";
            int kix = 0;

            // Cleared first so that repeated List clicks replace the rows instead of appending to
            // them.
            mGrid1.ClearItems();

            DateTime SDate;

            DataTable dt = new DataTable();

            SQLStmt = "SELECT Sales_Number,Client_AccountNo,Client_Name,Client_IDNumber,Sales_UKey,Sales_Date,Sales_Total,Staff_Name,Staff_Surname FROM sales,client,clientdata,staff WHERE Client_UKey=Sales_ClientKey AND ClientData_ClientKey=Client_UKey AND Staff_UKey=Sales_SalesKey AND Sales_Status=0  AND Sales_CmpKey = " + CmpKey + " AND Sales_RgnKey = " + RgnKey + " AND Sales_BrnKey = " + BrnKey;
            // The second query adds ClientData_Terms; CurTerm - 1 converts the list index to the
            // stored term, e.g. "60 Days" at index 3 gives ClientData_Terms=2.
            if (CurTerm > 0)
            {
                SQLStmt = "SELECT Sales_Number,Client_AccountNo,Client_Name,Client_IDNumber,Sales_UKey,Sales_Date,Sales_Total,Staff_Name,Staff_Surname FROM sales,client,clientdata,staff WHERE Client_UKey=Sales_ClientKey AND ClientData_ClientKey=Client_UKey AND Staff_UKey=Sales_SalesKey AND Sales_Status=0 AND ClientData_Terms=" + (CurTerm - 1) + " AND Sales_CmpKey = " + CmpKey + " AND Sales_RgnKey = " + RgnKey + " AND Sales_BrnKey = " + BrnKey;
            }
            // The empty table created above is replaced by this result. With no rows, MaxValue
            // becomes 0, the loop is skipped and the grid stays empty.
            dt = DbApi.LoadDbResultsDt(SQLStmt);

            // One progress step per row; kix + 1 reaches MaxValue on the last row.
            mProgress.MaxValue = dt.Rows.Count;

            foreach (DataRow dr in dt.Rows)
            {
                // Reset on every row so an earlier row's staff names never carry over when this
                // row's columns are empty.
                Driver = "";
                Vendor = "";
                SKey = dr["Sales_Number"].ToString();
                // AddItem returns the new row's index, and every set_Cell call below uses it.
                kix = mGrid1.AddItem(SKey);
                // For example, with 10 rows the indices run from 0 to 9 and the meter goes from 1
                // to 10.
                mProgress.Value = (kix + 1);
                mGrid1.set_CellText(kix, 1, dr["Client_Name"].ToString());
                CCK = dr["Client_AccountNo"].ToString();
                Temp = dr["Client_IDNumber"].ToString();
                // CListFormat 2 or 3 shows the ID number in column 2 instead of the account
                // number, matching the header set in FirstDraw.
                if (Common.GLD.CListFormat == 2 || Common.GLD.CListFormat == 3)
                {
                    mGrid1.set_CellText(kix, 2, Temp);
                }
                else
                {
                    mGrid1.set_CellText(kix, 2, CCK);
                }
                // Convert.ToDateTime throws InvalidCastException if Sales_Date is DBNull.
                SDate = Convert.ToDateTime(dr["Sales_Date"]);
                mGrid1.set_CellDate(kix, 3, SDate);
                SKey = dr["Sales_Total"].ToString();
                mGrid1.set_CellValue(kix, 4, Convert.ToDouble(SKey));
                SKey = dr["Staff_Name"].ToString();
                // Empty names are not decrypted; the result keeps a single space, so a staff row
                // with no names shows as " ".
                if (SKey != "")
                {
                    // Each non-empty name column is passed through StringCipher.Decrypt before it
                    // is shown.
                    Driver = StringCipher.Decrypt(SKey, "CIPHER_KEY_PLACEHOLDER");
                }
                SKey = dr["Staff_Surname"].ToString();
                if (SKey != "")
                {
                    Vendor = StringCipher.Decrypt(SKey, "CIPHER_KEY_PLACEHOLDER");
                }

                // For example, "Ann" with an empty surname gives "Ann " with a trailing space.
                Driver = Driver + " " + Vendor;

                mGrid1.set_CellText(kix, 5, Driver);
            }
        }

        /// <summary>
        /// Renames column 2 to match the ID number content written by bList_Click.
        /// </summary>
        private void mGrid1_FirstDraw_1(object sender, EventArgs e)
        {
            // Runs when the grid first draws. Other formats keep the column header stored in the
            // grid's OcxState.
            if (Common.GLD.CListFormat == 2 || Common.GLD.CListFormat == 3)
            {
                mGrid1.set_ColumnText(2, "ID Number");
            }
        }

        /// <summary>
        /// CurTerm 0 (ALL) keeps the default title; titles must stay in step with bExport_Click.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            // Only CurTerm values 1 to 5 change the title. Any other value, -1 included, keeps
            // ALL.
            string Temp = "Outstanding Invoices for ALL";
            if (CurTerm == 1)
            {
                Temp = "Outstanding Invoices for Cash";
            }
            if (CurTerm == 2)
            {
                Temp = "Outstanding Invoices for 30 Days";
            }
            if (CurTerm == 3)
            {
                Temp = "Outstanding Invoices for 60 Days";
            }
            if (CurTerm == 4)
            {
                Temp = "Outstanding Invoices for 90 Days";
            }
            if (CurTerm == 5)
            {
                Temp = "Outstanding Invoices for 120 Days";
            }


            // Prints what the grid currently holds. If the term is changed after the last List
            // click, only the title reflects the new term.
            Common.PrintGrid(mGrid1, Temp);
        }

        /// <summary>
        /// Uses the same term-to-title mapping as bPrint_Click.
        /// </summary>
        private void bExport_Click(object sender, EventArgs e)
        {
            string Temp = "Outstanding Invoices for ALL";

            if (CurTerm == 1)
            {
                Temp = "Outstanding Invoices for Cash";
            }
            if (CurTerm == 2)
            {
                Temp = "Outstanding Invoices for 30 Days";
            }
            if (CurTerm == 3)
            {
                Temp = "Outstanding Invoices for 60 Days";
            }
            if (CurTerm == 4)
            {
                Temp = "Outstanding Invoices for 90 Days";
            }
            if (CurTerm == 5)
            {
                Temp = "Outstanding Invoices for 120 Days";
            }



            // Exports the rows as they stand. Nothing is reloaded here, so clicking Export before
            // List exports an empty grid.
            Common.ExportGrid(mGrid1, Temp);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only during explicit disposal and only when it
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the mTerms items sets the indices that CurTerm, the ClientData_Terms value
        /// (index minus 1) and the print and export titles depend on. Reordering the items would
        /// shift all three. The handler subscriptions are also made here, so a removed line would
        /// silently break the key fields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutStandInvRep));
            label1 = new System.Windows.Forms.Label();
            mTerms = new System.Windows.Forms.ComboBox();
            mBrn = new System.Windows.Forms.ComboBox();
            mBrnTxt = new System.Windows.Forms.Label();
            mRgn = new System.Windows.Forms.ComboBox();
            mRgnTxt = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            mCmp = new System.Windows.Forms.ComboBox();
            bList = new System.Windows.Forms.Button();
            bPrint = new System.Windows.Forms.Button();
            bExport = new System.Windows.Forms.Button();
            bClose = new System.Windows.Forms.Button();
            mGrid1 = new AxCTGRIDLib.AxctGrid();
            mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)mGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mProgress).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(222, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(36, 13);
            label1.TabIndex = 0;
            label1.Text = "Terms";
            // 
            // mTerms
            // 
            mTerms.FormattingEnabled = true;
            mTerms.Items.AddRange(new object[] { "ALL", "Cash", "30 Day", "60 Days", "90 Days", "120 Days" });
            mTerms.Location = new System.Drawing.Point(267, 14);
            mTerms.Name = "mTerms";
            mTerms.Size = new System.Drawing.Size(121, 21);
            mTerms.TabIndex = 1;
            mTerms.Text = "ALL";
            mTerms.SelectedIndexChanged += mTerms_SelectedIndexChanged;
            // 
            // mBrn
            // 
            mBrn.FormattingEnabled = true;
            mBrn.Location = new System.Drawing.Point(450, 14);
            mBrn.Name = "mBrn";
            mBrn.Size = new System.Drawing.Size(48, 21);
            mBrn.TabIndex = 95;
            mBrn.SelectedIndexChanged += mBrn_SelectedIndexChanged;
            // 
            // mBrnTxt
            // 
            mBrnTxt.AutoSize = true;
            mBrnTxt.Location = new System.Drawing.Point(402, 18);
            mBrnTxt.Name = "mBrnTxt";
            mBrnTxt.Size = new System.Drawing.Size(41, 13);
            mBrnTxt.TabIndex = 94;
            mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            mRgn.FormattingEnabled = true;
            mRgn.Location = new System.Drawing.Point(566, 14);
            mRgn.Name = "mRgn";
            mRgn.Size = new System.Drawing.Size(48, 21);
            mRgn.TabIndex = 93;
            mRgn.SelectedIndexChanged += mRgn_SelectedIndexChanged;
            // 
            // mRgnTxt
            // 
            mRgnTxt.AutoSize = true;
            mRgnTxt.Location = new System.Drawing.Point(517, 18);
            mRgnTxt.Name = "mRgnTxt";
            mRgnTxt.Size = new System.Drawing.Size(41, 13);
            mRgnTxt.TabIndex = 92;
            mRgnTxt.Text = "Region";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(566, 450);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(51, 13);
            label10.TabIndex = 91;
            label10.Text = "Company";
            label10.Visible = false;
            // 
            // mCmp
            // 
            mCmp.FormattingEnabled = true;
            mCmp.Location = new System.Drawing.Point(630, 447);
            mCmp.Name = "mCmp";
            mCmp.Size = new System.Drawing.Size(48, 21);
            mCmp.TabIndex = 96;
            mCmp.Visible = false;
            mCmp.SelectedIndexChanged += mCmp_SelectedIndexChanged;
            // 
            // bList
            // 
            bList.Location = new System.Drawing.Point(452, 443);
            bList.Name = "bList";
            bList.Size = new System.Drawing.Size(75, 23);
            bList.TabIndex = 98;
            bList.Text = "List";
            bList.UseVisualStyleBackColor = true;
            bList.Click += bList_Click;
            // 
            // bPrint
            // 
            bPrint.Location = new System.Drawing.Point(366, 443);
            bPrint.Name = "bPrint";
            bPrint.Size = new System.Drawing.Size(75, 23);
            bPrint.TabIndex = 99;
            bPrint.Text = "Print";
            bPrint.UseVisualStyleBackColor = true;
            bPrint.Click += bPrint_Click;
            // 
            // bExport
            // 
            bExport.Location = new System.Drawing.Point(280, 443);
            bExport.Name = "bExport";
            bExport.Size = new System.Drawing.Size(75, 23);
            bExport.TabIndex = 100;
            bExport.Text = "Export";
            bExport.UseVisualStyleBackColor = true;
            bExport.Click += bExport_Click;
            // 
            // bClose
            // 
            bClose.Location = new System.Drawing.Point(194, 443);
            bClose.Name = "bClose";
            bClose.Size = new System.Drawing.Size(75, 23);
            bClose.TabIndex = 101;
            bClose.Text = "Close";
            bClose.UseVisualStyleBackColor = true;
            bClose.Click += bClose_Click;
            // 
            // mGrid1
            // 
            mGrid1.Location = new System.Drawing.Point(13, 41);
            mGrid1.Name = "mGrid1";
            mGrid1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mGrid1.OcxState");
            mGrid1.Size = new System.Drawing.Size(696, 366);
            mGrid1.TabIndex = 103;
            mGrid1.FirstDraw += mGrid1_FirstDraw_1;
            // 
            // mProgress
            // 
            mProgress.Location = new System.Drawing.Point(13, 414);
            mProgress.Name = "mProgress";
            mProgress.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mProgress.OcxState");
            mProgress.Size = new System.Drawing.Size(696, 20);
            mProgress.TabIndex = 104;
            // 
            // OutStandInvRep
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(721, 480);
            Controls.Add(mProgress);
            Controls.Add(mGrid1);
            Controls.Add(bClose);
            Controls.Add(bExport);
            Controls.Add(bPrint);
            Controls.Add(bList);
            Controls.Add(mCmp);
            Controls.Add(mBrn);
            Controls.Add(mBrnTxt);
            Controls.Add(mRgn);
            Controls.Add(mRgnTxt);
            Controls.Add(label10);
            Controls.Add(mTerms);
            Controls.Add(label1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OutStandInvRep";
            Text = "Outstanding Invoice Report";
            ((System.ComponentModel.ISupportInitialize)mGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)mProgress).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
