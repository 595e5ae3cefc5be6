using System;
using System.Windows.Forms;

namespace AccountsManagement.Debtors
{
    public partial class CrNote : Form
    {
        public CrNote(string docno)
        {
            InitializeComponent();
        }

        private void bClient_Click(object sender, EventArgs e)
        {
        }

        private void mInvNo_Leave(object sender, EventArgs e)
        {
        }

        private void mVatInd_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
        }

        private void bNew_Click(object sender, EventArgs e)
        {
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
