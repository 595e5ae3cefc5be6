/*
 * Wraps each operation of a SOAP web service in a typed, blocking method. Each method passes its
 * arguments by position to SoapHttpClientProtocol.Invoke and casts the first element of the
 * returned array to the declared result. The constructor fixes the service URL once, from the
 * AmWebApi app setting or a built-in default, so every call on an instance goes to the same
 * server. Most methods take a password string first and a dsn string, and both are forwarded
 * unchanged. None of the methods checks or alters its arguments locally.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AccountsManagement.localhost
{
    /// <summary>
    /// SOAP proxy of the web API that DbApi uses when PRG.PrgOnLine is 1. The address is the
    /// AmWebApi setting of the program's config file, else the API on this machine. With no server
    /// answering, every call throws a WebException, which DbApi.CheckOnLine reads as offline.
    /// </summary>
    [WebServiceBinding(Name = "AmWebApiSoap", Namespace = "http://tempuri.org/")]
    public class AmWebApi : SoapHttpClientProtocol
    {
        public AmWebApi()
        {
            // The ?? fallback applies only when the AmWebApi key is absent from appSettings.
            // Setting Url on the instance afterwards redirects all later calls.
            Url = ConfigurationManager.AppSettings["AmWebApi"] ?? "http://localhost/AmWebApi/AmWebApi.asmx";
        }

        /// <summary>
        /// The string given to Invoke must equal this C# method's own name, because Invoke looks up
        /// the method's SOAP attributes by that name. The object array must keep the parameter
        /// order.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UploadFile")]
        public void UploadFile(string pw, string data, string fileName) { Invoke("UploadFile", new object[] { pw, data, fileName }); }

        /// <summary>
        /// Invoke returns the response's return value at index 0. The cast to int throws
        /// InvalidCastException if the service replies with another type, and a void operation such
        /// as UploadFile simply drops the array.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckIfOnLine")]
        public int CheckIfOnLine(string pw, string amCompany, string dsn) { return (int)Invoke("CheckIfOnLine", new object[] { pw, amCompany, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/GetNextNumber")]
        public int GetNextNumber(string pw, string name, int how, int cmpKey, int newNo, string dsn, int brnKey) { return (int)Invoke("GetNextNumber", new object[] { pw, name, how, cmpKey, newNo, dsn, brnKey })[0]; }

        [SoapDocumentMethod("http://tempuri.org/LoadTerminalyBlob")]
        public byte[] LoadTerminalyBlob(string pw, string dsn, int termKey) { return (byte[])Invoke("LoadTerminalyBlob", new object[] { pw, dsn, termKey })[0]; }

        [SoapDocumentMethod("http://tempuri.org/WriteTerminalBlob")]
        public void WriteTerminalBlob(string pw, string path, string conStr, int termKey, string dsn) { Invoke("WriteTerminalBlob", new object[] { pw, path, conStr, termKey, dsn }); }

        [SoapDocumentMethod("http://tempuri.org/WriteTerminalKitBlob")]
        public void WriteTerminalKitBlob(string pw, string path, string conStr, int termKey, string dsn) { Invoke("WriteTerminalKitBlob", new object[] { pw, path, conStr, termKey, dsn }); }

        /// <summary>
        /// WriteStockBlob and the other Write...Blob calls send only the path string named in the
        /// call; no file is read on this side.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WriteStockBlob")]
        public int WriteStockBlob(string pw, string path, string conStr, int stKey, string dsn) { return (int)Invoke("WriteStockBlob", new object[] { pw, path, conStr, stKey, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/LoadItemBlob")]
        public byte[] LoadItemBlob(string pw, string dsn, int pawnKey, int pos) { return (byte[])Invoke("LoadItemBlob", new object[] { pw, dsn, pawnKey, pos })[0]; }

        [SoapDocumentMethod("http://tempuri.org/WriteItemBlob")]
        public int WriteItemBlob(string pw, string path, string desc, string dsn, int itemKey, int cmpKey, int pos) { return (int)Invoke("WriteItemBlob", new object[] { pw, path, desc, dsn, itemKey, cmpKey, pos })[0]; }

        /// <summary>
        /// WriteReportBlob and WritePrinterBlob return long, unlike the int-returning writers. They
        /// also send a DateTime, which SOAP serialization turns into an XML dateTime value.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WriteReportBlob")]
        public long WriteReportBlob(string pw, string path, string name, string dsn, DateTime date, int cmpKey) { return (long)Invoke("WriteReportBlob", new object[] { pw, path, name, dsn, date, cmpKey })[0]; }

        [SoapDocumentMethod("http://tempuri.org/WritePrinterBlob")]
        public long WritePrinterBlob(string pw, string path, string name, string dsn, DateTime date, int cmpKey) { return (long)Invoke("WritePrinterBlob", new object[] { pw, path, name, dsn, date, cmpKey })[0]; }

        [SoapDocumentMethod("http://tempuri.org/WriteClientBlob")]
        public int WriteClientBlob(string pw, string path, string conStr, int clKey, string dsn) { return (int)Invoke("WriteClientBlob", new object[] { pw, path, conStr, clKey, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/WriteClientIDBlob")]
        public int WriteClientIDBlob(string pw, string path, string conStr, int clKey, string dsn) { return (int)Invoke("WriteClientIDBlob", new object[] { pw, path, conStr, clKey, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/LoadCompanyBlob")]
        public byte[] LoadCompanyBlob(string pw, string dsn, int cmpKey, int brnKey) { return (byte[])Invoke("LoadCompanyBlob", new object[] { pw, dsn, cmpKey, brnKey })[0]; }

        [SoapDocumentMethod("http://tempuri.org/WriteCompanyBlob")]
        public int WriteCompanyBlob(string pw, string path, int cmpKey, int brnKey, string dsn) { return (int)Invoke("WriteCompanyBlob", new object[] { pw, path, cmpKey, brnKey, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/InsertUKey")]
        public int InsertUKey(string pw, string table, int key, string dsn) { return (int)Invoke("InsertUKey", new object[] { pw, table, key, dsn })[0]; }

        /// <summary>
        /// ExecSql, GetKey, GetDouble and GetSqlResult pass the sql text through untouched, so any
        /// quoting or parameter values must already be in the string when it reaches here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ExecSql")]
        public int ExecSql(string pw, string sql, string dsn) { return (int)Invoke("ExecSql", new object[] { pw, sql, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/GetKey")]
        public int GetKey(string pw, string sql, string dsn) { return (int)Invoke("GetKey", new object[] { pw, sql, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/GetDouble")]
        public double GetDouble(string pw, string sql, string dsn) { return (double)Invoke("GetDouble", new object[] { pw, sql, dsn })[0]; }

        /// <summary>
        /// The DataTable comes back through XML deserialization as a new object, so changes made to
        /// it stay on the client.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetSqlResult")]
        public DataTable GetSqlResult(string pw, string sql, string dsn) { return (DataTable)Invoke("GetSqlResult", new object[] { pw, sql, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/GetDbDate")]
        public string GetDbDate(string pw, string dsn) { return (string)Invoke("GetDbDate", new object[] { pw, dsn })[0]; }

        [SoapDocumentMethod("http://tempuri.org/GetDbName")]
        public string GetDbName(string pw, string dsn) { return (string)Invoke("GetDbName", new object[] { pw, dsn })[0]; }
    }
}
