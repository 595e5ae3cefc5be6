using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AccountsManagement.Backup
{
    /// <summary>
    /// Dumps the company database with the MySQL client tools under PRG.m_MySqlPath (the server's
    /// basedir, read at start-up when the program runs local; Form1 hides Backup and Restore
    /// otherwise). Server, user and password are those of Common.ConStr.
    /// </summary>
    public partial class BackupDlg : Form
    {
        public BackupDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs bin/&lt;tool&gt; under the MySQL folder on the company database; input, when
        /// given, is fed to the tool's standard input. Returns the exit code (-1 when it could not
        /// start) and shows the tool's error text.
        /// </summary>
        internal static int RunMySqlTool(string tool, string args, string input)
        {
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder(Common.ConStr);
            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(Common.PRG.m_MySqlPath, "bin", tool),
                "--host=" + csb.Server + " --user=" + csb.UserID + " " + args + " " + csb.Database);
            psi.EnvironmentVariables["MYSQL_PWD"] = csb.Password;
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardError = true;
            psi.RedirectStandardInput = input != null;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    if (input != null)
                    {
                        using (FileStream fs = File.OpenRead(input))
                            fs.CopyTo(p.StandardInput.BaseStream);
                        p.StandardInput.Close();
                    }
                    string err = p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    if (p.ExitCode != 0)
                        Common.mMessageBox(err, "ERROR", 2);
                    return p.ExitCode;
                }
            }
            catch (Exception ex)
            {
                Common.mMessageBox(ex.Message, "ERROR", 2);
                return -1;
            }
        }

        private void bBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "SQL files (*.sql)|*.sql";
            dlg.FileName = Common.PRG.m_Dsn + "_" + Common.PRG.GlobalDate.ToString("yyyyMMdd") + ".sql";
            if (dlg.ShowDialog() == DialogResult.OK)
                mFile.Text = dlg.FileName;
        }

        private void bBackup_Click(object sender, EventArgs e)
        {
            if (mFile.Text == "")
            {
                Common.mMessageBox("Please select a backup file", "Alert", 0);
                return;
            }
            if (RunMySqlTool("mysqldump", "--routines --result-file=\"" + mFile.Text + "\"", null) != 0)
                return;
            Common.mMessageBox("Backup complete", "", 0);
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
