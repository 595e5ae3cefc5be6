using System;
using System.Data;
using System.Windows.Forms;

namespace AccountsManagement.Client
{
    /// <summary>
    /// Shows the alert notes (ClientNotes_Alert 1) of a client. CanShow is 1 only when the last
    /// client given has any, and DispResolution.OpenFormCenter opens the form only then.
    /// </summary>
    public partial class AlertNote : Form
    {
        public static int CanShow;

        public AlertNote(int clientkey)
        {
            InitializeComponent();
            mNotes.Text = "";
            foreach (DataRow dr in DbPar.Dt("SELECT ClientNotes_Desc FROM clientnotes WHERE ClientNotes_Alert=1 AND ClientNotes_ClientKey=@p0", clientkey).Rows)
                mNotes.AppendText(dr[0].ToString() + "\r\n");
            CanShow = mNotes.Text == "" ? 0 : 1;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
