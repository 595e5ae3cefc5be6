/*
 * Reads and writes debtor documents in a MySQL database: sales invoices, credit notes and their
 * lines, the payments against them, bank deposits, and client ageing balances. LoadSales and
 * LoadCrNote fill the shared INV record, then refill IVD with that document's lines through
 * LoadInvoiceData or LoadCrData, keyed by INV.Key. InsertInvoice creates a one-item invoice for a
 * stock code. It numbers and saves the sale, posts it and a full payment to the ledger, marks it
 * done, writes the line and reduces stock. The deposit methods load open deposits into BDP and BDD
 * and set Status 1 once amounts are assigned. ReloadClientBalance rebuilds each active client's
 * aged balance from the sales with Status 0, less their payments.
 */
using AccountsManagement.GeneralLedger;
using AccountsManagement.Payroll;
using AccountsManagement.Stock;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace AccountsManagement.Debtors
{
    /// <summary>
    /// Every member is static, so INV, IVD, BDP and BDD exist once for the whole program, and each
    /// load call overwrites what the previous call left there.
    /// </summary>
    class DebtorsCommon
    {
        /// <summary>
        /// The one document last read by LoadSales or LoadCrNote. A field the latest query does not
        /// fill keeps its earlier value. For example, after LoadCrNote, Description, Discount,
        /// OrderNo and the delivery address still come from whatever was loaded before.
        /// </summary>
        public static Sales INV = new Sales();
        /// <summary>
        /// Lines of the document in INV. LoadInvoiceData and LoadCrData clear this list and refill
        /// it, using INV.Key as it stands at the moment of the call.
        /// </summary>
        public static List<InvoiceData> IVD = new List<InvoiceData>();
        /// <summary>
        /// Open deposit headers for the current company, replaced as a whole by LoadBankDeposits.
        /// </summary>
        public static List<BankDeposits> BDP = new List<BankDeposits>();
        /// <summary>
        /// Open deposit lines, replaced as a whole by LoadBankDepositData, each linked to a header
        /// through DepKey.
        /// </summary>
        public static List<BankDepositsData> BDD = new List<BankDepositsData>();

        /// <summary>
        /// Prepares a string for use inside a single-quoted SQL literal, turning null into an empty
        /// literal. Numbers in this class are appended to SQL directly, without this call.
        /// </summary>
        static string Esc(string s)
        {
            return s == null ? "" : MySqlHelper.EscapeString(s);
        }

        /// <summary>
        /// Fills INV, IVD and the client fields of INV from the sale whose number is Code, within
        /// the current company and the given transaction type. It returns 1 if any row matched and
        /// 0 if none did. On 0, INV and IVD are left untouched, so callers must check the result
        /// before reading them.
        /// </summary>
        public static int LoadSales(string Code,int type)
        {
            DataTable dt = new DataTable();
            int res = 0;
            dt = DbApi.LoadDbResultsDt("SELECT  Sales_UKey,Sales_Date,Sales_Description,Sales_ShortCode,Sales_ClientKey,Sales_SubTotal,Sales_Total,Sales_Vat,Sales_VatInd,Sales_Discount,Sales_Status,Sales_OrderNo,Sales_SalesKey,Sales_StockCost,Sales_PostType,Sales_Month,Sales_Year,Sales_PrintStatFlg,Sales_PayMeth,Sales_DAdd1,Sales_DAdd2,Sales_DAdd3,Sales_DPCode,Sales_Reference,Sales_Msg,Sales_Deposit,Sales_Transaction,Sales_WsKey,Sales_CmpKey,Sales_RgnKey,Sales_BrnKey FROM sales WHERE Sales_Transaction=" + type.ToString() + " AND Sales_CmpKey = " + Common.PRG.CurCmpKey.ToString() + " AND Sales_Number = '" + Esc(Code) + "'");
            // When several rows match, each one overwrites INV and reloads the lines and client
            // fields, so the values from the last row returned are the ones that remain.
            foreach (DataRow row in dt.Rows)
            {
                INV.Number = Code;
                string val = row["Sales_UKey"].ToString();
                INV.Key = Convert.ToInt32(val);
                // The date is kept as text cut to minutes, so seconds in the stored value are
                // dropped.
                INV.Date = Convert.ToDateTime(row["Sales_Date"]).ToString("yyyy-MM-dd HH:mm");
                INV.Description = row["Sales_Description"].ToString();
                INV.ShortCode = row["Sales_ShortCode"].ToString();
                val = row["Sales_ClientKey"].ToString();
                INV.ClientKey = Convert.ToInt32(val);
                val = row["Sales_Month"].ToString();
                INV.Month = Convert.ToInt32(val);
                val = row["Sales_Year"].ToString();
                INV.Year = Convert.ToInt32(val);
                val = row["Sales_SubTotal"].ToString();
                INV.SubTotal = Convert.ToDouble(val);
                val = row["Sales_Total"].ToString();
                INV.Total = Convert.ToDouble(val);
                val = row["Sales_Vat"].ToString();
                INV.Vat = Convert.ToDouble(val);
                val = row["Sales_Discount"].ToString();
                INV.Discount = Convert.ToDouble(val);
                val = row["Sales_PostType"].ToString();
                INV.PostType = Convert.ToInt32(val);
                val = row["Sales_Month"].ToString();
                INV.Month = Convert.ToInt32(val);
                val = row["Sales_Year"].ToString();
                INV.Year = Convert.ToInt32(val);
                val = row["Sales_StockCost"].ToString();
                INV.StockCost = Convert.ToDouble(val);
                val = row["Sales_Status"].ToString();
                INV.Status = Convert.ToInt32(val);
                val = row["Sales_PayMeth"].ToString();
                INV.PayMeth = Convert.ToInt32(val);
                val = row["Sales_VatInd"].ToString();
                INV.VatInd = Convert.ToInt32(val);
                val = row["Sales_PrintStatFlg"].ToString();
                INV.PrnStatFlag = Convert.ToInt32(val);
                val = row["Sales_WsKey"].ToString();
                INV.WsKey = Convert.ToInt32(val);
                val = row["Sales_SalesKey"].ToString();
                INV.SalesKey = Convert.ToInt32(val);
                val = row["Sales_Deposit"].ToString();
                INV.Deposit = Convert.ToDouble(val);
                INV.OrderNo = row["Sales_OrderNo"].ToString();
                INV.DAdd1 = row["Sales_DAdd1"].ToString();
                INV.DAdd2 = row["Sales_DAdd2"].ToString();
                INV.DAdd3 = row["Sales_DAdd3"].ToString();
                INV.DPcode = row["Sales_DPCode"].ToString();
                INV.Reference = row["Sales_Reference"].ToString();
                INV.Msg = row["Sales_Msg"].ToString();
                val = row["Sales_CmpKey"].ToString();
                INV.CmpKey = Convert.ToInt32(val);
                val = row["Sales_RgnKey"].ToString();
                INV.RgnKey = Convert.ToInt32(val);
                val = row["Sales_BrnKey"].ToString();
                INV.BrnKey = Convert.ToInt32(val);
                // LoadInvoiceData must run after INV.Key is set, because it selects lines by that
                // key. SetINVClient must run after ClientKey and CmpKey are set, because it
                // matches on them.
                res = 1;
                LoadInvoiceData();
                SetINVClient();
            }
            return res;
        }
        /// <summary>
        /// Copies the identity, address and cell number of INV's client from the cached Common.CLN
        /// list into INV. Only type-3 clients with Status 0 in INV's company count. The last match
        /// in the list wins, and with no match the name and address fields keep their previous
        /// values.
        /// </summary>
        static void SetINVClient()
        {
            foreach (Clients client in Common.CLN)
            {
                if (client.Key == INV.ClientKey && client.Type == 3 && client.CmpKey == INV.CmpKey && client.Status == 0)
                {
                    INV.IdNo = client.IDNumber;
                    INV.Name = client.Name;
                    INV.AccNo = client.AccountNo;
                    INV.Add1 = client.Add1;
                    INV.Add2 = client.Add2;
                    INV.Add3 = client.Add3;
                    INV.PCode = client.PCode;
                    INV.TelNo = client.Cell;
                }
            }
        }
        /// <summary>
        /// Loads a credit note into INV the way LoadSales loads a sale, but from salescredit, and
        /// then loads its lines through LoadCrData. It also returns 0 when nothing matched, so
        /// callers cannot tell from the result whether INV was filled.
        /// </summary>
        public static int LoadCrNote(string Code, int cmpkey, int rgnkey, int brnkey,int Typ)
        {
            DataTable dt = new DataTable();
            // The match is narrowed by region and branch as well as company, whereas LoadSales
            // filters by company only.
            dt = DbApi.LoadDbResultsDt("SELECT  SalesCredit_UKey,SalesCredit_Date,SalesCredit_ShortCode,SalesCredit_ClientKey,SalesCredit_SubTotal,SalesCredit_Total,SalesCredit_Vat,SalesCredit_VatInd,SalesCredit_Status,SalesCredit_SalesKey,SalesCredit_StockCost,SalesCredit_PostType,SalesCredit_Month,SalesCredit_Year,SalesCredit_PrintStatFlg,SalesCredit_WsKey,SalesCredit_RepKey FROM salescredit WHERE SalesCredit_CmpKey =" + cmpkey.ToString() + " AND SalesCredit_RgnKey = " + rgnkey.ToString() + " AND SalesCredit_BrnKey = " + brnkey.ToString() + " AND SalesCredit_Number = '" + Esc(Code) + "' AND SalesCredit_Transaction=" + Typ.ToString());
            foreach (DataRow row in dt.Rows)
            {
                INV.Number = Code;
                string val = row["SalesCredit_UKey"].ToString();
                INV.Key = Convert.ToInt32(val);
                INV.Date = Convert.ToDateTime(row["SalesCredit_Date"]).ToString("yyyy-MM-dd HH:mm");
                INV.ShortCode = row["SalesCredit_ShortCode"].ToString();
                val = row["SalesCredit_ClientKey"].ToString();
                INV.ClientKey = Convert.ToInt32(val);
                val = row["SalesCredit_Month"].ToString();
                INV.Month = Convert.ToInt32(val);
                val = row["SalesCredit_Year"].ToString();
                INV.Year = Convert.ToInt32(val);
                val = row["SalesCredit_SubTotal"].ToString();
                INV.SubTotal = Convert.ToDouble(val);
                val = row["SalesCredit_Total"].ToString();
                INV.Total = Convert.ToDouble(val);
                val = row["SalesCredit_Vat"].ToString();
                INV.Vat = Convert.ToDouble(val);
                val = row["SalesCredit_PostType"].ToString();
                INV.PostType = Convert.ToInt32(val);
                val = row["SalesCredit_Month"].ToString();
                INV.Month = Convert.ToInt32(val);
                val = row["SalesCredit_Year"].ToString();
                INV.Year = Convert.ToInt32(val);
                val = row["SalesCredit_StockCost"].ToString();
                INV.StockCost = Convert.ToDouble(val);
                val = row["SalesCredit_Status"].ToString();
                INV.Status = Convert.ToInt32(val);
                // RepKey is filled only here; LoadSales does not set it, so after a sale load it
                // holds whatever was there before.
                val = row["SalesCredit_RepKey"].ToString();
                INV.RepKey = Convert.ToInt32(val);
                val = row["SalesCredit_VatInd"].ToString();
                INV.VatInd = Convert.ToInt32(val);
                val = row["SalesCredit_PrintStatFlg"].ToString();
                INV.PrnStatFlag = Convert.ToInt32(val);
                val = row["SalesCredit_WsKey"].ToString();
                INV.WsKey = Convert.ToInt32(val);
                val = row["SalesCredit_SalesKey"].ToString();
                INV.SalesKey = Convert.ToInt32(val);
                LoadCrData();
            }
            return 0;
        }
        /// <summary>
        /// Rebuilds IVD from the invoicedata rows whose InvKey equals INV.Key. It clears the list
        /// first, so an empty result leaves IVD empty rather than stale.
        /// </summary>
        public static void LoadInvoiceData()
        {
            int key = 0, stkey=0,datakey=0,pwnstk=0,sernokey=0,Status=0;
            DataTable dt = new DataTable();
            IVD.Clear();
            // INV.Key is appended as an integer, so this must run after INV has been filled. With
            // INV.Key still 0, only rows stored with InvKey 0 would be read.
            string sqi = "SELECT InvoiceData_Key,InvoiceData_StockKey,InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_Qty,InvoiceData_QtyCrd,InvoiceData_BackOrd, +"
                + "InvoiceData_BackOrdSupl,InvoiceData_Price,InvoiceData_Total,InvoiceData_Cost,"
                + "InvoiceData_StockQty,InvoiceData_FixDesc1,InvoiceData_FixDesc2,InvoiceData_PawnStock,"
                + "InvoiceData_SerNoKey,InvoiceData_StockDataKey,InvoiceData_Status FROM invoicedata WHERE InvoiceData_InvKey=" + INV.Key;
            dt = DbApi.LoadDbResultsDt(sqi);
            foreach (DataRow row in dt.Rows)
            {
                string val = row["InvoiceData_Key"].ToString();
                key = Convert.ToInt32(val);
                string scode = row["InvoiceData_StockCode"].ToString();
                string sname = row["InvoiceData_StockName"].ToString();
                val = row["InvoiceData_StockKey"].ToString();
                stkey = Convert.ToInt32(val);
                val = row["InvoiceData_Qty"].ToString();
                double qty = Convert.ToDouble(val);
                val = row["InvoiceData_Price"].ToString();
                double prc = Convert.ToDouble(val);
                val = row["InvoiceData_Total"].ToString();
                double tot = Convert.ToDouble(val);
                val= row["InvoiceData_Cost"].ToString();
                double cs = Convert.ToDouble(val);
                val = row["InvoiceData_QtyCrd"].ToString();
                double qtyc = Convert.ToDouble(val);
                val = row["InvoiceData_FixDesc1"].ToString();
                string fix1 = val;
                val = row["InvoiceData_FixDesc2"].ToString();
                string fix2 = val;
                val = row["InvoiceData_BackOrd"].ToString();
                double bko = Convert.ToDouble(val);
                val = row["InvoiceData_BackOrdSupl"].ToString();
                double bkos = Convert.ToDouble(val);
                val = row["InvoiceData_StockQty"].ToString();
                double stkq = Convert.ToDouble(val);
                val = row["InvoiceData_PawnStock"].ToString();
                pwnstk = Convert.ToInt32(val);
                val = row["InvoiceData_SerNoKey"].ToString();
                sernokey = Convert.ToInt32(val);
                val = row["InvoiceData_StockDataKey"].ToString();
                datakey = Convert.ToInt32(val);
                val = row["InvoiceData_Status"].ToString();
                Status = Convert.ToInt32(val);
                // Each line records INV.Key as its InvKey, tying the list back to the document
                // that was loaded.
                IVD.Add(new InvoiceData { Key = key, Price = prc, Qty = qty, StockCode = scode, StockKey = stkey, StockName = sname, UserDesc1 = fix1,UserDesc2 = fix2,StQty= stkq, BackOrd = bko, Cost=cs, InvKey=INV.Key,PawnStock=pwnstk,SerNoKey=sernokey,StDataKey=datakey,Total=tot, Status = Status });
            }
        }
        /// <summary>
        /// Rebuilds IVD from crnotedata for the credit note now in INV, in the same way as
        /// LoadInvoiceData. Lines built here have no Status set, because that column is not
        /// selected.
        /// </summary>
        public static void LoadCrData()
        {
            int key = 0, stkey = 0, datakey = 0, pwnstk = 0,sernokey=0;
            DataTable dt = new DataTable();
            IVD.Clear();
            string sqi = "SELECT CrnoteData_Key,CrnoteData_StockKey,CrnoteData_StockCode,CrnoteData_StockName,CrnoteData_Qty,CrnoteData_QtyCrd,CrnoteData_BackOrd, +"
                + "CrnoteData_BackOrdSupl,CrnoteData_Price,CrnoteData_Total,CrnoteData_Cost,"
                + "CrnoteData_StockQty,CrnoteData_FixDesc1,CrnoteData_FixDesc2,CrnoteData_PawnStock,"
                + "CrnoteData_SerNoKey,CrnoteData_StockDataKey FROM crnotedata WHERE CrnoteData_InvKey=" + INV.Key;
            dt = DbApi.LoadDbResultsDt(sqi);
            foreach (DataRow row in dt.Rows)
            {
                string val = row["CrnoteData_Key"].ToString();
                key = Convert.ToInt32(val);
                string scode = row["CrnoteData_StockCode"].ToString();
                string sname = row["CrnoteData_StockName"].ToString();
                val = row["CrnoteData_StockKey"].ToString();
                stkey = Convert.ToInt32(val);
                val = row["CrnoteData_Qty"].ToString();
                double qty = Convert.ToDouble(val);
                val = row["CrnoteData_Price"].ToString();
                double prc = Convert.ToDouble(val);
                val = row["CrnoteData_Total"].ToString();
                double tot = Convert.ToDouble(val);
                val= row["CrnoteData_Cost"].ToString();
                double cs = Convert.ToDouble(val);
                val = row["CrnoteData_QtyCrd"].ToString();
                double qtyc = Convert.ToDouble(val);
                val = row["CrnoteData_FixDesc1"].ToString();
                string fix1 = val;
                val = row["CrnoteData_FixDesc2"].ToString();
                string fix2 = val;
                val = row["CrnoteData_BackOrd"].ToString();
                double bko = Convert.ToDouble(val);
                val = row["CrnoteData_BackOrdSupl"].ToString();
                double bkos = Convert.ToDouble(val);
                val = row["CrnoteData_StockQty"].ToString();
                double stkq = Convert.ToDouble(val);
                val = row["CrnoteData_PawnStock"].ToString();
                pwnstk = Convert.ToInt32(val);
                val = row["CrnoteData_SerNoKey"].ToString();
                sernokey = Convert.ToInt32(val);
                val = row["CrnoteData_StockDataKey"].ToString();
                datakey = Convert.ToInt32(val);
                IVD.Add(new InvoiceData { Key = key, Price = prc, Qty = qty, StockCode = scode, StockKey = stkey, StockName = sname, UserDesc1 = fix1, UserDesc2 = fix2, StQty = stkq, BackOrd = bko, Cost = cs, InvKey = INV.Key, PawnStock = pwnstk, SerNoKey = sernokey, StDataKey = datakey,Total=tot});
            }
        }
        /// <summary>
        /// Counts the invoice lines stored for a sale key. The COUNT query always returns one row,
        /// so a sale with no lines gives 0.
        /// </summary>
        public static int GetInvoiceDataCount(int Key)
        {
            int res = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT COUNT(InvoiceData_Key) AS CNT FROM invoicedata WHERE InvoiceData_InvKey=" + Key.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToInt32(row["CNT"].ToString());
            }
            return res;
        }
        /// <summary>
        /// Sums every payment recorded against a sale key. COALESCE turns "no payments" into 0
        /// instead of NULL, so the conversion never sees an empty value.
        /// </summary>
        public static double GetInvoiceTotalPayments(int Key)
        {
            double res = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT COALESCE(SUM(SalesPayment_Total),0) AS PM FROM salespayment WHERE SalesPayment_SalesKey=" + Key.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToDouble(row["PM"].ToString());
            }
            return res;
        }
        /// <summary>
        /// Returns the key of a client's sale with Status 0 dated after ChDate, or 0 if there is
        /// none. Callers can use a non-zero result as "such a sale exists". When several match, the
        /// last row returned is the one given.
        /// </summary>
        public static int CheckInvoiceDate(int ClKey, string ChDate)
        {
            int res = 0;
            DataTable dt = new DataTable();
            // ChDate goes into SQL as a quoted string and is compared with the day part of
            // Sales_Date, so it needs a form MySQL reads as a date, such as yyyy-MM-dd.
            string sql = "SELECT Sales_UKey FROM sales WHERE Sales_Status = 0 AND DATE(Sales_Date) >  '" + Esc(ChDate) + "' AND Sales_ClientKey=" + ClKey.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToInt32(row["Sales_UKey"].ToString());
            }
            return res;
        }
        /// <summary>
        /// Same test as CheckInvoiceDate but against credit notes: a non-zero key means the client
        /// has a Status 0 credit note dated after ChDate.
        /// </summary>
        public static int CheckCrdDate(int ClKey, string ChDate)
        {
            int res = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT SalesCredit_UKey FROM salescredit WHERE SalesCredit_Status = 0 AND DATE(SalesCredit_Date) >  '" + Esc(ChDate) + "' AND SalesCredit_ClientKey=" + ClKey.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToInt32(row["SalesCredit_UKey"].ToString());
            }
            return res;
        }
        /// <summary>
        /// Returns the date of the first sale when sales are sorted by Sales_Number, across all
        /// companies. It returns the current time when the table is empty.
        /// </summary>
        public static DateTime GetFirstInvoiceDate()
        {
            DateTime res = DateTime.Now;
            DataTable dt = new DataTable();
            string sql = "SELECT Sales_Date FROM sales ORDER BY Sales_Number ASC LIMIT 1" ;
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToDateTime(row["Sales_Date"]);
            }
            return res;
        }
        /// <summary>
        /// Looks up a sale key by document number alone, without a company or transaction filter.
        /// It returns 0 when the number is unknown and the last row's key when the number appears
        /// more than once.
        /// </summary>
        public static int GetInvoiceKey(string Docno)
        {
            int res = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT Sales_UKey FROM sales WHERE Sales_Number='" + Esc(Docno) + "'";
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToInt32(row["Sales_UKey"].ToString());
            }
            return res;
        }
        /// <summary>
        /// Finds the number of a sale that has a line with the given stock code, by joining lines
        /// to sales on the invoice key. It returns "" if the item was never invoiced, and the last
        /// row returned if it was invoiced more than once.
        /// </summary>
        public static string GetInvoiceDockNo(string ItemCode)
        {
            string res = "";
            DataTable dt = new DataTable();
            string sql = "SELECT Sales_Number FROM sales,invoicedata WHERE InvoiceData_InvKey=Sales_UKey AND InvoiceData_StockCode='" + Esc(ItemCode) + "'";
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = row["Sales_Number"].ToString();
            }
            return res;
        }
        /// <summary>
        /// Returns the key of a sale for the client in the given accounting month, year and
        /// transaction type, or 0 if there is none, so a caller can avoid invoicing the same period
        /// twice.
        /// </summary>
        public static int CheckForInvoiced(int ClKey,int Month,int Year,int Typ)
        {
            int res = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT Sales_UKey FROM sales WHERE Sales_ClientKey=" + ClKey.ToString() + " AND Sales_Month=" + Month.ToString() + " AND Sales_Year=" + Year.ToString() + " AND Sales_Transaction=" + Typ.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToInt32(row["Sales_UKey"].ToString());
            }
            return res;
        }
        /// <summary>
        /// Creates an invoice for one unit of the stock item Code at gross amount Total, settles it
        /// in full, and takes the unit out of stock. It returns the new invoice number, or "" if a
        /// write fails. Writes made before the failing step stay in place, because each statement
        /// is sent separately. The steps run in order: number the invoice, save the sale, post it,
        /// record the payment, mark the sale done, write the line, and update stock.
        /// </summary>
        public static string InsertInvoice(int ClientKey, double Total, int SalesKey, double Cost, int CmpKey, int RgnKey, int BrnKey,string Code,double deposit,int Typ,int PostType)
        {
            int res = 0;
            // Fills StockCommon.STC, which every later stock step reads: name, key, retail price,
            // descriptions, pawn flag, data key and quantity.
            StockCommon.LoadStockItem(Code, Common.PRG.CurCmpKey, RgnKey,BrnKey);
            int num;
            string invno = "";
            string curtime = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            // The counter is drawn for the current company and BrnKey, while the prefix below uses
            // the CmpKey, RgnKey or BrnKey passed in.
            num = DbApi.GetNextNumberMysql("InvNo", 1, 0, Common.PRG.CurCmpKey, BrnKey);
            // PadInvNo chooses the prefix. For example, with counter value 57, setting 3 gives the
            // branch prefix followed by "57", and any setting other than 1 to 3 gives just "57".
            if (Common.GLD.PadInvNo == 1)
                invno = Common.LoadCompanyPrefix(CmpKey) + num.ToString();
            else if (Common.GLD.PadInvNo == 2)
                invno = Common.LoadRegionsPrefix(RgnKey) + num.ToString();
            else if (Common.GLD.PadInvNo == 3)
                invno = Common.LoadBranchPrefix(BrnKey) + num.ToString();
            else
                invno = Convert.ToString(num);
            // Total includes VAT, so VAT is taken out of the gross amount, to the cent. For example,
            // Total 115 at a rate of 15 gives Vat 115*15/115 = 15 and Subtot 100.
            double Vat = Math.Round(Total * GlCommon.GLP.VatRate1 / (100 + GlCommon.GLP.VatRate1), 2);
            double Subtot = Total - Vat;
            // Sales_Total carries Total, and SubTotal and Vat its parts. PostType 2 and PayMeth 3
            // are fixed values.
            res = DbApi.WriteToDBIns("INSERT INTO sales (Sales_Number,Sales_Date,Sales_Description,Sales_ClientKey,Sales_SubTotal," +
                "Sales_Total,Sales_Vat,Sales_VatInd,Sales_Discount,Sales_OrderNo,Sales_SalesKey,Sales_StockCost,Sales_PostType," +
                "Sales_Month,Sales_Year,Sales_ShortCode,Sales_DAdd1,Sales_DAdd2,Sales_DAdd3,Sales_DPCode,Sales_Reference," +
                "Sales_Msg,Sales_Deposit,Sales_WsKey,Sales_CmpKey,Sales_RgnKey, Sales_BrnKey,Sales_PayMeth,Sales_Transaction) VALUES ('" + Esc(invno) + "','" + curtime + "','Invoice'," + ClientKey + "," + Subtot.ToString("#0.00", CultureInfo.InvariantCulture) + "," + Total.ToString("#0.00", CultureInfo.InvariantCulture) + "," + Vat.ToString("#0.00", CultureInfo.InvariantCulture) + ",1,0,''," + SalesKey + "," + Cost.ToString("#0.00", CultureInfo.InvariantCulture) + ",2," +
                GlCommon.GLP.CurAccountMonth + "," + GlCommon.GLP.CurAccountYear + ",'IN','','','','','',''," + deposit.ToString(CultureInfo.InvariantCulture) + "," +
                Common.PRG.WorkStationKey + "," + CmpKey + "," + RgnKey + "," + BrnKey + ",3,"+ Typ.ToString() +")", Convert.ToString("sales"));
            // WriteToDBIns returns the new row's key, which becomes res. A result of 0 means the
            // sale was not saved, so nothing is posted.
            if (res == 0)
                return "";
            // Posts the sale to the general ledger and the cash book under the caller's PostType.
            // The gross amount, net amount (Total - Vat), VAT, cost and deposit are taken from the
            // values just stored.
            GlCommon.CreditGlTransaction(PostType, res, Common.PRG.GlobalDate, invno, Total, (Total - Vat), Vat, 0, Cost, deposit,
                GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 0, 1,0,9);
            GlCommon.CreditCbTransaction(PostType, res, Common.PRG.GlobalDate, invno, Total, (Total - Vat), Vat, 0, Cost, deposit,
                GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 1,0,9);
            // Records a payment equal to the full Total against the new sale. SalesKey is passed
            // through as the payment's rep key, and payment method 3 is used.
            InsertPayment(Total, Common.PRG.GlobalDate, SalesKey, 3, 0, 0, Cost,
                ClientKey, res, invno, Total, Subtot, Vat, CmpKey, RgnKey, BrnKey,  Typ);
            // Status 1 takes the sale out of the Status 0 sets that ReloadClientBalance ages and
            // that CheckInvoiceDate searches.
            if (DbApi.WriteToDBUp("UPDATE sales SET Sales_Status =  1 WHERE Sales_UKey=" + res) == -1)
                return "";
            GlCommon.SetSalesAccountPaymentDone(SalesKey, res);
            // The line is always quantity 1, with price and total set to the item's RetailPrice,
            // not to Total. So the line can differ from the sale header when the caller's Total is
            // not the retail price.
            if (DbApi.WriteToDBUp("INSERT INTO invoicedata (InvoiceData_StockCode,InvoiceData_StockName,InvoiceData_InvKey," +
                "InvoiceData_StockKey,InvoiceData_Qty,InvoiceData_BackOrd,InvoiceData_Price,InvoiceData_Total,InvoiceData_Cost," +
                "InvoiceData_FixDesc1,InvoiceData_FixDesc2,InvoiceData_StockQty,InvoiceData_PawnStock,InvoiceData_StockDataKey," +
                "InvoiceData_SerNoKey) VALUES ('" + Esc(Code) + "','" + Esc(StockCommon.STC.Name) + "'," + res + "," + StockCommon.STC.Key + ",1,0," + StockCommon.STC.RetailPrice.ToString(CultureInfo.InvariantCulture) + "," + StockCommon.STC.RetailPrice.ToString(CultureInfo.InvariantCulture) + "," + Cost.ToString(CultureInfo.InvariantCulture) + ",'" +
                Esc(StockCommon.STC.UserDesc1) + "','" + Esc(StockCommon.STC.UserDesc2) + "',1," + StockCommon.STC.PawnStock + "," +
                StockCommon.STC.DataKey + ",0)") == -1)
                return "";
            // Works out the stock left after selling one unit. For example, STC.Qty 3 leaves 2,
            // which is written to StockData_Qty.
            double stqty = StockCommon.STC.Qty;
            stqty--;
            // For a pawn item with RemoveStock set to 1, selling the last unit (Qty 1, so 0
            // remain) sets both the stock and stockdata rows to status 8. That branch does not
            // write the quantity.
            if (Common.GLD.RemoveStock == 1 && StockCommon.STC.PawnStock == 1 && stqty == 0)
            {
                if (DbApi.WriteToDBUp("UPDATE stock SET Stock_Status= 8 WHERE Stock_UKey =" + StockCommon.STC.Key) == -1)
                    return "";
                if (DbApi.WriteToDBUp("UPDATE stockdata SET StockData_Status= 8 WHERE StockData_UKey =" + StockCommon.STC.DataKey) == -1)
                    return "";
            }
            else
            {
                if (DbApi.WriteToDBUp("UPDATE stockdata SET StockData_Qty=" + stqty.ToString(CultureInfo.InvariantCulture) + " WHERE StockData_UKey=" + StockCommon.STC.DataKey) == -1)
                    return "";
            }
            // Takes one unit off the item's cost quantity after the stock rows are updated.
            StockCommon.RemoveCostQty(1, StockCommon.STC.Key);
            return invno;
        }
        /// <summary>
        /// Saves a payment row against invoice invkey and posts it to the ledger and cash book. It
        /// returns 0 whether or not the insert worked; a failed insert just skips the postings.
        /// </summary>
        static int InsertPayment(double amt,DateTime date,int repkey,int paymethod,double amt2,int paymethod2,double cost,
                int ClientKey,int invkey,string mInvNo,double tot, double subtot,double vat,int CmpKey, int RgnKey,int BrnKey,int Typ)
        {
            int res = 0;
            string curtime = MyTime.GetStringFullDateCurTime(date);
            // The date comes from the date argument, while the company column uses the current
            // company rather than CmpKey. CashAmtGiven is set to tot.
            res = DbApi.WriteToDBIns("INSERT INTO salespayment (SalesPayment_Date,SalesPayment_ClientKey,SalesPayment_Total," +
                "SalesPayment_SalesKey,SalesPayment_RepKey,SalesPayment_Month,SalesPayment_Year,SalesPayment_ShortCode,SalesPayment_PaidUpFlg,SalesPayment_PayMethod,SalesPayment_CashAmtGiven1,SalesPayment_PayMethod1,SalesPayment_CashAmtGiven,SalesPayment_CmpKey,SalesPayment_Transaction) VALUES ('" + curtime + "'," + ClientKey + "," + amt.ToString(CultureInfo.InvariantCulture) + "," +
                invkey + "," + repkey + "," + GlCommon.GLP.CurAccountMonth + "," + GlCommon.GLP.CurAccountYear + ",'PM',1," + paymethod + "," + amt2.ToString(CultureInfo.InvariantCulture) + "," + paymethod2 + "," +
                tot.ToString(CultureInfo.InvariantCulture) + "," + Common.PRG.CurCmpKey + "," + Typ.ToString() + ")", Convert.ToString("salespayment"));
            if (res == 0)
                return 0;
            // The posting type is CmpKey with the digit 8 appended. For example, CmpKey 2 gives
            // "28", which is posted as 28.
            string key = CmpKey.ToString() + "8";
            GlCommon.CreditGlTransaction(Convert.ToInt32(key), res, Common.PRG.GlobalDate, mInvNo, tot, subtot, vat, 0, cost, 0,
                GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 1, 0, 2,0,13);
            GlCommon.CreditCbTransaction(Convert.ToInt32(key), res, Common.PRG.GlobalDate, mInvNo, tot, subtot, vat, 0, cost, 0,
                GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, CmpKey, RgnKey, BrnKey, 0, ClientKey, 0, 2,0,13);
            return 0;
        }
        /// <summary>
        /// Replaces BDP with the current company's deposit headers whose status is neither 1 nor 9.
        /// Headers marked 1 by UpdateBankDep drop out on the next load.
        /// </summary>
        public static void LoadBankDeposits()
        {
            int key = 0, cmpkey = 0, rgnkey = 0, brnkey = 0,mm=0,yy=0,status=0;
            DataTable dt = new DataTable();
            BDP.Clear();
            string sql = "SELECT DebtorDeposits_UKey,DebtorDeposits_DocNo,DebtorDeposits_Amount,DebtorDeposits_Date,DebtorDeposits_Status,DebtorDeposits_CmpKey,DebtorDeposits_RgnKey,DebtorDeposits_BrnKey,DebtorDeposits_Month,DebtorDeposits_Year FROM debtordeposits WHERE DebtorDeposits_Status NOT IN (1,9) AND DebtorDeposits_CmpKey =" + Common.PRG.CurCmpKey.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                string val = row["DebtorDeposits_UKey"].ToString();
                key = Convert.ToInt32(val);
                string docno = row["DebtorDeposits_DocNo"].ToString();
                val = row["DebtorDeposits_Amount"].ToString();
                double amt = Convert.ToDouble(val);
                DateTime dt1 = Convert.ToDateTime(row["DebtorDeposits_Date"]);
                val = row["DebtorDeposits_CmpKey"].ToString();
                cmpkey = Convert.ToInt32(val);
                val = row["DebtorDeposits_RgnKey"].ToString();
                rgnkey = Convert.ToInt32(val);
                val = row["DebtorDeposits_BrnKey"].ToString();
                brnkey = Convert.ToInt32(val);
                val = row["DebtorDeposits_Month"].ToString();
                mm = Convert.ToInt32(val);
                val = row["DebtorDeposits_Year"].ToString();
                yy = Convert.ToInt32(val);
                val = row["DebtorDeposits_Status"].ToString();
                status = Convert.ToInt32(val);
                BDP.Add(new BankDeposits { Key = key, Amount = amt, BrnKey = brnkey, CmpKey = cmpkey,Date = dt1.ToString("yyyy-MM-dd HH:mm"), DocNo = docno, Month = mm, RgnKey = rgnkey, Status = status, Year = yy});
            }
        }
        /// <summary>
        /// Replaces BDD with deposit lines whose status is neither 1 nor 9, across all companies.
        /// Lines closed by UpdateBankDepData drop out on the next load.
        /// </summary>
        public static void LoadBankDepositData()
        {
            int key = 0, depkey = 0, status = 0,client=0;
            DataTable dt = new DataTable();
            BDD.Clear();
            string sql = "SELECT DebtorDepositsData_Key,DebtorDepositsData_DepNo,DebtorDepositsData_Amount,DebtorDepositsData_AmountAssigned,DebtorDepositsData_Date,DebtorDepositsData_Referance,DebtorDepositsData_ClientKey,DebtorDepositsData_Status FROM debtordepositsdata WHERE DebtorDepositsData_Status NOT IN (1,9)";
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                string val = row["DebtorDepositsData_Key"].ToString();
                key = Convert.ToInt32(val);
                string reference = row["DebtorDepositsData_Referance"].ToString();
                val = row["DebtorDepositsData_Amount"].ToString();
                double amt = Convert.ToDouble(val);
                val = row["DebtorDepositsData_AmountAssigned"].ToString();
                double amt2 = Convert.ToDouble(val);
                DateTime dt1 = Convert.ToDateTime(row["DebtorDepositsData_Date"]);
                val = row["DebtorDepositsData_DepNo"].ToString();
                depkey = Convert.ToInt32(val);
                val = row["DebtorDepositsData_ClientKey"].ToString();
                client = Convert.ToInt32(val);
                val = row["DebtorDepositsData_Status"].ToString();
                status = Convert.ToInt32(val);
                BDD.Add(new BankDepositsData {Key=key,Amount=amt,AmountAss=amt2,Date=dt1.ToString("yyyy-MM-dd HH:mm"),Reference=reference,Status=status,DepKey=depkey, ClientKey=client });
            }
        }
        /// <summary>
        /// Returns the full amount of one deposit header, or 0 if the key is not found.
        /// </summary>
        public static double GetBankDepositsAmount(int DepKey)
        {
            double res = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT debtorDeposits_Amount FROM debtordeposits WHERE DebtorDeposits_UKey = " + DepKey;
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToDouble(row["DebtorDeposits_Amount"].ToString());
            }
            return res;
        }
        /// <summary>
        /// Returns what is still unassigned on one deposit line. For example, Amount 100 with
        /// AmountAssigned 40 gives 60, and an unknown key gives 0.
        /// </summary>
        public static double GetBankDepositsDataAmount(int DepKey)
        {
            double res = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT (DebtorDepositsData_Amount-DebtorDepositsData_AmountAssigned) AS DEPO FROM debtordepositsdata WHERE DebtorDepositsData_Key  = " + DepKey;
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                res = Convert.ToDouble(row["DEPO"].ToString());
            }
            return res;
        }
        public static double GetBankDepositsDataOutstand(int DepKey)
        {
            double depamt = 0, depasigned = 0;
            DataTable dt = new DataTable();
            string sql = "SELECT COALESCE(SUM(DebtorDepositsData_Amount),0) AS DAMT ,COALESCE(SUM(DebtorDepositsData_AmountAssigned),0) AS DEPA FROM debtordepositsdata WHERE DebtorDepositsData_DepNo  = " + DepKey;
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                depamt = Convert.ToDouble(row["DAMT"].ToString());
                depasigned = Convert.ToDouble(row["DEPA"].ToString());
            }
            return (depamt - depasigned);
        }
        /// <summary>
        /// Closes a deposit header (Status 1) when damt covers its outstanding amount, and returns
        /// the update's result. Otherwise nothing is written and 0 is returned. With 300
        /// outstanding, damt 300 closes it, while 299.99 does not.
        /// </summary>
        public static int UpdateBankDep(int depkey, double damt)
        {
            int res = 0;
            double depamt = GetBankDepositsDataOutstand(depkey);
            // The comparison is made in decimal. Converting a double to decimal keeps about 15
            // significant digits, so a floating total such as 299.99999999999997 compares equal to
            // 300.
            decimal dtt = (decimal)damt;
            decimal deptt = (decimal)depamt;
            if (dtt >= deptt)
                res = DbApi.WriteToDBUp("UPDATE debtordeposits SET DebtorDeposits_Status=1 WHERE DebtorDeposits_UKey = " + depkey.ToString());
            return res;
        }
        /// <summary>
        /// Sets the assigned amount of one deposit line. It first reads the line's unassigned
        /// remainder; when amt equals that remainder exactly, the line is filled to its full Amount
        /// and given Status 1. Otherwise AmountAssigned is set to amt itself.
        /// </summary>
        public static int UpdateBankDepData(int depkey, double amt)
        {
            double depamt = GetBankDepositsDataAmount(depkey);
            decimal dep = (decimal)depamt;
            decimal am = (decimal)amt;
            decimal amss = dep - am;
            string sql = "UPDATE debtordepositsdata SET DebtorDepositsData_AmountAssigned=" + am.ToString(CultureInfo.InvariantCulture) + " WHERE DebtorDepositsData_Key = " + depkey.ToString();
            // For example, with Amount 100 and 40 already assigned, amt 60 gives a remainder
            // difference of 0 and closes the line. Amt 30 writes AmountAssigned = 30.
            if (amss == 0)
                sql = "UPDATE debtordepositsdata SET DebtorDepositsData_AmountAssigned=DebtorDepositsData_Amount,DebtorDepositsData_Status=1 WHERE DebtorDepositsData_Key = " + depkey.ToString();
            return DbApi.WriteToDBUp(sql);
        }
        /// <summary>
        /// Rebuilds the current accounting period's aged balance for each client with Status 0 in
        /// Common.CLN. It returns -1 at the first failed update. Otherwise it returns the last
        /// update's result, or 0 when there are no active clients.
        /// </summary>
        public static int ReloadClientBalance()
        {
            int res = 0;
            DataTable dt = new DataTable();
            DateTime dt1;
            double amt, pmt;
            foreach (Clients cl in Common.CLN)
            {
                if (cl.Status == 0)
                {
                    // The period row is zeroed before summing, so a client whose sales are all
                    // settled ends with zero in every bucket.
                    res = DbApi.WriteToDBUp("UPDATE clientbalance SET ClientBalance_Current=0,ClientBalance_Day30=0,ClientBalance_Day60=0,ClientBalance_Day90=0,ClientBalance_Day120=0 "
                        + "WHERE ClientBalance_ClientKey=" + cl.Key + " AND ClientBalance_Month=" + GlCommon.GLP.CurAccountMonth + " AND ClientBalance_Year = " + GlCommon.GLP.CurAccountYear);
                    if (res == -1)
                        return res;
                    double current = 0, day30 = 0, day60 = 0, day90 = 0, day120 = 0;
                    // Only sales with Status 0 are aged. The query has no company or transaction
                    // filter, so all such sales of the client key count.
                    string sql = "SELECT  Sales_Date,Sales_Total,Sales_UKey FROM sales WHERE Sales_Status= 0 AND Sales_ClientKey=" + cl.Key;
                    dt = DbApi.LoadDbResultsDt(sql);
                    foreach (DataRow row in dt.Rows)
                    {
                        dt1 = Convert.ToDateTime(row["Sales_Date"]);
                        amt = Convert.ToDouble(row["Sales_Total"]);
                        // Each sale counts at its outstanding amount. For example, total 1000 with
                        // payments of 400 adds 600 to one bucket.
                        pmt = LoadPayments(Convert.ToInt32(row["Sales_UKey"]));
                        amt -= pmt;
                        // GetAgeDate's 0 to 4 map to current, 30, 60, 90 and 120 days. A sale
                        // given any other value is added to no bucket.
                        int ageing = MyTime.GetAgeDate(dt1);
                        if (ageing == 0)
                            current += amt;
                        if (ageing == 1)
                            day30 += amt;
                        if (ageing == 2)
                            day60 += amt;
                        if (ageing == 3)
                            day90 += amt;
                        if (ageing == 4)
                            day120 += amt;
                    }
                    // The five sums replace the zeroed values in the same client, month and year
                    // row. If no such row exists, the update changes nothing.
                    res = DbApi.WriteToDBUp("UPDATE clientbalance SET ClientBalance_Current=" + current.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_Day30=" + day30.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_Day60=" + day60.ToString(CultureInfo.InvariantCulture)
                        + ",ClientBalance_Day90=" + day90.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_Day120=" + day120.ToString(CultureInfo.InvariantCulture) + " WHERE ClientBalance_ClientKey=" + cl.Key + " AND ClientBalance_Month=" + GlCommon.GLP.CurAccountMonth + " AND ClientBalance_Year = " + GlCommon.GLP.CurAccountYear);
                    if (res == -1)
                        return res;
                }
            }
            return res;
        }
        /// <summary>
        /// Returns the total paid against a sale key, or 0 when there are no payments, using the
        /// same sum as GetInvoiceTotalPayments.
        /// </summary>
        public static double LoadPayments(int invkey)
        {
            DataTable dt = new DataTable();
            double Amt = 0;
            string sql = "SELECT COALESCE(SUM(SalesPayment_Total),0) AS TT FROM salespayment WHERE SalesPayment_SalesKey=" + invkey.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow row in dt.Rows)
            {
                string st = row["TT"].ToString();
                if (st != "")
                    Amt = Convert.ToDouble(st);
            }
            return Amt;
        }
    }
}
