/*
 * Lists the point-of-sale transaction lines, with status and type both 2, for one month and year
 * of their open date, filtered by company, region, branch and optionally one staff member. The
 * constructor fills the filter combos from the shared Common and GlCommon data. While it runs, the
 * combo handlers only record keys in fields. Later selections store a key or period in a field and
 * clear the grid, and company, region or branch changes also rebuild the staff choices.
 * bList_Click builds one SQL query from those fields and fills the grid one row at a time through
 * DbiListCls's shared RowStr buffer, and Export and Print reuse that grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Dbi.WinControl;
using AccountsManagement;
using AccountsManagement.GeneralLedger;
using AccountsManagement.POS;

namespace AccountsManagement.POS.Reports
{
	/// <summary>
	/// Report window listing the stock items taken by staff for one month and year, filtered by
	/// company, region, branch and optionally one staff member.
	/// </summary>
	public class StaffItemsTaken : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filter keys stored by the combo handlers from SelectedValue. They start at 0 and keep
		/// their last value when SelectedValue is null. bList_Click puts all three into the query,
		/// and LoadSales also uses BrnKey.
		/// </summary>
		int CmpKey;
		int RgnKey;
		int BrnKey;
		/// <summary>
		/// CurMonth runs 1 to 12. Both values start at the current account period and are then
		/// updated by the month and year combos.
		/// </summary>
		int CurMonth, CurYear;

		/// <summary>
		/// The key of the chosen staff member. 0 means all staff, and LoadSales resets it to 0.
		/// </summary>
		int StaffKey;
		int LoadFlg;
		private System.ComponentModel.IContainer components;

		private Dbi.WinControl.List.dbiList mList1;
		private AxCTCOMBOLib.AxctCombo mStaff;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
		private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox mYear;
		private System.Windows.Forms.ComboBox mMonth;
		private System.Windows.Forms.Label label1;
		private Dbi.WinControl.Meter.dbiMeter dbiMeter1;
		private System.Windows.Forms.Button bList;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.Button bClose;


		public StaffItemsTaken()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// While LoadFlg is 1, the combo handlers fired by the setup below only record their
			// keys and skip reloading the staff list. It is reset to 0 at the end of the
			// constructor.
			LoadFlg = 1;

			// Paired with LoadBranches(0) in FormClosing. Keep both calls together.
			Common.LoadBranches(1);
			if (GlCommon.GLP.RgnText != "")
				mRgnTxt.Text = GlCommon.GLP.RgnText;

			if (GlCommon.GLP.BrnText != "")
				mBrnTxt.Text = GlCommon.GLP.BrnText;

			if (GlCommon.GLP.PrgUsage == 0)
			{
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
			}

			// With isBranch set, usage 1 locks the region and hides the branch, and usage 2 locks
			// the branch and hides the region.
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

			// These are seeded before the combos are set. Setting mYear.Text and
			// mMonth.SelectedIndex below can raise their handlers, which do not check LoadFlg and
			// write back the same values.
			CurMonth = GlCommon.GLP.CurAccountMonth;
			CurYear = GlCommon.GLP.CurAccountYear;

			// Offers the current account year and the five before it, e.g. 2024 gives 2019 to
			// 2024.
			for (int i = CurYear - 5; i <= CurYear; i++)
				mYear.Items.Add(Convert.ToString(i));
			mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
			// The month combo is zero-based, so month 3 selects index 2.
			mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth - 1;

			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			// Binding and selecting can raise mCmp_SelectedIndexChanged, which stores CmpKey while
			// LoadFlg is still 1.
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);

			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;
			if (Common.PRG.CurRgnPre != null)
				mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);

			mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			mBrn.DataSource = Common.BRN;
			// If the stored branch prefix is not found, FindString returns -1 and the first branch
			// is selected instead.
			mBrn.SelectedIndex = 0;
			if ((Common.PRG.isBranch == 1) && (Common.PRG.CurBrnPre != null))
			{
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				if (mBrn.SelectedIndex == -1)
					mBrn.SelectedIndex = 0;
			}

			LoadFlg = 0;

		}

		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox comboBox=sender as System.Windows.Forms.ComboBox;
			if(comboBox.SelectedValue != null) 
			{  
				string str=comboBox.SelectedValue.ToString();
				CmpKey = Convert.ToInt32(str);
			}

			// The key is stored even during construction, so the query uses the selected company
			// without a reload.
			if (LoadFlg == 1) return;

			// LoadSales filters staff by BrnKey and resets StaffKey to 0, so any staff choice is
			// lost. Clearing the grid keeps stale rows from showing under the new filter.
			LoadSales();
			mList1.Items.Clear();
		}

		private void mSalesPer_SelectEvent(object sender, System.EventArgs e)
		{
			// The position of the chosen entry in the staff combo.
			Int16 i = mStaff.ListIndex;
			// Each staff entry is "Name;Key". The "ALL;0" entry gives key 0, which means no staff
			// filter.
			string[] sp = mStaff.get_ListText(i).Split(';');
			// Index 1 of the split holds the key part of "Name;Key".
			StaffKey = Convert.ToInt32(sp[1]);
			mList1.Items.Clear();
		}

		private void mYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each year item is a plain number string, so the text parses directly.
			CurYear = Convert.ToInt32(mYear.Text);
			mList1.Items.Clear();
		}

		private void mMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is January, so index 2 gives month 3.
			CurMonth = mMonth.SelectedIndex + 1;
			mList1.Items.Clear();
		}


		private void bList_Click(object sender, System.EventArgs e)
		{
			// The grid is cleared first so that a second run replaces the rows instead of adding
			// to them.
			mList1.Items.Clear();
			string cSql;
			// The column order here must match the columns added in mList1_FirstDraw.
			cSql = "SELECT Staff_Name,Staff_Surname,PosTrans_BatchID,PosTrans_DateOpen,PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price,";
			// TOTAL is worked out per line by the query, e.g. qty 3 at price 2.50 gives 7.50.
			cSql += "(PosTransData_Qty*PosTransData_Price) AS TOTAL,PosTrans_DateClose ";
			// The left join keeps lines whose salesperson has no staff record. Their name columns
			// come back null and ToString turns them into "".
			cSql += "FROM postransdata,postrans LEFT OUTER JOIN staff ON PosTrans_SalesPersonKey=Staff_UKey WHERE PosTrans_Status=2";
			// PosTransData_TransKey=PosTrans_UKey ties each line to its transaction header. Each
			// result row is one line item.
			cSql += " AND PosTrans_Type=2 AND PosTransData_TransKey=PosTrans_UKey ";
			// Month and year are tested on the open date only. A transaction opened 31 January and
			// closed 1 February is listed under January.
			cSql += " AND PosTrans_CmpKey=" + CmpKey.ToString() + " AND PosTrans_RgnKey=" + RgnKey.ToString() + " AND MONTH(PosTrans_DateOpen)=" + CurMonth.ToString() + " AND YEAR(PosTrans_DateOpen)=" + 
				CurYear.ToString();
			// A key of 0 means all branches, or all staff on the check below.
			if (BrnKey > 0)
				cSql += " AND PosTrans_BrnKey=" + BrnKey.ToString();
			if (StaffKey > 0)
				cSql += " AND PosTrans_SalesPersonKey=" + StaffKey.ToString();

			// One grid row is built for each returned row, in the order the database returns them.
			foreach (DataRow dr in DbApi.LoadDbResultsDt(cSql).Rows)
			{
				// RowStr gathers the cells for one row, so it is cleared before each row is built.
				DbiListCls.RowStr = "";
				string name = dr["Staff_Name"].ToString();
				// Only non-empty values are decrypted. An empty name stays empty.
				if (name != "")
					name = StringCipher.Decrypt(name, "CIPHER_KEY_PLACEHOLDER");
				else
					name = "";
				string surname = dr["Staff_Surname"].ToString();
				if (surname != "")
					surname = StringCipher.Decrypt(surname, "CIPHER_KEY_PLACEHOLDER");
				else
					surname = "";

				// When both parts are empty the cell shows a single space.
				name = name + " " + surname;
				// Cell indexes 0 to 7 follow the column order set in mList1_FirstDraw.
				DbiListCls.SetCellText(name, 0);
				DbiListCls.SetCellText(dr["PosTrans_BatchID"].ToString(), 1);
				// The open date is formatted by MyTime before it goes into the date cell.
				DbiListCls.SetCellDate(MyTime.GetStringFullDispDate(Convert.ToDateTime(dr["PosTrans_DateOpen"])), 2);
				DbiListCls.SetCellText(dr["PosTransData_StockCode"].ToString(), 3);
				DbiListCls.SetCellText(dr["PosTransData_StockName"].ToString(), 4);
				// Quantity, price and total reach SetCellDouble as their string form.
				DbiListCls.SetCellDouble(dr["PosTransData_Qty"].ToString(), 5);
				DbiListCls.SetCellDouble(dr["PosTransData_Price"].ToString(), 6);
				DbiListCls.SetCellDouble(dr["TOTAL"].ToString(), 7);
				// By this point RowStr holds all eight cells of the row. They become the node's
				// text.
				Dbi.WinControl.dbiNodeItem nd = new Dbi.WinControl.dbiNodeItem();
				nd.Text = DbiListCls.RowStr;
				mList1.Items.Add(nd);
			}
		}

		private void bExport_Click(object sender, System.EventArgs e)
		{
			// The heading uses mBrn.Text even when the branch combo is hidden. Months is
			// zero-based, so CurMonth 3 reads Months[2].
			string Heading = "Staff Items Taken" + " At " + mBrn.Text + " For " +
				MyTime.Months[CurMonth - 1] + " " + CurYear.ToString();
			// ExportList reads the list from dbilst[0], so it is assigned first.
			DbiListCls.dbilst[0] = mList1;
			// Unlike Print, Export makes no check for an empty list.
			DbiListCls.ExportList(1, Heading, "Staff Items Taken", 0);	
		}

		private void bPrint_Click(object sender, System.EventArgs e)
		{
			// The heading is built the same way as in bExport_Click.
			string Heading = "Staff Items Taken" + " At " + mBrn.Text + " For " +
				MyTime.Months[CurMonth - 1] + " " + CurYear.ToString(); ;
			// Printing is skipped when the list is empty.
			if (mList1.Items.Count > 0)
				DbiListCls.PrintList(mList1, 0, Heading, "Staff Items Taken");
		}

		private void StaffItemsTaken_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Handles both bClose and the window's own close button, so the constructor's
			// LoadBranches(1) is matched on either path.
			Common.LoadBranches(0);
		}

		private void bClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosing, which runs StaffItemsTaken_FormClosing.
			this.Close();
		}

		private void mSalesPer_FirstDraw(object sender, System.EventArgs e)
		{
			// The staff combo is first filled here, because the constructor's combo setup skips
			// LoadSales while LoadFlg is 1.
			LoadSales();
		}

		/// <summary>
		/// Rebuilds the staff choices for the current branch and resets the filter to ALL. Any
		/// earlier staff selection is lost.
		/// </summary>
		private void LoadSales()
		{
			// The list is cleared and ALL is added first, so ALL is always entry 0.
			mStaff.ClearList();
			string s = "ALL;0";
			mStaff.AddItem(s);
			// Only staff whose BranchKey equals BrnKey are added. For example, BrnKey 4 gives ALL
			// plus the branch 4 staff.
			foreach (Staff stf in Common.STF)
				if (stf.BranchKey == BrnKey)
				{
					s = stf.Name + ";" + stf.Key.ToString();
					mStaff.AddItem(s);
				}
			// The displayed text and StaffKey both reset to ALL, so they stay in step.
			mStaff.Text = "ALL";
			StaffKey = 0;
		}

		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox comboBox=sender as System.Windows.Forms.ComboBox;
			if(comboBox.SelectedValue != null) 
			{  
				string str=comboBox.SelectedValue.ToString();
				RgnKey = Convert.ToInt32(str);
			}

			// This is the same construction guard as in mCmp_SelectedIndexChanged.
			if (LoadFlg == 1) return;

				// The staff choices are rebuilt even though LoadSales filters on the branch only.
				// The rebuild also resets the staff choice to ALL.
				LoadSales();
				mList1.Items.Clear();
		}

		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.ComboBox comboBox=sender as System.Windows.Forms.ComboBox;
			if(comboBox.SelectedValue != null) 
			{  
				string str=comboBox.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(str);
			}
			// This is the same construction guard as in mCmp_SelectedIndexChanged.
			if (LoadFlg == 1) return;

				// The staff list is rebuilt for the new BrnKey, so it only offers staff from the
				// selected branch.
				LoadSales();
				mList1.Items.Clear();
		}

		private void mList1_FirstDraw(object sender, System.EventArgs e)
		{
			// Eight columns are added when the list raises FirstDraw. The last argument is 5 for
			// the date column, 1 for quantity, 3 for price and total, and 0 for the text columns.
			DbiListCls.AddColumn(mList1, "Staff Member", 100, 0);
			DbiListCls.AddColumn(mList1, "Batch ID", 100, 0);
			DbiListCls.AddColumn(mList1, "Date", 100, 5);
			DbiListCls.AddColumn(mList1, "Stock Code", 100, 0);
			DbiListCls.AddColumn(mList1, "Description", 200, 0);
			DbiListCls.AddColumn(mList1, "Qty", 50, 1);
			DbiListCls.AddColumn(mList1, "Price", 100, 3);
			DbiListCls.AddColumn(mList1, "Total", 100, 3);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true, meaning a call through Dispose
			// rather than from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffItemsTaken));
            this.mList1 = new Dbi.WinControl.List.dbiList();
            this.mStaff = new AxCTCOMBOLib.AxctCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dbiMeter1 = new Dbi.WinControl.Meter.dbiMeter();
            this.bList = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mStaff)).BeginInit();
            this.SuspendLayout();
            // 
            // mList1
            // 
            this.mList1.Location = new System.Drawing.Point(9, 41);
            this.mList1.Name = "mList1";
            this.mList1.Size = new System.Drawing.Size(754, 470);
            this.mList1.TabIndex = 0;
            this.mList1.FirstDraw += new System.EventHandler(this.mList1_FirstDraw);
            // 
            // mStaff
            // 
            this.mStaff.Location = new System.Drawing.Point(292, 12);
            this.mStaff.Name = "mStaff";
            this.mStaff.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mStaff.OcxState")));
            this.mStaff.Size = new System.Drawing.Size(129, 23);
            this.mStaff.TabIndex = 167;
            this.mStaff.SelectEvent += new System.EventHandler(this.mSalesPer_SelectEvent);
            this.mStaff.FirstDraw += new System.EventHandler(this.mSalesPer_FirstDraw);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(214, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 166;
            this.label2.Text = "Staff Member";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(482, 13);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 165;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(427, 17);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 164;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(598, 13);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 163;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(543, 17);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 162;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(686, 571);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 161;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(629, 575);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 160;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(143, 13);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(55, 21);
            this.mYear.TabIndex = 170;
            this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
            // 
            // mMonth
            // 
            this.mMonth.FormattingEnabled = true;
            this.mMonth.Items.AddRange(new object[] {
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
            this.mMonth.Location = new System.Drawing.Point(57, 13);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(80, 21);
            this.mMonth.TabIndex = 169;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 168;
            this.label1.Text = "Month";
            // 
            // dbiMeter1
            // 
            this.dbiMeter1.BackColorFrom = System.Drawing.Color.Empty;
            this.dbiMeter1.CenterBackColor = System.Drawing.Color.Empty;
            this.dbiMeter1.CenterBorderColor = System.Drawing.Color.Empty;
            this.dbiMeter1.CircleBorderColor = System.Drawing.Color.Empty;
            this.dbiMeter1.Location = new System.Drawing.Point(13, 531);
            this.dbiMeter1.MaskColor = System.Drawing.Color.Empty;
            this.dbiMeter1.Name = "dbiMeter1";
            this.dbiMeter1.PathBackColor = System.Drawing.Color.Empty;
            this.dbiMeter1.PathBorderColor = System.Drawing.Color.Empty;
            this.dbiMeter1.Size = new System.Drawing.Size(750, 23);
            this.dbiMeter1.TabIndex = 171;
            this.dbiMeter1.Text = "mProgress";
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(509, 565);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 172;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(404, 565);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 173;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(299, 565);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 174;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(194, 565);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 175;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // StaffItemsTaken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(778, 604);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.dbiMeter1);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mStaff);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mList1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StaffItemsTaken";
            this.Text = "Staff Items Taken";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StaffItemsTaken_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mStaff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
