/*
 * Holds one meal line for the point-of-sale side: its name and code, a sales price, a type, a meal
 * key, the kitchen name, and the times it was placed and closed, both as DateTime. Only the
 * constructors fill it, with no logic.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class PosMeal
    {
        public PosMeal()
        {

        }

        /// <summary>
        /// Status is not a parameter here, so it stays 0 after this constructor unless it is set
        /// afterwards. Note that plc (placed) comes before cls (closed) in the list.
        /// </summary>
        public PosMeal(int key, string name, string code,  double selp,  
                                int typ, int mkey,  DateTime plc, DateTime cls, string kname)
        {
            Key = key;
            Code = code;
            Name = name;
            SalesPrice = selp;
            Type = typ;
            MealKey = mkey;
            DateClosed = cls;
            DatePlaced = plc;
            KitchenName = kname;
        }


        public int Key { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string KitchenName { get; set; }
        public double SalesPrice { get; set; }
        public int Status { get; set; }
        public int MealKey { get; set; }
        public int Type { get; set; }

        public DateTime DatePlaced { get; set; }
        public DateTime DateClosed { get; set; }
    }
}
