/*
 * Shows open layby agreements for chosen clients as a statement with a running balance, and prints
 * one statement per client. The constructor fills the year and month combos, sets which company,
 * region and branch selectors are shown, and binds them to shared lists. Each selector change
 * stores its key and rebuilds the client list in CList through LoadClients. The List and Print
 * Statements buttons walk the selected CList rows, set ClientKey and ClName, then call
 * LoadStatement, which adds a header row per layby and lets LoadPayments add a row per payment.
 * Print Statements then copies the grid rows into DebtorsCommon.IVD and passes them to
 * PosPrinter.Print.
 */
#pragma warning disable CS0108
#pragma warning disable CS0219
#pragma warning disable CS0414
#pragma warning disable CS0168
#pragma warning disable IDE1006
#pragma warning disable CS0169

using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MySql.Data;
using MySql.Data.MySqlClient;
using AccountsManagement.GeneralLedger;
using static AccountsManagement.GeneralLedger.GlCommon;
namespace AccountsManagement.Debtors.Reports
{
	public class LaybuyStatement : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bPrnStat;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Button bExport;
		private System.Windows.Forms.Button bList;
		private System.Windows.Forms.Button bPrint;
		private System.Windows.Forms.CheckBox mSelAll;
		private System.Windows.Forms.ComboBox mYear;
		private System.Windows.Forms.ComboBox mMonth;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox mBrn;
		private System.Windows.Forms.Label mBrnTxt;
		private System.Windows.Forms.ComboBox mRgn;
		private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
		private System.Windows.Forms.Label label10;
		private AxCTGRIDLib.AxctGrid CList;
		private AxCTGRIDLib.AxctGrid mGrid1;
		private AxMeterLib.AxctMeter mProgress;
		/// <summary>
		/// CmpKey filters LoadClients, ClientKey picks the laybys LoadStatement queries, and
		/// CmpKey, RgnKey and BrnKey are passed to PosPrinter.Print.
		/// </summary>
		int ClientKey, CmpKey, RgnKey, BrnKey;
		int CurMonth, CurYear;
		/// <summary>
		/// Extra client Type that LoadClients accepts besides 0; while it stays 0, only type 0
		/// clients are listed.
		/// </summary>
		int PawnCl;
		string ClName;
		System.ComponentModel.IContainer components;
		public LaybuyStatement()
		{			
			InitializeComponent();
			SyteNix.SetGridCol(CList);
			SyteNix.SetGridCol(mGrid1);
			SyteNix.SetProgress(mProgress);
			this.CurMonth = GLP.CurAccountMonth;
			this.CurYear = GLP.CurAccountYear;
			// Offers six years, ending at the current account year.
			for (int w = this.CurYear - 5; w <= this.CurYear; w++)
			{
				this.mYear.Items.Add(w.ToString("0"));
			}
			this.mYear.Text = GLP.CurAccountYear.ToString();
			// Months are 1-based and the combo index is 0-based, so month 1 selects index 0.
			this.mMonth.SelectedIndex = GLP.CurAccountMonth - 1;
			if (GLP.RgnText != "")
				mRgnTxt.Text = GLP.RgnText;
			if (GLP.BrnText != "")
				mBrnTxt.Text = GLP.BrnText;
			// PrgUsage 0 hides both selectors; 1 keeps only region, 2 keeps only branch, and when
			// isBranch is 1 the remaining selector is also disabled.
			if (GLP.PrgUsage == 0)
			{
				mRgnTxt.Visible = false;
				mRgn.Visible = false;
				mBrnTxt.Visible = false;
				mBrn.Visible = false;
			}
			if (Common.PRG.isBranch == 1)
			{
				if (GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
					mRgn.Enabled = false;
					mRgnTxt.Enabled = false;
				}
				if (GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
					mBrn.Enabled = false;
					mBrnTxt.Enabled = false;
				}
			}
			else
			{
				if (GLP.PrgUsage == 1)
				{
					mBrnTxt.Visible = false;
					mBrn.Visible = false;
				}
				if (GLP.PrgUsage == 2)
				{
					mRgnTxt.Visible = false;
					mRgn.Visible = false;
				}
			}
			mCmp.ValueMember = "CurCmpKey";
			mCmp.DisplayMember = "CurCmpPre";
			// Binding DataSource can raise SelectedIndexChanged, which sets CmpKey and reloads the
			// client list.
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
				// FindString returns -1 when no branch prefix matches, so the first branch is
				// chosen instead.
				if (mBrn.SelectedIndex == -1)
				{
					mBrn.SelectedIndex = 0;
				}
			}
			PawnCl = 0;
			if (Common.PRG.PrgType == "PAWN" || Common.PRG.PrgType == "GOLD")
			{
				// PAWN and GOLD programs also list type 3 clients.
				PawnCl = 3;
			}
		}
		private void mMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.CurMonth = this.mMonth.SelectedIndex + 1;
			mGrid1.ClearItems();
		}
		private void mYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.CurYear = Convert.ToInt32(this.mYear.Text);
			mGrid1.ClearItems();
		}
		private void mSelAll_CheckedChanged(object sender, System.EventArgs e)
		{
			bool state = (this.mSelAll.Checked);
			int w, itemCount = CList.ItemCount();
			{
				for (w = 0; w < itemCount; w++)
				{
					if (state == true)
						CList.set_ItemSelect(w, true);
					else
						CList.set_ItemSelect(w, false);
				}
			}
			CList.Select();
		}
		private void bPrint_Click(object sender, System.EventArgs e)
		{
			Common.PrintGrid(mGrid1, "Layby Statement");
		}
		private void bList_Click(object sender, System.EventArgs e)
		{
			// The grid is cleared once only, so every selected client's statement is appended in
			// CList order.
			mGrid1.ClearItems();
			int w;
            int itemCount = CList.ItemCount();
			mProgress.MaxValue = itemCount;
			for (w = 0; w < itemCount; w++)
			{
				mProgress.MeterValue = w + 1;
				if (CList.get_ItemSelect(w) == true)
				{
					ClName = CList.get_CellText(w, 0);
					ClName = ClName + " " + CList.get_CellText(w, 1);
					// Column 2 is hidden (width 0) and holds the client key set by LoadClients.
					ClientKey = (int)CList.get_CellValue(w, 2);
                    this.LoadStatement();
				}
			}
			mProgress.MeterValue = itemCount;
		}
		private void bExport_Click(object sender, System.EventArgs e)
		{
			Common.ExportGrid(mGrid1, "Layby Statement");
		}
		private void bClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void bPrnStat_Click(object sender, System.EventArgs e)
		{
            string Code, Desc, Date;     
            double Price, Qty, Total;
            DebtorsCommon.INV.Date = Common.PRG.GlobalDate.ToString("dd/MM/yyyy");
            int itemCount = this.CList.ItemCount();
            this.mProgress.MaxValue = itemCount;
            for (int w = 0; w < itemCount; w++)
            {
                this.mProgress.MeterValue = w;
                // Cleared for each row, so when a client is selected the grid holds only that
                // client's rows before they are copied into IVD.
                this.mGrid1.ClearItems();
                if (this.CList.get_ItemSelect(w))
                {
                    // IVD is emptied per client so each printed statement carries only its own
                    // lines.
                    DebtorsCommon.IVD.Clear();
                    this.ClName = this.CList.get_CellText(w, 0);
                    this.ClName = (this.ClName + " " + this.CList.get_CellText(w, 1));
                    this.ClientKey = (int)this.CList.get_CellValue(w, 2);
                    this.LoadStatement();
                    int num = this.mGrid1.ItemCount();
                    for (int i = 0; i < num; i++)
                    {
                        // Column 1 holds the layby number (blank on payment rows), 3 the code and
                        // description, 4 and 5 the debit and credit amounts, and 6 the running
                        // balance.
                        Desc = mGrid1.get_CellText(i, 1);
                        Date = mGrid1.get_CellDate(i, 2).ToString("dd/MM/yyyy");
                        Code = mGrid1.get_CellText(i, 3);
                        Price = mGrid1.get_CellValue(i, 4);
                        Qty = mGrid1.get_CellValue(i, 5);
                        Total = mGrid1.get_CellValue(i, 6);
                        // StockName receives the layby number, StockCode the date text and
                        // UserDesc1 the code and description; the other numeric fields are zeroed.
                        DebtorsCommon.IVD.Add(new InvoiceData
                        {
                            Key = 0,
                            Price = Price,
                            Qty = Qty,
                            StockCode = Date,
                            StockKey = 0,
                            StockName = Desc,
                            UserDesc1 = Code,
                            UserDesc2 = "",
                            StQty = 0.0,
                            BackOrd = 0.0,
                            Cost = 0.0,
                            InvKey = 0,
                            PawnStock = 0,
                            SerNoKey = 0,
                            StDataKey = 0,
                            Total = Total
                        });
                    }
                    PosPrinter.Print(POSType.LAYBUY_STATEMENT, Convert.ToString(this.ClientKey), this.CmpKey, this.RgnKey, this.BrnKey);
                }
            }
            this.mProgress.MeterValue = itemCount;
            
        }

		private void mCmp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo's ValueMember is CurCmpKey, so SelectedValue is the company key.
			var combo = sender as ComboBox;
			String strA = combo.SelectedValue.ToString();
			this.CmpKey = Convert.ToInt32(strA);
			mGrid1.ClearItems();
			LoadClients();
		}
		private void CList_FirstDraw_1(object sender, System.EventArgs e)
		{
			// Formats 0 and 3 put the account or ID number first and formats 1 and 2 put the name
			// first; LoadClients must fill columns in the same order. Columns 2 and 3 get width 0
			// to hide the client key and account type.
			if (Common.GLD.CListFormat == 0)
			{
				CList.set_ColumnText(0, "Account No.");
				CList.set_ColumnText(1, "Name");
				CList.set_ColumnWidth(0, 100);
				CList.set_ColumnWidth(1, 190);
				CList.set_ColumnWidth(2, 0);
				CList.set_ColumnWidth(3, 0);
			}
			if (Common.GLD.CListFormat == 1)
			{
				CList.set_ColumnText(1, "Account No.");
				CList.set_ColumnText(0, "Name");
				CList.set_ColumnWidth(0, 190);
				CList.set_ColumnWidth(1, 100);
				CList.set_ColumnWidth(2, 0);
				CList.set_ColumnWidth(3, 0);
			}
			if (Common.GLD.CListFormat == 3)
			{
				CList.set_ColumnText(0, "ID Number");
				CList.set_ColumnText(1, "Name");
				CList.set_ColumnWidth(0, 100);
				CList.set_ColumnWidth(1, 190);
				CList.set_ColumnWidth(2, 0);
				CList.set_ColumnWidth(3, 0);
			}
			if (Common.GLD.CListFormat == 2)
			{
				CList.set_ColumnText(1, "ID Number");
				CList.set_ColumnText(0, "Name");
				CList.set_ColumnWidth(0, 190);
				CList.set_ColumnWidth(1, 100);
				CList.set_ColumnWidth(2, 0);
				CList.set_ColumnWidth(3, 0);
			}
			// The client list is first filled here, once the headings are set.
			LoadClients();
		}
		private void mRgn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			var combo = sender as ComboBox;
			String strA = combo.SelectedValue.ToString();
			this.RgnKey = Convert.ToInt32(strA);
			mGrid1.ClearItems();
			LoadClients();
		}
		private void mBrn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			var combo = sender as System.Windows.Forms.ComboBox;
			// SelectedValue can be null while the branch list binds; BrnKey then keeps its earlier
			// value.
			if (combo.SelectedValue != null)
			{
				String SelValue = combo.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(SelValue);
			}
			mGrid1.ClearItems();
			LoadClients();
		}
		private void LoadClients()
		{
			int row;
			CList.ClearItems();
			foreach (Clients cl in Common.CLN)
			{
				// A client is listed when its type is 0 or PawnCl, it belongs to the selected
				// company, and its status is 0 or 1.
				if ((cl.Type == 0 || cl.Type == PawnCl) && (cl.CmpKey == this.CmpKey))
				{
					if (cl.Status == 0 || cl.Status == 1)
					{
						// Column 2 always holds the client key and column 3 the account type,
						// whatever the format; a CListFormat outside 0 to 3 adds no rows.
						if (Common.GLD.CListFormat == 0)
						{
							row = CList.AddItem(cl.AccountNo);
							CList.set_CellText(row, 1, cl.Name);
							CList.set_CellValue(row, 2, cl.Key);
							CList.set_CellValue(row, 3, cl.AccType);
						}
						else if (Common.GLD.CListFormat == 1)
						{
							row = CList.AddItem(cl.Name);
							CList.set_CellText(row, 1, cl.AccountNo);
							CList.set_CellValue(row, 2, cl.Key);
							CList.set_CellValue(row, 3, cl.AccType);
						}
						else if (Common.GLD.CListFormat == 2)
						{
							row = CList.AddItem(cl.Name);
							CList.set_CellText(row, 1, cl.IDNumber);
							CList.set_CellValue(row, 2, cl.Key);
							CList.set_CellValue(row, 3, cl.AccType);
						}
						else if (Common.GLD.CListFormat == 3)
						{
							row = CList.AddItem(cl.IDNumber);
							CList.set_CellText(row, 1, cl.Name);
							CList.set_CellValue(row, 2, cl.Key);
							CList.set_CellValue(row, 3, cl.AccType);
						}
					}
				}
			}
		}
		private void LoadStatement()
		{
			int i = 0;
			DataTable dt;
			string sqlcommand;
			// Only laybys with status 0 for the current ClientKey are read; casting the number to
			// unsigned sorts numerically, so "10" comes after "9" rather than before it.
			sqlcommand = "SELECT LayBuy_Number,Laybuy_Date,Laybuy_Code,Laybuy_Desc1,"+
                "Laybuy_UKey,Laybuy_Sell FROM laybuy WHERE Laybuy_Status=0 "+
                "AND Laybuy_ClientKey=" + ClientKey.ToString() + " ORDER BY CAST(LayBuy_Number AS UNSIGNED)";
			dt=DbApi.LoadDbResultsDt(sqlcommand);
			string desc;
			foreach (DataRow dr in dt.Rows)
			{
				// Header row: column 0 carries the client name, and column 6 starts the balance at
				// the layby's sell price.
				i = mGrid1.AddItem(ClName);
				mGrid1.set_CellText(i, 1, dr["LayBuy_Number"].ToString());
				mGrid1.set_CellDate(i, 2, Convert.ToDateTime(dr["Laybuy_Date"]));
				desc = dr["Laybuy_Code"].ToString();
				desc = desc + " " + dr["Laybuy_Desc1"].ToString();
				mGrid1.set_CellText(i, 3, desc);
				int Ukey = Convert.ToInt32(dr["Laybuy_UKey"].ToString());
				double TotalAmt = Convert.ToDouble(dr["Laybuy_Sell"].ToString());
				mGrid1.set_CellValue(i, 6, TotalAmt);
				// The sell price seeds the running balance, so each layby's payments count from
				// its own total.
				this.LoadPayments(Ukey, TotalAmt);
			}
		}
		private void LoadPayments(int key, double TotalAmt)
		{
			int i = 0;
			DataTable dt;
			double Amount;
			string sqlcommand;
			// Payments are ordered by date so the running balance follows the order they were
			// made.
			sqlcommand = "SELECT LaybuyPayments_Date,LaybuyPayments_Amount,"+
                "LaybuyPayments_DebCrd FROM laybuypayments WHERE LaybuyPayments_LaybuyKey=" +
                key.ToString() + " ORDER BY LaybuyPayments_Date";
			dt=DbApi.LoadDbResultsDt(sqlcommand);
			foreach (DataRow dr in dt.Rows)
			{
				i = mGrid1.AddItem(" ");
				mGrid1.set_CellDate(i, 2, Convert.ToDateTime(dr["LaybuyPayments_Date"]));
				Amount = Convert.ToDouble(dr["LaybuyPayments_Amount"].ToString());
				// DebCrd 1 adds the amount in column 4; any other value subtracts it in column 5.
				// Example: sell 500, a 100 credit leaves 400, then a 20 debit gives 420.
				if (Convert.ToInt32(dr["LaybuyPayments_DebCrd"].ToString()) == 1)
				{
					mGrid1.set_CellValue(i, 4, Amount);
                    TotalAmt = TotalAmt + Amount;
				}
				else
				{
					mGrid1.set_CellValue(i, 5, Amount);
                    TotalAmt = TotalAmt - Amount;
				}
				// TotalAmt is a local copy, so the balance carried between rows never changes the
				// header row's value.
				mGrid1.set_CellValue(i, 6, TotalAmt);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Wires every handler above to its control; CList.FirstDraw is what triggers the first
		/// column setup and client load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaybuyStatement));
			this.bPrnStat = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bList = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.mSelAll = new System.Windows.Forms.CheckBox();
			this.mYear = new System.Windows.Forms.ComboBox();
			this.mMonth = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mCmp = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.CList = new AxCTGRIDLib.AxctGrid();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.mProgress = new AxMeterLib.AxctMeter();
			((System.ComponentModel.ISupportInitialize)(this.CList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
			this.SuspendLayout();
			// 
			// bPrnStat
			// 
			this.bPrnStat.Location = new System.Drawing.Point(380, 108);
			this.bPrnStat.Name = "bPrnStat";
			this.bPrnStat.Size = new System.Drawing.Size(128, 23);
			this.bPrnStat.TabIndex = 79;
			this.bPrnStat.Text = "Print Statements";
			this.bPrnStat.UseVisualStyleBackColor = true;
			this.bPrnStat.Click += new System.EventHandler(this.bPrnStat_Click);
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point(516, 108);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(60, 23);
			this.bClose.TabIndex = 78;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// bExport
			// 
			this.bExport.Location = new System.Drawing.Point(584, 108);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(60, 23);
			this.bExport.TabIndex = 77;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bList
			// 
			this.bList.Location = new System.Drawing.Point(720, 108);
			this.bList.Name = "bList";
			this.bList.Size = new System.Drawing.Size(60, 23);
			this.bList.TabIndex = 76;
			this.bList.Text = "List";
			this.bList.UseVisualStyleBackColor = true;
			this.bList.Click += new System.EventHandler(this.bList_Click);
			// 
			// bPrint
			// 
			this.bPrint.Location = new System.Drawing.Point(652, 108);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(60, 23);
			this.bPrint.TabIndex = 75;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
			// 
			// mSelAll
			// 
			this.mSelAll.AutoSize = true;
			this.mSelAll.Location = new System.Drawing.Point(341, 142);
			this.mSelAll.Name = "mSelAll";
			this.mSelAll.Size = new System.Drawing.Size(70, 17);
			this.mSelAll.TabIndex = 74;
			this.mSelAll.Text = "Select All";
			this.mSelAll.UseVisualStyleBackColor = true;
			this.mSelAll.CheckedChanged += new System.EventHandler(this.mSelAll_CheckedChanged);
			// 
			// mYear
			// 
			this.mYear.FormattingEnabled = true;
			this.mYear.Location = new System.Drawing.Point(469, 10);
			this.mYear.Name = "mYear";
			this.mYear.Size = new System.Drawing.Size(61, 21);
			this.mYear.TabIndex = 70;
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
			this.mMonth.Location = new System.Drawing.Point(380, 10);
			this.mMonth.Name = "mMonth";
			this.mMonth.Size = new System.Drawing.Size(84, 21);
			this.mMonth.TabIndex = 69;
			this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(338, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 68;
			this.label1.Text = "Month";
			// 
			// mBrn
			// 
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(587, 10);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(48, 21);
			this.mBrn.TabIndex = 67;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
			// 
			// mBrnTxt
			// 
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(536, 14);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 66;
			this.mBrnTxt.Text = "Branch";
			// 
			// mRgn
			// 
			this.mRgn.FormattingEnabled = true;
			this.mRgn.Location = new System.Drawing.Point(695, 10);
			this.mRgn.Name = "mRgn";
			this.mRgn.Size = new System.Drawing.Size(48, 21);
			this.mRgn.TabIndex = 65;
			this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
			// 
			// mRgnTxt
			// 
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(644, 14);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 64;
			this.mRgnTxt.Text = "Region";
			// 
			// mCmp
			// 
			this.mCmp.FormattingEnabled = true;
			this.mCmp.Location = new System.Drawing.Point(712, 63);
			this.mCmp.Name = "mCmp";
			this.mCmp.Size = new System.Drawing.Size(48, 21);
			this.mCmp.TabIndex = 63;
			this.mCmp.Visible = false;
			this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(641, 67);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(51, 13);
			this.label10.TabIndex = 62;
			this.label10.Text = "Company";
			this.label10.Visible = false;
			// 
			// CList
			// 
			this.CList.Location = new System.Drawing.Point(13, 10);
			this.CList.Name = "CList";
			this.CList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CList.OcxState")));
			this.CList.Size = new System.Drawing.Size(316, 149);
			this.CList.TabIndex = 80;
			this.CList.FirstDraw += new System.EventHandler(this.CList_FirstDraw_1);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 205);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(767, 390);
			this.mGrid1.TabIndex = 81;
			// 
			// mProgress
			// 
			this.mProgress.Location = new System.Drawing.Point(13, 172);
			this.mProgress.Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			this.mProgress.Size = new System.Drawing.Size(767, 20);
			this.mProgress.TabIndex = 82;
			// 
			// LaybuyStatement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(798, 607);
			this.Controls.Add(this.mProgress);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.CList);
			this.Controls.Add(this.bPrnStat);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.bExport);
			this.Controls.Add(this.bList);
			this.Controls.Add(this.bPrint);
			this.Controls.Add(this.mSelAll);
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
			this.Name = "LaybuyStatement";
			this.Text = "Layby Statement";
			((System.ComponentModel.ISupportInitialize)(this.CList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}

}
