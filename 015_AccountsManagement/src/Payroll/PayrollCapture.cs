using System;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    /// <summary>
    /// Opened from Payroll Capture (Form1, access 356). No payroll capture table or class exists
    /// in the code, so it only opens.
    /// </summary>
    public partial class PayrollCapture : Form
    {
        public PayrollCapture()
        {
            InitializeComponent();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
