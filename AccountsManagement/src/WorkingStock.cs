/*
 * Holds one working stock line for a bin. It keeps codes and descriptions, the bin key and name,
 * quantity and a calculated quantity, cost and calculated cost, retail, wholesale and alternative
 * prices with their markups, a retail calculation setting, a last-modified value as text, a
 * status, company, region and branch keys, and stock and stock-data keys. The full constructor
 * copies all twenty-five arguments, and nothing here derives prices from markups.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class WorkingStock
    {
        public WorkingStock() { }

        /// <summary>
        /// Long runs of doubles sit side by side (qty, sellp, wholep, altp, costp, then three
        /// markups), so a positional swap compiles silently. sellp is stored in RetailPrice and
        /// recalc in RetailCalc.
        /// </summary>
        public WorkingStock(string code, int key, string name, string udesc1, string udesc2,
                                  int binkey, double qty, double sellp, double wholep, double altp, double costp, int recalc,
                                  double retmkup, double wmarkup, double altmarkup, string lastmod, int stat, int cmpkey,
                                  int rgnkey, int brnkey, int stkey, string binname, double calqty, double calcast, int stdkey)
        {
            this.Code = code;
            this.Key = key;
            this.Name = name;
            this.UserDesc1 = udesc1;
            this.UserDesc2 = udesc2;
            this.BinKey = binkey;
            this.Qty = qty;
            this.RetailPrice = sellp;
            this.WholesalePrice = wholep;
            this.AltPrice = altp;
            this.CostPrice = costp;
            this.RetailCalc = recalc;
            this.RetailMarkup = retmkup;
            this.WholesaleMarkup = wmarkup;
            this.AltMarkup = altmarkup;
            this.LastModified = lastmod;
            this.CmpKey = cmpkey;
            this.RgnKey = rgnkey;
            this.BrnKey = brnkey;
            this.Status = stat;
            this.StockKey = stkey;
            this.BinName = binname;
            // calqty comes before calcast in the parameter list, but the body assigns
            // CalcCostPrice first. Positional callers must follow the list: quantity, then cost.
            this.CalcCostPrice = calcast;
            this.CalcQty = calqty;
            // stkey is stored in StockKey and stdkey in StockDataKey. Both are ints far apart in
            // the list, which makes them easy to confuse.
            this.StockDataKey = stdkey;
        }


        public string Code { get; set; }
        public string Name { get; set; }
        public string UserDesc1 { get; set; }
        public string UserDesc2 { get; set; }
        public string BinName { get; set; }

        /// <summary>
        /// CostPrice and CalcCostPrice are stored independently, as are Qty and CalcQty. Neither
        /// value of a pair is computed from the other here.
        /// </summary>
        public double CostPrice { get; set; }
        public double CalcCostPrice { get; set; }
        public double RetailPrice { get; set; }
        public double WholesalePrice { get; set; }
        public double AltPrice { get; set; }
        public double Qty { get; set; }
        public double CalcQty { get; set; }

        public int RetailCalc { get; set; }
        public double RetailMarkup { get; set; }
        public double WholesaleMarkup { get; set; }
        public double AltMarkup { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
        public int CmpKey { get; set; }
        public int BinKey { get; set; }
        public int Key { get; set; }
        public int StockKey { get; set; }
        public int StockDataKey { get; set; }
        /// <summary>
        /// LastModified is held as a string, so it is not parsed or compared as a date in this
        /// class.
        /// </summary>
        public string LastModified { get; set; }
        public int Status { get; set; }
    }
}
