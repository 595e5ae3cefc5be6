/*
 * Holds one item line for a call record, linked to it by ManKey. The line carries item and stock
 * keys, a code and description, quantity, rate and cost, plus InvKey and an Invoiced value. The
 * full constructor copies every argument into its property, and the empty one leaves them at their
 * defaults.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class CallManInvItems
    {
        public CallManInvItems()
        {

        }

        /// <summary>
        /// Nothing here multiplies Qty by Rate or compares Rate with Cost, so any line total is
        /// worked out by callers. desc comes before code in the list, and both are strings, so
        /// swapping them compiles silently.
        /// </summary>
        public CallManInvItems(int key, int mnkey,
             int imkey, string desc, string code, int stkey, double qty, double rate, int invkey, int inv, double cost)
        {
            Key = key;
            ManKey = mnkey;
            ItemKey = imkey;
            Desc = desc;
            Code = code;
            StockKey = stkey;
            Qty = qty;
            Rate = rate;
            InvKey = invkey;
            Invoiced = inv;
            this.Cost = cost;
        }



        public int Key { get; set; }
        public int ManKey { get; set; }
        public int ItemKey { get; set; }
        public int StockKey { get; set; }
        public string Code { get; set; }
        public string Desc { get; set; }
        public double Qty { get; set; }
        public double Rate { get; set; }
        public double Cost { get; set; }
        public int InvKey { get; set; }
        public int Invoiced { get; set; }
    }
}
