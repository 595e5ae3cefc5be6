using System;
using System.Windows.Forms;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Break up stock. Nothing in the code shows what it does, so only the screen stands here.
    /// </summary>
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
