/*
 * Shows general-ledger account balances for one company, region, branch, accounting month and year
 * in a grid, which can be printed or exported. The constructor fills the year and month lists from
 * the current accounting period, hides or locks the region and branch selectors by program
 * settings, and binds the company, region and branch lists while LoadFlg holds back reloads. Each
 * selection handler stores its key or period in a field, and LoadGlAccounts builds its query from
 * those fields and refills the grid row by row, moving a progress meter. The first load runs when
 * the grid first draws.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace AccountsManagement.GeneralLedger.Reports
{
	public class ViewGLAccRep : Form
	{
		/// <summary>
		/// The company, region and branch keys are parsed from each combo's SelectedValue, and
		/// LoadGlAccounts filters on them.
		/// </summary>
		private int CmpKey;

        private int RgnKey;

        private int BrnKey;

        /// <summary>
        /// Accounting month from 1 to 12, kept in step with the month list as its index plus one.
        /// </summary>
        private int CurMonth;

		/// <summary>
		/// Accounting year the query filters on, parsed from the year list text after the
		/// constructor.
		/// </summary>
		private int CurYear;

		private int LoadFlg;

		private IContainer components;

		private ComboBox mYear;

		private ComboBox mMonth;

		private Label label1;

		private Button bPrint;

		private Button bExport;

		private Button bClose;

        private ComboBox mBrn;

        private Label mBrnTxt;

        private ComboBox mRgn;

        private Label mRgnTxt;

        /// <summary>
        /// Hidden at design time, along with its label, yet still bound to Common.CMP so that
        /// selecting a company sets CmpKey.
        /// </summary>
        private ComboBox mCmp;

        private Label label10;

		/// <summary>
		/// Columns run 0 to 5: account number, name, balance, YTD balance, budget and variance.
		/// </summary>
		private AxCTGRIDLib.AxctGrid mGrid1;

		/// <summary>
		/// Its maximum is set to the row count on each load and its value advances once per row.
		/// </summary>
		private AxMeterLib.AxctMeter mProgress;
		public ViewGLAccRep()
		{
			this.InitializeComponent();
			// While LoadFlg is 1, the company, region and branch handlers only record their keys
			// and skip loading. The year and month handlers do not check LoadFlg.
			this.LoadFlg = 1;
			SyteNix.SetGridCol(this.mGrid1);
			SyteNix.SetProgress(this.mProgress);
            // Starts from the program's current accounting period, so a load before the user
            // changes anything uses that period.
            CurMonth = GlCommon.GLP.CurAccountMonth;
            CurYear = GlCommon.GLP.CurAccountYear;
			// Offers six years, from five before the current accounting year up to the current
			// year itself.
			for (int i = this.CurYear - 5; i <= this.CurYear; i++)
			{
				this.mYear.Items.Add(Convert.ToString(i));
			}
            // Selects the current year, which is the last entry added to the list above.
            mYear.Text = System.Convert.ToString(GlCommon.GLP.CurAccountYear);
            // Accounting months run 1 to 12, while the list index runs 0 to 11.
            mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth - 1;
            // PrgUsage 0 hides both selectors, 1 keeps only region and 2 keeps only branch. When
            // isBranch is 1, the one that stays is disabled, so the user is locked to the
            // preselected region or branch.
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
                    this.mRgn.Enabled = false;
                    this.mRgnTxt.Enabled = false;
				}
                if (GlCommon.GLP.PrgUsage == 2)
				{
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    this.mBrn.Enabled = false;
                    this.mBrnTxt.Enabled = false;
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
			// The company combo is hidden, but its selection is still what sets CmpKey for the
			// query.
			this.mCmp.ValueMember = "CurCmpKey";
			this.mCmp.DisplayMember = "CurCmpPre";
			this.mCmp.DataSource = Common.CMP;
			// FindString returns the first item whose display text starts with CurCmpPre, or -1
			// when none does, which leaves no company selected.
			this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);
            this.mRgn.ValueMember = "Key";
            this.mRgn.DisplayMember = "Prefix";
            this.mRgn.DataSource = Common.RGN;
            if (Common.PRG.CurRgnPre != null)
            {
                this.mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            this.mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            this.mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                this.mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // If the branch prefix is not found, fall back to the first branch. Region has no
                // such fallback.
                if (this.mBrn.SelectedIndex == -1)
                {
                    this.mBrn.SelectedIndex = 0;
                }
            }
			// From here on, any change to company, region or branch reloads the grid immediately.
			this.LoadFlg = 0;
		}
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As in the branch handler, a null SelectedValue keeps the previous RgnKey, and the
            // key is parsed from the value's string form.
            if ((sender as ComboBox).SelectedValue != null)
            {
                string text = (sender as ComboBox).SelectedValue.ToString();
                this.RgnKey = Convert.ToInt32(text);
            }
            if (this.LoadFlg == 1)
            {
                return;
            }
            this.LoadGlAccounts();
        }
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (sender as ComboBox);
            // SelectedValue can be null while the data source is being bound. In that case the
            // previous BrnKey is kept.
            if (comboBox.SelectedValue != null)
            {
                string text = ((sender as ComboBox).SelectedValue.ToString());
                this.BrnKey = Convert.ToInt32(text);
            }
            if (this.LoadFlg == 1)
            {
                return;
            }
            this.LoadGlAccounts();
        }
		
		private void bPrint_Click(object sender, EventArgs e)
		{
			// The same text serves as the title for printing and as the file name for export.
			string Grptitle = "GL Accounts View";
			Common.PrintGrid(this.mGrid1, Grptitle);
		}
		private void bExport_Click(object sender, EventArgs e)
		{
			string FileName = "GL Accounts View";
            Common.ExportGrid(this.mGrid1, FileName);
		}
		private void bClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void mGrid1_FirstDraw_1(object sender, EventArgs e)
		{
			// The initial load waits until the grid first draws, after all keys have been set in
			// the constructor.
			this.LoadGlAccounts();
		}
		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The key is read from the string form of SelectedValue, so a value of 3 becomes the
			// string "3" and then the integer 3.
			string text = (sender as ComboBox).SelectedValue.ToString();
			this.CmpKey = Convert.ToInt32(text);
			if (this.LoadFlg == 1)
			{
				return;
			}
			this.LoadGlAccounts();
		}
		private void mYear_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Parses the chosen year entry's text as an integer.
            CurYear = Convert.ToInt32(mYear.Text);
			this.LoadGlAccounts();
		}
		private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
            // The list index is zero-based, so index 0 (January) gives month 1 and index 11 gives
            // month 12.
            CurMonth = mMonth.SelectedIndex + 1;
			this.LoadGlAccounts();
		}
		private void LoadGlAccounts()
		{
			System.Data.DataTable dataTable = new System.Data.DataTable();
			// Clear the grid first so that each reload replaces the rows instead of appending to
			// them.
			this.mGrid1.ClearItems();
            // Only balances for the exact company, region, branch, month and year are returned,
            // ordered by account number.
            dataTable = DbApi.LoadDbResultsDt("SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlAccountBalance_Balance,GlAccountBalance_YTDBalance,GlAccountBalance_Budget FROM glaccountbalance,chartofaccounts WHERE GlAccountBalance_AccountKey=ChartOfAccounts_UKey AND GlAccountBalance_CmpKey=" + this.CmpKey.ToString() + " AND GlAccountBalance_RgnKey= " + this.RgnKey.ToString() + " AND GlAccountBalance_BrnKey=" + this.BrnKey.ToString() + " AND GlAccountBalance_Month = " + this.CurMonth.ToString() + " AND GlAccountBalance_Year=" + this.CurYear.ToString() + " ORDER BY ChartOfAccounts_AccountNo");
			// With no matching rows, the maximum becomes 0, the loop below never runs and the grid
			// stays empty.
			this.mProgress.MaxValue = dataTable.Rows.Count;
			double num;
			double num2;
			foreach (System.Data.DataRow dataRow in dataTable.Rows)
			{
				// AddItem puts the account number in column 0 and returns the new row's index,
				// which the other cells use.
				int item = this.mGrid1.AddItem(dataRow["ChartOfAccounts_AccountNo"].ToString());
				this.mGrid1.set_CellText(item, 1, dataRow["ChartOfAccounts_Name"].ToString());
				num = System.Convert.ToDouble(dataRow["GlAccountBalance_Balance"].ToString());
				this.mGrid1.set_CellValue(item, 2, num);
				num = System.Convert.ToDouble(dataRow["GlAccountBalance_YTDBalance"].ToString());
				this.mGrid1.set_CellValue(item, 3, num);
				// num2 keeps the budget so that the variance test below can use it.
				num2 = System.Convert.ToDouble(dataRow["GlAccountBalance_Budget"].ToString());
				this.mGrid1.set_CellValue(item, 4, num2);
				if (num2 > 0.0)
				{
					// num was overwritten with the YTD balance above, so the variance is YTD minus
					// budget. For example, YTD 1500 and budget 1000 give 500. When the budget is
					// zero or negative, the variance shows 0.
					this.mGrid1.set_CellValue(item, 5, num - num2);
				}
				else
				{
					this.mGrid1.set_CellValue(item, 5, 0.0);
				}
				// This treats the grid index as zero-based after ClearItems, so the meter reaches
				// MaxValue on the last row.
				int value = item + 1;
				this.mProgress.Value = value;
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit dispose, then lets
			// the base form release the rest.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates and places the controls, hooks up the selection, button and first-draw handlers,
		/// and restores the grid's and meter's ActiveX state and the form icon from the form's
		/// resources. Because the first-draw handler is hooked up here, the initial load does not
		/// happen before the constructor has finished setting the keys.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AccountsManagement.GeneralLedger.Reports.ViewGLAccRep));
			this.mYear = new System.Windows.Forms.ComboBox();
			this.mMonth = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.bPrint = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.mProgress = new AxMeterLib.AxctMeter();
			((System.ComponentModel.ISupportInitialize)this.mGrid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.mProgress).BeginInit();
			base.SuspendLayout();
			this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(233, 15);
			this.mYear.Name = "mYear";
			this.mYear.Size = new System.Drawing.Size(61, 21);
			this.mYear.TabIndex = 53;
			this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
			this.mMonth.FormattingEnabled = true;
			this.mMonth.Items.AddRange(new object[]
			{
				"January",
				"February",
				"March",
				"April",
				"May",
				"June",
				"July",
				"Augaust",
				"September",
				"October",
				"November",
				"December"
			});
			this.mMonth.Location = new System.Drawing.Point(144, 15);
			this.mMonth.Name = "mMonth";
			this.mMonth.Size = new System.Drawing.Size(84, 21);
			this.mMonth.TabIndex = 52;
			this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
			this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 51;
			this.label1.Text = "Month";
			this.bPrint.Location = new System.Drawing.Point(400, 637);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 55;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			this.bExport.Location = new System.Drawing.Point(294, 637);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 56;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			this.bClose.Location = new System.Drawing.Point(188, 637);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 57;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(512, 15);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 63;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(484, 20);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(23, 13);
            this.mBrnTxt.TabIndex = 62;
            this.mBrnTxt.Text = "Brn";
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(431, 15);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 61;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(399, 20);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(27, 13);
            this.mRgnTxt.TabIndex = 60;
            this.mRgnTxt.Text = "Rgn";
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(346, 15);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 59;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(313, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "Cmp";
            this.label10.Visible = false;
            this.mGrid1.Location = new System.Drawing.Point(12, 53);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = (AxHost.State)componentResourceManager.GetObject("mGrid1.OcxState");
            this.mGrid1.Size = new System.Drawing.Size(639, 534);
            this.mGrid1.TabIndex = 65;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
            this.mProgress.Location = new System.Drawing.Point(13, 606);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = (AxHost.State)componentResourceManager.GetObject("mProgress.OcxState");
            this.mProgress.Size = new System.Drawing.Size(638, 18);
            this.mProgress.TabIndex = 66;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(663, 672);
            base.Controls.Add(this.mProgress);
            base.Controls.Add(this.mGrid1);
            base.Controls.Add(this.mBrn);
            base.Controls.Add(this.mBrnTxt);
            base.Controls.Add(this.mRgn);
            base.Controls.Add(this.mRgnTxt);
            base.Controls.Add(this.mCmp);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.bClose);
			base.Controls.Add(this.bExport);
			base.Controls.Add(this.bPrint);
			base.Controls.Add(this.mYear);
			base.Controls.Add(this.mMonth);
			base.Controls.Add(this.label1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ViewGLAccRep";
			this.Text = "View GL Accounts Report";
			((System.ComponentModel.ISupportInitialize)this.mGrid1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.mProgress).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
