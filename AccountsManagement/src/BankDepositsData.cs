/*
 * Holds one line of data that points to a deposit through DepKey. The line has its own reference,
 * two amounts, a text date, a client key and a status, and the class only stores what callers pass
 * in.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class BankDepositsData
    {
        public BankDepositsData()
        {

        }

        /// <summary>
        /// The parameter order is key, refr, amt, amtass, depkey, stat, date, clkey, which differs
        /// from the order the properties are declared in. Positional callers must follow this list,
        /// because amt and amtass are both doubles and a swap would still compile.
        /// </summary>
        public BankDepositsData(int key, string refr,
             double amt, double amtass, int depkey, int stat, string date, int clkey)
        {
            Key = key;
            Amount = amt;
            AmountAss = amtass;
            Reference = refr;
            Date = date;
            DepKey = depkey;
            Status = stat;
            ClientKey = clkey;
        }



        public int Key { get; set; }
        public string Reference { get; set; }
        public double Amount { get; set; }
        public double AmountAss { get; set; }
        public string Date { get; set; }
        public int DepKey { get; set; }
        public int ClientKey { get; set; }
        public int Status { get; set; }
    }
}
