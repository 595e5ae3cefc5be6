/*
 * Reads the C: volume serial number through WMI and uses it for two things: a display serial
 * number joined with the executable's file version, and a registration code that CheckProgramLegal
 * derives from the serial's hex digits and compares with Common.PRG.m_Registration. CheckTrial
 * runs at start-up and either counts down a DEMO install or requires that code to match, exiting
 * the program otherwise. The rest are small persistence helpers: a two-line WebCam.conf beside the
 * executable, string and DWORD values under one application key in HKEY_CURRENT_USER, and edits to
 * the current user's regional number separators.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;
using System.Management;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace AccountsManagement {
    public class MyRegister {
        //Harddisk id    
        public static string GetHardDiskDSerialNumber() {
            ManagementObject disk = new ManagementObject("Win32_LogicalDisk.DeviceID=\"C:\"");
            disk.Get();

            string strSerNum = disk["VolumeSerialNumber"].ToString();
            return strSerNum;
        }

        public static string GetSerNo() {
            string strDriveNo;
            string Ver;

            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            Ver = fileVersionInfo.FileVersion;

            strDriveNo = GetHardDiskDSerialNumber();
            return strDriveNo.Substring(0, 4) + "-" + Ver + "-" + strDriveNo.Substring(4, (strDriveNo.Length - 4));
        }

        /// <summary>
        /// Returns 0 when the code derived from the volume serial equals Common.PRG.m_Registration
        /// and 1 otherwise; CheckTrial treats 1 as unregistered.
        /// </summary>
        public static int CheckProgramLegal() {
            // Each hex digit becomes one four-bit group, so indexes 0 to 7 are the first eight
            // digits; a serial with fewer than eight digits throws IndexOutOfRangeException below.
            String[] BiSerNo = HexStringToBinary(GetHardDiskDSerialNumber()).Split('-');

            // Digits are summed in pairs (0 with 7, 2 with 5, 3 with 4, 1 with 6), so each sum
            // lies between 0 and 30; e.g. '4' and '5' give 9.
            int iVal1 = Convert.ToInt32(BiSerNo[0], 2);
            int iVal2 = Convert.ToInt32(BiSerNo[7], 2);
            string sVal1 = Convert.ToString(iVal1 + iVal2, 2);

            iVal1 = Convert.ToInt32(BiSerNo[2], 2);
            iVal2 = Convert.ToInt32(BiSerNo[5], 2);
            string sVal2 = Convert.ToString(iVal1 + iVal2, 2);

            iVal1 = Convert.ToInt32(BiSerNo[3], 2);
            iVal2 = Convert.ToInt32(BiSerNo[4], 2);
            string sVal3 = Convert.ToString(iVal1 + iVal2, 2);

            iVal1 = Convert.ToInt32(BiSerNo[1], 2);
            iVal2 = Convert.ToInt32(BiSerNo[6], 2);
            string sVal4 = Convert.ToString(iVal1 + iVal2, 2);

            // Parsing the binary text back gives the same sum as before, which is then padded with
            // fixed text, e.g. a sum of 9 here becomes "2029".
            iVal1 = Convert.ToInt32(sVal1, 2);
            sVal1 = "202" + iVal1.ToString();

            iVal2 = Convert.ToInt32(sVal2, 2);
            sVal2 = iVal2.ToString() + "051";

            iVal1 = Convert.ToInt32(sVal3, 2);
            sVal3 = "77" + iVal1.ToString() + "7";

            iVal2 = Convert.ToInt32(sVal4, 2);
            sVal4 = "100" + iVal2.ToString();

            // The four parts are joined with dashes and compared exactly, case and all, with the
            // stored registration string.
            if (String.Format("{0}-{1}-{2}-{3}", sVal1, sVal2, sVal3, sVal4) != Common.PRG.m_Registration) {
                return 1;
            } else {
                return 0;
            }
        }

        /// <summary>
        /// Keys are lowercase only; HexStringToBinary lowercases each character before the lookup
        /// so 'A' to 'F' also match.
        /// </summary>
        static readonly Dictionary<char, string> hexCharacterToBinary = new Dictionary<char, string>() {
            {'0', "0000"},
            {'1', "0001"},
            {'2', "0010"},
            {'3', "0011"},
            {'4', "0100"},
            {'5', "0101"},
            {'6', "0110"},
            {'7', "0111"},
            {'8', "1000"},
            {'9', "1001"},
            {'a', "1010"},
            {'b', "1011"},
            {'c', "1100"},
            {'d', "1101"},
            {'e', "1110"},
            {'f', "1111"}
        };

        /// <summary>
        /// Every character must be a hex digit in either case. Anything else, a dash included,
        /// throws KeyNotFoundException, and an empty input gives an empty string.
        /// </summary>
        /// <summary>
        /// The start check of the main windows: a DEMO install runs 30 days from PRG.m_Date, any
        /// other must pass CheckProgramLegal or the program exits.
        /// </summary>
        public static void CheckTrial() {
            if (Common.PRG.m_Registration == "DEMO")
            {
                // GetDaysLeft returns fractional days elapsed since the install date, and
                // Convert.ToInt32 rounds to the nearest whole day, so 12.6 becomes 13.
                int left            = Convert.ToInt32(MyTime.GetDaysLeft(Common.PRG.m_Date));
                if (left>30)
                {
                    Common.mMessageBox("Your trail period has expired. Please contact Contoso Systems.","Information",0);
                    Common.ExitPrg();
                }
                else
                {
                    // With 13 days used, the message reports 17 days remaining; a value of exactly
                    // 30 still passes and shows 0.
                    left        = 30 - left;   
                    Common.mMessageBox("You have "+left.ToString()+" left of  your trail run.","Information",0);
                }
            }
            else
            {
                Int32 chk = MyRegister.CheckProgramLegal();
                if (chk==1)
                {
                    if (Common.mMessageBox("The program has not been registered correcty.\nDo you want to register the program.", "Question", 3) == DialogResult.Yes)
                    {
                        // Whatever happens in the registration form, the program exits afterwards,
                        // so a new registration only takes effect on the next start.
                        DispResolution.OpenFormCenter(new Backup.RegisterAM());
                        Common.ExitPrg();
                    }
                    else
                    {
                        Common.ExitPrg();
                    }
                }
            }
        }

        /// <summary>
        /// Joins the four-bit groups with dashes between them, e.g. "a3" gives "1010-0011"; the Tl
        /// flag keeps a dash from appearing before the first group.
        /// </summary>
        public static string HexStringToBinary(string hex) {
            int Tl = 0;
            var result = new System.Text.StringBuilder();
            foreach (char c in hex) {
                //Prevent dash at start of result
                if (Tl == 1) result.Append("-");
                Tl = 1;
                //Convert hex character to lower case
                //Lookup binary representation of hex character and append
                result.Append(hexCharacterToBinary[char.ToLower(c)]);
            }
            return result.ToString();
        }

        /// <summary>
        /// Returns 0 on success and 1 if reading fails for any reason, such as a missing file; line
        /// one sets CameraName, line two CameraDevice, and later lines are ignored, so a one-line
        /// file leaves CameraDevice as it was.
        /// </summary>
        public static int ReadWebCam() {
            int iRes = 0;
            int iCount = 0;
            try {
                foreach (var line in File.ReadLines(AppDomain.CurrentDomain.BaseDirectory + @"WebCam.conf")) {
                    if (iCount == 0) {
                        Common.GLD.CameraName = line;
                    }
                    if (iCount == 1) {
                        Common.GLD.CameraDevice = line;
                    }
                    ++iCount;
                }
            } catch (Exception) {
                iRes = 1;
            }
            return iRes;
        }

        public static void WriteWebCam() {
            // Overwrites WebCam.conf with exactly two lines in the order ReadWebCam expects.
            using (StreamWriter objWriter = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + @"WebCam.conf")) {
                objWriter.WriteLine(Common.GLD.CameraName);
                objWriter.WriteLine(Common.GLD.CameraDevice);
                objWriter.Close();
            }
        }

        /// <summary>
        /// Returns the display name of the current region; when the current culture is en-ZA it
        /// also rewrites the user's number separators through SetCultureInfo.
        /// </summary>
        public static string GetWindowsRegopn() {
            CultureInfo systemCultureInfo = CultureInfo.CurrentCulture;
            RegionInfo ri = RegionInfo.CurrentRegion;
            string str = ri.DisplayName;
            if (systemCultureInfo.Name == "en-ZA") {
                SetCultureInfo();
            }
            return str;
        }

        public static void SetCultureInfo() {
            // Sets the decimal point and monetary decimal point to "." and the list separator to
            // "," in the current user's regional settings; nothing is written if the key cannot be
            // opened.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true)) {
                if (key != null) {
                    key.SetValue("sDecimal", ".", RegistryValueKind.String);
                    key.SetValue("sList", ",", RegistryValueKind.String);
                    key.SetValue("sMonDecimalSep", ".", RegistryValueKind.String);
                    key.Close();
                }
            }
        }

        public static void WriteRegistryStr(string Node, string Lable, string Value) {
            // CreateSubKey opens the Node key under the fixed application path, creating it if
            // needed, so the first write of a node needs no setup.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\IXTADOR Software\\Accounts Management 5\\" + Node, true)) {
                if (key != null) {
                    key.SetValue(Lable, Value, RegistryValueKind.String);
                    key.Close();
                }
            }
        }

        public static void WriteRegistryInt(string Node, string Lable, int Value) {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\IXTADOR Software\\Accounts Management 5\\" + Node, true)) {
                if (key != null) {
                    key.SetValue(Lable, Value, RegistryValueKind.DWord);
                    key.Close();
                }
            }
        }

        public static string ReadRegistryStr(string Node, string Lable) {
            string sTemp = "";
            // Returns "" when the key is absent, and null when the value is absent or not stored
            // as a string, because of the as cast.
            using (RegistryKey retkey = Registry.CurrentUser.OpenSubKey("Software\\IXTADOR Software\\Accounts Management 5\\" + Node, true)) {
                if (retkey != null) {
                    sTemp = retkey.GetValue(Lable) as string;
                }
            }
            return sTemp;
        }

        public static int ReadRegistryInt(string Node, string Lable) {
            int iTemp = 0;
            using (RegistryKey retkey = Registry.CurrentUser.OpenSubKey("Software\\IXTADOR Software\\Accounts Management 5\\" + Node, true)) {
                if (retkey != null) {
                    // A missing value gives the default 0; a value stored as anything other than a
                    // DWORD makes the (int) cast throw InvalidCastException.
                    iTemp = (int)(retkey.GetValue(Lable, 0));
                }
            }
            return iTemp;
        }

        /// <summary>
        /// Returns the executable's folder with a trailing separator when the program was started
        /// with no extra arguments, and "" when any argument was passed or the path does not exist.
        /// </summary>
        public static string GetShortcutPath() {
            string sPath = "";
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length == 1) {
                string sArg = (args[0]);
                if (System.IO.File.Exists(args[0])) {
                    string fileName = System.IO.Path.GetFileName(sArg);

                    sPath = System.IO.Path.GetFullPath(sArg);
                    sPath = sPath.Replace(fileName, "");
                }
            }
            return sPath;
        }
    }
}
