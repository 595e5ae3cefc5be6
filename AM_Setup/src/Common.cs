/*
 * Holds the installer's shared state in static fields and the helpers that act on it. LoadReg
 * fills the FTP, company and path fields from AMInstall.conf, which WriteInsReg writes in the same
 * line order. WriteMainConf and WriteSenderConf then turn the fields set during setup into
 * encrypted configuration files under RegPath and the program folder, so RegPath must be loaded
 * before they run. GetNextCmpKey reads through DbApi, which uses ConStr, so SetConStr must come
 * first. The rest covers file copy and unzip, process launch, message boxes, OS detection and the
 * MySQL service check.
 */
using System;
using System.IO;
using System.Net;
using Microsoft.Win32;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.IO.Compression;
using System.Data;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace AM_Setup
{
    class Common
    {
        /// <summary>
        /// getOSInfo sets WinVer to 1 for Windows 8 and later and resets it to 0 otherwise. When
        /// Bit64 is 0, WriteMainConf writes the 32-bit MySQL folder.
        /// </summary>
        public static int WinVer = 0, MySql = 0, Bit64 = 0, CanOnline = 0, apitimeout = 0, WhereFrm = 0;
        /// <summary>
        /// InsSel 1 or 3 writes "Svr" into the mode line and any other value writes "sta". whatins
        /// picks the business type word, and CurCmpKey is written into the terminal line.
        /// </summary>
        public static int CurCmpKey = 0, DefCmpKey = 0, InsSel = 0, whatins = 0;
        /// <summary>
        /// Satellite above 0 writes "HD" instead of "Loc", above 1 sets the terminal flag to 1, and
        /// only 2 makes the sender file say SATELLITE.
        /// </summary>
        public static int Satellite = 0, SatNo = 0;
        public static string ConStr, KTCompany, RegPath, CurCompany, ListCompany, 
            SourceDir, DNetVer, IpAdd, Port, DbUser, DbPwrd, Usr, Pwrd;
        public static string LastDay, FtpAdd, FtpUser, FtpPassword;
        public static DateTime Yearend;
        // The Admin's Staff_Level: every right off but the first, at the 456 entries StaffAdmin writes and AccountsManagement reads.
        public static readonly string AdminLevel = "1".PadRight(456, '0');
        /// <summary>
        /// Adds or removes the AM_SETUP value under the current user's RunOnce key, so Windows runs
        /// setup once at the next logon. Passing false to DeleteValue means removing an absent
        /// value raises no error.
        /// </summary>
        public static void SetStartup(Boolean how)
        {
        
            //Set the path of executable in registry

            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\RunOnce", true);
            if ( how)
                rk.SetValue("AM_SETUP", Application.ExecutablePath);
             else
                rk.DeleteValue("AM_SETUP", false);
            return;
        }
        public static int FtpStatus() {

            var request = (FtpWebRequest)WebRequest.Create("ftp://" + FtpAdd + "/" + FtpAdd + "/GLFiles/AM_Available.txt");
            request.Credentials = new NetworkCredential(FtpUser, FtpPassword);
            // Asking only for the file size checks that the file exists without downloading it.
            request.Method = WebRequestMethods.Ftp.GetFileSize;
            try
            {
                FtpWebResponse res = (FtpWebResponse)request.GetResponse();
            }
            catch (WebException wex)
            {
                FtpWebResponse ftpRes = wex.Response as FtpWebResponse;
                // Only a file-unavailable reply (FTP 550) gives -1. Success and every other
                // failure both return 1.
                if (ftpRes != null && ftpRes.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    return -1;
                }
            }
            return 1;
        }

        public static void SetConStr(string Cmp, string dsnadd, string user, string pword)
        {
            // The default command timeout is 2000 seconds. Convert Zero Datetime lets MySQL zero
            // dates read as DateTime values instead of throwing.
            Common.ConStr = "DATABASE=" + Cmp + ";SERVER=" + dsnadd + "; UID=" + user +
                "; PASSWORD=" + pword + ";default command timeout=2000;Convert Zero Datetime=True";
        }
        /// <summary>
        /// Returns 1 when the copy succeeds and 0 after an error box on IOException. Other
        /// exceptions, such as UnauthorizedAccessException, are not caught here and reach the
        /// caller.
        /// </summary>
        public static int CopyFile(string sourceFile, string DestFile)
        {
            int res = 0;
            try
            {
                File.Copy(sourceFile, DestFile, true); //overwrite = yes
                res = 1;
            }
            catch (IOException copyError)
            {
                Common.mMessageBox(copyError.Message, 2);
                res = 0;
            }
            return res;
        }
        public static int UnzipFiles(string sourceFile, string DestFile, string zipFile)
        {
            // The archive path is a plain concatenation, so sourceFile needs a trailing separator.
            // Failures throw, so a return value is always 1.
            ZipFile.ExtractToDirectory(sourceFile + zipFile, DestFile);

            return 1;
        }
        public static int CreateDirectory(string path)
        {
            int res = 0;
            try
            {
                // Creates the parent folder of path, not path itself: "C:\a\b\x.txt" creates
                // C:\a\b. Returns 1 only when it created the folder, and 0 when the folder already
                // exists or an IOException occurs.
                string pathString = Path.GetDirectoryName(path);
                if (!Directory.Exists(pathString))
                {
                    Directory.CreateDirectory(pathString);
                    res = 1;
                }
            }
            catch (IOException ioExp)
            {
                Console.WriteLine(ioExp.Message);
                return 0;
            }
            return res;
        }
        public static void LoadReg()
        {
            int i = 0;
            string[] lines = File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "AMInstall.conf");
            foreach (string nm in lines)
            {

                if (i == 2)
                {
                    // The line must split into host;user;password. A line with fewer than three
                    // fields throws IndexOutOfRangeException.
                    string[] parts = StringCipher.Decrypt(nm, "PASSPHRASE_PLACEHOLDER").Split(';');
                    Common.FtpAdd = parts[0];
                    Common.FtpUser = parts[1];
                    Common.FtpPassword = parts[2];
                }
                if (i == 1)
                {
                    string[] parts = StringCipher.Decrypt(nm, "PASSPHRASE_PLACEHOLDER").Split(';');
                    Common.CurCmpKey = 1;
                }
                if (i == 0)
                {
                    Common.KTCompany = StringCipher.Decrypt(nm, "PASSPHRASE_PLACEHOLDER").Split(';')[0];
                }
                if (i == 3) {
                    // RegPath is used as a raw prefix for configuration file names, so it must end
                    // in a separator; WriteInsReg writes it with a trailing backslash.
                    Common.RegPath = nm;
                }
                if (i == 4) {
                    // A non-numeric line throws FormatException. WriteInsReg writes 1000 here.
                    Common.apitimeout = Convert.ToInt32(nm); 
                }
                i++;
            }
            return;
        }
        public static void WriteReg()
        {
            // Writes the branch file first (how 0), then the main file (how 1). The two files
            // differ only in name and in the BRN or MAN suffix.
            WriteMainConf(0);
            WriteMainConf(1);
        }

        /// <summary>
        /// Writes eight lines: encrypted terminal line, encrypted database line, encrypted date,
        /// encrypted mode word, encrypted type line, then 5000, the install folder and ";0".
        /// </summary>
        public static void WriteMainConf(int how)
        {
            string k1="", k2="";
            string cm = "";
            string p="", p2F="", p2T="", p3F="", p3T="";

            if (how==1)
                p = Common.RegPath + @"AccountsManagement.conf";
            else
                p= Common.RegPath + @"ExtraManagement.conf";

            DateTime tYr = DateTime.Now;
            // Builds today as a four-digit year plus a two-digit month and day, so month 3 becomes
            // "03".
            k1 = Convert.ToString(tYr.Year) + tYr.Month.ToString("#00") + tYr.Day.ToString("#00");
            k1 = StringCipher.Encrypt(k1, "CIPHER_KEY");
            k2 = StringCipher.Encrypt("DEMO", "CIPHER_KEY");

            p2F = "sta";
            // p2F briefly holds the role token for the type line and is overwritten with the
            // terminal line further down.
            if (Common.InsSel == 1 || Common.InsSel == 3)
                p2F = "Svr";

            p2T = "Loc";
            if (Common.Satellite > 0)
                p2T = "HD";
            cm = "RETAIL;" + p2F + ";" + p2T;
            // A whatins outside 1 to 5 keeps RETAIL. For example, whatins 3, InsSel 1, Satellite 0
            // and how 1 give "SERVICE;Svr;Loc;MAN".
            if (Common.whatins==1)
                cm = "RESTURANT;" + p2F + ";" + p2T;
            if (Common.whatins == 2)
                cm = "CLUB;" + p2F + ";" + p2T;
            if (Common.whatins == 3)
                cm = "SERVICE;" + p2F + ";" + p2T;
            if (Common.whatins == 4)
                cm = "PAWN;" + p2F + ";" + p2T;
            if (Common.whatins == 5)
                cm = "GOLD;" + p2F + ";" + p2T;
            if (how==1)
                cm += ";MAN";
            else
                cm += ";BRN";

            cm = StringCipher.Encrypt(cm, "CIPHER_KEY");

            // The database line is company;user;password;address;MySQL folder. Only Bit64 0
            // selects the 32-bit folder.
            p3T = Common.CurCompany + ";" + Common.DbUser + ";" + Common.DbPwrd + ";" + Common.IpAdd + ";C:\\mysql-5.5.54-winx64";
            if (Common.Bit64 == 0)
                p3T = Common.CurCompany + ";" + Common.DbUser + ";" + Common.DbPwrd + ";" + Common.IpAdd + ";C:\\mysql-5.5.54-winx32";
            p3T = StringCipher.Encrypt(p3T, "CIPHER_KEY");

            p3F = "0";
            if (Common.Satellite>1)
                p3F = "1";
            // Substring throws when CurCompany is shorter than three characters. With "abcd",
            // CurCmpKey 2 and Satellite 2, the line is "abc;TERM 2;1;211;211;1".
            p2F = Common.CurCompany.Substring(0, 3) + ";TERM " + Common.CurCmpKey.ToString() +
                ";1;" + Common.CurCmpKey.ToString() + "11;" + Common.CurCmpKey.ToString() + "11;" + p3F;
            p2F = StringCipher.Encrypt(p2F, "CIPHER_KEY");

            // StreamWriter replaces any existing file at p.
            using (StreamWriter writer = new StreamWriter(p))
            {
                writer.WriteLine(p2F);
                writer.WriteLine(p3T);
                writer.WriteLine(k1);
                writer.WriteLine(k2);
                writer.WriteLine(cm);
                writer.WriteLine("5000");
                writer.WriteLine("C:\\IXTADOR Software\\Accounts Management 5\\");
                writer.WriteLine(";0");
                writer.Close();
            }
        }
        public static void WriteInsReg()
        {
            // Creates the file LoadReg reads, with the lines in the same order: company, key, FTP
            // details, folder, timeout.
            string p = AppDomain.CurrentDomain.BaseDirectory + "\\AMInstall.conf";
            string pp = StringCipher.Encrypt("11", "PASSPHRASE_PLACEHOLDER");
            string p2F = StringCipher.Encrypt("C001", "PASSPHRASE_PLACEHOLDER");
            string p3F = "files.example;FTP_USER_PLACEHOLDER;FTP_PASSWORD_PLACEHOLDER";
            p3F = StringCipher.Encrypt(p3F, "PASSPHRASE_PLACEHOLDER");
            using (StreamWriter writer = new StreamWriter(p))
            {
                writer.WriteLine(p2F);
                writer.WriteLine(pp);
                writer.WriteLine(p3F);
                writer.WriteLine("C:\\IXTADOR Software\\Accounts Management 5\\");
                writer.WriteLine("1000");
                writer.Close();
            }
        }
        public static void WriteSenderConf()
        {
            string tt = "", p2 = "";
            string p=AppDomain.CurrentDomain.BaseDirectory + "\\AM_Sender.conf";
            p2 = IpAdd + ";" + Port + ";" + DbUser + ";" + DbPwrd;
            tt = StringCipher.Encrypt("127.0.0.1;root;DB_PASSWORD_PLACEHOLDER", "PASSPHRASE_PLACEHOLDER");
            p2 = StringCipher.Encrypt("files.example;FTP_USER_PLACEHOLDER;FTP_PASSWORD_PLACEHOLDER", "PASSPHRASE_PLACEHOLDER");
            // Line order of AM_Sender.conf: encrypted FTP details, encrypted database details,
            // ListCompany, RegPath, MySQL folder, role, 3600000, CurCompany, DoLog.
            using (StreamWriter writer = new StreamWriter(p))
            {
                writer.WriteLine(p2);
                writer.WriteLine(tt);
                writer.WriteLine(ListCompany);
                writer.WriteLine(Common.RegPath);
                writer.WriteLine(@"C:\MySQL");
                // Satellite 2 writes SATELLITE; every other value writes MAIN.
                if (Satellite==2)
                    writer.WriteLine("SATELLITE");
                else
                    writer.WriteLine("MAIN");

                writer.WriteLine("3600000");
                writer.WriteLine(CurCompany);
                writer.WriteLine("DoLog");
                writer.Close();
            }
        }
        public static string GetFrameworkVersion()
        {
            string version = "";
            try
            {
                // Reads the .NET Framework 4 Version value. The result is an empty string when the
                // key or value is absent or anything throws, including a value that new Version
                // cannot parse.
                using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\NET Framework Setup\NDP\V4\Full"))
                {
                    if (ndpKey != null)
                    {
                        object versionObj = ndpKey.GetValue("Version");
                        if (versionObj != null)
                        {
                            var verComp = new Version(versionObj as string);
                            version = versionObj.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return version;
        }
        /// <summary>
        /// Starts Program and blocks until it exits. Returns 0 on success and 1 when no process was
        /// started, it exits with a non-zero code, or Win32 reports an error, for example a missing file.
        /// </summary>
        public static int RunApplication(string Program, string Args)
        {
            int res = 0;
            try
            {
                Process process = new Process();
                ProcessStartInfo Info = new ProcessStartInfo();
                process.StartInfo.FileName = Program;
                process.StartInfo.Arguments = Args;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                // Start returns false when no new process was started. WaitForExit blocks the
                // calling thread until the program ends.
                bool evt = process.Start();
                process.WaitForExit();

                if (evt == false || process.ExitCode != 0)
                    res = 1;
            }
            catch (System.ComponentModel.Win32Exception w32ex)
            {
                Common.mMessageBox(w32ex.Message, 2);
                res = 1;
            }
            return res;
        }
        /// <summary>
        /// how 0, 1 and 2 show an OK box with the matching icon and return OK. how 3 returns the
        /// user's Yes or No. Any other value shows nothing and returns OK.
        /// </summary>
        public static DialogResult mMessageBox(String Txt, int how)
        {
            DialogResult return_value = DialogResult.OK;
            String TheCaption;
            if (how == 0)
            {
                TheCaption = "Information";
                MessageBox.Show(Txt, TheCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (how == 1)
            {
                TheCaption = "Exclamation";
                MessageBox.Show(Txt, TheCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if (how == 2)
            {
                TheCaption = "Error";
                MessageBox.Show(Txt, TheCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (how == 3)
            {
                TheCaption = "Question";
                return_value = MessageBox.Show(Txt, TheCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            }
            return return_value;
        }

        public static void ExitPrg()
        {
            // MessageLoop is true only when a message loop runs on this thread; otherwise the
            // process ends with exit code 1.
            if (Application.MessageLoop)
            {
                // WinForms app
                Application.Exit();
            }
            else
            {
                // Console app
                System.Environment.Exit(1);
            }
        }

        public static string getOSInfo()
        {
            //Get Operating system information.
            OperatingSystem os = Environment.OSVersion;
            //Get version information about the os.
            Version vs = os.Version;

            //Variable to hold our return value
            string operatingSystem = "";
            // WinVer is reset on each call and set to 1 only for Windows 8, 8.1, 10 and 11.
            WinVer = 0;
            if (os.Platform == PlatformID.Win32Windows)
            {
                //This is a pre-NT version of Windows
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        if (vs.Revision.ToString() == "2222A")
                            operatingSystem = "98SE";
                        else
                            operatingSystem = "98";
                        break;
                    case 90:
                        operatingSystem = "Me";
                        break;
                    default:
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                            operatingSystem = "2000";
                        else
                            operatingSystem = "XP";
                        break;
                    case 6:
                        if (vs.Minor == 0)
                            operatingSystem = "Vista";
                        else if (vs.Minor == 1)
                            operatingSystem = "7";
                        else if (vs.Minor == 2)
                        {
                            operatingSystem = "8";
                            WinVer = 1;
                        }
                        else
                        {
                            operatingSystem = "8.1";
                            WinVer = 1;
                        }
                        break;
                    case 10:
                        {
                            operatingSystem = "10";
                            // Windows 10 and 11 both report major version 10, so build 22000 and
                            // above is labelled 11.
                            if (vs.Build >= 22000)
                                operatingSystem = "11";
                        }
                        WinVer = 1;
                        break;
                    default:
                        break;
                }
            }
            //Make sure we actually got something in our OS check
            if (operatingSystem != "")
            {
                //Got something.  Let's prepend "Windows" and get more info.
                operatingSystem = "Windows " + operatingSystem;
                //See if there's a service pack installed.
                if (os.ServicePack != "")
                {
                    //Append it to the OS name.  i.e. "Windows XP Service Pack 3"
                    operatingSystem += " " + os.ServicePack;
                }

            }

            return operatingSystem;
        }
        public static int CheckForMySql()
        {
            int res = 0;

            string fileName = "CMD.exe";
            // Lists the running Windows services into a text file that is then scanned. ReadLines
            // throws if the file was not created.
            string args = @"/C net start >C:\Users\public\CkMysql.txt";

            Common.RunApplication(fileName, args);

            foreach (string sLine in File.ReadLines(@"C:\Users\public\CkMysql.txt"))
            {
                // A case-insensitive match anywhere in a line counts, so any service name
                // containing MySQL gives 1.
                if (sLine.IndexOf("MySQL", StringComparison.OrdinalIgnoreCase) > -1)
                {
                    res = 1;
                    break;
                }
            }

            return res;
        }
        public static int GetNextCmpKey()
        {
            // Keys are sorted ascending, so the loop ends holding the highest one: keys 1, 2 and 5
            // give 6. An empty table leaves ck empty, and Convert.ToInt32 throws FormatException.
            string ck = "";
            DataTable dtEmp = new DataTable();
            string Querystr = "SELECT GLDefaults_Key FROM GLDefaults ORDER BY GLDefaults_Key";
            dtEmp = DbApi.LoadDbResultsDt(Querystr, Common.ListCompany);
            foreach (DataRow dr in dtEmp.Rows)
            {
                ck = dr["GLDefaults_Key"].ToString();
            }
            return Convert.ToInt32(ck) + 1;
        }
    }
}
