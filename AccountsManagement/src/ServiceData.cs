/*
 * Holds one service line with a resource key, a contract key, a code and description, an amount
 * and a resource type.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class ServiceData
    {
        public ServiceData()
        {

        }

        /// <summary>
        /// code comes before desc in the parameter list, and typ is stored in ResType. The
        /// arguments are not checked.
        /// </summary>
        public ServiceData(int key, int reskey,  int contkey, string code, string desc, double amt, int typ)
        {
            Key = key;
            ResKey = reskey;
            ContKey = contkey;
            Desc = desc;
            Code = code;
            Amount = amt;
            ResType = typ;
        }

        public int Key { get; set; }
        public int ContKey { get; set; }
        public int ResKey { get; set; }
        public string Code { get; set; }
        public string Desc { get; set; }
        public double Amount { get; set; }
        public int ResType { get; set; }
    }
}
