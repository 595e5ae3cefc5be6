using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Stock take administration. Nothing in the code shows what it does, so only the screen stands here.
    /// </summary>
    public partial class StockTakeAdmin : Form
    {
        public StockTakeAdmin()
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
