using System;
using System.Windows.Forms;

namespace AccountsManagement.Debtors
{
    public partial class DebtorSearch : Form
    {
        public DebtorSearch()
        {
            InitializeComponent();
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
        }

        private void bView_Click(object sender, EventArgs e)
        {
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
