/*
 * Holds a simple keyed description with a status, filled by either constructor and carrying no
 * logic.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class PosMenuAdd
    {
        public PosMenuAdd()
        {

        }

        public PosMenuAdd(int key,  string desc, int stat)
        {
            Key = key;
            Desc = desc;
            Status = stat;
            
        }

        public int Key { get; set; }
        public string Desc { get; set; }
        public int Status { get; set; }
    }
}
