/*
 * Describes a special offer or bundle made of up to five stock slots. Slot N is made up of StKeyN,
 * CodeN, DescN and PrcN, and the record adds a document number, a selling price, a quantity, a
 * start and end DateTime, a Calc value, company, region and branch keys, and a status. The full
 * constructor copies all thirty-one arguments, and nothing totals the slot prices or checks the
 * date range.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class SpcStock
    {
        public SpcStock()
        {

        }

        /// <summary>
        /// The arguments are grouped by kind, not by slot: first all five stock keys, then the
        /// shared values, then five codes, five descriptions and five prices. So slot 2 takes
        /// stkey2 (third argument), cd2, dec2 and prc2. Fewer than five slots can be expressed only
        /// through the values passed for the spare ones.
        /// </summary>
        public SpcStock(int key, string	docno, int stkey1, int stkey2, int stkey3, int stkey4, int stkey5,double sprice, 
                         int qty, DateTime dstart, DateTime dend, int calc, int cmpkey, int rgnkey, int brnkey, int stat,
                        string cd1, string cd2, string cd3, string cd4, string cd5,
                        string dec1, string dec2, string dec3, string dec4, string dec5,
                        double prc1, double prc2, double prc3, double prc4, double prc5)
        {
            Key = key;
            DocNo = docno;
            StKey1 = stkey1;
            StKey2 = stkey2;
            StKey3 = stkey3;
            StKey4 = stkey4;
            StKey5 = stkey5;
            SellPrc = sprice;
            Qty = qty;
            DateStart = dstart;
            DateEnd = dend;
            Calc = calc;
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
            Status = stat;

            // The per-slot strings and prices are set in the same grouped order as the parameters.
            // Inserting a sixth slot would mean extending each group in both places.
            Code1 = cd1;
            Code2 = cd2;
            Code3 = cd3;
            Code4 = cd4;
            Code5 = cd5;
            Desc1 = dec1;
            Desc2 = dec2;
            Desc3 = dec3;
            Desc4 = dec4;
            Desc5 = dec5;
            Prc1 = prc1;
            Prc2 = prc2;
            Prc3 = prc3;
            Prc4 = prc4;
            Prc5 = prc5;
        }



        public int Key { get; set; }
        public int StKey1 { get; set; }
        public int StKey2 { get; set; }
        public int StKey3 { get; set; }
        public int StKey4 { get; set; }
        public int StKey5 { get; set; }

        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Code4 { get; set; }
        public string Code5 { get; set; }
        public string Desc1 { get; set; }
        public string Desc2 { get; set; }
        public string Desc3 { get; set; }
        public string Desc4 { get; set; }
        public string Desc5 { get; set; }
        public double Prc1 { get; set; }
        public double Prc2 { get; set; }
        public double Prc3 { get; set; }
        public double Prc4 { get; set; }
        public double Prc5 { get; set; }
        public string DocNo { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }
        public double SellPrc { get; set; }
        /// <summary>
        /// Qty here is an int, while most other records in this namespace use double quantities.
        /// </summary>
        public int  Qty { get; set; }
        public int Calc { get; set; }

        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }

        public int Status { get; set; }
    }
}
