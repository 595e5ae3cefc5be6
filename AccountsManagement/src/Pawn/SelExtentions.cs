using System;
using System.Data;

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Picks one of a client's extensions: Key is its row key (0 when none is picked) and PawnNo
    /// the number of the pledge it extended.
    /// </summary>
    public class SelExtentions : SelRow
    {
        public int Key;
        public string PawnNo = "";

        public SelExtentions(int clientkey)
        {
            Text = "Select an Extension";
            Cols = new[] { "Docket No.", "Ext. No.", "Date", "Amount Paid" };
            Sql = "SELECT PawnExtension_PawnDocNo,PawnExtension_No,PawnExtension_Date,PawnExtension_AmtPaid,PawnExtension_UKey FROM pawnextension " +
                "WHERE PawnExtension_Status NOT IN (4,9) AND PawnExtension_ClientKey=@p0 ORDER BY PawnExtension_Date DESC";
            Args = new object[] { clientkey };
        }

        protected override void Pick(DataRow dr)
        {
            Key = Convert.ToInt32(dr["PawnExtension_UKey"]);
            PawnNo = dr["PawnExtension_PawnDocNo"].ToString();
        }
    }
}
