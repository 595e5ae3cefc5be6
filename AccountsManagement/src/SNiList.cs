/*
 * Ties a serial number and an IMEI number to a stock key, using two plain constructors.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class SNiList
    {
        public SNiList()
        {

        }

        public SNiList(int key, int stkey, string serno, string imeino)
        {
            Key = key;
         StKey = stkey;
         SerNo = serno;
         ImeiNo = imeino;

        }

        public int Key { get; set; }
        public int StKey { get; set; }
        public string SerNo { get; set; }
        public string ImeiNo { get; set; }
    }
}
