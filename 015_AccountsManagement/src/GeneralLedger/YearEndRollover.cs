using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    public partial class YearEndRollover : Form
    {
        public YearEndRollover()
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
