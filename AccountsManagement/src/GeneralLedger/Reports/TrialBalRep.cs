/*
 * Gets a company, region, branch and a month range, then on List reads the summed ledger balances
 * per account for those keys and fills a grid. Each account's amount goes into one of four columns
 * chosen by its account type, and total rows follow. The selection handlers copy each combo's
 * choice into the key and period fields, which the query and the print heading read. The
 * constructor starts the range at the current account month, both ends, and selects the program's
 * current company, region and branch. Print and Export pass on whatever the grid holds, so List
 * should run first.
 */
using System;
using System.Data;
using System.Data.OleDb; 
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger.Reports
{
	/// <summary>
	/// Trial balance report. It sums account balances for one company, region and branch over a
	/// month range and shows them in debit and credit columns with totals.
	/// </summary>
	public class TrialBalRep : System.Windows.Forms.Form
	{
        #region Common Variables
        
		/// <summary>
		/// These keys are filled from the combo selection handlers. They must hold the chosen keys
		/// before List is pressed.
		/// </summary>
		private int CmpKey,RgnKey,BrnKey=0;
		/// <summary>
		/// The month fields hold 1..12 and the year fields hold calendar years; they feed the
		/// query's period ordinals and the print and export heading.
		/// </summary>
		private int MonthF,YearF,MonthT,YearT;
        #endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox mYearF;
        private System.Windows.Forms.ComboBox mMonthF;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mYearT;
        private System.Windows.Forms.ComboBox mMonthT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bList;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button BExport;
        private System.Windows.Forms.Button bClose;
        /// <summary>
        /// Column 0 holds the account number, column 1 the name or summary label, and columns 2 to
        /// 5 the amounts placed by account type.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mGrid1;
        /// <summary>
        /// The meter advances once per account row while the grid is filled.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;

		public TrialBalRep()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);

			// Both ends of the range start at the current account period, so a List with no
			// changes covers one month.
			MonthF = GlCommon.GLP.CurAccountMonth;
			YearF = GlCommon.GLP.CurAccountYear;	

			MonthT = GlCommon.GLP.CurAccountMonth;
			YearT = GlCommon.GLP.CurAccountYear;		

			// The year lists hold the current account year and the five before it, e.g. 2019 to
			// 2024 for 2024.
			for(int i=YearF-5;i<=YearF;i++)
			{
				mYearF.Items.Add(Convert.ToString(i));
				mYearT.Items.Add(Convert.ToString(i));
			}			
			// YearF and YearT are already set above, so the period is right even if setting the
			// year text raises no change event.
			mYearF.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
			// The months are listed January to December from index 0, so month m sits at index
			// m-1.
			mMonthF.SelectedIndex = GlCommon.GLP.CurAccountMonth-1;	
			
			mYearT.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
			mMonthT.SelectedIndex = GlCommon.GLP.CurAccountMonth-1;		
          
            // ValueMember names the key that the handler reads through SelectedValue;
            // DisplayMember is the prefix that is shown and that FindString searches.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            // Binding the data source can raise SelectedIndexChanged, which sets CmpKey before any
            // choice by the user.
            mCmp.DataSource = Common.CMP;   
        
            // FindString matches the start of the shown text and gives -1 when nothing matches,
            // which leaves the company list with no selection and CmpKey as binding set it.
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            // Without a current region prefix, the region list keeps the selection it got from
            // binding.
            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;

            // The first-branch choice only happens when a current branch prefix exists; with none,
            // the binding's selection stays.
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);

                // FindString returns -1 when no branch prefix matches, so the first branch is
                // selected instead.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
        }

		private void mMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The month index is zero-based, so 1 is added to keep MonthF in 1..12.
			MonthF = mMonthF.SelectedIndex+1;
		}

		/// <summary>
		/// The year comes from the combo's text, not its index, because the list holds year
		/// strings.
		/// </summary>
		private void mYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            YearF = Convert.ToInt32(mYearF.Text);			
		}
		/// <summary>
		/// Wired to mMonthT, so it sets the end month of the range in 1..12.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			MonthT = mMonthT.SelectedIndex+1;
		}

		/// <summary>
		/// Wired to mYearT, so it sets the end year of the range.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            YearT = Convert.ToInt32(mYearT.Text);	
		}
        /// <summary>
        /// SelectedValue holds the row's key; it is turned into a string and then an int, so CmpKey
        /// follows the chosen company.
        /// </summary>
        private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox mCmpKey = sender as ComboBox;
            if (mCmpKey.SelectedValue != null)
            {
                string strCmpKey = mCmpKey.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(strCmpKey); 
            }
        }

        private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox mRgnKey = sender as ComboBox;
            if (mRgnKey.SelectedValue != null)
            {
                string strRgnKey = mRgnKey.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(strRgnKey); 
            }
        }

        private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox mBrnKey = sender as ComboBox;
            // SelectedValue can be null while the list is being bound; BrnKey then keeps its
            // previous value.
            if (mBrnKey.SelectedValue != null)
            {
                string strBrnKey = mBrnKey.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(strBrnKey);
            }
        }

		/// <summary>
		/// The report uses the keys and period fields as they stand when List is pressed.
		/// </summary>
		private void bList_Click(object sender, System.EventArgs e)
		{
			LoadGlAccounts();
		}

		private void bPrint_Click(object sender, System.EventArgs e)
		{
			// The months are stored as 1..12, and the names list is indexed from 0.
			string PrnHead = "Trail Balance For " + MyTime.Months[MonthF-1] + " " + YearF.ToString() + " TO " + MyTime.Months[MonthT-1] + " " + YearT.ToString();
			Common.PrintGrid(mGrid1,PrnHead);	
		}

		/// <summary>
		/// Export uses the same heading text as Print, built from the current range fields.
		/// </summary>
		private void BExport_Click(object sender, System.EventArgs e)
		{
			string PrnHead = "Trail Balance For " + MyTime.Months[MonthF-1] + " " + YearF.ToString() + " TO " + MyTime.Months[MonthT-1] + " " + YearT.ToString();
			Common.ExportGrid(mGrid1,PrnHead);	
		}

		private void bClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#region Methods

        /// <summary>
        /// Rebuilds the whole grid on each call: account rows first, then a blank row, a TOTAL row
        /// and two summary rows.
        /// </summary>
        void LoadGlAccounts()
		{
			DataTable Dt = new DataTable();
			double Val,Sum1,Sum2,Sum3;
			int Row,Type;
			// Clearing first means a second List replaces the rows rather than adding to them.
			mGrid1.ClearItems();
        
            // Each period becomes one ordinal, year*12+month, so a range can cross year ends;
            // March 2023 gives 2023*12+3 = 24279. Accounts of type 3 are left out, and balances
            // are summed per account number over the whole range. A range with no balance rows
            // lists no accounts, only the total rows.
            Dt = DbApi.LoadDbResultsDt("SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type,COALESCE(SUM(GlAccountBalance_Balance),0) AS GlAccountBalance_Balance "+
                "FROM glaccountbalance,chartofaccounts "+
                "WHERE ChartOfAccounts_Type != 3 AND GlAccountBalance_AccountKey=ChartOfAccounts_UKey "+
                "AND GlAccountBalance_CmpKey=" + CmpKey.ToString() + " AND GlAccountBalance_RgnKey= " + RgnKey.ToString() +
                " AND GlAccountBalance_BrnKey=" + BrnKey.ToString() +
                " AND (GlAccountBalance_Year*12+GlAccountBalance_Month) >= " + (YearF*12+MonthF).ToString() +
                " AND (GlAccountBalance_Year*12+GlAccountBalance_Month) <= " + (YearT*12+MonthT).ToString() +
                " GROUP BY ChartOfAccounts_AccountNo");

			// With no result rows the maximum is 0 and the loop does not run.
			mProgress.MaxValue = Dt.Rows.Count;
			
			foreach(DataRow dr in Dt.Rows)
			{
				// AddItem returns the new row's index, which the cell writes below use.
				Row = mGrid1.AddItem(dr["ChartOfAccounts_AccountNo"].ToString());
				mGrid1.set_CellText(Row, 1, dr["ChartOfAccounts_Name"].ToString());
				Type = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
				// COALESCE in the query turns an account's missing balance sum into 0, so this
				// parse gets a number.
				Val = Convert.ToDouble(dr["GlAccountBalance_Balance"].ToString());
                // The account type picks the column. Columns 2 and 4 add into the "Assets +
                // Expenses" sum, and columns 3 and 5 into "Income + Liability". A type not listed
                // here shows only its number and name and adds to no total.
                if (Type == 1 || Type == 10)
                    mGrid1.set_CellValue(Row, 2, Val);
                else if (Type == 2 || Type == 14)
                    mGrid1.set_CellValue(Row, 3, Val);
                else if (Type == 4 || Type == 5 || Type == 8 || Type == 9 || Type == 11 || Type == 12 || Type == 17)
                    mGrid1.set_CellValue(Row, 4, Val);
                else if (Type == 6 || Type == 7 || Type == 15 || Type == 16)
                    mGrid1.set_CellValue(Row, 5, Val);

				// Row is the index AddItem returned; MaxValue was set to the number of result rows
				// above.
				mProgress.Value = Row + 1;
			
			}

			// The column sums are read before the summary rows write Sum1 and Sum2 into column 2,
			// so those figures never count themselves.
			Row = mGrid1.AddItem("  ");
			// The TOTAL row holds each amount column's sum in that same column.
			Row = mGrid1.AddItem("TOTAL");
			Val = mGrid1.ColumnSum(2);
			mGrid1.set_CellValue(Row, 2, Val);
			Sum1 = Val;

			Val = mGrid1.ColumnSum(3);
			mGrid1.set_CellValue(Row, 3, Val);
			Sum2 = Val;

			Val = mGrid1.ColumnSum(4);
			mGrid1.set_CellValue(Row, 4, Val);
			// Sum1 is column 2 plus column 4; with 500 in column 2 and 300 in column 4 it becomes
			// 800.
			Sum1 = Sum1 + Val;

			Val = mGrid1.ColumnSum(5);
			mGrid1.set_CellValue(Row, 5, Val);
			// Sum2 is column 3 plus column 5, the income and liability side.
			Sum2 = Sum2 + Val;

			Row = mGrid1.AddItem(" ");
			mGrid1.set_CellText(Row, 1, "Assets + Expenses");
			// Both summary figures go into column 2, with their labels in column 1.
			mGrid1.set_CellValue(Row, 2, Sum1);

			Row = mGrid1.AddItem(" ");
			mGrid1.set_CellText(Row, 1, "Income + Liability");
			mGrid1.set_CellValue(Row, 2, Sum2);
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only when Dispose is called directly, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form is always disposed, whatever the value of disposing.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsManagement.GeneralLedger.Reports.TrialBalRep));
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mYearF = new System.Windows.Forms.ComboBox();
            this.mMonthF = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mYearT = new System.Windows.Forms.ComboBox();
            this.mMonthT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bList = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.BExport = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(506, 48);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 72;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(452, 52);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 71;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(398, 48);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 70;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(346, 52);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 69;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(293, 48);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 68;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(223, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 67;
            this.label10.Text = "Company";
            // 
            // mYearF
            // 
            this.mYearF.FormattingEnabled = true;
            this.mYearF.Location = new System.Drawing.Point(323, 14);
            this.mYearF.Name = "mYearF";
            this.mYearF.Size = new System.Drawing.Size(61, 21);
            this.mYearF.TabIndex = 66;
            this.mYearF.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
            // 
            // mMonthF
            // 
            this.mMonthF.FormattingEnabled = true;
            this.mMonthF.Items.AddRange(new object[] {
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
            "December"});
            this.mMonthF.Location = new System.Drawing.Point(234, 14);
            this.mMonthF.Name = "mMonthF";
            this.mMonthF.Size = new System.Drawing.Size(84, 21);
            this.mMonthF.TabIndex = 65;
            this.mMonthF.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Month From";
            // 
            // mYearT
            // 
            this.mYearT.FormattingEnabled = true;
            this.mYearT.Location = new System.Drawing.Point(550, 14);
            this.mYearT.Name = "mYearT";
            this.mYearT.Size = new System.Drawing.Size(61, 21);
            this.mYearT.TabIndex = 75;
            this.mYearT.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // mMonthT
            // 
            this.mMonthT.FormattingEnabled = true;
            this.mMonthT.Items.AddRange(new object[] {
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
            "December"});
            this.mMonthT.Location = new System.Drawing.Point(461, 14);
            this.mMonthT.Name = "mMonthT";
            this.mMonthT.Size = new System.Drawing.Size(84, 21);
            this.mMonthT.TabIndex = 74;
            this.mMonthT.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(401, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 73;
            this.label2.Text = "Month To";
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(495, 649);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 77;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(399, 649);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 78;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // BExport
            // 
            this.BExport.Location = new System.Drawing.Point(303, 649);
            this.BExport.Name = "BExport";
            this.BExport.Size = new System.Drawing.Size(75, 23);
            this.BExport.TabIndex = 79;
            this.BExport.Text = "Export";
            this.BExport.UseVisualStyleBackColor = true;
            this.BExport.Click += new System.EventHandler(this.BExport_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(207, 649);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 80;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 74);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(752, 522);
            this.mGrid1.TabIndex = 82;
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 613);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(751, 22);
            this.mProgress.TabIndex = 83;
            // 
            // TrialBalRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(777, 684);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.BExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mYearT);
            this.Controls.Add(this.mMonthT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mYearF);
            this.Controls.Add(this.mMonthF);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialBalRep";
            this.Text = "Trial Balance";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

	}
}
