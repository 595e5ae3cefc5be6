namespace AccountsManagement
{
    /// <summary>
    /// Column codes RequestStock passes to DbiListCls.AddColumn: Lft is a left-aligned text column (0),
    /// Rgt a right-aligned whole-number column (1), and Cen a code outside 0-5, which keeps the
    /// column's default data type and its centred heading alignment.
    /// </summary>
    public static class DbiListAlign
    {
        public const int Lft = 0;
        public const int Rgt = 1;
        public const int Cen = -1;
    }
}
