/*
 * Records a swap between two items. It keeps the old item's key, code and description, the new
 * item's key, code and description, a plain code and description, cost and sell prices, and a
 * status. The class only stores these values, and no swap is carried out by its own code.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class PosMenuSwop
    {
        public PosMenuSwop()
        {

        }

        /// <summary>
        /// In both the old and new groups the description comes before the code (odesc, ocode and
        /// ndesc, ncode), while the unprefixed pair is desc then code. All of them are strings, so
        /// a caller who orders them by the property list gets swapped text with no compile error.
        /// </summary>
        public PosMenuSwop(int key, int oldkey, string odesc, string ocode, 
                                string desc,  string code, double costp, double sellp, int newkey, string ndesc, string ncode, int stat)
        {
            Key = key;
            OldKey = oldkey;
            OldCode = ocode;
            OldDesc = odesc;
            Code = code;
            Desc = desc;
            CostPrice = costp;
            SellPrice = sellp;
            NewKey = newkey;
            NewCode = ncode;
            NewDesc= ndesc;
            Status = stat;
        }

        public int Key { get; set; }
        public string Code { get; set; }
        public string Desc { get; set; }
        public string OldCode { get; set; }
        public string OldDesc { get; set; }
        public string NewCode { get; set; }
        public string NewDesc { get; set; }
        public double CostPrice { get; set; }
        public double SellPrice { get; set; }
        
        public int OldKey { get; set; }
        public int NewKey { get; set; }
        public int Status { get; set; }
     }
}
