/*
 * Holds one ingredient or component line of a menu entry, linked by MenuKey. It carries stock
 * keys, a quantity, a code and description, a cost price, and a size and weight.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class PosMenuItems
    {
        public PosMenuItems()
        {

        }

        /// <summary>
        /// stkey comes before mnukey in the list, even though MenuKey is assigned first. sz and
        /// wght land in StSize and StWeight. Several doubles sit next to each other here, so a
        /// positional swap compiles silently.
        /// </summary>
        public PosMenuItems(int key, int stkey, int mnukey, string desc, 
                                 string code, double costp,  double qty, int stdkey, double sz, double wght)
        {
            Key = key;
            MenuKey = mnukey;
            StKey = stkey;
            Code = code;
            Desc = desc;
            CostPrice = costp;
            Qty = qty;
            StdKey = stdkey;
            StSize = sz;
            StWeight = wght;
        }


        public int Key { get; set; }
        public int MenuKey { get; set; }
        public int StKey { get; set; }
        public int StdKey { get; set; }
        public double Qty { get; set; }
        public string Code { get; set; }
        public string Desc { get; set; }
        public double CostPrice { get; set; }
        public double StSize { get; set; }
        public double StWeight { get; set; }
    }
}
