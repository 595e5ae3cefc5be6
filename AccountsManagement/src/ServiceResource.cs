/*
 * Holds one service resource: its type, code, description, and cost and sell amounts stored side
 * by side, with nothing derived from them.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ServiceResource
    {
        public ServiceResource()
        {

        }

        public ServiceResource(int key, int typ, string code, string desc, double cost, double sell)
        {
            Key = key;
            ResType = typ;
            Code = code;
            Desc = desc;
            Cost = cost;
            Sell = sell;
        }

        
        public int Key { get; set; }
        public int ResType { get; set; }
        public string Code { get; set; }
        public string Desc { get; set; }
        public double Cost { get; set; }
        public double Sell { get; set; }
    }
}
