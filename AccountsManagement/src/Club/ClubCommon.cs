/*
 * Loads club preferences, the open function schedule and the active members from the database into
 * static fields that other code reads after a load. The preferences are fetched for the company in
 * Common.PRG.CurCmpKey, while the schedule and members are filtered by the company, region and
 * branch keys the caller passes in. Each loader builds a SQL string, gets a DataTable from
 * DbApi.LoadDbResultsDt and converts every column through ToString and Convert. A null or
 * non-numeric value in a numeric column therefore throws, and the load stops with the list only
 * partly filled.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AccountsManagement.Club
{
    class ClubCommon
    {
        /// <summary>
        /// Members from the latest LoadMembers call; that method empties this list before it
        /// queries.
        /// </summary>
        public static List<Members> CLB = new List<Members>();
        /// <summary>
        /// Schedule entries from the latest LoadShedual call; that method empties this list before
        /// it queries.
        /// </summary>
        public static List<ShedFunctions> SHF = new List<ShedFunctions>();
        /// <summary>
        /// A single preferences object whose fields LoadClubPrefs overwrites in place, so if no row
        /// is found it keeps its earlier values.
        /// </summary>
        public static ClubPrefs CLP = new ClubPrefs();

        /// <summary>
        /// Always returns 0. If several rows match, the last row's values stay in CLP; if none
        /// match, CLP is left unchanged.
        /// </summary>
        public static int LoadClubPrefs()
        {
            DataTable DT = new DataTable();
            string SQL = "SELECT ClubPref_MemAccNoFixed, ClubPref_PadInvNo,ClubPref_PostRec FROM clubpref WHERE ClubPref_CmpKey = ";
            string Val;
            // The company comes from shared program state rather than a parameter, so that state
            // must be set before this is called.
            int CmpKey = Common.PRG.CurCmpKey;

            SQL += CmpKey.ToString();

            DT = DbApi.LoadDbResultsDt(SQL);

            foreach (DataRow dr in DT.Rows)
            {
                Val = dr["ClubPref_MemAccNoFixed"].ToString();
                // Each value is turned into text and then parsed, so a stored 1 becomes the int 1,
                // while a NULL becomes an empty string that Convert.ToInt32 rejects with a
                // FormatException.
                CLP.MemAccNoFixed = Convert.ToInt32(Val);
                Val = dr["ClubPref_PadInvNo"].ToString();
                CLP.PadInvNo = Convert.ToInt32(Val);
                Val = dr["ClubPref_PostRec"].ToString();
                CLP.PostRec = Convert.ToInt32(Val);
            }
            return 0;
        }

        /// <summary>
        /// Always returns 0. It keeps only status-0 schedule rows joined to their function through
        /// the WHERE clause, so a row whose function key has no match in clubfunctions is left out.
        /// </summary>
        public static int LoadShedual(int CmpKey, int RgnKey, int BrnKey)
        {
            DataTable DT = new DataTable();
            // The list is cleared before the query runs, so if a row fails to convert, SHF holds
            // only the rows read before it.
            SHF.Clear();
            string SQL = "SELECT ClubShed_UKey,ClubShed_FuncKey,ClubShed_MemKey,ClubShed_MemName,ClubShed_Day,ClubShed_Month,ClubShed_Year,ClubFunctions_Desc,ClubFunctions_Cost FROM clubshed,clubfunctions WHERE ClubFunctions_UKey=ClubShed_FuncKey AND ClubShed_Status = 0 AND ClubShed_CmpKey=";
            // This sorts by day of the month first, so day 3 of month 12 comes before day 5 of
            // month 1 in the same year.
            string OrdBy = " ORDER BY ClubShed_Day,ClubShed_Month,ClubShed_Year";
            SQL += CmpKey.ToString();
            SQL += " AND ClubShed_RgnKey=";
            SQL += RgnKey.ToString();
            SQL += " AND ClubShed_BrnKey=";
            SQL += BrnKey.ToString();
            SQL += OrdBy;

            // These locals are reused across rows, and every row overwrites all of them before the
            // entry is built.
            int Key = 0;
            int FuncKey = 0;
            string FuncName = "";
            int MemberKey = 0;
            string MemName = "";
            int Day = 0;
            int Month = 0;
            int Year = 0;
            double FuncCost = 0;


            DT = DbApi.LoadDbResultsDt(SQL);

            foreach (DataRow dr in DT.Rows)
            {
                Key = Convert.ToInt32(dr["ClubShed_UKey"].ToString());
                FuncKey = Convert.ToInt32(dr["ClubShed_FuncKey"].ToString());
                MemberKey = Convert.ToInt32(dr["ClubShed_MemKey"].ToString());
                MemName = dr["ClubShed_MemName"].ToString();
                FuncName = dr["ClubFunctions_Desc"].ToString();
                Day = Convert.ToInt32(dr["ClubShed_Day"].ToString());
                Month = Convert.ToInt32(dr["ClubShed_Month"].ToString());
                Year = Convert.ToInt32(dr["ClubShed_Year"].ToString());
                // The cost goes through its string form and is parsed with the current culture's
                // number format.
                FuncCost = Convert.ToDouble(dr["ClubFunctions_Cost"].ToString());
               
                // A new object is made for each row, so the entries in SHF share no state.
                ShedFunctions cls = new ShedFunctions();

                cls.Day = Day;
                cls.FuncKey = FuncKey;
                cls.Key = Key;
                cls.MemberKey = MemberKey;
                cls.MemName = MemName;
                cls.Month = Month;
                cls.Year = Year;
                cls.FuncName = FuncName;
                cls.FuncCost = FuncCost;
                SHF.Add(cls);
            }
            return 0;
        }

        /// <summary>
        /// Loads only members with status 0, ordered by first name only, and replaces the contents
        /// of CLB.
        /// </summary>
        public static void LoadMembers(int CmpKey, int RgnKey, int BrnKey)
        {

            int Key = 0;
            string AccountNo = "";
            string Name = "";
            string IDNumber = "";
            int MemberType = 0;
            string SurName = "";
            string Add1 = "";
            string Add2 = "";
            string Add3 = "";
            string PCode = "";
            string DAdd1 = "";
            string DAdd2 = "";
            string DAdd3 = "";
            string DPCode = "";
            string TeleH = "";
            string TeleW = "";
            string Cell = "";
            string EMail = "";
            DateTime DateJoin;
            string SDateJoin;
            string OtherClubs = "";
            int Correspondence = 0;
            int Status = 0;
            int MainMemKey = 0;
            Key = 0;

            DataTable DT = new DataTable();
            CLB.Clear();
            string SQL = "SELECT Member_UKey,";
            SQL += "Member_AccountNo,";
            SQL += "Member_Name,";
            SQL += "Member_SurName,";
            SQL += "Member_IDNumber,";
            SQL += "Member_Type,";
            SQL += "Member_Add1,";
            SQL += "Member_Add2,";
            SQL += "Member_Add3,";
            SQL += "Member_PCode,";
            SQL += "Member_DAdd1,";
            SQL += "Member_DAdd2,";
            SQL += "Member_DAdd3,";
            SQL += "Member_DPCode,";
            SQL += "Member_TeleH,";
            SQL += "Member_TeleW,";
            SQL += "Member_Cell,";
            SQL += "Member_EMail,";
            SQL += "Member_DateJoin,";
            SQL += "Member_OtherClubs,";
            SQL += "Member_Correspondence,";
            SQL += "Member_Status,";
            SQL += "Member_MainMemKey ";
            SQL += "FROM member ";
            // Because of this filter, every loaded member has Status 0.
            SQL += "WHERE  Member_Status = 0";
            SQL += " AND Member_CmpKey=";
            SQL += CmpKey.ToString();
            SQL += " AND Member_RgnKey=";
            SQL += RgnKey.ToString();
            SQL += " AND Member_BrnKey=";
            SQL += BrnKey.ToString();
            string OrdBy = " ORDER BY Member_Name";
            SQL += OrdBy;
            DT = DbApi.LoadDbResultsDt(SQL);

            foreach (DataRow dr in DT.Rows)
            {
                Key = Convert.ToInt32(dr["Member_UKey"].ToString());
                AccountNo = dr["Member_AccountNo"].ToString();
                Name = dr["Member_Name"].ToString();
                IDNumber = dr["Member_IDNumber"].ToString();
                MemberType = Convert.ToInt32(dr["Member_Type"].ToString());
                SurName = dr["Member_SurName"].ToString();
                Add1 = dr["Member_Add1"].ToString();
                Add2 = dr["Member_Add2"].ToString();
                Add3 = dr["Member_Add3"].ToString();
                PCode = dr["Member_PCode"].ToString();
                DAdd1 = dr["Member_DAdd1"].ToString();
                DAdd2 = dr["Member_DAdd2"].ToString();
                DAdd3 = dr["Member_DAdd3"].ToString();
                DPCode = dr["Member_DPCode"].ToString();
                TeleH = dr["Member_TeleH"].ToString();
                TeleW = dr["Member_TeleW"].ToString();
                Cell = dr["Member_Cell"].ToString();
                EMail = dr["Member_EMail"].ToString();
                // The raw value is converted directly, so a NULL join date makes
                // Convert.ToDateTime throw.
                DateJoin = Convert.ToDateTime(dr["Member_DateJoin"]);
                // The date is stored as text in year-month-day hours:minutes form, and any seconds
                // are dropped.
                SDateJoin = DateJoin.ToString("yyyy-MM-dd HH:mm");
                OtherClubs = dr["Member_OtherClubs"].ToString();
                Correspondence = Convert.ToInt32( dr["Member_Correspondence"].ToString());
                Status = Convert.ToInt32(dr["Member_Status"].ToString());
                MainMemKey = Convert.ToInt32(dr["Member_MainMemKey"].ToString());
                Members cls = new Members();
                cls.Key = Key;
                cls.AccountNo = AccountNo;
                cls.Name = Name;
                cls.Add1 = Add1;
                cls.Add2 = Add2;
                cls.Add3 = Add3;
                cls.Cell = Cell;
                cls.DAdd1 = DAdd1;
                cls.DAdd2 = DAdd2;
                cls.DAdd3 = DAdd3;
                cls.DPCode = DPCode;
                cls.EMail = EMail;
                cls.IDNumber = IDNumber;
                cls.PCode = PCode;
                // The company, region and branch keys are copied from the arguments rather than
                // read from the row; the query already limits rows to those keys.
                cls.RgnKey = RgnKey;
                cls.SurName = SurName;
                cls.Status = Status;
                cls.TeleH = TeleH;
                cls.TeleW = TeleW;
                cls.MemberType = MemberType;
                cls.CmpKey = CmpKey;
                cls.BrnKey = BrnKey;
                cls.DateJoin = SDateJoin;
                cls.OtherClubs = OtherClubs;
                cls.Correspondence = Correspondence;
                cls.MainMemKey = MainMemKey;
                CLB.Add(cls);
            }


        }
    }
}
