/*
 * Windows Forms screen that moves stock quantities from one company, region and branch to another,
 * and posts the value of the move to the ledgers. The constructor loads the company, region and
 * branch lists and selects the user's current location. List fills the grid with the source
 * branch's stock rows. Save writes a transfer header and its line rows, while Transfer also
 * changes stock quantities at both ends and posts the totals. Typing an existing document number
 * reloads its header, its selections and any saved lines not yet transferred. Selection keys, the
 * load guard and the lists are static, so every instance of the form shares them.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Stock
{
	public class StockTransfer : Form
	{
		/// <summary>
		/// Source company key, read from the GLCompany_UKey value of the chosen company entry;
		/// LoadTrans also overwrites it from a saved header.
		/// </summary>
		private static int SCmpKey;

		private static int SRgnKey;

		private static int SBrnKey;

		/// <summary>
		/// Destination company key, set the same way as the source keys; Save and Transfer refuse
		/// to run when all three destination keys equal the source keys.
		/// </summary>
		private static int DCmpKey;

		private static int DRgnKey;

		private static int DBrnKey;

		/// <summary>
		/// Load guard: while it is 1, the combo handlers only record keys and do not clear the grid
		/// or reload region and branch lists.
		/// </summary>
		private static int LoadFlg;

		/// <summary>
		/// Key of the stocktrans header being edited, or 0 when there is none; line rows are
		/// written against it, and 0 makes Save and Transfer create a new header.
		/// </summary>
		private static int CurRec;

		/// <summary>
		/// Company entries are kept in two lists built from the same rows, so the source and
		/// destination combos get separate binding positions and do not move together.
		/// </summary>
		private static List<Companys> SCMP = new List<Companys>();

		private static List<Regions> SRGN = new List<Regions>();

		private static List<Branchs> SBRN = new List<Branchs>();

		private static List<Companys> DCMP = new List<Companys>();

		private static List<Regions> DRGN = new List<Regions>();

		private static List<Branchs> DBRN = new List<Branchs>();

		private IContainer components;

		private Label label1;

		private ComboBox mSBrn;

		private Label mBrnTxt;

		private ComboBox mSRgn;

		private Label mRgnTxt;

		private AxCTGRIDLib.AxctGrid mGrid1;

		private TextBox mDocNo;

		private Label label2;

		private Label label3;

		private DateTimePicker mDate;

		private Button bList;

		private AxMeterLib.AxctMeter mProgress;

		private Button bSave;

		private Button bPrint;

		private Button bExport;

		private Button bTransfer;

		private ComboBox mDBrn;

		private Label label4;

		private ComboBox mDRgn;

		private Label label5;

		private Label label6;

		private Button bClose;

		private ComboBox mSCmp;

		private ComboBox mDCmp;

		/// <summary>
		/// Keeps the load guard at 1 while the combos are bound, because binding fires their change
		/// handlers; those handlers then only store keys instead of clearing or reloading anything.
		/// FindString returns -1 when no entry matches, which leaves that combo with no selection.
		/// </summary>
		public StockTransfer()
		{
			InitializeComponent();
			SyteNix.SetTextCol(mProgress);
			SyteNix.SetGridCol(mGrid1);
			LoadFlg = 1;
			LoadCmp();
			// All four region and branch lists start from the user's current company, whatever
			// company is later selected.
			LoadSRegions(Common.PRG.CurCmpKey);
			LoadSBranches(Common.PRG.CurCmpKey);
			LoadDRegions(Common.PRG.CurCmpKey);
			LoadDBranches(Common.PRG.CurCmpKey);
			if (GlCommon.GLP.RgnText != "")
			{
				mRgnTxt.Text = GlCommon.GLP.RgnText;
				label5.Text = GlCommon.GLP.RgnText;
			}
			if (GlCommon.GLP.BrnText != "")
			{
				mBrnTxt.Text = GlCommon.GLP.BrnText;
				label4.Text = GlCommon.GLP.BrnText;
			}
			mSCmp.ValueMember = "CurCmpKey";
			mSCmp.DisplayMember = "CurCmpName";
			mSCmp.DataSource = SCMP;
			mSCmp.SelectedIndex = mSCmp.FindString(Common.PRG.CurCompany);
			mDCmp.ValueMember = "CurCmpKey";
			mDCmp.DisplayMember = "CurCmpName";
			mDCmp.DataSource = DCMP;
			mDCmp.SelectedIndex = mDCmp.FindString(Common.PRG.CurCompany);
			mSRgn.ValueMember = "Key";
			mSRgn.DisplayMember = "Name";
			mSRgn.DataSource = SRGN;
			if (Common.PRG.CurRgnPre != null)
			{
				mSRgn.SelectedIndex = mSRgn.FindString(Common.PRG.CurRgnPre);
			}
			mDRgn.ValueMember = "Key";
			mDRgn.DisplayMember = "Name";
			mDRgn.DataSource = DRGN;
			if (Common.PRG.CurRgnPre != null)
			{
				mDRgn.SelectedIndex = mDRgn.FindString(Common.PRG.CurRgnPre);
			}
			mSBrn.ValueMember = "Key";
			mSBrn.DisplayMember = "Name";
			mSBrn.DataSource = SBRN;
			if (Common.PRG.CurBrnPre != null)
			{
				mSBrn.SelectedIndex = mSBrn.FindString(Common.PRG.CurBrnPre);
			}
			mDBrn.ValueMember = "Key";
			mDBrn.DisplayMember = "Name";
			mDBrn.DataSource = DBRN;
			if (Common.PRG.CurBrnPre != null)
			{
				mDBrn.SelectedIndex = mDBrn.FindString(Common.PRG.CurBrnPre);
			}
			// No header is open yet, so the first Save or Transfer creates one.
			CurRec = 0;
			LoadFlg = 0;
		}

		/// <summary>
		/// Columns 4 to 9 hold the line key, stock key, stock data key, line status, cost price and
		/// retail price; width 0 hides them, while the code still reads and writes them.
		/// </summary>
		private void axctGrid1_FirstDraw(object sender, EventArgs e)
		{
			mGrid1.set_ColumnWidth(4, 0);
			mGrid1.set_ColumnWidth(5, 0);
			mGrid1.set_ColumnWidth(6, 0);
			mGrid1.set_ColumnWidth(7, 0);
			mGrid1.set_ColumnWidth(8, 0);
			mGrid1.set_ColumnWidth(9, 0);
		}

		/// <summary>
		/// Leaving the box empty keeps the grid as it is. Otherwise LoadFlg is raised so the combo
		/// changes made while loading a saved header do not clear the grid again or reload region
		/// and branch lists.
		/// </summary>
		private void mDocNo_Leave(object sender, EventArgs e)
		{
			if (mDocNo.Text == "")
			{
				return;
			}
			LoadFlg = 1;
			mGrid1.ClearItems();
			LoadTrans(mDocNo.Text);
			LoadFlg = 0;
		}

		/// <summary>
		/// Selects, in each of the six combos, the entry whose key matches the stored key. When a
		/// key is absent from its list, that combo keeps its current selection. The region and
		/// branch lists searched are the ones already loaded, since LoadFlg stops the company
		/// handlers from reloading them.
		/// </summary>
		private void SetCmpRgnBrn()
		{
			int num = 0;
			foreach (Companys sCM in SCMP)
			{
				if (sCM.CurCmpKey == SCmpKey)
				{
					mSCmp.SelectedIndex = num;
				}
				num++;
			}
			num = 0;
			foreach (Regions sRG in SRGN)
			{
				if (sRG.Key == SRgnKey)
				{
					mSRgn.SelectedIndex = num;
				}
				num++;
			}
			num = 0;
			foreach (Branchs sBR in SBRN)
			{
				if (sBR.Key == SBrnKey)
				{
					mSBrn.SelectedIndex = num;
				}
				num++;
			}
			num = 0;
			foreach (Companys dCM in DCMP)
			{
				if (dCM.CurCmpKey == DCmpKey)
				{
					mDCmp.SelectedIndex = num;
				}
				num++;
			}
			num = 0;
			foreach (Regions dRG in DRGN)
			{
				if (dRG.Key == DRgnKey)
				{
					mDRgn.SelectedIndex = num;
				}
				num++;
			}
			num = 0;
			foreach (Branchs dBR in DBRN)
			{
				if (dBR.Key == DBrnKey)
				{
					mDBrn.SelectedIndex = num;
				}
				num++;
			}
		}

		/// <summary>
		/// Changing the source region outside a load empties the grid, because the listed rows
		/// belong to the old location.
		/// </summary>
		private void mSRgn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			if (comboBox.SelectedValue != null)
			{
				SRgnKey = Convert.ToInt32(comboBox.SelectedValue.ToString());
			}
			if (LoadFlg != 1)
			{
				mGrid1.ClearItems();
			}
		}

		private void mSBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			if (comboBox.SelectedValue != null)
			{
				SBrnKey = Convert.ToInt32(comboBox.SelectedValue.ToString());
			}
			if (LoadFlg != 1)
			{
				mGrid1.ClearItems();
			}
		}

		/// <summary>
		/// The destination handlers only record the key; the grid lists source stock, so it stays.
		/// </summary>
		private void mDReg_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			if (comboBox.SelectedValue != null)
			{
				DRgnKey = Convert.ToInt32(comboBox.SelectedValue.ToString());
			}
		}

		private void mDBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			if (comboBox.SelectedValue != null)
			{
				DBrnKey = Convert.ToInt32(comboBox.SelectedValue.ToString());
			}
		}

		private void bList_Click(object sender, EventArgs e)
		{
			mGrid1.ClearItems();
			LoadStockItems();
		}

		/// <summary>
		/// Requires a loaded grid and a destination that differs from the source. If no header is
		/// open, a new document number is drawn and a header with status 1 is written; an open
		/// header is reused as it stands. For each row with a positive quantity and line status 0,
		/// the source stock is reduced, a status 1 line is saved, and the destination stock is
		/// raised or created. The totals are then posted and the form closes.
		/// </summary>
		private void bTransfer_Click(object sender, EventArgs e)
		{
			if (SCmpKey == DCmpKey && SRgnKey == DRgnKey && SBrnKey == DBrnKey)
			{
				Common.mMessageBox("The Destnation cannot be the same as the Source.", "", 0);
				return;
			}
			mGrid1.CommitEdit();
			int num = mGrid1.ItemCount();
			if (num == 0)
			{
				Common.mMessageBox("Please load stock first.", "", 0);
				return;
			}
			MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
			if (mDocNo.Text == "" || CurRec == 0)
			{
				// A zero insert key means the header was not written, so nothing further runs.
				int nextNumberMysql = DbApi.GetNextNumberMysql("StockXfer", 1,0, Common.PRG.CurCmpKey,Common.PRG.CurBrnKey);
				mDocNo.Text = nextNumberMysql.ToString();
				CurRec = DbApi.WriteToDBIns("INSERT INTO stocktrans (StockTrans_DocNo,StockTrans_CmpKey,StockTrans_RgnKey,StockTrans_BrnKey,StockTrans_DCmpKey,StockTrans_DRgnKey,StockTrans_DBrnKey,StockTrans_Status) VALUES ('" + mDocNo.Text + "'," + SCmpKey + "," + SRgnKey + "," + SBrnKey + "," + DCmpKey + "," + DRgnKey + "," + DBrnKey + ",1)", "stocktrans");
				if (CurRec == 0)
				{
					return;
				}
			}
			double num8 = 0.0;
			double num9 = 0.0;
			double num10 = 0.0;
			for (int i = 0; i < num; i++)
			{
				// Column 3 holds the quantity to move; rows with zero or negative quantity are
				// skipped.
				double num2 = (double)mGrid1.get_CellValue(i, 3);
				if (!(num2 > 0.0))
				{
					continue;
				}
				int num3 = (int)mGrid1.get_CellValue(i, 4);
				num2 = (double)mGrid1.get_CellValue(i, 3);
				double num4 = (double)mGrid1.get_CellValue(i, 8);
				// Splits the cost value into net and VAT using VatRate1. For example, quantity 2
				// at cost 115 with a rate of 15 gives 230 / 1.15 = 200, so num5 becomes 230 - 200
				// = 30 VAT.
				double num5 = num2 * num4 / (1.0 + GlCommon.GLP.VatRate1 / 100.0);
				num5 = num2 * num4 - num5;
				int num6 = (int)mGrid1.get_CellValue(i, 5);
				int num7 = (int)mGrid1.get_CellValue(i, 6);
				// A line status other than 0 marks a line that is not open, so its quantity is not
				// moved again.
				if ((int)mGrid1.get_CellValue(i, 7) != 0)
				{
					continue;
				}
				// A -1 result ends the whole transfer at this row; rows already processed keep
				// their changes and no ledger posting is made.
				if (DbApi.WriteToDBUp("UPDATE stockdata SET StockData_Qty = (StockData_Qty - " + num2.ToString(CultureInfo.InvariantCulture) + ") WHERE StockData_UKey=" + num7) == -1)
				{
					return;
				}
				num3 = UpdateStockTrans(num3, num2, num6, num7, i, 1);
				// Looks for the same stock item's data row at the destination location; a positive
				// key means it exists and only its quantity is raised.
				int stockDataKey = StockCommon.GetStockDataKey(num6, DCmpKey, DRgnKey, DBrnKey);
				if (stockDataKey > 0)
				{
					if (DbApi.WriteToDBUp("UPDATE stockdata SET StockData_Qty = (StockData_Qty + " + num2.ToString(CultureInfo.InvariantCulture) + ") WHERE StockData_UKey=" + stockDataKey) == -1)
					{
						return;
					}
				}
				else
				{
					// When the destination has no row, the item's source data is loaded into
					// StockCommon.STC with the moved quantity, and a new row is inserted for the
					// destination. The current company key is switched to the destination and
					// preferences are reloaded for that insert. The key and preferences are then
					// put back so the rest of the program keeps its own company.
					StockCommon.LoadStockItemKey(num6, SCmpKey, SRgnKey, SBrnKey);
					StockCommon.STC.Qty = num2;
					int curCmpKey = Common.PRG.CurCmpKey;
					Common.PRG.CurCmpKey = DCmpKey;
					Common.LoadPrgPrefs();
					StockCommon.InsertStockData(DCmpKey, DRgnKey, DBrnKey, Common.GLD.DefDeptKey, StockCommon.GetFirstBinKey(), 1);
					Common.PRG.CurCmpKey = curCmpKey;
					Common.LoadPrgPrefs();
				}
				// Running totals: num8 is the gross cost value, num9 the VAT part and num10 the
				// net part. With the example above they grow by 230, 30 and 200.
				num8 += num2 * num4;
				num9 += num5;
				num10 += num2 * num4 - num5;
			}
			// The account number is the source company key followed by the digits 12, so key 3
			// gives 312; the destination posting below appends 13 to the same source key. Each
			// side is posted to both the general ledger and the cash book.
			string br = Convert.ToString(SCmpKey) + "12";
			GlCommon.CreditGlTransaction(Convert.ToInt32(br), 0, Common.PRG.GlobalDate, mDocNo.Text, num8, num10, num9, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, SCmpKey, SRgnKey, SBrnKey, 0, 0, 0, 2, 2, 0.0, 12);
			GlCommon.CreditCbTransaction(Convert.ToInt32(br), 0, Common.PRG.GlobalDate, mDocNo.Text, num8, num10, num9, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, SCmpKey, SRgnKey, SBrnKey, 0, 0, 2, 2, 0.0, 12);
			string bx = Convert.ToString(SCmpKey) + "13";
			GlCommon.CreditGlTransaction(Convert.ToInt32(bx), 0, Common.PRG.GlobalDate, mDocNo.Text, num8, num10, num9, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, DCmpKey, DRgnKey, DBrnKey, 0, 0, 0, 2, 2, 0.0, 12);
			GlCommon.CreditCbTransaction(Convert.ToInt32(bx), 0, Common.PRG.GlobalDate, mDocNo.Text, num8, num10, num9, 0.0, 0.0, 0.0, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, DCmpKey, DRgnKey, DBrnKey, 0, 0, 2, 2, 0.0, 12);
			Common.mMessageBox("All stock items transfered.", "", 0);
			Close();
		}

		/// <summary>
		/// Stores the transfer without moving stock. A new header gets status 0, and each row is
		/// written as a line with status 0. A row is processed when it has a positive quantity, or
		/// a zero quantity with an existing line key (column 4) so that line can be cancelled. Only
		/// rows whose line status is 0 are written.
		/// </summary>
		private void bSave_Click(object sender, EventArgs e)
		{
			if (SCmpKey == DCmpKey && SRgnKey == DRgnKey && SBrnKey == DBrnKey)
			{
				Common.mMessageBox("The Destnation cannot be the same as the Source.", "", 0);
				return;
			}
			mGrid1.CommitEdit();
			int num = mGrid1.ItemCount();
			if (num == 0)
			{
				Common.mMessageBox("Please load stock first.", "", 0);
				return;
			}
			if (mDocNo.Text == "" || CurRec == 0)
			{
				int nextNumberMysql = DbApi.GetNextNumberMysql("StockXfer", 1, 0 , Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
				mDocNo.Text = nextNumberMysql.ToString();
				CurRec = DbApi.WriteToDBIns("INSERT INTO stocktrans (StockTrans_DocNo,StockTrans_CmpKey,StockTrans_RgnKey,StockTrans_BrnKey,StockTrans_DCmpKey,StockTrans_DRgnKey,StockTrans_DBrnKey,StockTrans_Status) VALUES ('" + mDocNo.Text + "'," + SCmpKey + "," + SRgnKey + "," + SBrnKey + "," + DCmpKey + "," + DRgnKey + "," + DBrnKey + ",0)", "stocktrans");
				if (CurRec == 0)
				{
					return;
				}
			}
			for (int i = 0; i < num; i++)
			{
				double num2 = (double)mGrid1.get_CellValue(i, 3);
				int num3 = (int)mGrid1.get_CellValue(i, 4);
				if (!(num2 > 0.0) && !(num2 == 0.0 && num3 > 0))
				{
					continue;
				}
				num2 = (double)mGrid1.get_CellValue(i, 3);
				int stkey = (int)mGrid1.get_CellValue(i, 5);
				int stdkey = (int)mGrid1.get_CellValue(i, 6);
				int num4 = (int)mGrid1.get_CellValue(i, 7);
				if (num4 == 0)
				{
					num3 = UpdateStockTrans(num3, num2, stkey, stdkey, i, num4);
				}
			}
		}

		/// <summary>
		/// Inserts, updates or cancels one transfer line and returns the insert key or the update
		/// result. A new key (0) with a positive amount inserts a line and stores the new key in
		/// column 4 of row n, so a later Save updates that line instead of inserting again. An
		/// existing key with amount 0 sets status 9 and stamps the date. Any other case updates
		/// status, quantity and date on the given key.
		/// </summary>
		private int UpdateStockTrans(int key, double amt, int stkey, int stdkey, int n, int stat)
		{
			int num = 0;
			string text = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
			if (key == 0 && amt > 0.0)
			{
				num = DbApi.WriteToDBIns("INSERT INTO stocktransdata (StockTransData_TransKey,StockTransData_StockKey,StockTransData_StockDataKey,StockTransData_Qty,StockTransData_Status,StockTransData_CmpKey) VALUES (" + CurRec + "," + stkey + "," + stdkey + "," + amt.ToString(CultureInfo.InvariantCulture) + "," + stat + "," + SCmpKey + ")", "stocktransdata");
				// An insert key of 0 means the insert failed, and the grid keeps key 0.
				if (num == 0)
				{
					return num;
				}
				mGrid1.set_CellValue(n, 4, num);
			}
			else
			{
				if (key > 0 && amt == 0.0)
				{
					num = DbApi.WriteToDBUp("UPDATE stocktransdata SET StockTransData_Status = 9,StockTransData_Date='" + text + "' WHERE StockTransData_UKey=" + key);
					return num;
				}
				num = DbApi.WriteToDBUp("UPDATE stocktransdata SET StockTransData_Status =" + stat + ",StockTransData_Qty = " + amt.ToString(CultureInfo.InvariantCulture) + ",StockTransData_Date='" + text + "' WHERE StockTransData_UKey=" + key);
				return num;
			}
			return num;
		}

		/// <summary>
		/// Outside a load, picking a destination company reloads its regions and branches.
		/// Rebinding those lists fires their handlers, which store the new first entry's key.
		/// </summary>
		private void mDCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			if (comboBox.SelectedValue != null)
			{
				DCmpKey = Convert.ToInt32(comboBox.SelectedValue.ToString());
			}
			if (LoadFlg != 1)
			{
				LoadDRegions(DCmpKey);
				LoadDBranches(DCmpKey);
			}
		}

		private void bLoad_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Same as the destination company handler, but for the source side. The reloaded source
		/// region and branch binding fires their handlers, which also clear the grid.
		/// </summary>
		private void mSCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			if (comboBox.SelectedValue != null)
			{
				SCmpKey = Convert.ToInt32(comboBox.SelectedValue.ToString());
			}
			if (LoadFlg != 1)
			{
				LoadSRegions(SCmpKey);
				LoadSBranches(SCmpKey);
			}
		}

		private void bPrint_Click(object sender, EventArgs e)
		{
		}

		private void bExport_Click(object sender, EventArgs e)
		{
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Only companies with status 0 or 1 are listed. The Company column goes into Key, and
		/// GLCompany_UKey into CurCmpKey, which the combos use as their value.
		/// </summary>
		private void LoadCmp()
		{
			int curCmpKey = 0;
			int key = 0;
			SCMP.Clear();
			DCMP.Clear();
			new System.Data.DataTable();
			System.Data.DataTable dataTable = DbApi.LoadDbResultsDt("SELECT Company,GLCompany_UKey,GLCompany_Status,GLCompany_Name,GLCompany_Prefix,GLCompany_RgnName,GLCompany_RgnPrefix,GLCompany_RgnKey,GLCompany_BrnName,GLCompany_BrnPrefix,GLCompany_BrnKey,GLCompany_Level FROM glcompany WHERE GLCompany_Status IN (0,1)");
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				curCmpKey = Convert.ToInt32(row["Company"].ToString());
				key = Convert.ToInt32(row["GLCompany_UKey"].ToString());
				Convert.ToInt32(row["GLCompany_Status"].ToString());
				string curCmpName = row["GLCompany_Name"].ToString();
				string curCmpPre = row["GLCompany_Prefix"].ToString();
				string curRgnName = row["GLCompany_RgnName"].ToString();
				string curRgnPre = row["GLCompany_RgnPrefix"].ToString();
				int curRgnKey = Convert.ToInt32(row["GLCompany_RgnKey"].ToString());
				string curBrnName = row["GLCompany_BrnName"].ToString();
				string curBrnPre = row["GLCompany_BrnPrefix"].ToString();
				int curBrnKey = Convert.ToInt32(row["GLCompany_BrnKey"].ToString());
				int level = Convert.ToInt32(row["GLCompany_Level"].ToString());
				SCMP.Add(new Companys
				{
					Key = curCmpKey,
					CurCmpKey = key,
					CurCmpName = curCmpName,
					CurCmpPre = curCmpPre,
					CurRgnPre = curRgnPre,
					CurRgnKey = curRgnKey,
					CurBrnPre = curBrnPre,
					CurBrnKey = curBrnKey,
					CurRgnName = curRgnName,
					CurBrnName = curBrnName,
					Level = level
				});
				DCMP.Add(new Companys
				{
					Key = curCmpKey,
					CurCmpKey = key,
					CurCmpName = curCmpName,
					CurCmpPre = curCmpPre,
					CurRgnPre = curRgnPre,
					CurRgnKey = curRgnKey,
					CurBrnPre = curBrnPre,
					CurBrnKey = curBrnKey,
					CurRgnName = curRgnName,
					CurBrnName = curBrnName,
					Level = level
				});
			}
		}

		/// <summary>
		/// Clears and refills the list, then unbinds and rebinds the combo so it shows the new
		/// contents. A List does not report changes to bound controls, so the combo would not
		/// update otherwise.
		/// </summary>
		private void LoadSRegions(int CmpKey)
		{
			int num = 0;
			new System.Data.DataTable();
			SRGN.Clear();
			System.Data.DataTable dataTable = DbApi.LoadDbResultsDt("SELECT Region_UKey,Region_Name,Region_Prefix FROM region WHERE Region_Status IN (0,1) AND Region_CmpKey =" + CmpKey);
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				num = Convert.ToInt32(row["Region_UKey"].ToString());
				string name = row["Region_Name"].ToString();
				string prefix = row["Region_Prefix"].ToString();
				SRGN.Add(new Regions
				{
					Key = num,
					Name = name,
					Prefix = prefix
				});
			}
			mSRgn.DataSource = null;
			mSRgn.ValueMember = "Key";
			mSRgn.DisplayMember = "Name";
			mSRgn.DataSource = SRGN;
		}

		private void LoadDRegions(int CmpKey)
		{
			int num = 0;
			new System.Data.DataTable();
			DRGN.Clear();
			System.Data.DataTable dataTable = DbApi.LoadDbResultsDt("SELECT Region_UKey,Region_Name,Region_Prefix FROM region WHERE Region_Status IN (0,1) AND Region_CmpKey =" + CmpKey);
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				num = Convert.ToInt32(row["Region_UKey"].ToString());
				string name = row["Region_Name"].ToString();
				string prefix = row["Region_Prefix"].ToString();
				DRGN.Add(new Regions
				{
					Key = num,
					Name = name,
					Prefix = prefix
				});
			}
			mDRgn.DataSource = null;
			mDRgn.ValueMember = "Key";
			mDRgn.DisplayMember = "Name";
			mDRgn.DataSource = DRGN;
		}

		/// <summary>
		/// Branches are ordered by key, so the first branch listed after a company change is the
		/// one with the lowest key.
		/// </summary>
		private void LoadSBranches(int CmpKey)
		{
			int num = 0;
			new System.Data.DataTable();
			SBRN.Clear();
			System.Data.DataTable dataTable = DbApi.LoadDbResultsDt("SELECT Branch_UKey,Branch_Name,Branch_Prefix,Branch_Email,Branch_Hq FROM branch WHERE Branch_Status IN (0,1) AND Branch_CmpKey =" + CmpKey + " ORDER BY Branch_UKey");
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				num = Convert.ToInt32(row["Branch_UKey"].ToString());
				string name = row["Branch_Name"].ToString();
				string email = row["Branch_Email"].ToString();
				int hQ = Convert.ToInt32(row["Branch_Hq"].ToString());
				string prefix = row["Branch_Prefix"].ToString();
				SBRN.Add(new Branchs
				{
					Key = num,
					Name = name,
					Prefix = prefix,
					Email = email,
					HQ = hQ
				});
			}
			mSBrn.DataSource = null;
			mSBrn.ValueMember = "Key";
			mSBrn.DisplayMember = "Name";
			mSBrn.DataSource = SBRN;
		}

		private void LoadDBranches(int CmpKey)
		{
			int num = 0;
			new System.Data.DataTable();
			DBRN.Clear();
			System.Data.DataTable dataTable = DbApi.LoadDbResultsDt("SELECT Branch_UKey,Branch_Name,Branch_Prefix,Branch_Email,Branch_Hq FROM branch WHERE Branch_Status IN (0,1) AND Branch_CmpKey =" + CmpKey + " ORDER BY Branch_UKey");
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				num = Convert.ToInt32(row["Branch_UKey"].ToString());
				string name = row["Branch_Name"].ToString();
				string email = row["Branch_Email"].ToString();
				int hQ = Convert.ToInt32(row["Branch_Hq"].ToString());
				string prefix = row["Branch_Prefix"].ToString();
				DBRN.Add(new Branchs
				{
					Key = num,
					Name = name,
					Prefix = prefix,
					Email = email,
					HQ = hQ
				});
			}
			mDBrn.DataSource = null;
			mDBrn.ValueMember = "Key";
			mDBrn.DisplayMember = "Name";
			mDBrn.DataSource = DBRN;
		}

		/// <summary>
		/// Appends one grid row per stock data row at the selected source location. Rows are
		/// ordered by code, and the grid is not cleared first, so callers clear it when needed.
		/// Item definitions come from the default company when PrgStock is 0, otherwise from
		/// PRG.DefCmp. Stock levels are filtered by the source keys.
		/// </summary>
		private void LoadStockItems()
		{
			int num = 0;
			new System.Data.DataTable();
			StockCommon.STL.Clear();
			int num2 = ((Common.GLD.PrgStock == 0) ? Common.GetDefCmpKey() : Common.PRG.DefCmp);
			System.Data.DataTable dataTable = DbApi.LoadDbResultsDt("SELECT Stock_UKey,Stock_Code,Stock_Name,StockData_Qty,StockData_UKey,StockData_CostPrice,StockData_RetailPrice FROM stock,stockdata WHERE Stock_UKey=StockData_StockKey AND Stock_CmpKey=" + num2 + " AND StockData_CmpKey = " + SCmpKey + " AND StockData_RgnKey = " + SRgnKey + " AND StockData_BrnKey = " + SBrnKey + " ORDER BY Stock_Code");
			mProgress.MaxValue = dataTable.Rows.Count;
			int num3;
			string text;
			string text2;
			double num4;
			int num5;
			double num6;
			double num7;
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				num = Convert.ToInt32(row["Stock_UKey"].ToString());
				text = row["Stock_Code"].ToString();
				text2 = row["Stock_Name"].ToString();
				num4 = Convert.ToDouble(row["StockData_Qty"].ToString());
				num5 = Convert.ToInt32(row["StockData_UKey"].ToString());
				num6 = Convert.ToDouble(row["StockData_CostPrice"].ToString());
				num7 = Convert.ToDouble(row["StockData_RetailPrice"].ToString());
				num3 = mGrid1.AddItem(text);
				// AddItem returns the new row index, so the meter shows rows added out of the row
				// count.
				mProgress.Value = num3 + 1;
				mGrid1.set_CellText(num3, 1, text2);
				mGrid1.set_CellValue(num3, 2, num4);
				mGrid1.set_CellValue(num3, 5, num);
				mGrid1.set_CellValue(num3, 6, num5);
				mGrid1.set_CellValue(num3, 8, num6);
				mGrid1.set_CellValue(num3, 9, num7);
			}
		}

		/// <summary>
		/// Loads headers whose document number matches and whose status is not 9. For each one it
		/// restores the six location keys, selects them in the combos, lists the source stock and
		/// overlays the saved lines. With no match, CurRec stays 0, so the next Save or Transfer
		/// creates a new header with a new number.
		/// </summary>
		private void LoadTrans(string DocNo)
		{
			System.Data.DataTable dataTable = new System.Data.DataTable();
			_ = ((Common.GLD.PrgStock == 0) ? Common.GetDefCmpKey() : Common.PRG.DefCmp);
			dataTable = DbApi.LoadDbResultsDt("SELECT StockTrans_UKey,StockTrans_CmpKey,StockTrans_RgnKey,StockTrans_BrnKey,StockTrans_DCmpKey,StockTrans_DRgnKey,StockTrans_DBrnKey,StockTrans_Status FROM stocktrans WHERE StockTrans_Status !=9 AND StockTrans_DocNo = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DocNo) + "'");
			CurRec = 0;
			mProgress.MaxValue = dataTable.Rows.Count;
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				CurRec = Convert.ToInt32(row["StockTrans_UKey"].ToString());
				SCmpKey = Convert.ToInt32(row["StockTrans_CmpKey"].ToString());
				SRgnKey = Convert.ToInt32(row["StockTrans_RgnKey"].ToString());
				SBrnKey = Convert.ToInt32(row["StockTrans_BrnKey"].ToString());
				DCmpKey = Convert.ToInt32(row["StockTrans_DCmpKey"].ToString());
				DRgnKey = Convert.ToInt32(row["StockTrans_DRgnKey"].ToString());
				DBrnKey = Convert.ToInt32(row["StockTrans_DBrnKey"].ToString());
				SetCmpRgnBrn();
				LoadStockItems();
				LoadTransItems();
			}
		}

		/// <summary>
		/// Only lines whose status is not 1 or 9 are loaded. Each one is matched to its grid row by
		/// stock data key, and the row gets its quantity, line key and status. Lines whose stock
		/// data row is not listed are ignored.
		/// </summary>
		private void LoadTransItems()
		{
			int pos = 0;
			System.Data.DataTable dataTable = new System.Data.DataTable();
			dataTable = DbApi.LoadDbResultsDt("SELECT StockTransData_UKey,Stock_Code,Stock_Name,StockTransData_Qty,StockTransData_StockKey,StockTransData_StockDataKey,StockTransData_Status FROM stock,stocktransdata WHERE Stock_UKey=StockTransData_StockKey AND StockTransData_Status NOT IN (1,9) AND StockTransData_TransKey = " + CurRec);
			mProgress.MaxValue = dataTable.Rows.Count;
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				pos = Convert.ToInt32(row["StockTransData_UKey"].ToString());
				string code = row["Stock_Code"].ToString();
				string name = row["Stock_Name"].ToString();
				double num = Convert.ToDouble(row["StockTransData_Qty"].ToString());
				int stockKey = Convert.ToInt32(row["StockTransData_StockKey"].ToString());
				int num2 = Convert.ToInt32(row["StockTransData_StockDataKey"].ToString());
				int num3 = Convert.ToInt32(row["StockTransData_Status"].ToString());
				int pos2 = GetPos(num2);
				if (pos2 > -1)
				{
					mGrid1.set_CellValue(pos2, 3, num);
					mGrid1.set_CellValue(pos2, 4, pos);
					mGrid1.set_CellValue(pos2, 7, num3);
				}
			}
		}

		/// <summary>
		/// Linear search of hidden column 6 for a stock data key; returns the first matching row
		/// index or -1.
		/// </summary>
		private int GetPos(int datakey)
		{
			int num = mGrid1.ItemCount();
			for (int i = 0; i < num; i++)
			{
				if ((int)mGrid1.get_CellValue(i, 6) == datakey)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Disposes the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places the controls and wires every event handler used above; the grid's
		/// FirstDraw handler is what hides its key and price columns.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsManagement.Stock.StockTransfer));
			this.label1 = new System.Windows.Forms.Label();
			this.mSBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mSRgn = new System.Windows.Forms.ComboBox();
			this.mRgnTxt = new System.Windows.Forms.Label();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.mDocNo = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.mDate = new System.Windows.Forms.DateTimePicker();
			this.bList = new System.Windows.Forms.Button();
			this.mProgress = new AxMeterLib.AxctMeter();
			this.bSave = new System.Windows.Forms.Button();
			this.bPrint = new System.Windows.Forms.Button();
			this.bExport = new System.Windows.Forms.Button();
			this.bTransfer = new System.Windows.Forms.Button();
			this.mDBrn = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.mDRgn = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.bClose = new System.Windows.Forms.Button();
			this.mSCmp = new System.Windows.Forms.ComboBox();
			this.mDCmp = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)mGrid1).BeginInit();
			((System.ComponentModel.ISupportInitialize)mProgress).BeginInit();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(38, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Source Company";
			this.mSBrn.FormattingEnabled = true;
			this.mSBrn.Location = new System.Drawing.Point(461, 44);
			this.mSBrn.Name = "mSBrn";
			this.mSBrn.Size = new System.Drawing.Size(48, 21);
			this.mSBrn.TabIndex = 101;
			this.mSBrn.SelectedIndexChanged += new System.EventHandler(mSBrn_SelectedIndexChanged);
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(410, 48);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 100;
			this.mBrnTxt.Text = "Branch";
			this.mSRgn.FormattingEnabled = true;
			this.mSRgn.Location = new System.Drawing.Point(352, 44);
			this.mSRgn.Name = "mSRgn";
			this.mSRgn.Size = new System.Drawing.Size(48, 21);
			this.mSRgn.TabIndex = 99;
			this.mSRgn.SelectedIndexChanged += new System.EventHandler(mSRgn_SelectedIndexChanged);
			this.mRgnTxt.AutoSize = true;
			this.mRgnTxt.Location = new System.Drawing.Point(301, 48);
			this.mRgnTxt.Name = "mRgnTxt";
			this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
			this.mRgnTxt.TabIndex = 98;
			this.mRgnTxt.Text = "Region";
			((System.Windows.Forms.Control)(object)this.mGrid1).Location = new System.Drawing.Point(15, 104);
			((System.Windows.Forms.Control)(object)this.mGrid1).Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			((System.Windows.Forms.Control)(object)this.mGrid1).Size = new System.Drawing.Size(520, 384);
			((System.Windows.Forms.Control)(object)this.mGrid1).TabIndex = 104;
			this.mGrid1.FirstDraw += new System.EventHandler(axctGrid1_FirstDraw);
			this.mDocNo.Location = new System.Drawing.Point(166, 15);
			this.mDocNo.Name = "mDocNo";
			this.mDocNo.Size = new System.Drawing.Size(121, 20);
			this.mDocNo.TabIndex = 105;
			this.mDocNo.Leave += new System.EventHandler(mDocNo_Leave);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(38, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 13);
			this.label2.TabIndex = 106;
			this.label2.Text = "Dockument No.";
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(302, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 107;
			this.label3.Text = "Date";
			this.mDate.CustomFormat = "dd/MM/yyyy";
			this.mDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.mDate.Location = new System.Drawing.Point(347, 15);
			this.mDate.Name = "mDate";
			this.mDate.Size = new System.Drawing.Size(109, 20);
			this.mDate.TabIndex = 108;
			this.bList.Location = new System.Drawing.Point(451, 529);
			this.bList.Name = "bList";
			this.bList.Size = new System.Drawing.Size(75, 23);
			this.bList.TabIndex = 109;
			this.bList.Text = "List";
			this.bList.UseVisualStyleBackColor = true;
			this.bList.Click += new System.EventHandler(bList_Click);
			((System.Windows.Forms.Control)(object)this.mProgress).Location = new System.Drawing.Point(15, 497);
			((System.Windows.Forms.Control)(object)this.mProgress).Name = "mProgress";
			this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
			((System.Windows.Forms.Control)(object)this.mProgress).Size = new System.Drawing.Size(521, 23);
			((System.Windows.Forms.Control)(object)this.mProgress).TabIndex = 110;
			this.bSave.Location = new System.Drawing.Point(279, 529);
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(75, 23);
			this.bSave.TabIndex = 111;
			this.bSave.Text = "Save";
			this.bSave.UseVisualStyleBackColor = true;
			this.bSave.Click += new System.EventHandler(bSave_Click);
			this.bPrint.Location = new System.Drawing.Point(107, 529);
			this.bPrint.Name = "bPrint";
			this.bPrint.Size = new System.Drawing.Size(75, 23);
			this.bPrint.TabIndex = 113;
			this.bPrint.Text = "Print";
			this.bPrint.UseVisualStyleBackColor = true;
			this.bPrint.Click += new System.EventHandler(bPrint_Click);
			this.bExport.Location = new System.Drawing.Point(21, 529);
			this.bExport.Name = "bExport";
			this.bExport.Size = new System.Drawing.Size(75, 23);
			this.bExport.TabIndex = 114;
			this.bExport.Text = "Export";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(bExport_Click);
			this.bTransfer.Location = new System.Drawing.Point(365, 529);
			this.bTransfer.Name = "bTransfer";
			this.bTransfer.Size = new System.Drawing.Size(75, 23);
			this.bTransfer.TabIndex = 115;
			this.bTransfer.Text = "Transfer";
			this.bTransfer.UseVisualStyleBackColor = true;
			this.bTransfer.Click += new System.EventHandler(bTransfer_Click);
			this.mDBrn.FormattingEnabled = true;
			this.mDBrn.Location = new System.Drawing.Point(461, 74);
			this.mDBrn.Name = "mDBrn";
			this.mDBrn.Size = new System.Drawing.Size(48, 21);
			this.mDBrn.TabIndex = 120;
			this.mDBrn.SelectedIndexChanged += new System.EventHandler(mDBrn_SelectedIndexChanged);
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(410, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 13);
			this.label4.TabIndex = 119;
			this.label4.Text = "Branch";
			this.mDRgn.FormattingEnabled = true;
			this.mDRgn.Location = new System.Drawing.Point(352, 74);
			this.mDRgn.Name = "mDRgn";
			this.mDRgn.Size = new System.Drawing.Size(48, 21);
			this.mDRgn.TabIndex = 118;
			this.mDRgn.SelectedIndexChanged += new System.EventHandler(mDReg_SelectedIndexChanged);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(301, 78);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 13);
			this.label5.TabIndex = 117;
			this.label5.Text = "Region";
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(38, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(107, 13);
			this.label6.TabIndex = 116;
			this.label6.Text = "Destination Company";
			this.bClose.Location = new System.Drawing.Point(193, 529);
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size(75, 23);
			this.bClose.TabIndex = 123;
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler(bClose_Click);
			this.mSCmp.FormattingEnabled = true;
			this.mSCmp.Location = new System.Drawing.Point(166, 45);
			this.mSCmp.Name = "mSCmp";
			this.mSCmp.Size = new System.Drawing.Size(121, 21);
			this.mSCmp.TabIndex = 124;
			this.mSCmp.SelectedIndexChanged += new System.EventHandler(mSCmp_SelectedIndexChanged);
			this.mDCmp.FormattingEnabled = true;
			this.mDCmp.Location = new System.Drawing.Point(166, 74);
			this.mDCmp.Name = "mDCmp";
			this.mDCmp.Size = new System.Drawing.Size(121, 21);
			this.mDCmp.TabIndex = 125;
			this.mDCmp.SelectedIndexChanged += new System.EventHandler(mDCmp_SelectedIndexChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.ClientSize = new System.Drawing.Size(546, 564);
			base.Controls.Add(this.mDCmp);
			base.Controls.Add(this.mSCmp);
			base.Controls.Add(this.bClose);
			base.Controls.Add(this.mDBrn);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.mDRgn);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.bTransfer);
			base.Controls.Add(this.bExport);
			base.Controls.Add(this.bPrint);
			base.Controls.Add(this.bSave);
			base.Controls.Add((System.Windows.Forms.Control)(object)this.mProgress);
			base.Controls.Add(this.bList);
			base.Controls.Add(this.mDate);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.mDocNo);
			base.Controls.Add((System.Windows.Forms.Control)(object)this.mGrid1);
			base.Controls.Add(this.mSBrn);
			base.Controls.Add(this.mBrnTxt);
			base.Controls.Add(this.mSRgn);
			base.Controls.Add(this.mRgnTxt);
			base.Controls.Add(this.label1);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "StockTransfer";
			this.Text = "Stock Transfer";
			((System.ComponentModel.ISupportInitialize)mGrid1).EndInit();
			((System.ComponentModel.ISupportInitialize)mProgress).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
