/*
 * Holds a service team record with a code, a client key, and company, region and branch keys. The
 * full constructor stores key, clkey, code, cmpkey, rgnkey and brnkey into the matching
 * properties.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ServiceTeam
    {
        public ServiceTeam()
        {

        }

        public ServiceTeam(int key, int clkey, string code, int codekey, int cmpkey,int rgnkey, int brnkey, int stkey, string stno)
        {
            Key = key;
            ClientKey = clkey;
            Code = code;
            CmpKey = cmpkey;
            RgnKey = rgnkey;
            BrnKey = brnkey;
   }

        public int Key { get; set; }
        public int ClientKey { get; set; }
        public string Code { get; set; }
        public int CmpKey { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
    }
}
