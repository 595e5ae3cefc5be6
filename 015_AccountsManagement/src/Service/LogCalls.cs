using System;
using System.Windows.Forms;

namespace AccountsManagement.Service
{
    /// <summary>
    /// Opened from Log Calls (Form1, access 307). CallManagement/CallManInvItems mirror the
    /// callmanagement tables, but no code shows which fields a logged call takes, so it only opens.
    /// </summary>
    public partial class LogCalls : Form
    {
        public LogCalls()
        {
            InitializeComponent();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
