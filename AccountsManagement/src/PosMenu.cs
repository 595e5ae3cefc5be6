/*
 * Holds one menu entry: a code, name and description, cost, sales and alternative prices, a
 * company key, a name key, a kitchen printer name and a type. The constructors only copy values
 * into properties.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class PosMenu
    {
        public PosMenu()
        {

        }

        /// <summary>
        /// All three prices arrive as doubles and are stored unchanged, so no markup between
        /// CostPrice and SalesPrice is worked out here. KPrn is stored in KitchenPrn, and nmkey in
        /// NameKey.
        /// </summary>
        public PosMenu(int key, int stkey, string name, string code, double costp, double selp, double altp,
                                 int cmpkey, int nmkey, string desc, string KPrn, int typ)
        {
            Key = key;
            Code = code;
            Name = name;
            Desc = desc;
            CostPrice = costp;
            SalesPrice = selp;
            CmpKey = cmpkey;
            NameKey = nmkey;
            AltPrice = altp;
            KitchenPrn = KPrn;
            Type = typ;
        }
        

        public int Key { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string KitchenPrn { get; set; }
        public double CostPrice { get; set; }
        public double SalesPrice { get; set; }
        public double AltPrice { get; set; }
        public int CmpKey { get; set; }
        public int NameKey { get; set; }
        public int Type { get; set; }
    }
}
