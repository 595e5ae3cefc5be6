using System;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    /// <summary>
    /// Opened from Staff Profile Administration (Form1, access 352). No payroll staff table or
    /// class exists in the code, so it only opens.
    /// </summary>
    public partial class PayrollStaffAdmin : Form
    {
        public PayrollStaffAdmin()
        {
            InitializeComponent();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
