using System;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger.Reports
{
    public partial class VatReport : Form
    {
        public VatReport()
        {
            InitializeComponent();
        }

        private void bList_Click(object sender, EventArgs e)
        {
        }

        private void bExport_Click(object sender, EventArgs e)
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
