/*
 * Keeps the mail server settings in this machine's registry and lets the user edit them.
 * LoadMailPrefs rebuilds the shared static MML from the "Mail" values, and the form's constructor
 * calls it, then copies MML into the fields. bUpdate checks the input, writes each value back
 * under the same names and closes, and MML keeps its old values until the next load.
 */
using System;
using System.Windows.Forms;

namespace AccountsManagement.Administration
{
    /// <summary>
    /// The outgoing mail server MyEmail.EmailMessage connects to. Encription: 0 none, 1 SSL on
    /// connect, 2 STARTTLS, 3 automatic.
    /// </summary>
    public class MailPrefs
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public int Encription { get; set; }
    }

    /// <summary>
    /// Mail server preferences. No table holds them, so they live in this machine's registry
    /// beside the printer and Bluetooth settings (node "Mail"), read with LoadMailPrefs before
    /// every send.
    /// </summary>
    public partial class MailServerPrefs : Form
    {
        public static MailPrefs MML = new MailPrefs();

        public static void LoadMailPrefs()
        {
            // A fresh object on each call, so no field carries over from an earlier load, and a
            // null string read becomes "".
            MML = new MailPrefs();
            MML.Server = MyRegister.ReadRegistryStr("Mail", "Server") ?? "";
            MML.Port = MyRegister.ReadRegistryInt("Mail", "Port");
            MML.User = MyRegister.ReadRegistryStr("Mail", "User") ?? "";
            MML.Password = MyRegister.ReadRegistryStr("Mail", "Password") ?? "";
            MML.Encription = MyRegister.ReadRegistryInt("Mail", "Encription");
        }

        public MailServerPrefs()
        {
            InitializeComponent();
            // The item order is the stored code: SelectedIndex 0 to 3 maps to Encription None,
            // SSL, STARTTLS and Auto.
            mEncription.Items.AddRange(new object[] { "None", "SSL", "STARTTLS", "Auto" });
            LoadMailPrefs();
            mServer.Text = MML.Server;
            mPort.Text = MML.Port.ToString();
            mUser.Text = MML.User;
            mPassword.Text = MML.Password;
            mEncription.SelectedIndex = MML.Encription;
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            int port;
            // The port must parse as an int, so "25" passes and "25a" stops here, but zero or
            // negative values still pass.
            if (mServer.Text == "" || !int.TryParse(mPort.Text, out port))
            {
                Common.mMessageBox("Please enter the mail server and its port", "Alert", 0);
                return;
            }
            MyRegister.WriteRegistryStr("Mail", "Server", mServer.Text);
            MyRegister.WriteRegistryInt("Mail", "Port", port);
            MyRegister.WriteRegistryStr("Mail", "User", mUser.Text);
            MyRegister.WriteRegistryStr("Mail", "Password", mPassword.Text);
            // With nothing selected, SelectedIndex is -1, and that -1 is what gets stored.
            MyRegister.WriteRegistryInt("Mail", "Encription", mEncription.SelectedIndex);
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
