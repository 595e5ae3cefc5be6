/*
 * Sends every read and write either to a web service proxy or straight to the MySQL database at
 * Common.ConStr, choosing by Common.PRG.PrgOnLine. CheckOnLine sets that flag, so it must run
 * first for the routed methods to use the service. When the flag is 1, calls go through ApiWeb
 * with WebPw and Common.PRG.m_Dsn; otherwise each call opens its own local connection. The blob
 * writers read a file, usually shrink it, and store its name, size and bytes through parameterised
 * updates. The counter methods read a number, then raise it or overwrite it and return the value
 * read.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using System.Net;
using System.Text;
using System.Diagnostics;
using System.ServiceModel;
using System.Web.Services.Protocols;

namespace AccountsManagement
{
    public class DbApi
    {
        /// <summary>
        /// Sent as the first argument of every ApiWeb call in this class.
        /// </summary>
        private const string WebPw = "<api-password>";
        /// <summary>
        /// One proxy is shared by all static methods. UploadFile and CheckOnLine set its Timeout
        /// before calling, and later calls keep whatever timeout was last set.
        /// </summary>
        static AccountsManagement.localhost.AmWebApi ApiWeb = new AccountsManagement.localhost.AmWebApi();
        static Stopwatch Stp;
        //
        public static int UploadFile(Byte[] RawFile, string FileName)
        { 
            int RetVal = 0;
            // Returns 0 when the service call completes and -1 on any SOAP, fault or web
            // exception. Exceptions of other types propagate.
            try
            {
                ApiWeb.Timeout = Common.PRG.ApiTimeOut;
                // The bytes are decoded as ASCII text, so only byte values 0 to 127 arrive
                // unchanged.
                string s = System.Text.Encoding.ASCII.GetString(RawFile);
                ApiWeb.UploadFile(WebPw, s, FileName);
            }
            catch (SoapException se)
            {
                return -1;
            }
            catch (FaultException wfe)
            {
                return -1;
            }
            catch (WebException we)
            {
                return -1;
            }
          
            return 0;
        }

        //

        public static int CheckOnLine()
        {
            int RetVal = 0;

            // Asks the service whether it can reach the data for Common.PRG.AMCompany and m_Dsn,
            // and it answers 1 when it can.
            try
            {
                ApiWeb.Timeout = Common.PRG.ApiTimeOut; 
                RetVal = ApiWeb.CheckIfOnLine(WebPw, Common.PRG.AMCompany, Common.PRG.m_Dsn);
            }

            catch (SoapException se)
            {
                // Any SOAP, fault or web exception counts as offline, so routed methods fall back
                // to the local database.
                RetVal = 0;
            }
            catch (FaultException wfe)
            {
                RetVal = 0; 
            }
            catch (WebException we)
            {
                // Both branches give 0, so a name-resolution failure and a refused connection are
                // treated alike.
                string s0;
                s0 = we.Status.ToString(); // NameResolutionFailure

                if (we.InnerException  != null )
                {
                    string s1;
                    s1 = we.InnerException.Message; // Unable to connect to the remote Server
                    RetVal = 0; 
                }
                else
                {
                    string s = we.ToString();
                    RetVal = 0;
                }
            }
            //
            Common.PRG.PrgOnLine = RetVal;
            // The result is also stored in Common.PRG.PrgOnLine, which every routed method in this
            // class reads on each call.
            return RetVal;
        }
        /// <summary>
        /// Online, the server hands out the number. Offline, GetNextNumberMysql reads and updates
        /// the local counter with the same how and newno meaning.
        /// </summary>
        public static int GetLatestNumber(string Name, int how, int newno, int BrnKey)
        {
            int RetVal = 0;

            if (Common.PRG.PrgOnLine == 1)
            {
                RetVal = ApiWeb.GetNextNumber(WebPw, Name, how, Common.PRG.CurCmpKey, 0, Common.PRG.m_Dsn, BrnKey);
                // When how is 2, the local curnumbers rows for this name and company are also set
                // to newno in every branch, keeping the local counter in step with the server.
                if (how == 2)
                {
                    ExecSql("UPDATE curnumbers SET CurNumbers_No=" + newno.ToString() + " WHERE CurNumbers_Name = '" + MySqlHelper.EscapeString(Name ?? "") + "' AND CurNumbers_CmpKey=" + Common.PRG.CurCmpKey.ToString(), 1);
                }
            }
            else
            {
                RetVal = DbApi.GetNextNumberMysql(Name, how, newno, Common.PRG.CurCmpKey, BrnKey);
            }
            return RetVal;
        }
        public static int WriteDataXfer(string SQLstr)
        {
            int updown = 0;
            // At program level 1 nothing is stored and 0 is returned.
            if (Common.PRG.PrgLevel == 1)
            {
                return 0;
            }
            // Single quotes are doubled so the statement fits inside the quoted VALUES literal.
            // For example, Name='A' is written as Name=''A'' and is stored as Name='A'.
            SQLstr = SQLstr.Replace("'", "''");
            // UpDown is 1 when a main company name is set and 0 otherwise. Each row is stored with
            // PStatus 0.
            if (Common.PRG.AMCompany.Length > 0)
            {
                updown = 1;
            }
            // Returns ExecSql's result: 1 when stored, 0 on failure, after an error box.
            return ExecSql("INSERT INTO dbtransfer (MainCompany,Company,SqlStr,UpDown,PStatus) Values ('" + MySqlHelper.EscapeString(Common.PRG.AMCompany) + "','" + MySqlHelper.EscapeString(Common.PRG.CurCompany ?? "") + "','" + SQLstr + "'," + updown.ToString() + ",0)",1);
        }
        //
        public static Image LoadTerminalyBlob(int TermKey)
        {
            Image img = null;
            DataTable Adt = new DataTable();

            // Returns the terminal's image, or null when offline and no row, or only rows of size
            // 0, are found.
            if (Common.PRG.PrgOnLine == 1)
            {
                using (MemoryStream ms = new MemoryStream(ApiWeb.LoadTerminalyBlob(WebPw, Common.PRG.m_Dsn, TermKey)))
                {

                    // The image is copied into a new Bitmap inside the using blocks. An Image made
                    // by FromStream needs its stream open for its whole life, and the copy does
                    // not, so it outlives both disposals.
                    using (Image tmp = Image.FromStream(ms))
                    {
                        img = new Bitmap(tmp);
                    }
                } 
                
            }
            else
            {
                string query = "SELECT PosTerminal_ImageSize,PosTerminal_Blob FROM posterminal WHERE PosTerminal_UKey ="+ TermKey.ToString();
                DataTable dtTable = DbApi.LoadDbResultsDt(query);
                foreach (DataRow drow in dtTable.Rows)
                {
                    // A stored size of 0 marks an empty slot and leaves img null. If several rows
                    // match, the last non-empty one wins.
                    int iLth = Convert.ToInt32(drow["PosTerminal_ImageSize"].ToString());
                    if (iLth > 0)
                    {
                        img = Common.ByteToImage((byte[])drow["PosTerminal_Blob"]);
                    }
                }
            }
            return img;
        }
        //
        public static int WriteTerminalBlob(string Path, string ConStr, int TermKey)
        {
            // Online, the path and connection string go to the service. Offline, the file is read
            // here, resized to 300 by 300 and written to the terminal row. Returns 0 in both
            // modes, so callers get no size or status.
            if (Common.PRG.PrgOnLine == 1)
            {
                ApiWeb.WriteTerminalBlob(WebPw, Path, ConStr, TermKey, Common.PRG.m_Dsn);
            }
            else
            {
                string FileName = "";
                byte[] imageData = System.IO.File.ReadAllBytes(Path);
                System.Drawing.Bitmap bmp = Common.ByteToImage(imageData);
                imageData = Common.ImageToByte(Common.ResizeImage(bmp, 300, 300));
                FileInfo fi = new FileInfo(Path);
                FileName = fi.Name;
                // The size is taken after resizing, so the stored size describes the stored bytes,
                // not the file on disk.
                int imageSize = imageData.Length;
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;


                        // Only an existing posterminal row is updated. A TermKey with no row
                        // changes nothing and raises no error.
                        cmd.CommandText = "UPDATE posterminal SET PosTerminal_ImageName = @fileName, PosTerminal_ImageSize = @fileSize, PosTerminal_Blob = @rawData WHERE PosTerminal_UKey =" + TermKey.ToString();

                        MySqlParameter fileNameParam = new MySqlParameter("@fileName", MySqlDbType.VarChar, 50);
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);

                        fileNameParam.Value = FileName;
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileNameParam);
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return 0;
        }
        //

        public static int WriteTerminalKitBlob(string Path, string ConStr, int TermKey)
        {
            // Same flow as WriteTerminalBlob, but fills the kit image columns of the same
            // posterminal row.
            if (Common.PRG.PrgOnLine == 1)
            {
                ApiWeb.WriteTerminalKitBlob(WebPw, Path, ConStr, TermKey, Common.PRG.m_Dsn);
            }
            else
            {
                string FileName = "";
                byte[] imageData = System.IO.File.ReadAllBytes(Path);
                System.Drawing.Bitmap bmp = Common.ByteToImage(imageData);
                imageData = Common.ImageToByte(Common.ResizeImage(bmp, 300, 300));
                FileInfo fi = new FileInfo(Path);
                FileName = fi.Name;
                int imageSize = imageData.Length;
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;


                        cmd.CommandText = "UPDATE posterminal SET PosTerminal_KitImageName = @fileName, PosTerminal_KitImageSize = @fileSize, PosTerminal_KitBlob = @rawData WHERE PosTerminal_UKey =" + TermKey.ToString();

                        MySqlParameter fileNameParam = new MySqlParameter("@fileName", MySqlDbType.VarChar, 50);
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);

                        fileNameParam.Value = FileName;
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileNameParam);
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return 0;
        }
        public static int WriteStockBlob(string Path, string ConStr, int StKey)
        {
            string FileName;
            int imageSize = 0;
            // Stores a quick-stock button image in the postermquickstock row StKey and returns the
            // stored size, which online comes from the service.
            if (Common.PRG.PrgOnLine == 1)
            {
                imageSize = ApiWeb.WriteStockBlob(WebPw, Path, ConStr, StKey, Common.PRG.m_Dsn);
            }
            else
            {
                byte[] imageData = System.IO.File.ReadAllBytes(Path);
                System.Drawing.Bitmap bmp = Common.ByteToImage(imageData);
                // Shrunk to 75 by 75, smaller than the 300 by 300 the other image writers use.
                imageData = Common.ImageToByte(Common.ResizeImage(bmp, 75, 75));
                FileInfo fi = new FileInfo(Path);
                FileName = fi.Name;
                imageSize = imageData.Length;
                //
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "UPDATE postermquickstock SET PosTermQuickStock_Name = @fileName,PosTermQuickStock_Size = @fileSize, PosTermQuickStock_Blob = @rawData WHERE PosTermQuickStock_UKey =" + StKey.ToString();

                        MySqlParameter fileNameParam = new MySqlParameter("@fileName", MySqlDbType.VarChar, 50);
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);

                        fileNameParam.Value = FileName;
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileNameParam);
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return imageSize;
        }
        public static Image LoadItemBlob(int PawnKey, int Pos)
        {
            Image img = null;
            DataTable Adt = new DataTable();
            // PawnKey is matched against ItemPhoto_ItemKey, and Pos picks one of the item's photo
            // slots. The null and last-row rules are those of LoadTerminalyBlob.
            if (Common.PRG.PrgOnLine == 1)
            {
                using (MemoryStream ms = new MemoryStream(ApiWeb.LoadItemBlob(WebPw, Common.PRG.m_Dsn, PawnKey, Pos)))
                {
                    using (Image tmp = Image.FromStream(ms)) img = new Bitmap(tmp);
                }
            }
            else
            {
                string query = "SELECT ItemPhoto_Size,ItemPhoto_Blob FROM itemphoto WHERE ItemPhoto_ItemKey =" + PawnKey.ToString() + " AND ItemPhoto_Pos=" + Pos.ToString();
                DataTable dtTable = DbApi.LoadDbResultsDt(query);
                foreach (DataRow drow in dtTable.Rows)
                {
                    int iLth = Convert.ToInt32(drow["ItemPhoto_Size"].ToString());
                    if (iLth > 0)
                    {
                        img = Common.ByteToImage((byte[])drow["ItemPhoto_Blob"]);
                    }
                }
            }
            return img;
        }
        //
        public static int WriteItemBlob(string Path, string ConStr, int ItemKey, string Desc, int Pos)
        {
            string FileName;
            int imageSize = 0;
            // Writes one photo slot of an item and returns the stored size, or 0 when the offline
            // row cannot be created.
            if (Common.PRG.PrgOnLine == 1)
            {
                imageSize = ApiWeb.WriteItemBlob(WebPw, Path, Desc, Common.PRG.m_Dsn, ItemKey, Common.PRG.CurCmpKey, Pos);
            }
            else
            {
                int itemkey = 0;
                byte[] imageData = System.IO.File.ReadAllBytes(Path);
                System.Drawing.Bitmap bmp = Common.ByteToImage(imageData);
                imageData = Common.ImageToByte(Common.ResizeImage(bmp, 300, 300));
                FileInfo fi = new FileInfo(Path);
                FileName = fi.Name;
                imageSize = imageData.Length;
                // Looks up the row for ItemKey and Pos. The loop keeps the last match, so when one
                // slot has several rows the last one returned is updated.
                foreach (DataRow row in DbPar.Dt("SELECT ItemPhoto_UKey FROM itemphoto WHERE ItemPhoto_ItemKey=@p0 AND ItemPhoto_Pos=@p1", ItemKey, Pos).Rows) itemkey = Convert.ToInt32(row[0]);
                if (itemkey == 0)
                {
                    // WriteToDBIns returns the new row's UKey, so the UPDATE below by
                    // ItemPhoto_UKey reaches the row just made.
                    itemkey = WriteToDBIns("INSERT INTO itemphoto (ItemPhoto_ItemKey,ItemPhoto_Desc,ItemPhoto_Pos,ItemPhoto_CmpKey) VALUES (" + ItemKey.ToString() + ",'" + MySqlHelper.EscapeString(Desc ?? "") + "'," + Pos.ToString() + "," + Common.PRG.CurCmpKey.ToString() + ")", "itemphoto");
                    // Offline, WriteToDBIns returns 0 on failure, which ends here before any image
                    // is written.
                    if (itemkey == 0)
                    {
                        return 0;
                    }
                }
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        // Only size and blob are set here. The description is written only when
                        // the row is created, so an existing slot keeps its old Desc.
                        cmd.CommandText = "UPDATE itemphoto SET ItemPhoto_Size = @fileSize, ItemPhoto_Blob = @rawData WHERE ItemPhoto_UKey =" + itemkey.ToString();

                        MySqlParameter fileNameParam = new MySqlParameter("@fileName", MySqlDbType.VarChar, 50);
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);

                        fileNameParam.Value = FileName;
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileNameParam);
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return imageSize;
        }
        public static int WriteReportBlob(string Path, string ConStr, string Name)
        {
            string FileName, scdate;
            long imageSize = 0;
            int CurKey = 0;
            // scdate is only used when a new reportwriter row has to be created.
            scdate = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            if (Common.PRG.PrgOnLine == 1)
            {
                imageSize = ApiWeb.WriteReportBlob(WebPw, Path, Name, Common.PRG.m_Dsn, Common.PRG.GlobalDate, Common.PRG.CurCmpKey);
            }
            else
            { 
                FileStream fs;
                // Offline, the report file is read whole with no resizing. imageSize holds its
                // length in bytes and is cast to int for the read and the return value.
                fs = new FileStream(Path, FileMode.Open, FileAccess.Read);
                imageSize = fs.Length;
                byte[] imageData = new byte[imageSize];

                fs.Read(imageData, 0, (int)imageSize);
                fs.Close();

                FileInfo fi = new FileInfo(Path);
                FileName = fi.Name;
                // Finds the report row by name within the current company. When none is found a
                // new row is inserted and its UKey used instead.
                foreach (DataRow row in DbPar.Dt("SELECT ReportWriter_UKey FROM reportwriter WHERE ReportWriter_Name=@p0 AND ReportWriter_CmpKey=@p1", Name ?? "", Common.PRG.CurCmpKey).Rows) CurKey = Convert.ToInt32(row[0]);
                if (CurKey == 0)
                {
                    CurKey = WriteToDBIns("INSERT INTO reportwriter (ReportWriter_Name,ReportWriter_Date,ReportWriter_CmpKey) VALUES ('" + MySqlHelper.EscapeString(Name ?? "") + "','" + scdate + "'," + Common.PRG.CurCmpKey.ToString() + ")", "reportwriter");
                    if (CurKey == 0)
                    {
                        return 0;
                    }
                }
               
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "UPDATE reportwriter SET ReportWriter_Size = @fileSize, ReportWriter_File = @rawData,ReportWriter_ImageName=@fileName WHERE ReportWriter_UKey =" + CurKey.ToString();
                        MySqlParameter fileNameParam = new MySqlParameter("@fileName", MySqlDbType.VarChar, 20);
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);
                        //
                        fileNameParam.Value = FileName;
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileNameParam);
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return (int)imageSize;
        }
        public static int WritePrinterBlob(string Path, string ConStr, string Name)
        {

            string FileName, scdate;
            long imageSize = 0;
            int CurKey = 0;
            // Same flow as WriteReportBlob, but for the stationary table.
            scdate = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            if (Common.PRG.PrgOnLine == 1)
            {
                imageSize = ApiWeb.WritePrinterBlob(WebPw, Path, Name, Common.PRG.m_Dsn, Common.PRG.GlobalDate, Common.PRG.CurCmpKey);
            }
            else
            {
                FileStream fs;
                fs = new FileStream(Path, FileMode.Open, FileAccess.Read);
                imageSize = fs.Length;
                byte[] imageData = new byte[imageSize];

                fs.Read(imageData, 0, (int)imageSize);
                fs.Close();

                FileInfo fi = new FileInfo(Path);
                FileName = fi.Name;
                // The existing row is found by Common.GetStationaryKey, and 0 from it means a new
                // row is inserted.
                CurKey = Common.GetStationaryKey(Name);
                if (CurKey == 0)
                {
                    CurKey = WriteToDBIns("INSERT INTO stationary (Stationary_Name,Stationary_Date,Stationary_CmpKey) VALUES ('" + MySqlHelper.EscapeString(Name ?? "") + "','" + scdate + "'," + Common.PRG.CurCmpKey.ToString() + ")", "stationary");
                    if (CurKey == 0)
                    {
                        return 0;
                    }
                }
                
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "UPDATE stationary SET Stationary_Size = @fileSize, Stationary_File = @rawData,Stationary_ImageName=@fileName WHERE Stationary_UKey =" + CurKey.ToString();
                        MySqlParameter fileNameParam = new MySqlParameter("@fileName", MySqlDbType.VarChar, 20);
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);
                        //
                        fileNameParam.Value = FileName;
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileNameParam);
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return (int)imageSize;
        }
        //
        public static int WriteClientBlob(string Path, string ConStr, int ClKey)
        {

            string FileName;
            int imageSize = 0;
            // Stores the client's photo by client key and returns the resized size.
            if (Common.PRG.PrgOnLine == 1)
            {
                imageSize = ApiWeb.WriteClientBlob(WebPw, Path, ConStr, ClKey, Common.PRG.m_Dsn);
            }
            else
            {
                byte[] imageData = System.IO.File.ReadAllBytes(Path);
                System.Drawing.Bitmap bmp = Common.ByteToImage(imageData);
                imageData = Common.ImageToByte(Common.ResizeImage(bmp, 300, 300));
                FileInfo fi = new FileInfo(Path);
                FileName = fi.Name;
                imageSize = imageData.Length;
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        // This is only an update, so a clientphoto row for ClKey must already
                        // exist. Otherwise nothing is stored, yet the size is still returned.
                        cmd.CommandText = "UPDATE clientphoto SET ClientPhoto_ClSize = @fileSize, ClientPhoto_Blob = @rawData WHERE ClientPhoto_ClientKey =" + ClKey.ToString();

                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);

                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return imageSize;
        }
        public static Image LoadCompanyBlob(int BrnKey)
        {
            Image img = null;
            DataTable Adt = new DataTable();

            // Returns the logo for the current company and the given branch, following the null
            // and last-row rules of LoadTerminalyBlob.
            if (Common.PRG.PrgOnLine == 1)
            {
                using (MemoryStream ms = new MemoryStream(ApiWeb.LoadCompanyBlob(WebPw,Common.PRG.m_Dsn,Common.PRG.CurCmpKey,BrnKey)))
                {
                    using (Image tmp = Image.FromStream(ms)) img = new Bitmap(tmp);
                }

            }
            else
            {
                string query = "SELECT PrefBrn_CompLogoSize,PrefBrn_CompLogo FROM prefbrn WHERE PrefBrn_CmpKey =" + Common.PRG.CurCmpKey.ToString() + " AND PrefBrn_BrnKey =" + BrnKey.ToString();

                DataTable dtTable = DbApi.LoadDbResultsDt(query);

                foreach (DataRow drow in dtTable.Rows)
                {
                    int iLth = Convert.ToInt32(drow["PrefBrn_CompLogoSize"].ToString());
                    if (iLth > 0)
                    {
                        img = Common.ByteToImage((byte[])drow["PrefBrn_CompLogo"]);
                    }
                }
            }
            return img;

        }
        public static int WriteCompanyBlob(string Path, string ConStr,int BrnKey)
        {

            string FileName;
            int imageSize = 0;
            // The file is read before the mode check, so a missing path throws in both modes.
            byte[] imageData = System.IO.File.ReadAllBytes(Path);
            System.IO.FileInfo fi = new System.IO.FileInfo(Path);
            FileName = fi.Name;
            if (Common.PRG.PrgOnLine == 1)
            {
                imageSize = ApiWeb.WriteCompanyBlob(WebPw, Path, Common.PRG.CurCmpKey, BrnKey, Common.PRG.m_Dsn);
            }
            else
            {
                // Offline, the logo is stored at its original size, unlike the other image
                // writers, and the returned size is the file's length.
                imageSize = Convert.ToInt32(fi.Length);
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandText = "UPDATE prefbrn SET PrefBrn_CompLogoName = @fileName,PrefBrn_CompLogoSize = @fileSize, PrefBrn_CompLogo = @rawData WHERE PrefBrn_CmpKey =" + Common.PRG.CurCmpKey.ToString() + " AND PrefBrn_BrnKey="+ BrnKey.ToString();
                        MySqlParameter fileNameParam = new MySqlParameter("@fileName", MySqlDbType.VarChar, 20);
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);

                        fileNameParam.Value = FileName;
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileNameParam);
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return imageSize;

        }
        static public int WriteClientIdBlob(string Path, string ConStr, int ClKey)
        {

            string FileName;
            int imageSize = 0;
            byte[] imageData = System.IO.File.ReadAllBytes(Path);
            // Resizing runs before the online check, so the file must decode as an image in both
            // modes.
            System.Drawing.Bitmap bmp = Common.ByteToImage(imageData);
            imageData = Common.ImageToByte(Common.ResizeImage(bmp, 300, 300));
            FileInfo fi = new FileInfo(Path);
            FileName = fi.Name;
            //
            if (Common.PRG.PrgOnLine == 1)
            {
                imageSize = ApiWeb.WriteClientIDBlob(WebPw, Path, ConStr, ClKey, Common.PRG.m_Dsn);
            }
            else
            {
                imageSize = imageData.Length;
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        // Fills the ID columns of the client's existing clientphoto row, as
                        // WriteClientBlob fills the photo columns.
                        cmd.CommandText = "UPDATE clientphoto SET ClientPhoto_IdSize = @fileSize, ClientPhoto_ID = @rawData WHERE ClientPhoto_ClientKey =" + ClKey.ToString();

                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);
                        
                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;
                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            return imageSize;
        }

        public static int GetNextNumberMysql(string Number, int how, int newno, int CompKey, int BrnKey)
        {
            // how 1 returns the stored value and writes that value plus 1; how 2 writes newno and
            // returns it; any other how only reads. For example, a stored 41 with how 1 returns 41
            // and leaves 42.
            string sql;
            int NextNo = 0;
            // The name is escaped once here, so the read and both later updates use the same
            // escaped text.
            Number = MySqlHelper.EscapeString(Number ?? "");
            // With BrnKey 0 the read takes the MAX over all the company's rows for this name, and
            // the updates below rewrite every one of them.
            if (BrnKey == 0)
            {
                sql = "SELECT MAX(curnumbers_No) AS curnumbers_No FROM curnumbers WHERE CurNumbers_Name = '" + Number + "' AND CurNumbers_CmpKey=" + CompKey.ToString();
            }
            else
            {
                sql = "SELECT CurNumbers_No FROM curnumbers WHERE CurNumbers_Name = '" + Number + "' AND CurNumbers_CmpKey=" + CompKey.ToString() + " AND CurNumbers_BrnKey=" + BrnKey.ToString();
            }
            MySqlConnection conn;
            conn = new MySqlConnection();
            conn.ConnectionString = Common.ConStr;
            MySqlCommand cmd;
            cmd = new MySqlCommand();
            conn.Open();
            cmd.Connection = conn;

            cmd.CommandText = sql;
            MySqlDataReader myReader = cmd.ExecuteReader();
            // With no rows the reader and connection are closed at once. The IsClosed test below
            // then skips the read, and NextNo stays 0.
            if (!myReader.HasRows)
            {
                myReader.Close();
                conn.Close();
            }

            if (!myReader.IsClosed && myReader.Read())
            {


                // A MAX over no matching rows still returns one row holding NULL, which this
                // branch turns into 0.
                if (!myReader.IsDBNull(myReader.GetOrdinal("CurNumbers_No")))
                {

                    NextNo = myReader.GetInt32(myReader.GetOrdinal("CurNumbers_No"));
                }
                else
                {
                    NextNo = 0;
                }

            }
            myReader.Close();
            conn.Close();
            // If no counter row exists, this UPDATE matches nothing. The counter stays absent, and
            // the next call returns 0 again.
            if (how == 1)
            {
                if (BrnKey == 0)
                {
                    sql = "UPDATE curnumbers SET CurNumbers_No=" + (NextNo + 1).ToString() + " WHERE CurNumbers_Name = '" + Number + "' AND CurNumbers_CmpKey=" + CompKey.ToString();
                }
                else
                {
                    sql = "UPDATE curnumbers SET CurNumbers_No=" + (NextNo + 1).ToString() + " WHERE CurNumbers_Name = '" + Number + "' AND CurNumbers_CmpKey=" + CompKey.ToString() + " AND CurNumbers_BrnKey=" + BrnKey.ToString();
                }
                // Run with how 0, so a failed update shows no message.
                DbApi.ExecSql(sql, 0);
            }
            if (how == 2)
            {
                if (BrnKey == 0)
                {
                    sql = "UPDATE curnumbers SET CurNumbers_No=" + newno.ToString() + " WHERE CurNumbers_Name = '" + Number + "' AND CurNumbers_CmpKey=" + CompKey.ToString();
                }
                else
                {
                    sql = "UPDATE curnumbers SET CurNumbers_No=" + newno.ToString() + " WHERE CurNumbers_Name = '" + Number + "' AND CurNumbers_CmpKey=" + CompKey.ToString() + " AND CurNumbers_BrnKey=" + BrnKey.ToString();
                }
                DbApi.ExecSql(sql, 0);
                NextNo = newno;
            }
           return NextNo;
        }
        public static int InsertUKey(string Table,int Key)
        {
            // Sets Table_UKey to the company key followed by the row key: CmpKey 3 and Key 125
            // give 3125. Table names both the table and its column prefix.
            if (Common.PRG.PrgOnLine == 1)
            {
                // Online, the server must report 1 before the local update runs; otherwise 0 is
                // returned.
                if (ApiWeb.InsertUKey(WebPw, Table, Key, Common.PRG.m_Dsn) != 1)
                {
                    return 0; 
                }
            }
            // This update runs on the local database in both modes, and its ExecSql result is
            // returned.
            return ExecSql("UPDATE " + Table + " SET " + Table + "_UKey= CONCAT(" + Table + "_CmpKey," + Table + "_Key) WHERE " + Table + "_Key=" + Key.ToString(), 1);
        }
        public static int WriteToDBUp(string SQL)
        {
            int RetVal = 1;
            // Online, -1 from the service shows an error box and returns -1, and other results
            // pass through. Offline, ExecSql returns 1 or 0 and shows its own message on failure.
            if (Common.PRG.PrgOnLine == 1)
            {
                RetVal = ApiWeb.ExecSql(WebPw, SQL, Common.PRG.m_Dsn);
                if (RetVal == -1)
                {
                    Common.mMessageBox("Error", "ERROR", 2);
                    return -1;
                }
            }
            else
            {
                RetVal = ExecSql(SQL, 1);
            }
            return RetVal;
        }
        public static int WriteToDBIns(string SQL, string Table)
        {
            int retval = 0;
            int RetVal = 1;
            string SqlStr;
          
            // Inserts a row, fills its _UKey the way InsertUKey does, and returns that UKey.
            // Online, errors return -1; offline, errors return 0, which the callers in this class
            // test for.
            if (Common.PRG.PrgOnLine == 1)
            {
                // Online, the insert, the key read and the UKey update run between START
                // TRANSACTION and COMMIT on the server.
                RetVal = ApiWeb.ExecSql(WebPw, "START TRANSACTION", Common.PRG.m_Dsn);
                RetVal = ApiWeb.ExecSql(WebPw, SQL, Common.PRG.m_Dsn);
                if (RetVal == -1)
                {
                    Common.mMessageBox("Error", "ERROR", 2);
                    return -1;
                }
                // The new row's key is taken as the highest Table_Key, and the loop repeats until
                // the server returns a nonzero value.
                while (retval == 0)
                {
                    retval = ApiWeb.GetKey(WebPw, "SELECT " + Table + "_Key FROM " + Table + " ORDER BY " + Table + "_Key DESC LIMIT 1", Common.PRG.m_Dsn);
                }
                SqlStr = "UPDATE " + Table + " SET " + Table + "_UKey= CONCAT(" + Table + "_CmpKey," + Table + "_Key) WHERE " + Table + "_Key=" + retval.ToString();
                RetVal = ApiWeb.ExecSql(WebPw, SqlStr, Common.PRG.m_Dsn);
                if (RetVal == -1)
                {
                    Common.mMessageBox("Error", "ERROR", 2);
                    return -1;
                }
                // After the commit, the UKey is read back from the server and returned.
                RetVal = ApiWeb.ExecSql(WebPw, "COMMIT;", Common.PRG.m_Dsn);
                if (RetVal == -1)
                {
                    Common.mMessageBox("Error", "ERROR", 2);
                    return -1;
                }
                SqlStr = "SELECT " + Table + "_UKey FROM " + Table + " WHERE " + Table + "_Key=" + retval.ToString();
                retval = ApiWeb.GetKey(WebPw, SqlStr, Common.PRG.m_Dsn);
            }
            else
            {
                // DbPar.Ins gives the inserted key directly. A negative result marks failure,
                // setting RetVal to 0, and is clamped to 0. A result of 0 with RetVal 1 falls back
                // to reading the highest Table_Key.
                retval = DbPar.Ins("", SQL);
                RetVal = retval >= 0 ? 1 : 0;
                retval = Math.Max(retval, 0);
                while (retval == 0 && RetVal == 1)
                {
                    retval = GetKey("SELECT " + Table + "_Key FROM " + Table + " ORDER BY " + Table + "_Key DESC LIMIT 1");
                }
                // For example, row 125 of company 3 gets UKey 3125.
                SqlStr = "UPDATE " + Table + " SET " + Table + "_UKey= CONCAT(" + Table + "_CmpKey," + Table + "_Key) WHERE " + Table + "_Key=" + retval.ToString();
                RetVal = ExecSql(SqlStr, 1);
                if (RetVal == -1)
                {
                    Common.mMessageBox("Db Error", "ERROR", 2);
                    return 0;
                }
                else
                {
                    SqlStr = "SELECT " + Table + "_UKey FROM " + Table + " WHERE " + Table + "_Key=" + retval.ToString();
                    // The UKey is read back rather than built here, so the return matches what the
                    // database stored. A 0 shows an error box and is returned as it is.
                    retval = GetKey(SqlStr);
                    if (retval == 0)
                    {
                        Common.mMessageBox("Cannot get Primary Key", "ERROR", 2);
                    }
                }
            }
            return retval; 
        }
        //
        public static Stopwatch StartStopWatch()
        {            
           // Pairs with GetStopWatch: the watch returned here runs until that method stops it.
           return Stopwatch.StartNew();
        }
        //
        public static long GetStopWatch(Stopwatch watch, Form1 frm)
        {
            // Stops the watch, then passes the elapsed milliseconds to the form through SetAvTime
            // and also returns them.
            watch.Stop();
            //
            long elapsedMs = watch.ElapsedMilliseconds;
            frm.SetAvTime(elapsedMs);
            return elapsedMs; 

        }
        public static int ExecSql(string SQL,int how)
        {
            // connect to database and get result 
            int retval = 0;
            string sMessage;

            // Runs one statement on a new local connection and returns 1 on success. A
            // MySqlException gives 0, and with how 1 also an error box that shows the MySQL error
            // number. Exceptions of other types propagate.
            try
            {
                MySqlCommand cmd;
                cmd = new MySqlCommand();
                MySqlConnection conn;
                conn = new MySqlConnection();
                conn.ConnectionString = Common.ConStr;
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = SQL;
                cmd.ExecuteNonQuery();
                conn.Close();
                return 1;
            }
            catch (MySqlException me)
            {
                retval = (me.Number);
                sMessage = "Error " + retval + " has occurred: " + me.Message;
                sMessage = sMessage.Replace('\'', ' ');
                if (how == 1)
                {
                    Common.mMessageBox(sMessage, "ERROR", 2);
                }
                // The MySQL error number only appears in the message; callers always receive 0.
                retval = 0;
            }
            return retval;

        }

        public static int LoadDbResultsInt(string SQL)
        {
            int retVal = 0;
            // Routes a one-value query to the service or to GetKey. Offline, the value is the
            // first column of the last row, or 0 when there are no rows.
            if (Common.PRG.PrgOnLine == 1)
            {
                retVal = ApiWeb.GetKey(WebPw, SQL, Common.PRG.m_Dsn);
            }
            else
            {
                retVal = GetKey(SQL);
            }
            return retVal; 
        }
        public static double LoadDbResultsDouble(string SQL)
        {
            Double retVal = 0.0;
            // Routes like LoadDbResultsInt, but through GetDouble offline.
            if (Common.PRG.PrgOnLine == 1)
            {
                retVal = ApiWeb.GetDouble(WebPw, SQL, Common.PRG.m_Dsn);
            }
            else
            {
                retVal = GetDouble(SQL);
            }
            return retVal;
        }
        public static DataTable LoadDbResultsDt(string SQL)
        {
            DataTable retVal = new DataTable();
            // The new table is replaced by whichever source answers. Offline, a failed query gives
            // an error box and an empty table.
            if (Common.PRG.PrgOnLine == 1)
            {
                retVal = ApiWeb.GetSqlResult(WebPw, SQL, Common.PRG.m_Dsn);
            }
            else
            {
                retVal = GetSqlResult(SQL);
            }
            return retVal;
        }
        public static string GetDbDate()
        {
            string dt = "";
            // Offline, the database's current date comes back as yyyy/MM/dd text. Online, the
            // server's string is returned as it is.
            if (Common.PRG.PrgOnLine == 1)
            {
                dt = ApiWeb.GetDbDate(WebPw, Common.PRG.m_Dsn);
            }
            else
            {
                dt = lGetDbDate();
            }
            return dt;
        }
        public static string lGetDbDate()
        {
            string dt = "";
            MySqlConnection conn;
            conn = new MySqlConnection();
            conn.ConnectionString = Common.ConStr;
            MySqlCommand cmd;
            // The query returns a single row, so the loop sets dt once, and it is empty only when
            // the value is NULL.
            cmd = new MySqlCommand("select date_format(current_Date,'%Y/%m/%d') AS CurDate");
            //
            conn.Open();
            cmd.Connection = conn;
            MySqlDataReader myReader = cmd.ExecuteReader();
            while (myReader.Read())
            {
                if (!myReader.IsDBNull(myReader.GetOrdinal("CurDate")))
                {
                    dt = myReader.GetString(myReader.GetOrdinal("CurDate"));
                }
                else
                {
                    dt = "";
                }

            }
            myReader.Close();
            conn.Close();
            return dt;
        }
        public static string GetDbName()
        {
            // Routes the request to the service or to IGetDbName.
            string dt = "";
            if (Common.PRG.PrgOnLine == 1)
            {
                dt = ApiWeb.GetDbName(WebPw, Common.PRG.m_Dsn);
            }
            else
            {
                dt = IGetDbName();
            }
            return dt;
        }
        public static string IGetDbName()
        {
            string dt = "";
            MySqlConnection conn;
            conn = new MySqlConnection();
            conn.ConnectionString = Common.ConStr;
            MySqlCommand cmd;
            // Returns the Value of the server's basedir variable, or an empty string when the
            // variable is absent or NULL.
            cmd = new MySqlCommand("SHOW VARIABLES WHERE Variable_Name = 'basedir'");
            //
            conn.Open();
            cmd.Connection = conn;
            MySqlDataReader myReader = cmd.ExecuteReader();
            while (myReader.Read())
            {
                if (!myReader.IsDBNull(myReader.GetOrdinal("Value")))
                {
                    dt = myReader.GetString(myReader.GetOrdinal("Value"));
                }
                else
                {
                    dt = "";
                }

            }
            myReader.Close();
            conn.Close();
            return dt;
        }

        static public DataTable GetSqlResult(string SQL)
        {
            // On a MySqlException an error box shows the exception, and the table comes back with
            // whatever loaded before the error, usually nothing. The finally block closes the
            // connection on both paths, and other exceptions propagate.
            DataTable dt = new DataTable("SqlTable");

            MySqlConnection conn;
            conn = new MySqlConnection();
            conn.ConnectionString = Common.ConStr;
            MySqlCommand cmd;
            cmd = new MySqlCommand();

            // connect to database and get result 
            try
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = SQL;
                MySqlDataReader myReader = cmd.ExecuteReader();
                dt.Load(myReader);

                myReader.Close();
                conn.Close();

            }
            catch (MySqlException ex)
            {
                Common.mMessageBox("MySqlException: " + ex.ToString(), "ERROR", 0);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }

            return dt;
        }
        public static int GetKey(string SQL)
        {
            // Loads every row and keeps the first column of the last one. A query should therefore
            // return one row, or be ordered so that the wanted row comes last. No rows gives 0,
            // and nothing is caught here.
            int count = 0;
            DataTable dt = new DataTable("SqlTable");

            MySqlConnection conn;
            conn = new MySqlConnection();
            conn.ConnectionString = Common.ConStr;
            MySqlCommand cmd;
            cmd = new MySqlCommand();

            // connect to database and get result 

            conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = SQL;
            MySqlDataReader myReader = cmd.ExecuteReader();
            dt.Load(myReader);

            myReader.Close();
            conn.Close();


            foreach (DataRow row in dt.Rows)
            {
                count = Convert.ToInt32(row[0]);
            }

            return count;
        }
        public static double GetDouble(string SQL)
        {
            double retVal = 0;
            DataTable dt = new DataTable("SqlTable");

            MySqlConnection conn;
            conn = new MySqlConnection();
            conn.ConnectionString = Common.ConStr;
            MySqlCommand cmd;
            cmd = new MySqlCommand();

            // connect to database and get result 

            conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = SQL;
            MySqlDataReader myReader = cmd.ExecuteReader();
            dt.Load(myReader);

            myReader.Close();
            conn.Close();


            foreach (DataRow row in dt.Rows)
            {
                // The first column is unboxed straight to double, so the query must return a
                // double-typed column; a decimal or integer column fails the cast.
                retVal = (double)(row[0]);
            }

            return retVal;
        }
        public static DateTime GetLastNoDate(DateTime tn, int CompKey)
        {
            // Makes sure datecurnumbers has a row for tn's day and the company, which
            // GetNextNumberDate then reads and raises. Returns tn, except when the company had no
            // rows at all: the row is still created, but the current time is returned.
            DateTime dt = System.DateTime.Now;
            string sqlstr;
            // Both strings have day precision, so the time of day in tn plays no part in the
            // comparison.
            string cdate = tn.ToString("yyyyMMdd");
            string dcdate = tn.ToString("yyyy-MM-dd");

            sqlstr = "SELECT DateCurNumbers_Date FROM datecurnumbers WHERE DateCurNumbers_CmpKey=" + CompKey.ToString() + " ORDER BY DateCurNumbers_Date DESC";

            MySqlConnection conn;
            conn = new MySqlConnection();
            conn.ConnectionString = Common.ConStr;
            MySqlCommand cmd;
            cmd = new MySqlCommand();

            // connect to database and get result 
            conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = sqlstr;
            MySqlDataReader myReader = cmd.ExecuteReader();
            // No stored dates for the company: a row for tn is created with each listed counter at
            // 1.
            if (!myReader.HasRows)
            {
                myReader.Close();
                conn.Close();
                sqlstr = "INSERT INTO datecurnumbers (DateCurNumbers_LayBy, DateCurNumbers_PawnDocNo, DateCurNumbers_PawnCrnNo, DateCurNumbers_GrvNo, DateCurNumbers_GrvCnNo, DateCurNumbers_PawnExtNo, DateCurNumbers_Date,DateCurNumbers_CmpKey) VALUES(1,1,1,1,1,1,'" + dcdate + "'," + CompKey.ToString() + ")";
                DbApi.ExecSql(sqlstr, 0);
                return dt;
            }
            // Only the newest stored date is read, because of the descending order.
            if (myReader.Read())
            {

                // If the newest date is NULL, dt keeps the current time, so tn is compared with
                // today rather than with a stored day.
                if (!myReader.IsDBNull(myReader.GetOrdinal("DateCurNumbers_Date")))
                {
                    dt = myReader.GetDateTime(myReader.GetOrdinal("DateCurNumbers_Date"));
                }
                dcdate = dt.ToString("yyyyMMdd");
            }
            myReader.Close();
            conn.Close();
            // Any difference from the newest day inserts a row for tn, including when tn falls
            // before that day.
            if (dcdate != cdate)
            {
                dcdate = tn.ToString("yyyy-MM-dd");
                sqlstr = "INSERT INTO datecurnumbers (DateCurNumbers_LayBy, DateCurNumbers_PawnDocNo, DateCurNumbers_PawnCrnNo, DateCurNumbers_GrvNo, DateCurNumbers_GrvCnNo, DateCurNumbers_PawnExtNo, DateCurNumbers_Date,DateCurNumbers_CmpKey) VALUES(1,1,1,1,1,1,'" + dcdate + "'," + CompKey.ToString() + ")";
                DbApi.ExecSql(sqlstr, 0);
            }

            return tn;

        }
        public static int GetNextNumberDate(int how, int newno, DateTime date, int what)
        {
            // what=0 docket
            // what=1 cramt No
            // what=2 Grv No
            // what =3 Grv cn No
            // what =4 redeem
            // what =5 pawn ext
            // what =6 layby
            string sql = "";
            // Counters belong to Common.PRG.DefCmp, not CurCmpKey. how 2 writes newno into the
            // day's column and returns 0. Otherwise the stored value is read, how 1 writes that
            // value plus 1, and the value read is returned. A fresh day row from GetLastNoDate
            // holds 1, so the first how 1 call returns 1 and stores 2.
            int NextNo = 0;
            int retval = 0;
            string dcdate;
            dcdate = date.ToString("yyyy-MM-dd");
            // A what outside 0 to 6 leaves sql empty.
            if (how == 2)
            {
                if (what == 0)
                {
                    sql = "UPDATE datecurnumbers SET DateCurNumbers_PawnDocNo=" + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 1)
                {
                    sql = "UPDATE datecurnumbers SET DateCurNumbers_PawnCrnNo=" + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 2)
                {
                    sql = "UPDATE datecurnumbers SET DateCurNumbers_GrvNo=" + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 3)
                {
                    sql = "UPDATE datecurnumbers SET DateCurNumbers_GrvCnNo=" + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 4)
                {
                    sql = "UPDATE datecurnumbers SET DateCurNumbers_RedeemDocNo=" + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 5)
                {
                    sql = "UPDATE datecurnumbers SET DateCurNumbers_PawnExtNo=" + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 6)
                {
                    sql = "UPDATE datecurnumbers SET DateCurNumbers_LayBy=" + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                // Run with how 0, so a failed update is silent, and the method returns 0
                // regardless.
                retval = DbApi.ExecSql(sql, 0);
                return 0;
            }
            else
            {
                if (what == 0)
                {
                    sql = "SELECT DateCurNumbers_PawnDocNo AS CurNo FROM datecurnumbers WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date ='" + dcdate + "'";
                }
                if (what == 1)
                {
                    sql = "SELECT DateCurNumbers_PawnCrnNo AS CurNo FROM datecurnumbers WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 2)
                {
                    sql = "SELECT DateCurNumbers_GrvNo AS CurNo FROM datecurnumbers WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 3)
                {
                    sql = "SELECT DateCurNumbers_GrvCnNo AS CurNo FROM datecurnumbers WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 4)
                {
                    sql = "SELECT DateCurNumbers_RedeemDocNo AS CurNo FROM datecurnumbers WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 5)
                {
                    sql = "SELECT DateCurNumbers_PawnExtNo AS CurNo FROM datecurnumbers WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                if (what == 6)
                {
                    sql = "SELECT DateCurNumbers_LayBy AS CurNo FROM datecurnumbers WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                }
                //

                MySqlConnection conn;
                conn = new MySqlConnection();
                conn.ConnectionString = Common.ConStr;
                MySqlCommand cmd;
                cmd = new MySqlCommand();

                // connect to database and get result 
                conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = sql;

                MySqlDataReader myReader = cmd.ExecuteReader();
                // With no row for this day, NextNo stays 0 and the how 1 update below matches
                // nothing, so GetLastNoDate must have created the row first.
                if (!myReader.HasRows)
                {
                    myReader.Close();
                    conn.Close();
                }

                if (!myReader.IsClosed && myReader.Read())
                {
                    if (!myReader.IsDBNull(myReader.GetOrdinal("CurNo")))
                    {

                        NextNo = myReader.GetInt32(myReader.GetOrdinal("CurNo"));
                    }
                    else
                    {
                        NextNo = 0;
                    }

                }
                myReader.Close();
                conn.Close();

                // write back
                if (how == 1)
                {
                    // Example: a stored 7 is returned, and 8 is written back for the next caller.
                    newno = NextNo + 1;
                    if (what == 0)
                    {
                        sql = "UPDATE datecurnumbers SET DateCurNumbers_PawnDocNo= " + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                    }
                    if (what == 1)
                    {
                        sql = "UPDATE datecurnumbers SET DateCurNumbers_PawnCrnNo= " + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                    }
                    if (what == 2)
                    {
                        sql = "UPDATE datecurnumbers SET DateCurNumbers_GrvNo= " + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                    }
                    if (what == 3)
                    {
                        sql = "UPDATE datecurnumbers SET DateCurNumbers_GrvCnNo= " + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                    }
                    if (what == 4)
                    {
                        sql = "UPDATE datecurnumbers SET DateCurNumbers_RedeemDocNo= " + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                    }
                    if (what == 5)
                    {
                        sql = "UPDATE datecurnumbers SET DateCurNumbers_PawnExtNo= " + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                    }
                    if (what == 6)
                    {
                        sql = "UPDATE datecurnumbers SET DateCurNumbers_LayBy= " + newno.ToString() + " WHERE DateCurNumbers_CmpKey = " + Common.PRG.DefCmp.ToString() + " AND DateCurNumbers_Date='" + dcdate + "'";
                    }

                    retval = DbApi.ExecSql(sql, 0);
                }

                return NextNo;
            }
        }
        static public int WriteHospitalityBlob(string Path, string ConStr, int BrnKey, int CmpKey, int pos)
        {
            int retVal = 0;
            //
            if (Common.PRG.PrgOnLine != 1)
            {
                byte[] imageData = System.IO.File.ReadAllBytes(Path);
                System.Drawing.Bitmap bmp = Common.ByteToImage(imageData);
              
                // Each side is capped at 300 on its own, without keeping the aspect ratio: 640 by
                // 200 becomes 300 by 200, while 200 by 100 stays unchanged.
                System.Drawing.Size sz = bmp.Size;
                if (sz.Height > 300)
                {
                    sz.Height = 300;
                }
                if (sz.Width > 300)
                {
                    sz.Width = 300;
                }
                imageData = Common.ImageToByte(Common.ResizeImage(bmp, sz.Width, sz.Height));
                FileInfo fi = new FileInfo(Path);
                string FileName = fi.Name;
                int imageSize = imageData.Length;
                retVal = imageSize;
                using (MySqlConnection conn = new MySqlConnection(ConStr))
                {
                    using (MySqlCommand cmd = new MySqlCommand())
                    {
                        cmd.Connection = conn;
                        // pos 5, 10 and 15 pick logo slots 1, 2 and 3 of the hostpref row for the
                        // company and branch. Any other pos leaves the command text empty.
                        if(pos == 5)
                        {
                            cmd.CommandText = "UPDATE hostpref SET HostPref_ResLogoSize1 = @fileSize, HostPref_ResLogo1 = @rawData WHERE HostPref_CmpKey =" + CmpKey.ToString() + " AND HostPref_BrnKey=" + BrnKey.ToString();
                        }
                        if (pos == 10)
                        {
                            cmd.CommandText = "UPDATE hostpref SET HostPref_ResLogoSize2 = @fileSize, HostPref_ResLogo2 = @rawData WHERE HostPref_CmpKey =" + CmpKey.ToString() + " AND HostPref_BrnKey=" + BrnKey.ToString();
                        }
                        if (pos == 15)
                        {
                            cmd.CommandText = "UPDATE hostpref SET HostPref_ResLogoSize3 = @fileSize, HostPref_ResLogo3 = @rawData WHERE HostPref_CmpKey =" + CmpKey.ToString() + " AND HostPref_BrnKey=" + BrnKey.ToString();
                        }                        
                        MySqlParameter fileSizeParam = new MySqlParameter("@fileSize", MySqlDbType.Int32, 12);
                        MySqlParameter rawDataParam = new MySqlParameter("@rawData", MySqlDbType.Blob, imageData.Length);

                        fileSizeParam.Value = imageSize;
                        rawDataParam.Value = imageData;

                        cmd.Parameters.Add(fileSizeParam);
                        cmd.Parameters.Add(rawDataParam);
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Returns the stored size offline and 0 online.
            return retVal;
        }

    }
}
