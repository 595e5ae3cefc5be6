using System;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Layby credit note: pick the client and one of its open lay-bys (SelLayBuy lists status 0
    /// and 1), show what StockCommon.LoadLayBuyCreditNote makes of it, mark the lay-by credited
    /// (status 2, which SelLayBuy no longer lists) and print the slip PosPrinter.PrintPosLayBuyCR.
    /// docno "0" opens blank; any other number is loaded for reprint.
    /// </summary>
    public partial class LayBuyCredit : Form
    {
        int ClientKey;

        public LayBuyCredit(string docno)
        {
            InitializeComponent();
            if (docno != "0") LoadCr(docno);
        }

        private void bClient_Click(object sender, EventArgs e)
        {
            AccountsManagement.Client.SelClient cl = new AccountsManagement.Client.SelClient(0, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
            DispResolution.OpenFormCenter(cl);
            ClientKey = cl.ClientKey;
            mName.Text = cl.ClName;
            if (ClientKey == 0) return;
            SelLayBuy lb = new SelLayBuy(ClientKey, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey, Common.PRG.CurRgnKey);
            DispResolution.OpenFormCenter(lb);
            if (lb.DockNo != "") LoadCr(lb.DockNo);
        }

        public void LoadCr(string docno)
        {
            StockCommon.LoadLayBuyCreditNote(docno);
            mDocNo.Text = StockCommon.LBC.LbNumber;
            mCode.Text = StockCommon.LBC.Code;
            mDesc.Text = StockCommon.LBC.Desc1;
            mPrice.Text = StockCommon.LBC.Price.ToString("#0.00");
            mDeposit.Text = StockCommon.LBC.Deposit.ToString("#0.00");
            mOutStand.Text = StockCommon.LBC.OutStand.ToString("#0.00");
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            if (Credit() == 0) return;
            PosPrinter.PrintPosLayBuyCR(mDocNo.Text);
        }

        /// <summary>
        /// Refuses when no lay-by is chosen; returns 1 once the lay-by is marked credited.
        /// </summary>
        public int Credit()
        {
            if (mDocNo.Text == "" || StockCommon.LBY.Key == 0)
            {
                Common.mMessageBox("Please select a lay-by.", "Information", 0);
                return 0;
            }
            if (DbPar.Exec("UPDATE laybuy SET Laybuy_Status=2 WHERE LayBuy_UKey=@p0", StockCommon.LBY.Key) == -1) return 0;
            // The paid amount leaves Lay-by Deposits through the lay-by credit type 13, as mLayBuyAdmin posts its credits.
            GlCommon.CreditGlTransaction(13, StockCommon.LBY.Key, Common.PRG.GlobalDate, "", 0, 0, 0, 0, 0, (double)StockCommon.LBC.Total, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, 0, ClientKey, 1, 2, 4, 0, 10);
            GlCommon.CreditCbTransaction(13, StockCommon.LBY.Key, Common.PRG.GlobalDate, "", 0, 0, 0, 0, 0, (double)StockCommon.LBC.Total, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, 0, ClientKey, 2, 4, 0, 10);
            return 1;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
