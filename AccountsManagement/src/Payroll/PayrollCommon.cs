/*
 * Loads the payroll lookup data from the database into static fields that the rest of the payroll
 * code shares. These are one preferences object for the current company and nine lists: codes,
 * earnings, deductions, rates, holidays, leave types, shifts, day breakdowns and wage statistics.
 * Each loader follows the same path: run a fixed SELECT through DbApi.LoadDbResultsDt, convert
 * each column of each row with Convert, and add one object per row. The list loaders clear their
 * list first, so calling one again replaces its contents instead of appending. Only
 * LoadPayrollPrefs filters by company, so Common.PRG.CurCmpKey must be set before it runs. Each
 * method returns 0 when it finishes and reports bad data only by throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    class PayrollCommon
    {
        /// <summary>
        /// Holds one company's preferences; LoadPayrollPrefs swaps in a fresh instance, and the
        /// PayrollPreferences form reads and writes its fields directly.
        /// </summary>
        public static PayrollPrefs PRL = new PayrollPrefs();
        /// <summary>
        /// Each list below belongs to one loader, which clears it in place rather than assigning a
        /// new list, so any code already holding the list reference sees the reloaded rows.
        /// </summary>
        public static List<SarsCodes> SCO = new List<SarsCodes>();
        public static List<Earnings> ERN = new List<Earnings>();
        public static List<Deductions> DED = new List<Deductions>();
        public static List<WageRates> WRT = new List<WageRates>();
        public static List<PublicHol> PHL = new List<PublicHol>();
        public static List<LeaveTypes> LVT = new List<LeaveTypes>();
        public static List<Shifts> SHF = new List<Shifts>();
        public static List<DayBreakdown> DBR = new List<DayBreakdown>();
        public static List<WageStats> WGS = new List<WageStats>();
        public static int Wage_ClientKey;

        public static int LoadPayrollPrefs()
        {
            // A fresh object is made before querying so no field from an earlier company survives;
            // if the query returns no rows, PRL keeps whatever defaults PayrollPrefs sets on
            // construction.
            PRL = new PayrollPrefs();
            string aQry = "SELECT PRPref_UKey,PRPref_IndCouncel,PRPref_UifReg,PRPref_UifRef,PRPref_PayeRef,"
                                + "PRPref_SdlRef,PRPref_TradeClass,PRPref_TaxContFname,PRPref_TaxContSname,"
                                + "PRPref_TaxContPos, PRPref_TaxContEmail,PRPref_TaxContCell,"
                                + "PRPref_AnuityFixed,PRPref_DipInd,PRPref_SdlExempt,PRPref_SicCode FROM PRPref WHERE PRPref_CmpKey =";
            string aTmp;
            DataRow aDr;
            DataTable a1Dt;
            int k;

            // The company key is appended as integer text straight after the trailing "=" of the
            // WHERE clause, giving for example "... WHERE PRPref_CmpKey =12" for key 12.
            a1Dt = DbApi.LoadDbResultsDt(aQry + Common.PRG.CurCmpKey.ToString());

            // One row is expected per company; if several match, each assignment overwrites the
            // previous one, so the last row returned wins.
            foreach(DataRow Dr in a1Dt.Rows)
            {
                aDr = Dr;
                // Numeric columns go through ToString and then Convert.ToInt32; a NULL column
                // becomes an empty string, which makes Convert.ToInt32 throw FormatException, so
                // these columns must hold values.
                aTmp = aDr["PRPref_UKey"].ToString(); PRL.Key = Convert.ToInt32(aTmp);
                PRL.IndCouncel = aDr["PRPref_IndCouncel"].ToString();
                PRL.UifReg = aDr["PRPref_UifReg"].ToString();
                PRL.UifRef = aDr["PRPref_UifRef"].ToString();
                PRL.PayeRef = aDr["PRPref_PayeRef"].ToString();
                PRL.SdlRef = aDr["PRPref_SdlRef"].ToString();
                PRL.TradeClass = aDr["PRPref_TradeClass"].ToString();
                PRL.TaxContFname = aDr["PRPref_TaxContFname"].ToString();
                PRL.TaxContSname = aDr["PRPref_TaxContSname"].ToString();
                PRL.TaxContPos = aDr["PRPref_TaxContPos"].ToString();
                PRL.TaxContEmail = aDr["PRPref_TaxContEmail"].ToString();
                PRL.TaxContCell = aDr["PRPref_TaxContCell"].ToString();
                PRL.SicCode = aDr["PRPref_SicCode"].ToString();
                aTmp = aDr["PRPref_AnuityFixed"].ToString(); PRL.AnuityFixed = Convert.ToInt32(aTmp);
                aTmp = aDr["PRPref_DipInd"].ToString(); PRL.DipInd = Convert.ToInt32(aTmp);
                aTmp = aDr["PRPref_SdlExempt"].ToString(); PRL.SdlExempt = Convert.ToInt32(aTmp);
            }             
 
            // k is only assigned here, so the method always returns 0; failures show up as
            // exceptions rather than through the return value.
            return k = 0;
        }

        public static int LoadSarsCodes()
        {
            // Clearing first stops a second call from duplicating every code in the list.
            SCO.Clear();
            string aCode; string aName;
            int aKey; int aType; int aPaye;
            double aPayePer;

            // Unlike the other list loaders there is no WHERE clause, so every row is loaded
            // whatever its status.
            string aQry = "SELECT PRSarsCodes_Key,PRSarsCodes_Code,PRSarsCodes_Name,PRSarsCodes_Type,PRSarsCodes_Paye,PRSarsCodes_PayePersent FROM PRSarsCodes";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach(DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRSarsCodes_Key"].ToString());
                aCode = Dr["PRSarsCodes_Code"].ToString();
                aName = Dr["PRSarsCodes_Name"].ToString();
                aType = Convert.ToInt32(Dr["PRSarsCodes_Type"].ToString());
                aPaye = Convert.ToInt32(Dr["PRSarsCodes_Paye"].ToString());
                // The value is turned into text and parsed back, both with the current culture, so
                // the round trip is consistent; a NULL value becomes an empty string and throws
                // FormatException.
                aPayePer = Convert.ToDouble(Dr["PRSarsCodes_PayePersent"].ToString());
                SCO.Add(new SarsCodes()
                {
                    Key = aKey,
                    Name = aName,
                    Type = aType,
                    Code = aCode,
                    Paye = aPaye,
                    PayePersent = aPayePer
                });
            }
            return 0;
        }
        public static int LoadEarnings()
        {
            ERN.Clear();
            string aCode; string aName; string aSarsCode; string aGLCode;
            int aKey; int aNonVat; int aCalc; int aClientKey; int aSkipInv; int aStatus;
            double aInvAmt;
            // Rows with status 9 are left out; rows for every client key go into the one list,
            // each keeping its own ClientKey.
            string aQry = "SELECT PREarnings_UKey,PREarnings_Code,PREarnings_Name,PREarnings_SarsCode,PREarnings_GLCode,PREarnings_NonVat,PREarnings_Calc,PREarnings_InvMarkup,PREarnings_SkipInv,PREarnings_Status,PREarnings_ClientKey FROM PREarnings WHERE PREarnings_Status !=9";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PREarnings_UKey"].ToString());
                aCode = Dr["PREarnings_Code"].ToString();
                aName = Dr["PREarnings_Name"].ToString();
                aSarsCode = Dr["PREarnings_SarsCode"].ToString();
                aGLCode = Dr["PREarnings_GLCode"].ToString();
                aNonVat = Convert.ToInt32(Dr["PREarnings_NonVat"].ToString());
                aCalc = Convert.ToInt32(Dr["PREarnings_Calc"].ToString());
                // The PREarnings_InvMarkup column is stored in the InvAmt property.
                aInvAmt  = Convert.ToDouble(Dr["PREarnings_InvMarkup"].ToString());
                aSkipInv = Convert.ToInt32(Dr["PREarnings_SkipInv"].ToString());
                aStatus = Convert.ToInt32(Dr["PREarnings_Status"].ToString());
                aClientKey = Convert.ToInt32(Dr["PREarnings_ClientKey"].ToString());
                ERN.Add(new Earnings() {Key = aKey, Name = aName, Code = aCode, NonVat = aNonVat, Calc = aCalc, ClientKey = aClientKey,
                                          GLCode = aGLCode, SarsCode = aSarsCode,Status = aStatus, InvAmt = aInvAmt, SkipInv = aSkipInv });
            }
            return 0;
        }
        public static int LoadDeductions()
        {
            DED.Clear();
            string aCode; string aName; string aSarsCode; string aGLCode;
            int aKey; int aCalc; int aClientKey;  int aStatus;
            // Same filter as the earnings loader: status 9 rows are skipped and all client keys
            // are loaded together.
            string aQry = "SELECT PRDeductions_UKey,PRDeductions_Code,PRDeductions_Name,PRDeductions_SarsCode,PRDeductions_GLCode,PRDeductions_Calc,"
                            +"PRDeductions_Status,PRDeductions_ClientKey FROM PRDeductions WHERE PRDeductions_Status !=9";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRDeductions_UKey"].ToString());
                aCode = Dr["PRDeductions_Code"].ToString();
                aName = Dr["PRDeductions_Name"].ToString();
                aSarsCode = Dr["PRDeductions_SarsCode"].ToString();
                aGLCode = Dr["PRDeductions_GLCode"].ToString();
                aCalc = Convert.ToInt32(Dr["PRDeductions_Calc"].ToString());
                aStatus = Convert.ToInt32(Dr["PRDeductions_Status"].ToString());
                aClientKey = Convert.ToInt32(Dr["PRDeductions_ClientKey"].ToString());
                DED.Add(new Deductions()
                {
                    Key = aKey,
                    Name = aName,
                    Code = aCode,
                    Calc = aCalc,
                    ClientKey = aClientKey,
                    GLCode = aGLCode,
                    SarsCode = aSarsCode,
                    Status = aStatus
                });
            }
            return 0;
        }
        public static int LoadWageRates()
        {
            WRT.Clear();
            string aCode; string aName; string aSarsCode;
            int aKey; int aCalc; int aClientKey; int aStatus;
            double aRate;
            // Status 9 rows are skipped; Rate is parsed as a double the same way as the other
            // numeric columns.
            string aQry = "SELECT PRWageRates_UKey,PRWageRates_Code,PRWageRates_Name,PRWageRates_Calc,PRWageRates_Rate,PRWageRates_SarsCode,PRWageRates_ClientKey,PRWageRates_Status FROM PRWageRates WHERE PRWageRates_Status !=9";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRWageRates_UKey"].ToString());
                aCode = Dr["PRWageRates_Code"].ToString();
                aName = Dr["PRWageRates_Name"].ToString();
                aSarsCode = Dr["PRWageRates_SarsCode"].ToString();
                aCalc = Convert.ToInt32(Dr["PRWageRates_Calc"].ToString());
                aRate = Convert.ToDouble(Dr["PRWageRates_Rate"].ToString());
                aStatus = Convert.ToInt32(Dr["PRWageRates_Status"].ToString());
                aClientKey = Convert.ToInt32(Dr["PRWageRates_ClientKey"].ToString());
                WRT.Add(new WageRates()
                {
                    Key = aKey,
                    Name = aName,
                    Code = aCode,
                    Calc = aCalc,
                    ClientKey = aClientKey,
                    SarsCode = aSarsCode,
                    Status = aStatus,
                    Rate = aRate
                });
            }
            return 0;
        }

        public static int LoadPublicHol()
        {
            PHL.Clear();
            string aName; string aDate;
            int aKey; 
            // Only status 0 rows are fetched, which is why each PublicHol is built with Status set
            // to 0 rather than read from the row.
            string aQry = "SELECT PRPublicHolidays_Key,PRPublicHolidays_Name,PRPublicHolidays_Date FROM PRPublicHolidays WHERE PRPublicHolidays_Status = 0";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRPublicHolidays_Key"].ToString());
                aName = Dr["PRPublicHolidays_Name"].ToString();
                // The column object is converted directly, so a NULL date throws
                // InvalidCastException; the result is kept as text in a fixed-width yyyy-MM-dd
                // HH:mm form on a 24-hour clock, so such strings sort in date order.
                aDate = Convert.ToDateTime(Dr["PRPublicHolidays_Date"]).ToString("yyyy-MM-dd HH:mm");
                PHL.Add(new PublicHol()
                {
                    Key = aKey,
                    Name = aName,
                    Date = aDate,
                    Status = 0
                });
            }
            return 0;
        }
    
        public static int LoadLeaveTypes()
        {
            LVT.Clear();
            string aCode; string aName;
            int aKey; int aStatus; int aClientKey;
            double aDaysAlloc; double aDaysCycle; double aDaysAccum;
            string aQry = "SELECT PRLevTypes_UKey,PRLevTypes_Code,PRLevTypes_Name,PRLevTypes_DaysAlloc,PRLevTypes_DaysCycle,PRLevTypes_DaysAccum,PRLevTypes_ClientKey,PRLevTypes_Status FROM PRLevTypes WHERE PRLevTypes_Status !=9";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRLevTypes_UKey"].ToString());
                aCode = Dr["PRLevTypes_Code"].ToString();
                aName = Dr["PRLevTypes_Name"].ToString();
                aDaysAlloc = Convert.ToDouble(Dr["PRLevTypes_DaysAlloc"].ToString());
                aDaysCycle = Convert.ToDouble(Dr["PRLevTypes_DaysCycle"].ToString());
                aDaysAccum = Convert.ToDouble(Dr["PRLevTypes_DaysAccum"].ToString());
                aStatus = Convert.ToInt32(Dr["PRLevTypes_Status"].ToString());
                aClientKey = Convert.ToInt32(Dr["PRLevTypes_ClientKey"].ToString());
                LVT.Add(new LeaveTypes()
                {
                    Key = aKey,
                    Name = aName,
                    Code = aCode,
                    ClientKey = aClientKey,
                    Status = aStatus,
                    DaysAccum = aDaysAccum,
                    DaysAlloc = aDaysAlloc,
                    DaysCycle = aDaysCycle  
                });
            }
            return 0;
        }
        public static int LoadShifts()
        {   
            string aName;
            int aKey; int aStatus; int aClientKey;int aPos;
            int LastClientKey = -1;
            SHF.Clear();
            DateTime aTimeIn; DateTime aTimeOut;
            DateTime aBreakIn; DateTime aBreakOut;
            int aGraceTIn; int aGraceTOut; int aGraceBIn; int aGraceBOut;
            // The ORDER BY groups SHF by client key, then orders each client's shifts by Pos, with
            // GraceTIn breaking ties between equal positions.
            string aQry = "SELECT PRShifts_UKey,PRShifts_Name,PRShifts_TimeIn,PRShifts_TimeOut,PRShifts_BreakIn,PRShifts_BreakOut,"
                            +"PRShifts_GraceTIn,PRShifts_GraceTOut, PRShifts_GraceBIn, PRShifts_GraceBOut,"
                            +"PRShifts_ClientKey,PRShifts_Pos,PRShifts_Status FROM PRShifts WHERE PRShifts_Status !=9 ORDER BY PRShifts_ClientKey,PRShifts_Pos,PRShifts_GraceTIn";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRShifts_UKey"].ToString());
                aName = Dr["PRShifts_Name"].ToString();
                // The time columns are converted from the column object without going through
                // text, so each keeps its full DateTime value, date part included.
                aTimeIn = Convert.ToDateTime(Dr["PRShifts_TimeIn"]);
                aTimeOut = Convert.ToDateTime(Dr["PRShifts_TimeOut"]);
                aBreakIn = Convert.ToDateTime(Dr["PRShifts_BreakIn"]);
                aBreakOut = Convert.ToDateTime(Dr["PRShifts_BreakOut"]);
                aGraceTIn = Convert.ToInt32(Dr["PRShifts_GraceTIn"].ToString());
                aGraceTOut = Convert.ToInt32(Dr["PRShifts_GraceTOut"].ToString());
                aGraceBIn = Convert.ToInt32(Dr["PRShifts_GraceBIn"].ToString());
                aGraceBOut = Convert.ToInt32(Dr["PRShifts_GraceBOut"].ToString());
                aStatus = Convert.ToInt32(Dr["PRShifts_Status"].ToString());
                aClientKey = Convert.ToInt32(Dr["PRShifts_ClientKey"].ToString());
                aPos = Convert.ToInt32(Dr["PRShifts_Pos"].ToString());
                if(aClientKey != LastClientKey)
                {
                    LastClientKey = aClientKey;
                }

                SHF.Add(new Shifts()
                {
                    Key = aKey,
                    Name = aName,
                    ClientKey = aClientKey,
                    Status = aStatus,
                    BreakIn = aBreakIn,
                    BreakOut = aBreakOut,
                    GraceBIn = aGraceBIn,
                    GraceBOut = aGraceBOut,
                    GraceTIn = aGraceTIn,
                    GraceTOut = aGraceTOut,
                    TimeIn = aTimeIn,
                    TimeOut = aTimeOut,
                    Pos = aPos
                });
                
            }
            return 0;
        }
        public static int DayBreakdown()
        {
            // Unlike its siblings this loader has no Load prefix; it still clears DBR first and
            // skips status 9 rows.
            DBR.Clear();
            string aDaysWorked; 
            int aKey; int aStatus; int aClientKey; 
            double aHourperDay; double aDaysperWeek; double aDaysperMonth; double aHoursBeforeOT;
            string aQry = "SELECT PRDayBreakdown_UKey, PRDayBreakdown_HourperDay,PRDayBreakdown_DaysperWeek,PRDayBreakdown_DaysperMonth,PRDayBreakdown_HoursBeforeOT,"
                            + "PRDayBreakdown_DaysWorked,PRDayBreakdown_ClientKey,PRDayBreakdown_Status FROM PRDayBreakdown WHERE PRDayBreakdown_Status !=9";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRDayBreakdown_UKey"].ToString());
                // DaysWorked is kept as raw text with no parsing, so its format is whatever the
                // column holds.
                aDaysWorked = Dr["PRDayBreakdown_DaysWorked"].ToString();
                aHourperDay = Convert.ToDouble(Dr["PRDayBreakdown_HourperDay"].ToString());
                aDaysperWeek = Convert.ToDouble(Dr["PRDayBreakdown_DaysperWeek"].ToString());
                aDaysperMonth = Convert.ToDouble(Dr["PRDayBreakdown_DaysperMonth"].ToString());
                aHoursBeforeOT = Convert.ToDouble(Dr["PRDayBreakdown_HoursBeforeOT"].ToString());
                aStatus = Convert.ToInt32(Dr["PRDayBreakdown_Status"].ToString());
                aClientKey = Convert.ToInt32(Dr["PRDayBreakdown_ClientKey"].ToString());
                DBR.Add(new DayBreakdown()
                {
                    Key = aKey,
                    ClientKey = aClientKey,
                    Status = aStatus,
                    DaysperMonth = aDaysperMonth,
                    DaysperWeek = aDaysperWeek,
                    DaysWorked = aDaysWorked,
                    HourperDay = aHourperDay,
                    HoursBeforeOT = aHoursBeforeOT
                });

            }
            return 0;
        }
        public static int LoadWageStats()
        {
            WGS.Clear();
            string aUifGlCode;string aPayeGlCode;
            int aKey; int aClientKey;  int aStatus; int aPayLevyCalc;
            double aUifPer; double aWeekCap; double aMonthCap; double aPayLevyAmt; double aPayLevyMax;
            // Status 9 rows are skipped; the UIF and PAYE GL codes are read as text while the caps
            // and levy figures are parsed as doubles.
            string aQry = "SELECT PRWageStats_UKey,PRWageStats_ClientKey,PRWageStats_UifPer,PRWageStats_WeekCap,PRWageStats_MonthCap,PRWageStats_PayLevyCalc,PRWageStats_PayLevyAmt,PRWageStats_PayLevyMax,PRWageStats_Status,PRWageStats_UifGlCode,PRWageStats_PayeGlCode FROM PRWageStats WHERE PRWageStats_Status !=9";
            DataTable a1Dt = DbApi.LoadDbResultsDt(aQry);
            foreach (DataRow Dr in a1Dt.Rows)
            {
                aKey = Convert.ToInt32(Dr["PRWageStats_UKey"].ToString()); 
                aUifPer = Convert.ToDouble(Dr["PRWageStats_UifPer"].ToString()); 
                aWeekCap = Convert.ToDouble(Dr["PRWageStats_WeekCap"].ToString()); 
                aMonthCap = Convert.ToDouble(Dr["PRWageStats_MonthCap"].ToString()); 
                aPayLevyCalc = Convert.ToInt32(Dr["PRWageStats_PayLevyCalc"].ToString()); 
                aPayLevyAmt = Convert.ToDouble(Dr["PRWageStats_PayLevyAmt"].ToString());
                aPayLevyMax = Convert.ToDouble(Dr["PRWageStats_PayLevyMax"].ToString());
                aClientKey = Convert.ToInt32(Dr["PRWageStats_ClientKey"].ToString());
                aStatus = Convert.ToInt32(Dr["PRWageStats_Status"].ToString());
                aUifGlCode = Dr["PRWageStats_UifGlCode"].ToString();
                aPayeGlCode = Dr["PRWageStats_PayeGlCode"].ToString();
                // The PayeGlCode and UifGlCode columns land in properties spelled PayeGLCode and
                // UifGLCode.
                WGS.Add(new WageStats()
                {
                    Key = aKey,
                    ClientKey = aClientKey,
                    MonthCap = aMonthCap,
                    PayLevyAmt = aPayLevyAmt,
                    PayLevyCalc = aPayLevyCalc,
                    PayLevyMax = aPayLevyMax,
                    Status = aStatus,
                    UifPer = aUifPer,
                    WeekCap = aWeekCap,
                    PayeGLCode = aPayeGlCode,
                    UifGLCode = aUifGlCode             
                });
            }
            return 0;
        }
    }
}
