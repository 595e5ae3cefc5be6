using System;
using System.Windows.Forms;

namespace AccountsManagement.Creditors
{
    public partial class PriceListAdmin : Form
    {
        public PriceListAdmin()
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
