using System;
using System.Data;

namespace AccountsManagement.Gold
{
    /// <summary>
    /// Picks an unsold (status 0) smelt batch of the company, region and branch, as
    /// AllocateSmeltBatch lists them: DocketNo is its description and Key its row key.
    /// </summary>
    public class SelSmeltBatch : SelRow
    {
        public string DocketNo = "";
        public int Key;

        public SelSmeltBatch(int cmpkey, int rgnkey, int brnkey)
        {
            Text = "Select a Batch";
            Cols = new[] { "Batch", "Date" };
            Sql = "SELECT PledgeSales_Desc,PledgeSales_Date,PledgeSales_UKey FROM pledgesales WHERE PledgeSales_Status = 0 AND PledgeSales_CmpKey=@p0 " +
                "AND PledgeSales_RgnKey=@p1 AND PledgeSales_BrnKey=@p2 ORDER BY PledgeSales_Date";
            Args = new object[] { cmpkey, rgnkey, brnkey };
        }

        protected override void Pick(DataRow dr)
        {
            DocketNo = dr["PledgeSales_Desc"].ToString();
            Key = Convert.ToInt32(dr["PledgeSales_UKey"]);
        }
    }
}
