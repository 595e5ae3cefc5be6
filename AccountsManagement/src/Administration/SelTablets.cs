using System;
using System.Windows.Forms;

namespace AccountsManagement.Administration
{
    /// <summary>
    /// Opened from Setup Mobile Devices (Form1, access 7, user Jordan only). Nothing in the code
    /// names what this screen reads or writes (no table or file for tablets), so it only opens.
    /// </summary>
    public partial class SelTablets : Form
    {
        public SelTablets()
        {
            InitializeComponent();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
