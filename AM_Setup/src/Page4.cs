/*
 * Runs the whole installation from this wizard page the first time it becomes visible.
 * VisibleChanged calls InstallApp once. InstallApp branches on Common.InsSel into MySQL-only,
 * program-only, workstation or full installs, and drives the helpers below. Those helpers shell
 * out to batch files and installers through Common.RunApplication, or run SQL through
 * DbApi.ExecSql. Every database helper first points the shared connection with Common.SetConStr,
 * so each call targets the database that helper chose, not whatever the previous call used.
 * Progress is shown in the read-only text boxes and check boxes, and ends with Form1.SClose.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Globalization;
using System.Security.Cryptography;
using System.Linq;
using MySql.Data.MySqlClient;

namespace AM_Setup
{
    public partial class Page4 : Form
    {
        /// <summary>
        /// Stays 0 until InstallApp starts; the VisibleChanged handler only installs while it is 0,
        /// so later visibility changes never restart the sequence.
        /// </summary>
        int vflg;
        public Page4()
        {
            InitializeComponent();
            vflg = 0;
        }
        /// <summary>
        /// Each step writes its status text and calls this.Update() before the blocking work,
        /// because the install runs on the UI thread and the box would otherwise not repaint. A
        /// check box is ticked only when its step reports success: 1 from InstallProgram,
        /// InstallMysql and CreatedDB, but 0 from RegPrg. A return of 0 from CreateTables stops the
        /// method without closing the form.
        /// </summary>
        private void InstallApp()
        {
            int jj;
            string Src = "", Dest = "";
            vflg = 1;                                   // once: hiding the page (Form1 closing) shows it changed again

            if (DeleteAMFolder() == 1) return;          // delete the AM Folder if there
       
            // Common.DNetVer must have at least three dot-separated parts or indexing kk[2]
            // throws; en-US forces '.' as the decimal separator whatever the machine locale is.
            string[] kk = Common.DNetVer.Split('.');
            // Example: "4.6.01055" gives ewe 4.6 and dor 0.01055, so the framework counts as
            // installed; "4.6.00081" gives dor 0.00081 and the installer runs.
            double ewe = Convert.ToDouble(kk[0] + "." + kk[1], new CultureInfo("en-US"));   // getting net version
            double dor = Convert.ToDouble("0." + kk[2], new CultureInfo("en-US"));

            // MySQL-only path; InstallMysql always returns 1, so this branch always closes the
            // wizard and returns without touching the framework or program.
            if (Common.InsSel == 3)
            {
                MySqlTxt.Text = "Installing Mysql";
                this.Update();
                if (InstallMysql() == 1)
                {
                    checkBox1.Checked = true;
                    MySqlTxt.Text = "Mysql Installed";
                    this.Update();
                   Form1.SClose();
                   return;
                }
            }

            // Option 0 never runs WriteDefaultsTable, so its defaults box is ticked up front.
            if (Common.InsSel == 0) checkBox5.Checked = true;
            // Installed means major.minor above 4.6, or exactly 4.6 with the third part above
            // 0.01; after InstallFrameWork the text says installed whatever that call returned.
            if (ewe > 4.6)
            {
                mFrameWorkTxt.Text = "Dot Net Framework Installed";
                this.Update();
            }
            else
                if (ewe == 4.6 && dor > 0.01)
                {
                    mFrameWorkTxt.Text = "Dot Net Framework Installed";
                    this.Update();
                }
                else
                {
                    mFrameWorkTxt.Text = "Installing the Framework";
                    this.Update();
                    InstallFrameWork();
                    mFrameWorkTxt.Text = "Dot Net Framework Installed";
                    this.Update();
                }
            // Program-only path: copies and registers the program and writes the registry, but
            // skips MySQL and the database, then closes after one desktop shortcut.
            if (Common.InsSel == 4)
            {
                PrgTxt.Text = "Copying the Files";   // install program
                this.Update();
                if (InstallProgram() == 1)
                {
                    checkBox2.Checked = true;
                    PrgTxt.Text = "Program Installed";
                    this.Update();
                }
                RegPrgTxt.Text = "Registering the controls";        // Registrstering the programs
                this.Update();
                if (RegPrg() == 0)
                {
                    checkBox3.Checked = true;
                    RegPrgTxt.Text = "Controls Registered";
                    this.Update();
                }
                Common.WriteReg();                      // the conf names the company picked on page 3

                // whatins 0 to 2 share the selector shortcut and 3, 4 and 5 each have their own;
                // any other value copies no shortcut.
                if (Common.whatins < 3)
                {
                    Src = Common.SourceDir + "Prg\\Pos Application Selector.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Pos Application Selector.lnk";
                    Common.CopyFile(Src, Dest);
                }
                else if (Common.whatins == 3)
                {
                    Src = Common.SourceDir + "Prg\\Service Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Service Management.lnk";
                    Common.CopyFile(Src, Dest);
                }
                else if (Common.whatins == 4)
                {
                    Src = Common.SourceDir + "Prg\\Pawn Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Pawn Management.lnk";
                    Common.CopyFile(Src, Dest);
                }
                else if (Common.whatins == 5)
                {
                    Src = Common.SourceDir + "Prg\\Gold Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Gold Management.lnk";
                    Common.CopyFile(Src, Dest);
                }
                Form1.SClose();
                return;     // exit the program
            }
            // Common.MySql set to 1 means a server is already present, so only the text changes
            // and no installer runs.
            if (Common.MySql == 1)
            {
                MySqlTxt.Text = "Mysql Installed";
                this.Update();
            }
            else
            {
                MySqlTxt.Text = "Installing Mysql";
                this.Update();
                if (InstallMysql() == 1)
                {
                    checkBox1.Checked = true;
                    MySqlTxt.Text = "Mysql Installed";
                    this.Update();
                }
            }
            PrgTxt.Text = "Copying the Files";   // install program
            this.Update();
            if (InstallProgram() == 1)
            {
                checkBox2.Checked = true;
                PrgTxt.Text = "Program Installed";
                this.Update();
            }
            RegPrgTxt.Text = "Registering the controls";        // Registrstering the programs
            this.Update();
            if (RegPrg() == 0)
            {
                checkBox3.Checked = true;
                RegPrgTxt.Text = "Controls Registered";
                this.Update();
            }
            if (Common.InsSel == 0)                     // Workstation: the company's database is there already
            {
                Common.WriteReg();                      // the conf names the company picked on page 3
                // Indexed by whatins, so entries 0 to 2 repeat the selector name; a value outside
                // 0 to 5 throws IndexOutOfRangeException here.
                Src = new[] { "Pos Application Selector", "Pos Application Selector", "Pos Application Selector", "Service Management", "Pawn Management", "Gold Management" }[Common.whatins];
                Common.CopyFile(Common.SourceDir + "Prg\\" + Src + ".lnk", "C:\\Users\\Public\\Desktop\\" + Src + ".lnk");
                Common.CopyFile(Common.SourceDir + "Prg\\AccountsManagement.lnk", "C:\\Users\\Public\\Desktop\\AccountsManagement.lnk");
                DoDefTxt.Text = "Program Installed";
                Form1.SClose();
                return;
            }
            // Full install: create the company database, run the schema scripts in order, seed the
            // company, staff and defaults rows, write the registry, then copy the shortcuts. A
            // failed CREATE DATABASE only changes the status text; the scripts still run and stop
            // the sequence on their first failing statement.
            if (Common.InsSel == 1 || Common.InsSel == 3)
            {
                CrDbTxt.Text = "Creating the database " + Common.CurCompany;  // creating the database
                this.Update();
                if (CreatedDB() == 1)
                {
                    checkBox4.Checked = true;
                    CrDbTxt.Text = "Database Created";
                    this.Update();
                }
                else
                {
                    CrDbTxt.Text = "Error Creating the Database";
                    this.Update();
                }
                // Db is the company key with "1" appended, e.g. CurCmpKey 12 gives "121"; it
                // becomes the $$ value in the scripts and the key base for the seeded rows.
                string Db = Convert.ToString(Common.CurCmpKey) + "1";

                Src = Common.SourceDir + "Prg\\CreateDbN.sql";
                // An empty Cmp skips substitution, so CreateDbN.sql runs exactly as stored.
                jj = CreateTables(Src, "");
                if (jj == 0) return;
                
                Src = Common.SourceDir + "Prg\\MainDbIns.sql";
                jj = CreateTables(Src, Db);
                if (jj == 0) return;

                // Only whatins 4 and 5 get the extra tables from PawnDb.sql, run after the main
                // insert script.
                if ((Common.whatins == 4) || (Common.whatins == 5))
                {
                    Src = Common.SourceDir + "Prg\\PawnDb.sql";
                    jj = CreateTables(Src, Db);
                    if (jj == 0) return;
                }

                // The row counts from these three inserts are not checked; a failure here does not
                // stop the install.
                CreateCompanyTable(Db, Common.CurCompany);      // insert into company
                WriteStaffTable(Db);                            // write to staff database
                WriteDefaultsTable(Db);                         // write the data to the defaults table
                Common.WriteReg();                              // Create the reg enteries
                if (Common.whatins < 3)
                {
                    Src = Common.SourceDir + "Prg\\Pos Application Selector.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Pos Application Selector.lnk";
                    Common.CopyFile(Src, Dest);
                }
                else if (Common.whatins == 3)
                {
                    Src = Common.SourceDir + "Prg\\Service Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Service Management.lnk";
                    Common.CopyFile(Src, Dest);
                }else if (Common.whatins == 4)
                {
                    Src = Common.SourceDir + "Prg\\Pawn Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Pawn Management.lnk";
                    Common.CopyFile(Src, Dest);
                } else if (Common.whatins == 5)
                {
                    Src = Common.SourceDir + "Prg\\Gold Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Gold Management.lnk";
                    Common.CopyFile(Src, Dest);
                }
                Common.CopyFile(Src, Dest);
                Src = Common.SourceDir + "Prg\\AccountsManagement.lnk";
                Dest = "C:\\Users\\Public\\Desktop\\AccountsManagement.lnk";
                Common.CopyFile(Src, Dest);
                DoDefTxt.Text = "Program Installed";                // finished the operation
                Form1.SClose();
                checkBox5.Checked = true;
                return;
            }
            // Option 2 follows the same database and shortcut sequence as the branch above, then
            // also shows a message box before closing.
            if (Common.InsSel == 2)
            {
                CrDbTxt.Text = "Creating the database " + Common.CurCompany;  // creating the database
                this.Update();
                if (CreatedDB() == 1)
                {
                    checkBox4.Checked = true;
                    CrDbTxt.Text = "Database Created";
                    this.Update();
                }
                else
                {
                    CrDbTxt.Text = "Error Creating the Database";
                    this.Update();
                }
                string Db = Convert.ToString(Common.CurCmpKey) + "1";

                Src = Common.SourceDir + "Prg\\CreateDbN.sql";
                jj = CreateTables(Src, "");
                if (jj == 0) return;

                Src = Common.SourceDir + "Prg\\MainDbIns.sql";
                jj = CreateTables(Src, Db);
                if (jj == 0) return;

                if ((Common.whatins == 4) || (Common.whatins == 5))
                {
                    Src = Common.SourceDir + "Prg\\PawnDb.sql";
                    jj = CreateTables(Src, Db);
                    if (jj == 0) return;
                }

                CreateCompanyTable(Db, Common.CurCompany);      // insert into company
                WriteStaffTable(Db);                            // write to staff table
                WriteDefaultsTable(Db);                         // write the data to the defaults table
                Common.WriteReg();                              // Create the reg enteries
                if (Common.whatins < 3)
                {
                    Src = Common.SourceDir + "Prg\\Pos Application Selector.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Pos Application Selector.lnk";
                    Common.CopyFile(Src, Dest);
                }else if (Common.whatins == 3)
                {
                    Src = Common.SourceDir + "Prg\\Service Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Service Management.lnk";
                    Common.CopyFile(Src, Dest);
                } else if (Common.whatins == 4)
                {
                    Src = Common.SourceDir + "Prg\\Pawn Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Pawn Management.lnk";
                    Common.CopyFile(Src, Dest);
                } else if (Common.whatins == 5)
                {
                    Src = Common.SourceDir + "Prg\\Gold Management.lnk";
                    Dest = "C:\\Users\\Public\\Desktop\\Gold Management.lnk";
                    Common.CopyFile(Src, Dest);
                }
                Common.CopyFile(Src, Dest);
                Src = Common.SourceDir + "Prg\\AccountsManagement.lnk";
                Dest = "C:\\Users\\Public\\Desktop\\AccountsManagement.lnk";
                Common.CopyFile(Src, Dest);
                checkBox5.Checked = true;
                DoDefTxt.Text = "Program Installed.";
                Common.mMessageBox("Program Installed.", 0);
                Form1.SClose();
            }
        }
        /// <summary>
        /// Inserts the single glcompany row into the database named by CmpName. CurCmpKey fills the
        /// key and Company columns, Cmp fills the unique, region and branch keys, and
        /// Common.Satellite fills the level. Names go through MySqlHelper.EscapeString and the
        /// numbers are concatenated as they are. Returns the ExecSql result.
        /// </summary>
        private int CreateCompanyTable (string Cmp,string CmpName)
        {
            int n = 0;
            // Prefix is the first three characters of the company name, e.g. "Harbor Foods" gives
            // "Har"; a name shorter than three characters throws ArgumentOutOfRangeException.
            string CmpPrefix = Common.CurCompany.Substring(0, 3);

            Common.SetConStr(CmpName, Common.IpAdd, Common.DbUser, Common.DbPwrd);  // is main
            n = DbApi.ExecSql("INSERT INTO glcompany (`GLCompany_Key`,`GLCompany_UKey`,`GLCompany_Name`,`GLCompany_Prefix`,`Company`,`GLCompany_Level`,GLCompany_RgnName,GLCompany_BrnName,GLCompany_RgnKey,GLCompany_BrnKey,GLCompany_Status,GLCompany_RgnPrefix,GLCompany_BrnPrefix) VALUES (" + Common.CurCmpKey.ToString() + "," + Cmp + ", '" + MySqlHelper.EscapeString(Common.CurCompany) + "', '" + MySqlHelper.EscapeString(CmpPrefix) + "'," + Common.CurCmpKey.ToString() + ", " + Common.Satellite.ToString() + ", 'Region', 'Branch'," + Cmp + "," + Cmp + ", 1, 'RGN', 'BRN');");
            return n;
        }
        /// <summary>
        /// Inserts the first administrator, Staff_Key 1, into the current company database. The
        /// login name and password are both stored as StringCipher.Encrypt output. Staff_UKey and
        /// Staff_WorkStation are Cmp followed by "1", so Cmp "121" gives 1211, and Staff_CmpKey is
        /// Cmp itself.
        /// </summary>
        private int WriteStaffTable(string Cmp)
        {
            int n = 0;
            Common.SetConStr(Common.CurCompany, Common.IpAdd, Common.DbUser, Common.DbPwrd);
            string xusr = StringCipher.Encrypt(Common.Usr, "CIPHER_KEY_PLACEHOLDER");
            string PwrdHash = StringCipher.Encrypt(Common.Pwrd, "CIPHER_KEY_PLACEHOLDER");
            n = DbApi.ExecSql("INSERT INTO `staff` (`Staff_Key`,`Staff_UKey`,`Staff_Password`,`Staff_Level`,`Staff_Name`,`Staff_SalesStaff`,`Staff_CmpKey`,`Staff_WorkStation`,`Staff_Status`,Staff_PosCashier,Staff_PosSupervisor) VALUES (1," + Cmp + "1, '" + PwrdHash + "', '" + Common.AdminLevel + "','" + xusr + "', 0," + Cmp + "," + Cmp + "1, 0,1,1);");
            return n;
        }
        /// <summary>
        /// Re-encrypts the entered user and password and overwrites them on the staff row whose
        /// Staff_UKey is 111, in the database named by CmpDsn.
        /// </summary>
        private int UpdateStaffTable(string CmpDsn)
        {
            int n = 0;
            Common.SetConStr(CmpDsn, Common.IpAdd, Common.DbUser, Common.DbPwrd);
            string xusr = StringCipher.Encrypt(Common.Usr, "CIPHER_KEY_PLACEHOLDER");
            string PwrdHash = StringCipher.Encrypt(Common.Pwrd, "CIPHER_KEY_PLACEHOLDER");
            n = DbApi.ExecSql("UPDATE Staff SET Staff_Password='" + PwrdHash + "',Staff_Name='" + xusr + "' WHERE Staff_UKey=111");
            return n;
        }
        /// <summary>
        /// Inserts the one GLDefaults row. The first VAT slot is 15 and the rest are zero. The
        /// accounting month and year come from Common.Yearend and the close day from
        /// Common.LastDay. The row is keyed from Cmp the same way as the staff row.
        /// </summary>
        private int WriteDefaultsTable(string Cmp)
        {
            int n = 0;
            // "#00" pads to two digits, so month 3 becomes "03" and day 11 stays "11"; the result
            // is year, month and day run together as eight digits.
            string YearEnd = Common.Yearend.Year.ToString() + Common.Yearend.Month.ToString("#00") + Common.Yearend.Day.ToString("#00");
            Common.SetConStr(Common.CurCompany, Common.IpAdd, Common.DbUser, Common.DbPwrd);
            n = DbApi.ExecSql("INSERT INTO `GLDefaults` (`GLDefaults_Key`,`GLDefaults_UKey`,`GLDefaults_CloseDay`,`GLDefaults_YearStart`,`GLDefaults_Vat1`,`GLDefaults_VatName1`,`GLDefaults_Vat2`,`GLDefaults_VatName2`,`GLDefaults_Vat3`,`GLDefaults_VatName3`,`GLDefaults_Vat4`,`GLDefaults_VatName4`,`GLDefaults_CurrentAccMonth`,`GLDefaults_CurrentAccYear`,`GLDefaults_AutoDep`,`GLDefaults_Prefix1Txt`,`GLDefaults_Prefix2Txt`,`GLDefaults_Prefix3Txt`,`GLDefaults_CmpKey`,GLDefaults_RegionDisp,GLDefaults_BranchDisp) VALUES (1," + Cmp + "1," + Common.LastDay + ",'" + YearEnd + "', 15.0000, 'Vat', 0.0000, 'Zero Vat', 0.0000, '',0.0000, ''," + Common.Yearend.Month.ToString() + "," + Common.Yearend.Year.ToString() + ", 1, 'CMP Prefix', 'RGN Prefix', 'CMP Prefix'," + Cmp + ",0,0); ");
            return n;
        }
        /// <summary>
        /// Connects to the database named by Cmp and rewrites the year start and current period on
        /// the GLDefaults row with UKey 111; here YearEnd goes in unquoted as a number.
        /// </summary>
        private int UpdateDefaultsTable(string Cmp)
        {
            int n = 0;
            string YearEnd = Common.Yearend.Year.ToString() + Common.Yearend.Month.ToString("#00") + Common.Yearend.Day.ToString("#00");
            Common.SetConStr(Cmp, Common.IpAdd, Common.DbUser, Common.DbPwrd);
            n = DbApi.ExecSql("UPDATE GLDefaults SET GLDefaults_YearStart=" + YearEnd + ",GLDefaults_CurrentAccMonth=" + Common.Yearend.Month.ToString() + ",GLDefaults_CurrentAccYear=" + Common.Yearend.Year.ToString() + " WHERE GLDefaults_UKey = 111");
            return n;
        }
        /// <summary>
        /// Runs a ';'-separated SQL script one statement at a time, replacing every "$$" with Cmp
        /// when Cmp is not empty. A ';' inside a string literal would split a statement, so scripts
        /// must use it only as a terminator. Returns the last ExecSql result, or 0 at the first
        /// failure; a script with no statements also returns 0, which InstallApp treats as failure.
        /// </summary>
        private int CreateTables(string Path, string Cmp)
        {
            int n = 0;
            string[] lines;
            string CreateDb;
            int i, co;
            // Connects to the company database named by Common.CurCompany, so CreatedDB must
            // already have created it.
            Common.SetConStr(Common.CurCompany, Common.IpAdd, Common.DbUser, Common.DbPwrd);
            string xw = File.ReadAllText(Path);
            if (Cmp != "")
            {
                xw = xw.Replace("$$", Cmp);
            }
            lines = xw.Split(';');
            co = lines.Count();
            for (i = 0; i < co; i++)
            {
                CreateDb = lines[i];
                // Only CRLF pairs are removed, and they are removed without leaving a space, so
                // text split across lines must still read correctly when joined.
                CreateDb = CreateDb.Replace("\r\n", "");    // remove characters
                // Fragments of three characters or fewer, such as the whitespace after the final
                // ';', are skipped rather than sent.
                if (CreateDb.Length > 3)
                {
                    n = DbApi.ExecSql(CreateDb);     // write out
                    if (n == 0) return n;               // error
                }
            }
            return n;
        }
        /// <summary>
        /// Same statement loop as CreateTables, but it connects to the database given by Database
        /// and does no placeholder substitution.
        /// </summary>
        private int CreateDemoDB(string Path, string Database)
        {
            int n = 0;
            string[] lines;
            string CreateDb;
            int i, co;
            Common.SetConStr(Database, Common.IpAdd, Common.DbUser, Common.DbPwrd);
            string xw = File.ReadAllText(Path);
            lines = xw.Split(';');
            co = lines.Count();
            for (i = 0; i < co; i++)
            {
                CreateDb = lines[i];
                CreateDb = CreateDb.Replace("\r\n", "");    // remove characters
                if (CreateDb.Length > 3)
                {
                    n = DbApi.ExecSql(CreateDb);     // write out
                    if (n == 0) return n;               // error
                }
            }
            return n;
        }
        /// <summary>
        /// Connects to the built-in mysql schema because the target database does not exist yet.
        /// Backticks in the name are doubled so it stays one quoted identifier, and a null name is
        /// treated as empty.
        /// </summary>
        private int CreatedDB()
        {
            int n = 0;
            Common.SetConStr("mysql", Common.IpAdd, Common.DbUser, Common.DbPwrd);
            n = DbApi.ExecSql("CREATE DATABASE `" + (Common.CurCompany ?? "").Replace("`", "``") + "`");
            if (n == 0) return n;
            return n;
        }
        /// <summary>
        /// Runs the batch file that matches Common.Bit64 through cmd /C. The doubled quotes survive
        /// cmd's stripping of the outer pair, so a path with spaces stays quoted. The
        /// RunApplication result is returned, and InstallApp counts 0 as success.
        /// </summary>
        private int RegPrg()
        {
            string Owner, PrgName;
            Owner = "CMD.exe";
            if (Common.Bit64 == 1)
            {
                PrgName = "/C \"\"" + Common.SourceDir + "Prg\\Ocx64.bat\"\"";
            }
            else
            {
                PrgName = "/C \"\"" + Common.SourceDir + "Prg\\Ocx32.bat\"\"";
            }
           return Common.RunApplication(Owner, PrgName);    // run the app
        }
        /// <summary>
        /// Runs Del.bat only when the install folder already exists; otherwise returns 0, and
        /// InstallApp carries on. Any return of 1 aborts the whole install.
        /// </summary>
        private int DeleteAMFolder()
        {
            int n = 0;
            string Owner, PrgName;
            Owner = "CMD.exe";
            PrgName = "/C \"\"" + Common.SourceDir + "Prg\\Del.bat\"\"";
            if (Directory.Exists("C:\\Contoso Apps"))
            {
                n = Common.RunApplication(Owner, PrgName);    // run the app
            }
            return n;
        }
        /// <summary>
        /// Runs the 64-bit service batch unless Common.Bit64 is 0, ignoring its result. It then
        /// launches the bundled ODBC connector package through cmd and returns only that result.
        /// </summary>
        private int InstallMySqlService()
        {
            string Para, Owner;
            Owner = "CMD.exe";
            Para = "/C \"\"" + Common.SourceDir + "Redist\\MysqlService64.bat\"\"";
            if (Common.Bit64 == 0) Para = "/C \"\"" + Common.SourceDir + "Redist\\MysqlService32.bat\"\"";
            Common.RunApplication(Owner, Para);
            Para = "/C \"\"" + Common.SourceDir + "Redist\\mysql-connector-odbc-3.51.23-win32.msi\"\"";
           return Common.RunApplication(Owner, Para);
        }
        /// <summary>
        /// Creates the install folder and unzips two archives from the Prg folder into it; it
        /// returns 1 whatever the unzip calls did, so the program step always shows as installed.
        /// </summary>
        private int InstallProgram()
        {
            string DestPath = "C:\\Contoso Apps";
            string FleName = "";
            string Src = Common.SourceDir + "Prg\\";
            FleName = "Accounts Management 5.zip";
            Common.CreateDirectory("C:\\Contoso Apps");
            Common.UnzipFiles(Src, DestPath, FleName);

            FleName = "MySQL GUI Tools 5.0.zip";
            Common.CreateDirectory("C:\\Contoso Apps");
            Common.UnzipFiles(Src, DestPath, FleName);
            return 1;
        }
        /// <summary>
        /// Runs the bundled framework installer with passive, EULA-accepting switches and returns
        /// the RunApplication result, which InstallApp ignores.
        /// </summary>
        private int InstallFrameWork()
        {
            string Para, Owner;
            Owner =  Common.SourceDir + "Redist\\NDP462-KB3151800-x86-x64-AllOS-ENU.exe";
            Para = "/passive /AcceptEULA /showrmui";
           return Common.RunApplication(Owner, Para);
        }
        /// <summary>
        /// Installs the MySQL package that matches Common.Bit64 quietly, setting the root password
        /// to Common.DbPwrd. It then configures the server instance on Common.Port. Both
        /// RunApplication results are ignored and 1 is always returned.
        /// </summary>
        private int InstallMysql()
        {
            string Para, Owner, Path;
            Path = Common.SourceDir + "Redist\\";
            if (Common.Bit64 == 1)
            {
                Owner = Common.SourceDir + "Redist\\" + "mysql-5.5.54-winx64.msi";
            }
            else Owner = Common.SourceDir + "Redist\\" + "mysql-5.5.54-win32.msi"; ;

            // The install and data folders are fixed under C:\MySQL, which is where the
            // configuration tool below is looked for.
            Para = "/q INSTALLDIR=\"C:\\MySQL\\\" DATADIR=\"C:\\MySQL\\Data\\\" ROOTPASSWORD=\"" + Common.DbPwrd + "\"";
            Common.RunApplication(Owner, Para);
            // The tool comes from the package just installed, so this must run after the msi step.
            Owner = "C:\\Mysql\\bin\\MySQLInstanceConfig.exe";
            Para = "-i -q ServerType=DEVELOPER ConnectionUsage=DSS Port=" + Common.Port + " StrictMode =no Charset=utf8 DatabaseType=MIXED ServiceName=MySQL ROOTPASSWORD=\"" + Common.DbPwrd + "\"";
            Common.RunApplication(Owner, Para);            
            return 1;
        }
        /// <summary>
        /// Queues work for the company instead of running it: each statement becomes one DbTransfer
        /// row holding the ListCompany and CurCompany names, the SQL text, UpDown 1 and PStatus 5.
        /// The company row goes first, then the staff row, then each statement of DefSatDb.sql with
        /// "$%$" replaced by Cmp. The final update moves the whole batch from 5 to 0 together. A
        /// failure midway returns 0 and leaves the rows already queued at 5.
        /// </summary>
        private int WriteSatalliteTable(string Cmp)
        {
            int n = 0;
            string[] lines;
            string FileName;
            int i, co;
            string CmpPrefix = Common.CurCompany.Substring(0, 3);
            string MainCmpLit = MySqlHelper.EscapeString(Common.ListCompany ?? "");
            string CurCmpLit = MySqlHelper.EscapeString(Common.CurCompany ?? "");
            Common.SetConStr(Common.CurCompany, Common.IpAdd, Common.DbUser, Common.DbPwrd);
            FileName = Common.SourceDir + "Prg\\DefSatDb.sql";

            // The inner INSERT is embedded in a single-quoted literal, so its own quotes are
            // written doubled and each value is escaped twice. The unique key is CurCmpKey
            // followed by Cmp, e.g. 12 and "121" give 12121.
            string sql2 = "INSERT INTO glcompany (GLCompany_UKey,GLCompany_Name,GLCompany_Prefix,Company,GLCompany_Level,GLCompany_RgnName,GLCompany_BrnName,GLCompany_RgnKey,GLCompany_BrnKey,GLCompany_Status,GLCompany_RgnPrefix,GLCompany_BrnPrefix) VALUES (" + Common.CurCmpKey.ToString() + Cmp + ", ''" + MySqlHelper.EscapeString(MySqlHelper.EscapeString(Common.CurCompany)) + "'', ''" + MySqlHelper.EscapeString(MySqlHelper.EscapeString(CmpPrefix)) + "''," + Common.CurCmpKey.ToString() + ", 1, ''Region'', ''Branch''," + Common.CurCmpKey.ToString() + "1," + Common.CurCmpKey.ToString() + "1, 1, ''RGN'', ''BRN'')";
            string sql = "INSERT INTO DbTransfer (MainCompany,Company,SqlStr,UpDown,PStatus) VALUES ('" + MainCmpLit + "','" + CurCmpLit + "','" + sql2 + "',1,5)";
            n = DbApi.ExecSql(sql);            
            if(n == 0)
            {
                return n;
            }
            string xusr = StringCipher.Encrypt(Common.Usr, "CIPHER_KEY_PLACEHOLDER");
            string PwrdHash = StringCipher.Encrypt(Common.Pwrd, "CIPHER_KEY_PLACEHOLDER");
            sql2 = "INSERT INTO staff (Staff_UKey,Staff_Password,Staff_Level,Staff_Name,Staff_SalesStaff,Staff_CmpKey,Staff_WorkStation,Staff_Status,Staff_PosCashier,Staff_PosSupervisor) VALUES (" + Cmp + "1, '" + PwrdHash + "','" + Common.AdminLevel + "','" + xusr + "', 0," + Cmp + "," + Cmp + "1, 0,1,1)";
            // Doubles every quote in the staff INSERT so it fits inside the outer SqlStr literal.
            sql2 = sql2.Replace("'", "''");
            sql = "INSERT INTO DbTransfer (MainCompany,Company,SqlStr,UpDown,PStatus) VALUES ('" + MainCmpLit + "','" + CurCmpLit + "','" + sql2 + "',1,5)";
            n = DbApi.ExecSql(sql);
            if (n == 0)
            {
                return n;
            }          
            string xw = File.ReadAllText(FileName);
            if (Cmp != "")
            {
                xw = xw.Replace("$%$", Cmp);
            }
            lines = xw.Split(';');
            co = lines.Count();
            for (i = 0; i < co; i++)
            {
                sql2 = lines[i];
                sql2 = sql2.Replace("\r\n", "");    // remove characters
                if (sql2.Length > 3)
                {
                    sql = "INSERT INTO DbTransfer (MainCompany,Company,SqlStr,UpDown,PStatus) VALUES ('" + MainCmpLit + "','" + CurCmpLit + "','" + sql2 + "',1,5)";
                    n = DbApi.ExecSql(sql);     // write out
                    if (n == 0) return n;               // error
                }
            }
            // Only rows still at PStatus 5 for this main company and company pair are changed, so
            // earlier queued work keeps its status.
            sql = "UPDATE DbTransfer SET PStatus=0 WHERE MainCompany='" + MainCmpLit + "' AND Company='" + CurCmpLit + "' AND PStatus=5";
            n = DbApi.ExecSql(sql);        // Set it for service to upa
            return n;
        }

        /// <summary>
        /// The handler fires on every show or hide; vflg keeps the install to the first time.
        /// </summary>
        private void Page4_VisibleChanged(object sender, EventArgs e)
        {
            if (vflg == 0) InstallApp();
        }

    }
}
