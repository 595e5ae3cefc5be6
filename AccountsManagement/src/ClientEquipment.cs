/*
 * Describes one piece of equipment installed at a client. It records the client key, name and
 * account number, the equipment's code, name, model and serial number, an install date held as a
 * DateTime, a stock key, purchase and sales prices, and company, region and branch keys. The full
 * constructor stores all fifteen arguments, and the empty one leaves them at their defaults.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ClientEquipment
    {
        public ClientEquipment()
        {

        }

        /// <summary>
        /// brnkey is the third argument but rgnkey is the thirteenth, and clname comes before
        /// claccno. Both pairs share a type, so a caller who follows the property order instead of
        /// this list still compiles but stores swapped values.
        /// </summary>
        public ClientEquipment(int key, int clkey,
             int brnkey, string name, string code, string model, string serno,
             DateTime date, int stkey, double purp, double selp, int cmpkey, int rgnkey, string clname, string claccno)
        {
            Key = key;
            ClientKey = clkey;
            Name = name;
            Code = code;
            Model = model;
            SerialNo = serno;
            DateInst = date;
            StockKey = stkey;
            // Both prices are stored as given. No margin or markup between purchase and sales
            // price is computed here.
            PurchasePrice = purp;
            SalesPrice = selp;
            CmpKey = cmpkey;
            // BrnKey is taken from brnkey and RgnKey from rgnkey, so each branch and region value
            // ends up in its own property.
            BrnKey = brnkey;
            RgnKey = rgnkey;
            ClientAccNo = claccno;
            ClientName = clname;
        }



        public int Key { get; set; }
        public int ClientKey { get; set; }
        public string ClientName { get; set; }
        public string ClientAccNo { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public string SerialNo { get; set; }
        public DateTime DateInst { get; set; }
        public double PurchasePrice { get; set; }
        public double SalesPrice { get; set; }
        public int CmpKey { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
        public int StockKey { get; set; }
    }
}
