using System;

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Shows the items of one docket of the second-hand register with the client's name, ID number
    /// and address, for a report to the police: a purchase when fromspj is 7, else a pledge.
    /// Nothing in the code shows a layout or print of this report, so it only lists them.
    /// </summary>
    public class Police_Report : SelRow
    {
        public Police_Report(string docno, int key, int fromspj, int cmpkey, int rgnkey, int brnkey)
        {
            Text = "Police Report " + docno;
            Cols = new[] { "Item Code", "Description", "Amount", "Date", "Name", "ID Number", "Address" };
            if (fromspj == 7)
                Sql = "SELECT PawnPurchaseData_Code,PawnPurchaseData_Desc,PawnPurchaseData_Cost,PawnPurchases_Date,Client_Name,Client_IDNumber," +
                    "CONCAT_WS(' ',ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode) FROM pawnpurchases,pawnpurchasedata,client,clientdata " +
                    "WHERE PawnPurchaseData_PurKey=PawnPurchases_UKey AND Client_UKey=PawnPurchases_ClientKey AND ClientData_ClientKey=Client_UKey AND PawnPurchaseData_Status !=9 " +
                    "AND PawnPurchases_Number=@p0 AND PawnPurchases_CmpKey=@p1 AND PawnPurchases_RgnKey=@p2 AND PawnPurchases_BrnKey=@p3";
            else
                Sql = "SELECT PawnGoodsData_ItemCode,PawnGoodsData_Desc,PawnGoodsData_GivenAmt,PawnGoods_Date,Client_Name,Client_IDNumber," +
                    "CONCAT_WS(' ',ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode) FROM pawngoods,pawngoodsdata,client,clientdata " +
                    "WHERE PawnGoodsData_PawnKey=PawnGoods_UKey AND Client_UKey=PawnGoods_ClientKey AND ClientData_ClientKey=Client_UKey AND PawnGoodsData_Status !=9 " +
                    "AND PawnGoods_Number=@p0 AND PawnGoods_CmpKey=@p1 AND PawnGoods_RgnKey=@p2 AND PawnGoods_BrnKey=@p3";
            Args = new object[] { docno, cmpkey, rgnkey, brnkey };
        }
    }
}
