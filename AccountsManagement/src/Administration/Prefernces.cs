/*
 * Edits company-wide preferences and per-branch company details in a two-grid dialog and writes
 * them to the MySQL pref and prefbrn tables. The left grid mGrid1 is filled from Common.GLD by
 * LoadData on its first draw and read back row by row in bUpdate_Click. The right grid mvGrid1 is
 * filled by LoadPreGrid from Common.GLB and the stored document counters, and read back by
 * UpdatePreGrid. Each loader and its saver depend on the same fixed row numbers, so a row moved in
 * one must move in the other. The branch combo sets BrnKey, which scopes branch details, logo and
 * counters, while LoadFlg holds back saving and the logo dialog during filling.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using static AccountsManagement.GeneralLedger.GlCommon;
using static AccountsManagement.Stock.StockCommon;
using AxCTGRIDLib;

namespace AccountsManagement.Administration
{
	/// <summary>
	/// Keeps no preference data of its own beyond the branch key and load flag; every value shown
	/// lives in Common.GLD (company preferences) or Common.GLB (branch details) and is copied into
	/// grid cells and back again.
	/// </summary>
	public class Prefernces : Form
	{
		/// <summary>
		/// 1 while the constructor or a grid loader is filling controls, 0 otherwise. While it is
		/// 1, mBrn_SelectedIndexChanged neither saves nor refills the right grid, and SelLogo does
		/// not open its dialog.
		/// </summary>
		private int LoadFlg;

		/// <summary>
		/// Key of the branch chosen in mBrn, taken from its SelectedValue. It selects which prefbrn
		/// row, logo blob and per-branch counters are read and written, and stays 0 until a
		/// selection with a non-null value arrives.
		/// </summary>
		private int BrnKey;

		private IContainer components;

		private Button bUpdate;

		/// <summary>
		/// Left grid of company preferences: column 0 holds labels, column 1 the editable values,
		/// rows 0 to 57 with heading rows between groups.
		/// </summary>
		private AxctGrid mGrid1;

		/// <summary>
		/// Branch selector bound to Common.BRN; changing it saves the right grid for the old branch
		/// and loads the new one.
		/// </summary>
		private ComboBox mBrn;

		private Label mBrnTxt;

		/// <summary>
		/// Right grid of branch company details and document counters, rows 0 to 28, with the same
		/// label and value column layout.
		/// </summary>
		private AxctGrid mvGrid1;

		/// <summary>
		/// LoadFlg is raised first so that any SelectedIndexChanged fired while the combo is bound
		/// and positioned only records BrnKey and loads branch details, without saving or filling
		/// the right grid; both grids are filled later by their FirstDraw handlers.
		/// </summary>
		public Prefernces()
		{
			InitializeComponent();
			LoadFlg = 1;
			SyteNix.SetGridCol(mGrid1);
			SyteNix.SetGridCol(mvGrid1);
			// A non-empty branch caption from GLP replaces the default Branch label text.
			if (GLP.BrnText != "")
			{
				mBrnTxt.Text = GLP.BrnText;
			}
			// ValueMember is set before DataSource so SelectedValue yields each item's Key, which
			// mBrn_SelectedIndexChanged converts to BrnKey.
			mBrn.ValueMember = "Key";
			DispResolution.SetComboDisp(mBrn);
			mBrn.DataSource = Common.BRN;
			if (Common.PRG.CurBrnPre != null)
			{
				// FindString picks the first item whose text starts with CurBrnPre; when none does
				// it returns -1 and the first branch is chosen instead. With CurBrnPre null the
				// selection is left as binding set it.
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				if (mBrn.SelectedIndex == -1)
				{
					mBrn.SelectedIndex = 0;
				}
			}
			// Clearing the flag lets later branch changes by the user save and refill the right
			// grid.
			LoadFlg = 0;
		}

		/// <summary>
		/// Fills column 1's shared list with each DirectShow video input device found through
		/// AForge, one entry per device made of its name, a semicolon and its moniker string.
		/// bUpdate_Click splits row 50 on that semicolon into CameraName and CameraDevice, so this
		/// format must stay in step with it.
		/// </summary>
		private void LoadCamera()
		{
			AForge.Video.DirectShow.FilterInfoCollection filterInfoCollection = new AForge.Video.DirectShow.FilterInfoCollection(AForge.Video.DirectShow.FilterCategory.VideoInputDevice);
			mGrid1.ClearComboItems(1);
			foreach (AForge.Video.DirectShow.FilterInfo item in (System.Collections.CollectionBase)filterInfoCollection)
			{
				string item2 = item.Name + ";" + item.MonikerString;
				mGrid1.AddComboItem(1, item2);
			}
			// The column type is set to 7 after the list is filled, as in each list-building
			// branch of mGrid1_BeforeCellEdit.
			mGrid1.set_ColumnDataType(1, 7);
		}

		/// <summary>
		/// Appends each department's name from DPT to column 1's list; the caller clears the list
		/// first. The chosen name is turned back into a key by Common.GetDeptKey when row 33 is
		/// saved.
		/// </summary>
		private void LoadDept()
		{
			foreach (StockDept item in DPT)
			{
				mGrid1.AddComboItem(1, item.Name);
			}
		}

		/// <summary>
		/// Lets the user pick an image and stores it at once for the current branch through
		/// DbApi.WriteCompanyBlob, without waiting for the Update button. Only the bare file name
		/// goes into GLB.CompLogoName and row 17 of the right grid, which UpdatePreGrid later
		/// writes as PrefBrn_CompLogoName.
		/// </summary>
		private void SelLogo()
		{
			// Skipped while LoadFlg is 1 so no dialog opens while the form is being filled.
			if (LoadFlg != 1)
			{
				using (OpenFileDialog openFileDialog = new OpenFileDialog())
				{
					openFileDialog.InitialDirectory = Common.PRG.m_PrgRegPath;
					openFileDialog.Filter = "image files (*.jpg)|*.bmp|All files (*.*)|*.*";
					// FilterIndex is 1-based, so 2 preselects the second filter pair, All files.
					openFileDialog.FilterIndex = 2;
					openFileDialog.RestoreDirectory = true;
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						string fileName = openFileDialog.FileName;
						Common.GLB.CompLogoName = openFileDialog.SafeFileName;
						// The blob writer gets the full path to read the file from, while
						// SafeFileName keeps only the name for display and storage.
						DbApi.WriteCompanyBlob(fileName, Common.ConStr, BrnKey);
						mvGrid1.set_CellText(17, 1, Common.GLB.CompLogoName);
					}
				}
			}
		}

		/// <summary>
		/// Prepares a value for embedding inside single quotes in the pref UPDATE: null becomes an
		/// empty string and anything else goes through MySqlHelper.EscapeString, which puts a
		/// backslash before characters such as a single quote, so a name like O'Neil cannot end the
		/// literal early.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : MySqlHelper.EscapeString(value);
		}

		/// <summary>
		/// Reads back each value row of mGrid1 by its fixed index, maps display text to stored
		/// codes in Common.GLD, writes them in one UPDATE to the current company's pref row, then
		/// saves the two counters held in this grid, the web-cam setting and the right grid before
		/// closing. Rows 5, 16, 35, 42, 44, 48 and 52 are headings and are not read.
		/// </summary>
		private void bUpdate_Click(object sender, EventArgs e)
		{
			string text = "";
			int num = 0;
			int num2 = 0;
			// Committing first makes a cell still in edit mode contribute its new text rather than
			// the old one.
			mGrid1.CommitEdit();
			// Each two-choice row is compared with exactly "No" and "Yes"; any other text,
			// including an empty cell that LoadData left for an unknown code, matches neither and
			// leaves the GLD field at its loaded value.
			text = mGrid1.get_CellText(1, 1);
			if (text == "No")
			{
				Common.GLD.CrAccNoFixed = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.CrAccNoFixed = 1;
			}
			text = mGrid1.get_CellText(2, 1);
			if (text == "No")
			{
				Common.GLD.OrderNoFixed = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.OrderNoFixed = 1;
			}
			text = mGrid1.get_CellText(3, 1);
			if (text == "No")
			{
				Common.GLD.GrvNoFixed = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.GrvNoFixed = 1;
			}
			text = mGrid1.get_CellText(4, 1);
			if (text == "No")
			{
				Common.GLD.PurVatInc = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.PurVatInc = 1;
			}
			// Row 6 has its own labels: Open Item stores 0 and Brought Forward stores 1, the same
			// mapping LoadData uses to display it.
			text = mGrid1.get_CellText(6, 1);
			if (text == "Open Item")
			{
				Common.GLD.DefAccType = 0;
			}
			if (text == "Brought Forward")
			{
				Common.GLD.DefAccType = 1;
			}
			text = mGrid1.get_CellText(7, 1);
			if (text == "No")
			{
				Common.GLD.ShowSerno = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.ShowSerno = 1;
			}
			text = mGrid1.get_CellText(8, 1);
			if (text == "No")
			{
				Common.GLD.SellIncVat = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.SellIncVat = 1;
			}
			text = mGrid1.get_CellText(9, 1);
			if (text == "No")
			{
				Common.GLD.EdSellPrice = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.EdSellPrice = 1;
			}
			text = mGrid1.get_CellText(10, 1);
			if (text == "No")
			{
				Common.GLD.RecCharge = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.RecCharge = 1;
			}
			text = mGrid1.get_CellText(11, 1);
			if (text == "No")
			{
				Common.GLD.InvPos = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.InvPos = 1;
			}
			text = mGrid1.get_CellText(12, 1);
			if (text == "No")
			{
				Common.GLD.UserSales = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.UserSales = 1;
			}
			text = mGrid1.get_CellText(13, 1);
			if (text == "No")
			{
				Common.GLD.InsSn = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.InsSn = 1;
			}
			text = mGrid1.get_CellText(14, 1);
			if (text == "No")
			{
				Common.GLD.UseCashTendered = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.UseCashTendered = 1;
			}
			text = mGrid1.get_CellText(15, 1);
			if (text == "No")
			{
				Common.GLD.DoesSales = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.DoesSales = 1;
			}
			// Row 17's four labels map to 0 through 3 in the order mGrid1_BeforeCellEdit lists
			// them; for example "% Markup on Latest Cost" stores 2.
			text = mGrid1.get_CellText(17, 1);
			if (text == "Manual Charge")
			{
				Common.GLD.DefRetailCalc = 0;
			}
			if (text == "% Markup on Average Cost")
			{
				Common.GLD.DefRetailCalc = 1;
			}
			if (text == "% Markup on Latest Cost")
			{
				Common.GLD.DefRetailCalc = 2;
			}
			if (text == "% Markup on Highest Cost")
			{
				Common.GLD.DefRetailCalc = 3;
			}
			text = mGrid1.get_CellText(18, 1);
			if (text == "No")
			{
				Common.GLD.DefUseSerialNo = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.DefUseSerialNo = 1;
			}
			Common.GLD.DefRetailMarkup = Convert.ToDouble(mGrid1.get_CellText(19, 1));
			Common.GLD.DefWholesaleMarkup = Convert.ToDouble(mGrid1.get_CellText(20, 1));
			Common.GLD.DefAltMarkup = Convert.ToDouble(mGrid1.get_CellText(21, 1));
			text = mGrid1.get_CellText(22, 1);
			if (text == "No")
			{
				Common.GLD.AutoStock = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.AutoStock = 1;
			}
			text = mGrid1.get_CellText(23, 1);
			if (text == "No")
			{
				Common.GLD.RemoveStock = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.RemoveStock = 1;
			}
			text = mGrid1.get_CellText(24, 1);
			// Row 24's stock counter is kept in num2 and only passed on after the UPDATE succeeds;
			// it is stored against the program's current branch, not BrnKey.
			num2 = Convert.ToInt32(text);
			Common.GLD.mDesc = mGrid1.get_CellText(25, 1);
			Common.GLD.mDesc1 = mGrid1.get_CellText(26, 1);
			Common.GLD.mDesc2 = mGrid1.get_CellText(27, 1);
			Common.GLD.mDesc3 = mGrid1.get_CellText(28, 1);
			Common.GLD.mDesc4 = mGrid1.get_CellText(29, 1);
			Common.GLD.mDesc5 = mGrid1.get_CellText(30, 1);
			Common.GLD.BinText = mGrid1.get_CellText(31, 1);
			Common.GLD.DeptText = mGrid1.get_CellText(32, 1);
			// Row 33 holds a department name, turned back into its key for Pref_DefDept.
			Common.GLD.DefDeptKey = Common.GetDeptKey(mGrid1.get_CellText(33, 1));
			text = mGrid1.get_CellText(34, 1);
			// Only the head-office company can change stock control; for any other company
			// PrgStock is overwritten with the head-office value from Common.GetHqStockControl,
			// whatever row 34 shows.
			if (Common.PRG.CurCmpKey == Common.GetHqCmpKey())
			{
				if (text == "No")
				{
					Common.GLD.PrgStock = 0;
				}
				if (text == "Yes Only Stock Capture")
				{
					Common.GLD.PrgStock = 1;
				}
				if (text == "Yes Stock Capture and GRV")
				{
					Common.GLD.PrgStock = 2;
				}
			}
			else
			{
				Common.GLD.PrgStock = Common.GetHqStockControl();
			}
			// Lay-by markup and periods are parsed without an empty-text fallback, unlike the cash
			// float in row 46.
			Common.GLD.LayByMarkup = Convert.ToDouble(mGrid1.get_CellText(36, 1));
			Common.GLD.LayByPeriods = Convert.ToInt32(mGrid1.get_CellText(37, 1));
			text = mGrid1.get_CellText(38, 1);
			if (text == "No")
			{
				Common.GLD.UseLayByMarkup = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.UseLayByMarkup = 1;
			}
			Common.GLD.LayByTxt = mGrid1.get_CellText(39, 1);
			text = mGrid1.get_CellText(40, 1);
			if (text == "No")
			{
				Common.GLD.LayByInStock = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.LayByInStock = 1;
			}
			text = mGrid1.get_CellText(41, 1);
			if (text == "No")
			{
				Common.GLD.DoesLayBy = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.DoesLayBy = 1;
			}
			text = mGrid1.get_CellText(43, 1);
			if (text == "No")
			{
				Common.GLD.BarScanId = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.BarScanId = 1;
			}
			text = mGrid1.get_CellText(45, 1);
			if (text == "No")
			{
				Common.GLD.DailyCashup = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.DailyCashup = 1;
			}
			text = mGrid1.get_CellText(46, 1);
			// An empty cash float cell is treated as 0 before parsing, so clearing row 46 saves 0
			// instead of throwing.
			if (text == "")
			{
				text = "0";
			}
			Common.GLD.OpenCashFloat = Convert.ToDouble(text);
			text = mGrid1.get_CellText(47, 1);
			if (text == "No")
			{
				Common.GLD.CashFloatUser = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.CashFloatUser = 1;
			}
			// Row 49 stores None as 0, Twain as 1 and Web Cam as 2.
			text = mGrid1.get_CellText(49, 1);
			if (text == "None")
			{
				Common.GLD.UseCam = 0;
			}
			if (text == "Twain")
			{
				Common.GLD.UseCam = 1;
			}
			if (text == "Web Cam")
			{
				Common.GLD.UseCam = 2;
			}
			text = mGrid1.get_CellText(50, 1);
			// Row 50 is expected to hold name;device as LoadData or LoadCamera write it, and
			// array[1] needs at least one semicolon in the text; anything after a second semicolon
			// is dropped.
			string[] array = text.Split(';');
			Common.GLD.CameraName = array[0];
			Common.GLD.CameraDevice = array[1];
			text = mGrid1.get_CellText(51, 1);
			if (text == "No")
			{
				Common.GLD.ShowPhoto = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.ShowPhoto = 1;
			}
			text = mGrid1.get_CellText(53, 1);
			// Row 53's four formats map to 0 through 3 in listed order; for example "Name, ID
			// Number" stores 2.
			if (text == "Account No, Name")
			{
				Common.GLD.CListFormat = 0;
			}
			if (text == "Name, Account No.")
			{
				Common.GLD.CListFormat = 1;
			}
			if (text == "Name, ID Number")
			{
				Common.GLD.CListFormat = 2;
			}
			if (text == "ID Number, Name")
			{
				Common.GLD.CListFormat = 3;
			}
			text = mGrid1.get_CellText(54, 1);
			if (text == "No")
			{
				Common.GLD.ClAccNoFixed = 0;
			}
			if (text == "Yes")
			{
				Common.GLD.ClAccNoFixed = 1;
			}
			text = mGrid1.get_CellText(55, 1);
			// Row 55's client account counter is kept in num and later saved with a branch
			// argument of 0, whereas the stock counter uses CurBrnKey.
			num = Convert.ToInt32(text);
			Common.GLD.AreaText = mGrid1.get_CellText(56, 1);
			text = mGrid1.get_CellText(57, 1);
			// Row 57 stores No as 0 and the company, region and branch prefix choices as 1, 2 and
			// 3.
			if (text == "No")
			{
				Common.GLD.PadInvNo = 0;
			}
			if (text == "Pad Company Prefix")
			{
				Common.GLD.PadInvNo = 1;
			}
			if (text == "Pad Region Prefix")
			{
				Common.GLD.PadInvNo = 2;
			}
			if (text == "Pad Branch Prefix")
			{
				Common.GLD.PadInvNo = 3;
			}
			// Numbers are appended directly and doubles use the invariant culture so the SQL gets
			// a point as decimal separator, e.g. 12,5 typed under a comma culture goes in as 12.5;
			// text columns go through SqlText inside quotes. UseSysDate, UseCashDesk and BarCode
			// are written from GLD unchanged, as this grid has no row for them. A result of -1
			// stops here: counters, web-cam setting and branch grid stay unsaved and the form
			// stays open, though GLD already holds the edits.
			if (DbApi.WriteToDBUp(" UPDATE pref SET Pref_OrdNoFixed=" + Common.GLD.OrderNoFixed + ",Pref_UseSystemDate=" + Common.GLD.UseSysDate + ",Pref_DefRetailcalc=" + Common.GLD.DefRetailCalc + ",Pref_UseSerialNo=" + Common.GLD.DefUseSerialNo + ",Pref_AccType=" + Common.GLD.DefAccType + ",Pref_DefRetailMarkup=" + Common.GLD.DefRetailMarkup.ToString(CultureInfo.InvariantCulture) + ",Pref_DefWholesaleMarkup=" + Common.GLD.DefWholesaleMarkup.ToString(CultureInfo.InvariantCulture) + ",Pref_DefAltMarkup=" + Common.GLD.DefAltMarkup.ToString(CultureInfo.InvariantCulture) + ",Pref_DeptText='" + SqlText(Common.GLD.DeptText) + "',Pref_BinText='" + SqlText(Common.GLD.BinText) + "',Pref_ShowSerno=" + Common.GLD.ShowSerno + ",Pref_RemoveStock=" + Common.GLD.RemoveStock + ",Pref_RecCharge=" + Common.GLD.RecCharge + ",Pref_ClientListFormat=" + Common.GLD.CListFormat + ", Pref_Desc='" + SqlText(Common.GLD.mDesc) + "',Pref_UserSales=" + Common.GLD.UserSales + ",Pref_PurVatInc=" + Common.GLD.PurVatInc + ",Pref_ClientAccNoFixed=" + Common.GLD.ClAccNoFixed + ",Pref_SellIncVat=" + Common.GLD.SellIncVat + ",Pref_EdSellPrice=" + Common.GLD.EdSellPrice + ",Pref_mDesc1='" + SqlText(Common.GLD.mDesc1) + "',Pref_mDesc2='" + SqlText(Common.GLD.mDesc2) + "',Pref_mDesc3='" + SqlText(Common.GLD.mDesc3) + "',Pref_mDesc4='" + SqlText(Common.GLD.mDesc4) + "',Pref_mDesc5='" + SqlText(Common.GLD.mDesc5) + "',Pref_DefDept=" + Common.GLD.DefDeptKey + ",Pref_BarIdScan=" + Common.GLD.BarScanId + ",Pref_AutoStockNo=" + Common.GLD.AutoStock + ",Pref_ShowPhoto=" + Common.GLD.ShowPhoto + ",Pref_LayByMarkup=" + Common.GLD.LayByMarkup.ToString(CultureInfo.InvariantCulture) + ",Pref_UseLayByMarkup=" + Common.GLD.UseLayByMarkup + ",Pref_GrvNoFixed=" + Common.GLD.GrvNoFixed + ",Pref_PadInvNo=" + Common.GLD.PadInvNo + ",Pref_LayByTxt='" + SqlText(Common.GLD.LayByTxt) + "',Pref_LayByInStock=" + Common.GLD.LayByInStock + ",Pref_CrAccNoFixed=" + Common.GLD.CrAccNoFixed + ", Pref_InsSn=" + Common.GLD.InsSn + ",Pref_AreaText='" + SqlText(Common.GLD.AreaText) + "',Pref_UseCashDesk=" + Common.GLD.UseCashDesk + ",Pref_BarCode=" + Common.GLD.BarCode + ",Pref_DailyCashup=" + Common.GLD.DailyCashup + ",Pref_LayByPeriods=" + Common.GLD.LayByPeriods + ",Pref_UseCashTendered=" + Common.GLD.UseCashTendered + ",Pref_OpenCashFloat=" + Common.GLD.OpenCashFloat.ToString(CultureInfo.InvariantCulture) + ",Pref_UseCam=" + Common.GLD.UseCam + ",Pref_CashFloatUser='" + Common.GLD.CashFloatUser + "',Pref_PrgStock=" + Common.GLD.PrgStock + ",Pref_DoesSales=" + Common.GLD.DoesSales + ",Pref_DoesLayBy=" + Common.GLD.DoesLayBy + " WHERE Pref_CmpKey =" + Common.PRG.CurCmpKey) == -1)
			{
				return;
			}
			// Both counters are passed with mode 2 and the value from the grid, only once the
			// preferences row is stored.
			DbApi.GetNextNumberMysql("ClAccNo", 2, num, Common.PRG.CurCmpKey, 0);
			DbApi.GetNextNumberMysql("StockCode", 2, num2, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
			// The web-cam settings are handed to MyRegister.WriteWebCam, then the right grid is
			// saved for the branch in BrnKey before the form closes.
			MyRegister.WriteWebCam();
			UpdatePreGrid();
			Close();
		}

		/// <summary>
		/// Saves the right grid for the branch in BrnKey: copies rows 1 to 17 into Common.GLB,
		/// parses the counters in rows 19 to 28, writes the branch details to prefbrn with a
		/// parameterised statement, and stores each counter only when that write succeeds.
		/// mBrn_SelectedIndexChanged calls it before changing BrnKey, so edits land on the branch
		/// they were made for.
		/// </summary>
		private void UpdatePreGrid()
		{
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			int num6 = 0;
			int num7 = 0;
			int num8 = 0;
			int num9 = 0;
			int num10 = 0;
			// Committing a pending cell edit makes the value being typed part of the save.
			mvGrid1.CommitEdit();
			Common.GLB.CompName = mvGrid1.get_CellText(1, 1);
			Common.GLB.CompAdd1 = mvGrid1.get_CellText(2, 1);
			Common.GLB.CompAdd2 = mvGrid1.get_CellText(3, 1);
			Common.GLB.CompAdd3 = mvGrid1.get_CellText(4, 1);
			Common.GLB.CompPCode = mvGrid1.get_CellText(5, 1);
			Common.GLB.CompTele = mvGrid1.get_CellText(6, 1);
			Common.GLB.CompFax = mvGrid1.get_CellText(7, 1);
			Common.GLB.CompBankName = mvGrid1.get_CellText(8, 1);
			Common.GLB.CompBankBranch = mvGrid1.get_CellText(9, 1);
			Common.GLB.CompBankBranchNo = mvGrid1.get_CellText(10, 1);
			Common.GLB.CompBankAccNo = mvGrid1.get_CellText(11, 1);
			Common.GLB.AccountsPerson = mvGrid1.get_CellText(12, 1);
			Common.GLB.CompVatNo = mvGrid1.get_CellText(13, 1);
			Common.GLB.CompRegNo = mvGrid1.get_CellText(14, 1);
			Common.GLB.CompContact = mvGrid1.get_CellText(15, 1);
			Common.GLB.CompEmailAdd = mvGrid1.get_CellText(16, 1);
			Common.GLB.CompLogoName = mvGrid1.get_CellText(17, 1);
			// With no logo name the stored size is reset to 0; otherwise CompLogoSize keeps
			// whatever value GLB already holds.
			if (Common.GLB.CompLogoName == "")
			{
				Common.GLB.CompLogoSize = 0;
			}
			// Each counter cell must hold an integer; Convert.ToInt32 throws on other text,
			// including an empty cell, before anything is written. Rows follow LoadPreGrid: 19
			// GRV, 20 GRV credit note, 21 invoice, 22 credit note, 23 order, 24 lay-by, 25 to 28
			// the four pawn counters.
			num = Convert.ToInt32(mvGrid1.get_CellText(19, 1));
			num2 = Convert.ToInt32(mvGrid1.get_CellText(20, 1));
			num3 = Convert.ToInt32(mvGrid1.get_CellText(21, 1));
			num4 = Convert.ToInt32(mvGrid1.get_CellText(22, 1));
			num5 = Convert.ToInt32(mvGrid1.get_CellText(23, 1));
			num6 = Convert.ToInt32(mvGrid1.get_CellText(24, 1));
			num7 = Convert.ToInt32(mvGrid1.get_CellText(25, 1));
			num8 = Convert.ToInt32(mvGrid1.get_CellText(26, 1));
			num9 = Convert.ToInt32(mvGrid1.get_CellText(27, 1));
			num10 = Convert.ToInt32(mvGrid1.get_CellText(28, 1));
			// Parameters are bound by position, so the argument list must follow @p0 to @p19
			// exactly; @p7 is the registration number and @p8 the VAT number, the reverse of their
			// grid rows 14 and 13. The WHERE clause limits the update to the current company and
			// the branch in BrnKey.
			if (DbPar.Exec("UPDATE prefbrn SET PrefBrn_CompName=@p0,PrefBrn_CompAdd1=@p1,PrefBrn_CompAdd2=@p2,PrefBrn_CompAdd3=@p3,PrefBrn_CompPCode=@p4,PrefBrn_CompTel=@p5,PrefBrn_CompFax=@p6,PrefBrn_CompRegNo=@p7,PrefBrn_CompVatNo=@p8,PrefBrn_CompContact=@p9,PrefBrn_CompEMail=@p10,PrefBrn_BankName=@p11,PrefBrn_BranchName=@p12,PrefBrn_BranchNo=@p13,PrefBrn_BankAccNo=@p14,PrefBrn_CompLogoName=@p15,PrefBrn_CompLogoSize=@p16,PrefBrn_AccPerson=@p17 WHERE PrefBrn_CmpKey=@p18 AND PrefBrn_BrnKey=@p19",
				Common.GLB.CompName, Common.GLB.CompAdd1, Common.GLB.CompAdd2, Common.GLB.CompAdd3, Common.GLB.CompPCode, Common.GLB.CompTele, Common.GLB.CompFax, Common.GLB.CompRegNo, Common.GLB.CompVatNo, Common.GLB.CompContact, Common.GLB.CompEmailAdd, Common.GLB.CompBankName, Common.GLB.CompBankBranch, Common.GLB.CompBankBranchNo, Common.GLB.CompBankAccNo, Common.GLB.CompLogoName, Common.GLB.CompLogoSize, Common.GLB.AccountsPerson, Common.PRG.CurCmpKey, BrnKey) != -1)
			{
				// For example, if row 23 reads 1045, num5 is 1045 and is passed with mode 2 under
				// OrdNo for this company and branch; the other counters follow the same pattern
				// under their own names.
				DbApi.GetNextNumberMysql("OrdNo", 2, num5, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("GrvNo", 2, num, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("GrvCrnNo", 2, num2, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("InvNo", 2, num3, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("CrnNo", 2, num4, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("LayBy", 2, num6, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("PawnDocNo", 2, num7, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("PawnExtensionNo", 2, num8, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("PawnRedeemNo", 2, num9, Common.PRG.CurCmpKey, BrnKey);
				DbApi.GetNextNumberMysql("PawnCrnNo", 2, num10, Common.PRG.CurCmpKey, BrnKey);
			}
		}

		/// <summary>
		/// Column 1 has one drop-down list shared by every row, so before each edit the list is
		/// rebuilt for the row being edited (e.nIndex) and the column type set to 7; free-text rows
		/// such as markups, descriptions and counters get type 0 instead. The choices offered must
		/// match the strings bUpdate_Click compares against, or a selection will not be saved.
		/// </summary>
		private void mGrid1_BeforeCellEdit(object sender, _DctGridEvents_BeforeCellEditEvent e)
		{
			// Two-choice rows; this set must stay in step with the Yes/No rows read in
			// bUpdate_Click.
			if (e.nIndex == 1 || e.nIndex == 2 || e.nIndex == 3 || e.nIndex == 4 || e.nIndex == 7 || e.nIndex == 8 || e.nIndex == 9 || e.nIndex == 10 || e.nIndex == 11 || e.nIndex == 12 || e.nIndex == 13 || e.nIndex == 14 || e.nIndex == 15 || e.nIndex == 18 || e.nIndex == 22 || e.nIndex == 23 || e.nIndex == 38 || e.nIndex == 40 || e.nIndex == 41 || e.nIndex == 43 || e.nIndex == 45 || e.nIndex == 47 || e.nIndex == 51 || e.nIndex == 54)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Yes");
				mGrid1.AddComboItem(1, "No");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 6)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Brought Forward");
				mGrid1.AddComboItem(1, "Open Item");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 17)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Manual Charge");
				mGrid1.AddComboItem(1, "% Markup on Average Cost");
				mGrid1.AddComboItem(1, "% Markup on Latest Cost");
				mGrid1.AddComboItem(1, "% Markup on Highest Cost");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 33)
			{
				// Row 33 offers the department names from LoadDept.
				mGrid1.ClearComboItems(1);
				LoadDept();
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 34)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "No");
				mGrid1.AddComboItem(1, "Yes Only Stock Capture");
				mGrid1.AddComboItem(1, "Yes Stock Capture and GRV");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 49)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "None");
				mGrid1.AddComboItem(1, "Twain");
				mGrid1.AddComboItem(1, "Web Cam");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 50)
			{
				// Devices are listed only when the saved GLD.UseCam is 2; choosing Web Cam in row
				// 49 does not change that value until Update runs, so until then row 50's list
				// stays empty.
				mGrid1.ClearComboItems(1);
				if (Common.GLD.UseCam == 2)
				{
					LoadCamera();
				}
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 53)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Account No, Name");
				mGrid1.AddComboItem(1, "Name, Account No.");
				mGrid1.AddComboItem(1, "Name, ID Number");
				mGrid1.AddComboItem(1, "ID Number, Name");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else if (e.nIndex == 57)
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "No");
				mGrid1.AddComboItem(1, "Pad Company Prefix");
				mGrid1.AddComboItem(1, "Pad Region Prefix");
				mGrid1.AddComboItem(1, "Pad Branch Prefix");
				mGrid1.set_ColumnDataType(1, 7);
			}
			else
			{
				// Any other row, headings included, falls back to type 0.
				mGrid1.set_ColumnDataType(1, 0);
			}
		}

		/// <summary>
		/// Starting an edit on row 17 (logo) opens the file dialog in SelLogo instead of a text
		/// edit; every other row is set to type 0.
		/// </summary>
		private void mvGrid1_BeforeCellEdit(object sender, _DctGridEvents_BeforeCellEditEvent e)
		{
			if (e.nIndex == 17)
			{
				SelLogo();
			}
			else
			{
				mvGrid1.set_ColumnDataType(1, 0);
			}
		}

		/// <summary>
		/// Fills the right grid the first time it is drawn, with LoadFlg raised so SelLogo stays
		/// inert during the fill.
		/// </summary>
		private void mvGrid1_FirstDraw(object sender, EventArgs e)
		{
			LoadFlg = 1;
			LoadPreGrid();
			LoadFlg = 0;
		}

		/// <summary>
		/// Appends rows 0 to 28 to the right grid: a Company heading, the 17 branch details from
		/// Common.GLB in rows 1 to 17, a counters heading at row 18, and ten document counters
		/// fetched with mode 0 for the current company and BrnKey. GLB must already hold that
		/// branch's details, which mBrn_SelectedIndexChanged loads through Common.LoadPrgBrnPrefs
		/// before calling this.
		/// </summary>
		private void LoadPreGrid()
		{
			string text = "";
			// Back colour given to heading rows 0 and 18, converted to UInt32 for
			// set_ItemBackColor.
			int num = 16776960;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			int num6 = 0;
			int num7 = 0;
			int num8 = 0;
			int num9 = 0;
			int num14 = DbApi.GetNextNumberMysql("OrdNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			int num15 = DbApi.GetNextNumberMysql("GrvNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num2 = DbApi.GetNextNumberMysql("GrvCrnNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num3 = DbApi.GetNextNumberMysql("InvNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num4 = DbApi.GetNextNumberMysql("CrnNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num5 = DbApi.GetNextNumberMysql("LayBy", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num6 = DbApi.GetNextNumberMysql("PawnDocNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num7 = DbApi.GetNextNumberMysql("PawnExtensionNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num8 = DbApi.GetNextNumberMysql("PawnRedeemNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			num9 = DbApi.GetNextNumberMysql("PawnCrnNo", 0, 0, Common.PRG.CurCmpKey, BrnKey);
			mvGrid1.Append();
			mvGrid1.set_ColumnDataType(0, 0);
			mvGrid1.set_CellText(0, 0, "Company");
			mvGrid1.set_ItemBackColor(0, Convert.ToUInt32(num));
			mvGrid1.set_CellStyle(0, 1, 1);
			mvGrid1.Append();
			mvGrid1.set_CellText(1, 0, "Company Name");
			mvGrid1.set_CellText(1, 1, Common.GLB.CompName);
			mvGrid1.Append();
			mvGrid1.set_CellText(2, 0, "Company Address");
			mvGrid1.set_CellText(2, 1, Common.GLB.CompAdd1);
			mvGrid1.Append();
			// Rows 3 and 4 carry the second and third address lines, labelled with a single space
			// so column 0 looks blank.
			mvGrid1.set_CellText(3, 0, " ");
			mvGrid1.set_CellText(3, 1, Common.GLB.CompAdd2);
			mvGrid1.Append();
			mvGrid1.set_CellText(4, 0, " ");
			mvGrid1.set_CellText(4, 1, Common.GLB.CompAdd3);
			mvGrid1.Append();
			mvGrid1.set_CellText(5, 0, "Company Post Code");
			mvGrid1.set_CellText(5, 1, Common.GLB.CompPCode);
			mvGrid1.Append();
			mvGrid1.set_CellText(6, 0, "Company Telephone No.");
			mvGrid1.set_CellText(6, 1, Common.GLB.CompTele);
			mvGrid1.Append();
			mvGrid1.set_CellText(7, 0, "Company Fax No.");
			mvGrid1.set_CellText(7, 1, Common.GLB.CompFax);
			mvGrid1.Append();
			mvGrid1.set_CellText(8, 0, "Company Bank Name");
			mvGrid1.set_CellText(8, 1, Common.GLB.CompBankName);
			mvGrid1.Append();
			mvGrid1.set_CellText(9, 0, "Company Bank Branch");
			mvGrid1.set_CellText(9, 1, Common.GLB.CompBankBranch);
			mvGrid1.Append();
			mvGrid1.set_CellText(10, 0, "Company Bank Branch Code");
			mvGrid1.set_CellText(10, 1, Common.GLB.CompBankBranchNo);
			mvGrid1.Append();
			mvGrid1.set_CellText(11, 0, "Company Bank Account No");
			mvGrid1.set_CellText(11, 1, Common.GLB.CompBankAccNo);
			mvGrid1.Append();
			mvGrid1.set_CellText(12, 0, "Company Accounts Person");
			mvGrid1.set_CellText(12, 1, Common.GLB.AccountsPerson);
			mvGrid1.Append();
			mvGrid1.set_CellText(13, 0, "Company Vat Number");
			mvGrid1.set_CellText(13, 1, Common.GLB.CompVatNo);
			mvGrid1.Append();
			mvGrid1.set_CellText(14, 0, "Company Registration Number");
			mvGrid1.set_CellText(14, 1, Common.GLB.CompRegNo);
			mvGrid1.Append();
			mvGrid1.set_CellText(15, 0, "Company Contact Person");
			mvGrid1.set_CellText(15, 1, Common.GLB.CompContact);
			mvGrid1.Append();
			mvGrid1.set_CellText(16, 0, "Company E-Mail Address");
			mvGrid1.set_CellText(16, 1, Common.GLB.CompEmailAdd);
			mvGrid1.Append();
			mvGrid1.set_CellText(17, 0, "Company Logo");
			mvGrid1.set_CellText(17, 1, Common.GLB.CompLogoName);
			mvGrid1.Append();
			mvGrid1.set_CellText(18, 0, "Current Docket Numbers");
			mvGrid1.set_ItemBackColor(18, Convert.ToUInt32(num));
			mvGrid1.set_CellStyle(18, 1, 1);
			mvGrid1.Append();
			mvGrid1.set_CellText(19, 0, "Current Grv Number");
			text = Convert.ToString(num15);
			mvGrid1.set_CellText(19, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(20, 0, "Current Grv Credit Note Number");
			text = Convert.ToString(num2);
			mvGrid1.set_CellText(20, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(21, 0, "Current Invoice Number");
			text = Convert.ToString(num3);
			mvGrid1.set_CellText(21, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(22, 0, "Current Credit Note Number");
			text = Convert.ToString(num4);
			mvGrid1.set_CellText(22, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(23, 0, "Current Order Number");
			text = Convert.ToString(num14);
			mvGrid1.set_CellText(23, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(24, 0, "Current Lay-by Number");
			text = Convert.ToString(num5);
			mvGrid1.set_CellText(24, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(25, 0, "Current Pledge Number");
			text = Convert.ToString(num6);
			mvGrid1.set_CellText(25, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(26, 0, "Current Externsion Number");
			text = Convert.ToString(num7);
			mvGrid1.set_CellText(26, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(27, 0, "Current Redeem Number");
			text = Convert.ToString(num8);
			mvGrid1.set_CellText(27, 1, text);
			mvGrid1.Append();
			mvGrid1.set_CellText(28, 0, "Current Pledge Credit Note Number");
			text = Convert.ToString(num9);
			mvGrid1.set_CellText(28, 1, text);
		}

		/// <summary>
		/// Gives column 2 a width of 0, then fills the left grid on its first draw.
		/// </summary>
		private void mGrid1_FirstDraw(object sender, EventArgs e)
		{
			mGrid1.set_ColumnWidth(2, 0);
			LoadData();
		}

		/// <summary>
		/// Reloads company preferences into Common.GLD through Common.LoadPrgPrefs, then appends
		/// rows 0 to 57, turning each stored code into the display text bUpdate_Click maps back. A
		/// code outside the listed values writes no text and leaves the cell empty. LoadFlg is 1
		/// throughout and cleared at the end.
		/// </summary>
		private void LoadData()
		{
			string text = "";
			int num = 16776960;
			int num2 = 0;
			LoadFlg = 1;
			Common.LoadPrgPrefs();
			// The stock counter is fetched for the program's current branch and the client account
			// counter with branch 0, both with mode 0, for display in rows 24 and 55.
			int num3 = DbApi.GetNextNumberMysql("StockCode", 0, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
			num2 = DbApi.GetNextNumberMysql("ClAccNo", 0, 0, Common.PRG.CurCmpKey, 0);
			mGrid1.Append();
			mGrid1.set_ColumnDataType(0, 0);
			// Heading rows (0, 5, 16, 35, 42, 44, 48, 52) get the num back colour and cell style 1
			// and carry no value.
			mGrid1.set_CellText(0, 0, "Creditors");
			mGrid1.set_ItemBackColor(0, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(0, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(1, 0, "Automatic Creditor Account No.");
			if (Common.GLD.CrAccNoFixed == 0)
			{
				mGrid1.set_CellText(1, 1, "No");
			}
			if (Common.GLD.CrAccNoFixed == 1)
			{
				mGrid1.set_CellText(1, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(2, 0, "Automatic Order Numbers");
			if (Common.GLD.OrderNoFixed == 0)
			{
				mGrid1.set_CellText(2, 1, "No");
			}
			if (Common.GLD.OrderNoFixed == 1)
			{
				mGrid1.set_CellText(2, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(3, 0, "Automatic GRV Numbers");
			if (Common.GLD.GrvNoFixed == 0)
			{
				mGrid1.set_CellText(3, 1, "No");
			}
			if (Common.GLD.GrvNoFixed == 1)
			{
				mGrid1.set_CellText(3, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(4, 0, "Purchase Price includes Vat");
			if (Common.GLD.PurVatInc == 0)
			{
				mGrid1.set_CellText(4, 1, "No");
			}
			if (Common.GLD.PurVatInc == 1)
			{
				mGrid1.set_CellText(4, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(5, 0, "Debtors");
			mGrid1.set_ItemBackColor(5, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(5, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(6, 0, "Default Accounting Type");
			if (Common.GLD.DefAccType == 0)
			{
				mGrid1.set_CellText(6, 1, "Open Item");
			}
			if (Common.GLD.DefAccType == 1)
			{
				mGrid1.set_CellText(6, 1, "Brought Forward");
			}
			mGrid1.Append();
			mGrid1.set_CellText(7, 0, "Show Serial Number in Invoice");
			if (Common.GLD.ShowSerno == 0)
			{
				mGrid1.set_CellText(7, 1, "No");
			}
			if (Common.GLD.ShowSerno == 1)
			{
				mGrid1.set_CellText(7, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(8, 0, "Selling Price includes Vat");
			if (Common.GLD.SellIncVat == 0)
			{
				mGrid1.set_CellText(8, 1, "No");
			}
			if (Common.GLD.SellIncVat == 1)
			{
				mGrid1.set_CellText(8, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(9, 0, "Allow editing of Selling Price");
			if (Common.GLD.EdSellPrice == 0)
			{
				mGrid1.set_CellText(9, 1, "No");
			}
			if (Common.GLD.EdSellPrice == 1)
			{
				mGrid1.set_CellText(9, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(10, 0, "Post Recurring Charges with Month-End");
			if (Common.GLD.RecCharge == 0)
			{
				mGrid1.set_CellText(10, 1, "No");
			}
			if (Common.GLD.RecCharge == 1)
			{
				mGrid1.set_CellText(10, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(11, 0, "Treat Invoices as Cash Sales (POS)");
			if (Common.GLD.InvPos == 0)
			{
				mGrid1.set_CellText(11, 1, "No");
			}
			if (Common.GLD.InvPos == 1)
			{
				mGrid1.set_CellText(11, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(12, 0, "Treat Login Person as Sales Person");
			if (Common.GLD.UserSales == 0)
			{
				mGrid1.set_CellText(12, 1, "No");
			}
			if (Common.GLD.UserSales == 1)
			{
				mGrid1.set_CellText(12, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(13, 0, "Insert Serial No. when Invoicing");
			if (Common.GLD.InsSn == 0)
			{
				mGrid1.set_CellText(13, 1, "No");
			}
			if (Common.GLD.InsSn == 1)
			{
				mGrid1.set_CellText(13, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(14, 0, "Use Cash Tendered Dialog");
			if (Common.GLD.UseCashTendered == 0)
			{
				mGrid1.set_CellText(14, 1, "No");
			}
			if (Common.GLD.UseCashTendered == 1)
			{
				mGrid1.set_CellText(14, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(15, 0, "Client does Debtor Sales");
			if (Common.GLD.DoesSales == 0)
			{
				mGrid1.set_CellText(15, 1, "No");
			}
			if (Common.GLD.DoesSales == 1)
			{
				mGrid1.set_CellText(15, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(16, 0, "Stock");
			mGrid1.set_ItemBackColor(16, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(16, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(17, 0, "Retail Calculation");
			if (Common.GLD.DefRetailCalc == 0)
			{
				mGrid1.set_CellText(17, 1, "Manual Charge");
			}
			if (Common.GLD.DefRetailCalc == 1)
			{
				mGrid1.set_CellText(17, 1, "% Markup on Average Cost");
			}
			if (Common.GLD.DefRetailCalc == 2)
			{
				mGrid1.set_CellText(17, 1, "% Markup on Latest Cost");
			}
			if (Common.GLD.DefRetailCalc == 3)
			{
				mGrid1.set_CellText(17, 1, "% Markup on Highest Cost");
			}
			mGrid1.Append();
			mGrid1.set_CellText(18, 0, "Always Use Serial No.");
			if (Common.GLD.DefUseSerialNo == 0)
			{
				mGrid1.set_CellText(18, 1, "No");
			}
			if (Common.GLD.DefUseSerialNo == 1)
			{
				mGrid1.set_CellText(18, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(19, 0, "Default Retail Price Markup %");
			// The "#.00" format always shows two decimals and drops a zero before the point: 25
			// shows as 25.00, 0.5 as .50 and 0 as .00.
			text = Common.GLD.DefRetailMarkup.ToString("#.00");
			mGrid1.set_CellText(19, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(20, 0, "Default Wholesale Price Markup %");
			text = Common.GLD.DefWholesaleMarkup.ToString("#.00");
			mGrid1.set_CellText(20, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(21, 0, "Default Alt Price Markup %");
			text = Common.GLD.DefAltMarkup.ToString("#.00");
			mGrid1.set_CellText(21, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(22, 0, "Automatic Stock Item Code");
			if (Common.GLD.AutoStock == 0)
			{
				mGrid1.set_CellText(22, 1, "No");
			}
			if (Common.GLD.AutoStock == 1)
			{
				mGrid1.set_CellText(22, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(23, 0, "Remove Stock when 0");
			if (Common.GLD.RemoveStock == 0)
			{
				mGrid1.set_CellText(23, 1, "No");
			}
			if (Common.GLD.RemoveStock == 1)
			{
				mGrid1.set_CellText(23, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(24, 0, "Current Stock Number");
			text = Convert.ToString(num3);
			mGrid1.set_CellText(24, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(25, 0, "Stock Name");
			mGrid1.set_CellText(25, 1, Common.GLD.mDesc);
			mGrid1.Append();
			mGrid1.set_CellText(26, 0, "Stock Description");
			mGrid1.set_CellText(26, 1, Common.GLD.mDesc1);
			mGrid1.Append();
			mGrid1.set_CellText(27, 0, "Stock User Description 1");
			mGrid1.set_CellText(27, 1, Common.GLD.mDesc2);
			mGrid1.Append();
			mGrid1.set_CellText(28, 0, "Stock User Description 2");
			mGrid1.set_CellText(28, 1, Common.GLD.mDesc3);
			mGrid1.Append();
			mGrid1.set_CellText(29, 0, "Stock User Description 3");
			mGrid1.set_CellText(29, 1, Common.GLD.mDesc4);
			mGrid1.Append();
			mGrid1.set_CellText(30, 0, "Stock User Description 4");
			mGrid1.set_CellText(30, 1, Common.GLD.mDesc5);
			mGrid1.Append();
			mGrid1.set_CellText(31, 0, "Text For Bin");
			mGrid1.set_CellText(31, 1, Common.GLD.BinText);
			mGrid1.Append();
			mGrid1.set_CellText(32, 0, "Text For Department");
			mGrid1.set_CellText(32, 1, Common.GLD.DeptText);
			mGrid1.Append();
			mGrid1.set_CellText(33, 0, "Default Department");
			// The default department is shown by name; saving turns the name back into a key with
			// GetDeptKey.
			mGrid1.set_CellText(33, 1, Common.GetDeptName(Common.GLD.DefDeptKey));
			mGrid1.Append();
			mGrid1.set_CellText(34, 0, "Stock Controled by Head Office");
			if (Common.GLD.PrgStock == 0)
			{
				mGrid1.set_CellText(34, 1, "No");
			}
			if (Common.GLD.PrgStock == 1)
			{
				mGrid1.set_CellText(34, 1, "Yes Only Stock Capture");
			}
			if (Common.GLD.PrgStock == 2)
			{
				mGrid1.set_CellText(34, 1, "Yes Stock Capture and GRV");
			}
			mGrid1.Append();
			mGrid1.set_CellText(35, 0, "LayBy");
			mGrid1.set_ItemBackColor(35, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(35, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(36, 0, "Lay-by Markup per Month in Rands");
			// Lay-by markup, periods and the cash float use plain Convert.ToString, so they appear
			// without fixed decimals, e.g. 12.5 rather than 12.50.
			text = Convert.ToString(Common.GLD.LayByMarkup);
			mGrid1.set_CellText(36, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(37, 0, "Lay-by Periods");
			text = Convert.ToString(Common.GLD.LayByPeriods);
			mGrid1.set_CellText(37, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(38, 0, "Use Lay-by Markup");
			if (Common.GLD.UseLayByMarkup == 0)
			{
				mGrid1.set_CellText(38, 1, "No");
			}
			if (Common.GLD.UseLayByMarkup == 1)
			{
				mGrid1.set_CellText(38, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(39, 0, "Lay-by Markup Text");
			mGrid1.set_CellText(39, 1, Common.GLD.LayByTxt);
			mGrid1.Append();
			mGrid1.set_CellText(40, 0, "Lay-by Insert Stock if not Found");
			if (Common.GLD.LayByInStock == 0)
			{
				mGrid1.set_CellText(40, 1, "No");
			}
			if (Common.GLD.LayByInStock == 1)
			{
				mGrid1.set_CellText(40, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(41, 0, "Client does Stock Lay-by");
			if (Common.GLD.DoesLayBy == 0)
			{
				mGrid1.set_CellText(41, 1, "No");
			}
			if (Common.GLD.DoesLayBy == 1)
			{
				mGrid1.set_CellText(41, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(42, 0, "Barcode Scanner");
			mGrid1.set_ItemBackColor(42, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(42, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(43, 0, "Auto scan ID Numbers");
			if (Common.GLD.BarScanId == 0)
			{
				mGrid1.set_CellText(43, 1, "No");
			}
			if (Common.GLD.BarScanId == 1)
			{
				mGrid1.set_CellText(43, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(44, 0, "Daily Cash Up");
			mGrid1.set_ItemBackColor(44, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(44, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(45, 0, "Daily Cash Up Show Sales Person");
			if (Common.GLD.DailyCashup == 0)
			{
				mGrid1.set_CellText(45, 1, "No");
			}
			if (Common.GLD.DailyCashup == 1)
			{
				mGrid1.set_CellText(45, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(46, 0, "Daily Cash Up Opening Cash Float");
			text = Convert.ToString(Common.GLD.OpenCashFloat);
			mGrid1.set_CellText(46, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(47, 0, "Cash Float per Sales Person");
			if (Common.GLD.CashFloatUser == 0)
			{
				mGrid1.set_CellText(47, 1, "No");
			}
			if (Common.GLD.CashFloatUser == 1)
			{
				mGrid1.set_CellText(47, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(48, 0, "Camera");
			mGrid1.set_ItemBackColor(48, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(48, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(49, 0, "Use a Camera");
			if (Common.GLD.UseCam == 0)
			{
				mGrid1.set_CellText(49, 1, "None");
			}
			if (Common.GLD.UseCam == 1)
			{
				mGrid1.set_CellText(49, 1, "Twain");
			}
			if (Common.GLD.UseCam == 2)
			{
				mGrid1.set_CellText(49, 1, "Web Cam");
			}
			mGrid1.Append();
			mGrid1.set_CellText(50, 0, "Select the Camera");
			// The camera cell is always written with a semicolon between name and device, so
			// bUpdate_Click's split finds two parts even when both are empty.
			text = Common.GLD.CameraName + ";" + Common.GLD.CameraDevice;
			mGrid1.set_CellText(50, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(51, 0, "Show Client Photo");
			if (Common.GLD.ShowPhoto == 0)
			{
				mGrid1.set_CellText(51, 1, "No");
			}
			if (Common.GLD.ShowPhoto == 1)
			{
				mGrid1.set_CellText(51, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(52, 0, "General");
			mGrid1.set_ItemBackColor(52, Convert.ToUInt32(num));
			mGrid1.set_CellStyle(52, 1, 1);
			mGrid1.Append();
			mGrid1.set_CellText(53, 0, "Client List Format");
			if (Common.GLD.CListFormat == 0)
			{
				mGrid1.set_CellText(53, 1, "Account No, Name");
			}
			if (Common.GLD.CListFormat == 1)
			{
				mGrid1.set_CellText(53, 1, "Name, Account No.");
			}
			if (Common.GLD.CListFormat == 2)
			{
				mGrid1.set_CellText(53, 1, "Name, ID Number");
			}
			if (Common.GLD.CListFormat == 3)
			{
				mGrid1.set_CellText(53, 1, "ID Number, Name");
			}
			mGrid1.Append();
			mGrid1.set_CellText(54, 0, "Automatic Client Account No.");
			if (Common.GLD.ClAccNoFixed == 0)
			{
				mGrid1.set_CellText(54, 1, "No");
			}
			if (Common.GLD.ClAccNoFixed == 1)
			{
				mGrid1.set_CellText(54, 1, "Yes");
			}
			mGrid1.Append();
			mGrid1.set_CellText(55, 0, "Current Client Account No.");
			text = Convert.ToString(num2);
			mGrid1.set_CellText(55, 1, text);
			mGrid1.Append();
			mGrid1.set_CellText(56, 0, "Text For Area");
			mGrid1.set_CellText(56, 1, Common.GLD.AreaText);
			mGrid1.Append();
			mGrid1.set_CellText(57, 0, "Pad Prefix To Docket No.");
			if (Common.GLD.PadInvNo == 0)
			{
				mGrid1.set_CellText(57, 1, "No");
			}
			if (Common.GLD.PadInvNo == 1)
			{
				mGrid1.set_CellText(57, 1, "Pad Company Prefix");
			}
			if (Common.GLD.PadInvNo == 2)
			{
				mGrid1.set_CellText(57, 1, "Pad Region Prefix");
			}
			if (Common.GLD.PadInvNo == 3)
			{
				mGrid1.set_CellText(57, 1, "Pad Branch Prefix");
			}
			// Clears the flag and sets the grid's Selected to 1, the first value row, before
			// redrawing.
			LoadFlg = 0;
			mGrid1.Selected = 1;
			mGrid1.ReDraw(true);
		}

		/// <summary>
		/// Order matters: the right grid is first saved to the branch still in BrnKey, then BrnKey
		/// is replaced from the new SelectedValue, that branch's details are loaded into
		/// Common.GLB, and the right grid is refilled. During construction LoadFlg is 1, so only
		/// the key and details are loaded.
		/// </summary>
		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (LoadFlg == 0)
			{
				UpdatePreGrid();
			}
			ComboBox comboBox = sender as ComboBox;
			// A null SelectedValue keeps the previous BrnKey, so that branch's details are simply
			// reloaded.
			if (comboBox.SelectedValue != null)
			{
				string value = comboBox.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(value);
			}
			// Runs on every change, even during construction, so GLB holds the selected branch
			// before LoadPreGrid or the first draw reads it.
			Common.LoadPrgBrnPrefs(BrnKey, Common.GLB);
			if (LoadFlg != 1)
			{
				LoadPreGrid();
			}
		}

		/// <summary>
		/// Disposes the component container when disposing, then lets Form release the rest.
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
		/// Creates the Update button, the two grids with their ActiveX state from the form's
		/// resources, and the branch label and combo; wires Click, BeforeCellEdit, FirstDraw and
		/// SelectedIndexChanged to the handlers above, and sizes the form with its minimise and
		/// maximise boxes hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Prefernces));
			this.bUpdate = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			this.mBrn = new System.Windows.Forms.ComboBox();
			this.mBrnTxt = new System.Windows.Forms.Label();
			this.mvGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mvGrid1)).BeginInit();
			SuspendLayout();
			this.bUpdate.Location = new System.Drawing.Point(370, 558);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(75, 23);
			this.bUpdate.TabIndex = 1;
			this.bUpdate.Text = "Update";
			this.bUpdate.UseVisualStyleBackColor = true;
			this.bUpdate.Click += new System.EventHandler(bUpdate_Click);
			this.mGrid1.Location = new System.Drawing.Point(12, 12);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = (System.Windows.Forms.AxHost.State)componentResourceManager.GetObject("mGrid1.OcxState");
			this.mGrid1.Size = new System.Drawing.Size(384, 528);
			this.mGrid1.TabIndex = 2;
			this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(mGrid1_BeforeCellEdit);
			this.mGrid1.FirstDraw += new System.EventHandler(mGrid1_FirstDraw);
			this.mBrn.FormattingEnabled = true;
			this.mBrn.Location = new System.Drawing.Point(594, 12);
			this.mBrn.Name = "mBrn";
			this.mBrn.Size = new System.Drawing.Size(73, 21);
			this.mBrn.TabIndex = 42;
			this.mBrn.SelectedIndexChanged += new System.EventHandler(mBrn_SelectedIndexChanged);
			this.mBrnTxt.AutoSize = true;
			this.mBrnTxt.Location = new System.Drawing.Point(544, 15);
			this.mBrnTxt.Name = "mBrnTxt";
			this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
			this.mBrnTxt.TabIndex = 41;
			this.mBrnTxt.Text = "Branch";
			this.mvGrid1.Location = new System.Drawing.Point(412, 39);
			this.mvGrid1.Name = "mvGrid1";
			this.mvGrid1.OcxState = (System.Windows.Forms.AxHost.State)componentResourceManager.GetObject("mvGrid1.OcxState");
			this.mvGrid1.Size = new System.Drawing.Size(384, 501);
			this.mvGrid1.TabIndex = 43;
			this.mvGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(mvGrid1_BeforeCellEdit);
			this.mvGrid1.FirstDraw += new System.EventHandler(mvGrid1_FirstDraw);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.ClientSize = new System.Drawing.Size(814, 593);
			base.Controls.Add(this.mvGrid1);
			base.Controls.Add(this.mBrn);
			base.Controls.Add(this.mBrnTxt);
			base.Controls.Add(this.mGrid1);
			base.Controls.Add(this.bUpdate);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Prefernces";
			Text = "Prefernces";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mvGrid1)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
