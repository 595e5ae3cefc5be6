/*
 * Holds one scheduled service entry for a client. It records the client service key, name and
 * account number, company, branch and region keys, a cost, a status, and the date split into
 * separate Day, Month and Year ints.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ServiceShed
    {
        public ServiceShed()
        {

        }

        /// <summary>
        /// The parameters Key and Status share names with properties, which is why every assignment
        /// uses this. Without this, a line such as Key = Key would assign the parameter to itself
        /// and leave the property at 0.
        /// </summary>
        public ServiceShed(int clkey, int compkey, int BranchKey, int RegionKey,
            int Key, double cost, string Clname, string Accno, int Status, int day, int month, int year)
        {
            this.ClientServKey = clkey;
            this.ClientName = Clname;
            this.ClientAccNo = Accno;
            this.CmpKey = compkey;
            this.BrnKey = BranchKey;
            this.RgnKey = RegionKey;
            this.Key = Key;
            this.Day = day;
            this.Month = month;
            this.Year = year;
            this.Status = Status;
            this.ServCost = cost;
        }

        public int ClientServKey { get; set; }
        /// <summary>
        /// ClientName and ClientAccNo are public fields, not properties like the rest. Code that
        /// reflects over properties only, such as data binding, will not see them.
        /// </summary>
        public string ClientName;
        public string ClientAccNo;
        public int CmpKey { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
        public int Key { get; set; }

        public double ServCost { get; set; }
        public int Day { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int Status { get; set; }
    }
}
