using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using AxCTGRIDLib;
using AxMeterLib;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Creditors;

public class LoadOperAccounts : Form
{
	private int RgnKey;

	private int BrnKey;

	private int CmpKey;

	private int LoadFlg;

	private int CurMonth;

	private int CurYear;

	private IContainer components;

	private Button bClose;

	private Button bInvoice;

	private Button bList;

	private ComboBox mCmp;

	private Label label26;

	private ComboBox mBrn;

	private Label mBrnTxt;

	private ComboBox mRgn;

	private Label mRgnTxt;

	private ComboBox mYear;

	private ComboBox mMonth;

	private Label label1;

	private AxctGrid mGrid1;

	private AxctMeter mProgress;

	public LoadOperAccounts()
	{
		InitializeComponent();
		SyteNix.SetGridCol(mGrid1);
		SyteNix.SetProgress(mProgress);
		LoadFlg = 1;
		if (GlCommon.GLP.RgnText != "")
		{
			mRgnTxt.Text = GlCommon.GLP.RgnText;
		}
		if (GlCommon.GLP.BrnText != "")
		{
			mBrnTxt.Text = GlCommon.GLP.BrnText;
		}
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
		mCmp.ValueMember = "CurCmpKey";
		mCmp.DisplayMember = "CurCmpPre";
		mCmp.DataSource = Common.CMP;
		mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
		mRgn.ValueMember = "Key";
		mRgn.DisplayMember = "Prefix";
		mRgn.DataSource = Common.RGN;
		mBrn.ValueMember = "Key";
		DispResolution.SetComboDisp(mBrn);
		mBrn.DataSource = Common.BRN;
		CurMonth = GlCommon.GLP.CurAccountMonth;
		CurYear = GlCommon.GLP.CurAccountYear;
		for (int year = CurYear - 5; year <= CurYear; year++)
		{
			mYear.Items.Add(Convert.ToString(year));
		}
		mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
		mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth - 1;
		Common.LoadClients();
	}

	private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
	{
		CurMonth = mMonth.SelectedIndex + 1;
	}

	private void mYear_SelectedIndexChanged(object sender, EventArgs e)
	{
		CurYear = Convert.ToInt32(mYear.Text);
	}

	private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
	{
		ComboBox comboBox = sender as ComboBox;
		if (comboBox.SelectedValue != null)
		{
			string s = comboBox.SelectedValue.ToString();
			RgnKey = Convert.ToInt32(s);
		}
	}

	private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
	{
		ComboBox comboBox = sender as ComboBox;
		if (comboBox.SelectedValue != null)
		{
			string s = comboBox.SelectedValue.ToString();
			BrnKey = Convert.ToInt32(s);
		}
	}

	private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
	{
		ComboBox comboBox = sender as ComboBox;
		if (comboBox.SelectedValue != null)
		{
			string s = comboBox.SelectedValue.ToString();
			CmpKey = Convert.ToInt32(s);
		}
	}

	private void mGrid1_FirstDraw_1(object sender, EventArgs e)
	{
		mGrid1.set_ColumnWidth((short)11, (short)100);
		mGrid1.set_ColumnWidth((short)12, (short)100);
		mGrid1.set_ColumnWidth((short)13, (short)100);
		foreach (JourPostTypes item in GlCommon.GTY)
		{
			if (item.TransType == 0 || item.TransType == 1 || item.TransType == 13)
			{
				if (item.PostType == 1)
				{
					string Name = item.Description + ";" + item.Key.ToString();
					mGrid1.AddComboItem((short)1, Name);
				}
			}
		}
	}

	private void bList_Click(object sender, EventArgs e)
	{
		mGrid1.ClearItems();
		int num2 = Common.CLN.Count - 1;
		for (int i = 0; i <= num2; i++)
		{
			Clients clients = Common.CLN[i];
			if (clients.Type != 2 || clients.CmpKey != CmpKey)
			{
				continue;
			}
			int status = clients.Status;
			if (status != 0 && status != 1)
			{
				continue;
			}
			int num3 = CreditorCommon.CheckForOperPurchase(clients.Key, mMonth.SelectedIndex + 1, Convert.ToInt32(mYear.Text));
			if (num3 > 0)
			{
				LoadPur(num3);
				continue;
			}
			int num4 = mGrid1.AddItem(clients.AccountNo);
			mGrid1.set_CellText(num4, (short)1, clients.Name);
			mGrid1.set_CellValue(num4, (short)11, (double)clients.Key);
			SetGlPost(clients.DefPostType.ToString(), num4, 1);
		}
	}

	private void bInvoice_Click(object sender, EventArgs e)
	{
		int num6 = 1141;
		string text4 = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
		mGrid1.CommitEdit();
		int num7 = mGrid1.ItemCount();
		for (int i = 0; i < num7; i++)
		{
			double num8 = mGrid1.get_CellValue(i, (short)10);
			if (num8 <= 0.0)
			{
				continue;
			}
			string text = Convert.ToString(DbApi.GetNextNumberMysql("GrvNo", 1, 0, Common.PRG.CurCmpKey, BrnKey));
			string text2 = mGrid1.get_CellText(i, (short)2);
			string text3 = MyTime.GetStringFullDateCurTime(mGrid1.get_CellDate(i, (short)3));
			mGrid1.set_CellText(i, (short)5, text);
			double cellValue = mGrid1.get_CellValue(i, (short)4);
			double num = 0.0;
			double num2 = 0.0;
			if (GlCommon.GLP.VatRate1 > 0.0 && num8 > 0.0)
			{
				num = GlCommon.GLP.VatRate1 * cellValue / 100.0;
				num2 = cellValue - num;
			}
			double cellValue2 = mGrid1.get_CellValue(i, (short)7);
			double cellValue3 = mGrid1.get_CellValue(i, (short)14);
			cellValue3 = cellValue - cellValue3;
			double cellValue4 = mGrid1.get_CellValue(i, (short)8);
			if (cellValue4 > cellValue3)
			{
				Common.mMessageBox("You cannot pay more than what is outstanding", "", 0);
				mGrid1.Selected = i;
				break;
			}
			int num3 = (int)mGrid1.get_CellValue(i, (short)11);
			int num4 = (int)mGrid1.get_CellValue(i, (short)12);
			int num5 = (int)mGrid1.get_CellValue(i, (short)13);
			num6 = GlCommon.GetPayPostingKey(num5);
			if (num4 == 0)
			{
				num4 = DbApi.WriteToDBIns("INSERT INTO purchases (Purchases_Number,Purchases_Date,Purchases_ShortCode,Purchases_ClientKey,Purchases_Month,Purchases_Year,Purchases_ClInvNo,Purchases_InvDate,Purchases_InvTotal,Purchases_SubTotal,Purchases_Total,Purchases_Vat,Purchases_PostType,Purchases_VatInd,Purchases_Status,Purchases_CmpKey,Purchases_RgnKey,Purchases_BrnKey,Purchases_PurType) VALUES ('" + text + "','" + text4 + "','OR'," + num3 + "," + (mMonth.SelectedIndex + 1) + "," + Convert.ToInt32(mYear.Text) + ",'" + MySqlHelper.EscapeString(text2 ?? "") + "','" + text3 + "'," + cellValue.ToString(CultureInfo.InvariantCulture) + "," + num2.ToString(CultureInfo.InvariantCulture) + "," + cellValue.ToString(CultureInfo.InvariantCulture) + "," + num.ToString(CultureInfo.InvariantCulture) + "," + num5 + ",0,0," + CmpKey + "," + RgnKey + "," + BrnKey + ",1)", "purchases");
				if (num4 == 0)
				{
					break;
				}
				GlCommon.CreditGlTransaction(num5, num4, Common.PRG.GlobalDate, text, cellValue, num2, num, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, num3, 0, 1, 4, 0.0, 6);
				GlCommon.CreditCbTransaction(num5, num4, Common.PRG.GlobalDate, text, cellValue, num2, num, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, num3, 1, 4, 0.0, 6);
				CreditorCommon.InsertPayment(cellValue4, cellValue3, Common.PRG.GlobalDate, num4, 0, 3, num3, text, CmpKey, RgnKey, BrnKey, num6);
				string cmd = "INSERT INTO purchasedata (PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_PurKey,PurchaseData_StockKey,PurchaseData_Qty,PurchaseData_Price,PurchaseData_Total,PurchaseData_Sell,PurchaseData_VatInd,PurchaseData_Discount,PurchaseData_UserDesc1, PurchaseData_UserDesc2,PurchaseData_StockBackorder,PurchaseData_StockQty,PurchaseData_RetailCalc,PurchaseData_StockDataKey,PurchaseData_Status) VALUES ('',''," + num4 + ",0,1," + num2.ToString(CultureInfo.InvariantCulture) + "," + num7 + ",0,0,0,'','',0,0," + Common.GLD.DefRetailCalc + ",0,0)";
				if (DbApi.WriteToDBUp(cmd) == -1)
				{
					break;
				}
				num4 = 0;
			}
			else
			{
				CreditorCommon.InsertPayment(cellValue4, cellValue3, Common.PRG.GlobalDate, num4, 0, 3, num3, text, CmpKey, RgnKey, BrnKey, num6);
			}
		}
	}

	private void bClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void LoadPur(int key)
	{
		CreditorCommon.LoadPurchase(Convert.ToString(key), CmpKey, RgnKey, BrnKey, 1);
		if (CreditorCommon.PRC.Status == 0)
		{
			int num = mGrid1.AddItem(CreditorCommon.PRC.AccountNo);
			mGrid1.set_CellText(num, (short)1, CreditorCommon.PRC.ClientName);
			mGrid1.set_CellText(num, (short)2, CreditorCommon.PRC.ClInvNo);
			mGrid1.set_CellDate(num, (short)3, Convert.ToDateTime(CreditorCommon.PRC.ClInvDate));
			mGrid1.set_CellValue(num, (short)4, CreditorCommon.PRC.ClInvTotal);
			mGrid1.set_CellText(num, (short)5, CreditorCommon.PRC.Number);
			mGrid1.set_CellDate(num, (short)6, Convert.ToDateTime(CreditorCommon.PRC.Date));
			SetGlPost(CreditorCommon.PRC.PostType.ToString(), num, 1);
			mGrid1.set_CellValue(num, (short)11, (double)CreditorCommon.PRC.ClientKey);
			mGrid1.set_CellValue(num, (short)12, (double)CreditorCommon.PRC.Key);
			mGrid1.set_CellValue(num, (short)7, CreditorCommon.GetPurPay(CreditorCommon.PRC.Key));
		}
	}

	private void SetGlPost(string Name, int n, int how)
	{
		foreach (JourPostTypes item in GlCommon.GTY)
		{
			if (item.Description == Name && item.PostType == 1 && how == 0)
			{
				mGrid1.set_CellText(n, (short)9, Name);
				mGrid1.set_CellValue(n, (short)13, (double)item.Key);
			}
			if (item.Key == Convert.ToInt32(Name) && item.PostType == 1 && how == 1)
			{
				mGrid1.set_CellText(n, (short)9, item.Description);
				mGrid1.set_CellValue(n, (short)13, (double)item.Key);
			}
		}
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	[DebuggerNonUserCode]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadOperAccounts));
		this.bClose = new System.Windows.Forms.Button();
		this.bInvoice = new System.Windows.Forms.Button();
		this.bList = new System.Windows.Forms.Button();
		this.mCmp = new System.Windows.Forms.ComboBox();
		this.label26 = new System.Windows.Forms.Label();
		this.mBrn = new System.Windows.Forms.ComboBox();
		this.mBrnTxt = new System.Windows.Forms.Label();
		this.mRgn = new System.Windows.Forms.ComboBox();
		this.mRgnTxt = new System.Windows.Forms.Label();
		this.mYear = new System.Windows.Forms.ComboBox();
		this.mMonth = new System.Windows.Forms.ComboBox();
		this.label1 = new System.Windows.Forms.Label();
		this.mGrid1 = new AxCTGRIDLib.AxctGrid();
		this.mProgress = new AxMeterLib.AxctMeter();
		((System.ComponentModel.ISupportInitialize)this.mGrid1).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.mProgress).BeginInit();
		base.SuspendLayout();
		this.bClose.Location = new System.Drawing.Point(298, 432);
		this.bClose.Name = "bClose";
		this.bClose.Size = new System.Drawing.Size(75, 23);
		this.bClose.TabIndex = 118;
		this.bClose.Text = "Close";
		this.bClose.UseVisualStyleBackColor = true;
		this.bClose.Click += new System.EventHandler(this.bClose_Click);
		this.bInvoice.Location = new System.Drawing.Point(399, 432);
		this.bInvoice.Name = "bInvoice";
		this.bInvoice.Size = new System.Drawing.Size(75, 23);
		this.bInvoice.TabIndex = 117;
		this.bInvoice.Text = "Load";
		this.bInvoice.UseVisualStyleBackColor = true;
		this.bInvoice.Click += new System.EventHandler(this.bInvoice_Click);
		this.bList.Location = new System.Drawing.Point(500, 432);
		this.bList.Name = "bList";
		this.bList.Size = new System.Drawing.Size(75, 23);
		this.bList.TabIndex = 116;
		this.bList.Text = "List";
		this.bList.UseVisualStyleBackColor = true;
		this.bList.Click += new System.EventHandler(this.bList_Click);
		this.mCmp.FormattingEnabled = true;
		this.mCmp.Location = new System.Drawing.Point(80, 435);
		this.mCmp.Name = "mCmp";
		this.mCmp.Size = new System.Drawing.Size(48, 21);
		this.mCmp.TabIndex = 114;
		this.mCmp.Visible = false;
		this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
		this.label26.AutoSize = true;
		this.label26.Location = new System.Drawing.Point(23, 438);
		this.label26.Name = "label26";
		this.label26.Size = new System.Drawing.Size(51, 13);
		this.label26.TabIndex = 113;
		this.label26.Text = "Company";
		this.label26.Visible = false;
		this.mBrn.FormattingEnabled = true;
		this.mBrn.Location = new System.Drawing.Point(555, 10);
		this.mBrn.Name = "mBrn";
		this.mBrn.Size = new System.Drawing.Size(48, 21);
		this.mBrn.TabIndex = 112;
		this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
		this.mBrnTxt.AutoSize = true;
		this.mBrnTxt.Location = new System.Drawing.Point(494, 14);
		this.mBrnTxt.Name = "mBrnTxt";
		this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
		this.mBrnTxt.TabIndex = 111;
		this.mBrnTxt.Text = "Branch";
		this.mRgn.FormattingEnabled = true;
		this.mRgn.Location = new System.Drawing.Point(683, 10);
		this.mRgn.Name = "mRgn";
		this.mRgn.Size = new System.Drawing.Size(48, 21);
		this.mRgn.TabIndex = 110;
		this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
		this.mRgnTxt.AutoSize = true;
		this.mRgnTxt.Location = new System.Drawing.Point(626, 14);
		this.mRgnTxt.Name = "mRgnTxt";
		this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
		this.mRgnTxt.TabIndex = 109;
		this.mRgnTxt.Text = "Region";
		this.mYear.FormattingEnabled = true;
		this.mYear.Location = new System.Drawing.Point(422, 10);
		this.mYear.Name = "mYear";
		this.mYear.Size = new System.Drawing.Size(61, 21);
		this.mYear.TabIndex = 108;
		this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
		this.mMonth.FormattingEnabled = true;
		this.mMonth.Items.AddRange(new object[12]
		{
			"January", "February", "March", "April", "May", "June", "July", "August", "September", "October",
			"November", "December"
		});
		this.mMonth.Location = new System.Drawing.Point(322, 10);
		this.mMonth.Name = "mMonth";
		this.mMonth.Size = new System.Drawing.Size(84, 21);
		this.mMonth.TabIndex = 107;
		this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(269, 14);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(37, 13);
		this.label1.TabIndex = 106;
		this.label1.Text = "Month";
		this.mGrid1.Location = new System.Drawing.Point(12, 36);
		this.mGrid1.Name = "mGrid1";
		this.mGrid1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mGrid1.OcxState");
		this.mGrid1.Size = new System.Drawing.Size(849, 337);
		this.mGrid1.TabIndex = 120;
		this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw_1);
		this.mProgress.Location = new System.Drawing.Point(13, 382);
		this.mProgress.Name = "mProgress";
		this.mProgress.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("mProgress.OcxState");
		this.mProgress.Size = new System.Drawing.Size(848, 20);
		this.mProgress.TabIndex = 121;
		this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		base.ClientSize = new System.Drawing.Size(873, 471);
		base.Controls.Add(this.mProgress);
		base.Controls.Add(this.mGrid1);
		base.Controls.Add(this.bClose);
		base.Controls.Add(this.bInvoice);
		base.Controls.Add(this.bList);
		base.Controls.Add(this.mCmp);
		base.Controls.Add(this.label26);
		base.Controls.Add(this.mBrn);
		base.Controls.Add(this.mBrnTxt);
		base.Controls.Add(this.mRgn);
		base.Controls.Add(this.mRgnTxt);
		base.Controls.Add(this.mYear);
		base.Controls.Add(this.mMonth);
		base.Controls.Add(this.label1);
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "LoadOperAccounts";
		this.Text = "Load Operating Accounts Invoices";
		((System.ComponentModel.ISupportInitialize)this.mGrid1).EndInit();
		((System.ComponentModel.ISupportInitialize)this.mProgress).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
