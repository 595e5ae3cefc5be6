using System;
using System.Data;

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Picks one of a client's redemption or renewal dockets of the given day; DocketNo stays ""
    /// when none is picked.
    /// </summary>
    public class SelRedeem : SelRow
    {
        public string DocketNo = "";

        public SelRedeem(int clientkey, DateTime date)
        {
            Text = "Select a Redemption";
            Cols = new[] { "Docket No.", "Date", "Pawn No.", "Amount Paid" };
            Sql = "SELECT PawnRedeem_DocNo,PawnRedeem_Date,PawnRedeem_PawnDocNo,PawnRedeem_AmtPaid FROM pawnredeem " +
                "WHERE PawnRedeem_Status NOT IN (4,9) AND PawnRedeem_ClientKey=@p0 AND DATE(PawnRedeem_Date)=DATE(@p1) ORDER BY PawnRedeem_Date";
            Args = new object[] { clientkey, date };
        }

        protected override void Pick(DataRow dr) { DocketNo = dr["PawnRedeem_DocNo"].ToString(); }
    }
}
