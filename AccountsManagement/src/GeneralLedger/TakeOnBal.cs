using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    /// <summary>
    /// Take on balances: the chart of accounts with each account's balance for the current account
    /// month; the amount entered is posted to the chosen account as a debit or credit through
    /// GlCommon.CreditGlAccount, the routine that keeps the monthly balances.
    /// </summary>
    public partial class TakeOnBal : Form
    {
        public TakeOnBal()
        {
            InitializeComponent();
            mDebCrd.Items.AddRange(new object[] { "Debit", "Credit" });
            mDebCrd.SelectedIndex = 0;
            foreach (var c in new[] { ("Account No", 120), ("Name", 400), ("Balance", 140), ("", 0) })
                mGrid1.AddColumn(c.Item1, c.Item2);
            SyteNix.SetGridCol(mGrid1);
            LoadAcc();
        }

        public void LoadAcc()
        {
            GlCommon.LoadChartOfAccounts();
            mGrid1.ClearItems();
            foreach (ChartofAccounts ca in Common.CHA)
            {
                int row = mGrid1.AddItem(ca.AccountNo);
                mGrid1.set_CellText(row, 1, ca.Name);
                mGrid1.set_CellValue(row, 2, GlCommon.GetGlBalanceAmount(ca.Key, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                    Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey).Balance);
                mGrid1.set_CellValue(row, 3, ca.Key);
            }
        }

        private void bPost_Click(object sender, EventArgs e)
        {
            Post();
        }

        /// <summary>
        /// Refuses with no account chosen or no amount; returns 1 once posted.
        /// </summary>
        public int Post()
        {
            double amt;
            int row = mGrid1.Selected;
            if (row < 0 || !double.TryParse(mAmount.Text, out amt) || amt == 0)
            {
                Common.mMessageBox("Please select an account and enter an amount.", "Information", 0);
                return 0;
            }
            // CreditGlAccount gives 0 on every path, so its result tells nothing.
            GlCommon.CreditGlAccount((int)mGrid1.get_CellValue(row, 3), amt, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear,
                Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, mDebCrd.SelectedIndex);
            mAmount.Text = "";
            LoadAcc();
            mGrid1.Selected = row;
            return 1;
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
