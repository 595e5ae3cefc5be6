using System;

namespace AccountsManagement.GeneralLedger.Reports
{
    /// <summary>
    /// Shows the cash-book entries of one account for one branch and day. Nothing in the code shows
    /// what the editor changes, so it only lists them; report and account key 0 list every account.
    /// </summary>
    public class CashBookEditor : SelRow
    {
        public CashBookEditor(int report, int cbkey, DateTime date, int rgnkey, int brnkey)
        {
            Text = "Cash Book Editor";
            Cols = new[] { "Account No.", "Name", "Reference", "Amount" };
            Sql = "SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,CbTransactions_Reference,CASE WHEN CbTransactions_DebCrd = 1 THEN -CbTransactions_Amount ELSE CbTransactions_Amount END AS Amt " +
                "FROM cbtransactions,chartofaccounts WHERE CbTransactions_CbAccountKey=ChartOfAccounts_UKey AND (CbTransactions_CbAccountKey=@p0 OR @p0=0) " +
                "AND DATE(CbTransactions_Date)=DATE(@p1) AND CbTransactions_RgnKey=@p2 AND CbTransactions_BrnKey=@p3 ORDER BY ChartOfAccounts_AccountNo";
            Args = new object[] { cbkey, date, rgnkey, brnkey };
        }
    }
}
