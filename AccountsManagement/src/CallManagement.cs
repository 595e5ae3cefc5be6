/*
 * Holds one call record: the client and the equipment it concerns, a description, the work done,
 * an entry date and a completion date (both kept as text), the technician key, a reference number,
 * and company, branch and region keys with a status. The full constructor copies all thirteen
 * arguments into their properties, and nothing is parsed or validated.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class CallManagement
    {
        public CallManagement()
        {

        }

        /// <summary>
        /// rgnkey comes before brnkey in the parameter list, while the body sets BrnKey first. The
        /// assignment order has no effect, but positional callers must pass region then branch.
        /// Because both are ints, passing them the wrong way round still compiles.
        /// </summary>
        public CallManagement(int key, int clkey,
             int eqkey, string desc, string work, string datee, string dated, int tekey, string refno,
                                int cmpkey, int rgnkey, int brnkey, int stat)
        {
            Key = key;
            ClientKey = clkey;
            EquipKey = eqkey;
            CallDesc = desc;
            WorkDone = work;
            DateEnt = datee;
            DateComp = dated;
            TechKey = tekey;
            RefNo = refno;
            CmpKey = cmpkey;
            BrnKey = brnkey;
            RgnKey = rgnkey;
            Status = stat;
        }



        public int Key { get; set; }
        public int ClientKey { get; set; }
        public int EquipKey { get; set; }
        public string CallDesc { get; set; }
        public string WorkDone { get; set; }
        public string DateEnt { get; set; }
        public string DateComp { get; set; }
        public int TechKey { get; set; }
        public string RefNo { get; set; }

        public int CmpKey { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }

        public int Status { get; set; }
    }
}
