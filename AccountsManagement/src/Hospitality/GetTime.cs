using System;
using System.Windows.Forms;

namespace AccountsManagement.Hospitality
{
    /// <summary>
    /// Picks a time of day starting from CurTime; CurTime is changed only by OK.
    /// </summary>
    public partial class GetTime : Form
    {
        public DateTime CurTime;

        public GetTime()
        {
            InitializeComponent();
        }

        private void GetTime_Load(object sender, EventArgs e)
        {
            mTime.Value = CurTime;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            CurTime = mTime.Value;
            this.Close();
        }
    }
}
