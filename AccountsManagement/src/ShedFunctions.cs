/*
 * Holds one scheduled function entry: the function key and name, a member name, company, branch
 * and region keys, a cost, a status, and the date split into Day, Month and Year ints. The class
 * has no logic beyond its constructors.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ShedFunctions
    {
        public ShedFunctions()
        {

        }

        /// <summary>
        /// MemberKey stays 0 after this constructor unless set afterwards.
        /// </summary>
        public ShedFunctions(int funkey, int compkey, int BranchKey, int RegionKey,
            int Key, string memname, string funcname, double cost, int Status, int day, int month, int year)
        {
            // this. is required because the parameters Key and Status share names with properties.
            // A bare Key = Key would assign the parameter to itself and leave the property at 0.
            this.FuncKey = funkey;
            this.MemName = memname;
            this.FuncName = funcname;
            this.CmpKey = compkey;
            this.BrnKey = BranchKey;
            this.RgnKey = RegionKey;
            this.Key = Key;
            this.Day = day;
            this.Month = month;
            this.Year = year;
            this.Status = Status;
            this.FuncCost = cost;
        }

        public int FuncKey { get; set; }
        public int CmpKey { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
        public int Key { get; set; }
        public int MemberKey { get; set; }
        public double FuncCost { get; set; }
        public int Day { get; set; }
        public string MemName { get; set; }
        public string FuncName { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int Status { get; set; }
    }
}
