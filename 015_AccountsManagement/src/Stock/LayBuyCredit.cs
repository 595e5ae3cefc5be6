using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    public partial class LayBuyCredit : Form
    {
        public LayBuyCredit(string docno)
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
