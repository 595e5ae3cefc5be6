/*
 * Shows a month of club function bookings on a schedule control and saves them to the clubshed
 * table. Each function is one list row, and each member booking is one whole-day bar on that row.
 * The company, region and branch combos set the keys that filter functions and bookings. On first
 * draw the control gets its month range, ClubCommon.SHF is loaded, the functions are listed and
 * then their bars are drawn. Clicking a function row and then a day either finds an existing
 * booking for Invoice or Delete, or opens a member picker and adds a bar; Update writes bars back,
 * reloads the cache and redraws.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AxCTGRIDLib;
using AxCTSCHEDULELib;
using MySql.Data.MySqlClient;


namespace AccountsManagement.Club
{
	public partial class FuncShed1 : Form
	{
		private int RgnKey;
		private int BrnKey;
		private int CmpKey;
		/// <summary>
		/// Set to 1 while the constructor fills the month and year lists, so their change handlers
		/// only record the value and do not yet move the schedule's date range.
		/// </summary>
		private int LoadFlg;
		private int CurDay;
		private int CurMonth;
		private int CurYear;
		/// <summary>
		/// MyTime day number of the first day of the viewed month; day N of the month is drawn at
		/// StartDate + N - 1.
		/// </summary>
		private int StartDate;
		/// <summary>
		/// Function key from the hidden third column of the last clicked list row; 0 means no
		/// function is picked, and a day click then only sets CurDay.
		/// </summary>
		private int CurFunc;
		private int MemKey;
		/// <summary>
		/// Key of the booking found by the last day click, 0 if none; Invoice and Delete refuse to
		/// act on 0.
		/// </summary>
		private int CurShedKey;
		/// <summary>
		/// Bar and list row from the last bar pre-select, read by the next day click to find the
		/// member on that bar.
		/// </summary>
		private short CurBar;
		private short CurListSel;

		public FuncShed1()
		{
			InitializeComponent();
			SyteNix.SetTextCol(axctSchedule1);
			LoadFlg = 1;

			if (GeneralLedger.GlCommon.GLP.RgnText != "") mRgnTxt.Text = GeneralLedger.GlCommon.GLP.RgnText;
			if (GeneralLedger.GlCommon.GLP.BrnText != "") mBrnTxt.Text = GeneralLedger.GlCommon.GLP.BrnText;

			// PrgUsage 0 hides both region and branch pickers, 1 keeps only region, 2 keeps only
			// branch, and in a branch install the picker that is kept is disabled.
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

			// A user level whose first character is '0' hides Delete.
			if (Common.Level[0] == Convert.ToChar("0")) bDelete.Visible = false;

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
			CurMonth = GeneralLedger.GlCommon.GLP.CurAccountMonth;
			CurYear = GeneralLedger.GlCommon.GLP.CurAccountYear;
			// Offers the current accounting year and the five before it, six entries in all.
			for (var x = CurYear - 5; x <= CurYear; x++)
				mYear.Items.Add(Convert.ToString(x));
			mYear.Text = Convert.ToString(GeneralLedger.GlCommon.GLP.CurAccountYear);
			// The month list is zero-based, so accounting month 1 selects the first entry; this
			// fires mMonth_SelectedIndexChanged, which sets CurMonth but returns early while
			// LoadFlg is 1.
			mMonth.SelectedIndex = GeneralLedger.GlCommon.GLP.CurAccountMonth - 1;
			MemKey = 0;
			CurShedKey = 0;
			CurFunc = 0;
			CurBar = 0;
			LoadFlg = 0;
		}

		/// <summary>
		/// Resets the pickers to the program's current region and branch, with branch falling back
		/// to the first entry if not found, and the view to the accounting month; it drops the
		/// picked function, member and booking, and sets CurBar to 1 rather than 0.
		/// </summary>
		private void Clear()
		{
			if (Common.PRG.CurRgnPre != null) mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
			if (Common.PRG.CurBrnPre != null)
			{
				mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
				if (mBrn.SelectedIndex == -1) mBrn.SelectedIndex = 0;
			}

			CurMonth = GeneralLedger.GlCommon.GLP.CurAccountMonth;
			CurYear = GeneralLedger.GlCommon.GLP.CurAccountYear;
			mYear.Text = Convert.ToString(GeneralLedger.GlCommon.GLP.CurAccountYear);
			mMonth.SelectedIndex = GeneralLedger.GlCommon.GLP.CurAccountMonth - 1;
			CurFunc = 0;
			MemKey = 0;
			CurShedKey = 0;
			CurBar = 1;
		}

		private void LoadData()
		{
			var FuncDt = new DataTable();
			// Both company conditions must hold, so functions appear only when the picked company
			// equals the program's current company; status 9 marks a deleted function.
			FuncDt = DbApi.LoadDbResultsDt("SELECT " +
			                               "ClubFunctions_Code," +
			                               "ClubFunctions_Desc," +
			                               "ClubFunctions_Cost," +
			                               "ClubFunctions_UKey " +
			                               "FROM clubfunctions " +
			                               "WHERE ClubFunctions_Status != 9 AND " +
			                               "ClubFunctions_CmpKey =" + Common.PRG.CurCmpKey + " AND ClubFunctions_CmpKey = " + CmpKey + " AND ClubFunctions_RgnKey = " + RgnKey + " AND ClubFunctions_BrnKey = " + BrnKey);

			string sVal;
			short nVal2;

			foreach (DataRow r in FuncDt.Rows)
			{
				// A function already listed (Delete lists them again) is not added twice.
				var listed = false;
				for (short i = 1; i <= axctSchedule1.ListCount; i++) listed |= axctSchedule1.get_CellText(i, 3) == r["ClubFunctions_UKey"].ToString();
				if (listed) continue;
				// Code goes in the first column, description in the second and the key in the
				// third, which is hidden and read back by the click, update and load methods.
				sVal = r["ClubFunctions_Code"].ToString();
				nVal2 = axctSchedule1.AddItem(sVal);
				sVal = r["ClubFunctions_Desc"].ToString();
				axctSchedule1.set_CellText(nVal2, 2, sVal);
				sVal = r["ClubFunctions_UKey"].ToString();
				axctSchedule1.set_CellText(nVal2, 3, sVal);
			}
		}

		private void axctSchedule1_FirstDraw(object sender, EventArgs e)
		{
			// Column 3 holds the function key and gets zero width; LoadShedual runs last because
			// it reads the rows LoadData adds and the cache ClubCommon.LoadShedual fills.
			axctSchedule1.set_ColumnWidth(3, 0);
			SetSchDate();
			ClubCommon.LoadShedual(CmpKey, RgnKey, BrnKey);
			LoadData();
			LoadShedual();
		}

		private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurMonth = mMonth.SelectedIndex + 1;

			if (LoadFlg == 1) return;
			// Only the date range moves here; drawn bars and the cached bookings are not reloaded.
			SetSchDate();
		}

		private void mYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			CurYear = Convert.ToInt32(mYear.Text);
			if (LoadFlg == 1) return;
			SetSchDate();
		}

		private void axctSchedule1_ListClick(object sender, _DctScheduleEvents_ListClickEvent e)
		{
			CurFunc = Convert.ToInt32(axctSchedule1.get_CellText(e.nIndex, 3));
		}

		private void bUpdate_Click(object sender, EventArgs e)
		{
			int fKey;
			int mKey;
			int key;

			var cnt = axctSchedule1.ListCount;

			for (short x = 1; x <= cnt; x++)
			{
				var sVal = axctSchedule1.get_CellText(x, 3);
				fKey = Convert.ToInt32(sVal);
				var barCnt = axctSchedule1.get_BarCount(x);

				for (short y = 1; y <= barCnt; y++)
				{
					sVal = axctSchedule1.get_BarText(x, y);
					// Bar cargo holds the member key as text. A bar without cargo is a deleted
					// booking (bDelete_Click), which is not saved again.
					if (string.IsNullOrEmpty(axctSchedule1.get_BarCargo(x, y))) continue;
					mKey = Convert.ToInt32(axctSchedule1.get_BarCargo(x, y));
					// The bar's start day number is turned back into a date and the matching
					// booking is looked up in the cache; a key of 0 makes SaveShedual insert a new
					// row.
					var t = MyTime.GetDateFromDays(axctSchedule1.get_BarDateStart(x, y));
					key = GetShedualKey(t.Day, fKey, mKey, t.Month, t.Year);
					SaveShedual(key, mKey, fKey, t.Day, sVal, t.Month, t.Year);
				}
			}

			// Reloading the cache gives newly inserted bookings their keys, so a second Update
			// updates them instead of inserting them again.
			ClubCommon.LoadShedual(CmpKey, RgnKey, BrnKey);
			LoadShedual();
		}

		/// <summary>
		/// Returns 1 when the write reports -1 and 0 otherwise, and the member name is escaped
		/// before it enters the SQL text. An insert stamps the form's company, region and branch
		/// keys, while an update leaves them as stored.
		/// </summary>
		private int SaveShedual(int key, int mkey, int fkey, int day, string mem, int mn, int yr)
		{
			var memSql = MySqlHelper.EscapeString(mem ?? "");

			if (key == 0)
			{
				if (DbApi.WriteToDBIns("INSERT INTO clubshed (ClubShed_FuncKey,ClubShed_MemKey,ClubShed_MemName,ClubShed_Day,ClubShed_Month,ClubShed_Year,ClubShed_CmpKey,ClubShed_RgnKey,ClubShed_BrnKey) " +
				                       "VALUES (" + fkey + "," + mkey + ",'" + memSql + "'," + day + "," + mn + "," + yr + "," + CmpKey + "," + RgnKey + "," + BrnKey + ")", "clubshed") == -1) return 1;
			}
			else
			{
				if (DbApi.WriteToDBUp("UPDATE clubshed " +
				                      "SET ClubShed_FuncKey=" + fkey + ",ClubShed_MemKey=" + mkey + ",ClubShed_MemName='" + memSql + "',ClubShed_Day=" + day + ",ClubShed_Month=" + mn +
				                      ",ClubShed_Year=" + yr + " WHERE ClubShed_UKey=" + key) == -1) return 1;
			}

			return 0;
		}

		/// <summary>
		/// Returns the key of the first ClubCommon.SHF booking matching all five values, or 0 when
		/// none matches or the cache is empty; company, region and branch are not compared.
		/// </summary>
		private int GetShedualKey(int day, int fkey, int mkey, int mn, int yr)
		{
			var key = 0;

			foreach (var shf in ClubCommon.SHF)
			{
				if (shf.Day == day && shf.FuncKey == fkey && shf.MemberKey == mkey && shf.Month == mn && shf.Year == yr)
				{
					key = shf.Key;
					break;
				}
			}

			return key;
		}

		private void axctSchedule1_BarPreSelect(object sender, _DctScheduleEvents_BarPreSelectEvent e)
		{
			CurBar = e.nBar;
			CurListSel = e.nIndex;
			// Cancelling keeps the bar from being selected; only its position is kept for
			// ScheduleClick.
			axctSchedule1.CancelSelect();
		}

		private void bInvoice_Click(object sender, EventArgs e)
		{
			if (CurShedKey == 0)
			{
				Common.mMessageBox("Please select a schedule to invoice", "", 0);
				return;
			}

			// MemKey is the member from the last day click, the same member used to find
			// CurShedKey.
			DispResolution.OpenFormCenter(new ClubInvoice(CurShedKey, MemKey));
		}

		private void bPrint_Click(object sender, EventArgs e)
		{
			axctSchedule1.PrintSchedule();
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bDelete_Click(object sender, EventArgs e)
		{
			if (CurShedKey == 0)
			{
				Common.mMessageBox("Please select a schedule to delete", "", 0);
				return;
			}

			if (Common.mMessageBox("Are you sure you want to delete this schedule ", "Question", 3) == DialogResult.Yes)
			{
				// Status 9 marks the booking deleted, and if the write fails nothing on screen
				// changes.
				if (DbApi.WriteToDBUp("UPDATE clubshed SET ClubShed_Status = 9 WHERE ClubShed_UKey=" + CurShedKey) == -1) return;
				// The control has no call that takes a bar off, so the deleted booking's bar on the
				// clicked day loses its member, and bUpdate_Click passes over it.
				for (short b = 1; b <= axctSchedule1.get_BarCount(CurListSel); b++) if (axctSchedule1.get_BarDateStart(CurListSel, b) == StartDate + (CurDay - 1)) axctSchedule1.set_BarCargo(CurListSel, b, "");

				// LoadData adds only functions not already listed, so existing rows and bars stay.
				LoadData();
			}
		}

		private void axctSchedule1_ScheduleClick(object sender, _DctScheduleEvents_ScheduleClickEvent e)
		{
			var date = axctSchedule1.DateAt(e.nxPoint);
			// Day of month clicked: a click on day number StartDate + 4 gives CurDay 5.
			CurDay = date - StartDate + 1;
			if (CurFunc == 0) return;

			var key = axctSchedule1.get_BarCargo(CurListSel, CurBar);
			// A day without a bar pre-selected has no cargo, so no member is picked (0).
			MemKey = string.IsNullOrEmpty(key) ? 0 : Convert.ToInt32(key);
			// The lookup uses the viewed month and year, and with MemKey 0 it matches only a
			// booking stored with member key 0.
			CurShedKey = GetShedualKey(CurDay, CurFunc, MemKey, CurMonth, CurYear);

			// With no booking found, the member picker opens, and a bar is added only if it
			// returns a member key above 0.
			if (CurShedKey == 0)
			{
				var member = new ShedClientAdmin(RgnKey, BrnKey, CmpKey, MemKey);
				DispResolution.OpenFormCenter(member);

				if (member.MemKey > 0)
				{
					// Bars span 0 to 1440 minutes, a whole day, on a single date, in the list row of
					// the function picked (Selected), whose key bUpdate_Click saves the bar under.
					var j = axctSchedule1.AddTimeBar(axctSchedule1.Selected, 0, 1440, StartDate + (CurDay - 1), StartDate + (CurDay - 1));
					axctSchedule1.set_BarText(axctSchedule1.Selected, j, member.MemName);
					var x = member.MemKey;
					if (x > 0)
					{
						key = Convert.ToString(x);
						axctSchedule1.set_BarCargo(axctSchedule1.Selected, j, key);
					}
					// Clearing the function means each new booking needs its function row clicked
					// again.
					CurFunc = 0;
				}
			}

			// Bar position is reset to 0 after every day click.
			CurBar = 0;
		}

		private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
		{
			var cb = sender as ComboBox;
			var val = cb.SelectedValue.ToString();
			// The selected value is the key column named by ValueMember, parsed to an int for the
			// queries.
			CmpKey = Convert.ToInt32(val);
		}

		private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
		{
			var cb = sender as ComboBox;
			var val = cb.SelectedValue.ToString();
			RgnKey = Convert.ToInt32(val);
		}

		private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
		{
			var cb = sender as ComboBox;
			// SelectedValue is null while the combo has no selection, and BrnKey then keeps its
			// previous value.
			if (cb.SelectedValue != null)
			{
				var val = cb.SelectedValue.ToString();
				BrnKey = Convert.ToInt32(val);
			}
		}

		private void SetSchDate()
		{
			var x = new DateTime(CurYear, CurMonth, 1, 0, 0, 0);
			StartDate = MyTime.TotalDays(x);
			axctSchedule1.DateStart = StartDate;
			// The range ends one day past the month, so a 30-day month starting at day number S
			// gets DateEnd S + 31.
			axctSchedule1.DateEnd = StartDate + MyTime.DaysInMonth(CurYear, CurMonth) + 1;
		}

		private void LoadShedual()
		{
			int key;
			int key2;
			short bKey;
			var JListCnt = axctSchedule1.ListCount;

			for (short y = 1; y <= JListCnt; y++)
			{
				var sVal = axctSchedule1.get_CellText(y, 3);
				key = Convert.ToInt32(sVal);

				foreach (var slm in ClubCommon.SHF)
				{
					// Draws only bookings for this row's function whose month and year are each at
					// least the viewed ones, as one whole-day bar with the member name as text and
					// member key as cargo.
					if (slm.FuncKey == key && slm.Month >= CurMonth && slm.Year >= CurYear)
					{
						// The booking date becomes the same MyTime day number used for bar starts
						// and for the drawn check below.
						key2 = MyTime.TotalDays(new DateTime(slm.Year, slm.Month, slm.Day, 0, 0, 0));
						sVal = Convert.ToString(slm.MemberKey);
						// A booking already drawn on the row (Update draws over the bars shown) is not
						// added again.
						var drawn = false;
						for (short b = 1; b <= axctSchedule1.get_BarCount(y); b++) drawn |= axctSchedule1.get_BarDateStart(y, b) == key2 && axctSchedule1.get_BarCargo(y, b) == sVal;
						if (drawn) continue;
						bKey = axctSchedule1.AddTimeBar(y, 0, 1440, key2, key2);
						axctSchedule1.set_BarText(y, bKey, slm.MemName);
						axctSchedule1.set_BarCargo(y, bKey, sVal);
					}
				}
			}
		}
	}
}
