/*
 * Loads hospitality settings and open table reservations from the database into two static members
 * that the rest of the program reads directly. LoadHostPrefs fills the shared HDF object from the
 * hostpref row for one company and branch. LoadTabelReservations rebuilds HTR from the
 * hosttableres rows with status 0 for one company. Both take their rows from DbApi.LoadDbResultsDt
 * and write into state that every caller shares, so a later load replaces what an earlier one left
 * there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace AccountsManagement.Hospitality
{
    class HostCommon
    {
        /// <summary>
        /// A single shared instance that LoadHostPrefs writes field by field rather than replacing,
        /// so a field skipped on a load (such as a logo whose stored size is 0) keeps whatever an
        /// earlier load put there.
        /// </summary>
        public static HostPref HDF = new HostPref();
        /// <summary>
        /// Emptied and refilled on every LoadTabelReservations call, so it only ever holds the
        /// result of the latest call.
        /// </summary>
        public static List<HostTableRes> HTR = new List<HostTableRes>();
        /// <summary>
        /// Returns 1 if at least one hostpref row matched and 0 otherwise; on 0, HDF is left
        /// exactly as it was. If several rows match, each overwrites HDF in turn and the last row
        /// wins.
        /// </summary>
        public static int LoadHostPrefs(int CmpKey, int BrnKey)
        {
            int found = 0;
            DataTable dt = new DataTable();
            string str = "";

            str = "SELECT HostPref_UKey, HostPref_ResturantName1," +
                "HostPref_ResturantName2,HostPref_ResturantName3," +
                "HostPref_ResOpenTime1,HostPref_ResCloseTime1,HostPref_ResOpenTime2," +
                "HostPref_ResCloseTime2,HostPref_ResOpenTime3,HostPref_ResCloseTime3," +
                "HostPref_ResLogo1,HostPref_ResLogoSize1,HostPref_ResLogoName1," +
                "HostPref_ResLogo2,HostPref_ResLogoSize2,HostPref_ResLogoName2," +
                "HostPref_ResLogo3,HostPref_ResLogoSize3,HostPref_ResLogoName3," +
                "HostPref_NoTables1,HostPref_NoTables2," +
                "HostPref_NoTables3,HostPref_NoRooms " +
                "FROM hostpref WHERE HostPref_CmpKey =" + CmpKey.ToString() +
                " AND HostPref_BrnKey = " + BrnKey.ToString();
            dt = DbApi.LoadDbResultsDt(str);
            foreach (DataRow row in dt.Rows)
            {
                HDF.Key = Convert.ToInt32(row["HostPref_UKey"].ToString());
                HDF.ResturantName1 = row["HostPref_ResturantName1"].ToString();
                HDF.ResturantName2 = row["HostPref_ResturantName2"].ToString();
                HDF.ResturantName3 = row["HostPref_ResturantName3"].ToString();
                HDF.ResLogoName1 = row["HostPref_ResLogoName1"].ToString();
                HDF.ResLogoName2 = row["HostPref_ResLogoName2"].ToString();
                HDF.ResLogoName3 = row["HostPref_ResLogoName3"].ToString();
                HDF.ResLogSize1 = Convert.ToInt32(row["HostPref_ResLogoSize1"].ToString());
                // The blob column is cast only when the stored size is positive; with size 0 the
                // previous ResLogo1 stays in HDF. The same rule applies to logos 2 and 3 below.
                if (HDF.ResLogSize1 > 0)
                {
                    HDF.ResLogo1 = (Byte[])row["HostPref_ResLogo1"];
                }
                HDF.ResLogSize2 = Convert.ToInt32(row["HostPref_ResLogoSize2"].ToString());
                if (HDF.ResLogSize2 > 0)
                {
                    HDF.ResLogo2 = (Byte[])row["HostPref_ResLogo2"];
                }
                HDF.ResLogSize3 = Convert.ToInt32(row["HostPref_ResLogoSize3"].ToString());
                if (HDF.ResLogSize3 > 0)
                {
                    HDF.ResLogo3 = (Byte[])row["HostPref_ResLogo3"];
                }
                // Convert.ToDateTime on a NULL column throws, which ends the load with HDF partly
                // updated; only the time of day in these values is used by the preferences form.
                HDF.ResOpen1 = Convert.ToDateTime(row["HostPref_ResOpenTime1"]);
                HDF.ResClose1 = Convert.ToDateTime(row["HostPref_ResCloseTime1"]);
                HDF.ResOpen2 = Convert.ToDateTime(row["HostPref_ResOpenTime2"]);
                HDF.ResClose2 = Convert.ToDateTime(row["HostPref_ResCloseTime2"]);
                HDF.ResOpen3 = Convert.ToDateTime(row["HostPref_ResOpenTime3"]);
                HDF.ResClose3 = Convert.ToDateTime(row["HostPref_ResCloseTime3"]);
                HDF.NoTables1 = Convert.ToInt32(row["HostPref_NoTables1"].ToString());
                HDF.NoTables2 = Convert.ToInt32(row["HostPref_NoTables2"].ToString());
                HDF.NoTables3 = Convert.ToInt32(row["HostPref_NoTables3"].ToString());
                HDF.NoRooms = Convert.ToInt32(row["HostPref_NoRooms"].ToString());

                // A flag, not a count: two matching rows still give 1.
                found = 1;
            }
            return found;
        }
        /// <summary>
        /// Rows are ordered by table and then by date and time, so HTR lists each table's bookings
        /// in time order, one table after another.
        /// </summary>
        public static void LoadTabelReservations(int CmpKey)
        {
            int found = 0;
            DataTable dt = new DataTable();
            string str = "";
            int CKey = 0;
            int RKey = 0;
            int BKey = 0;
            string Name;
            string CellNo;
            DateTime TDT;
            int NoPeople = 0;
            int Resturant = 0;
            int TNo = 0;

            // Cleared before the query, so an empty result leaves HTR empty rather than holding
            // the previous company's rows.
            HTR.Clear();
            str = "SELECT HostTableRes_UKey,HostTableRes_Name,HostTableRes_CellNo,HostTableRes_DateTime," +
                "HostTableRes_NoPeople,HostTableRes_Resturant,HostTableRes_CmpKey,HostTableRes_RgnKey,HostTableRes_BrnKey," +
                "HostTableRes_Table " +
                "FROM hosttableres WHERE HostTableRes_Status = 0 AND HostTableRes_CmpKey="  +CmpKey.ToString() +
                " ORDER BY HostTableRes_Table,HostTableRes_DateTime";
            dt = DbApi.LoadDbResultsDt(str);
            foreach (DataRow row in dt.Rows)
            {
                // The variable found is reused here to hold each row's key, not a success flag.
                found = Convert.ToInt32(row["HostTableRes_UKey"].ToString());
                Name = row["HostTableRes_Name"].ToString();
                CellNo = row["HostTableRes_CellNo"].ToString();
                TDT = Convert.ToDateTime(row["HostTableRes_DateTime"]);
                NoPeople = Convert.ToInt32(row["HostTableRes_NoPeople"]);
                Resturant = Convert.ToInt32(row["HostTableRes_Resturant"]);
                CKey = Convert.ToInt32(row["HostTableRes_CmpKey"]);
                RKey = Convert.ToInt32(row["HostTableRes_RgnKey"]);
                BKey = Convert.ToInt32(row["HostTableRes_BrnKey"]);
                TNo = Convert.ToInt32(row["HostTableRes_Table"]);


                // Each row becomes a new HostTableRes; nothing here removes duplicates, so HTR has
                // exactly one entry per returned row.
                HTR.Add(new HostTableRes { Key = found,Name = Name, BrnKey = BKey,CellNo = CellNo,CmpKey = CKey,NoPeople = NoPeople,Resturant = Resturant,RevDateTime = TDT,RgnKey = RKey,Table = TNo });
            }

        }
    }
}
