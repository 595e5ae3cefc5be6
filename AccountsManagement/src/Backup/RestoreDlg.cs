using System;
using System.Windows.Forms;

namespace AccountsManagement.Backup
{
    /// <summary>
    /// Loads a backup made by BackupDlg into the company database with the MySQL client under
    /// PRG.m_MySqlPath; what the file holds replaces the tables it names.
    /// </summary>
    public partial class RestoreDlg : Form
    {
        public RestoreDlg()
        {
            InitializeComponent();
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "SQL files (*.sql)|*.sql";
            if (dlg.ShowDialog() == DialogResult.OK)
                mFile.Text = dlg.FileName;
        }

        private void bRestore_Click(object sender, EventArgs e)
        {
            if (mFile.Text == "")
            {
                Common.mMessageBox("Please select a backup file", "Alert", 0);
                return;
            }
            if (Common.mMessageBox("Are you sure you want to restore this backup", "Question", 3) != DialogResult.Yes)
                return;
            if (BackupDlg.RunMySqlTool("mysql", "", mFile.Text) != 0)
                return;
            Common.mMessageBox("Restore complete", "", 0);
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
