/*
 * Holds a named menu grouping with a type and company key, filled by the constructor with no
 * further logic.
 */
using System;

namespace AccountsManagement
{
    [Serializable]
    public class PosMenuNames
    {
        public PosMenuNames()
        {

        }

        public PosMenuNames(int key, string name, int type, int cmpkey)
        {
            Key = key;
            Name = name;
            Type = type;
            CmpKey = cmpkey;
        }

        public int Key { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public int CmpKey { get; set; }
    }
}
