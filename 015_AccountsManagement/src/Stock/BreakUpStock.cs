using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    public partial class BreakUpStock : Form
    {
        public BreakUpStock()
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
