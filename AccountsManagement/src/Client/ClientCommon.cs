using System;
using System.Data;
using System.Drawing;

namespace AccountsManagement.Client
{
    /// <summary>
    /// Shared client state: LoadClientBal fills CBL with one month's aged balance and
    /// LoadClientData fills CLD, in place.
    /// </summary>
    public class ClientCommon
    {
        public static ClientBalance CBL = new ClientBalance();
        public static ClientData CLD = new ClientData();

        static double N(object o) { return o == DBNull.Value ? 0 : Convert.ToDouble(o); }

        const string Buckets = "ClientBalance_Current+ClientBalance_Day30+ClientBalance_Day60+ClientBalance_Day90+ClientBalance_Day120";

        /// <summary>
        /// Client key by ID number (how 0) or account number (how 1), or 0.
        /// </summary>
        public static int GetClKey(string Str, int how)
        {
            foreach (DataRow dr in DbPar.Dt("SELECT Client_UKey FROM client WHERE Client_Status!=9 AND " + (how == 0 ? "Client_IDNumber" : "Client_AccountNo") + "=@p0 AND Client_CmpKey=@p1",
                Str, Common.PRG.CurCmpKey).Rows)
                return Convert.ToInt32(dr[0]);
            return 0;
        }

        public static (string, string) GetClNameAcc(int ClKey)
        {
            foreach (DataRow dr in DbPar.Dt("SELECT Client_Name,Client_AccountNo FROM client WHERE Client_UKey=@p0", ClKey).Rows)
                return (dr["Client_Name"].ToString(), dr["Client_AccountNo"].ToString());
            return ("", "");
        }

        /// <summary>
        /// 1 when no client of this type holds the account number, 0 when it is taken.
        /// </summary>
        public static int CheckClientAccountNo(string AccNo, int Type, int BrnKey)
        {
            return DbPar.Dt("SELECT Client_UKey FROM client WHERE Client_Status!=9 AND Client_AccountNo=@p0 AND Client_Type=@p1 AND Client_CmpKey=@p2",
                AccNo, Type, Common.PRG.CurCmpKey).Rows.Count == 0 ? 1 : 0;
        }

        /// <summary>
        /// Writes a client and its (empty) photo row, as UpgradeVer4 does, and returns the client
        /// key, or -1. A blank account number takes the next "ClAccNo" number.
        /// </summary>
        public static int InsertClient(string AccNo, string Name, string IDNumber, int Type, int CmpKey, int BrnKey, int RgnKey, int how)
        {
            if (AccNo == "")
                AccNo = DbApi.GetNextNumberMysql("ClAccNo", 1, 0, CmpKey, 0).ToString();
            int key = DbPar.Ins("client", "INSERT INTO client (Client_AccountNo,Client_Name,Client_IDNumber,Client_Type,Client_CmpKey,Client_BrnKey,Client_RgnKey) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                AccNo, Name, IDNumber, Type, CmpKey, BrnKey, RgnKey);
            if (key <= 0 || DbPar.Exec("INSERT INTO clientphoto (ClientPhoto_ClientKey) VALUES (@p0)", key) == -1)
                return -1;
            return key;
        }

        /// <summary>
        /// Writes the address and telephone row of a client and returns its key, or -1.
        /// </summary>
        public static int InsertClientData(int ClKey, string Add1, string Add2, string Add3, string PCode, string Tele)
        {
            return DbPar.Ins("", "INSERT INTO clientdata (ClientData_ClientKey,ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode,ClientData_Tele) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                ClKey, Add1, Add2, Add3, PCode, Tele);
        }

        public static void LoadClientData(int ClKey)
        {
            CLD = new ClientData();
            foreach (DataRow dr in DbPar.Dt("SELECT Client_UKey,Client_AccountNo,Client_Name,Client_IDNumber,Client_Type,Client_DefaultPosting,ClientData_Key,ClientData_Add1,ClientData_Add2,ClientData_Add3," +
                "ClientData_PCode,ClientData_Tele,ClientData_Cell,ClientData_EMail FROM client LEFT JOIN clientdata ON ClientData_ClientKey=Client_UKey WHERE Client_UKey=@p0", ClKey).Rows)
            {
                CLD.Key = ClKey;
                CLD.AccountNo = dr["Client_AccountNo"].ToString();
                CLD.Name = dr["Client_Name"].ToString();
                CLD.IDNumber = dr["Client_IDNumber"].ToString();
                CLD.Type = Convert.ToInt32(dr["Client_Type"]);
                CLD.DefPostType = Convert.ToInt32(dr["Client_DefaultPosting"]);
                CLD.DataKey = (int)N(dr["ClientData_Key"]);
                CLD.Add1 = dr["ClientData_Add1"].ToString();
                CLD.Add2 = dr["ClientData_Add2"].ToString();
                CLD.Add3 = dr["ClientData_Add3"].ToString();
                CLD.PCode = dr["ClientData_PCode"].ToString();
                CLD.Tele = dr["ClientData_Tele"].ToString();
                CLD.Cell = dr["ClientData_Cell"].ToString();
                CLD.EMail = dr["ClientData_EMail"].ToString();
            }
        }

        public static Image LoadClPhoto(int ClKey) { return LoadClBlob(ClKey, "ClientPhoto_ClSize", "ClientPhoto_Blob"); }
        public static Image LoadClID(int ClKey) { return LoadClBlob(ClKey, "ClientPhoto_IdSize", "ClientPhoto_ID"); }

        /// <summary>
        /// The image DbApi.WriteClientBlob/WriteClientIDBlob stored, or null when none.
        /// </summary>
        static Image LoadClBlob(int ClKey, string Size, string Blob)
        {
            foreach (DataRow dr in DbPar.Dt("SELECT " + Size + "," + Blob + " FROM clientphoto WHERE ClientPhoto_ClientKey=@p0", ClKey).Rows)
                if (N(dr[Size]) > 0)
                    return Common.ByteToImage((byte[])dr[Blob]);
            return null;
        }

        /// <summary>
        /// The alert notes (ClientNotes_Alert 1) of a client for this item, one per line.
        /// </summary>
        public static string GetAlertNote(int ClKey, int ItemKey)
        {
            string note = "";
            foreach (DataRow dr in DbPar.Dt("SELECT ClientNotes_Desc FROM clientnotes WHERE ClientNotes_Alert=1 AND ClientNotes_ClientKey=@p0 AND ClientNotes_ItemKey=@p1", ClKey, ItemKey).Rows)
                note += (note == "" ? "" : "\r\n") + dr[0].ToString();
            return note;
        }

        public static int GetClientBalKey(int ClKey, int Month, int Year)
        {
            foreach (DataRow dr in DbPar.Dt("SELECT ClientBalance_Key FROM clientbalance WHERE ClientBalance_ClientKey=@p0 AND ClientBalance_Month=@p1 AND ClientBalance_Year=@p2", ClKey, Month, Year).Rows)
                return Convert.ToInt32(dr[0]);
            return 0;
        }

        /// <summary>
        /// Fills CBL with the client's balance row for the month; all zero when there is none.
        /// </summary>
        public static void LoadClientBal(int ClKey, int Month, int Year)
        {
            CBL = new ClientBalance { ClientKey = ClKey, Month = Month, Year = Year };
            foreach (DataRow dr in DbPar.Dt("SELECT * FROM clientbalance WHERE ClientBalance_ClientKey=@p0 AND ClientBalance_Month=@p1 AND ClientBalance_Year=@p2", ClKey, Month, Year).Rows)
            {
                CBL.Key = Convert.ToInt32(dr["ClientBalance_Key"]);
                CBL.Current = N(dr["ClientBalance_Current"]);
                CBL.Day30 = N(dr["ClientBalance_Day30"]);
                CBL.Day60 = N(dr["ClientBalance_Day60"]);
                CBL.Day90 = N(dr["ClientBalance_Day90"]);
                CBL.Day120 = N(dr["ClientBalance_Day120"]);
                CBL.MonthDebits = N(dr["ClientBalance_MonthDebits"]);
                CBL.MonthCredit = N(dr["ClientBalance_MonthCredit"]);
                CBL.MonthDiscount = N(dr["ClientBalance_MonthDiscount"]);
                CBL.MonthProfit = N(dr["ClientBalance_MonthProfit"]);
                CBL.YearDebits = N(dr["ClientBalance_YearDebits"]);
                CBL.YearCredit = N(dr["ClientBalance_YearCredit"]);
                CBL.YearDiscount = N(dr["ClientBalance_YearDiscount"]);
                CBL.YearProfit = N(dr["ClientBalance_YearProfit"]);
            }
        }

        /// <summary>
        /// What the client owes in the month: the sum of its five age periods.
        /// </summary>
        public static double GetClientOutstanding(int ClKey, int Month, int Year)
        {
            foreach (DataRow dr in DbPar.Dt("SELECT " + Buckets + " FROM clientbalance WHERE ClientBalance_ClientKey=@p0 AND ClientBalance_Month=@p1 AND ClientBalance_Year=@p2", ClKey, Month, Year).Rows)
                return N(dr[0]);
            return 0;
        }

        /// <summary>
        /// The balance brought forward into a month: what was outstanding in the month before.
        /// </summary>
        public static double GetClientOpenBalance(int ClKey, int Month, int Year)
        {
            return Month == 1 ? GetClientOutstanding(ClKey, 12, Year - 1) : GetClientOutstanding(ClKey, Month - 1, Year);
        }

        /// <summary>
        /// Makes the twelve empty balance rows of a year for a client, leaving months that have one.
        /// Returns -1 when a write fails.
        /// </summary>
        public static int InsertNewClientBalances(int ClKey, int Year)
        {
            for (int m = 1; m <= 12; m++)
            {
                if (GetClientBalKey(ClKey, m, Year) == 0 && DbPar.Exec("INSERT INTO clientbalance (ClientBalance_ClientKey,ClientBalance_Month,ClientBalance_Year) VALUES (@p0,@p1,@p2)", ClKey, m, Year) == -1)
                    return -1;
            }
            return 1;
        }

        /// <summary>
        /// Posts an amount to one age period (0 Current, 1 Day30, 2 Day60, 3 Day90, 4 Day120) of the
        /// client's row for the month, with the month and year totals: how 0 is a debit (adds to the
        /// period and the debits; amount less cost is profit), any other how a credit (takes it off
        /// the period and adds to the credits). The discount goes to the discount totals.
        /// </summary>
        public static void CreditClientAge(int ClKey, int Month, int Period, double Amount, DateTime Date, int Year, double Cost, double Disc, int how)
        {
            string[] col = { "Current", "Day30", "Day60", "Day90", "Day120" };
            if (Period < 0 || Period > 4)
                return;
            if (GetClientBalKey(ClKey, Month, Year) == 0)
                DbPar.Exec("INSERT INTO clientbalance (ClientBalance_ClientKey,ClientBalance_Month,ClientBalance_Year) VALUES (@p0,@p1,@p2)", ClKey, Month, Year);
            string age = "ClientBalance_" + col[Period];
            if (how == 0)
                DbPar.Exec("UPDATE clientbalance SET " + age + "=" + age + "+@p3,ClientBalance_MonthDebits=ClientBalance_MonthDebits+@p3,ClientBalance_YearDebits=ClientBalance_YearDebits+@p3," +
                    "ClientBalance_MonthProfit=ClientBalance_MonthProfit+@p4,ClientBalance_YearProfit=ClientBalance_YearProfit+@p4,ClientBalance_MonthDiscount=ClientBalance_MonthDiscount+@p5," +
                    "ClientBalance_YearDiscount=ClientBalance_YearDiscount+@p5 WHERE ClientBalance_ClientKey=@p0 AND ClientBalance_Month=@p1 AND ClientBalance_Year=@p2",
                    ClKey, Month, Year, Amount, Amount - Cost, Disc);
            else
                DbPar.Exec("UPDATE clientbalance SET " + age + "=" + age + "-@p3,ClientBalance_MonthCredit=ClientBalance_MonthCredit+@p3,ClientBalance_YearCredit=ClientBalance_YearCredit+@p3," +
                    "ClientBalance_MonthDiscount=ClientBalance_MonthDiscount+@p4,ClientBalance_YearDiscount=ClientBalance_YearDiscount+@p4 " +
                    "WHERE ClientBalance_ClientKey=@p0 AND ClientBalance_Month=@p1 AND ClientBalance_Year=@p2", ClKey, Month, Year, Amount, Disc);
        }
    }
}
