/*
 * Keeps process-wide state in static fields and fills it from two sources: encrypted settings
 * files, which become PRG and the connection string ConStr, and database queries, which fill the
 * preference objects GLD, GLB and POS and the cached lists of clients, banks, branches,
 * stationary, reports and printer controls. Start-up order matters: one of the registration
 * loaders must set PRG before LoadWorkStationConf can store the registration folder in it.
 * LoadTermReg, the settings writers and the update scripts then build their paths from that
 * folder, and most queries filter on PRG.CurCmpKey. The rest are helpers for message boxes, image
 * conversion, CSV export of list and grid controls, unit conversion, cash rounding and running
 * numbered SQL update scripts in order.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using AccountsManagement.GeneralLedger;
using System.Reflection;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Globalization;
using MySql.Data.MySqlClient;

namespace AccountsManagement
{
	/// <summary>
	/// Apart from an empty public constructor every member is static, so the class acts as one
	/// global store per process: each form that reads these fields sees whatever the last loader
	/// wrote.
	/// </summary>
	public class Common
	{ 

        /// <summary>
        /// Assigned by LoadReg and LoadTermReg from the decrypted database line, and also by
        /// WriteDemo; it stays null until one of them has run.
        /// </summary>
        public static string     ConStr;
        public static string     CurDB;
        public static string     UserData;
        /// <summary>
        /// Company preferences, filled field by field by LoadPrgPrefs. The object is created once
        /// and reused, so any field a later load does not reach keeps the value from the previous
        /// load.
        /// </summary>
        public static Prefs      GLD = new Prefs();
        /// <summary>
        /// Branch preferences. LoadPrgBrnPrefs fills whatever PrefBrn object it is given, because
        /// its parameter of the same name hides this field; it updates this field only when a
        /// caller passes Common.GLB as the argument.
        /// </summary>
        public static PrefBrn    GLB = new PrefBrn();
        /// <summary>
        /// Terminal preferences. LoadPosPrefs assigns a brand-new PosPrefs here on every call, so a
        /// reference to the old object kept elsewhere goes on showing the old values.
        /// </summary>
        public static PosPrefs   POS = new PosPrefs();
        /// <summary>
        /// Registration data and current context. LoadReg and LoadTermReg each create a new
        /// instance; LoadWorkStationConf, the settings writers, LoadBlutooth and every query that
        /// filters on CurCmpKey read through it, so PRG must be set before any of them runs.
        /// </summary>
        public static PrgReg     PRG;
        public static int        DoDemo = 0;

        /// <summary>
        /// In-memory copies of lookup tables shared by all forms. LoadStationary, LoadReport,
        /// LoadPrnControl, LoadClients, LoadBankNames and LoadBranches clear their list before
        /// refilling it, while LoadRegions appends to RGN without clearing. The prefix lookups scan
        /// these lists, so they return "" until the matching list has been filled.
        /// </summary>
        public static List<ChartofAccounts> CHA = new List<ChartofAccounts>();
        public static List<Clients>         CLN = new List<Clients>();
        public static List<Companys>        CMP = new List<Companys>();
        public static List<Regions>         RGN = new List<Regions>();
        public static List<Branchs>         BRN = new List<Branchs>();
        public static List<BankNames>       BKN = new List<BankNames>();
        public static List<SysStationary>   STA = new List<SysStationary>();
        public static List<ReportWriter>    RPW = new List<ReportWriter>();
        public static List<PrnControl>      PCT = new List<PrnControl>();
        public static List<Staff>           STF = new List<Staff>();
        public static byte[]                ImageLogo;
        public static byte[]                KtImageLogo;

        public static char[] Level = new Char[456];
        /// <summary>
        /// Dots per inch used by the four unit conversions near the end of the class. 96 is the
        /// standard Windows screen value; because it is a public field, changing it changes every
        /// later conversion, for example 96 pixels is 2.54 cm at 96 but 1.27 cm at 192.
        /// </summary>
        public static int resolution = 96;

        /// <summary>
        /// Reads the site settings file, one record per line. Line 0 holds company;name;company
        /// no;region key;branch key;max users. Line 1 holds database;user;password;server;extra,
        /// and all five fields must exist. Lines 2 and 3 are encrypted separately. Line 4 holds
        /// product;server flag;local flag;transfer flag. Line 5 is credits, line 6 the export path,
        /// and line 7 is the plain-text current database;demo flag.
        /// </summary>
        public static void LoadReg(int how)
        {
            // Every local starts at a default so that a file with fewer than eight lines still
            // produces a PRG: a missing line just leaves its values at these defaults, such as
            // empty database fields or flags of 0.
            int Line = 0, N = 0, RgnKey = 0, BrnKey = 0, MaxUsers = 0, Credits = 1000, LocalServer = 0, BranchServer = 0, BranchTransfers = 0;
            string Company = "", Name = "", path2 = "", Reg = "", Key = "", Product = "", ExportPath = "";
            string DBP1 = "", DBP2 = "", DBP3 = "", DBP4 = "";

            
            // how 1 selects the extra-module settings file; any other value selects the main one.
            if (how == 1)
            {
                // The main loader reads from a fixed folder for both files, while LoadTermReg and
                // the writers build their paths from PRG.m_PrgRegPath.
                path2 = @"C:\IXTADOR Software\Accounts Management 5\ExtraManagement.conf";
            }
            else
            {
                path2 = @"C:\IXTADOR Software\Accounts Management 5\AccountsManagement.conf";
            }
            // Any exception in the loop, whether from a failed decrypt, a non-numeric field or too
            // few fields, ends the reading at that line. ExitPrg returns when a message loop is
            // running, so the code after the catch blocks can still run with the values parsed up
            // to the error.
            try
            {
                IEnumerable<string> lines = File.ReadLines(path2);
                // Line counts from 0 and is raised once per pass, so each test below matches
                // exactly one line; lines after index 7 are read and ignored.
                foreach (string line in lines)
                {
                    if (Line == 0)
                    {
                        // The line is decrypted, split on ';' and read by position. Extra fields
                        // are ignored; a missing one throws IndexOutOfRangeException, which the
                        // catch handles. For example "CMP;TERM 1;1;111;111;1", the line WriteReg
                        // writes, gives company CMP, name TERM 1, company number 1, region and
                        // branch keys 111 and max users 1.
                        string ENC1 = StringCipher.Decrypt(line, "CIPHER_KEY");
                        string[] Data1 = ENC1.Split(';');
                        Company = Data1[0];
                        Name = Data1[1];
                        // Convert.ToInt32 throws FormatException for non-numeric text and
                        // OverflowException for numbers outside the int range. N ends up in
                        // PRG.DefCmp, which GetHqCmpKey later looks up in glcompany.
                        N = Convert.ToInt32(Data1[2]);
                        RgnKey = Convert.ToInt32(Data1[3]);
                        BrnKey = Convert.ToInt32(Data1[4]);
                        MaxUsers = Convert.ToInt32(Data1[5]);
                    }
                    if (Line == 1)
                    {
                        string ENC2 = StringCipher.Decrypt(line, "CIPHER_KEY");
                        string[] Data2 = ENC2.Split(';');
                        DBP1 = Data2[0];
                        DBP2 = Data2[1];
                        DBP3 = Data2[2];
                        DBP4 = Data2[3];
                        // Index 4 is read only so that a line with fewer than five fields throws
                        // here and goes to the exit path.
                        _ = Data2[4];
                    }
                    if (Line == 2)
                    {
                        Reg = line;
                    }
                    if (Line == 3)
                    {
                        Key = line;
                    }
                    if (Line == 4)
                    {
                        string ENC3 = StringCipher.Decrypt(line, "CIPHER_KEY");
                        string[] Data3 = ENC3.Split(';');
                        Product = Data3[0];
                        // Only the exact texts "Svr", "Loc" and "BRN" set the flags; anything
                        // else, including a different letter case, leaves them 0.
                        if (Data3[1] == "Svr")
                        {
                            LocalServer = 1;
                        }
                        else
                        {
                            LocalServer = 0;
                        }
                        if (Data3[2] == "Loc")
                        {
                            BranchServer = 1;
                        }
                        else
                        {
                            BranchServer = 0;
                        }
                        // The length test is what makes the fourth field optional. For example the
                        // "SERVICE;Svr;Loc" line that WriteReg writes has three fields and gives
                        // LocalServer 1, BranchServer 1 and BranchTransfers 0.
                        if (Data3.Length > 3 && Data3[3] == "BRN")
                        {
                            BranchTransfers = 1;
                        }
                        else
                        {
                            BranchTransfers = 0;
                        }
                    }
                    if (Line == 5)
                    {
                        // Credits stays at 1000 when the file has no sixth line.
                        Credits = Convert.ToInt32(line);
                    }
                    if (Line == 6)
                    {
                        ExportPath = line;
                    }
                    if (Line == 7)
                    {
                        // Line 7 is not encrypted. It must contain a ';', or the Data4[1] read
                        // throws.
                        string[] Data4 = line.Split(';');
                        CurDB = Data4[0];
                        DoDemo = Convert.ToInt32(Data4[1]);
                    }
                    Line++;
                }

            }
            catch (FileNotFoundException ex)
            {
                // A missing or unreadable file shows the message and then requests program exit.
                Common.mMessageBox(ex.Message, "", 0);
                Common.ExitPrg();
            }
            catch (Exception ex)
            {
                Common.mMessageBox(ex.Message, "", 0);
                Common.ExitPrg();
            }
            

            // Lines 2 and 3 are decrypted only after the whole file has been read. If the file has
            // fewer than four lines they are still "".
            string Reg1 = StringCipher.Decrypt(Reg, "CIPHER_KEY");
            string Key1 = StringCipher.Decrypt(Key, "CIPHER_KEY");
            // PRG is built only after the loop, so if reading stopped at an error and ExitPrg
            // returned, it is still created from the defaults plus whatever lines were parsed
            // before the error. Any earlier PRG object is replaced.
            PRG = new PrgReg(0, DBP1, DBP2, DBP3, DBP4, "", Reg1, Key1, ExportPath, Company, N, Credits, Product, Name, DBP1, 1, MaxUsers, LocalServer, BranchServer, BranchTransfers);

            // This connection string turns pooling on with a minimum of five connections. The
            // terminal loader builds the same string without the pooling settings.
            ConStr = "DATABASE=" + DBP1 + ";SERVER=" + DBP4 + "; UID=" + DBP2 + "; PASSWORD=" + DBP3 + ";default command timeout=2000;AllowZeroDateTime=true;Pooling=true;Min Pool Size=5;";
            PRG.DefCmp = N;
            PRG.AMCompany = Company;
            PRG.CurRgnKey = RgnKey;
            PRG.CurBrnKey = BrnKey;
            // m_MySqlPath is taken from the database only when the local flag was set; otherwise
            // it is cleared.
            if (BranchServer == 1)
            {
                PRG.m_MySqlPath = DbApi.GetDbName();
            }
            else
            {
                PRG.m_MySqlPath = "";
            }
        }

        /// <summary>
        /// Same file layout as LoadReg. The folder comes from PRG.m_PrgRegPath, so
        /// LoadWorkStationConf must have run first, and PRG must already exist.
        /// </summary>
        public static void LoadTermReg(int how)
        {
            // The locals start at the same defaults as in LoadReg, so a shorter file behaves the
            // same way here.
            int Line = 0, N = 0, BrnKey = 0, MaxUsers = 0, Credits = 1000, LocalServer = 0, BranchServer = 0, BranchTransfers = 0;
            string Company = "", Name = "", path2 = "", Reg = "", Key = "", Product = "", ExportPath = "";
            string DBP1 = "", DBP2 = "", DBP3 = "", DBP4 = "";
           
            // Folder and file name are joined by plain concatenation, so m_PrgRegPath must end
            // with a path separator: a folder of C:\Data gives C:\DataAccountsManagement.conf.
            // This line is outside the try block, so a null PRG throws NullReferenceException
            // straight to the caller.
            if (how == 1)
            {
                path2 = PRG.m_PrgRegPath + "ExtraManagement.conf";
            }
            else
            {
                path2 = PRG.m_PrgRegPath + "AccountsManagement.conf";
            }

            
            // Errors are handled as in LoadReg: the message is shown and ExitPrg is called, and
            // when ExitPrg returns the method goes on to build PRG from what was read.
            try
            {
                IEnumerable<string> lines = File.ReadLines(path2);
                foreach (string line in lines)
                {
                    if (Line == 0)
                    {
                        string ENC1 = StringCipher.Decrypt(line, "CIPHER_KEY");
                        string[] Data1 = ENC1.Split(';');
                        Company = Data1[0];
                        Name = Data1[1];
                        N = Convert.ToInt32(Data1[2]);
                        // The region key is parsed only to check that it is numeric. The value is
                        // discarded and CurRgnKey is not set here.
                        Convert.ToInt32(Data1[3]);
                        BrnKey = Convert.ToInt32(Data1[4]);
                        MaxUsers = Convert.ToInt32(Data1[5]);
                    }
                    if (Line == 1)
                    {
                        string ENC2 = StringCipher.Decrypt(line, "CIPHER_KEY");
                        string[] Data2 = ENC2.Split(';');
                        DBP1 = Data2[0];
                        DBP2 = Data2[1];
                        DBP3 = Data2[2];
                        DBP4 = Data2[3];
                        _ = Data2[4];
                    }
                    if (Line == 2)
                    {
                        Reg = line;
                    }
                    if (Line == 3)
                    {
                        Key = line;
                    }
                    if (Line == 4)
                    {
                        string ENC3 = StringCipher.Decrypt(line, "CIPHER_KEY");
                        string[] Data3 = ENC3.Split(';');
                        Product = Data3[0];
                        if (Data3[1] == "Svr")
                        {
                            LocalServer = 1;
                        }
                        else
                        {
                            LocalServer = 0;
                        }
                        if (Data3[2] == "Loc")
                        {
                            BranchServer = 1;
                        }
                        else
                        {
                            BranchServer = 0;
                        }
                        if (Data3.Length > 3 && Data3[3] == "BRN")
                        {
                            BranchTransfers = 1;
                        }
                        else
                        {
                            BranchTransfers = 0;
                        }
                    }
                    if (Line == 5)
                    {
                        Credits = Convert.ToInt32(line);
                    }
                    if (Line == 6)
                    {
                        ExportPath = line;
                    }
                    if (Line == 7)
                    {
                        string[] Data4 = line.Split(';');
                        CurDB = Data4[0];
                        DoDemo = Convert.ToInt32(Data4[1].ToString());
                    }
                    Line++;
                }
            }
            catch (FileNotFoundException ex)
            {
                mMessageBox(ex.Message, "", 0);
                ExitPrg();
            }
            catch (Exception ex)
            {
                mMessageBox(ex.Message, "", 0);
                ExitPrg();
            }

            string Reg1 = StringCipher.Decrypt(Reg, "CIPHER_KEY");
            string Key1 = StringCipher.Decrypt(Key, "CIPHER_KEY");
            // Replaces PRG with a new instance. Values set on the previous instance, such as
            // DefTerm, DefFunc and m_PrgRegPath, are not copied over by this method.
            PRG = new PrgReg(0, DBP1, DBP2, DBP3, DBP4, "", Reg1, Key1, ExportPath, Company, N, Credits, Product, Name, DBP1, 1, MaxUsers, LocalServer, BranchServer, BranchTransfers);

            ConStr = "DATABASE=" + DBP1 + ";SERVER=" + DBP4 + "; UID=" + DBP2 + "; PASSWORD=" + DBP3 + ";default command timeout=2000;AllowZeroDateTime=true";

            PRG.DefCmp = N;
            PRG.AMCompany = Company;
            PRG.CurBrnKey = BrnKey;

            // Unlike LoadReg, this always asks the database for the path, whatever the local flag
            // is.
            PRG.m_MySqlPath = DbApi.GetDbName();

        }

        /// <summary>
        /// Pos.conf line 0 holds terminal;function and line 1 holds the registration folder, both
        /// encrypted. PRG must already be set. Unlike the registration loaders, an error here only
        /// shows a message and does not exit.
        /// </summary>
        public static void LoadWorkStationConf()
        {
            string line;
            int NoLine = 0;

            // The path is fixed, while WriteWorkStationConf writes Pos.conf under
            // PRG.m_PrgRegPath, so a file written there is read back here only when that folder is
            // this same fixed folder.
            string Path2 = @"C:\IXTADOR Software\Accounts Management 5\Pos.conf";

            try
            {
                IEnumerable<string> lines = File.ReadLines(Path2);

                // NoLine counts from 0; only the first two lines are used and any later lines are
                // ignored.
                foreach (string line2 in lines)
                {
                    if (NoLine == 0)
                    {
                        line = line2;
                        line = StringCipher.Decrypt(line, "CIPHER_KEY");
                        string[] Data = line.Split(';');
                        PRG.DefTerm = Convert.ToInt32(Data[0]);
                        PRG.DefFunc = Convert.ToInt32(Data[1]);
                    }
                    if (NoLine == 1)
                    {
                        line = line2;
                        line = StringCipher.Decrypt(line, "CIPHER_KEY");
                        // The whole decrypted line becomes the folder that LoadTermReg, WriteReg,
                        // WriteWorkStationConf, WriteDemo and CheckForUpdates use as a prefix for
                        // file names.
                        PRG.m_PrgRegPath = line;
                    }
                    NoLine++;
                }
            }
            catch (FileNotFoundException ex)
            {
                mMessageBox(ex.Message, "", 0);
            }
            catch (Exception ex)
            {
                mMessageBox(ex.Message, "", 0);
            }
        }
        /// <summary>
        /// Writes a fresh main settings file in the same eight-line layout that LoadReg reads,
        /// overwriting any existing file. The last line, ";0", gives an empty current database and
        /// demo flag 0.
        /// </summary>
        public static void WriteReg()
        {
            // The file goes under PRG.m_PrgRegPath, where LoadTermReg reads it; LoadReg reads its
            // fixed folder instead.
            string Path = PRG.m_PrgRegPath + "AccountsManagement.conf";
            string Data = StringCipher.Encrypt("20250909", "CIPHER_KEY");
            string d1 = StringCipher.Encrypt("DEMO", "CIPHER_KEY");
            string Reg = StringCipher.Encrypt("SERVICE;Svr;Loc", "CIPHER_KEY");
            string Pat = StringCipher.Encrypt(@"alvotec_ObtaRa;root;DB_PASSWORD;127.0.0.1;C:\mysql-5.5.54-winx64", "CIPHER_KEY");
            // Each value is encrypted on its own and written one per line in the order the loaders
            // expect: company line, database line with the five fields LoadReg requires, the two
            // registration lines, then the product flags line.
            string Com = StringCipher.Encrypt("CMP;TERM 1;1;111;111;1", "CIPHER_KEY");



            // StreamWriter creates the file, or truncates an existing one, before the first line
            // is written.
            using (StreamWriter outputF1 = new StreamWriter(Path))
            {
                outputF1.WriteLine(Com);
                outputF1.WriteLine(Pat);
                outputF1.WriteLine(Data);
                outputF1.WriteLine(d1);
                outputF1.WriteLine(Reg);
                outputF1.WriteLine("5000");
                outputF1.WriteLine(@"C:\IXTADOR Software\Accounts Management 5\");
                outputF1.WriteLine(";0");
                outputF1.Close();
            }
        }
        /// <summary>
        /// Str must be "terminal;function" with both parts numeric, because LoadWorkStationConf
        /// parses exactly these two fields.
        /// </summary>
        public static void WriteWorkStationConf( string Str )
        {
            string newPath = PRG.m_PrgRegPath + "Pos.conf";
            string Data = StringCipher.Encrypt(Str, "CIPHER_KEY");
            // The folder itself is stored encrypted as the second line, so LoadWorkStationConf can
            // restore PRG.m_PrgRegPath from the file.
            string Path = StringCipher.Encrypt(PRG.m_PrgRegPath, "CIPHER_KEY");

            // An existing Pos.conf is overwritten, and both lines are written in one pass.
            using (StreamWriter outputF1 = new StreamWriter(newPath))
            {
                outputF1.WriteLine(Data);
                outputF1.WriteLine(Path);
                outputF1.Close();
            }
        }
        /// <summary>
        /// Toggles between the demo database and the live one, then rewrites the main settings
        /// file.
        /// </summary>
        public static void WriteDemo( )
        {
 
            string Pat1 = "RETAIL;Svr;Loc";
            string Pat;
            


            
            string Path2 = PRG.m_PrgRegPath + "AccountsManagement.conf";
            string Pat2;
            string Com;

            // A DoDemo value other than 0 or 1 is left unchanged by this toggle, and the file is
            // still rewritten with it.
            if( DoDemo == 0 )
            {
                // When entering demo mode, the live database name is saved in CurDB and written to
                // line 7, so the next toggle can return to it.
                CurDB = PRG.m_Dsn;
                DoDemo = 1;
            }
            else if( DoDemo == 1 )
            {
                DoDemo = 0;
            }

            // "DemoRT" is kept only when PrgType matches none of the listed products.
            Pat = "DemoRT";
            // The tests are not chained with else, but PrgType can equal only one of these texts,
            // so at most one block runs. PAWN and GOLD share the DemoPW database, and HOSPITALITY
            // writes RESTURANT as the product field.
            if (PRG.PrgType == "SERVICE")
            {
                Pat1 = "SERVICE;Svr;Loc";
                Pat = "DemoSV;root;DB_PASSWORD;127.0.0.1;C:\\mysql-5.5.54-winx64";
            }
            if (PRG.PrgType == "PAWN")
            {
                Pat1 = "PAWN;Svr;Loc";
                Pat = "DemoPW;root;DB_PASSWORD;127.0.0.1;C:\\mysql-5.5.54-winx64";
            }
            if (PRG.PrgType == "GOLD")
            {
                Pat1 = "GOLD;Svr;Loc";
                Pat = "DemoPW;root;DB_PASSWORD;127.0.0.1;C:\\mysql-5.5.54-winx64";
            }
            if (PRG.PrgType == "CLUB")
            {
                Pat1 = "CLUB;Svr;Loc";
                Pat = "DemoCB;root;DB_PASSWORD;127.0.0.1;C:\\mysql-5.5.54-winx64";
            }
            if (PRG.PrgType == "HOSPITALITY")
            {
                Pat1 = "RESTURANT;Svr;Loc";
                Pat = "DemoRS;root;DB_PASSWORD;127.0.0.1;C:\\mysql-5.5.54-winx64";
            }
            if (PRG.PrgType == "RETAIL")
            {
                Pat1 = "RETAIL;Svr;Loc";
                Pat = "DemoRT;root;DB_PASSWORD;127.0.0.1;C:\\mysql-5.5.54-winx64";
            }
            // When leaving demo mode, the saved live database name replaces the product's demo
            // database.
            if( DoDemo == 0 )  Pat = CurDB + ";root;DB_PASSWORD;127.0.0.1;C:\\mysql-5.5.54-winx64";


            // PRG.m_Date and the fixed DEMO text fill the two registration lines, in the same
            // positions WriteReg uses.
            string Dat = StringCipher.Encrypt(PRG.m_Date, "CIPHER_KEY");
            string d1 = StringCipher.Encrypt("DEMO", "CIPHER_KEY");
            string Reg = StringCipher.Encrypt(Pat1, "CIPHER_KEY");
            Pat2 = StringCipher.Encrypt(Pat, "CIPHER_KEY");
            // The company line is fixed, so after a toggle the next load gets company number 1 and
            // region and branch keys 111, whatever the site had before.
            Com = StringCipher.Encrypt("DEM;TERM 1;1;111;111;1", "CIPHER_KEY");

            ConStr = Pat;        


           using (StreamWriter outputF1 = new StreamWriter(Path2))
           {
               outputF1.WriteLine(Com);
               outputF1.WriteLine(Pat2);
               outputF1.WriteLine(Dat);
               outputF1.WriteLine(d1);
               outputF1.WriteLine(Reg);
               outputF1.WriteLine("5000");
               outputF1.WriteLine(@"C:\IXTADOR Software\Accounts Management 5\");
               // Line 7 stays unencrypted so that both loaders can split it directly.
               outputF1.WriteLine(CurDB + ";" + DoDemo.ToString());
               outputF1.Close();
           }
        }

        /// <summary>
        /// Returns null for a null blob. Any other bytes must be an image format GDI+ can read, or
        /// the Bitmap constructor throws.
        /// </summary>
        public static System.Drawing.Bitmap ByteToImage( byte[] blob )
        {
            if ( blob == null ) return null;
           
            // An empty array is not null, so it passes the check and reaches the Bitmap
            // constructor, which throws ArgumentException for a stream with no image data.
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();					 
            byte[] pData = (byte[]) ( blob);   
            mStream.Write(pData, 0, Convert.ToInt32(pData.Length)); 
            // Passing false turns off ICM colour correction while the image is decoded.
            System.Drawing.Bitmap bm = new System.Drawing.Bitmap(mStream, false); 
            mStream.Dispose();	
            return bm;
        }

        /// <summary>
        /// ImageConverter serialises the image in its own format. ByteToImage reads the result
        /// back.
        /// </summary>
        public static Byte[] ImageToByte( Image img )
        {

            ImageConverter converter = new ImageConverter();
            return (Byte[])converter.ConvertTo(img, typeof(Byte[]));

        }

        /// <summary>
        /// Draws the whole source image stretched into width x height. Aspect ratio is not kept,
        /// and DPI is copied from the source.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            Rectangle destRect = new Rectangle(0, 0, width, height);
            // The new bitmap uses the default 32-bit ARGB pixel format; a width or height of 0 or
            // less makes this constructor throw ArgumentException.
            Bitmap destImage = new Bitmap(width, height);

            // The source DPI is copied onto the result, so a 300 dpi source gives a 300 dpi result
            // at the new pixel size.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (Graphics graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy replaces destination pixels, alpha included, instead of blending with
                // them, so transparent areas of the source stay transparent.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (ImageAttributes wrapMode = new ImageAttributes())
                {
                    // TileFlipXY mirrors pixels at the edges so that bicubic sampling does not
                    // blend in transparent or black pixels around the border.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    // The source rectangle is the whole image in pixels, scaled into destRect: a
                    // 200 x 100 image resized to 50 x 50 is squeezed four times horizontally and
                    // twice vertically.
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// how 0 removes single quotes and any other how doubles them for use inside a SQL literal.
        /// For example, O'Neil becomes ONeil or O''Neil. A null str throws.
        /// </summary>
        public static String ClearNonPrn( String str , int how = 0 )
        {
            if ( how == 0 ) str = str.Replace ( @"'", @"" );
            else            str = str.Replace ( @"'", @"''" ); 
            return str;
        }

        /// <summary>
        /// Reads two strings from the Bluetooth registry section into PRG; WriteBlutooth stores the
        /// same two values back under the same names. PRG must exist before either is called.
        /// </summary>
        public static void LoadBlutooth()
        {
            PRG.BlueToothName = MyRegister.ReadRegistryStr("Bluetooth", "BluetoothName");
            PRG.BlueToothAdd  = MyRegister.ReadRegistryStr("Bluetooth", "BluetoothAddress");
        }

        public static void WriteBlutooth()
        {
            MyRegister.WriteRegistryStr("Bluetooth",      "BluetoothName",    PRG.BlueToothName);
            MyRegister.WriteRegistryStr("Bluetooth",      "BluetoothAddress", PRG.BlueToothAdd);
        }

        /// <summary>
        /// Only how 3 returns the user's Yes/No answer; how 0-2 always return OK. An unknown how
        /// shows nothing and returns OK. An empty Head is replaced with a default caption.
        /// </summary>
        public static DialogResult mMessageBox( string Txt , string Head = "" , int how = 0 )
        {
          DialogResult mResult = DialogResult.OK ;
          if( how == 0 ) 
          { 
              if( Head == "" ) Head = "Information" ;
              MessageBox.Show( Txt, Head , MessageBoxButtons.OK , MessageBoxIcon.Information );
          }
          if( how == 1 ) 
          { 
              if( Head == "" ) Head = "Exclamation" ;
              MessageBox.Show( Txt, Head , MessageBoxButtons.OK , MessageBoxIcon.Exclamation );
          }
          if( how == 2 ) 
          { 
              if( Head == "" ) Head = "Error" ;
              MessageBox.Show( Txt, Head , MessageBoxButtons.OK , MessageBoxIcon.Error );
          }
          if( how == 3 ) 
          { 
              if( Head == "" ) Head = "Question" ;
           mResult = MessageBox.Show( Txt , Head , MessageBoxButtons.YesNo , MessageBoxIcon.Question ) ;
          }
          return mResult;
        }
        /// <summary>
        /// The button and style enums callers pass here carry the numbers of how: OK and OkOnly 0,
        /// YesNoCancel 3 (the Yes/No question).
        /// </summary>
        public static DialogResult mMessageBox( string Txt , string Head , Enum how ) { return mMessageBox( Txt , Head , Convert.ToInt32( how ) ); }
        public enum MsgBoxType { OkOnly = 0 }
        // Source, sub-source and contra account of a ledger posting; PRINTDOCS are PosPrinter.Print types.
        public enum JOURTYPES { PAWN = 4 }
        public enum CBTYPES { STOCKPUR = 4 }
        public enum CBACCSUB { OPENING = 0 }
        public enum PRINTDOCS { GOLDPURCHASE = 27 }

        /// <summary>
        /// Inside a running message loop the application closes normally and this call returns to
        /// the caller. Without a message loop the process ends at once with exit code 1.
        /// </summary>
        public static void ExitPrg( )
        {
           // Application.Exit asks every open form to close and returns at once, so statements
           // after the call, such as the rest of LoadReg, still execute.
           if( Application.MessageLoop ) { Application.Exit(); } 
           else  {  Environment.Exit( 1 ); }
        }
     
        /// <summary>
        /// Expects one pref row per company; with several rows the last one wins. With no row, GLD
        /// keeps its previous values. Errors are shown but not rethrown, and the result is always
        /// 0.
        /// </summary>
        public static int LoadPrgPrefs()
        {
            // Every column in this list is read by name below, so a column missing from the pref
            // table makes the row lookup throw, which the catch shows as a message. The company
            // key is appended as a number.
            string mySql = "SELECT Pref_DBVer,Pref_OrdNoFixed,Pref_UseSystemDate,Pref_DefRetailcalc,Pref_UseSerialNo,Pref_AccType,Pref_DefRetailMarkup,Pref_DefWholesaleMarkup,Pref_DefAltMarkup,Pref_DeptText,Pref_BinText,Pref_ShowSerno,Pref_RemoveStock,Pref_RecCharge,Pref_ClientListFormat, Pref_Desc,Pref_UserSales,Pref_PurVatInc,Pref_ClientAccNoFixed,Pref_SysMsg1,Pref_SysMsg2,Pref_SysMsg3,Pref_SellIncVat,Pref_EdSellPrice,Pref_mDesc1,Pref_mDesc2,Pref_mDesc3,Pref_mDesc4,Pref_mDesc5,Pref_DefDept,Pref_BarIdScan,Pref_AutoStockNo,Pref_ShowPhoto,Pref_LayByMarkup,Pref_UseLayByMarkup,Pref_GrvNoFixed,Pref_PadInvNo,Pref_LayByTxt,Pref_LayByInStock,Pref_CrAccNoFixed, Pref_InsSn,Pref_AreaText,Pref_UseCashDesk,Pref_BarCode,Pref_DailyCashup,Pref_LayByPeriods,Pref_CamName,Pref_CamDevice,Pref_UseCashTendered,Pref_OpenCashFloat,Pref_CashFloatUser,Pref_UseCam,Pref_PrgStock,Pref_DoesSales,Pref_DoesLayBy FROM pref WHERE Pref_CmpKey = " + PRG.CurCmpKey.ToString();

            string Str1 = "";
            try
            {
                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    // Each value passes through ToString first, so a NULL column becomes "" and
                    // Convert.ToInt32("") throws FormatException. Fields are assigned in this
                    // order, so after such an error the GLD fields above the failing one hold the
                    // new values and those below keep the old ones.
                    Str1 =  row["Pref_DBVer"].ToString();               GLD.DBVer               = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_OrdNoFixed"].ToString();          GLD.OrderNoFixed        = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_UseSystemDate"].ToString();       GLD.UseSysDate          = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_DefRetailcalc"].ToString();       GLD.DefRetailCalc       = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_UseSerialNo"].ToString();         GLD.DefUseSerialNo      = Convert.ToInt32( Str1 ); 
                    Str1 =  row["Pref_AccType"].ToString();             GLD.DefAccType          = Convert.ToInt32( Str1 ); 
                    Str1 =  row["Pref_DefRetailMarkup"].ToString();     GLD.DefRetailMarkup     = Convert.ToDouble( Str1 ); 
                    Str1 =  row["Pref_DefWholesaleMarkup"].ToString();  GLD.DefWholesaleMarkup  = Convert.ToDouble( Str1 );
                    Str1 =  row["Pref_DefAltMarkup"].ToString();        GLD.DefAltMarkup      = Convert.ToDouble( Str1 );
                    GLD.DeptText = row["Pref_DeptText"].ToString();
                    GLD.BinText  = row["Pref_BinText"].ToString();
                    Str1 =  row["Pref_ShowSerno"].ToString();           GLD.ShowSerno           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_RemoveStock"].ToString();         GLD.RemoveStock         = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_RecCharge"].ToString();           GLD.RecCharge           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_ClientListFormat"].ToString();    GLD.CListFormat         = Convert.ToInt32( Str1 );
                                                                        GLD.mDesc               = row["Pref_Desc"].ToString();
                    Str1 =  row["Pref_UserSales"].ToString();           GLD.UserSales           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_PurVatInc"].ToString();           GLD.PurVatInc           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_ClientAccNoFixed"].ToString();    GLD.ClAccNoFixed        = Convert.ToInt32( Str1 );
                    GLD.SysMsg1     =       row["Pref_SysMsg1"].ToString();
                    GLD.SysMsg2     =       row["Pref_SysMsg2"].ToString();
                    GLD.SysMsg3     =       row["Pref_SysMsg3"].ToString();
                    Str1 =  row["Pref_SellIncVat"].ToString();          GLD.SellIncVat          = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_EdSellPrice"].ToString();         GLD.EdSellPrice         = Convert.ToInt32( Str1 );
                    GLD.mDesc1  =           row["Pref_mDesc1"].ToString();
                    GLD.mDesc2  =           row["Pref_mDesc2"].ToString(); 
                    GLD.mDesc3  =           row["Pref_mDesc3"].ToString();  
                    GLD.mDesc4  =           row["Pref_mDesc4"].ToString(); 
                    GLD.mDesc5  =           row["Pref_mDesc5"].ToString(); 
                    // Here the column object is converted directly instead of through ToString, so
                    // a NULL department throws InvalidCastException rather than FormatException;
                    // both end in the catch below.
                    GLD.DefDeptKey  = Convert.ToInt32( row["Pref_DefDept"] );
                    Str1 =  row["Pref_BarIdScan"].ToString();           GLD.BarScanId           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_AutoStockNo"].ToString();         GLD.AutoStock           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_ShowPhoto"].ToString();           GLD.ShowPhoto           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_LayByMarkup"].ToString();         GLD.LayByMarkup         = Convert.ToDouble( Str1 );
                    Str1 =  row["Pref_UseLayByMarkup"].ToString();      GLD.UseLayByMarkup      = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_GrvNoFixed"].ToString();          GLD.GrvNoFixed          = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_PadInvNo"].ToString();            GLD.PadInvNo            = Convert.ToInt32( Str1 );
                    GLD.LayByTxt = row["Pref_LayByTxt"].ToString();
                    Str1 =  row["Pref_LayByInStock"].ToString();        GLD.LayByInStock        = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_CrAccNoFixed"].ToString();        GLD.CrAccNoFixed        = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_InsSn"].ToString();               GLD.InsSn               = Convert.ToInt32( Str1 );
                    GLD.AreaText = row["Pref_AreaText"].ToString();
                    Str1 =  row["Pref_UseCashDesk"].ToString();         GLD.UseCashDesk         = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_BarCode"].ToString();             GLD.BarCode             = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_DailyCashup"].ToString();         GLD.DailyCashup         = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_LayByPeriods"].ToString();        GLD.LayByPeriods        = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_UseCashTendered"].ToString();     GLD.UseCashTendered     = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_OpenCashFloat"].ToString();       GLD.OpenCashFloat       = Convert.ToDouble( Str1 ); 
                    Str1 =  row["Pref_CashFloatUser"].ToString();       GLD.CashFloatUser       = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_UseCam"].ToString();              GLD.UseCam              = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_PrgStock"].ToString();            GLD.PrgStock            = Convert.ToInt32( Str1 );
                    GLD.CameraName      =    row["Pref_CamName"].ToString();
                    GLD.CameraDevice    =    row["Pref_CamDevice"].ToString();
                    Str1 =  row["Pref_DoesSales"].ToString();           GLD.DoesSales           = Convert.ToInt32( Str1 );
                    Str1 =  row["Pref_DoesLayBy"].ToString();           GLD.DoesLayBy           = Convert.ToInt32( Str1 );
                }

                     // Runs even when no pref row was found.
                     MyRegister.ReadWebCam();

            }
            catch (Exception ex)
            {
                mMessageBox(ex.Message, "", 0);
            }
            return 0;
        }

        /// <summary>
        /// The GLB parameter hides the static field, so the caller's object is filled. BrnKey 0
        /// reads every branch of the company, and the last row's values are kept. Always returns 0.
        /// </summary>
        public static int LoadPrgBrnPrefs( int BrnKey, PrefBrn GLB )
        {
            string mySql;

            // BrnKey 0 selects every branch row of the current company; any other value selects
            // only that branch.
            if ( BrnKey == 0 )
            {
               mySql = "SELECT PrefBrn_CompName,PrefBrn_CompAdd1,PrefBrn_CompAdd2,PrefBrn_CompAdd3,PrefBrn_CompPCode,PrefBrn_CompTel,PrefBrn_CompFax,PrefBrn_CompRegNo,PrefBrn_CompVatNo,PrefBrn_CompContact,PrefBrn_CompEMail, PrefBrn_BankName,PrefBrn_BranchName,PrefBrn_BranchNo,PrefBrn_BankAccNo,PrefBrn_CompLogoSize,PrefBrn_CompLogoName,PrefBrn_CompLogo,PrefBrn_BrnKey,PrefBrn_AccPerson FROM prefbrn WHERE PrefBrn_CmpKey = @p0";
            }
            else
            {
               mySql = "SELECT PrefBrn_CompName,PrefBrn_CompAdd1,PrefBrn_CompAdd2,PrefBrn_CompAdd3,PrefBrn_CompPCode,PrefBrn_CompTel,PrefBrn_CompFax,PrefBrn_CompRegNo,PrefBrn_CompVatNo,PrefBrn_CompContact,PrefBrn_CompEMail, PrefBrn_BankName,PrefBrn_BranchName,PrefBrn_BranchNo,PrefBrn_BankAccNo,PrefBrn_CompLogoSize,PrefBrn_CompLogoName,PrefBrn_CompLogo,PrefBrn_BrnKey,PrefBrn_AccPerson FROM prefbrn WHERE PrefBrn_CmpKey = @p0 AND PrefBrn_BrnKey=@p1";
            }

            string Str1 = "";
            try
            {
                // The query uses @p0 and @p1 placeholders, and the company key and BrnKey are
                // passed alongside it rather than joined into the SQL text.
                DataTable dataTable1 = DbPar.Dt(mySql, PRG.CurCmpKey, BrnKey);
                foreach (DataRow row in dataTable1.Rows)
                {
                    GLB.CompName           = row["PrefBrn_CompName"].ToString();
                    GLB.CompAdd1           = row["PrefBrn_CompAdd1"].ToString();
                    GLB.CompAdd2           = row["PrefBrn_CompAdd2"].ToString();
                    GLB.CompAdd3           = row["PrefBrn_CompAdd3"].ToString();
                    GLB.CompPCode          = row["PrefBrn_CompPCode"].ToString();
                    GLB.CompTele           = row["PrefBrn_CompTel"].ToString();
                    GLB.CompFax            = row["PrefBrn_CompFax"].ToString();
                    GLB.CompRegNo          = row["PrefBrn_CompRegNo"].ToString();
                    GLB.CompVatNo          = row["PrefBrn_CompVatNo"].ToString();
                    GLB.CompContact        = row["PrefBrn_CompContact"].ToString();
                    GLB.CompEmailAdd       = row["PrefBrn_CompEMail"].ToString();
                    GLB.CompBankName       = row["PrefBrn_BankName"].ToString();
                    GLB.CompBankBranch     = row["PrefBrn_BranchName"].ToString();
                    GLB.CompBankBranchNo   = row["PrefBrn_BranchNo"].ToString();
                    GLB.CompBankAccNo      = row["PrefBrn_BankAccNo"].ToString();
                    GLB.AccountsPerson     = row["PrefBrn_AccPerson"].ToString();
                    Str1 = row["PrefBrn_CompLogoSize"].ToString() ;                   
                    // A NULL size becomes "" and throws here, which leaves the logo, its name and
                    // the branch key unchanged.
                    GLB.CompLogoSize       = Convert.ToInt32( Str1 );
                    // The logo blob is read only when the stored size is positive; otherwise
                    // CompLogo keeps whatever it held before.
                    if ( GLB.CompLogoSize > 0 )  GLB.CompLogo = (Byte[] )row["PrefBrn_CompLogo"];
                    GLB.CompLogoName       = row["PrefBrn_CompLogoName"].ToString();
                    Str1 = row["PrefBrn_BrnKey"].ToString() ;
                    // BrnKey records which branch row was applied last, which matters when BrnKey
                    // 0 loaded several rows.
                    GLB.BrnKey             = Convert.ToInt32( Str1 );
                }
            }
            catch (Exception ex)
            {
                mMessageBox(ex.Message, "", 0);
            }
            return 0;
        }


        /// <summary>
        /// Has no try/catch, so database or conversion errors reach the caller. With no row, GLP is
        /// left unchanged.
        /// </summary>
        public static int LoadGLPrefs()
        {
            string mySql = "SELECT GLDefaults_UKey,GLDefaults_CloseDay,GLDefaults_YearStart,GLDefaults_Vat1,GLDefaults_VatName1,GLDefaults_Vat2,GLDefaults_VatName2,GLDefaults_Vat3,GLDefaults_VatName3,GLDefaults_Vat4,GLDefaults_VatName4,GLDefaults_CurrentAccMonth,GLDefaults_CurrentAccYear,GLDefaults_AutoDep,GLDefaults_Prefix1Txt,GLDefaults_Prefix2Txt,GLDefaults_Prefix3Txt,GLDefaults_PrgUsage,GLDefaults_RegionTxt,GLDefaults_BranchTxt,GLDefaults_AutoMonthEnd,GLDefaults_RegionDisp,GLDefaults_BranchDisp FROM gldefaults WHERE  GLDefaults_CmpKey =" + PRG.CurCmpKey.ToString();
            string Str1 = "";
            // Fields are assigned in column order, so a conversion error part-way through a row
            // leaves the fields above it updated and those below unchanged.
            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql);
            foreach (DataRow row in dataTable1.Rows)
            {
                Str1 =  row["GLDefaults_UKey"].ToString() ; GlCommon.GLP.Key                 = Convert.ToInt32( Str1 );
                Str1 =  row["GLDefaults_CloseDay"].ToString() ; GlCommon.GLP.LastDay             = Convert.ToInt32( Str1 ); 
                // YearEndDate is filled from the GLDefaults_YearStart column and kept as text.
                GlCommon.GLP.YearEndDate      =           row["GLDefaults_YearStart"].ToString() ;
                Str1 =  row["GLDefaults_Vat1"].ToString() ; GlCommon.GLP.VatRate1             = Convert.ToDouble( Str1 ); 
                GlCommon.GLP.VatTitle1        =           row["GLDefaults_VatName1"].ToString();
                Str1 =  row["GLDefaults_Vat2"].ToString() ; GlCommon.GLP.VatRate2             = Convert.ToDouble( Str1 ); 
                GlCommon.GLP.VatTitle2        =           row["GLDefaults_VatName2"].ToString();
                Str1 =  row["GLDefaults_Vat3"].ToString() ; GlCommon.GLP.VatRate3             = Convert.ToDouble( Str1 ); 
                GlCommon.GLP.VatTitle3        =           row["GLDefaults_VatName3"].ToString();
                Str1 =  row["GLDefaults_Vat4"].ToString() ; GlCommon.GLP.VatRate4             = Convert.ToDouble( Str1 );
                GlCommon.GLP.VatTitle4        =           row["GLDefaults_VatName4"].ToString();
                Str1 =  row["GLDefaults_CurrentAccMonth"].ToString() ; GlCommon.GLP.CurAccountMonth     = Convert.ToInt32( Str1 ); 
                Str1 =  row["GLDefaults_CurrentAccYear"].ToString() ; GlCommon.GLP.CurAccountYear      = Convert.ToInt32( Str1 ); 
                Str1 =  row["GLDefaults_AutoDep"].ToString() ; GlCommon.GLP.PostDep             = Convert.ToInt32( Str1 );
                GlCommon.GLP.Prefix1          =           row["GLDefaults_Prefix1Txt"].ToString();
                GlCommon.GLP.Prefix2          =           row["GLDefaults_Prefix2Txt"].ToString();
                GlCommon.GLP.Prefix3          =           row["GLDefaults_Prefix3Txt"].ToString();
                // Str1 is assigned, but the conversion reads the column again; the result is the
                // same.
                Str1 =  row["GLDefaults_PrgUsage"].ToString() ; GlCommon.GLP.PrgUsage           = Convert.ToInt32( row["GLDefaults_PrgUsage"].ToString() );
                GlCommon.GLP.RgnText          =           row["GLDefaults_RegionTxt"].ToString();
                GlCommon.GLP.BrnText          =           row["GLDefaults_BranchTxt"].ToString();
                Str1 =  row["GLDefaults_AutoMonthEnd"].ToString() ; GlCommon.GLP.AutoMonthEnd      = Convert.ToInt32( Str1 ); 
                Str1 =  row["GLDefaults_RegionDisp"].ToString() ; GlCommon.GLP.RgnDisp           = Convert.ToInt32( Str1 ); 
                Str1 =  row["GLDefaults_BranchDisp"].ToString() ; GlCommon.GLP.BrnDisp           = Convert.ToInt32( Str1 );
            }
           return 0;
        }

        /// <summary>
        /// Rebuilds STA from scratch with active rows (status 0) of the current company, grouped by
        /// type. File is null when the stored size is 0 or less.
        /// </summary>
        public static void LoadStationary()
        {
            int Key = 0, Type = 0;
            string Name = "";
            byte[] Image = null;
            string ImageName = "";

            // The list is cleared before the query runs, so if the query or a conversion throws,
            // STA is left empty or partly filled and the exception reaches the caller.
            STA.Clear();

            string mySql = "SELECT Stationary_UKey,Stationary_Name,Stationary_Size,Stationary_File,Stationary_Type,Stationary_ImageName FROM stationary WHERE Stationary_Status = 0 AND Stationary_CmpKey=" + PRG.CurCmpKey.ToString() + " ORDER BY Stationary_Type";

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql);
                foreach (DataRow row in dataTable1.Rows)
                {
                    Key = Convert.ToInt32( row["Stationary_UKey"].ToString() );
                    Name = row["Stationary_Name"].ToString();
                    Type = Convert.ToInt32( row["Stationary_Type"].ToString() );
                    // The stored size decides whether the blob is read, so a row with size 0 gets
                    // a null File even when the blob column holds data.
                    if ( Convert.ToInt32( row["Stationary_Size"].ToString() ) > 0 )
                        Image = (Byte[] )row["Stationary_File"];
                    else Image = null;
                    ImageName = row["Stationary_ImageName"].ToString();
                    // Each row becomes a new SysStationary, appended in type order because the
                    // query sorts by Stationary_Type.
                    STA.Add (new SysStationary() {Key = Key , Name = Name , Type = Type , File = Image , ImageName = ImageName } );
                }

        }

        /// <summary>
        /// Same pattern as LoadStationary for report layouts: the list is cleared first, only
        /// status 0 rows are loaded, and the blob is read only for a positive size.
        /// </summary>
        public static void LoadReport()
        {
            int Key = 0, Type = 0;
            string Name = "";
            byte[] Image = null;
            string ImageName = "";

            RPW.Clear();

            string mySql = "SELECT ReportWriter_UKey,ReportWriter_Name,ReportWriter_Size,ReportWriter_File,ReportWriter_Type,ReportWriter_ImageName FROM reportwriter WHERE ReportWriter_Status = 0 AND ReportWriter_CmpKey=" + PRG.CurCmpKey.ToString() + " ORDER BY ReportWriter_Type";

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    Key = Convert.ToInt32( row["ReportWriter_UKey"].ToString() );
                    Name = row["ReportWriter_Name"].ToString();
                    Type = Convert.ToInt32( row["ReportWriter_Type"].ToString() );
                    if ( Convert.ToInt32( row["ReportWriter_Size"].ToString() ) > 0 )
                        Image = (Byte[] )row["ReportWriter_File"];
                    else Image = null;
                    ImageName = row["ReportWriter_ImageName"].ToString();
                    // Entries are appended in ReportWriter_Type order; within one type the order
                    // is whatever the database returns.
                    RPW.Add (new ReportWriter() {Key = Key , Name = Name , Type = Type , File = Image , ImageName = ImageName } );
                }

        }



        /// <summary>
        /// Loads every printer-control row with no company filter. The outer join leaves
        /// StationaryName empty when the stationary key has no match.
        /// </summary>
        public static void LoadPrnControl( )
        {
            int Key  = 0,  AutoCutter = 0 , Barcode , NoCopies = 0, NoLabels = 0, LbInfo = 0, IncSell = 0, StaKey = 0, StaType = 0, PrnLabels = 0, ReceiptPrn = 0 ;
            string  PrnName, LbName, StationaryName;

            // Clearing first means an error part-way through leaves PCT holding only the rows read
            // before it.
            PCT.Clear();

            // There is no ORDER BY, so PCT follows the database's row order.
            string mySql = "SELECT PrnControls_UKey,PrnControls_AutoCutter,PrnControls_NoCopies,PrnControls_NoLabels,PrnControls_LbInfo,PrnControls_IncSell,PrnControls_StaKey,PrnControls_Barcode,PrnControls_LbName,PrnControls_PrnName,PrnControls_StaType,PrnControls_PrnLabels,Stationary_Name,PrnControls_ReceiptPrn,PrnControls_LbPaper FROM prncontrols LEFT OUTER JOIN stationary ON Stationary_UKey=PrnControls_StaKey";

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    Key = Convert.ToInt32( row["PrnControls_UKey"].ToString() );
                    PrnName = row["PrnControls_PrnName"].ToString();
                    LbName = row["PrnControls_LbName"].ToString();
                    StationaryName = row["Stationary_Name"].ToString();
                    // All integer columns go through ToString, so a NULL in any of them throws
                    // FormatException and stops the load; this method has no catch.
                    Barcode = Convert.ToInt32( row["PrnControls_Barcode"].ToString() );
                    AutoCutter = Convert.ToInt32( row["PrnControls_AutoCutter"].ToString() );
                    NoCopies = Convert.ToInt32( row["PrnControls_NoCopies"].ToString() );
                    NoLabels = Convert.ToInt32( row["PrnControls_NoLabels"].ToString() );
                    LbInfo = Convert.ToInt32( row["PrnControls_LbInfo"].ToString() );
                    IncSell = Convert.ToInt32( row["PrnControls_IncSell"].ToString() );
                    StaKey = Convert.ToInt32( row["PrnControls_StaKey"].ToString() );
                    StaType = Convert.ToInt32( row["PrnControls_StaType"].ToString() );
                    PrnLabels = Convert.ToInt32( row["PrnControls_PrnLabels"].ToString() );
                    ReceiptPrn = Convert.ToInt32( row["PrnControls_ReceiptPrn"].ToString() );

                    // LabelNames is filled from the PrnControls_LbPaper column, read straight from
                    // the row rather than through a local.
                    PCT.Add (new PrnControl() {Key = Key, PrnName = PrnName , StaType = StaType , AutoCutter = AutoCutter , Barcode = Barcode, IncSell = IncSell , LbInfo = LbInfo , LbName = LbName , NoCopies = NoCopies , NoLabels = NoLabels , StaKey = StaKey , PrnLabels = PrnLabels , StationaryName = StationaryName , ReceiptPrn = ReceiptPrn , LabelNames = row["PrnControls_LbPaper"].ToString() } );
                }


        }



        /// <summary>
        /// The inner join with clientphoto leaves out clients that have no photo row. Status 9
        /// clients are excluded. The wait cursor is not restored if an exception escapes.
        /// </summary>
        public static void LoadClients()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            int Key = 0, Type = 0, AccType = 0, Status = 0, DefPostType = 0, BankNameKey = 0, Terms = 0, SellPrice = 0, SalesPersonKey = 0, OnHold = 0, BrnKey = 0, RgnKey = 0, CmpKey = 0, DataKey = 0, ClPhotoSize = 0, ClIDSize = 0;
            double Discount = 0, InterstRate = 0, CreditLmt = 0;

            // CLN is cleared before the query, so it is empty if the query fails.
            CLN.Clear();
            // The three tables are joined in the WHERE clause, so a client with more than one
            // clientdata or clientphoto row appears once for each combination.
            string mySql = "SELECT Client_UKey,Client_AccountNo,Client_Name,Client_IDNumber,Client_Type,Client_DefaultPosting,ClientData_FName,ClientData_SName,ClientData_Title,ClientData_Add1,ClientData_Add2,ClientData_Add3,ClientData_PCode,ClientData_DAdd1,ClientData_DAdd2,ClientData_DAdd3,ClientData_DPCode,ClientData_Tele,ClientData_Cell,ClientData_EMail,ClientData_Contact,ClientData_AccPer,ClientData_VatReg,ClientData_RegNo,ClientData_BankNameKey,ClientData_BankAccNo,ClientData_BankBranch,ClientData_Discount,ClientData_InterstRate,ClientData_CreditLmt,ClientData_Terms, ClientData_AccType,ClientData_SellPrice,ClientData_SalesPersonKey,ClientData_OnHold,Client_CmpKey,Client_BrnKey,Client_RgnKey,ClientData_Ini,ClientData_Key,Client_Status,ClientPhoto_ClSize,ClientPhoto_IdSize FROM client,clientdata,clientphoto WHERE ClientPhoto_ClientKey = Client_UKey AND Client_UKey=ClientData_ClientKey AND Client_Status != 9 AND Client_CmpKey=" + PRG.CurCmpKey.ToString();
            // Format 1 or 2 orders by name, 3 by ID number, and anything else by account number.
            if (GLD.CListFormat == 1 || GLD.CListFormat == 2) { mySql = mySql + " ORDER BY Client_Name"; }
            else if (GLD.CListFormat == 3) { mySql = mySql + " ORDER BY Client_IDNumber"; }
            else { mySql = mySql + " ORDER BY Client_AccountNo"; }
            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
            foreach (DataRow row in dataTable1.Rows)
            {
                    Key = Convert.ToInt32( row["Client_UKey"].ToString() ); 
                    string AccountNo = row["Client_AccountNo"].ToString();
                    string Name = row["Client_Name"].ToString();
                    string IDNumber = row["Client_IDNumber"].ToString();
                    Type = Convert.ToInt32( row["Client_Type"].ToString() );
                    DefPostType = Convert.ToInt32( row["Client_DefaultPosting"].ToString() );
                    string FName = row["ClientData_FName"].ToString();
                    string SName = row["ClientData_SName"].ToString();
                    string Title = row["ClientData_Title"].ToString();
                    string Add1 = row["ClientData_Add1"].ToString();
                    string Add2 = row["ClientData_Add2"].ToString();
                    string Add3 = row["ClientData_Add3"].ToString();
                    string PCode = row["ClientData_PCode"].ToString();
                    string DAdd1 = row["ClientData_DAdd1"].ToString();
                    string DAdd2 = row["ClientData_DAdd2"].ToString();
                    string DAdd3 = row["ClientData_DAdd3"].ToString();
                    string DPCode = row["ClientData_DPCode"].ToString();
                    string Tele = row["ClientData_Tele"].ToString();
                    string Cell = row["ClientData_Cell"].ToString();
                    string EMail = row["ClientData_EMail"].ToString();
                    string Contact = row["ClientData_Contact"].ToString();
                    string AccPer = row["ClientData_AccPer"].ToString();
                    string VatReg = row["ClientData_VatReg"].ToString();
                    string RegNo = row["ClientData_RegNo"].ToString(); 
                    BankNameKey = Convert.ToInt32( row["ClientData_BankNameKey"].ToString() ); 
                    string BankAccNo = row["ClientData_BankAccNo"].ToString();
                    string BankBranch = row["ClientData_BankBranch"].ToString(); 
                    // Discount, interest rate and credit limit are parsed as doubles. A NULL in
                    // any numeric column throws FormatException and ends the load with CLN partly
                    // filled.
                    Discount = Convert.ToDouble( row["ClientData_Discount"].ToString() ); 
                    InterstRate = Convert.ToDouble( row["ClientData_InterstRate"].ToString() ); 
                    CreditLmt = Convert.ToDouble ( row["ClientData_CreditLmt"].ToString() ); 
                    Terms = Convert.ToInt32( row["ClientData_Terms"].ToString() ); 
                    AccType = Convert.ToInt32( row["ClientData_AccType"].ToString() ); 
                    SellPrice = Convert.ToInt32( row["ClientData_SellPrice"].ToString() ); 
                    SalesPersonKey = Convert.ToInt32( row["ClientData_SalesPersonKey"].ToString() ); 
                    OnHold = Convert.ToInt32( row["ClientData_OnHold"].ToString() ); 
                    CmpKey = Convert.ToInt32 ( row["Client_CmpKey"].ToString() );
                    BrnKey = Convert.ToInt32 ( row["Client_BrnKey"].ToString() );
                    RgnKey = Convert.ToInt32 ( row["Client_RgnKey"].ToString() );
                    string Ini = row["ClientData_Ini"].ToString();
                    DataKey = Convert.ToInt32 (row["ClientData_Key"].ToString() );
                    Status = Convert.ToInt32 ( row["Client_Status"].ToString() );
                    ClPhotoSize = Convert.ToInt32( row["ClientPhoto_ClSize"].ToString() );
                    ClIDSize    = Convert.ToInt32( row["ClientPhoto_IdSize"].ToString() );
                    // Every field read above goes into one Clients object per row, in the sort
                    // order chosen by GLD.CListFormat.
                    CLN.Add ( new Clients() { Key = Key , AccountNo = AccountNo , Name = Name , AccType = AccType , AccPer = AccPer , Add1 = Add1 , Add2 = Add2 , Add3 = Add3 , BankAccNo = BankAccNo , BankBranch = BankBranch , BankNameKey = BankNameKey , BrnKey = BrnKey , Cell = Cell , Contact = Contact , CreditLmt = CreditLmt , DAdd1 = DAdd1 , DAdd2 = DAdd2 , DAdd3 = DAdd3 , Discount = Discount , DPCode = DPCode , EMail = EMail , FName =  FName , IDNumber = IDNumber , Ini = Ini , InterstRate = InterstRate , OnHold = OnHold , PCode  = PCode , RgnKey = RgnKey , RegNo = RegNo , SalesPersonKey = SalesPersonKey , SellPrice = SellPrice , SName = SName , Status = Status , Tele = Tele , Terms = Terms , Title = Title , Type = Type , VatReg = VatReg , DataKey = DataKey , CmpKey = CmpKey , ClPhotoSize = ClPhotoSize , ClIDSize = ClIDSize , DefPostType = Convert.ToInt32( DefPostType ) } );
            }

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Rebuilds BKN with banks of status 0 or 1 for the current company.
        /// </summary>
        public static void LoadBankNames()
        {
            int Key = 0, Status = 0;
            string Name = "";

            BKN.Clear();

            // Rows with status 0 and 1 are kept and the status is stored with each entry, so the
            // two can still be told apart; rows with any other status are left out.
            string mySql = "SELECT Bank_UKey,Bank_Name,Bank_Status FROM bank WHERE Bank_Status IN (0,1) AND Bank_CmpKey =" + PRG.CurCmpKey.ToString();
            
            
            
            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql);
            foreach (DataRow row in dataTable1.Rows)
            {
                Key = Convert.ToInt32(row["Bank_UKey"].ToString());
                Status = Convert.ToInt32(row["Bank_Status"].ToString());
                Name = row["Bank_Name"].ToString();
                BKN.Add(new BankNames() { Key = Key, Name = Name, Status = Status });
            
            }

        }

        /// <summary>
        /// Adds regions of status 0 or 1 for the current company to RGN.
        /// </summary>
        public static void LoadRegions()
        {
           int Key = 0;
           string Name = "" , Prefix = "";

           // There is no ORDER BY, so RGN follows the database's row order; each row adds one
           // Regions entry with key, name and prefix.
           string mySql = "SELECT Region_UKey,Region_Name,Region_Prefix FROM region WHERE Region_Status IN (0,1) AND Region_CmpKey =" + PRG.CurCmpKey.ToString();

            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql);
            foreach (DataRow row in dataTable1.Rows)
            {
                Key = Convert.ToInt32( row["Region_UKey"].ToString() );
                Name = row["Region_Name"].ToString();
                Prefix = row["Region_Prefix"].ToString();
                RGN.Add (new Regions() { Key = Key , Name = Name  , Prefix = Prefix } );
            }

        }

        /// <summary>
        /// Returns "" when the key is not loaded. If several entries share a key, the last one
        /// wins. The same rule applies to the branch and company prefix lookups below.
        /// </summary>
        public static string LoadRegionsPrefix( int RgnKey )
        {
            string Prefix = "";
            foreach ( Regions row in RGN )
            {
                if ( row.Key == RgnKey )
                {
                    Prefix = row.Prefix;
                }
            }
            return Prefix;
        }
        public static string LoadBranchPrefix( int BrnKey )
        {
            string Prefix = "";
            foreach ( Branchs row in BRN )
            {
                if ( row.Key == BrnKey ) Prefix = row.Prefix;
            }
            return Prefix;
        }
        public static string LoadCompanyPrefix( int CmpKey )
        {
            string Prefix = "";
            foreach ( Companys row in CMP )
            {
                if ( row.Key == CmpKey ) Prefix = row.CurCmpPre;
            }
            return Prefix;
        }

        /// <summary>
        /// how 1 puts an "ALL" entry with key 0 first, for pickers that allow every branch. Real
        /// branches follow in key order.
        /// </summary>
        public static void LoadBranches( int how )
        {
           int Key = 0;
           int HQ = 0;
           string Name = "" , Prefix = "", Email = "";

           // BRN is cleared before the optional ALL entry is added, so branches from an earlier
           // call are dropped.
           BRN.Clear();

            // Key 0 is the same value that LoadPrgBrnPrefs takes to mean every branch of the
            // company.
            if ( how == 1 ) BRN.Add( new Branchs() { Key = 0 , Name = "ALL" , Prefix = "ALL" } );
            
            string mySql = "SELECT Branch_UKey,Branch_Name,Branch_Prefix,Branch_Email,Branch_Hq FROM branch WHERE Branch_Status IN (0,1) AND Branch_CmpKey =" + PRG.CurCmpKey.ToString() + " ORDER BY Branch_UKey";

            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql);
            foreach (DataRow row in dataTable1.Rows)
            {
                Key = Convert.ToInt32( row["Branch_UKey"].ToString() ); 
                Name = row["Branch_Name"].ToString();
                Email = row["Branch_Email"].ToString();
                // Branch_Hq is kept as an integer flag on each entry; the ALL entry sets neither
                // HQ nor Email, so both keep the Branchs defaults.
                HQ = Convert.ToInt32( row["Branch_Hq"].ToString() );  
                Prefix = row["Branch_Prefix"].ToString();
                BRN.Add (new Branchs() { Key = Key , Name = Name  , Prefix = Prefix , Email = Email , HQ = HQ } );
            }

        }

        /// <summary>
        /// Starts from a new, cleared PosPrefs, so a terminal with no active matching row leaves
        /// all defaults. Logo blobs are read only when their sizes are positive.
        /// </summary>
        public static int LoadPosPrefs( int term, int CmpKey, int RgnKey, int BrnKey )
        {
            POS = new PosPrefs();
            POS.Clear();

            // The outer join with stationary supplies the receipt stationary name, which is ""
            // when the stationary key has no match.
            string mySql = "SELECT PosTerminal_UKey,PosTerminal_No,PosTerminal_ID,PosTerminal_StationaryKey,PosTerminal_KitStationaryKey,PosTerminal_Prefix,PosTerminal_CashAdj,PosTerminal_NearDec,PosTerminal_SuperOver,PosTerminal_UsesKB,PosTerminal_CashDraw,PosTerminal_PrnAutoCut,PosTerminal_PrnAutoLN,PosTerminal_DocNo,PosTerminal_CrdNo,PosTerminal_CustDispInt,PosTerminal_CustDispBRate,PosTerminal_PosPrn,PosTerminal_PosPrnDev,PosTerminal_PosPrnPort,PosTerminal_UsesCustDisp,PosTerminal_MemPrice,PosTerminal_Tab1Desc,PosTerminal_Tab2Desc,PosTerminal_Tab3Desc,PosTerminal_Tab4Desc,PosTerminal_Tab5Desc,PosTerminal_Tab6Desc,PosTerminal_KitBlob,PosTerminal_Tab7Desc,PosTerminal_Tab8Desc,Stationary_Name,PosTerminal_ImageName,PosTerminal_KitImageName,PosTerminal_ImageSize,PosTerminal_TabFuncion1,PosTerminal_TabFuncion2,PosTerminal_TabFuncion3,PosTerminal_TabFuncion4,PosTerminal_TabFuncion5,PosTerminal_TabFuncion6,PosTerminal_TabFuncion7,PosTerminal_TabFuncion8,PosTerminal_Blob,PosTerminal_KitPrn,PosTerminal_KitPrnDev,PosTerminal_KitImageSize,PosTerminal_KitPrnPort,PosTerminal_KitAutoCut,PosTerminal_KitAutoLN,PosTerminal_KitUsePrn,PosTerminal_AutoMenuNo,PosTerminal_OpeningCashFloat FROM posterminal LEFT OUTER JOIN stationary ON PosTerminal_StationaryKey = Stationary_UKey WHERE  PosTerminal_Status=0 AND PosTerminal_No=" + term.ToString() + " AND PosTerminal_CmpKey =" + CmpKey.ToString() + " AND PosTerminal_RgnKey = " + RgnKey.ToString() + " AND PosTerminal_BrnKey = " + BrnKey.ToString();
            
            string Str1 = "";
            // There is no try block here: a database error or a NULL in a numeric column, which
            // becomes "" and fails Convert.ToInt32, reaches the caller and leaves POS partly
            // filled.
            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
            foreach (DataRow row in dataTable1.Rows)
            {
                Str1 = row["PosTerminal_UKey"].ToString();            POS.Key = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_No"].ToString(); POS.Number = Convert.ToInt32(Str1);
                POS.ID = row["PosTerminal_ID"].ToString();
                Str1 = row["PosTerminal_StationaryKey"].ToString(); POS.StationaryKey = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_KitStationaryKey"].ToString(); POS.KitStationaryKey = Convert.ToInt32(Str1);
                POS.Prefix = row["PosTerminal_Prefix"].ToString();
                Str1 = row["PosTerminal_CashAdj"].ToString(); POS.CashAdj = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_NearDec"].ToString(); POS.NearDec = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_SuperOver"].ToString(); POS.SuperOver = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_UsesKB"].ToString(); POS.UsesKB = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_CashDraw"].ToString(); POS.CashDraw = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_PrnAutoCut"].ToString(); POS.PrnAutoCut = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_KitAutoLN"].ToString(); POS.KitAutoLN = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_KitAutoCut"].ToString(); POS.KitAutoCut = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_KitImageSize"].ToString(); POS.KitStationarySize = Convert.ToInt32(Str1);
                POS.KitStationaryName = row["PosTerminal_KitImageName"].ToString();
                Str1 = row["PosTerminal_KitUsePrn"].ToString(); POS.UsesKit = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_PrnAutoLN"].ToString(); POS.PrnAutoLN = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_DocNo"].ToString(); POS.DocNo = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_CrdNo"].ToString(); POS.CrdNo = Convert.ToInt32(Str1);
                POS.CustDispInt = row["PosTerminal_CustDispInt"].ToString();
                POS.CustDispBRate = row["PosTerminal_CustDispBRate"].ToString();
                POS.PosPrn = row["PosTerminal_PosPrn"].ToString();
                POS.PosPrnDev = row["PosTerminal_PosPrnDev"].ToString();
                POS.PosPrnPort = row["PosTerminal_PosPrnPort"].ToString();
                POS.KitPrn = row["PosTerminal_KitPrn"].ToString();
                POS.KitPrnDev = row["PosTerminal_KitPrnDev"].ToString();
                POS.KitPrnPort = row["PosTerminal_KitPrnPort"].ToString();
                Str1 = row["PosTerminal_UsesCustDisp"].ToString(); POS.UsesCustDisp = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_MemPrice"].ToString(); POS.MemPrice = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_AutoMenuNo"].ToString(); POS.AutoMenuNo = Convert.ToInt32(Str1);
                POS.Tab1Desc = row["PosTerminal_Tab1Desc"].ToString();
                POS.Tab2Desc = row["PosTerminal_Tab2Desc"].ToString();
                POS.Tab3Desc = row["PosTerminal_Tab3Desc"].ToString();
                POS.Tab4Desc = row["PosTerminal_Tab4Desc"].ToString();
                POS.Tab5Desc = row["PosTerminal_Tab5Desc"].ToString();
                POS.Tab6Desc = row["PosTerminal_Tab6Desc"].ToString();
                POS.Tab7Desc = row["PosTerminal_Tab7Desc"].ToString();
                POS.Tab8Desc = row["PosTerminal_Tab8Desc"].ToString();
                POS.StationaryName = row["Stationary_Name"].ToString();
                POS.LogoName = row["PosTerminal_ImageName"].ToString();
                Str1 = row["PosTerminal_ImageSize"].ToString(); POS.LogoSize = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion1"].ToString(); POS.Tab1Function = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion2"].ToString(); POS.Tab2Function = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion3"].ToString(); POS.Tab3Function = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion4"].ToString(); POS.Tab4Function = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion5"].ToString(); POS.Tab5Function = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion6"].ToString(); POS.Tab6Function = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion7"].ToString(); POS.Tab7Function = Convert.ToInt32(Str1);
                Str1 = row["PosTerminal_TabFuncion8"].ToString(); POS.Tab8Function = Convert.ToInt32(Str1);
                if (POS.LogoSize > 0) { POS.ImageByte = (Byte[])row["PosTerminal_Blob"]; }
                if (POS.KitStationarySize > 0) { POS.KitImageByte = (Byte[])row["PosTerminal_KitBlob"]; }
                // OpenCashFloat is the only double in the row; it is parsed through ToString like
                // the integers.
                Str1 = row["PosTerminal_OpeningCashFloat"].ToString(); POS.OpenCashFloat = Convert.ToDouble(Str1);
            }
            return 0;
        }
        
        /// <summary>
        /// The sub-title stamps the print with the local time, in the format dd/MM/yyyy HH:mm.
        /// </summary>
        public static void PrintGrid(AxCTGRIDLib.AxctGrid mGrid1, string Title)                                          
        {
            DateTime myDateTime = DateTime.Now;
            // In a .NET custom format, '/' and ':' are replaced by the current culture's date and
            // time separators, so the stamp uses '-' or '.' on cultures that have those.
            string Today = myDateTime.ToString("dd/MM/yyyy HH:mm");

            mGrid1.PrintTitle = Title;
            mGrid1.PrintSubTitle = "Dated " + Today;
            mGrid1.PrintGrid();
        }

        public static void PrintList(AxCTLISTLib.AxctList mList1, string Title)
        {
            DateTime myDateTime = DateTime.Now;
            string Today = myDateTime.ToString("dd/MM/yyyy HH:mm");

            // Nothing is printed when the dialog is cancelled; the printer settings chosen in the
            // dialog supply the measurement graphics.
            PrintDialog MyPrintDialog = new PrintDialog();
            if (MyPrintDialog.ShowDialog() == DialogResult.OK)
            {
                // The printer device context is taken and released around the list print; the list
                // prints only after the dialog is confirmed.
                Graphics grD = MyPrintDialog.PrinterSettings.CreateMeasurementGraphics();
                // The handle is taken before the list prints and released with ReleaseHdc
                // afterwards.
                IntPtr hDC = grD.GetHdc();

                mList1.PrintTitle = Title;
                mList1.PrintSubTitle = "Dated " + Today;
                mList1.PrintList();

                grD.ReleaseHdc(hDC);
            }

        }

        /// <summary>
        /// Writes a title line, a header line and one line per row. Only columns wider than 16 are
        /// exported, and every cell ends with a comma, including the last one.
        /// </summary>
        public static void ExportList(AxCTLISTLib.AxctList mList1, string Title)
        {

            string Cell = "";
            int ColWidth ;
            double Z  ;

            DateTime myDateTime = DateTime.Now;
            // Spaces are used in place of '/' and ':' because those characters are not allowed in
            // file names.
            string TodayF = myDateTime.ToString("dd MM yyyy HH mm");

            int xx, NoRows;
            // ColumnCount and ListCount come from the list control; the row count is cast to int
            // for the row loop.
            int Cols = mList1.ColumnCount();

            NoRows = (int)mList1.ListCount();

            if (NoRows == 0)
            {
                mMessageBox("There is nothing to export.", "Information", 0);
                return;
            }
            
            // The suggested name is "Export " followed by the day, month, year, hour and minute
            // separated by spaces, with a .csv extension.
            TodayF = "Export " + TodayF + ".csv";

            // The dialog suggests the timestamped name and offers only .csv files; cancelling
            // writes nothing.
            SaveFileDialog mDialog = new SaveFileDialog();
            mDialog.FileName = TodayF;
            mDialog.Filter = "Export files (*.csv) | *.csv";
            if (mDialog.ShowDialog() == DialogResult.OK)
            {
                // The StreamWriter creates or overwrites the chosen file using UTF-8 encoding.
                using (StreamWriter writer = new StreamWriter(mDialog.FileName))
                {
                    // The title is written as given, so a comma inside it is not replaced.
                    writer.Write(Title);
                    Cell = "\r\n";
                    writer.Write(Cell);

                    // The header uses the same width test as the data rows, so headings and cells
                    // line up column for column; columns of width 16 or less are left out of both.
                    for (short i = 0; i < Cols; i++)
                    {
                        ColWidth = (int)mList1.get_ColumnWidth(i);
                        if (ColWidth > 16)
                        {
                            Cell = mList1.get_ColumnText(i);
                            Cell = Cell + @",";
                            writer.Write(Cell);
                        }
                    }

                    Cell = "\r\n";
                    writer.Write(Cell);
                    for (xx = 0; xx < NoRows; xx++)
                    {
                        for (short i = 0; i < Cols; i++)
                        {
                            ColWidth = (int)mList1.get_ColumnWidth(i);
                            if (ColWidth > 16)
                            {
                                ColWidth = (int)mList1.get_ColumnDataType(i);
                                // List text types 0 and 3 have commas replaced by spaces so that
                                // cells do not split. Type 1 is written as an integer, and type 6
                                // with two decimals.
                                if (ColWidth == 0 || ColWidth == 3)
                                {
                                    Cell = mList1.get_CellText(xx, i);
                                    Cell = Cell.Replace(',', ' ');
                                }
                                // For type 1 the cell text must be a plain integer: "42" is
                                // written as 42, while "12.5" or an empty cell throws
                                // FormatException and stops the export.
                                if( ColWidth == 1 ) { Z = Convert.ToInt32( mList1.get_CellText(xx, i) ); Cell = Z.ToString("#0" ); } 
                                // For type 6, "3.456" is written as 3.46; the decimal separator in
                                // the output follows the current culture.
                                if( ColWidth == 6 ) { Z = Convert.ToDouble( mList1.get_CellText(xx, i) ); Cell = Z.ToString("#0.00" ); }
                                Cell = Cell + @",";
                                writer.Write(Cell);
                            }
                            
                        }
                        // Each row ends with CRLF after its trailing comma.
                        Cell = "\r\n";
                        writer.Write(Cell);
                    }
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Grid version of ExportList. Types 0 and 7 are text with commas replaced, type 1 is a
        /// value with two decimals, and type 3 is a date in dd/MM/yyyy.
        /// </summary>
        public static void ExportGrid(AxCTGRIDLib.AxctGrid mGrid1, string Title)
        {

            string Cell = "";
            int ColWidth;
            double Z;

            DateTime myDateTime = DateTime.Now;
            string TodayF = myDateTime.ToString("dd MM yyyy HH mm");

            int xx, NoRows;
            int Cols = mGrid1.ColumnCount();

            // ItemCount gives the number of grid rows; with 0 the method shows a message and
            // returns before any dialog opens.
            NoRows = mGrid1.ItemCount();

            if (NoRows == 0)
            {
                mMessageBox("There is nothing to export.", "Information", 0);
                return;
            }

            TodayF = "Export " + TodayF + ".csv";

            SaveFileDialog mDialog = new SaveFileDialog();
            mDialog.FileName = TodayF;
            mDialog.Filter = "Export files (*.csv) | *.csv";
            // Nothing is written when the dialog is cancelled.
            if (mDialog.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter writer = new StreamWriter(mDialog.FileName))
                {
                    writer.Write(Title);
                    Cell = "\r\n";
                    writer.Write(Cell);

                    for (short i = 0; i < Cols; i++)
                    {
                        ColWidth = (int)mGrid1.get_ColumnWidth(i);
                        if (ColWidth > 16)
                        {
                            Cell = mGrid1.get_ColumnText(i);
                            Cell = Cell + @",";
                            writer.Write(Cell);
                        }
                    }

                    Cell = "\r\n";
                    writer.Write(Cell);
                    for (xx = 0; xx < NoRows; xx++)
                    {
                        for (short i = 0; i < Cols; i++)
                        {
                            ColWidth = (int)mGrid1.get_ColumnWidth(i);
                            if (ColWidth > 16)
                            {
                                ColWidth = (int)mGrid1.get_ColumnDataType(i);
                                if (ColWidth == 0 || ColWidth == 7 )
                                {
                                    Cell = mGrid1.get_CellText(xx, i);
                                    Cell = Cell.Replace(',', ' ');
                                }

                                if( ColWidth == 1 ) 
                                { 
                                    // Type 1 takes the numeric cell value directly instead of
                                    // parsing text, so a value of 7 is written as 7.00.
                                    Z = mGrid1.get_CellValue(xx, i); 
                                    Cell = Z.ToString("#0.00" ); 
                                }

                                // Type 3 takes the cell as a date; the '/' in the format is the
                                // current culture's date separator.
                                if( ColWidth == 3 )  Cell = mGrid1.get_CellDate(xx, i).ToString("dd/MM/yyyy");
                                               
                                Cell = Cell + @",";
                                writer.Write(Cell);
                            }

                        }
                        Cell = "\r\n";
                        writer.Write(Cell);
                    }
                    writer.Close();
                }
            }
        }
        /// <summary>
        /// Writes a header and rows to a writer the caller owns and closes. It adds no title line
        /// and has no empty-list check.
        /// </summary>
        public static void ExportGrid(AxCTGRIDLib.AxctGrid mGrid1, StreamWriter writer )
        {

            string Cell = "";
            int ColWidth;
            double Z;

            int xx, NoRows;
            int Cols = mGrid1.ColumnCount();

            NoRows = mGrid1.ItemCount();

            // Columns of width 16 or less are left out of both the header and the rows, as in the
            // other export methods.
            for (short i = 0; i < Cols; i++)
            {
                ColWidth = mGrid1.get_ColumnWidth(i);
                if (ColWidth > 16)
                {
                    Cell = mGrid1.get_ColumnText(i);
                    Cell = Cell + @",";
                    writer.Write(Cell);
                }
            }

            Cell = "\r\n";
            writer.Write(Cell);
            for (xx = 0; xx < NoRows; xx++)
            {
                for (short i = 0; i < Cols; i++)
                {
                    ColWidth = mGrid1.get_ColumnWidth(i);
                    if (ColWidth > 16)
                    {
                        ColWidth = mGrid1.get_ColumnDataType(i);
                        if (ColWidth == 0 || ColWidth == 7 )
                        {
                           Cell = mGrid1.get_CellText(xx, i);
                           Cell = Cell.Replace(',', ' ');
                        }

                        if( ColWidth == 1 ) 
                        { 
                            Z = mGrid1.get_CellValue(xx, i); 
                            Cell = Z.ToString("#0.00" ); 
                        }

                        if( ColWidth == 3 )  Cell = mGrid1.get_CellDate(xx, i).ToString("dd/MM/yyyy");
                                               
                        Cell = Cell + @",";
                        writer.Write(Cell);
                     }

                 }
                 // Each row ends with CRLF, and the writer is left open so the caller can write
                 // more or close it.
                 Cell = "\r\n";
                 writer.Write(Cell);
            }
        }

        /// <summary>
        /// At 96 dpi, 96 pixels is 2.54 cm.
        /// </summary>
        public static double PixelsToCentimeters(int pixels)
        {
		    // 48 pixels at 96 dpi gives 48 / 96 x 2.54 = 1.27 cm; the cast to double keeps the
		    // division from being integer division.
		    return (double)pixels / resolution * 2.54;
        }

        /// <summary>
        /// At 96 dpi, 1 cm gives 37.8 + 0.5, which truncates to 38 pixels; the + 0.5 rounds half up
        /// for positive input.
        /// </summary>
        public static int CentimeterToPixels(double centimeters) 
        {
            // For negative input the cast truncates toward zero after the 0.5 is added, so -1 cm
            // gives -37.8 + 0.5 = -37.3, truncated to -37.
            return (int)(resolution / 2.54 * centimeters + 0.5);
        }

        /// <summary>
        /// At 96 dpi, 12 points gives 16 + 0.5, which truncates to 16 pixels.
        /// </summary>
        public static int PointsToPixels(double points)
        {
            // 13 points gives 17.33 + 0.5 = 17.83, truncated to 17.
            return (int)((resolution / 72.0) * points + 0.5);
        }

        /// <summary>
        /// At 96 dpi, 16 pixels gives 12 points.
        /// </summary>
        public static int PixelsToPoints(double pixels)
        {
            // 17 pixels gives 12.75 + 0.5 = 13.25, truncated to 13, so the same half-up rounding
            // applies here.
            return (int)(((72.0 / resolution) * pixels) + 0.5);
        }

        /// <summary>
        /// The workstation lookups below return 0 or "" when no row matches. When several rows
        /// match, the last one returned wins.
        /// </summary>
        public static int GetWorkStationTerminal(int Key)
        {
            int Terminal = 0;

            // Matches the workstation's unique key within the current company; the key is appended
            // as a number.
            string mySql = "SELECT Workstation_Terminal FROM workstation WHERE Workstation_UKey =" + Key.ToString() + " AND Workstation_CmpKey=" + PRG.CurCmpKey.ToString();

            
                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    // The column object is converted directly, so a NULL terminal throws
                    // InvalidCastException.
                    Terminal = Convert.ToInt32(row["Workstation_Terminal"]);
                }
 

            return Terminal;
        }

        public static int GetWorkStationFunc(int BrnKey, int Terminal)
        {
            int Func = 0;

            // Here a workstation is identified by branch, company and terminal number together.
            string mySql = "SELECT Workstation_Function FROM workstation WHERE Workstation_Branch =" + BrnKey.ToString() + " AND Workstation_CmpKey=" + PRG.CurCmpKey.ToString() + " AND Workstation_Terminal=" + Terminal.ToString();

            
                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    Func = Convert.ToInt32(row["Workstation_Function"]);
                }

            return Func;
        }

        public static int GetWorkStationKey(string Name)
        {
            int Key = 0;

           // The name is escaped and a null name is treated as "".
           string mySql = "SELECT Workstation_UKey FROM workstation WHERE Workstation_Name ='" + MySqlHelper.EscapeString(Name ?? "") + "' AND Workstation_CmpKey=" + PRG.CurCmpKey.ToString();


                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    Key = Convert.ToInt32(row["Workstation_UKey"].ToString());
                }

            return Key;
        }

        public static string GetWorkStationName(int Key)
        {
           string Name = "";

           // Looks up by unique key within the current company, the reverse of GetWorkStationKey.
           string mySql = "SELECT Workstation_Name FROM workstation WHERE Workstation_UKey =" + Key.ToString() + " AND Workstation_CmpKey=" + PRG.CurCmpKey.ToString();


                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                     Name  = row["Workstation_Name"].ToString();
                }
            return Name;
        }

        public static int GetBankKey(string Name)
        {
            int Key = 0;

            // Matches the bank name exactly as stored, within the current company; the result is 0
            // when no bank has that name.
            string mySql = "SELECT Bank_UKey FROM bank WHERE Bank_Name ='" + MySqlHelper.EscapeString(Name ?? "") + "' AND Bank_CmpKey=" + PRG.CurCmpKey.ToString();

            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql);
            foreach (DataRow row in dataTable1.Rows)
            {
                Key = Convert.ToInt32(row["Bank_UKey"].ToString());
            }

            return Key;
        }

        public static int GetHqStockControl()
        {
            int PrgStock = 0;

            // Reads the stock setting of the head-office company, not the current one. With no
            // head office found, the key is 0 and the result is 0.
            string mySql = "SELECT Pref_PrgStock FROM pref WHERE Pref_CmpKey =" + GetHqCmpKey().ToString();
 
                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    PrgStock = Convert.ToInt32 ( row["Pref_PrgStock"].ToString() );
                }
  
            return PrgStock;
        }
        /// <summary>
        /// Maps the company number in PRG.DefCmp to its glcompany key.
        /// </summary>
        public static int GetHqCmpKey()
        {
            int DefCmp = 0;

            // Filters only on the Company column, with no company key, so it searches every
            // glcompany row.
            string mySql = "SELECT GLCompany_UKey FROM glcompany WHERE Company =" + PRG.DefCmp.ToString();
 
                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    // The column name differs in case from the SELECT list; DataRow lookup falls
                    // back to a case-insensitive match, so the value is still found.
                    DefCmp = Convert.ToInt32 ( row["gLCompany_UKey"].ToString() );
                }

            return DefCmp;
        }

        /// <summary>
        /// The reverse of GetHqCmpKey: maps the current company key to its company number.
        /// </summary>
        public static int GetDefCmpKey()
        {
            int DefCmp = 0;

            // The result is 0 when the current company key has no glcompany row.
            string mySql = "SELECT Company FROM glcompany WHERE GLCompany_UKey =" + PRG.CurCmpKey.ToString();

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    DefCmp = Convert.ToInt32 ( row["Company"].ToString() );
                }
 
            return DefCmp;
        }

        public static int GetItemPhotoKey ( int Key )
        {
            int PhKey = 0;

            // Not limited to a company; when one item has several photos, the last row returned
            // wins.
            string mySql = "SELECT ItemPhoto_UKey FROM itemphoto WHERE ItemPhoto_ItemKey =" + Key.ToString();
 
              DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
              foreach (DataRow row in dataTable1.Rows)
              {
                  PhKey = Convert.ToInt32 ( row["ItemPhoto_UKey"].ToString() );
              }

            return PhKey;
        }

        public static int GetStationaryKey(string Name)
        {
            int Key = 0;

            // Searches stationary across all companies.
            string mySql = "SELECT Stationary_UKey FROM stationary WHERE Stationary_Name ='" + MySqlHelper.EscapeString(Name ?? "") + "'";

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    Key = Convert.ToInt32 ( row["Stationary_UKey"].ToString() );
                }

            return Key;
        }

        public static int GetDeptKey(string Name)
        {
            int Key = 0;

            // Matches the department name within the current company; the result is 0 when no
            // department has that name.
            string mySql = "SELECT StockDepartments_UKey FROM stockdepartments WHERE StockDepartments_Name ='" + MySqlHelper.EscapeString(Name ?? "") + "' AND StockDepartments_CmpKey=" + PRG.CurCmpKey.ToString();

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    Key = Convert.ToInt32 ( row["StockDepartments_UKey"].ToString() );
                }

            return Key;
        }

        public static string GetDeptName(int Key)
        {
            string Name = "";

            // The key is compared inside quotes, and the department must belong to the current
            // company.
            string mySql = "SELECT StockDepartments_Name FROM stockdepartments WHERE StockDepartments_UKey ='" + Key.ToString() + "' AND StockDepartments_CmpKey=" + PRG.CurCmpKey.ToString();

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    Name = row["StockDepartments_Name"].ToString();
                }

            return Name;
        }

        public static int GetBranchKey(string Name)
        {
            int Key = 0;

             // Branch lookups by name and key are not limited to the current company.
             string mySql = "SELECT Branch_UKey FROM branch WHERE Branch_Name ='" + MySqlHelper.EscapeString(Name ?? "") + "'";

             DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
             foreach (DataRow row in dataTable1.Rows)
             {
                Key = Convert.ToInt32 ( row["Branch_UKey"] );
             }

            return Key;
        }

        public static string GetBranchName( int Key )
        {
            string Name = "";

             string mySql = "SELECT Branch_Name FROM branch WHERE Branch_UKey =" + Key.ToString();

             DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
             foreach (DataRow row in dataTable1.Rows)
             {
               Name = row["Branch_Name"].ToString();
             }

            return Name;
        }

        public static string GetBranchEmail(int Key)
        {
            string Email = "";

            // Like the other branch lookups this is not limited to the current company; the result
            // is "" when the key is unknown.
            string mySql = "SELECT Branch_Email FROM branch WHERE Branch_UKey =" + Key.ToString();

            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql);
            foreach (DataRow row in dataTable1.Rows)
            {
                Email = row["Branch_Email"].ToString();
            }

            return Email;
        }

        public static int GetSalesmanKey(string Name)
        {
            int Key = 0;
           string mySql = "SELECT Staff_UKey,Staff_Name FROM staff WHERE Staff_CmpKey=" + PRG.CurCmpKey.ToString();

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    // Staff names are stored encrypted, so every staff row of the company is
                    // decrypted and compared in memory, with exact case. The last match wins.
                    if (StringCipher.Decrypt(row["Staff_Name"].ToString(), "CIPHER_KEY_PLACEHOLDER") == Name)
                    {
                        Key = Convert.ToInt32(row["Staff_UKey"].ToString());
                    }
                }

            return Key;
        }

        public static int GetStaffFloatGlKey( int Key)
        {
            int FloatKey = 0;

            // The result is 0 both when the staff key is not found in the current company and when
            // the stored value is 0.
            string mySql = "SELECT Staff_CashFloatGL FROM staff WHERE Staff_UKey =" + Key.ToString() + " AND Staff_CmpKey=" + PRG.CurCmpKey.ToString();

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    FloatKey = Convert.ToInt32( row["Staff_CashFloatGL"].ToString() );
                }

            return FloatKey;
        }

        public static double GetStaffCashFloat( int Key )
        {
            double OpeningCashFloat = 0;

            string mySql = "SELECT Staff_OpenCashFloat FROM staff WHERE Staff_UKey =" + Key.ToString() + " AND Staff_CmpKey=" + PRG.CurCmpKey.ToString();

                DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
                foreach (DataRow row in dataTable1.Rows)
                {
                    OpeningCashFloat = Convert.ToDouble( row["Staff_OpenCashFloat"].ToString() );
                }

            return OpeningCashFloat;
        }

	    public static string GetWindowsRegopn()
		{
			CultureInfo CI = CultureInfo.CurrentCulture;
			// RegionInfo needs a specific culture name; a neutral culture such as "en", or the
			// invariant culture with its empty name, makes it throw ArgumentException.
			RegionInfo RI = new RegionInfo(CI.Name);
			// DisplayName is the localized name of the country or region, and it is what the
			// method returns.
			string WinDispName = RI.DisplayName;
			// Only for the en-ZA culture, the current user's number settings are set to a '.'
			// decimal and a ',' list separator.
			if ( CI.Name == "en-ZA" ) SetCultureInfo();		// In case the currency has not been set up
			return WinDispName;
		}
        
         public static void SetCultureInfo()
        {
            // Writes to HKCU, which affects every program run by this user. If the key is missing,
            // nothing is written.
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Control Panel\\International", true))
            {
                if (rk != null)
                {
                    // Only the decimal, list and monetary decimal separators change. This method
                    // does not call CultureInfo.ClearCachedData, so CultureInfo objects already
                    // created in this process keep their old separators.
                    rk.SetValue("sDecimal", ".", RegistryValueKind.String);
                    rk.SetValue("sList", ",", RegistryValueKind.String);
                    rk.SetValue("sMonDecimalSep", ".", RegistryValueKind.String);
                    rk.Close();
                }
            }
        }

        /// <summary>
        /// Returns an adjustment to add to the value, not the rounded value. With how 0 it is
        /// negative and with how 1 it is positive; any other how returns 0.
        /// </summary>
        public static double RoundUp(double numToRound, double multiple, int how)
        {
            // Only the hundredths digit drives the result; tenths and whole units are discarded,
            // so for positive input the adjustment lies between -0.09 and 0.10.
            int Int1, Int2, Int3;
            double Dou1 = 0;

            // Worked example for 12.37: Int1 = 12, Int2 = 1237, Int3 = 37, Int2 = 3, and Int3 = 7,
            // which is the hundredths digit.
            Int1 = (int)numToRound;
            // Math.Round rounds half to even by default, so a product of exactly 12.5, as from
            // 0.125, becomes 12 and not 13.
            Int2 = (int)Math.Round(numToRound * 100) ;
            // The casts truncate toward zero, so for -12.37 Int1 is -12, Int3 becomes -37 and then
            // -7, and with how 0 the result is +0.07.
            Int3 = Int2 - (Int1 * 100);
            Int2 = Int3 / 10;
            Int3 -= Int2 * 10;

            if (how == 0)
            {
                // With how 0 and multiple 5, 12.37 gives 7 > 5, so Int3 = 2 and the result is
                // -0.02. For 12.32 the result is -0.02.
                if ( multiple == 5  && ( Int3 > 5 ) ) Int3 = Int3 - 5;
                // For how 0, any multiple other than 5 just drops the hundredths digit: 12.37
                // gives -0.07 and so 12.30. With multiple 5, 12.35 gives -0.05 and so 12.30.
                Dou1 = Convert.ToDouble(Int3);
                Dou1 = Dou1 / 100;
                Dou1 = -Dou1;
            }
            if (how == 1)
            {
                // With how 1 and multiple 10, 12.37 gives 0.03, making 12.40. With multiple 5,
                // 12.32 gives 5 - 2 = 3, so 0.03 makes 12.35, and 12.37 gives 0.03, making 12.40.
                if ( multiple == 10 ) Int3 = 10 - Int3;
                else if (Int3 < 5)         Int3 =  5 - Int3;
                else                       Int3 = 10 - Int3;

                // A value already on a step still moves up: with multiple 10, 12.30 gives 10 - 0 =
                // 10 and so 0.10; with multiple 5, 12.30 gives 0.05 and 12.35 gives 0.05, making
                // 12.35 and 12.40. Any multiple other than 10 follows the steps of 5.
                Dou1 = Convert.ToDouble(Int3);
                Dou1 = Dou1 / 100;
            }

            return Dou1;
        }
      
        /// <summary>
        /// Deletes any existing destination first. Returns 1 on success and 0 after an IOException,
        /// which is shown to the user. Other exceptions reach the caller.
        /// </summary>
        public static int CopyFile( string sourceFile, string DestFile )
        {
            int RetVal = 0;

            // The delete runs outside the try block, so an IOException from it, for example on a
            // locked destination, reaches the caller instead of the message box. Once it is
            // deleted, the old destination is gone even if the copy then fails.
            if ( File.Exists( DestFile ) ) File.Delete( DestFile ) ;
                    
            try
            {
                File.Copy( sourceFile, DestFile, true );                 //Copy the file to destination
                RetVal = 1;
            }
            catch ( IOException iox )
            {
                Common.mMessageBox ( iox.Message , "", 2);
                RetVal = 0;
            }            

           return RetVal;
        }

        /// <summary>
        /// Returns 0 when the company has no pref row, so every update script from 0 upward is
        /// tried.
        /// </summary>
        static public int GetDbVer()
        {
            int Version = 0;

            // Reads the version stored for the current company only; if there are several rows the
            // last one wins.
            string mySql = "SELECT Pref_DBVer FROM  pref WHERE Pref_CmpKey = "+ PRG.CurCmpKey.ToString();

            DataTable dataTable1 = DbApi.LoadDbResultsDt(mySql );
            foreach (DataRow row in dataTable1.Rows)
            {
                Version = Convert.ToInt32(row["Pref_DBVer"].ToString());
            }
            return Version;
        }

        static public void CheckForUpdates()
        {
            int Ok = 0;

            Assembly assembly = Assembly.GetExecutingAssembly();
			// FileVersion must have four dot-separated parts, or Version2[3] throws
			// IndexOutOfRangeException.
			string version = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;

			string[] Version2 = version.Split('.');
			int NewVersion = Convert.ToInt32(Version2[0] + Version2[1] + Version2[2] + Version2[3]);
            NewVersion -= 5000;
            // Nothing runs when the stored version is already equal to or higher than NewVersion.
            int CurVersion = GetDbVer();
        
            if (CurVersion < NewVersion )
            {
                // Scripts are named Update5-<n>.sql in the registration folder and run in
                // ascending n from the stored version up to NewVersion - 1. A missing number is
                // skipped silently rather than stopping the run.
                for (int x = CurVersion; x < NewVersion ; x++)
                {
                    // With stored version 10 and NewVersion 12, the files tried are Update5-10.sql
                    // and then Update5-11.sql, under PRG.m_PrgRegPath.
                    string Str1 = PRG.m_PrgRegPath + "Update5-" + x.ToString() + ".sql";
                    if (File.Exists(Str1))
                    {
                         Ok = LoadUpdates(Str1);
                         // On -1 NewVersion is lowered to the failed script's number and the loop
                         // stops, so no later script runs in this pass.
                         if (Ok == -1) { NewVersion = x; break; }
                    }
                }
                // A failed script stops the run and the version is raised only to that script's
                // number, so it runs again at the next start; if no script file was found the
                // version is still raised to NewVersion.
                if ( CurVersion < NewVersion )                           
                {
                 // The stored version is written only for the current company key, so other
                 // companies in the same database keep their own Pref_DBVer.
                 Ok = DbApi.WriteToDBUp("UPDATE pref SET Pref_DBVer = " + NewVersion.ToString() + " WHERE Pref_CmpKey=" + PRG.CurCmpKey.ToString() );
                }
            }
        } 
          
         /// <summary>
         /// There is no try block, so an exception from opening or reading the script file reaches
         /// CheckForUpdates.
         /// </summary>
         static public int LoadUpdates( string FName )
         {
            int Ok = 0;
            string Buffer = "";
                
            // ReadLines reads the file one line at a time, and the buffer holds only the text
            // since the last executed statement.
            IEnumerable<string> lines = File.ReadLines( FName );
            foreach (string line in lines)
            {
                // Lines are joined with a line break, so a statement split over several lines
                // keeps its line breaks. Any ';' on a line ends the statement, including one
                // inside a quoted value.
                Buffer = Buffer + line + "\n";
                if (Buffer.IndexOf(";") > -1)
                {
                    // Each complete buffer is passed to DbApi.ExecSql with 2 as its second
                    // argument, and only a result of 1 counts as success.
                    Ok = DbApi.ExecSql(Buffer, 2 );
                    if(Ok != 1 ) 
                    { 
                        // Execution stops at the first statement that fails (ExecSql gives 0), and
                        // the rest of the file is not run. Text after the last ';' is never executed.
                        return -1;
                    }
                    // The buffer is emptied only after a successful execution, so each statement
                    // is sent once.
                    Buffer = "";
                }
            } 
            // Returns the result of the last statement, 1 after a clean run. A file with no ';' at
            // all runs nothing and returns 0, which CheckForUpdates treats as success because it
            // checks only for -1.
            return Ok;
        }

        public Common()
        {
        }
    }
}
