using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    public partial class GL_Prefernces : Form
    {
        public GL_Prefernces()
        {
            InitializeComponent();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
