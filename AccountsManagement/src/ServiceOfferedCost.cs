/*
 * Holds the cost of one offered service for one year, with ServKey linking it to that service.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ServiceOfferedCost
    {
        public ServiceOfferedCost()
        {

        }

        public ServiceOfferedCost(int key, int svrkey, 
            double cost, int year)
        {
            Key = key;
            ServKey = svrkey;
            Cost = cost;
            Year = year; 

        }


        public int Key { get; set; }
        public int ServKey { get; set; }
        public double Cost { get; set; }
        public int Year { get; set; }
    }
}
