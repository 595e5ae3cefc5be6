/*
 * Rebuilds the daily cash-up detail and total tables from the source pawn, redemption, purchase,
 * petty cash and cashbook records. Clicking Rebuild first drops and recreates both tables. It then
 * walks every month from the first cash-up date to the current accounting month, every branch with
 * a positive key, and every day of the month. For each day that has a status-0 cash-up header, it
 * empties the shared lists GlCommon.DCC (detail rows) and GlCommon.DCT (total rows), runs fifteen
 * loaders in a fixed order, and calls Save to insert both lists under that header's key. The
 * loaders share the running-total fields. Some reset them and push a total row; others carry them
 * on, so neighbouring loaders pool into one total per type and the call order matters.
 */
using System;
using System.Data;
using System.Globalization;
using AccountsManagement.GeneralLedger;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AxMeterLib;
using MySql.Data.MySqlClient;

namespace AccountsManagement.MyUtils
{
	/// <summary>
	/// Form holding two meters and the Rebuild and Close buttons. All of the work runs inside the
	/// Rebuild click handler on the UI thread, so the form stays busy until every month, branch and
	/// day has been processed.
	/// </summary>
	public class RebuildDailyCash : Form
	{
		/// <summary>
		/// Entry count for the total row being built. Loaders that start a total group reset it;
		/// loaders that continue a group carry it on, so one count can span two to four loaders.
		/// </summary>
		private int NoEntries;
		/// <summary>
		/// Key of the dailycashup header for the day being rebuilt. GetCurRec sets it and Save
		/// writes it as the DailyKey of every inserted row, so it must stay unchanged between the
		/// loaders and Save.
		/// </summary>
		private int CurRec;
		/// <summary>
		/// Running sums per payment method (cash, cheque, EFT, account, card), plus the redemption
		/// amount-given sum. They are fields rather than locals so that a loader which skips the
		/// reset adds on top of the previous loader's sums. bBalance_Click's call order decides
		/// which loaders pool together.
		/// </summary>
		private double totcash, totch, toteft, totac, totcard, totamtgiven;

		private IContainer components;
		private Button bClose;
		private Button bBalance;
		/// <summary>
		/// Month-level meter. Its maximum is the number of months walked and its value is the
		/// 1-based index of the current month.
		/// </summary>
		private AxctMeter mProgress;
		/// <summary>
		/// Day-level meter. Its maximum is set to the day count of the current month, and it
		/// restarts from 1 for each branch.
		/// </summary>
		private AxctMeter dProgress;

		public RebuildDailyCash()
		{
			// The controls are created here, so mProgress is null until this returns; the SyteNix
			// call must stay after it.
			InitializeComponent();
			SyteNix.SetProgress(mProgress);
		}

		/// <summary>
		/// Rebuild handler. It recreates the tables, then regenerates every day's cash-up rows from
		/// the first cash-up date up to and including the current accounting month. Days without a
		/// status-0 header are skipped. Each day's rows are built in the shared GlCommon lists and
		/// written by Save before the next day starts.
		/// </summary>
		private void bBalance_Click(object sender, EventArgs e)
		{
			// Dropping and recreating both tables removes every previously rebuilt row before any
			// day is reloaded. Its -1 result is not read here, and the loop runs regardless.
			ClearTables();

			int CurYear = GlCommon.GLP.CurAccountYear;
			int CurMonth = GlCommon.GLP.CurAccountMonth;
			// newDate starts as the first of the current accounting month and serves only as the
			// end point of the month count. Inside the loop it is reused for each day.
			var newDate = new DateTime(CurYear, CurMonth, 1);
			DateTime FirstDate = GlCommon.GetFirstDailyCashDate();

			int i;
			// CurMont1 and CurYear1 track the month being walked, starting from the first cash-up
			// date's month.
			int CurMont1 = FirstDate.Month;
			int CurYear1 = FirstDate.Year;
			// The +1 makes the range inclusive at both ends. If GetMonthsBetween returns 3 for a
			// November start and a February end, the loop visits November, December, January and
			// February.
			double NoMonths = MyTime.GetMonthsBetween(FirstDate, newDate);
			NoMonths++;
			mProgress.MaxValue = (int)NoMonths;
			int DaysInMonth;
			for (i = 0; i < NoMonths; i++)
			{
				// The month meter shows the 1-based month index, reaching MaxValue on the last
				// month.
				mProgress.Value = i + 1;
				DaysInMonth = MyTime.DaysInMonth(CurYear1, CurMont1);
				dProgress.MaxValue = DaysInMonth;
				// Branches are nested inside the month loop, so each month is finished for all
				// branches before the next month starts.
				foreach (Branchs br in Common.BRN)
				{
					// Branches with a key of 0 or below are skipped.
					if (br.Key > 0)
					{
						// Days run from 1 to the month's length, so a leap-year February gets 29
						// passes.
						for (int p = 1; p <= DaysInMonth; p++)
						{
							dProgress.Value = p;
							newDate = new DateTime(CurYear1, CurMont1, p);
							// Only days with a status-0 header for this branch get rows; a return
							// of 0 means no header and nothing is written for that day.
							CurRec = GetCurRec(br.Key, newDate);
							if (CurRec > 0)
							{
								// Both shared lists are emptied for each day, so one day's rows
								// never reach another day's header.
								GlCommon.DCC.Clear();
								GlCommon.DCT.Clear();
								// The order below is load-bearing. LoadNewPawnRenew's sums end up
								// in LoadPawnExt's Type 2 total, LoadPawnRenew's in LoadPawnRed's
								// Type 3 total, LoadGlPettyCash's in LoadPettyCash's Type 6 total,
								// and LoadPurchase, LoadGlPurchase and LoadPawnPurchase in
								// LoadPurchaseCrd's Type 5 total. Reordering changes which total
								// row those amounts land in, or drops them from every total.
								LoadPawn(br.Key, newDate);
								LoadNewPawnRenew(br.Key, newDate);
								LoadPawnExt(br.Key, newDate);
								LoadPawnRenew(br.Key, newDate);
								LoadPawnRed(br.Key, newDate);
								LoadGlReversals(br.Key, newDate);
								LoadGlPettyCash(br.Key, newDate);
								LoadPettyCash(br.Key, newDate);
								LoadPurchase(br.Key, newDate);
								LoadGlPurchase(br.Key, newDate);
								LoadPawnPurchase(br.Key, newDate);
								LoadPurchaseCrd(br.Key, newDate);
								LoadBank(br.Key, newDate);
								LoadRedOU(br.Key, newDate);
								LoadUnknown(br.Key, newDate);
								// Save uses the CurRec field set just above, and the day's full
								// date string as the date of each detail row.
								Save(MyTime.GetStringFullDate(newDate));
							}
						}
					}
				}
				// The month advances only after every branch is done; month 13 wraps to January of
				// the next year.
				CurMont1++;
				if (CurMont1 > 12)
				{
					CurMont1 = 1;
					CurYear1++;
				}
			}
			// Leaves the day meter full once the whole range has been processed.
			dProgress.Value = dProgress.MaxValue;
		}

		/// <summary>
		/// Returns the header key of the status-0 cash-up for this branch and calendar day, within
		/// the current company and region. Returns 0 when none exists. If several headers match,
		/// the key from the last row read wins. It also sets the CurRec field as a side effect.
		/// </summary>
		private int GetCurRec(int BrnKey, DateTime Tm)
		{
			CurRec = 0;
			DataTable myDataTable = new DataTable();
			string SQL;

			// DATE() drops the time part, so a header stamped at any time on that day matches.
			SQL = "SELECT DailyCashUp_UKey FROM dailycashup WHERE DailyCashUp_Status=0 AND DailyCashUp_CmpKey=" + Common.PRG.CurCmpKey + " AND DailyCashUp_RgnKey = " + Common.PRG.CurRgnKey + " AND DailyCashUp_BrnKey = " + BrnKey + " AND DATE(DailyCashUp_Date) ='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);

			foreach (DataRow dr in myDataTable.Rows)
			{
				// Each row overwrites the previous one, leaving the last key read.
				CurRec = Convert.ToInt32(dr["DailyCashUp_UKey"].ToString());
			}
			return CurRec;
		}

		/// <summary>
		/// Loads the day's status-0 pawn lines for this branch as Type 1 rows, one per
		/// pawngoodsdata line. It resets the totals itself and closes the Type 1 total group, so
		/// the Type 1 total holds only these rows.
		/// </summary>
		private void LoadPawn(int BrnKey, DateTime Tm)
		{
			int Pos = 1;

			// Inits
			int Key;
			string StaffST;
			// VatInDis stays 0 in the pawn loaders, so each total adds just the amount given.
			double AmtGiven, VatInDis = 0;
			string LName;
            string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			DataTable myDataTable = new DataTable();
			// The entry count and totals are reset because this loader opens a new total group.
			NoEntries = 0;
			string SQL;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;

			SQL = "SELECT PawnGoods_UKey,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoods_MPay,Staff_Name,Staff_Surname,PawnGoods_Date,PawnGoods_StaffKey";
            // The comma join with pawngoodsdata, plus the WHERE, yields one row per goods line.
            // The LEFT OUTER JOIN keeps lines whose staff key has no staff row, returning null
            // names for them.
            SQL = SQL + " FROM pawngoodsdata,pawngoods LEFT OUTER JOIN staff ON PawnGoods_StaffKey=Staff_UKey";
			// The >= and <= bounds on the same short date select exactly one calendar day,
			// whatever the time of day.
			SQL = SQL + " WHERE PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnGoods_Status=0 AND PawnGoods_CmpKey=" + Common.PRG.CurCmpKey + " AND PawnGoods_RgnKey = " + Common.PRG.CurRgnKey + " AND PawnGoods_BrnKey = " + BrnKey + " AND DATE(PawnGoods_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PawnGoods_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				// Pos starts at 1 and is increased before use, so the stored Pos - 1 is a 1-based
				// row number: the first row stores 1, the second 2.
				Pos++;
				NoEntries++;
				CaptDocNo = dr["PawnGoods_Number"].ToString();
				ItemCode = dr["PawnGoodsData_ItemCode"].ToString();
				Desc = dr["PawnGoodsData_Desc"].ToString();
				var TransDate = Convert.ToDateTime(dr["PawnGoods_Date"]);
                double Qty = Convert.ToDouble(dr["PawnGoodsData_Qty"].ToString());
				AmtGiven = Convert.ToDouble(dr["PawnGoodsData_GivenAmt"].ToString());
				int intSalesKey = Convert.ToInt32(dr["PawnGoods_StaffKey"].ToString());
				Key = Convert.ToInt32(dr["PawnGoods_UKey"].ToString());
				// Payment codes map as 0 Cash, 1 EFT, 2 Credit Card, 3 Cheque, 4 ACC. A code
				// outside 0..4 keeps the previous row's HowPaid text (empty on the first row) and
				// adds to no total.
				int HowPay = Convert.ToInt32(dr["PawnGoods_MPay"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				// Convert.ToString turns a null from the outer join into an empty string.
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				// Staff names are decrypted only when the row has a positive staff key. A surname
				// is decrypted only when it is not empty, so a staff member without a surname
				// appears as the first name followed by a space.
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				// Each amount goes into exactly one bucket, chosen by the same payment code used
				// for HowPaid.
				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;

				// Detail row for one goods line. The amount is that line's given amount, tagged
				// Type 1.
				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 1,
					Date = TransDate,
					Pos = Pos - 1
                });
			}

			// Closes group 1 with the sums and count of this loader only.
			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 1,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Loads the day's status-1 pawn lines as Type 2 rows. It resets the totals and entry count
		/// but writes no total row; LoadPawnExt, called next, adds its own rows on top and writes
		/// the combined Type 2 total.
		/// </summary>
		private void LoadNewPawnRenew(int BrnKey, DateTime Tm)
		{
			int Pos = 1;

			// Inits
			string StaffST;
			double AmtGiven, VatInDis = 0;
			string LName;
            string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			int Key;
			DataTable myDataTable = new DataTable();
			string SQL;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			SQL = "SELECT PawnGoods_UKey,PawnGoods_Number,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoods_MPay,Staff_Name,Staff_Surname,PawnGoods_Date,PawnGoods_StaffKey";
			SQL = SQL + " FROM pawngoodsdata,pawngoods LEFT OUTER JOIN staff ON PawnGoods_StaffKey=Staff_UKey";
			// Same query as LoadPawn except that it selects PawnGoods_Status=1.
			SQL = SQL + " WHERE PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnGoods_Status=1 AND PawnGoods_CmpKey=" + Common.PRG.CurCmpKey + " AND PawnGoods_RgnKey = " + Common.PRG.CurRgnKey + " AND PawnGoods_BrnKey = " + BrnKey + " AND DATE(PawnGoods_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PawnGoods_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
                Pos++;
				NoEntries++;
				CaptDocNo = dr["PawnGoods_Number"].ToString();
				ItemCode = dr["PawnGoodsData_ItemCode"].ToString();
				Desc = dr["PawnGoodsData_Desc"].ToString();
				var TransDate = Convert.ToDateTime(dr["PawnGoods_Date"]);
                double Qty = Convert.ToDouble(dr["PawnGoodsData_Qty"].ToString());
				AmtGiven = Convert.ToDouble(dr["PawnGoodsData_GivenAmt"].ToString());
				int intSalesKey = Convert.ToInt32(dr["PawnGoods_StaffKey"].ToString());
				Key = Convert.ToInt32(dr["PawnGoods_UKey"].ToString());
				int HowPay = Convert.ToInt32(dr["PawnGoods_MPay"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 2,
					Date = TransDate,
					Pos = Pos - 1
                });
			}
		}

		/// <summary>
		/// Loads redemption lines whose status is 1 or 2 as Type 3 rows. It resets the totals but
		/// writes no total row; LoadPawnRed continues the same sums and count and writes the Type 3
		/// total.
		/// </summary>
		private void LoadPawnRenew(int BrnKey, DateTime Tm)
		{
			int Pos = 1;

			// Inits
			string StaffST;
			double AmtGiven = 0, VatInDis = 0;
			string LName;
			string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			int Key;
			DataTable myDataTable = new DataTable();
			string SQL;


			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			// The paid amount is built in SQL as initial fee + interest + service charge + amount
			// given. For example, 10 + 25 + 5 + 500 gives 540, which becomes this row's amount.
			SQL = "SELECT PawnRedeem_UKey,PawnRedeem_PawnDocNo,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,(PawnRedeem_IniFee+PawnRedeem_Interest+PawnRedeem_SeviceCharge+PawnRedeem_AmtGiven) AS PawnRedeem_AmtPaid,PawnRedeem_MPay,Staff_Name,Staff_Surname,PawnRedeem_Date,PawnRedeem_SalesKey";
			SQL = SQL + " FROM pawngoods,pawnredeemdata,pawnredeem LEFT OUTER JOIN staff ON PawnRedeem_SalesKey=Staff_UKey";
			// Company is filtered on the redemption, while region and branch are filtered on the
			// linked pawn. Status IN (1,2) is the opposite of LoadPawnRed's NOT IN (1,2), so the
			// two loaders split the redemptions by status.
			SQL = SQL + " WHERE PawnRedeem_UKey=PawnRedeemData_PawnKey AND PawnGoods_UKey=PawnRedeem_PawnKey AND PawnRedeem_Status IN (1,2) AND PawnRedeem_CmpKey=" + Common.PRG.CurCmpKey + " AND PawnGoods_RgnKey = " + Common.PRG.CurRgnKey + " AND PawnGoods_BrnKey = " + BrnKey + " AND DATE(PawnRedeem_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				// The docket is the redemption's pawn doc number; LoadPawnRed shows the pawn's own
				// number instead.
				CaptDocNo = dr["PawnRedeem_PawnDocNo"].ToString();
				ItemCode = dr["PawnRedeemData_ItemCode"].ToString();
				Desc = dr["PawnRedeemData_Desc"].ToString();
				var TransDate = Convert.ToDateTime(dr["PawnRedeem_Date"]);
				double Qty = Convert.ToDouble(dr["PawnRedeemData_Qty"].ToString());
				AmtGiven = Convert.ToDouble(dr["PawnRedeem_AmtPaid"].ToString());
                int intSalesKey = Convert.ToInt32(dr["PawnRedeem_SalesKey"].ToString());
				Key = Convert.ToInt32(dr["PawnRedeem_UKey"].ToString());
				int HowPay = Convert.ToInt32(dr["PawnRedeem_MPay"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;

				// AmountGiven is not set on these rows, so the Type 3 TotAmtG reflects only
				// LoadPawnRed's rows.
				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 3,
					Date = TransDate,
					Pos = Pos - 1
                });
			}
		}

		/// <summary>
		/// Loads pawn extensions paid on the day as Type 2 rows and writes the Type 2 total. It
		/// does not reset the totals or count, so the total also includes what LoadNewPawnRenew
		/// added just before. For example, 3 renewals of 100 cash and 2 extensions of 50 cash give
		/// NoEntries 5 and TotCash 400.
		/// </summary>
		private void LoadPawnExt(int BrnKey, DateTime Tm)
		{
            int Pos = 1;

			string StaffST;
			double AmtGiven = 0, VatInDis = 0;
			string LName;
			string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			int Key;
			DataTable myDataTable = new DataTable();
			string SQL;

			SQL = "SELECT PawnExtension_UKey,PawnExtension_DocNo,PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_Qty,";
			SQL = SQL + "PawnExtension_AmtPaid,PawnExtension_MPay,Staff_Name,Staff_Surname,PawnExtension_Date,PawnExtension_SalesKey";
			SQL = SQL + " FROM pawngoods,pawngoodsdata,pawnextension LEFT OUTER JOIN staff ON PawnExtension_SalesKey=Staff_UKey";
			// There is no status filter on the extension. Company is filtered on the extension,
			// region and branch on its pawn, and item details come from the pawn's goods lines.
			SQL = SQL + " WHERE PawnGoods_UKey=PawnExtension_PawnKey AND PawnGoods_UKey=PawnGoodsData_PawnKey AND PawnExtension_CmpKey=" + Common.PRG.CurCmpKey + " AND PawnGoods_RgnKey = " + Common.PRG.CurRgnKey + " AND PawnGoods_BrnKey = " + BrnKey + " AND DATE(PawnExtension_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PawnExtension_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				CaptDocNo = dr["PawnExtension_DocNo"].ToString();
				ItemCode = dr["PawnGoodsData_ItemCode"].ToString();
				Desc = dr["PawnGoodsData_Desc"].ToString();
				var TransDate = Convert.ToDateTime(dr["PawnExtension_Date"]);
                double Qty = Convert.ToDouble(dr["PawnGoodsData_Qty"].ToString());
				AmtGiven = Convert.ToDouble(dr["PawnExtension_AmtPaid"].ToString());
                int intSalesKey = Convert.ToInt32(dr["PawnExtension_SalesKey"].ToString());
				Key = Convert.ToInt32(dr["PawnExtension_UKey"].ToString());
				int HowPay = Convert.ToInt32(dr["PawnExtension_MPay"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 2,
					Date = TransDate,
					Pos = Pos - 1
                });
			}

			// Combined Type 2 total: LoadNewPawnRenew's rows plus this loader's rows.
			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 2,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Loads redemptions whose status is not 1 or 2 as Type 3 rows and writes the Type 3 total,
		/// continuing the sums and count left by LoadPawnRenew. It also sums the principal given
		/// separately in totamtgiven, which only this loader fills.
		/// </summary>
		private void LoadPawnRed(int BrnKey, DateTime Tm)
		{
			int Pos = 1;

			// Inits
			string StaffST;
			double AmtGiven = 0, VatInDis = 0;
			string LName;
			string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			int Key;
			DataTable myDataTable = new DataTable();
			string SQL;
			// AmtG holds the amount-given part of the redemption, read from its own column.
			double AmtG = 0;

			// Only totamtgiven is reset; the payment totals and NoEntries carry on from
			// LoadPawnRenew.
			totamtgiven = 0;

			SQL = "SELECT PawnRedeem_UKey,PawnRedeem_DocNo,PawnRedeemData_ItemCode,PawnRedeemData_Desc,PawnRedeemData_Qty,(PawnRedeem_IniFee+PawnRedeem_Interest+PawnRedeem_SeviceCharge+PawnRedeem_AmtGiven) AS PawnRedeem_AmtPaid,PawnRedeem_MPay,Staff_Name,Staff_Surname,PawnRedeem_Date,PawnRedeem_SalesKey,PawnGoods_Number,PawnRedeem_AmtGiven";
			SQL = SQL + " FROM pawngoods,pawnredeemdata,pawnredeem LEFT OUTER JOIN staff";
			SQL = SQL + " ON PawnRedeem_SalesKey=Staff_UKey";
			SQL = SQL + " WHERE PawnRedeem_Status NOT IN (1,2) AND PawnRedeem_UKey=PawnRedeemData_PawnKey AND PawnGoods_UKey=PawnRedeem_PawnKey AND PawnRedeem_CmpKey=" + Common.PRG.CurCmpKey + " AND PawnGoods_RgnKey = " + Common.PRG.CurRgnKey + " AND PawnGoods_BrnKey = " + BrnKey + " AND DATE(PawnRedeem_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PawnRedeem_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				// The docket shows the pawn number from pawngoods rather than the redemption's doc
				// number.
				CaptDocNo = dr["PawnGoods_Number"].ToString();
				ItemCode = dr["PawnRedeemData_ItemCode"].ToString();
				Desc = dr["PawnRedeemData_Desc"].ToString();
				var TransDate = Convert.ToDateTime(dr["PawnRedeem_Date"]);
                double Qty = Convert.ToDouble(dr["PawnRedeemData_Qty"].ToString());
				// AmtGiven is the full amount paid (fees, interest, service charge and principal),
				// while AmtG is the principal alone. With the 540 example above, AmtGiven is 540
				// and AmtG is 500.
				AmtGiven = Convert.ToDouble(dr["PawnRedeem_AmtPaid"].ToString());
				AmtG = Convert.ToDouble(dr["PawnRedeem_AmtGiven"].ToString());
                int intSalesKey = Convert.ToInt32(dr["PawnRedeem_SalesKey"].ToString());
				Key = Convert.ToInt32(dr["PawnRedeem_UKey"].ToString());
				int HowPay = Convert.ToInt32(dr["PawnRedeem_MPay"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;
				// AmtG is added whatever the payment code, including codes outside 0..4.
				totamtgiven += AmtG;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 3,
					Date = TransDate,
					Pos = Pos - 1,
					AmountGiven = AmtG
                });
			}

			// Type 3 total: payment sums and count for both redemption loaders, with TotAmtG from
			// this loader only.
			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 3,
				NoEntries = NoEntries,
				TotAmtG = totamtgiven
			});
		}

		/// <summary>
		/// Loads cashbook postings from source 4, sub-source 6 on control accounts 1 to 3 as Type 4
		/// rows. A row is skipped when its amount equals the absolute amount of a matching posting
		/// found by CheckForPledgeRenew. Everything goes into the cash total; the other totals stay
		/// 0 after the reset.
		/// </summary>
		private void LoadGlReversals(int BrnKey, DateTime Tm)
		{
			int Pos = 1;
			DataTable myDataTable = new DataTable();
			string SQL;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			SQL = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,";
			// Rows with DebCrd 1 are negated so that debits and credits net out: 200 with DebCrd 1
			// becomes -200. The same rule is used by every cashbook loader.
			SQL = SQL + " CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,";
			SQL = SQL + "ChartOfAccounts_Type,CbTransactions_ContAcc,CbTransactions_CbAccountKey";
			SQL = SQL + " FROM cbtransactions,chartofaccounts";
			SQL = SQL + " WHERE CbTransactions_ContAcc  IN (1,2,3) AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=4 AND CbTransactions_SubSource=6";
			SQL = SQL + " AND CbTransactions_CmpKey =" + Common.PRG.CurCmpKey + " AND CbTransactions_RgnKey = " + Common.PRG.CurRgnKey + " AND CbTransactions_BrnKey = " + BrnKey;
			// Grouping by source and key returns one row per transaction. Ordering by control
			// account and then account type fixes the row order, and with it each row's Pos.
			SQL = SQL + " AND DATE(CbTransactions_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(Tm) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				// The count goes up for every row returned, including rows later skipped by the
				// amount check, so the Type 4 count can exceed the number of Type 4 detail rows.
				NoEntries++;
				var CaptDocNo = dr["CbTransactions_Reference"].ToString();
				var Desc = dr["CbTransactions_Description"].ToString();
				var TransDate = Convert.ToDateTime(dr["CbTransactions_Date"]);
				double AmtGiven = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
				int Key = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                int ContAcc = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                int GlType = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                int AccKey = Convert.ToInt32(dr["CbTransactions_CbAccountKey"].ToString());
				// CheckAmt is the signed amount of a same-day posting with the same reference and
				// account, from source 4 with another sub-source, or 0 when there is none.
				double CheckAmt = CheckForPledgeRenew(CaptDocNo, AccKey, BrnKey, Tm);
				// Only CheckAmt is made non-negative; AmtGiven keeps its sign. A reversal of 150
				// whose match is -150 gives CheckAmt 150 and is skipped. With no match CheckAmt is
				// 0, and the row is kept unless its own amount is 0.
				if (CheckAmt < 0)
					CheckAmt = -CheckAmt;
				if (CheckAmt != AmtGiven)
				{
					totcash = totcash + AmtGiven;

					// AccType carries the chart-of-accounts type; SubType is fixed at 0 for these
					// rows.
					GlCommon.DCC.Add(new DailyCont
					{
						Key = Key,
						Amount = AmtGiven,
						Description = Desc,
						DocketNo = CaptDocNo,
						HowPaid = "",
						SalesPerson = "",
						StockCode = "",
						Type = 4,
						Date = TransDate,
						Pos = Pos - 1,
						SubType = 0,
						AccType = GlType
					});
				}
			}

			// Type 4 total, with the cash sum of the kept rows only.
			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 4,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Loads source-9 cashbook postings on control account 4 as Type 6 rows, after resetting
		/// the totals. It writes no total row; LoadPettyCash continues the same sums and count and
		/// writes the Type 6 total.
		/// </summary>
		private void LoadGlPettyCash(int BrnKey, DateTime Tm)
		{
			int Pos = 1;
			DataTable myDataTable = new DataTable();
			string SQL;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			SQL = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,";
			SQL = SQL + " CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,";
			SQL = SQL + "ChartOfAccounts_Type,CbTransactions_ContAcc";
			SQL = SQL + " FROM cbtransactions,chartofaccounts";
			SQL = SQL + " WHERE CbTransactions_ContAcc  = 4 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9";
			SQL = SQL + " AND CbTransactions_CmpKey =" + Common.PRG.CurCmpKey + " AND CbTransactions_RgnKey = " + Common.PRG.CurRgnKey + " AND CbTransactions_BrnKey = " + BrnKey;
			SQL = SQL + " AND DATE(CbTransactions_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(Tm) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ";
			SQL = SQL + " ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				var CaptDocNo = dr["CbTransactions_Reference"].ToString();
				var Desc = dr["CbTransactions_Description"].ToString();
				var TransDate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                double AmtGiven = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                int Key = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                int ContAcc = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                int GlType = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
				// Signed GL amounts go to cash only.
				totcash = totcash + AmtGiven;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = "",
					SalesPerson = "",
					StockCode = "",
					Type = 6,
					Date = TransDate,
					Pos = Pos - 1,
					SubType = 0,
					AccType = GlType
                });
			}
		}

		/// <summary>
		/// Loads source-9 cashbook postings on control account 5 as Type 9 rows. It resets the
		/// totals first and writes its own Type 9 total, with everything in cash.
		/// </summary>
		private void LoadBank(int BrnKey, DateTime Tm)
		{
			int Pos = 1;
			DataTable myDataTable = new DataTable();
			string SQL;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			SQL = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,";
			SQL = SQL + " CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,";
			SQL = SQL + "ChartOfAccounts_Type,CbTransactions_ContAcc";
			SQL = SQL + " FROM cbtransactions,chartofaccounts";
			SQL = SQL + " WHERE CbTransactions_ContAcc = 5 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9";
			SQL = SQL + " AND CbTransactions_CmpKey =" + Common.PRG.CurCmpKey + " AND CbTransactions_RgnKey = " + Common.PRG.CurRgnKey + " AND CbTransactions_BrnKey = " + BrnKey;
			SQL = SQL + " AND DATE(CbTransactions_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(Tm) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ";
			SQL = SQL + " ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				var CaptDocNo = dr["CbTransactions_Reference"].ToString();
				var Desc = dr["CbTransactions_Description"].ToString();
				var TransDate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                double AmtGiven = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                int Key = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                int ContAcc = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                int GlType = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
				totcash = totcash + AmtGiven;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = "",
					SalesPerson = "",
					StockCode = "",
					Type = 9,
					Date = TransDate,
					Pos = Pos - 1,
					SubType = 0,
					AccType = GlType
                });
			}

			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 9,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Loads the day's petty cash expenses as Type 6 rows, on top of the sums and count left by
		/// LoadGlPettyCash, then writes the combined Type 6 total. The expense amount is added to
		/// cash as stored, without the debit/credit sign rule used for cashbook rows.
		/// </summary>
		private void LoadPettyCash(int BrnKey, DateTime Tm)
		{
			int Pos = 1;
			DataTable myDataTable = new DataTable();
			string SQL;

			SQL = "SELECT PettyCashExp_UKey,PettyCashExp_DocNo,PettyCashExp_Desc,PettyCashExp_Date,PettyCashExp_Amt,Staff_Name,Staff_Surname,PettyCashExp_SalesKey";
			SQL = SQL + " FROM pettycashexp LEFT OUTER JOIN staff ON PettyCashExp_SalesKey=Staff_UKey";
			// There is no status filter, so every expense dated that day for the branch is
			// included.
			SQL = SQL + " WHERE PettyCashExp_CmpKey=" + Common.PRG.CurCmpKey + " AND PettyCashExp_RgnKey = " + Common.PRG.CurRgnKey + " AND PettyCashExp_BrnKey = " + BrnKey;
			SQL = SQL + " AND DATE(PettyCashExp_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PettyCashExp_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				var CaptDocNo = dr["PettyCashExp_DocNo"].ToString();
				var Desc = dr["PettyCashExp_Desc"].ToString();
				var TransDate = Convert.ToDateTime(dr["PettyCashExp_Date"]);
				double AmtPaid = Convert.ToDouble(dr["PettyCashExp_Amt"].ToString());
				int intSalesKey = Convert.ToInt32(dr["PettyCashExp_SalesKey"].ToString());
				int Key = Convert.ToInt32(dr["PettyCashExp_UKey"].ToString());
				var FName = dr["Staff_Name"].ToString();
				var LName = dr["Staff_Surname"].ToString();
				string StaffST;
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				// Every expense counts as cash; HowPaid is left empty on the detail row.
				totcash = totcash + AmtPaid;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtPaid,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = "",
					SalesPerson = StaffST,
					StockCode = "",
					Type = 6,
					Date = TransDate,
					Pos = Pos - 1
                });
			}

			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 6,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Loads status-0 purchase lines as Type 5 rows. A line's amount is price times quantity,
		/// and VAT at the rate picked by the line's indicator is added to the payment totals only,
		/// not to the detail amount. It resets the totals but writes no total row; LoadGlPurchase,
		/// LoadPawnPurchase and LoadPurchaseCrd continue the sums.
		/// </summary>
		private void LoadPurchase(int BrnKey, DateTime Tm)
		{
			int Pos = 1;

			// Inits
			string StaffST;
			double AmtGiven = 0, VatInDis = 0;
			string LName;
			string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			int Key;
			DataTable myDataTable = new DataTable();
			string SQL;

			int intSalesKey;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			SQL = "SELECT Purchases_UKey,Purchases_Number,Purchases_Date,PurchaseData_StockCode,PurchaseData_StockName,PurchaseData_Qty,PurchaseData_Price,PurchaseData_VatInd,";
			SQL = SQL + "Purchases_PayMethod,Staff_Name,Staff_Surname,Purchases_SalesKey";
			SQL = SQL + " FROM purchasedata,purchases LEFT OUTER JOIN staff ON Purchases_SalesKey=Staff_UKey";
			SQL = SQL + " WHERE Purchases_UKey=PurchaseData_PurKey AND Purchases_Status=0 AND Purchases_CmpKey=" + Common.PRG.CurCmpKey + " AND Purchases_RgnKey = " + Common.PRG.CurRgnKey + " AND Purchases_BrnKey = " + BrnKey + " AND DATE(Purchases_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(Purchases_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				CaptDocNo = dr["Purchases_Number"].ToString();
				ItemCode = dr["PurchaseData_StockCode"].ToString();
				Desc = dr["PurchaseData_StockName"].ToString();
				var TransDate = Convert.ToDateTime(dr["Purchases_Date"]);
				var Qty = Convert.ToDouble(dr["PurchaseData_Qty"].ToString());
				AmtGiven = Convert.ToDouble(dr["PurchaseData_Price"].ToString());
				int VatInd = Convert.ToInt32(dr["PurchaseData_VatInd"].ToString());
				// For example, price 20 and quantity 3 give 60. With VatInd 0 and VatRate1 at 15,
				// VatInDis is 9, so 69 goes into the payment total while the detail row keeps 60.
				AmtGiven = AmtGiven * Qty;
				// Indicators 0 to 3 choose VatRate1 to VatRate4. Any other indicator leaves
				// VatInDis at the previous line's value (0 on the first line).
				if (VatInd == 0)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate1 / 100;
				if (VatInd == 1)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate2 / 100;
				if (VatInd == 2)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate3 / 100;
				if (VatInd == 3)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate4 / 100;
				Key = Convert.ToInt32(dr["Purchases_UKey"].ToString());
				intSalesKey = Convert.ToInt32(dr["Purchases_SalesKey"].ToString());
				int HowPay = Convert.ToInt32(dr["Purchases_PayMethod"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 5,
					Date = TransDate,
					Pos = Pos - 1
                });
			}
		}

		/// <summary>
		/// Loads status-0 pawn purchases as Type 5 rows, continuing the purchase totals and count.
		/// The cost is used as is, with no quantity applied. VAT is added to the totals only when
		/// Common.GLD.PurVatInc is 0; otherwise VatInDis is 0 for every row.
		/// </summary>
		private void LoadPawnPurchase(int BrnKey, DateTime Tm)
		{
			int Pos = 1;

			// Inits
			string StaffST;
			double AmtGiven = 0, VatInDis = 0;
			string LName;
			string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			int Key;
			DataTable myDataTable = new DataTable();
			string SQL;

			SQL = "SELECT PawnPurchases_UKey,PawnPurchases_Number,PawnPurchases_Date,PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost,PawnPurchases_VatInd,";
			SQL = SQL + "PawnPurchases_PayMethod,Staff_Name,Staff_Surname,PawnPurchases_SalesKey";
			SQL = SQL + " FROM pawnpurchasedata,pawnpurchases LEFT OUTER JOIN staff ON PawnPurchases_SalesKey=Staff_UKey";
			SQL = SQL + " WHERE PawnPurchases_UKey=PawnPurchaseData_PurKey AND PawnPurchases_Status=0 AND PawnPurchases_CmpKey=" + Common.PRG.CurCmpKey + " AND PawnPurchases_RgnKey = " + Common.PRG.CurRgnKey + " AND PawnPurchases_BrnKey = " + BrnKey + " AND DATE(PawnPurchases_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PawnPurchases_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				CaptDocNo = dr["PawnPurchases_Number"].ToString();
				ItemCode = dr["PawnPurchaseData_Code"].ToString();
				Desc = dr["PawnPurchaseData_Desc"].ToString();
				var TransDate = Convert.ToDateTime(dr["PawnPurchases_Date"]);
				AmtGiven = Convert.ToDouble(dr["PawnPurchaseData_Cost"].ToString());
                if (Common.GLD.PurVatInc == 0)
                {
                    // VatInd comes from the purchase header, so every line of one pawn purchase
                    // uses the same rate.
                    int VatInd = Convert.ToInt32(dr["PawnPurchases_VatInd"].ToString());
                    if (VatInd == 0)
                        VatInDis = AmtGiven * GlCommon.GLP.VatRate1 / 100;
                    if (VatInd == 1)
                        VatInDis = AmtGiven * GlCommon.GLP.VatRate2 / 100;
                    if (VatInd == 2)
                        VatInDis = AmtGiven * GlCommon.GLP.VatRate3 / 100;
                    if (VatInd == 3)
                        VatInDis = AmtGiven * GlCommon.GLP.VatRate4 / 100;
                }
                else
                {
                    VatInDis = 0;
                }

				Key = Convert.ToInt32(dr["PawnPurchases_UKey"].ToString());
                int intSalesKey = Convert.ToInt32(dr["PawnPurchases_SalesKey"].ToString());
				int HowPay = Convert.ToInt32(dr["PawnPurchases_PayMethod"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 5,
					Date = TransDate,
					Pos = Pos - 1
                });
			}
		}

		/// <summary>
		/// Loads the day's purchase credit lines as Type 5 rows and writes the Type 5 total, which
		/// therefore sums LoadPurchase, LoadGlPurchase, LoadPawnPurchase and this loader. Amounts
		/// and VAT are computed as in LoadPurchase, but the indicator comes from the credit header
		/// and the salesperson from the rep key.
		/// </summary>
		private void LoadPurchaseCrd(int BrnKey, DateTime Tm)
		{
			int Pos = 1;

			// Inits
			string StaffST;
			double AmtGiven = 0, VatInDis = 0;
			string LName;
			string FName, CaptDocNo, ItemCode, Desc;
			string HowPaid = "";
			int Key;
			DataTable myDataTable = new DataTable();
			string SQL;

			int intSalesKey;

			SQL = "SELECT PurchaseCredit_UKey,PurchaseCredit_Number,PurchaseCreditData_StockCode,PurchaseCreditData_StockName,PurchaseCreditData_Qty,PurchaseCredit_Date,PurchaseCreditData_Price,PurchaseCredit_VatInd,";
			SQL = SQL + "PurchaseCredit_PayMethod,Staff_Name,Staff_Surname,PurchaseCredit_RepKey";
			SQL = SQL + " FROM purchasecreditdata,purchasecredit LEFT OUTER JOIN staff ON PurchaseCredit_RepKey=Staff_UKey";
			// Unlike LoadPurchase there is no status filter, so every credit dated that day for
			// the branch is included.
			SQL = SQL + " WHERE PurchaseCredit_UKey=PurchaseCreditData_PurKey AND PurchaseCredit_CmpKey=" + Common.PRG.CurCmpKey + " AND PurchaseCredit_RgnKey = " + Common.PRG.CurRgnKey + " AND PurchaseCredit_BrnKey = " + BrnKey + " AND DATE(PurchaseCredit_Date) >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(PurchaseCredit_Date) <='" + MyTime.GetStringShortDate(Tm) + "'";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				CaptDocNo = dr["PurchaseCredit_Number"].ToString();
				ItemCode = dr["PurchaseCreditData_StockCode"].ToString();
				Desc = dr["PurchaseCreditData_StockName"].ToString();
				var TransDate = Convert.ToDateTime(dr["PurchaseCredit_Date"]);
				var Qty = Convert.ToDouble(dr["PurchaseCreditData_Qty"].ToString());
				AmtGiven = Convert.ToDouble(dr["PurchaseCreditData_Price"].ToString());
				int VatInd = Convert.ToInt32(dr["PurchaseCredit_VatInd"].ToString());
				AmtGiven = AmtGiven * Qty;
				if (VatInd == 0)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate1 / 100;
				if (VatInd == 1)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate2 / 100;
				if (VatInd == 2)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate3 / 100;
				if (VatInd == 3)
					VatInDis = AmtGiven * GlCommon.GLP.VatRate4 / 100;
				Key = Convert.ToInt32(dr["PurchaseCredit_UKey"].ToString());
				intSalesKey = Convert.ToInt32(dr["PurchaseCredit_RepKey"].ToString());
				int HowPay = Convert.ToInt32(dr["PurchaseCredit_PayMethod"].ToString());
				if (HowPay == 0)
					HowPaid = "Cash";
				if (HowPay == 1)
					HowPaid = "EFT";
				if (HowPay == 2)
					HowPaid = "Credit Card";
				if (HowPay == 3)
					HowPaid = "Cheque";
				if (HowPay == 4)
					HowPaid = "ACC";
				FName = Convert.ToString(dr["Staff_Name"]);
				LName = Convert.ToString(dr["Staff_Surname"]);
				if (intSalesKey > 0)
				{
					FName = StringCipher.Decrypt(FName, "CIPHER_KEY_PLACEHOLDER");
					if (LName != "")
						LName = StringCipher.Decrypt(LName, "CIPHER_KEY_PLACEHOLDER");
					StaffST = FName + " " + LName;
				}
				else
					StaffST = "";

				if (HowPay == 0)
					totcash += AmtGiven + VatInDis;
				if (HowPay == 1)
					toteft += AmtGiven + VatInDis;
				if (HowPay == 2)
					totcard += AmtGiven + VatInDis;
				if (HowPay == 3)
					totch += AmtGiven + VatInDis;
				if (HowPay == 4)
					totac += AmtGiven + VatInDis;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = HowPaid,
					SalesPerson = StaffST,
					StockCode = ItemCode,
					Type = 5,
					Date = TransDate,
					Pos = Pos - 1
                });
			}

			// Type 5 total, covering all four purchase loaders.
			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 5,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Adds source-9 cashbook postings on control account 6 as Type 5 rows. Their signed
		/// amounts go into cash with no reset, between LoadPurchase and LoadPawnPurchase.
		/// </summary>
		private void LoadGlPurchase(int BrnKey, DateTime Tm)
		{
			int Pos = 1;
			DataTable myDataTable = new DataTable();
			string SQL;

			SQL = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,";
			SQL = SQL + " CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,";
			SQL = SQL + "ChartOfAccounts_Type,CbTransactions_ContAcc";
			SQL = SQL + " FROM cbtransactions,chartofaccounts";
			SQL = SQL + " WHERE CbTransactions_ContAcc  = 6 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9";
			SQL = SQL + " AND CbTransactions_CmpKey =" + Common.PRG.CurCmpKey + " AND CbTransactions_RgnKey = " + Common.PRG.CurRgnKey + " AND CbTransactions_BrnKey = " + BrnKey;
			SQL = SQL + " AND DATE(CbTransactions_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(Tm) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ";
			SQL = SQL + " ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				var CaptDocNo = dr["CbTransactions_Reference"].ToString();
				var Desc = dr["CbTransactions_Description"].ToString();
				var TransDate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                double AmtGiven = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                int Key = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                int ContAcc = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                int GlType = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
				totcash = totcash + AmtGiven;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = "",
					SalesPerson = "",
					StockCode = "",
					Type = 5,
					Date = TransDate,
					Pos = Pos - 1,
					SubType = 0,
					AccType = GlType
                });
			}
		}

		/// <summary>
		/// Loads cashbook postings on any GL account that glpostingcb maps to amount type 9 or 10
		/// as Type 10 rows, keeping that amount type as the row's SubType. No source filter is
		/// applied. It resets the totals and writes its own Type 10 total, in cash.
		/// </summary>
		private void LoadRedOU(int BrnKey, DateTime Tm)
		{
			int Pos = 1;
			DataTable myDataTable = new DataTable();
			string SQL;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			SQL = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,";
			SQL = SQL + " CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,";
			SQL = SQL + "GlPostingCb_AmtType,ChartOfAccounts_Type";
			SQL = SQL + " FROM cbtransactions,glpostingcb,chartofaccounts";
			SQL = SQL + " WHERE ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_CbAccountKey = GlPostingCb_GlKey AND GlPostingCb_AmtType IN (9, 10) AND CbTransactions_CmpKey =" + Common.PRG.CurCmpKey + " AND CbTransactions_RgnKey = " + Common.PRG.CurRgnKey + " AND CbTransactions_BrnKey = " + BrnKey;
			SQL = SQL + " AND DATE(CbTransactions_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(Tm) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ";
			// Sorting by amount type groups the type 9 rows before the type 10 rows, which sets
			// their Pos order.
			SQL = SQL + " ORDER BY GlPostingCb_AmtType,ChartOfAccounts_Type";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				var CaptDocNo = dr["CbTransactions_Reference"].ToString();
                var TransDesc = dr["CbTransactions_Description"].ToString();
                var TransDate = Convert.ToDateTime(dr["CbTransactions_Date"]);
				double AmtGiven = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                int Key = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                // GlType here is the glpostingcb amount type (9 or 10), while GlType1 is the
                // account type stored as AccType.
                int GlType = Convert.ToInt32(dr["GlPostingCb_AmtType"].ToString());
                int GlType1 = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
                // A blank description gets a fixed label based on the amount type; a non-blank
                // description is kept.
                if (TransDesc == "" && GlType == 9)
					TransDesc = "ERRORS REDEMPTIONS UNDER";
				if (TransDesc == "" && GlType == 10)
					TransDesc = "ERRORS REDEMPTION OVER";
				totcash = totcash + AmtGiven;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = TransDesc,
					DocketNo = CaptDocNo,
					HowPaid = "",
					SalesPerson = "",
					StockCode = "",
					Type = 10,
					Date = TransDate,
					Pos = Pos - 1,
					SubType = GlType,
					AccType = GlType1
                });
			}

			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 10,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Loads source-9 cashbook postings on control account 8 as Type 11 rows. It resets the
		/// totals first and writes its own Type 11 total, with everything in cash.
		/// </summary>
		private void LoadUnknown(int BrnKey, DateTime Tm)
		{
			int Pos = 1;
			DataTable myDataTable = new DataTable();
			string SQL;

			totcash = 0;
			totch = 0;
			toteft = 0;
			totac = 0;
			totcard = 0;
			NoEntries = 0;

			SQL = "SELECT CbTransactions_UKey,CbTransactions_Reference,CbTransactions_Description,CbTransactions_Date,";
			SQL = SQL + " CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount,";
			SQL = SQL + "ChartOfAccounts_Type,CbTransactions_ContAcc";
			SQL = SQL + " FROM cbtransactions,chartofaccounts";
			SQL = SQL + " WHERE CbTransactions_ContAcc  = 8 AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=9";
			SQL = SQL + " AND CbTransactions_CmpKey =" + Common.PRG.CurCmpKey + " AND CbTransactions_RgnKey = " + Common.PRG.CurRgnKey + " AND CbTransactions_BrnKey = " + BrnKey;
			SQL = SQL + " AND DATE(CbTransactions_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(Tm) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ";
			SQL = SQL + " ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				Pos++;
				NoEntries++;
				var CaptDocNo = dr["CbTransactions_Reference"].ToString();
				var Desc = dr["CbTransactions_Description"].ToString();
				var TransDate = Convert.ToDateTime(dr["CbTransactions_Date"]);
                double AmtGiven = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
                int Key = Convert.ToInt32(dr["CbTransactions_UKey"].ToString());
                int ContAcc = Convert.ToInt32(dr["CbTransactions_ContAcc"].ToString());
                int GlType = Convert.ToInt32(dr["ChartOfAccounts_Type"].ToString());
				totcash = totcash + AmtGiven;

				GlCommon.DCC.Add(new DailyCont
				{
					Key = Key,
					Amount = AmtGiven,
					Description = Desc,
					DocketNo = CaptDocNo,
					HowPaid = "",
					SalesPerson = "",
					StockCode = "",
					Type = 11,
					Date = TransDate,
					Pos = Pos - 1,
					SubType = 0,
					AccType = GlType
                });
			}

			GlCommon.DCT.Add(new DailyContTot
			{
				TotAcc = totac,
				TotCard = totcard,
				TotCash = totcash,
				TotCheque = totch,
				TotEft = toteft,
				Type = 11,
				NoEntries = NoEntries
			});
		}

		/// <summary>
		/// Writes the day's collected rows: every detail row from DCC first, then every total row
		/// from DCT, all keyed by the CurRec field. The first insert that returns -1 ends the
		/// method, leaving that day's earlier inserts in place and skipping the rest.
		/// bBalance_Click moves on to the next day either way.
		/// </summary>
		private void Save(string Tm)
		{
			// Detail rows are written in list order, loader by loader. The Pos column is written
			// as 0 for every row, so the in-memory Pos is not stored.
			foreach (var value in GlCommon.DCC)
			{
				// Text values are escaped and nulls are written as empty strings. Amounts are
				// joined into the SQL with the invariant culture's number format. The payment and
				// salesperson go in as the code and staff key that the cash-up reads back.
				if (DbApi.WriteToDBUp("INSERT INTO dailycashupdata (DailyCashUpData_DailyKey,DailyCashUpData_DockNo,DailyCashUpData_StCode,DailyCashUpData_Desc,DailyCashUpData_Amount,DailyCashUpData_HowPaid,DailyCashUpData_SalesPerson,DailyCashUpData_Type,DailyCashUpData_Pos,DailyCashUpData_Date,DailyCashUpData_AmountGiven) VALUES (" +
					CurRec + ",'" + MySqlHelper.EscapeString(value.DocketNo ?? "") + "','" + MySqlHelper.EscapeString(value.StockCode ?? "") + "','" + MySqlHelper.EscapeString(value.Description ?? "") + "'," + value.Amount.ToString(CultureInfo.InvariantCulture) + "," + DailyCashControl.PayCode(value.HowPaid) + "," + DailyCashControl.StaffKey(value.SalesPerson) + "," + value.Type + ",0,'" + Tm + "'," + value.AmountGiven.ToString(CultureInfo.InvariantCulture) + ")") == -1)
					return;
			}

			// One total row per closed group, in the order the loaders closed them: types 1, 2, 3,
			// 4, 6, 5, 9, 10, 11.
			foreach (var value in GlCommon.DCT)
			{
				if (DbApi.WriteToDBUp("INSERT INTO dailycashuptotal (DailyCashUpTotal_DailyKey,DailyCashUpTotal_Type,DailyCashUpTotal_Cash,DailyCashUpTotal_Eft,DailyCashUpTotal_Card,DailyCashUpTotal_Acc,DailyCashUpTotal_Cheque,DailyCashUpTotal_NoEntries,DailyCashUpTotal_AmtGiven) VALUES (" +
					CurRec + "," + value.Type + "," + value.TotCash.ToString(CultureInfo.InvariantCulture) + "," + value.TotEft.ToString(CultureInfo.InvariantCulture) + "," + value.TotCard.ToString(CultureInfo.InvariantCulture) + "," + value.TotAcc.ToString(CultureInfo.InvariantCulture) + "," + value.TotCheque.ToString(CultureInfo.InvariantCulture) + "," + value.NoEntries + "," + value.TotAmtG.ToString(CultureInfo.InvariantCulture) + ")") == -1)
					return;
			}
		}

		/// <summary>
		/// Returns the signed amount of a source-4 posting with a sub-source other than 6 that
		/// shares the reference, GL account, branch and day of a reversal row. Returns 0 when
		/// nothing matches; when several rows match, the last one read wins.
		/// </summary>
		private double CheckForPledgeRenew(string DocNo, int AccKey, int BrnKey, DateTime Tm)
		{
			double AmtRtn = 0;
			DataTable myDataTable = new DataTable();
			string SQL;

			SQL = "SELECT CASE WHEN CbTransactions_DebCrd = 1 THEN - CbTransactions_Amount ELSE CbTransactions_Amount END AS CbTransactions_Amount";
			SQL = SQL + " FROM cbtransactions,chartofaccounts";
			// The reference is escaped before being placed in the quoted literal; a null reference
			// is treated as empty.
			SQL = SQL + " WHERE CbTransactions_Reference='" + MySqlHelper.EscapeString(DocNo ?? "") + "' AND CbTransactions_CbAccountKey=" + AccKey + " AND ChartOfAccounts_UKey=CbTransactions_CbAccountKey AND CbTransactions_Source=4 AND CbTransactions_SubSource !=6";
			SQL = SQL + " AND CbTransactions_CmpKey =" + Common.PRG.CurCmpKey + " AND CbTransactions_RgnKey = " + Common.PRG.CurRgnKey + " AND CbTransactions_BrnKey = " + BrnKey;
			SQL = SQL + " AND DATE(CbTransactions_Date)  >='" + MyTime.GetStringShortDate(Tm) + "' AND DATE(CbTransactions_Date) <='" + MyTime.GetStringShortDate(Tm) + "' GROUP BY CbTransactions_Source,CbTransactions_UKey ";
			SQL = SQL + " ORDER BY CbTransactions_ContAcc,ChartOfAccounts_Type";
			myDataTable = DbApi.LoadDbResultsDt(SQL);
			foreach (DataRow dr in myDataTable.Rows)
			{
				// Each row overwrites the previous one; the amount keeps the sign from the DebCrd
				// rule.
				AmtRtn = Convert.ToDouble(dr["CbTransactions_Amount"].ToString());
			}
			return AmtRtn;
		}

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Drops and recreates the detail and total tables with their DailyKey indexes. It stops at
		/// the first statement that returns -1 and passes that -1 back; otherwise it returns the
		/// result of the last write.
		/// </summary>
		private int ClearTables()
		{
			int Res = 0;
			string SQL;

			// The drop runs first, so any earlier rebuilt rows are gone even if a later create
			// fails.
			Res = DbApi.WriteToDBUp("DROP TABLE IF EXISTS DailyCashUpData");
			if (Res == -1)
				return Res;

			// Amounts are double(24,2), so stored values round to two decimals. HowPaid and
			// SalesPerson are integers, matching the codes Save writes through DailyCashControl.
			// Type is a text column holding the loaders' numeric type.
			SQL = "CREATE TABLE DailyCashUpData(DailyCashUpData_Key int(24) NOT NULL auto_increment,DailyCashUpData_DailyKey int(24) NOT NULL default '0',";
			SQL = SQL + "DailyCashUpData_Date  datetime  NOT NULL DEFAULT '1980-01-01 01:01:01',DailyCashUpData_DockNo char(20) NOT NULL default '',DailyCashUpData_StCode char(20) NOT NULL default '',";
			SQL = SQL + "DailyCashUpData_Desc char(50) NOT NULL default '',DailyCashUpData_Amount double(24,2) NOT NULL default '0.00',DailyCashUpData_AmountGiven double(24, 2) NOT NULL default '0.00',";
            SQL = SQL + "DailyCashUpData_HowPaid int(2) NOT NULL default '0',DailyCashUpData_SalesPerson int(24) NOT NULL default '0',";
			SQL = SQL + "DailyCashUpData_Type char(20) NOT NULL default '',DailyCashUpData_Status int(2) NOT NULL default '0',DailyCashUpData_Pos int(2) NOT NULL default '0',";
			SQL = SQL + "PRIMARY KEY(DailyCashUpData_Key)) ENGINE = InnoDB DEFAULT CHARSET = utf8";
			Res = DbApi.WriteToDBUp(SQL);
			if (Res == -1)
				return Res;

			Res = DbApi.WriteToDBUp("CREATE INDEX DailyCashUpData_DailyKey ON DailyCashUpData(DailyCashUpData_DailyKey)");
			if (Res == -1)
				return Res;

			Res = DbApi.WriteToDBUp("DROP TABLE IF EXISTS DailyCashUpTotal");
			if (Res == -1)
				return Res;

			SQL = "CREATE TABLE DailyCashUpTotal(DailyCashUpTotal_Key int(24) NOT NULL auto_increment,DailyCashUpTotal_DailyKey int(24) NOT NULL default '0',";
			SQL = SQL + "DailyCashUpTotal_Cash double(24, 2) NOT NULL default '0.00',DailyCashUpTotal_Eft double(24, 2) NOT NULL default '0.00',DailyCashUpTotal_Card double(24, 2) NOT NULL default '0.00',";
			SQL = SQL + "DailyCashUpTotal_Acc double(24, 2) NOT NULL default '0.00',DailyCashUpTotal_Cheque double(24, 2) NOT NULL default '0.00',DailyCashUpTotal_AmtGiven double(24, 2) NOT NULL default '0.00',";
			SQL = SQL + "DailyCashUpTotal_NoEntries int(8) NOT NULL default '0',DailyCashUpTotal_Type char(20) NOT NULL default '',DailyCashUpTotal_Status int(2) NOT NULL default '0',";
			SQL = SQL + "PRIMARY KEY(DailyCashUpTotal_Key)) ENGINE = InnoDB DEFAULT CHARSET = utf8;";
			// The total table's index goes in the same call as its CREATE, joined by a semicolon;
			// the detail table's index has a separate call.
			SQL = SQL + "CREATE INDEX DailyCashUpTotal_DailyKey ON DailyCashUpTotal(DailyCashUpTotal_DailyKey)";
			Res = DbApi.WriteToDBUp(SQL);
			return Res;
		}

		/// <summary>
		/// Releases the designer components, when present, before the base form disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Rebuild is wired to bBalance_Click and Close to bClose_Click, and
		/// both meters load their initial state from the form's resources. Begin/EndInit bracket
		/// the meter setup.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsManagement.MyUtils.RebuildDailyCash));
			bClose = new System.Windows.Forms.Button();
			bBalance = new System.Windows.Forms.Button();
			mProgress = new AxMeterLib.AxctMeter();
			dProgress = new AxMeterLib.AxctMeter();
			((System.ComponentModel.ISupportInitialize)mProgress).BeginInit();
			((System.ComponentModel.ISupportInitialize)dProgress).BeginInit();
			SuspendLayout();
			bClose.Location = new System.Drawing.Point(103, 75);
			bClose.Name = "bClose";
			bClose.Size = new System.Drawing.Size(75, 23);
			bClose.TabIndex = 6;
			bClose.Text = "Close";
			bClose.UseVisualStyleBackColor = true;
			bClose.Click += new System.EventHandler(bClose_Click);
			bBalance.Location = new System.Drawing.Point(184, 76);
			bBalance.Name = "bBalance";
			bBalance.Size = new System.Drawing.Size(75, 23);
			bBalance.TabIndex = 5;
			bBalance.Text = "Rebuild";
			bBalance.UseVisualStyleBackColor = true;
			bBalance.Click += new System.EventHandler(bBalance_Click);
			((Control)mProgress).Location = new System.Drawing.Point(12, 12);
			((Control)mProgress).Name = "mProgress";
			((AxMeterLib.AxHost)mProgress).OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState"));
			((Control)mProgress).Size = new System.Drawing.Size(336, 20);
			((Control)mProgress).TabIndex = 4;
			((Control)dProgress).Location = new System.Drawing.Point(13, 43);
			((Control)dProgress).Name = "dProgress";
			((AxMeterLib.AxHost)dProgress).OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("dProgress.OcxState"));
			((Control)dProgress).Size = new System.Drawing.Size(336, 20);
			((Control)dProgress).TabIndex = 7;
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(362, 120);
			Controls.Add(dProgress);
			Controls.Add(bClose);
			Controls.Add(bBalance);
			Controls.Add(mProgress);
			Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "RebuildDailyCash";
			Text = "Rebuild Daily Cash Control";
			((System.ComponentModel.ISupportInitialize)mProgress).EndInit();
			((System.ComponentModel.ISupportInitialize)dProgress).EndInit();
			ResumeLayout(false);
		}
	}
}
