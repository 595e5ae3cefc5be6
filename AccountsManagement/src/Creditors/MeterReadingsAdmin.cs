/*
 * Lets a user pick a meter and review, for the current account month, a running stock balance
 * built from purchases and meter readings, then add a new reading. The company, region and branch
 * combos set CmpKey, RgnKey and BrnKey, which filter the supplier, meter and stock lists. Each
 * list item is semicolon-separated text. The select handlers parse that text into shared fields
 * (CurStock, CurRec, ClientKey, Sell, Cost), and LoadGrid and bLoadRead_Click depend on those
 * fields. LoadGrid must run after a meter is selected, because its three queries all use CurStock
 * or CurRec.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AccountsManagement.Client;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Creditors;
public class MeterReadingsAdmin : Form
{
	private int ClientKey;
	private int CmpKey;
	private int RgnKey;
	private int BrnKey;
	/// <summary>
	/// Key of the selected meter, taken from the sixth field of a meter item; 0 means no meter, and
	/// bLoadRead_Click refuses to write in that case.
	/// </summary>
	private int CurRec;
	/// <summary>
	/// Set to 1 while the constructor fills the company, region and branch combos, and back to 0
	/// when it finishes.
	/// </summary>
	private int LoadFlg;
	private int CurStock;
	/// <summary>
	/// Running balance shared by LoadGrid, LoadPurchases and LoadMetersData, so they must run in
	/// that order to accumulate correctly.
	/// </summary>
	private int StAmt;
	/// <summary>
	/// Retail and cost prices of the selected meter's stock; they are stored with each new reading
	/// in bLoadRead_Click.
	/// </summary>
	private double Sell;
	private double Cost;
	private IContainer components;
	private ComboBox mBrn;
	private Label mBrnTxt;
	private ComboBox mRgn;
	private Label mRgnTxt;
	private ComboBox mCmp;
	private Label label10;
	private AxCTCOMBOLib.AxctCombo mSupplier;
	private Button bSupplier;
	private Button bStock;
	private AxCTCOMBOLib.AxctCombo mStock;
	private Button bPrint;
	private Button bExport;
	private Button bClose;
	private Button bLoadRead;
	private Label label1;
	private AxCTCOMBOLib.AxctCombo mMeter;
	private Button bNew;
	private AxCTGRIDLib.AxctGrid mGrid1;
	public MeterReadingsAdmin()
	{
		InitializeComponent();
		SyteNix.SetTextCol(mMeter);
		SyteNix.SetTextCol(mSupplier);
		SyteNix.SetGridCol(mGrid1);
		SyteNix.SetTextCol(mStock);
		LoadFlg = 1;
		if (GlCommon.GLP.RgnText != "")
		{
			mRgnTxt.Text = GlCommon.GLP.RgnText;
		}
		if (GlCommon.GLP.BrnText != "")
		{
			mBrnTxt.Text = GlCommon.GLP.BrnText;
		}
		// PrgUsage 0 hides both region and branch, 1 hides branch only, and 2 hides region only.
		if (GlCommon.GLP.PrgUsage == 0)
		{
			mRgnTxt.Visible = false;
			mRgn.Visible = false;
			mBrnTxt.Visible = false;
			mBrn.Visible = false;
		}
		// In branch mode the combo that stays visible is also disabled, so the user cannot change
		// it.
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
		// Changing the selection raises SelectedIndexChanged, and that handler is what sets CmpKey
		// before any list loads; if FindString returns -1, CmpKey keeps its previous value.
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
		}
		LoadFlg = 0;
	}
	private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Skips the update when nothing is selected (SelectedValue is null), so the key keeps its
		// last value.
		if (sender is ComboBox { SelectedValue: var selectedValue } comboBox && selectedValue != null)
		{
			string s = comboBox.SelectedValue.ToString();
			CmpKey = Convert.ToInt32(s);
		}
		_ = LoadFlg;
	}
	private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (sender is ComboBox { SelectedValue: var selectedValue } comboBox && selectedValue != null)
		{
			string s = comboBox.SelectedValue.ToString();
			RgnKey = Convert.ToInt32(s);
		}
		_ = LoadFlg;
	}
	private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (sender is ComboBox { SelectedValue: var selectedValue } comboBox && selectedValue != null)
		{
			string s = comboBox.SelectedValue.ToString();
			BrnKey = Convert.ToInt32(s);
			_ = LoadFlg;
		}
	}
	private void mSupplier_FirstDraw(object sender, EventArgs e)
	{
		// Three columns, one for each of the first three fields of an item built by LoadSuppliers.
		mSupplier.AddColumn(" ", 100);
		mSupplier.AddColumn(" ", 350);
		mSupplier.AddColumn(" ", 10);
		mSupplier.DataColumn = 2;
		LoadSuppliers();
	}
	/// <summary>
	/// Row 0 is a blank item with key 0, so index 0 means "no supplier". Only Type 1 clients of the
	/// current CmpKey with Status 0 or 1 are listed, as account;name;key;posting type.
	/// </summary>
	private void LoadSuppliers()
	{
		mSupplier.ClearList();
		string item = "  ;  ;0";
		mSupplier.AddItem(item);
		foreach (Clients item2 in Common.CLN)
		{
			if (item2.Type == 1 && item2.CmpKey == CmpKey && (item2.Status == 0 || item2.Status == 1))
			{
				item = item2.AccountNo + ";" + item2.Name + ";" + item2.Key + ";" + item2.DefPostType;
				mSupplier.AddItem(item);
			}
		}
	}
	private void bSupplier_Click(object sender, EventArgs e)
	{
		// The dialog is filtered by the current company, region and branch. Its ClientKey is
		// copied afterwards, and SetSupp moves the combo to the matching row.
		SelClient selClient = new SelClient(1, CmpKey, RgnKey, BrnKey);
		DispResolution.OpenFormCenter(selClient);
		ClientKey = selClient.ClientKey;
		SetSupp();
	}
	/// <summary>
	/// Linear scan comparing field 2 of each item with ClientKey. If no item matches, ListIndex is
	/// left unchanged; a ClientKey of 0 matches the blank row 0.
	/// </summary>
	private void SetSupp()
	{
		short num = mSupplier.ListCount();
		short num2 = 0;
		while (num2 < num)
		{
			if (Convert.ToInt32(mSupplier.get_ListText(num2).Split(';')[2]) == ClientKey)
			{
				mSupplier.ListIndex = num2;
				break;
			}
			num2++;
		}
	}
	/// <summary>
	/// Same scan as SetSupp, using CurStock so the stock combo follows the selected meter.
	/// </summary>
	private void SetStock()
	{
		short num = mStock.ListCount();
		short num2 = 0;
		while (num2 < num)
		{
			if (Convert.ToInt32(mStock.get_ListText(num2).Split(';')[2]) == CurStock)
			{
				mStock.ListIndex = num2;
				break;
			}
			num2++;
		}
	}
	private void mMeter_FirstDraw(object sender, EventArgs e)
	{
		// Six columns, one for each field LoadMeters writes.
		mMeter.AddColumn(" ", 80);
		mMeter.AddColumn(" ", 150);
		mMeter.AddColumn(" ", 10);
		mMeter.AddColumn(" ", 10);
		mMeter.AddColumn(" ", 10);
		mMeter.AddColumn(" ", 10);
		mMeter.DataColumn = 1;
		LoadMeters();
	}
	private void LoadMeters()
	{
		mMeter.ClearList();
		string item = "  ;  ;0";
		mMeter.AddItem(item);
		new DataTable();
		// Filters on company only, unlike LoadStock, which also filters on region and branch.
		// Items are built as number;stock name;retail;cost;stock key;reading key.
		string text = "SELECT MeterReading_Number,MeterReading_UKey,Stock_Name,StockData_RetailPrice,StockData_CostPrice,Stock_UKey FROM meterreading,stock,stockdata WHERE StockData_StockKey=Stock_UKey AND MeterReading_StockKey = Stock_UKey AND Stock_Status !=9 AND StockData_CmpKey=" + CmpKey;
		foreach (DataRow row in DbApi.LoadDbResultsDt(text).Rows)
		{
			item = row["MeterReading_Number"].ToString();
			string text2 = row["Stock_Name"].ToString();
			string text3 = row["MeterReading_UKey"].ToString();
			string text4 = row["Stock_UKey"].ToString();
			string text5 = row["StockData_RetailPrice"].ToString();
			string text6 = row["StockData_CostPrice"].ToString();
			item = item + ";" + text2 + ";" + text5 + ";" + text6 + ";" + text4 + ";" + text3;
			mMeter.AddItem(item);
		}
	}
	private void mMeter_SelectEvent(object sender, EventArgs e)
	{
		// Indexes 2 to 5 map to the LoadMeters field order. CurStock and CurRec must be set before
		// LoadGrid runs its queries.
		short listIndex = mMeter.ListIndex;
		string[] array = mMeter.get_ListText(listIndex).Split(';');
		Sell = Convert.ToDouble(array[2]);
		Cost = Convert.ToDouble(array[3]);
		CurStock = Convert.ToInt32(array[4]);
		CurRec = Convert.ToInt32(array[5]);
		SetStock();
		LoadGrid();
	}
	/// <summary>
	/// Grid columns are 0 date, 1 purchase qty, 2 reading, 3 balance. Example: earlier purchases
	/// 500 minus earlier readings 320 gives an opening balance of 180; a purchase of 200 brings it
	/// to 380, and a reading of 150 brings it to 230.
	/// </summary>
	private void LoadGrid()
	{
		int num = 0;
		mGrid1.ClearItems();
		StAmt = GetPrevPurchase();
		StAmt -= CreditorCommon.GetPrevReading(CurRec);
		// The opening row appears only when the balance is positive. Otherwise rows start at 0,
		// but StAmt still carries the zero or negative value forward.
		if (StAmt > 0)
		{
			mGrid1.Append();
			mGrid1.set_CellValue(num, 3, StAmt);
			num++;
		}
		// All purchases are appended before all readings, so the balance column is not interleaved
		// by date.
		num = LoadPurchases(num);
		LoadMetersData(num);
	}
	/// <summary>
	/// Starts at row n and returns the next free row index, so LoadMetersData appends after the
	/// purchases. Only purchases for CurStock in the current account month and year are used.
	/// </summary>
	private int LoadPurchases(int n)
	{
		new DataTable();
		string text = "SELECT Purchases_Date,PurchaseData_Qty,Purchases_ClientKey FROM  purchases,purchasedata WHERE Purchases_Status !=9 AND PurchaseData_PurKey = Purchases_UKey AND Purchases_Month=" + GlCommon.GLP.CurAccountMonth.ToString() + " AND  Purchases_Year=" + GlCommon.GLP.CurAccountYear + " AND PurchaseData_StockKey = " + CurStock + " ORDER BY Purchases_Date";
		foreach (DataRow row in DbApi.LoadDbResultsDt(text).Rows)
		{
			DateTime dt = Convert.ToDateTime(row["Purchases_Date"]);
			int num = Convert.ToInt32(row["PurchaseData_Qty"]);
			// Overwrites ClientKey for every row, so when the loop ends the supplier combo shows
			// the last row with a positive client key.
			ClientKey = Convert.ToInt32(row["Purchases_ClientKey"]);
			if (ClientKey > 0)
			{
				SetSupp();
			}
			mGrid1.Append();
			mGrid1.set_CellDate(n, 0, dt);
			mGrid1.set_CellValue(n, 1, num);
			StAmt += num;
			mGrid1.set_CellValue(n, 3, StAmt);
			n++;
		}
		return n;
	}
	/// <summary>
	/// Appends readings of meter CurRec for the current account month, subtracting each reading
	/// from StAmt.
	/// </summary>
	private void LoadMetersData(int n)
	{
		new DataTable();
		string text = "SELECT MeterReadingData_Date,MeterReadingData_Reading,MeterReadingData_Status,MeterReadingData_ClientKey FROM  meterreadingdata WHERE MeterReadingData_Status !=9 AND  MeterReadingData_Month=" + GlCommon.GLP.CurAccountMonth.ToString() + " AND  MeterReadingData_Year=" + GlCommon.GLP.CurAccountYear + " AND MeterReadingData_ReadingKey = " + CurRec + " ORDER BY MeterReadingData_Date";
		foreach (DataRow row in DbApi.LoadDbResultsDt(text).Rows)
		{
			DateTime dt = Convert.ToDateTime(row["MeterReadingData_Date"]);
			int num = Convert.ToInt32(row["MeterReadingData_Reading"]);
			_ = Convert.ToInt32(row["MeterReadingData_Status"]);
			// Like LoadPurchases, this moves the supplier combo to each row's client in turn.
			ClientKey = Convert.ToInt32(row["MeterReadingData_ClientKey"]);
			if (ClientKey > 0)
			{
				SetSupp();
			}
			mGrid1.Append();
			mGrid1.set_CellDate(n, 0, dt);
			mGrid1.set_CellValue(n, 2, num);
			StAmt -= num;
			mGrid1.set_CellValue(n, 3, StAmt);
			n++;
		}
	}
	/// <summary>
	/// COALESCE makes the sum 0 when there are no earlier purchases. The query returns one row, so
	/// the loop just reads that single value.
	/// </summary>
	private int GetPrevPurchase()
	{
		int result = 0;
		new DataTable();
		// Every purchase before the current period counts: any earlier year, or an earlier month
		// of the current year, as CreditorCommon.GetPrevReading counts the readings.
		string commandText = "SELECT  COALESCE(SUM(PurchaseData_Qty),0) AS RD FROM purchases,purchasedata WHERE PurchaseData_PurKey = Purchases_UKey AND Purchases_Status !=9 AND (Purchases_Year<" + GlCommon.GLP.CurAccountYear + " OR (Purchases_Year=" + GlCommon.GLP.CurAccountYear + " AND Purchases_Month<" + GlCommon.GLP.CurAccountMonth.ToString() + ")) AND PurchaseData_StockKey = " + CurStock;
		foreach (DataRow row in DbApi.LoadDbResultsDt(commandText).Rows)
		{
			result = Convert.ToInt32(row["RD"]);
		}
		return result;
	}
	/// <summary>
	/// Clears the selected keys. A how of 0 also reloads all three lists, selects their blank first
	/// rows and empties the grid; any other value only resets the company, region and branch
	/// combos.
	/// </summary>
	private void Clear(int how)
	{
		ClientKey = 0;
		CurStock = 0;
		CurRec = 0;
		if (how == 0)
		{
			LoadSuppliers();
			mSupplier.ListIndex = 0;
			LoadMeters();
			mMeter.ListIndex = 0;
			LoadStock();
			mStock.ListIndex = 0;
			mGrid1.ClearItems();
		}
		mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
		if (Common.PRG.CurRgnPre != null)
		{
			mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
		}
		if (Common.PRG.CurBrnPre != null)
		{
			mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
			// If the saved branch prefix is not found, the first branch is selected instead.
			if (mBrn.SelectedIndex == -1)
			{
				mBrn.SelectedIndex = 0;
			}
		}
	}
	private void bLoadRead_Click(object sender, EventArgs e)
	{
		if (CurRec == 0)
		{
			Common.mMessageBox("Please select a meter to add the reading.", "", 0);
			return;
		}
		GetValueForm getValueForm = new GetValueForm("Enter the Meter Reading.", 1);
		DispResolution.OpenFormCenter(getValueForm);
		// Values below 1 are rejected, so an empty or zero entry writes nothing.
		if (getValueForm.Valueamt < 1m)
		{
			Common.mMessageBox("You need to add a reading for the new meter.", "", 0);
		}
		else if (CurRec > 0)
		{
			// Invariant culture keeps a dot as the decimal separator in the SQL whatever the
			// locale. Month and year come from the current account period, which is the same
			// period LoadMetersData queries, so the new reading appears when the grid reloads.
			string commandText = "INSERT INTO meterreadingdata (MeterReadingData_Reading,MeterReadingData_SellPrice, MeterReadingData_Cost,MeterReadingData_Status,MeterReadingData_ReadingKey,MeterReadingData_Month,MeterReadingData_Year) VALUES (" + getValueForm.Valueamt.ToString(CultureInfo.InvariantCulture) + "," + Sell.ToString(CultureInfo.InvariantCulture) + "," + Cost.ToString(CultureInfo.InvariantCulture) + ",0," + CurRec + "," + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear + ")";
			// The grid is reloaded only when WriteToDBUp returns a non-zero value.
			if (DbApi.WriteToDBUp(commandText) != 0L)
			{
				LoadGrid();
			}
		}
	}
	private void bNew_Click(object sender, EventArgs e)
	{
		Clear(0);
	}
	private void mSupplier_SelectEvent(object sender, EventArgs e)
	{
		short listIndex = mSupplier.ListIndex;
		string[] array = mSupplier.get_ListText(listIndex).Split(';');
		ClientKey = Convert.ToInt32(array[2]);
	}
	/// <summary>
	/// Three columns, one for each code;name;key field written by LoadStock.
	/// </summary>
	private void mStock_FirstDraw(object sender, EventArgs e)
	{
		mStock.AddColumn(" ", 100);
		mStock.AddColumn(" ", 350);
		mStock.AddColumn(" ", 10);
		mStock.DataColumn = 2;
		LoadStock();
	}
	/// <summary>
	/// Lists only stock whose stockdata has MassType 5 and Status not 9, for the current company,
	/// region and branch, after a blank row 0 with key 0.
	/// </summary>
	private void LoadStock()
	{
		mStock.ClearList();
		string item = "  ;  ;0";
		mStock.AddItem(item);
		new DataTable();
		string text = "SELECT Stock_Code,Stock_Name,Stock_UKey FROM  stock,stockdata WHERE StockData_StockKey=Stock_UKey AND StockData_MassType=5 AND StockData_Status !=9 AND StockData_CmpKey=" + CmpKey + " AND StockData_RgnKey = " + RgnKey + " AND StockData_BrnKey = " + BrnKey;
		foreach (DataRow row in DbApi.LoadDbResultsDt(text).Rows)
		{
			item = row["Stock_Code"].ToString();
			string text2 = row["Stock_Name"].ToString();
			string text3 = row["Stock_UKey"].ToString();
			item = item + ";" + text2 + ";" + text3;
			mStock.AddItem(item);
		}
	}
	/// <summary>
	/// Only sets CurStock; the grid is not rebuilt until a meter is selected.
	/// </summary>
	private void mStock_SelectEvent(object sender, EventArgs e)
	{
		short listIndex = mStock.ListIndex;
		string[] array = mStock.get_ListText(listIndex).Split(';');
		CurStock = Convert.ToInt32(array[2]);
	}
	/// <summary>
	/// The title carries the current local time in day/month/year hour:minute format.
	/// </summary>
	private void bPrint_Click(object sender, EventArgs e)
	{
		DateTime now = DateTime.Now;
		string text = now.ToString("dd/MM/yyyy HH:mm");
		string text2 = "Meter Readings For Dated " + text;
		Common.PrintGrid(mGrid1, text2);
	}
	private void bExport_Click(object sender, EventArgs e)
	{
		DateTime now = DateTime.Now;
		string text = now.ToString("dd/MM/yyyy HH:mm");
		string text2 = "Meter Readings Dated " + text;
		Common.ExportGrid(mGrid1, text2);
	}
	private void bClose_Click(object sender, EventArgs e)
	{
		Close();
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
	/// Builds and lays out the controls and wires their handlers. The FirstDraw events fill the
	/// supplier, meter and stock lists the first time those controls draw.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MeterReadingsAdmin));
		mBrn = new ComboBox();
		mBrnTxt = new Label();
		mRgn = new ComboBox();
		mRgnTxt = new Label();
		mCmp = new ComboBox();
		label10 = new Label();
		bSupplier = new Button();
		bStock = new Button();
		bPrint = new Button();
		bExport = new Button();
		bClose = new Button();
		bLoadRead = new Button();
		label1 = new Label();
		bNew = new Button();
		mMeter = new AxCTCOMBOLib.AxctCombo();
		mStock = new AxCTCOMBOLib.AxctCombo();
		mSupplier = new AxCTCOMBOLib.AxctCombo();
		mGrid1 = new AxCTGRIDLib.AxctGrid();
		((ISupportInitialize)mMeter).BeginInit();
		((ISupportInitialize)mStock).BeginInit();
		((ISupportInitialize)mSupplier).BeginInit();
		((ISupportInitialize)mGrid1).BeginInit();
		SuspendLayout();
		mBrn.FormattingEnabled = true;
		mBrn.Location = new Point(297, 12);
		mBrn.Name = "mBrn";
		mBrn.Size = new Size(58, 21);
		mBrn.TabIndex = 39;
		mBrn.SelectedIndexChanged += mBrn_SelectedIndexChanged;
		mBrnTxt.AutoSize = true;
		mBrnTxt.Location = new Point(240, 16);
		mBrnTxt.Name = "mBrnTxt";
		mBrnTxt.Size = new Size(41, 13);
		mBrnTxt.TabIndex = 38;
		mBrnTxt.Text = "Branch";
		mRgn.FormattingEnabled = true;
		mRgn.Location = new Point(407, 12);
		mRgn.Name = "mRgn";
		mRgn.Size = new Size(58, 21);
		mRgn.TabIndex = 37;
		mRgn.SelectedIndexChanged += mRgn_SelectedIndexChanged;
		mRgnTxt.AutoSize = true;
		mRgnTxt.Location = new Point(361, 16);
		mRgnTxt.Name = "mRgnTxt";
		mRgnTxt.Size = new Size(41, 13);
		mRgnTxt.TabIndex = 36;
		mRgnTxt.Text = "Region";
		mCmp.FormattingEnabled = true;
		mCmp.Location = new Point(358, 76);
		mCmp.Name = "mCmp";
		mCmp.Size = new Size(58, 21);
		mCmp.TabIndex = 35;
		mCmp.Visible = false;
		mCmp.SelectedIndexChanged += mCmp_SelectedIndexChanged;
		label10.AutoSize = true;
		label10.Location = new Point(301, 70);
		label10.Name = "label10";
		label10.Size = new Size(51, 13);
		label10.TabIndex = 34;
		label10.Text = "Company";
		label10.Visible = false;
		bSupplier.Location = new Point(13, 47);
		bSupplier.Name = "bSupplier";
		bSupplier.Size = new Size(75, 23);
		bSupplier.TabIndex = 32;
		bSupplier.Text = "Supplier";
		bSupplier.UseVisualStyleBackColor = true;
		bSupplier.Click += bSupplier_Click;
		bStock.Location = new Point(13, 86);
		bStock.Name = "bStock";
		bStock.Size = new Size(75, 23);
		bStock.TabIndex = 40;
		bStock.Text = "Stock";
		bStock.UseVisualStyleBackColor = true;
		bPrint.Location = new Point(193, 299);
		bPrint.Name = "bPrint";
		bPrint.Size = new Size(60, 23);
		bPrint.TabIndex = 50;
		bPrint.Text = "Print";
		bPrint.UseVisualStyleBackColor = true;
		bPrint.Click += bPrint_Click;
		bExport.Location = new Point(128, 299);
		bExport.Name = "bExport";
		bExport.Size = new Size(60, 23);
		bExport.TabIndex = 51;
		bExport.Text = "Export";
		bExport.UseVisualStyleBackColor = true;
		bExport.Click += bExport_Click;
		bClose.Location = new Point(63, 299);
		bClose.Name = "bClose";
		bClose.Size = new Size(60, 23);
		bClose.TabIndex = 52;
		bClose.Text = "Close";
		bClose.UseVisualStyleBackColor = true;
		bClose.Click += bClose_Click;
		bLoadRead.Location = new Point(323, 299);
		bLoadRead.Name = "bLoadRead";
		bLoadRead.Size = new Size(92, 23);
		bLoadRead.TabIndex = 53;
		bLoadRead.Text = "Load Reading";
		bLoadRead.UseVisualStyleBackColor = true;
		bLoadRead.Click += bLoadRead_Click;
		label1.AutoSize = true;
		label1.Location = new Point(13, 16);
		label1.Name = "label1";
		label1.Size = new Size(34, 13);
		label1.TabIndex = 54;
		label1.Text = "Meter";
		bNew.Location = new Point(258, 299);
		bNew.Name = "bNew";
		bNew.Size = new Size(60, 23);
		bNew.TabIndex = 56;
		bNew.Text = "New";
		bNew.UseVisualStyleBackColor = true;
		bNew.Click += bNew_Click;
		mMeter.Location = new Point(60, 11);
		mMeter.Name = "mMeter";
		mMeter.OcxState = (AxHost.State)resources.GetObject("mMeter.OcxState");
		mMeter.Size = new Size(171, 23);
		mMeter.TabIndex = 55;
		mMeter.SelectEvent += mMeter_SelectEvent;
		mMeter.FirstDraw += mMeter_FirstDraw;
		mStock.Location = new Point(118, 86);
		mStock.Name = "mStock";
		mStock.OcxState = (AxHost.State)resources.GetObject("mStock.OcxState");
		mStock.Size = new Size(347, 23);
		mStock.TabIndex = 41;
		mStock.SelectEvent += mStock_SelectEvent;
		mStock.FirstDraw += mStock_FirstDraw;
		mSupplier.Location = new Point(118, 47);
		mSupplier.Name = "mSupplier";
		mSupplier.OcxState = (AxHost.State)resources.GetObject("mSupplier.OcxState");
		mSupplier.Size = new Size(347, 23);
		mSupplier.TabIndex = 33;
		mSupplier.SelectEvent += mSupplier_SelectEvent;
		mSupplier.FirstDraw += mSupplier_FirstDraw;
		mGrid1.Location = new Point(13, 116);
		mGrid1.Name = "mGrid1";
		mGrid1.OcxState = (AxHost.State)resources.GetObject("mGrid1.OcxState");
		mGrid1.Size = new Size(452, 177);
		mGrid1.TabIndex = 57;
		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		ClientSize = new Size(478, 334);
		Controls.Add(mGrid1);
		Controls.Add(bNew);
		Controls.Add(mMeter);
		Controls.Add(label1);
		Controls.Add(bLoadRead);
		Controls.Add(bClose);
		Controls.Add(bExport);
		Controls.Add(bPrint);
		Controls.Add(mStock);
		Controls.Add(bStock);
		Controls.Add(mBrn);
		Controls.Add(mBrnTxt);
		Controls.Add(mRgn);
		Controls.Add(mRgnTxt);
		Controls.Add(mCmp);
		Controls.Add(label10);
		Controls.Add(mSupplier);
		Controls.Add(bSupplier);
		Icon = (Icon)resources.GetObject("$this.Icon");
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "MeterReadingsAdmin";
		Text = "Meter Readings Administration";
		((ISupportInitialize)mMeter).EndInit();
		((ISupportInitialize)mStock).EndInit();
		((ISupportInitialize)mSupplier).EndInit();
		((ISupportInitialize)mGrid1).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
