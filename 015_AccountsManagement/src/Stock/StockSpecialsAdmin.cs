using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Capture stock specials (SpcStock, read by mInvoice and ServInvoice from StockCommon.SSP; number "StockSpecial").
    /// No table holds specials and nothing loads SSP, so only the screen stands here.
    /// </summary>
    public partial class StockSpecialsAdmin : Form
    {
        public StockSpecialsAdmin()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
