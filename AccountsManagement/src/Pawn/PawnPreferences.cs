/*
 * Shows the pawn or pledge preferences held in PawnCommon.PWN as a grid, with a label in column 0
 * and a value in column 1 on fixed rows 0 to 26, and saves any edits. FirstDraw fills each row
 * from PWN and turns stored integer codes into display text. BeforeCellEdit gives column 1 a pick
 * list on the coded rows. Update checks the numeric rows, maps the text back to codes in PWN,
 * writes every field to the pawnpref row keyed by PWN.Key, and closes the form. The row numbers
 * are shared by all three methods, so adding or moving a row means changing each of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;
using System.Globalization;
using MySql.Data.MySqlClient;
using System.IO.Ports;

namespace AccountsManagement.Pawn
{
	public class PawnPreferences : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only the value 1 has an effect: it switches the window title and eight row labels to
		/// pledge wording. It never changes which PWN fields are read or written.
		/// </summary>
		private int What;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bUpdate;
		private AxCTGRIDLib.AxctGrid mGrid1;

		/// <summary>
		/// SetGridCol runs after InitializeComponent because mGrid1 does not exist until then. The
		/// title is set here, but the grid rows are filled later, when FirstDraw fires.
		/// </summary>
		public PawnPreferences(int what)
		{
			InitializeComponent();
			SyteNix.SetGridCol(mGrid1);
			What = what;
			this.Text = "Pawn Preferences";
			if (What == 1)
			{
				this.Text = "Pledge Preferences";
			}

		}

		/// <summary>
		/// e.nIndex is compared against the row numbers used by FirstDraw, so each branch sets the
		/// editor for one row's value column. Every branch clears column 1's combo items before
		/// adding its own, so the list left from the previously edited row does not build up.
		/// </summary>
		private void mGrid1_BeforeCellEdit(object sender, AxCTGRIDLib._DctGridEvents_BeforeCellEditEvent e)
		{
			// These Yes/No rows must offer exactly the strings "Yes" and "No", because
			// bUpdate_Click compares the cell text with those literals to set 1 or 0.
			if ((e.nIndex == 12) || (e.nIndex == 13) || (e.nIndex == 14)
					 || (e.nIndex == 15) || (e.nIndex == 16)
					 || (e.nIndex == 19) || (e.nIndex == 22)
					 || (e.nIndex == 24) || (e.nIndex == 26))                           // Y/N
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Yes");
				mGrid1.AddComboItem(1, "No");
				mGrid1.set_ColumnDataType(1, 7);
				return;
			}
			if (e.nIndex == 11)                                                         // Int Month, Daily, Fixed
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Monthly");
				mGrid1.AddComboItem(1, "Daily");
				mGrid1.AddComboItem(1, "Fixed");
				mGrid1.set_ColumnDataType(1, 7);
				return;
			}
			// The department list is rebuilt from StockCommon.DPT each time this row is edited, so
			// it reflects whatever that collection holds at that moment.
			if (e.nIndex == 17)                                                         // Department
			{
				mGrid1.ClearComboItems(1);
				LoadDept();
				mGrid1.set_ColumnDataType(1, 7);
				return;
			}
			// These five strings must match the comparisons in bUpdate_Click and FirstDraw
			// character for character, including the trailing full stops; otherwise the chosen
			// value is not saved.
			if (e.nIndex == 18)                                                         // Docket No. auto
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "No with Item No's.");
				mGrid1.AddComboItem(1, "No without Item No's.");
				mGrid1.AddComboItem(1, "Yes with Item No's.");
				mGrid1.AddComboItem(1, "Yes without Item No's.");
				mGrid1.AddComboItem(1, "Yes use Date as Item No's.");
				mGrid1.set_ColumnDataType(1, 7);
				return;
			}
			if (e.nIndex == 20)                                                         // Days before exp
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "7 Days");
				mGrid1.AddComboItem(1, "1 Month");
				mGrid1.AddComboItem(1, "2 Months");
				mGrid1.AddComboItem(1, "3 Months");
				mGrid1.set_ColumnDataType(1, 7);
				return;
			}
			if (e.nIndex == 23)                                                         // Print new when exte
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "No");
				mGrid1.AddComboItem(1, "Yes With Extension");
				mGrid1.AddComboItem(1, "Yes With Redeem");
				mGrid1.set_ColumnDataType(1, 7);
				return;
			}
			// The three choices map to PawnZeroCalc values 0, 1 and 2 in the order they are listed
			// here.
			if (e.nIndex == 25)                                                         // Zero Calculations
			{
				mGrid1.ClearComboItems(1);
				mGrid1.AddComboItem(1, "Full Value");
				mGrid1.AddComboItem(1, "Each Calculation Individually");
				mGrid1.AddComboItem(1, "The total Calculation only");
				mGrid1.set_ColumnDataType(1, 7);
				return;
			}
			// Reached for rows 0 to 10 and row 21. Setting type 0 here resets the column, so the
			// combo type set while editing a coded row does not carry over to a free-entry row.
			mGrid1.set_ColumnDataType(1, 0);
		}

		/// <summary>
		/// Only appends names, one for each StockDept in DPT's order, and relies on the caller to
		/// have cleared the list first. An empty DPT gives an empty list, and the row keeps its
		/// current text.
		/// </summary>
		private void LoadDept()																// Load departments
		{
			foreach (StockDept sd in AccountsManagement.Stock.StockCommon.DPT)
			{
				mGrid1.AddComboItem(1, sd.Name);
			}
		}

		private void bUpdate_Click(object sender, System.EventArgs e)
		{
			// Commits the cell that is still being edited, so that the get_CellText reads below
			// see the value the user just typed.
			mGrid1.CommitEdit();																// Save edit

			// Rows 0-10 are numeric; nothing is copied into PWN unless all of them parse.
			for (int r = 0; r <= 10; r++)
			{
				double v;
				if (!double.TryParse(mGrid1.get_CellText(r, 1), out v))
				{
					// The message names the row through its column 0 label. The return happens
					// before any PWN field is touched, so a single bad row leaves every setting
					// unchanged.
					Common.mMessageBox("Please enter a number for " + mGrid1.get_CellText(r, 0) + ".", "", 0);
					return;
				}
			}

			string Amt = mGrid1.get_CellText(0, 1);				// Mark up
			PawnCommon.PWN.PawnMarkup = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(1, 1);				// Mark up 2
			PawnCommon.PWN.PawnMarkup2 = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(2, 1);				// Service Charge
			PawnCommon.PWN.PawnSeviceCharge = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(3, 1);				// Service Charge when less than
			PawnCommon.PWN.PawnSeviceChargeLess = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(4, 1);				// % Service Charge
			PawnCommon.PWN.PawnSeviceChargePer = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(5, 1);				// Initiation Fee %
			PawnCommon.PWN.PawnIniPer = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(6, 1);				// Initiation Fee Above %
			PawnCommon.PWN.PawnIniPerAbove = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(7, 1);				// Initiation Fee Amt use Above
			PawnCommon.PWN.PawnIniAboveAmt = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(8, 1);				// Max Initiation Fee
			PawnCommon.PWN.PawnMaxIniFee = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(9, 1);				// Avg Day per Mth
			PawnCommon.PWN.PawnDaysPerMonth = Convert.ToDouble(Amt);

			Amt = mGrid1.get_CellText(10, 1);				// Max pledge
			PawnCommon.PWN.PawnMaxPledge = Convert.ToDouble(Amt);

			// Each coded row below sets its PWN field only when the text matches one of its
			// literals. A cell that FirstDraw left blank, because the stored code had no matching
			// text, leaves the field as it was.
			Amt = mGrid1.get_CellText(11, 1);				// Int Calc
			if (Amt == "Monthly")
			{
				PawnCommon.PWN.PawnIntDaily = 0;
			}
			if (Amt == "Daily")
			{
				PawnCommon.PWN.PawnIntDaily = 1;
			}
			if (Amt == "Fixed")
			{
				PawnCommon.PWN.PawnIntDaily = 2;
			}

			Amt = mGrid1.get_CellText(12, 1);				// Retain Due Date
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnRetainDue = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnRetainDue = 1;
			}

			Amt = mGrid1.get_CellText(13, 1);				// Redeem Rate current year
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnRedRateCur = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnRedRateCur = 1;
			}

			Amt = mGrid1.get_CellText(14, 1);				// Due Date Manual
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnDueDateMan = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnDueDateMan = 1;
			}

			Amt = mGrid1.get_CellText(15, 1);				// Fixed Int
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnUpdateInt = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnUpdateInt = 1;
			}

			Amt = mGrid1.get_CellText(16, 1);				// Nat Credit Act
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnNatCrdAct = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnNatCrdAct = 1;
			}

			// The department is stored as free text, exactly as shown in the cell, with no check
			// against the department list.
			Amt = mGrid1.get_CellText(17, 1);				// Default department
			PawnCommon.PWN.PawnDefDept = Amt;

			// These codes do not follow the list order. "No without Item No's." is 2 and "Yes with
			// Item No's." is 1, which mirrors the reverse mapping in FirstDraw.
			Amt = mGrid1.get_CellText(18, 1);				// Auto Docket No
			if (Amt == "No with Item No's.")
			{
				PawnCommon.PWN.PawnAutoDocNo = 0;
			}
			if (Amt == "No without Item No's.")
			{
				PawnCommon.PWN.PawnAutoDocNo = 2;
			}
			if (Amt == "Yes with Item No's.")
			{
				PawnCommon.PWN.PawnAutoDocNo = 1;
			}
			if (Amt == "Yes without Item No's.")
			{
				PawnCommon.PWN.PawnAutoDocNo = 3;
			}
			if (Amt == "Yes use Date as Item No's.")
			{
				PawnCommon.PWN.PawnAutoDocNo = 4;
			}

			Amt = mGrid1.get_CellText(19, 1);				// Manual Dates
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnManDates = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnManDates = 1;
			}

			// 7 and 31 are stored as day counts, but "2 Months" is stored as 1 and "3 Months" as
			// 2. FirstDraw decodes the same four values, so both places must change together.
			Amt = mGrid1.get_CellText(20, 1);				// Expire Days
			if (Amt == "7 Days")
			{
				PawnCommon.PWN.PawnExpireDays = 7;
			}
			if (Amt == "1 Month")
			{
				PawnCommon.PWN.PawnExpireDays = 31;
			}
			if (Amt == "2 Months")
			{
				PawnCommon.PWN.PawnExpireDays = 1;
			}
			if (Amt == "3 Months")
			{
				PawnCommon.PWN.PawnExpireDays = 2;
			}

			// Stored verbatim. It may be empty, in which case an empty string is written.
			Amt = mGrid1.get_CellText(21, 1);				// MFRC No.
			PawnCommon.PWN.PawnMfrcNo = Amt;

			Amt = mGrid1.get_CellText(22, 1);				// Short Add
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnShortAdd = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnShortAdd = 1;
			}

			Amt = mGrid1.get_CellText(23, 1);				// Print new Docket when extension
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnPrnExt = 0;
			}
			if (Amt == "Yes With Extension")
			{
				PawnCommon.PWN.PawnPrnExt = 1;
			}
			if (Amt == "Yes With Redeem")
			{
				PawnCommon.PWN.PawnPrnExt = 2;
			}

			Amt = mGrid1.get_CellText(24, 1);				// Docket New No with Renew
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnPrnNewNo = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnPrnNewNo = 1;
			}

			Amt = mGrid1.get_CellText(25, 1);				// Zero calculations
			if (Amt == "Full Value")
			{
				PawnCommon.PWN.PawnZeroCalc = 0;
			}
			if (Amt == "Each Calculation Individually")
			{
				PawnCommon.PWN.PawnZeroCalc = 1;
			}
			if (Amt == "The total Calculation only")
			{
				PawnCommon.PWN.PawnZeroCalc = 2;
			}

			Amt = mGrid1.get_CellText(26, 1);				// Show Coins on Daily Cash Up
			if (Amt == "No")
			{
				PawnCommon.PWN.PawnDailyCashShowCoin = 0;
			}
			if (Amt == "Yes")
			{
				PawnCommon.PWN.PawnDailyCashShowCoin = 1;
			}

			// Update  pawn pref
			int Resp = DbApi.WriteToDBUp("UPDATE pawnpref SET "
									+ "PawnPref_PawnMarkup=" + PawnCommon.PWN.PawnMarkup.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnMarkup2=" + PawnCommon.PWN.PawnMarkup2.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_DailyCashShowCoin=" + PawnCommon.PWN.PawnDailyCashShowCoin.ToString()
									+ ",PawnPref_PawnSeviceCharge=" + PawnCommon.PWN.PawnSeviceCharge.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnSeviceChargeLess=" + PawnCommon.PWN.PawnSeviceChargeLess.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnSeviceChargePer=" + PawnCommon.PWN.PawnSeviceChargePer.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnIniPer=" + PawnCommon.PWN.PawnIniPer.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_MaxPledge=" + PawnCommon.PWN.PawnMaxPledge.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnIniPerAbove=" + PawnCommon.PWN.PawnIniPerAbove.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnIniAboveAmt=" + PawnCommon.PWN.PawnIniAboveAmt.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnMaxIniFee=" + PawnCommon.PWN.PawnMaxIniFee.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnDaysPerMonth=" + PawnCommon.PWN.PawnDaysPerMonth.ToString(CultureInfo.InvariantCulture)
									+ ",PawnPref_PawnDefDept='" + (PawnCommon.PWN.PawnDefDept ?? "").Replace("'", "''") + "'"
									+ ",PawnPref_PawnAutoDocNo=" + PawnCommon.PWN.PawnAutoDocNo.ToString()
									+ ",PawnPref_PawnManDates=" + PawnCommon.PWN.PawnManDates.ToString()
									+ ",PawnPref_PawnExpireDays=" + PawnCommon.PWN.PawnExpireDays.ToString()
									+ ",PawnPref_PawnPrnExt=" + PawnCommon.PWN.PawnPrnExt.ToString()
									+ ",PawnPref_PawnShortAdd=" + PawnCommon.PWN.PawnShortAdd.ToString()
									+ ",PawnPref_PawnMfrcNo='" + (PawnCommon.PWN.PawnMfrcNo ?? "").Replace("'", "''") + "'"
									+ ",PawnPref_PawnPrnNewNo=" + PawnCommon.PWN.PawnPrnNewNo.ToString()
									+ ",PawnPref_PawnIntDaily=" + PawnCommon.PWN.PawnIntDaily.ToString()
									+ ",PawnPref_PawnRetainDue=" + PawnCommon.PWN.PawnRetainDue.ToString()
									+ ",PawnPref_PawnDueDateMan=" + PawnCommon.PWN.PawnDueDateMan.ToString()
									+ ",PawnPref_PawnNatCrdAct=" + PawnCommon.PWN.PawnNatCrdAct.ToString()
									+ ",PawnPref_PawnRedRateCur=" + PawnCommon.PWN.PawnRedRateCur.ToString()
									+ ",PawnPref_PawnUpdateInt= " + PawnCommon.PWN.PawnUpdateInt.ToString()
									+ ",PawnPref_PawnZeroCalc=" + PawnCommon.PWN.PawnZeroCalc.ToString()
									+ " WHERE PawnPref_UKey = " + PawnCommon.PWN.Key.ToString());

			// The UPDATE above formats every double with the invariant culture, so the SQL always
			// gets '.' decimals even though parsing used the local culture. It also doubles single
			// quotes in the two text fields and writes an empty string for null. A result of -1
			// keeps the form open with PWN already holding the new values; any other result closes
			// it.
			if (Resp == -1)
			{
				return;
			}
			Close();
		}

		/// <summary>
		/// Each Append adds the next row, so the row numbers written here match the order of the
		/// Append calls and must stay in step with BeforeCellEdit and bUpdate_Click. Numbers are
		/// shown with Convert.ToString in the current culture, the same culture that TryParse reads
		/// back on Update.
		/// </summary>
		private void mGrid1_FirstDraw(object sender, System.EventArgs e)
		{
			mGrid1.Append();
			mGrid1.set_CellText(0, 0, "Pawn Mark-up");
			string Amt = Convert.ToString(PawnCommon.PWN.PawnMarkup);
			mGrid1.set_CellText(0, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(1, 0, "Pawn 2nd Mark-up");
			Amt = Convert.ToString(PawnCommon.PWN.PawnMarkup2);
			mGrid1.set_CellText(1, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(2, 0, "Service Charge");
			Amt = Convert.ToString(PawnCommon.PWN.PawnSeviceCharge);
			mGrid1.set_CellText(2, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(3, 0, "% Service Charge when less than");
			Amt = Convert.ToString(PawnCommon.PWN.PawnSeviceChargeLess);
			mGrid1.set_CellText(3, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(4, 0, "Service Charge %");
			Amt = Convert.ToString(PawnCommon.PWN.PawnSeviceChargePer);
			mGrid1.set_CellText(4, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(5, 0, "Initiation Fee %");
			Amt = Convert.ToString(PawnCommon.PWN.PawnIniPer);
			mGrid1.set_CellText(5, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(6, 0, "Initiation Fee Above %");
			Amt = Convert.ToString(PawnCommon.PWN.PawnIniPerAbove);
			mGrid1.set_CellText(6, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(7, 0, "Initiation Fee amount use Above %");
			Amt = Convert.ToString(PawnCommon.PWN.PawnIniAboveAmt);
			mGrid1.set_CellText(7, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(8, 0, "Max Initiation Fee");
			Amt = Convert.ToString(PawnCommon.PWN.PawnMaxIniFee);
			mGrid1.set_CellText(8, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(9, 0, "Average Days per Month");
			Amt = Convert.ToString(PawnCommon.PWN.PawnDaysPerMonth);
			mGrid1.set_CellText(9, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(10, 0, "Maximum Pledge Allowed");
			Amt = Convert.ToString(PawnCommon.PWN.PawnMaxPledge);
			mGrid1.set_CellText(10, 1, Amt);

			mGrid1.Append();
			mGrid1.set_CellText(11, 0, "Pawn Interest Calculation");
			// A stored code outside 0 to 2 matches no branch and leaves the value cell empty. The
			// same holds for every coded row below.
			if (PawnCommon.PWN.PawnIntDaily == 0)
			{
				mGrid1.set_CellText(11, 1, "Monthly");
			}
			if (PawnCommon.PWN.PawnIntDaily == 1)
			{
				mGrid1.set_CellText(11, 1, "Daily");
			}
			if (PawnCommon.PWN.PawnIntDaily == 2)
			{
				mGrid1.set_CellText(11, 1, "Fixed");
			}

			mGrid1.Append();
			mGrid1.set_CellText(12, 0, "Pawn Retain Due Date");
			if (PawnCommon.PWN.PawnRetainDue == 0)
			{
				mGrid1.set_CellText(12, 1, "No");
			}
			if (PawnCommon.PWN.PawnRetainDue == 1)
			{
				mGrid1.set_CellText(12, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(13, 0, "Calculate the Redeem rate for the current year only.");
			if (PawnCommon.PWN.PawnRedRateCur == 0)
			{
				mGrid1.set_CellText(13, 1, "No");
			}
			if (PawnCommon.PWN.PawnRedRateCur == 1)
			{
				mGrid1.set_CellText(13, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(14, 0, "Pawn Goods Due Date inserted manualy.");
			if (PawnCommon.PWN.PawnDueDateMan == 0)
			{
				mGrid1.set_CellText(14, 1, "No");
			}
			if (PawnCommon.PWN.PawnDueDateMan == 1)
			{
				mGrid1.set_CellText(14, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(15, 0, "Interest Fixed");
			if (PawnCommon.PWN.PawnUpdateInt == 0)
			{
				mGrid1.set_CellText(15, 1, "No");
			}
			if (PawnCommon.PWN.PawnUpdateInt == 1)
			{
				mGrid1.set_CellText(15, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(16, 0, "National Credit Act Calculations");
			if (PawnCommon.PWN.PawnNatCrdAct == 0)
			{
				mGrid1.set_CellText(16, 1, "No");
			}
			if (PawnCommon.PWN.PawnNatCrdAct == 1)
			{
				mGrid1.set_CellText(16, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(17, 0, "Pawn Default Department");
			// The department name is shown as stored. It is not checked against StockCommon.DPT
			// until the user opens the row's list.
			mGrid1.set_CellText(17, 1, PawnCommon.PWN.PawnDefDept);

			mGrid1.Append();
			mGrid1.set_CellText(18, 0, "Automatic Docket Numbering");
			// This is the reverse of the mapping in bUpdate_Click: 0 and 2 are the two "No"
			// choices, and 1, 3 and 4 are the "Yes" choices.
			if (PawnCommon.PWN.PawnAutoDocNo == 0)
			{
				mGrid1.set_CellText(18, 1, "No with Item No's.");
			}
			if (PawnCommon.PWN.PawnAutoDocNo == 2)
			{
				mGrid1.set_CellText(18, 1, "No without Item No's.");
			}
			if (PawnCommon.PWN.PawnAutoDocNo == 1)
			{
				mGrid1.set_CellText(18, 1, "Yes with Item No's.");
			}
			if (PawnCommon.PWN.PawnAutoDocNo == 3)
			{
				mGrid1.set_CellText(18, 1, "Yes without Item No's.");
			}
			if (PawnCommon.PWN.PawnAutoDocNo == 4)
			{
				mGrid1.set_CellText(18, 1, "Yes use Date as Item No's.");
			}

			mGrid1.Append();
			mGrid1.set_CellText(19, 0, "Manual dates");
			if (PawnCommon.PWN.PawnManDates == 0)
			{
				mGrid1.set_CellText(19, 1, "No");
			}
			if (PawnCommon.PWN.PawnManDates == 1)
			{
				mGrid1.set_CellText(19, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(20, 0, "Days Before Pawn Expires");
			// This decodes 7, 31, 1 and 2 as set by bUpdate_Click. A stored value such as 14
			// matches none of them and shows an empty cell.
			if (PawnCommon.PWN.PawnExpireDays == 7)
			{
				mGrid1.set_CellText(20, 1, "7 Days");
			}
			if (PawnCommon.PWN.PawnExpireDays == 31)
			{
				mGrid1.set_CellText(20, 1, "1 Month");
			}
			if (PawnCommon.PWN.PawnExpireDays == 1)
			{
				mGrid1.set_CellText(20, 1, "2 Months");
			}
			if (PawnCommon.PWN.PawnExpireDays == 2)
			{
				mGrid1.set_CellText(20, 1, "3 Months");
			}

			mGrid1.Append();
			mGrid1.set_CellText(21, 0, "Company MFRC Number");
			mGrid1.set_CellText(21, 1, PawnCommon.PWN.PawnMfrcNo);

			mGrid1.Append();
			mGrid1.set_CellText(22, 0, "Short Client Address");
			if (PawnCommon.PWN.PawnShortAdd == 0)
			{
				mGrid1.set_CellText(22, 1, "No");
			}
			if (PawnCommon.PWN.PawnShortAdd == 1)
			{
				mGrid1.set_CellText(22, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(23, 0, "Print new docket with extensions");
			if (PawnCommon.PWN.PawnPrnExt == 0)
			{
				mGrid1.set_CellText(23, 1, "No");
			}
			if (PawnCommon.PWN.PawnPrnExt == 1)
			{
				mGrid1.set_CellText(23, 1, "Yes With Extension");
			}
			if (PawnCommon.PWN.PawnPrnExt == 2)
			{
				mGrid1.set_CellText(23, 1, "Yes With Redeem");
			}

			mGrid1.Append();
			mGrid1.set_CellText(24, 0, "Print new Docket No. With Pledge Renewals");
			if (PawnCommon.PWN.PawnPrnNewNo == 0)
			{
				mGrid1.set_CellText(24, 1, "No");
			}
			if (PawnCommon.PWN.PawnPrnNewNo == 1)
			{
				mGrid1.set_CellText(24, 1, "Yes");
			}

			mGrid1.Append();
			mGrid1.set_CellText(25, 0, "Convert Calculations to Rands only");
			if (PawnCommon.PWN.PawnZeroCalc == 0)
			{
				mGrid1.set_CellText(25, 1, "Full Value");
			}
			if (PawnCommon.PWN.PawnZeroCalc == 1)
			{
				mGrid1.set_CellText(25, 1, "Each Calculation Individually");
			}
			if (PawnCommon.PWN.PawnZeroCalc == 2)
			{
				mGrid1.set_CellText(25, 1, "The total Calculation only");
			}

			mGrid1.Append();
			mGrid1.set_CellText(26, 0, "Daily Cash Up Show Coins");
			if (PawnCommon.PWN.PawnDailyCashShowCoin == 0)
			{
				mGrid1.set_CellText(26, 1, "No");
			}
			if (PawnCommon.PWN.PawnDailyCashShowCoin == 1)
			{
				mGrid1.set_CellText(26, 1, "Yes");
			}

			// Runs after every row is filled and rewrites only column 0 labels, so pledge mode
			// shows the same values and saves the same fields as pawn mode.
			if (What == 1)
			{
				mGrid1.set_CellText(0, 0, "Pledge Mark-up");
				mGrid1.set_CellText(1, 0, "Pledge 2nd Mark-up");
				mGrid1.set_CellText(11, 0, "Pledge Interest Calculation");
				mGrid1.set_CellText(12, 0, "Pledge Retain Due Date");
				mGrid1.set_CellText(14, 0, "Pledge Due Date inserted manualy.");
				mGrid1.set_CellText(17, 0, "Pledge Default Department");
				mGrid1.set_CellText(20, 0, "Days Before Pledge Expires");
				mGrid1.set_CellText(23, 0, "Print new docket with Renewals");
			}
			mGrid1.Selected = 1;
			mGrid1.ReDraw(true);
		}

		/// <summary>
		/// Frees designer-created components only on an explicit dispose, then lets the Form base
		/// class release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three handlers above run only because they are subscribed here. The grid's initial
		/// settings come from the OcxState resource, applied between BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PawnPreferences));
			this.bUpdate = new System.Windows.Forms.Button();
			this.mGrid1 = new AxCTGRIDLib.AxctGrid();
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// bUpdate
			// 
			this.bUpdate.Location = new System.Drawing.Point(215, 582);
			this.bUpdate.Name = "bUpdate";
			this.bUpdate.Size = new System.Drawing.Size(75, 23);
			this.bUpdate.TabIndex = 3;
			this.bUpdate.Text = "Update";
			this.bUpdate.UseVisualStyleBackColor = true;
			this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
			// 
			// mGrid1
			// 
			this.mGrid1.Location = new System.Drawing.Point(13, 13);
			this.mGrid1.Name = "mGrid1";
			this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
			this.mGrid1.Size = new System.Drawing.Size(480, 555);
			this.mGrid1.TabIndex = 4;
			this.mGrid1.BeforeCellEdit += new AxCTGRIDLib._DctGridEvents_BeforeCellEditEventHandler(this.mGrid1_BeforeCellEdit);
			this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
			// 
			// PawnPreferences
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(505, 616);
			this.Controls.Add(this.mGrid1);
			this.Controls.Add(this.bUpdate);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PawnPreferences";
			this.Text = "Pawn Preferences";
			((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
