namespace AccountsManagement.Club
{
    /// <summary>
    /// Picks the member a function day is booked for from SelMember's list: MemKey (0 when none is
    /// picked) and MemName.
    /// </summary>
    public class ShedClientAdmin : SelMember
    {
        public int MemKey => ClientKey;
        public string MemName => ClName;

        public ShedClientAdmin(int rgnkey, int brnkey, int cmpkey, int memkey) : base(cmpkey, rgnkey, brnkey)
        {
        }
    }
}
