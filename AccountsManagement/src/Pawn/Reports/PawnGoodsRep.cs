/*
 * Builds a report form listing pawned items (or pledges, when constructed with what = 1) whose
 * pawn date falls in a chosen period, one grid row per item line. The constructor fills the
 * company, region and branch combos from Common and sets their visibility from the program usage
 * and login mode. The combo handlers keep CmpKey, RgnKey and BrnKey current, and bList_Click reads
 * those keys and the two dates to query the database. It then fills the grid, adds a status note
 * per row from PawnCommon lookups, and appends a totals row. Changing any filter clears the grid,
 * so a new List is needed before Print or Export show matching data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Client;

namespace AccountsManagement.Pawn.Reports
{
	public class PawnGoodsRep : Form
	{
		private int CmpKey;
		private int RgnKey;
		private int BrnKey;
		/// <summary>
		/// Set to 1 while the constructor loads the combos, so the SelectedIndexChanged handlers
		/// still record keys but skip clearing the grid.
		/// </summary>
		private int LoadFlg;
		/// <summary>
		/// Passed in by the caller; 1 switches the window, print and export titles to the pledges
		/// wording, and any other value keeps the pawn goods wording.
		/// </summary>
		private int What;
		private IContainer components;
		private DateTimePicker mDateFrom;
		private Label label1;
		private Label label2;
		private DateTimePicker mDateTo;
		private AxCTGRIDLib.AxctGrid mGrid1;
		private Button bList;
		private AxMeterLib.AxctMeter mProgress;
		private Button bExport;
		private Button bPrint;
		private Button bClose;
		private ComboBox mBrn;
		private Label mBrnTxt;
		private ComboBox mRgn;
		private Label mRgnTxt;
		private ComboBox mCmp;
		private Label label10;

		public PawnGoodsRep(int what)
		{
			this.InitializeComponent();
			SyteNix.SetGridCol(this.mGrid1);
			SyteNix.SetProgress(this.mProgress);

			this.LoadFlg = 1;
			// Paired with LoadBranches(0) in the FormClosing handler.
			Common.LoadBranches(1);
			// PrgUsage 0 hides both region and branch pickers; 1 keeps only region and 2 keeps
			// only branch. A branch login also disables the remaining picker so it stays on the
			// login value.
			if (GlCommon.GLP.PrgUsage == 0)
			{
				this.mRgnTxt.Visible = false;
				this.mRgn.Visible = false;
				this.mBrnTxt.Visible = false;
				this.mBrn.Visible = false;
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

			//Company Load
			this.mCmp.ValueMember = "CurCmpKey";
			this.mCmp.DisplayMember = "CurCmpPre";
			this.mCmp.DataSource = Common.CMP;
			// Setting DataSource and SelectedIndex raises SelectedIndexChanged, which is how
			// CmpKey, RgnKey and BrnKey get their first values.
			this.mCmp.SelectedIndex = this.mCmp.FindString(Common.PRG.CurCmpPre);

			//Load rgn box
			this.mRgn.ValueMember = "Key";
			this.mRgn.DisplayMember = "Prefix";
			this.mRgn.DataSource = Common.RGN;
			if (Common.PRG.CurRgnPre != null)
			{
				// Math.Max falls back to the first region when the login prefix is not found,
				// since FindString returns -1.
				this.mRgn.SelectedIndex = Math.Max(0, this.mRgn.FindString(Common.PRG.CurRgnPre));
			}

			//Load Branch
			this.mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(this.mBrn);
			this.mBrn.DataSource = Common.BRN;
			// Index 0 is the default; a branch login then moves the selection to its own branch,
			// or back to 0 if that prefix is absent.
			this.mBrn.SelectedIndex = 0;
			//Load login Branch
			if (Common.PRG.isBranch == 1)
			{
				if (Common.PRG.CurBrnPre != null)
				{
					this.mBrn.SelectedIndex = this.mBrn.FindString(Common.PRG.CurBrnPre);
					if (this.mBrn.SelectedIndex == -1) this.mBrn.SelectedIndex = 0;
				}
			}

			this.mDateFrom.Value = Common.PRG.GlobalDate;
			this.mDateTo.Value = Common.PRG.GlobalDate;
			this.What = what;
			this.Text = "Pawn Goods for a Period Report";
			if (this.What == 1) this.Text = "Pledges for a Period Report";
			// From here on, combo and date changes clear the grid.
			this.LoadFlg = 0;
		}

		private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Unlike the other two handlers, this one reads SelectedValue without a null check
			// first.
			ComboBox cb = (ComboBox)sender;
			var k = cb.SelectedValue.ToString();
			this.RgnKey = Convert.ToInt32(k);
			if (this.LoadFlg == 1) return;
			this.mGrid1.ClearItems();
		}

		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			if (cb.SelectedValue == null) return;
			var k = cb.SelectedValue.ToString();
			this.BrnKey = Convert.ToInt32(k);
			if (this.LoadFlg == 1) return;
			this.mGrid1.ClearItems();
		}

		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			if (cb.SelectedValue == null) return;
			var k = cb.SelectedValue.ToString();
			this.CmpKey = Convert.ToInt32(k);
			if (this.LoadFlg == 1) return;
			this.mGrid1.ClearItems();
		}


		private void bList_Click(object sender, EventArgs e)
		{
			string qq;

			double gold;
			double sold;
			DateTime dt;

			double ckamount;

			string rns;

			string stkno;

			int rw1;

			int yellow;
			yellow = 0xffff00;
			this.mGrid1.ClearItems();

			DataTable rs = new DataTable();
			// BrnKey above 0 adds a branch filter; otherwise every branch of the chosen company
			// and region is listed. Both date bounds use DATE(), so the whole of the From and To
			// days are included.
			if (this.BrnKey > 0) 
			{
				qq = "SELECT PawnGoods_UKey," +
					"Client_Name," +
					"PawnGoods_Date," +
					"PawnGoods_Number," +
					"PawnGoodsData_ItemCode," +
					"PawnGoodsData_Desc," +
					"PawnGoodsData_Desc1," +
					"PawnGoods_DueDate," +
					"PawnGoodsData_GivenAmt," +
					"PawnGoods_SeviceCharge," +
					"PawnGoods_DueAmount," +
					"PawnGoodsData_Key," +
					"PawnGoodsData_DueDate," +
					"PawnGoods_Status " +
					"FROM pawngoods,pawngoodsdata,client " +
					"WHERE PawnGoodsData_PawnKey=PawnGoods_UKey " +
					"AND Client_UKey=PawnGoods_ClientKey " +
					"AND PawnGoods_Status NOT IN (4,9) " +
					"AND DATE(PawnGoods_Date) >= '" + MyTime.GetStringShortDate(this.mDateFrom.Value) + "' " +
					"AND DATE(PawnGoods_Date) <= '" + MyTime.GetStringShortDate(this.mDateTo.Value) + "' " +
					"AND PawnGoods_CmpKey=" + this.CmpKey + " " +
					"AND PawnGoods_RgnKey = " + this.RgnKey + " " +
					"AND PawnGoods_BrnKey = " + this.BrnKey + " "+
					"ORDER BY PawnGoods_Number,PawnGoodsData_ItemCode";
			}
            else
            {
				qq = "SELECT PawnGoods_UKey,Client_Name," +
					"PawnGoods_Date," +
					"PawnGoods_Number," +
					"PawnGoodsData_ItemCode," +
					"PawnGoodsData_Desc," +
					"PawnGoodsData_Desc1," +
					"PawnGoods_DueDate," +
					"PawnGoodsData_GivenAmt," +
					"PawnGoods_SeviceCharge," +
					"PawnGoods_DueAmount," +
					"PawnGoodsData_Key," +
					"PawnGoodsData_DueDate," +
					"PawnGoods_Status " +
					"FROM pawngoods,pawngoodsdata,client " +
					"WHERE PawnGoodsData_PawnKey=PawnGoods_UKey " +
					"AND Client_UKey=PawnGoods_ClientKey " +
					"AND PawnGoods_Status NOT IN (4,9) " +
					"AND  DATE(PawnGoods_Date) >= '" + MyTime.GetStringShortDate(this.mDateFrom.Value) + "' " +
					"AND DATE(PawnGoods_Date) <= '" + MyTime.GetStringShortDate(this.mDateTo.Value) + "' " +
					"AND PawnGoods_CmpKey=" + this.CmpKey + " " +
					"AND PawnGoods_RgnKey = " + this.RgnKey + " " +
					"ORDER BY PawnGoods_Number,PawnGoodsData_ItemCode";
			}

			rs = DbApi.LoadDbResultsDt(qq);

			// Progress tracks one step per result row, using the row index AddItem returns.
			this.mProgress.MaxValue = rs.Rows.Count;

			foreach (DataRow rw in rs.Rows)
			{
				rw1 = this.mGrid1.AddItem(rw["PawnGoods_Number"].ToString());
				rns = null;

				this.mProgress.Value = rw1 + 1;

				stkno = rw["PawnGoodsData_ItemCode"].ToString();

				this.mGrid1.set_CellText(rw1, 1, stkno);
				this.mGrid1.set_CellText(rw1, 2, rw["Client_Name"].ToString());
				this.mGrid1.set_CellText(rw1, 3, rw["PawnGoodsData_Desc"].ToString());
				this.mGrid1.set_CellText(rw1, 4, rw["PawnGoodsData_Desc1"].ToString());

				dt = Convert.ToDateTime(rw["PawnGoods_Date"]);
				this.mGrid1.set_CellDate(rw1, 5, dt);
				// Time column takes seconds since midnight, e.g. 14:30:15 gives 14*3600 + 30*60 +
				// 15 = 52215.
				int tsecs = dt.Hour * 3600 + dt.Minute * 60 + dt.Second;
				this.mGrid1.set_CellTime(rw1, 6, tsecs);

				dt = Convert.ToDateTime(rw["PawnGoods_DueDate"]);
				this.mGrid1.set_CellDate(rw1, 7, dt);

				gold = Convert.ToDouble(rw["PawnGoodsData_GivenAmt"]);
				this.mGrid1.set_CellValue(rw1, 8, gold);

				sold = Convert.ToDouble(rw["PawnGoods_DueAmount"]);
				this.mGrid1.set_CellValue(rw1, 9, sold);

				int pawnkey = Convert.ToInt32(rw["PawnGoods_UKey"].ToString());
				int pawndatakey = Convert.ToInt32(rw["PawnGoodsData_Key"].ToString());

				int status = Convert.ToInt32(rw["PawnGoods_Status"].ToString());

				//Get Redeemed,Renewed,Miscredit
				if (status == 1)
				{
					dt = PawnCommon.GetPawnExtensionDate(pawnkey);
					if (dt.Year > 1980)
					{
						rns = "Extended " + MyTime.GetStringShortDispDate(dt);
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 7);
					}
				}
				if (status == 2)
				{
					dt = PawnCommon.GetPawnRedeemDate(pawnkey);
					if (dt.Year > 1980)
					{
						rns = "Redeemed " + MyTime.GetStringShortDispDate(dt);
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 4);
					}
					else
					{
						rns = "Redeemed";
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 4);
					}
				}
				if (status == 3)
				{
					// The credit lookup returns both a date and an amount; the amount is written
					// to column 10 after the text.
					var (dateTime, d) = PawnCommon.GetPawnCreditDate(pawnkey);
					dt = dateTime;
					ckamount = d;
					if (dt.Year > 1980)
					{
						rns = "Credited " + MyTime.GetStringShortDispDate(dt);
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 6);
						this.mGrid1.set_CellValue(rw1, 10, ckamount);
					}
				}
				if (status == 5)
				{
					dt = PawnCommon.GetPawnSmeltDate(pawnkey);
					if (dt.Year > 1980)
					{
						rns = "Smelted on the " + MyTime.GetStringShortDispDate(dt);
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 4);
					}
				}
				// Status 5 runs the smelt, stock and sold lookups in that order, and each one that
				// finds a date overwrites the column 10 note, so the latest step found is shown.
				// The bare "Sold" text appears only when none of the three dates was found.
				if (status == 5)
				{
					dt = PawnCommon.GetPawnInsertStockDate(pawnkey);
					if (dt.Year > 1980)
					{
						rns = "In Stock " + MyTime.GetStringShortDispDate(dt);
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 4);
					}

                    // The sold lookup takes the item code with "PN" in front, e.g. item code 1234
                    // is looked up as PN1234.
                    stkno = "PN" + stkno;
					dt = PawnCommon.GetSoldDate(stkno);
					if (dt.Year > 1980)
					{
						rns = "Sold " + MyTime.GetStringShortDispDate(dt);
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 4);
					}
					else if (rns == null)
					{
						rns = "Sold";
						this.mGrid1.set_CellText(rw1, 10, rns);
						this.mGrid1.set_CellStyle(rw1, 10, 4);
					}
				}
				//Get alert
				this.mGrid1.set_CellText(rw1, 11, ClientCommon.GetAlertNote(pawnkey, pawndatakey));
			}

			// Blank spacer row, then a TOTAL row coloured with the yellow value holding the sums
			// of the given amount (column 8) and due amount (column 9).
			rw1 = this.mGrid1.AddItem(" ");
			//Add Total
			rw1 = this.mGrid1.AddItem("TOTAL");
			this.mGrid1.set_ItemBackColor(rw1, Convert.ToUInt32(yellow));
			// ColumnSum runs after the spacer and TOTAL rows are added, so it covers all listed
			// rows.
			this.mGrid1.set_CellValue(rw1, 8, this.mGrid1.ColumnSum(8));
			this.mGrid1.set_CellValue(rw1, 9, this.mGrid1.ColumnSum(9));
		}

		private void bExport_Click(object sender, EventArgs e)
		{
			// Same title choice as bPrint_Click.
			string prn = "Pawned Items for a Period";
			if (this.What == 1) prn = "Pledges for a Period";
			Common.ExportGrid(this.mGrid1, prn);
		}

		private void mGrid1_FirstDraw(object sender, EventArgs e)
		{
			// For GOLD programs, column 3 is widened and column 4 is given zero width so it is
			// hidden.
			if (Common.PRG.PrgType == "GOLD")
			{
				this.mGrid1.set_ColumnWidth(3, 220);
				this.mGrid1.set_ColumnWidth(4, 0);
			}
		}

		private void PawnGoodsRep_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Undoes the LoadBranches(1) call made in the constructor.
			Common.LoadBranches(0);
		}

		private void bPrint_Click(object sender, EventArgs e)
		{
			string prn = "Pawned Items for a Period";
			if (this.What == 1) prn = "Pledges for a Period";
			Common.PrintGrid(this.mGrid1, prn);
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void mDateFrom_ValueChanged(object sender, EventArgs e)
		{
			// Clears on every date change, including the ones the constructor makes.
			this.mGrid1.ClearItems();
		}

		private void mDateTo_ValueChanged(object sender, EventArgs e)
		{
			this.mGrid1.ClearItems();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; the company combo and its label are created hidden, so the company
		/// always stays on the one chosen from the login prefix.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(PawnGoodsRep));

			this.mDateFrom = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.mDateTo = new System.Windows.Forms.DateTimePicker();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.bList = new System.Windows.Forms.Button();
			this.mProgress = new AxMeterLib.AxctMeter();
			this.bExport = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
			this.SuspendLayout();
			// 
			// mDateFrom
			// 
			this.mDateFrom.CustomFormat = "dd/MM/yyyy";
			this.mDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mDateFrom.Location = new System.Drawing.Point(393, 12);
			this.mDateFrom.Name = "mDateFrom";
			this.mDateFrom.Size = new System.Drawing.Size(110, 20);
			this.mDateFrom.TabIndex = 0;
			this.mDateFrom.ValueChanged += new System.EventHandler(this.mDateFrom_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(330, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "List From";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(517, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(20, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "To";
			// 
			// mDateTo
			// 
			this.mDateTo.CustomFormat = "dd/MM/yyyy";
			this.mDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mDateTo.Location = new System.Drawing.Point(551, 12);
			this.mDateTo.Name = "mDateTo";
			this.mDateTo.Size = new System.Drawing.Size(110, 20);
			this.mDateTo.TabIndex = 2;
			this.mDateTo.ValueChanged += new System.EventHandler(this.mDateTo_ValueChanged);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(16, 52);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(963, 343);
			this.mGrid1.TabIndex = 4;
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
			// 
			// bList
			// 
			this.bList.Location = new System.Drawing.Point(600, 447);
			this.bList.Name = "bList";
			this.bList.Size = new System.Drawing.Size(75, 23);
			this.bList.TabIndex = 5;
			this.bList.Text = "List";
			this.bList.UseVisualStyleBackColor = true;
			this.bList.Click += new System.EventHandler(this.bList_Click);
			// 
			// mProgress
			// 
			this.mProgress.Location = new System.Drawing.Point(16, 414);
			this.mProgress.Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			this.mProgress.Size = new System.Drawing.Size(962, 21);
			this.mProgress.TabIndex = 6;
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(505, 447);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 7;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(410, 447);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 8;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(315, 447);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 9;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(878, 11);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 96;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(816, 15);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 95;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(753, 11);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 94;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(697, 15);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 93;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(909, 453);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 92;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(874, 457);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(28, 13);
			this.label10.TabIndex = 91;
			this.label10.Text = "Cmp";
			this.label10.Visible = false;
			// 
			// PawnGoodsRep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(990, 486);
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
			this.Name = "PawnGoodsRep";
			this.Text = "Pawn Goods for a Period Report";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PawnGoodsRep_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
