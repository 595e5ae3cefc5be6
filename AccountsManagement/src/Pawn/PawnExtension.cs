namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Pawn extension: the pledge renewal screen of the gold side does the same job on the same
    /// tables (pawngoods, pawnextension, PawnCommon.LoadPawnExtension), so the pawn tab opens it
    /// under its own name.
    /// </summary>
    public class PawnExtension : Gold.GoldExt
    {
        public PawnExtension(string docno) : base(docno)
        {
            Text = "Pawn Extension";
        }
    }
}
