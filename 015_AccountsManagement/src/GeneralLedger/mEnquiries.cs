using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    public partial class mEnquiries : Form
    {
        public mEnquiries(int deb, int how)
        {
            InitializeComponent();
        }

        private void bClient_Click(object sender, EventArgs e)
        {
        }

        private void bList_Click(object sender, EventArgs e)
        {
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
