/*
 * Shows, for one month, each stock item's daily sales and purchases in a grid. The grid has one
 * row per day under two header rows, and four columns per item: sold value, quantity sold,
 * purchase value and quantity purchased. LoadGrid rebuilds this layout for the selected month,
 * year, company, region and branch, and records each item's record key and first column in the
 * shared MonthMeterReadRep.MRL list. The List button then walks that list to fill the day cells,
 * so it depends on a prior rebuild. Print and Export hand the grid, under a heading with the month
 * and a timestamp, to common helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace AccountsManagement.Stock.Reports
{
    public class StockDailyMovement : Form
	{
		/// <summary>
		/// Company, region and branch keys, set from the combo selections and used as filters in
		/// both column-building queries.
		/// </summary>
		int CmpKey;
		int RgnKey;
		int BrnKey;
		int CurMonth;
		int CurYear;
		/// <summary>
		/// Set to 1 while the constructor fills the combos, so the company, region and branch
		/// handlers store their keys without rebuilding the grid; reset to 0 at the end.
		/// </summary>
		int LoadFlg;
		private System.ComponentModel.IContainer components;
		private AxMeterLib.AxctMeter mProgress;
		private AxCTGRIDLib.AxctGrid mGrid1;
		private Button bClose;
		private Button bExport;
		private Button bPrint;
		private Button bList;
		private ComboBox mYear;
		private ComboBox mMonth;
		private Label label1;
		private ComboBox mBrn;
		private Label mBrnTxt;
		private ComboBox mRgn;
		private Label mRgnTxt;
		private ComboBox mCmp;
		private Label label10;

		public StockDailyMovement()
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
			SyteNix.SetProgress(mProgress);
			LoadFlg = 1;
			if (GeneralLedger.GlCommon.GLP.RgnText != "")
			{
				mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
			}
			if (GeneralLedger.GlCommon.GLP.BrnText != "")
			{
				mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;
			}
			// PrgUsage 0 hides both region and branch, 1 hides only branch, and 2 hides only
			// region; a branch user additionally has the remaining selector disabled.
			if (GeneralLedger.GlCommon.GLP.PrgUsage == 0)
			{
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
			}
			if (Common.PRG.isBranch == 1)
			{
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
				}
				if (GeneralLedger.GlCommon.GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
				}
			}
			CurMonth = GeneralLedger.GlCommon.GLP.CurAccountMonth;
			CurYear = GeneralLedger.GlCommon.GLP.CurAccountYear;
			// Offers six years, from five before the current accounting year up to that year.
			for (int i = CurYear - 5; i <= CurYear; i++)
			{
				mYear.Items.Add(Convert.ToString(i));
			}
			mYear.Text = Convert.ToString(GeneralLedger.GlCommon.GLP.CurAccountYear);
			// Month items are in calendar order, so month 1 maps to index 0.
			mMonth.SelectedIndex = GeneralLedger.GlCommon.GLP.CurAccountMonth - 1;
			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			mCmp.DataSource = Common.CMP;
			mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
			mRgn.ValueMember = "Key";
			mRgn.DisplayMember = "Prefix";
			mRgn.DataSource = Common.RGN;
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
				// Falls back to the first branch when the saved prefix is not in the list.
				if (mBrn.SelectedIndex == -1)
				{
					mBrn.SelectedIndex = 0;
				}
			}
			LoadFlg = 0;
		}

		private void mGrid1_FirstDraw(object sender, EventArgs e)
		{
			LoadGrid();
		}

		/// <summary>
		/// Rebuilds the whole grid: the locked Day column, two grey header rows, then rows 2 to
		/// days+1 for days 1 to days; day d always lands in row d+1. Only headers are made here;
		/// cell values come later from the List button.
		/// </summary>
		private void LoadGrid()
		{
			int days = MyTime.DaysInMonth(CurYear, CurMonth);
			mGrid1.ClearColumns();
			mGrid1.ClearItems();
			short i = mGrid1.AddColumn("Day", 50);
			mGrid1.LockedColumns = 1;
			mGrid1.set_ColumnLock(i, true);
			mGrid1.AddItem(" ");
			mGrid1.AddItem(" ");
			uint rc = 0xDFDFDF;
			mGrid1.set_ItemBackColor(0, Convert.ToUInt32(rc));
			mGrid1.set_ItemBackColor(1, Convert.ToUInt32(rc));
			for (i = 0; i < days; i++)
			{
				string s = Convert.ToString(i + 1);
				mGrid1.AddItem(s);
			}
			// Order matters: LoadStock clears MRL and adds sold items first, and LoadPurStock then
			// skips any stock key already listed.
			LoadStock();
			LoadPurStock();
		}
		private void LoadStock()
		{
			// MRL is static and shared, so it is emptied here to drop column mappings from the
			// previous layout.
			MonthMeterReadRep.MRL.Clear();
			DataTable rt = new DataTable();
			// One row per stock key sold in the month for the selected company, region and branch,
			// leaving out sales with status 9 and non-positive quantities.
			string q = "SELECT InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_InvKey,InvoiceData_StockKey FROM sales,invoicedata WHERE InvoiceData_Qty>0 AND InvoiceData_InvKey=Sales_UKey AND Sales_Month=" + CurMonth.ToString() + " AND Sales_Year=" + CurYear.ToString() + " AND Sales_Status !=9 AND Sales_CmpKey=" + CmpKey.ToString() + " AND Sales_RgnKey=" + RgnKey.ToString() + " AND Sales_BrnKey=" + BrnKey.ToString() + " GROUP BY InvoiceData_StockKey";
			rt = DbApi.LoadDbResultsDt(q);
			string rs;
			string rs1;
			string rs3;
			string rs2;
			foreach (DataRow r in rt.Rows)
			{
				rs1 = r["InvoiceData_StockCode"].ToString();
				rs = r["InvoiceData_StockName"].ToString();
				rs3 = r["InvoiceData_InvKey"].ToString();
				rs2 = r["InvoiceData_StockKey"].ToString();
				rs1 = rs1 + "\n" + rs;
				// The first of the four columns carries the item code and name on two header
				// lines; only its index is stored in MRL, and the others are found at offsets 1 to
				// 3.
				short i = mGrid1.AddColumn(rs1, 80);
				mGrid1.set_ColumnHeaderAlign(i, 2);
				mGrid1.set_ColumnStyle(i, 1);
				mGrid1.set_CellText(0, i, "Sold");
				mGrid1.set_CellText(1, i, "Value");
				MonthMeterReadRep.MRL.Add(new MRList() { Key = Convert.ToInt32(rs3), ClKey = i, StKey = Convert.ToInt32(rs2) });
				i = mGrid1.AddColumn(" ", 80);
				mGrid1.set_ColumnHeaderAlign(i, 2);
				mGrid1.set_ColumnStyle(i, 1);
				mGrid1.set_CellText(0, i, "Quantity");
				mGrid1.set_CellText(1, i, "Sold");
				i = mGrid1.AddColumn(" ", 80);
				mGrid1.set_ColumnHeaderAlign(i, 2);
				mGrid1.set_ColumnStyle(i, 1);
				mGrid1.set_CellText(0, i, "Purchase");
				mGrid1.set_CellText(1, i, "Value");
				i = mGrid1.AddColumn(" ", 80);
				mGrid1.set_ColumnHeaderAlign(i, 2);
				mGrid1.set_ColumnStyle(i, 1);
				mGrid1.set_CellText(0, i, "Quantity");
				mGrid1.set_CellText(1, i, "Purchased");
			}
		}
		private void LoadPurStock()
		{
			DataTable rt = new DataTable();
			string q = "SELECT PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey FROM purchases,purchasedata WHERE PurchaseData_Qty>0 AND PurchaseData_PurKey=Purchases_UKey AND Purchases_Month=" + CurMonth.ToString() + " AND Purchases_Year=" + CurYear.ToString() + " AND Purchases_Status !=9 AND Purchases_CmpKey=" + CmpKey.ToString() + " AND Purchases_RgnKey=" + RgnKey.ToString() + " AND Purchases_BrnKey=" + BrnKey.ToString() + " GROUP BY PurchaseData_StockKey";
			rt = DbApi.LoadDbResultsDt(q);
			string rs;
			string rs1;
			string rs3;
			string rs2;
			foreach (DataRow r in rt.Rows)
			{
				rs1 = r["PurchaseData_StockCode"].ToString();
				rs = r["PurchaseData_StockName"].ToString();
				rs3 = r["PurchaseData_PurKey"].ToString();
				rs2 = r["PurchaseData_StockKey"].ToString();
				// A purchased item already given columns from sales is not added a second time.
				if (CheckForItem(Convert.ToInt32(rs2)) == 0)
				{
					rs1 = rs1 + "\n" + rs;
					short i = mGrid1.AddColumn(rs1, 80);
					mGrid1.set_ColumnHeaderAlign(i, 2);
					mGrid1.set_ColumnStyle(i, 1);
					mGrid1.set_CellText(0, i, "Sold");
					mGrid1.set_CellText(1, i, "Value");

					MonthMeterReadRep.MRL.Add(new MRList() { Key = Convert.ToInt32(rs3), ClKey = i, StKey = Convert.ToInt32(rs2) });
					i = mGrid1.AddColumn(" ", 80);
					mGrid1.set_ColumnHeaderAlign(i, 2);
					mGrid1.set_ColumnStyle(i, 1);
					mGrid1.set_CellText(0, i, "Quantity");
					mGrid1.set_CellText(1, i, "Sold");
					i = mGrid1.AddColumn(" ", 80);
					mGrid1.set_ColumnHeaderAlign(i, 2);
					mGrid1.set_ColumnStyle(i, 1);
					mGrid1.set_CellText(0, i, "Purchase");
					mGrid1.set_CellText(1, i, "Value");
					i = mGrid1.AddColumn(" ", 80);
					mGrid1.set_ColumnHeaderAlign(i, 2);
					mGrid1.set_ColumnStyle(i, 1);
					mGrid1.set_CellText(0, i, "Quantity");
					mGrid1.set_CellText(1, i, "Purchased");
				}
			}
		}
		/// <summary>
		/// Writes each matching line's total with two decimals in column n and its quantity in
		/// column n+1, on the row for its sale day; for example, a line dated the 5th goes to row
		/// 6.
		/// </summary>
		private void LoadSales(int key,int n)
		{
			DataTable rt = new DataTable();
			string q = "SELECT InvoiceData_Qty,InvoiceData_Total,Sales_Date FROM sales,invoicedata WHERE InvoiceData_Qty>0 AND InvoiceData_InvKey=Sales_UKey AND InvoiceData_InvKey = " + key.ToString();
			rt = DbApi.LoadDbResultsDt(q);
			string rs;
			string rs1;
			foreach (DataRow r in rt.Rows)
			{
				rs = r["InvoiceData_Qty"].ToString();
				rs1 = r["InvoiceData_Total"].ToString();
				DateTime dt = Convert.ToDateTime(r["Sales_Date"]);
				mGrid1.set_CellStyle(dt.Day + 1, Convert.ToInt16(n), 2);
				mGrid1.set_CellStyle(dt.Day + 1, Convert.ToInt16(n + 1), 2);
				double gg = Convert.ToDouble(rs1);
				mGrid1.set_CellText(dt.Day + 1, Convert.ToInt16(n), gg.ToString("#0.00"));
				mGrid1.set_CellText(dt.Day + 1, Convert.ToInt16(n + 1), rs);
			}
		}
		/// <summary>
		/// Same row rule as LoadSales, but value and quantity go in the purchase columns n+2 and
		/// n+3.
		/// </summary>
		private void LoadPurchase(int key, int n)
		{
			DataTable rt = new DataTable();
			string q = "SELECT PurchaseData_Qty,PurchaseData_Total,Purchases_Date FROM purchases,purchasedata WHERE PurchaseData_Qty>0 AND PurchaseData_PurKey=Purchases_UKey AND PurchaseData_PurKey = " + key.ToString();
			rt = DbApi.LoadDbResultsDt(q);
			string rs;
			string rs1;
			foreach (DataRow r in rt.Rows)
			{
				rs = r["PurchaseData_Qty"].ToString();
				rs1 = r["PurchaseData_Total"].ToString();
				DateTime dt = Convert.ToDateTime(r["Purchases_Date"]);
				mGrid1.set_CellStyle(dt.Day + 1, Convert.ToInt16(n + 2), 2);
				mGrid1.set_CellStyle(dt.Day + 1, Convert.ToInt16(n + 3), 2);
				double gg = Convert.ToDouble(rs1);
				mGrid1.set_CellText(dt.Day + 1, Convert.ToInt16(n + 2), gg.ToString("#0.00"));
				mGrid1.set_CellText(dt.Day + 1, Convert.ToInt16(n + 3), rs);
			}
		}
		/// <summary>
		/// Unlike the company, region and branch handlers, the month and year handlers do not check
		/// LoadFlg and rebuild whenever they fire.
		/// </summary>
		private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurMonth = mMonth.SelectedIndex + 1;
			LoadGrid();
		}

		private void mYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurYear = Convert.ToInt32(mYear.Text);
			LoadGrid();
		}

		private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			if (cb.SelectedValue != null)
			{
				string s = cb.SelectedValue.ToString();
				RgnKey = Convert.ToInt32(s);
			}
			// During construction only the key is stored; the rebuild is left for later.
			if (LoadFlg == 1)
			{
				return;
			}
			LoadGrid();
		}

		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			if (cb.SelectedValue != null)
			{
				string s = cb.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(s);
				// Here the rebuild happens only when a value is selected; with no selection the
				// grid is left as it was.
				if (LoadFlg == 1)
				{
					return;
				}
				LoadGrid();
			}
		}

		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			if (cb.SelectedValue != null)
			{
				string s = cb.SelectedValue.ToString();
				CmpKey = Convert.ToInt32(s);
			}
			if (LoadFlg == 1)
			{
				return;
			}
			LoadGrid();
		}

		/// <summary>
		/// Fills the grid for every item in MRL, passing each entry's recorded key and first column
		/// to both loaders, and advances the progress meter from 1 to the item count.
		/// </summary>
		private void bList_Click(object sender, EventArgs e)
		{
			int n;
			int cnt = 1;
			n = MonthMeterReadRep.MRL.Count;
			mProgress.MaxValue = n;
			foreach (MRList mrl in MonthMeterReadRep.MRL)
			{
				mProgress.Value = cnt;
				cnt++;
				LoadSales(mrl.Key, mrl.ClKey);
				LoadPurchase(mrl.Key, mrl.ClKey);
			}
		}
		/// <summary>
		/// Linear scan of MRL; returns 1 if the stock key already has columns, otherwise 0.
		/// </summary>
		private int CheckForItem(int StKey)
		{
			foreach (MRList mrl in MonthMeterReadRep.MRL)
			{
				if (mrl.StKey == StKey)
				{
					return 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// The heading uses the month and year the grid was built for, plus the current time as
		/// dd/MM/yyyy HH:mm.
		/// </summary>
		private void bPrint_Click(object sender, EventArgs e)
		{
			string head;
			DateTime dt = DateTime.Now;
			string dts = dt.ToString("dd/MM/yyyy HH:mm");
			head = "Daily Stock Movement For " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString() + " Dated " + dts;
			Common.PrintGrid(mGrid1, head);
		}

		private void bExport_Click(object sender, EventArgs e)
		{
			string head;
			DateTime dt = DateTime.Now;
			string dts = dt.ToString("dd/MM/yyyy HH:mm");
			head = "Daily Stock Movement For " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString() + " Dated " + dts;
			Common.ExportGrid(mGrid1, head);
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Disposes the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockDailyMovement));
			this.mProgress = new AxMeterLib.AxctMeter();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.bClose = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.bList = new System.Windows.Forms.Button();
			this.mYear = new System.Windows.Forms.ComboBox();
			this.mMonth = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// mProgress
			// 
			this.mProgress.Location = new System.Drawing.Point(12, 455);
			this.mProgress.Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			this.mProgress.Size = new System.Drawing.Size(877, 19);
			this.mProgress.TabIndex = 101;
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(12, 73);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(877, 363);
			this.mGrid1.TabIndex = 100;
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(270, 496);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 99;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(365, 496);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 98;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(460, 496);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 97;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// bList
			// 
			this.bList.Location = new System.Drawing.Point(555, 496);
			this.bList.Name = "bList";
			this.bList.Size = new System.Drawing.Size(75, 23);
			this.bList.TabIndex = 96;
			this.bList.Text = "List";
			this.bList.UseVisualStyleBackColor = true;
			this.bList.Click += new System.EventHandler(this.bList_Click);
			// 
			// mYear
			// 
			this.mYear.FormattingEnabled = true;
			this.mYear.Location = new System.Drawing.Point(489, 8);
			this.mYear.Name = "mYear";
			this.mYear.Size = new System.Drawing.Size(61, 21);
			this.mYear.TabIndex = 95;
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
			this.mMonth.Location = new System.Drawing.Point(396, 8);
			this.mMonth.Name = "mMonth";
			this.mMonth.Size = new System.Drawing.Size(84, 21);
			this.mMonth.TabIndex = 94;
			this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(350, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 93;
			this.label1.Text = "Month";
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(505, 40);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 92;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(455, 44);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 91;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(398, 40);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 90;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(348, 44);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 89;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(66, 488);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 88;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(9, 492);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 13);
			this.label10.TabIndex = 87;
			this.label10.Text = "Company";
			this.label10.Visible = false;
			// 
			// StockDailyMovement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(901, 530);
			this.Controls.Add(this.mProgress);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.bList);
			this.Controls.Add(this.mYear);
			this.Controls.Add(this.mMonth);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mBrn);
			this.Controls.Add(this.mBrnTxt);
			this.Controls.Add(this.mRgn);
			this.Controls.Add(this.mRgnTxt);
			this.Controls.Add(this.mCmp);
			this.Controls.Add(this.label10);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StockDailyMovement";
			this.Text = "Daily Stock Movement";
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
