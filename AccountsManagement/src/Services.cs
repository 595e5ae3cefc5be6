/*
 * Holds one client service contract: number, client details, start and end dates as text, the
 * service offered, contract amount and cost, frequency and day values, a status, and company,
 * region and branch keys. With only an empty constructor, callers must set each property
 * themselves.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class Services
    {
        public Services()
        {

        }

        public int Key { get; set; }
        public string Number { get; set; }
        public string ClientName { get; set; }
        public string ClientAccNo { get; set; }
        public string ClientAddress { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string ServiceOffered { get; set; }
        public int ClientKey { get; set; }
        public int ServiceOffKey { get; set; }
        public double ContAmount { get; set; }
        public double ContCost { get; set; }
        public int ServiceFreq { get; set; }
        public int ServiceDay { get; set; }
        public int Status { get; set; }
        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
    }
}
