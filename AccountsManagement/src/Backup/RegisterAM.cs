using System;
using System.IO;
using System.Windows.Forms;

namespace AccountsManagement.Backup
{
    /// <summary>
    /// Shows the serial number to quote for a registration and stores the registration typed in,
    /// as line 3 of the main settings file, only when MyRegister.CheckProgramLegal accepts it. It
    /// takes effect on the next start.
    /// </summary>
    public partial class RegisterAM : System.Windows.Forms.Form
    {
        public RegisterAM()
        {
            InitializeComponent();
            mSerNo.Text = MyRegister.GetSerNo();
        }

        private void bRegister_Click(object sender, EventArgs e)
        {
            string OldReg = Common.PRG.m_Registration;
            Common.PRG.m_Registration = mRegNo.Text.Trim();
            if (MyRegister.CheckProgramLegal() != 0)
            {
                Common.PRG.m_Registration = OldReg;
                Common.mMessageBox("The registration number is not correct.", "ERROR", 1);
                return;
            }
            string Path = Common.PRG.m_PrgRegPath + "AccountsManagement.conf";
            string[] Lines = File.ReadAllLines(Path);
            Lines[3] = StringCipher.Encrypt(Common.PRG.m_Registration, "CIPHER_KEY");
            File.WriteAllLines(Path, Lines);
            Common.mMessageBox("The program has been registered. Please restart the program.", "Information", 0);
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
