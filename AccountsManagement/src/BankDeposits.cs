/*
 * Holds one bank deposit as a serializable set of properties: a document number, a period split
 * into Month and Year, an amount, a date kept as text, company, region and branch keys, and a
 * status. Its constructors only copy values in, and nothing here checks or derives them.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class BankDeposits
    {
        public BankDeposits()
        {

        }

        /// <summary>
        /// Arguments are matched to properties by position, so month must come before year. The
        /// date argument goes into Date as unparsed text.
        /// </summary>
        public BankDeposits(int key, string docno,
             int month, int year, double amt, int cmpkey, int rgnkey, int brnkey, int cmp, int stat, string date)
        {
            Key = key;
            DocNo = docno;
            Month = month;
            Year = year;
            Amount = amt;
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            Status = stat;
            Date = date;
        }



        public int Key { get; set; }
        public string DocNo { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public double Amount { get; set; }
        public string Date { get; set; }

        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
        public int Status { get; set; }
    }
}
