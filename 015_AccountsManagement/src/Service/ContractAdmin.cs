using System;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Opened from Contracts Administration (Form1, access 303). The contract tables
    /// (clientsservcont, clientsservcontdata) are read by InvServCont and ListContracts; what this
    /// screen edits is not shown by the code, so it only opens.
    /// </summary>
    public partial class ContractAdmin : Form
    {
        public ContractAdmin()
        {
            InitializeComponent();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
