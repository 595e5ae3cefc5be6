/*
 * Reads creditor documents from MySQL into shared static state and records supplier payments.
 * LoadPurchaseOrder, LoadPurchase and LoadCrNote fill the single PRC header from the matching row.
 * Each then calls its line loader, which queries by PRC.Key and refills SPI or PRD. The key must
 * therefore be set before the line loader runs, and every load overwrites what the previous load
 * left behind. InsertPayment writes a purchasepayment row, flags the purchase as paid when the
 * amount covers the total, and posts matching general-ledger and cash-book credits. The remaining
 * methods return single values: sums, a key or a date.
 */
using AccountsManagement.GeneralLedger;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace AccountsManagement.Creditors
{
    /// <summary>
    /// All members are static, so callers read results from PRC, SPI and PRD after a load call
    /// rather than from the load methods' return values.
    /// </summary>
    class CreditorCommon
    {
        /// <summary>
        /// Supplier stock lines. LoadPurchareOrderData and LoadSupplierStockItem each clear and
        /// refill this list.
        /// </summary>
        public static List<SupplierItem> SPI = new List<SupplierItem>();
        /// <summary>
        /// One Purchase instance reused by every header loader. Fields a loader does not assign
        /// keep their earlier values. For example, LoadPurchaseOrder never sets ShortCode, Month,
        /// Year or AccountNo.
        /// </summary>
        public static Purchase PRC = new Purchase();
        /// <summary>
        /// Line items of the current purchase or credit note. LoadPurchareData and LoadCrData each
        /// clear and refill this list.
        /// </summary>
        public static List<PurchaseData> PRD = new List<PurchaseData>();

        /// <summary>
        /// Passes null through unchanged and otherwise runs MySqlHelper.EscapeString. Its result is
        /// placed inside single-quoted SQL literals below.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Returns 1 when at least one purchase order with this number was found and loaded into
        /// PRC and SPI, and 0 otherwise.
        /// </summary>
        public static int LoadPurchaseOrder(string Code, int cmpkey, int rgnkey, int brnkey)
        {
            string st;
            string sql = "";
            int test = 0;
            // An empty code returns 0 before any query, so PRC and SPI keep whatever the last load
            // left in them.
            if (Code == "")
            {
                return 0;
            }

            // Matches on the order number alone, with no company, region, branch or status
            // condition.
            sql = "SELECT PurchaseOrders_UKey," +
                "PurchaseOrders_Date," +
                "PurchaseOrders_ClientKey," +
                "PurchaseOrders_SubTotal," +
                "PurchaseOrders_Total," +
                "PurchaseOrders_Vat," +
                "PurchaseOrders_SalesKey," +
                "PurchaseOrders_VatInd," +
                "PurchaseOrders_OrdNo " +
                "FROM purchaseorders " +
                "WHERE  PurchaseOrders_Number = '" + Esc(Code) + "'";

            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt(sql);

            // If several orders share the number, each row overwrites PRC and reloads SPI, so the
            // last row returned is the one left in memory.
            foreach (DataRow dRow in dt.Rows)
            {
                PRC.Number = Code;
                st = dRow["PurchaseOrders_UKey"].ToString();
                PRC.Key = Convert.ToInt32(st);

                // Dates are kept as "yyyy-MM-dd HH:mm" text, so the seconds are dropped.
                PRC.Date = Convert.ToDateTime(dRow["PurchaseOrders_Date"]).ToString("yyyy-MM-dd HH:mm");
                st = dRow["PurchaseOrders_ClientKey"].ToString();
                PRC.ClientKey = Convert.ToInt32(st);
                st = dRow["PurchaseOrders_SubTotal"].ToString();
                PRC.SubTotal = Convert.ToDouble(st);
                st = dRow["PurchaseOrders_Total"].ToString();
                PRC.Total = Convert.ToDouble(st);
                st = dRow["PurchaseOrders_Vat"].ToString();
                PRC.Vat = Convert.ToDouble(st);
                st = dRow["PurchaseOrders_SalesKey"].ToString();
                PRC.SalesKey = Convert.ToInt32(st);
                st = dRow["PurchaseOrders_VatInd"].ToString();
                PRC.VatInd = Convert.ToInt32(st);
                PRC.OrderNo = dRow["PurchaseOrders_OrdNo"].ToString();


                test = 1;
                // Must come after PRC.Key is assigned, because the item query filters on it.
                LoadPurchareOrderData();
            }

            return test;


        }
        /// <summary>
        /// Sums the readings for one reading key over every period before the current accounting
        /// period, skipping rows with status 9. With the current period at month 3 of year Y, rows
        /// from earlier years count, as do rows from months 1 and 2 of year Y.
        /// </summary>
        public static int GetPrevReading(int CurRec)
        {
            int Prev = 0;

            string sql = "SELECT " +
                " COALESCE(SUM(MeterReadingData_Reading),0) AS RD " +
                " FROM  meterreadingdata " +
                " WHERE MeterReadingData_Status !=9 " +
                 " AND (MeterReadingData_Year<" + GlCommon.GLP.CurAccountYear.ToString() +
                   " OR (MeterReadingData_Year=" + GlCommon.GLP.CurAccountYear.ToString() + " AND MeterReadingData_Month<" + GlCommon.GLP.CurAccountMonth.ToString() + ")) " +
                " AND MeterReadingData_ReadingKey = " + CurRec.ToString() + " " +
                " GROUP BY MeterReadingData_ReadingKey";

            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt(sql);

            // GROUP BY on one key gives at most one row. When there are no earlier readings, no
            // row comes back and Prev stays 0.
            foreach (DataRow dRow in dt.Rows)
            {
                Prev = Convert.ToInt32(dRow["RD"]);
            }


            return Prev;
        }
        /// <summary>
        /// Rebuilds SPI from the items of the purchase order whose key is in PRC.Key.
        /// </summary>
        public static void LoadPurchareOrderData()
        {

            int ckey = 0;
            int stkey = 0;
            int suky = 0;
            double qt = 0;
            double pr = 0;
            double qts = 0;
            string cd = "";
            string ocd = "";
            string nm = "";
            string onm = "";

            string sql;
            DataTable dt = new DataTable();
            // Cleared first so the previous order's items never mix in. An order without items
            // leaves SPI empty.
            SPI.Clear();

            sql = "SELECT PurchaseOrderItems_Key," +
                "PurchaseOrderItems_StockKey," +
                "PurchaseOrderItems_SupplyKey," +
                "PurchaseOrderItems_StockCode," +
                "PurchaseOrderItems_SupplyCode," +
                "PurchaseOrderItems_Name," +
                "PurchaseOrderItems_OurName," +
                "PurchaseOrderItems_Qty," +
                "PurchaseOrderItems_CostPrice," +
                "PurchaseOrderItems_QtySupl " +
                "FROM purchaseorderitems " +
                "WHERE PurchaseOrderItems_POKey=" + PRC.Key.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dRow in dt.Rows)
            {
                ckey = Convert.ToInt32(dRow["PurchaseOrderItems_Key"].ToString());
                stkey = Convert.ToInt32(dRow["PurchaseOrderItems_StockKey"].ToString());
                suky = Convert.ToInt32(dRow["PurchaseOrderItems_SupplyKey"].ToString());
                cd = dRow["PurchaseOrderItems_StockCode"].ToString();
                ocd = dRow["PurchaseOrderItems_SupplyCode"].ToString();
                nm = dRow["PurchaseOrderItems_Name"].ToString();
                onm = dRow["PurchaseOrderItems_OurName"].ToString();
                qt = Convert.ToDouble(dRow["PurchaseOrderItems_Qty"].ToString());
                pr = Convert.ToDouble(dRow["PurchaseOrderItems_CostPrice"].ToString());
                qts = Convert.ToDouble(dRow["PurchaseOrderItems_QtySupl"].ToString());


                // The supplier's code goes into Code and our stock code into OurCode, the same
                // split LoadSupplierStockItem uses.
                SPI.Add(new SupplierItem
                {
                    Key = ckey,
                    Price = pr,
                    Qty = qt,
                    Code = ocd,
                    OurCode = cd,
                    OurStKey = stkey,
                    Name = nm,
                    OurName = onm,
                    SuplierKey = suky, 
                    QtySuplied = qts,

                });

            }

        }
        /// <summary>
        /// Loads a purchase header into PRC and its lines into PRD. It returns 1 if found and 0
        /// otherwise. The search is limited to the given company, region and branch and excludes
        /// status 9.
        /// </summary>
        public static int LoadPurchase(string Code, int cmpkey, int rgnkey, int brnkey, int how)
        {
            string st;
            string sql = "";
            int test = 0;
            // An empty code returns 0 without querying, leaving PRC and PRD unchanged.
            if (Code == "")
            {
                return 0;
            }
            DataTable dt = new DataTable();

            // The inner join with client means a purchase whose client key has no client row is
            // not found.
            sql = "SELECT Purchases_Number," +
                "Client_AccountNo," +
                "Client_Name," +
                "Purchases_UKey," +
                "Purchases_Date," +
                "Purchases_ShortCode," +
                "Purchases_ClientKey," +
                "Purchases_Month," +
                "Purchases_Year," +
                "Purchases_SubTotal," +
                "Purchases_Total," +
                "Purchases_Vat," +
                "Purchases_Discount," +
                "Purchases_OrderNo," +
                "Purchases_StockSell," +
                "Purchases_PostType," +
                "Purchases_VatInd," +
                "Purchases_SalesKey," +
                "Purchases_ClInvNo," +
                "Purchases_WsKey," +
                "Purchases_CmpKey," +
                "Purchases_RgnKey," +
                "Purchases_BrnKey," +
                "Purchases_Status," +
                "Purchases_DiscountPercent," +
                "Purchases_PayMethod," +
                "Purchases_PurType," +
                "Purchases_InvDate," +
                "Purchases_InvTotal " +
                "FROM purchases,client WHERE " +
                "Client_Ukey=Purchases_ClientKey " +
                "AND Purchases_Status != 9 " +
                "AND Purchases_CmpKey=" + cmpkey.ToString() + " " +
                "AND Purchases_RgnKey = " + rgnkey.ToString() + " " +
                "AND Purchases_BrnKey = " + brnkey.ToString() + " " +
                "AND Purchases_Number = '" + Esc(Code) + "'";


            // With how equal to 1, Code is read as the purchase's UKey instead of its number. The
            // rest of the query is identical.
            if (how == 1)
            {
                int purKey;
                // If the code does not parse, TryParse leaves purKey at 0 and the query looks for
                // UKey 0. For example, "123" searches UKey 123, while "AB1" searches UKey 0.
                int.TryParse(Code, out purKey);
                sql = "SELECT Purchases_Number,Client_AccountNo,Client_Name,Purchases_UKey," +
                 "Purchases_Date," +
                 "Purchases_ShortCode," +
                 "Purchases_ClientKey," +
                 "Purchases_Month," +
                 "Purchases_Year," +
                 "Purchases_SubTotal," +
                 "Purchases_Total," +
                 "Purchases_Vat," +
                 "Purchases_Discount," +
                 "Purchases_OrderNo," +
                 "Purchases_StockSell," +
                 "Purchases_PostType," +
                 "Purchases_VatInd," +
                 "Purchases_SalesKey," +
                 "Purchases_ClInvNo," +
                 "Purchases_WsKey," +
                 "Purchases_CmpKey," +
                 "Purchases_RgnKey," +
                 "Purchases_BrnKey," +
                 "Purchases_Status," +
                 "Purchases_DiscountPercent," +
                 "Purchases_PayMethod," +
                 "Purchases_PurType," +
                 "Purchases_InvDate," +
                 "Purchases_InvTotal " +
                 "FROM purchases,client WHERE " +
                 "Client_Ukey=Purchases_ClientKey " +
                 "AND Purchases_Status != 9 " +
                 "AND Purchases_CmpKey=" + cmpkey.ToString() + " " +
                 "AND Purchases_RgnKey = " + rgnkey.ToString() + " " +
                 "AND Purchases_BrnKey = " + brnkey.ToString() + " " +
                  "AND Purchases_UKey = " + purKey.ToString();
            }
            // Runs whichever of the two queries was chosen above.
            dt = DbApi.LoadDbResultsDt(sql);

            foreach (DataRow dRow in dt.Rows)
            {
                // Number is taken from the row rather than from Code, because under how 1 Code
                // holds the key.
                PRC.Number = dRow["Purchases_Number"].ToString();
                PRC.AccountNo = dRow["Client_AccountNo"].ToString();
                PRC.ClientName = dRow["Client_Name"].ToString();
                st = dRow["Purchases_UKey"].ToString();
                PRC.Key = Convert.ToInt32(st);

                // Formatted the same way as the order date: minutes kept, seconds dropped.
                PRC.Date = Convert.ToDateTime(dRow["Purchases_Date"]).ToString("yyyy-MM-dd HH:mm");
                PRC.ShortCode = dRow["Purchases_ShortCode"].ToString();
                st = dRow["Purchases_ClientKey"].ToString();
                PRC.ClientKey = Convert.ToInt32(st);
                st = dRow["Purchases_Month"].ToString();
                PRC.Month = Convert.ToInt32(st);
                st = dRow["Purchases_Year"].ToString();
                PRC.Year = Convert.ToInt32(st);
                st = dRow["Purchases_SubTotal"].ToString();
                PRC.SubTotal = Convert.ToDouble(st);
                st = dRow["Purchases_Total"].ToString();
                PRC.Total = Convert.ToDouble(st);
                st = dRow["Purchases_Vat"].ToString();
                PRC.Vat = Convert.ToDouble(st);
                st = dRow["Purchases_Discount"].ToString();
                PRC.Discount = Convert.ToDouble(st);
                st = dRow["Purchases_DiscountPercent"].ToString();
                PRC.DiscountPercent = Convert.ToDouble(st);
                st = dRow["Purchases_StockSell"].ToString();
                PRC.StockSell = Convert.ToDouble(st);
                st = dRow["Purchases_PostType"].ToString();
                PRC.PostType = Convert.ToInt32(st);
                st = dRow["Purchases_VatInd"].ToString();
                PRC.VatInd = Convert.ToInt32(st);
                st = dRow["Purchases_SalesKey"].ToString();
                PRC.SalesKey = Convert.ToInt32(st);

                st = dRow["Purchases_CmpKey"].ToString();
                PRC.CmpKey = Convert.ToInt32(st);
                st = dRow["Purchases_RgnKey"].ToString();
                PRC.RgnKey = Convert.ToInt32(st);
                st = dRow["Purchases_BrnKey"].ToString();
                PRC.BrnKey = Convert.ToInt32(st);
                st = dRow["Purchases_Status"].ToString();
                PRC.Status = Convert.ToInt32(st);

                st = dRow["Purchases_WsKey"].ToString();
                PRC.WsKey = Convert.ToInt32(st);
                PRC.OrderNo = dRow["Purchases_OrderNo"].ToString();


                PRC.ClInvNo = dRow["Purchases_ClInvNo"].ToString();
                st = dRow["Purchases_PayMethod"].ToString();
                PRC.PayMethod = Convert.ToInt32(st);
                st = dRow["Purchases_PurType"].ToString();
                PRC.PurType = Convert.ToInt32(st);
                // The supplier invoice date and total go into ClInvDate and ClInvTotal, next to
                // ClInvNo.
                PRC.ClInvDate = Convert.ToDateTime(dRow["Purchases_InvDate"]).ToString("yyyy-MM-dd HH:mm");
                st = dRow["Purchases_InvTotal"].ToString();
                PRC.ClInvTotal = Convert.ToDouble(st);

                // As in LoadPurchaseOrder, several matching rows leave the last one in PRC.
                test = 1;
                // Runs after PRC.Key is set, because the line query filters on it.
                LoadPurchareData();
            }

            return test;


        }
        /// <summary>
        /// Loads a purchase credit note into PRC and its lines into PRD, limited to company, region
        /// and branch. It returns 1 if found and 0 otherwise. Unlike LoadPurchase, it has no
        /// empty-code check and no status filter.
        /// </summary>
        public static int LoadCrNote(string Code, int cmpkey, int rgnkey, int brnkey)
        {
            string st;
            string sql = "";
            int test = 0;

            DataTable dt = new DataTable();

            // Only the purchasecredit table is read, so PRC.AccountNo and PRC.ClientName keep
            // values from any earlier load.
            sql = "SELECT  PurchaseCredit_UKey," +
                        "PurchaseCredit_Date," +
                        "PurchaseCredit_ShortCode," +
                        "PurchaseCredit_ClientKey," +
                        "PurchaseCredit_SubTotal," +
                        "PurchaseCredit_Total," +
                        "PurchaseCredit_Vat," +
                        "PurchaseCredit_VatInd," +
                        "PurchaseCredit_Status," +
                        "PurchaseCredit_PurKey," +
                        "PurchaseCredit_PostType," +
                        "PurchaseCredit_Month," +
                        "PurchaseCredit_Year," +
                        "PurchaseCredit_WsKey," +
                        "PurchaseCredit_RepKey," +
                        "PurchaseCredit_PayMethod " +
                        "FROM purchasecredit " +
                        "WHERE PurchaseCredit_CmpKey =" + cmpkey.ToString() + " " +
                        "AND PurchaseCredit_RgnKey = " + rgnkey.ToString() + " " +
                        "AND PurchaseCredit_BrnKey = " + brnkey.ToString() + " " +
                        "AND PurchaseCredit_Number = '" + Esc(Code) + "'";
            // Runs the query built above with the escaped number.
            dt = DbApi.LoadDbResultsDt(sql);

            foreach (DataRow dRow in dt.Rows)
            {
                // Number is the requested code, because the query does not return the number
                // column.
                PRC.Number = Code;
                st = dRow["PurchaseCredit_UKey"].ToString();
                PRC.Key = Convert.ToInt32(st);

                PRC.Date = Convert.ToDateTime(dRow["PurchaseCredit_Date"]).ToString("yyyy-MM-dd HH:mm");
                PRC.ShortCode = dRow["PurchaseCredit_ShortCode"].ToString();
                st = dRow["PurchaseCredit_ClientKey"].ToString();
                PRC.ClientKey = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_Month"].ToString();
                PRC.Month = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_Year"].ToString();
                PRC.Year = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_SubTotal"].ToString();
                PRC.SubTotal = Convert.ToDouble(st);
                st = dRow["PurchaseCredit_Total"].ToString();
                PRC.Total = Convert.ToDouble(st);
                st = dRow["PurchaseCredit_Vat"].ToString();
                PRC.Vat = Convert.ToDouble(st);
                st = dRow["PurchaseCredit_PostType"].ToString();
                PRC.PostType = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_Month"].ToString();
                PRC.Month = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_Year"].ToString();
                PRC.Year = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_Status"].ToString();
                PRC.Status = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_RepKey"].ToString();
                // PRC.SalesKey is filled from the credit note's RepKey column. Callers reading
                // SalesKey therefore get the rep key here.
                PRC.SalesKey = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_VatInd"].ToString();
                PRC.VatInd = Convert.ToInt32(st);

                st = dRow["PurchaseCredit_WsKey"].ToString();
                PRC.WsKey = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_RepKey"].ToString();
                PRC.SalesKey = Convert.ToInt32(st);
                st = dRow["PurchaseCredit_PayMethod"].ToString();
                PRC.PayMethod = Convert.ToInt32(st);
                // As in the other header loaders, the last matching row wins.
                test = 1;
                // LoadCrData reads PRC.Key, which now holds the credit note's UKey.
                LoadCrData();
            }

            return test;


        }
        /// <summary>
        /// Rebuilds PRD from the purchasedata lines whose PurKey equals PRC.Key.
        /// </summary>
        public static void LoadPurchareData()
        {


            int stkey = 0;
            int vti = 0;
            int rtc = 0;
            double qt = 0;
            double pr = 0;
            double se = 0, dc = 0;
            double sq = 0;
            double sb = 0;
            string cd = "";
            string nm = "";
            string ud1 = "";
            string ud2 = "";
            int ckey = 0;
            string sql;
            DataTable dt = new DataTable();
            // Cleared first. A purchase with no lines leaves PRD empty.
            PRD.Clear();

            sql = "SELECT PurchaseData_Key," +
                "PurchaseData_StockKey," +
                "PurchaseData_StockCode," +
                "PurchaseData_StockName," +
                "PurchaseData_Qty," +
                "PurchaseData_Price," +
                "PurchaseData_Sell," +
                "PurchaseData_VatInd," +
                "PurchaseData_Discount," +
                "PurchaseData_UserDesc1," +
                "PurchaseData_UserDesc2," +
                "PurchaseData_StockBackorder," +
                "PurchaseData_StockQty," +
                "PurchaseData_RetailCalc " +
                "FROM purchasedata " +
                "WHERE PurchaseData_PurKey=" + PRC.Key.ToString();
            // Each row gives one PRD entry, in the order the database returns them.
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dRow in dt.Rows)
            {
                ckey = Convert.ToInt32(dRow["PurchaseData_Key"].ToString());
                cd = dRow["PurchaseData_StockCode"].ToString();
                nm = dRow["PurchaseData_StockName"].ToString();
                stkey = Convert.ToInt32(dRow["PurchaseData_StockKey"].ToString());
                qt = Convert.ToDouble(dRow["PurchaseData_Qty"].ToString());
                pr = Convert.ToDouble(dRow["PurchaseData_Price"].ToString());
                se = Convert.ToDouble(dRow["PurchaseData_Sell"].ToString());
                vti = Convert.ToInt32(dRow["PurchaseData_VatInd"].ToString());
                dc = Convert.ToDouble(dRow["PurchaseData_Discount"].ToString());
                ud1 = dRow["PurchaseData_UserDesc1"].ToString();
                ud2 = dRow["PurchaseData_UserDesc2"].ToString();
                sb = Convert.ToDouble(dRow["PurchaseData_StockBackorder"].ToString());
                sq = Convert.ToDouble(dRow["PurchaseData_StockQty"].ToString());
                rtc = Convert.ToInt32(dRow["PurchaseData_RetailCalc"].ToString());

                // PurKey is copied from PRC.Key, tying each line to the header just loaded.
                // RetailCalc, StockBackorder and StockQty land in RetCalc, StBkOrd and StQty.
                PRD.Add(new PurchaseData
                {
                    Key = ckey,
                    Discount = dc,
                    Price = pr,
                    PurKey = PRC.Key,
                    Qty = qt,
                    Sell = se,
                    StockCode = cd,
                    StockKey = stkey,
                    StockName = nm,
                    UserDesc1 = ud1,
                    UserDesc2 = ud2,
                    VatInd = vti,
                    RetCalc = rtc,
                    StBkOrd = sb,
                    StQty= sq
                  
                }); ;



            }


        }
        /// <summary>
        /// Fills PRD with credit-note lines in the same PurchaseData shape used for purchase lines.
        /// The rows come from purchasecreditdata, whose PurKey column matches PRC.Key.
        /// </summary>
        public static void LoadCrData()
        {
            int ckey = 0;
            int stkey = 0;
            double qt = 0;
            double pr = 0;
            string cd = "";
            string nm = "";
            string ud1 = "";
            string ud2 = "";

            double sq = 0;
            double sb = 0;


            string sql;
            DataTable dt = new DataTable();
            // Replaces any purchase lines already in PRD, since both loaders share the list.
            PRD.Clear();
            sql = "SELECT " +
              "PurchaseCreditData_Key," +
              "PurchaseCreditData_StockKey," +
              "PurchaseCreditData_StockCode," +
              "PurchaseCreditData_StockName," +
              "PurchaseCreditData_Qty," +
              "PurchaseCreditData_Price," +
              "PurchaseCreditData_FixDesc1," +
              "PurchaseCreditData_FixDesc2," +
              "PurchaseCreditData_BackOrd," +
              "PurchaseCreditData_StockQty " +
              "FROM purchasecreditdata " +
              "WHERE PurchaseCreditData_PurKey=" + PRC.Key.ToString();

            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dRow in dt.Rows)
            {
                ckey = Convert.ToInt32(dRow["PurchaseCreditData_Key"].ToString());
                cd = dRow["PurchaseCreditData_StockCode"].ToString();
                nm = dRow["PurchaseCreditData_StockName"].ToString();
                stkey = Convert.ToInt32(dRow["PurchaseCreditData_StockKey"].ToString());
                qt = Convert.ToDouble(dRow["PurchaseCreditData_Qty"].ToString());
                pr = Convert.ToDouble(dRow["PurchaseCreditData_Price"].ToString());
                ud1 = dRow["PurchaseCreditData_FixDesc1"].ToString();
                ud2 = dRow["PurchaseCreditData_FixDesc2"].ToString();
                sb = Convert.ToDouble(dRow["PurchaseCreditData_BackOrd"].ToString());
                sq = Convert.ToDouble(dRow["PurchaseCreditData_StockQty"].ToString());

                // Credit lines carry no discount, sell price, VAT indicator or retail-calc value,
                // so those fields are set to 0. FixDesc1 and FixDesc2 go into UserDesc1 and
                // UserDesc2.
                PRD.Add(new PurchaseData
                {
                    Key = ckey,
                    Discount = 0,
                    Price = pr,
                    PurKey = PRC.Key,
                    Qty = qt,
                    Sell = 0,
                    StockCode = cd,
                    StockKey = stkey,
                    StockName = nm,
                    UserDesc1 = ud1,
                    UserDesc2 = ud2,
                    VatInd = 0,
                    RetCalc = 0,
                    StBkOrd = sb,
                    StQty = sq
                }); ;

            }


        }
        /// <summary>
        /// Looks up one supplier's item by the supplier's own code within company, region and
        /// branch, and places the matches in SPI. It returns 0 on every path, so the result is seen
        /// only through SPI.
        /// </summary>
        public static int LoadSupplierStockItem(string Code, int cmpkey, int rgnkey, int brnkey, int SupKey)
        {
            // Cleared before the query, so no match leaves SPI empty.
            SPI.Clear();
            string stname, ourcode, ourname;
            DataTable dt = new DataTable();
            int ckey, stkey;
            double pr;
            // The left outer join keeps supplier items with no matching stock row. Stock_Code and
            // Stock_Name then come back as DBNull and become empty strings through ToString.
            string sql = "SELECT SupplierStock_Code,SupplierStock_Name,SupplierStock_Price,Stock_Code,Stock_Name,SupplierStock_UKey,SupplierStock_OurStockKey " +
                "FROM supplierstock LEFT OUTER JOIN stock " +
                "ON SupplierStock_OurStockKey=Stock_UKey " +
                "WHERE SupplierStock_Code = '" + Esc(Code) + "' " +
                        "AND SupplierStock_ClientKey = " + SupKey.ToString() + " " +
                "AND SupplierStock_CmpKey=" + cmpkey.ToString() + " " +
                        "AND SupplierStock_RgnKey = " + rgnkey.ToString() + " " +
                      "AND SupplierStock_BrnKey = " + brnkey.ToString();
            foreach (DataRow dRow in DbApi.LoadDbResultsDt(sql).Rows)
            {
                ckey = Convert.ToInt32(dRow["SupplierStock_UKey"].ToString());
                stname = dRow["SupplierStock_Name"].ToString();
                stkey = Convert.ToInt32(dRow["SupplierStock_OurStockKey"].ToString());
                pr = Convert.ToDouble(dRow["SupplierStock_Price"].ToString());
                ourcode = dRow["Stock_Code"].ToString();
                ourname = dRow["Stock_Name"].ToString();

                // Each match starts with Qty 1. Code is the caller's code, not the column value,
                // and SuplierKey is the SupKey argument.
                SPI.Add(new SupplierItem
                {
                    Key = ckey,
                    Price = pr,
                    Qty = 1,
                    Code = Code,
                    OurCode = ourcode,
                    OurStKey = stkey,
                    Name = stname,
                    OurName = ourname,
                    SuplierKey = SupKey

                });
            }

            return 0;

        }
        /// <summary>
        /// Returns the UKey of a purchase with PurType 4 for this client in the given month and
        /// year, or 0 when none exists.
        /// </summary>
        public static int CheckForOperPurchase(int ClKey, int Month, int Year)
        {
            int ukey = 0;



            string sql;
            DataTable dt = new DataTable();


            sql = "SELECT Purchases_UKey FROM purchases WHERE Purchases_PurType=4 AND Purchases_ClientKey=" + ClKey.ToString() +
                " AND Purchases_Month=" + Month.ToString() + " AND Purchases_Year=" + Year.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            // The query has no ORDER BY, so when several rows match, which key ends up returned
            // depends on the row order MySQL produces.
            foreach (DataRow dRow in dt.Rows)
            {
                ukey = Convert.ToInt32(dRow["Purchases_UKey"].ToString());

            }
            return ukey;


        }
        /// <summary>
        /// Records a payment of amt against purchase key, whose outstanding total is tot, then
        /// posts the ledger and cash-book credits. Every path returns 0.
        /// </summary>
        public static int InsertPayment(double amt, double tot, DateTime date, int key, int repkey, int paymethod, int ClientKey, string DocNo, int CmpKey, int RgnKey, int BrnKey, int PostType)
        {
            int ukey = 0;
            // Casting to decimal rounds each double to 15 significant digits before comparing. For
            // example, 0.1+0.2 (0.30000000000000004) and 0.3 both become 0.3m and count as equal.
            decimal Am = (decimal)amt, To = (decimal)tot;
            string Sdate;
            // The same formatted string is stored as both the payment date and the cash-given
            // date.
            Sdate = MyTime.GetStringFullDateCurTime(date);

            // An amount equal to the total is treated as settling the purchase.
            if (Am == To)
            {
                // Amounts use the invariant culture so the SQL gets a dot decimal separator under
                // any locale. Month and year come from the current GL period, not from the date
                // argument. ShortCode is 'PM' and PaidUpFlag is 1.
                ukey = DbApi.WriteToDBIns("INSERT INTO purchasepayment " +
                "(PurchasePayment_PurKey," +
                "PurchasePayment_Date," +
                "PurchasePayment_ClientKey," +
                "PurchasePayment_Total," +
                "PurchasePayment_RepKey," +
                "PurchasePayment_Month," +
                "PurchasePayment_Year," +
                "PurchasePayment_ShortCode," +
                "PurchasePayment_PaidUpFlag," +
                "PurchasePayment_PayMethod," +
                "PurchasePayment_CashAmtGiven," +
                "PurchasePayment_CashGivenDate," +
                "PurchasePayment_CashGiven," +
                "PurchasePayment_CmpKey" +
                ") VALUES (" +
                key.ToString() + "," +
                "'" + Sdate + "'," +
                ClientKey.ToString() + "," +
                amt.ToString(CultureInfo.InvariantCulture) + "," +
                repkey.ToString() + "," +
                GlCommon.GLP.CurAccountMonth.ToString() + "," +
                GlCommon.GLP.CurAccountYear.ToString() + "," +
                "'PM',1," +
                paymethod.ToString() + "," +
                amt.ToString(CultureInfo.InvariantCulture) + "," +
                "'" + Sdate + "'," +
                "1," +
                CmpKey.ToString() +
                ")", "purchasepayment");

                // WriteToDBIns returning 0 means no row was added. The method stops before
                // changing status or posting anything.
                if (ukey == 0)
                {
                    return 0;
                }
                // Marks the purchase with status 1, but only in the full-payment branch.
                int test = DbApi.WriteToDBUp("UPDATE purchases SET Purchases_Status=1 WHERE Purchases_UKey=" + key.ToString());

                // A result of -1 stops before the postings, while the payment row already inserted
                // remains.
                if (test == -1)
                {
                    return 0;
                }

            }
            else
            {
                // Part payment: the same insert with PaidUpFlag 0, and the purchase status is left
                // unchanged.
                ukey = DbApi.WriteToDBIns("INSERT INTO purchasepayment " +
                    "(PurchasePayment_PurKey," +
                    "PurchasePayment_Date," +
                    "PurchasePayment_ClientKey," +
                    "PurchasePayment_Total," +
                    "PurchasePayment_RepKey," +
                    "PurchasePayment_Month," +
                    "PurchasePayment_Year," +
                    "PurchasePayment_ShortCode," +
                    "PurchasePayment_PaidUpFlag," +
                    "PurchasePayment_PayMethod," +
                    "PurchasePayment_CashAmtGiven," +
                    "PurchasePayment_CashGivenDate," +
                    "PurchasePayment_CashGiven," +
                    "PurchasePayment_CmpKey" +
                    ") VALUES (" +
                    key.ToString() + "," +
                    "'" + Sdate + "'," +
                    ClientKey.ToString() + "," +
                    amt.ToString(CultureInfo.InvariantCulture) + "," +
                    repkey.ToString() + "," +
                    GlCommon.GLP.CurAccountMonth.ToString() + "," +
                    GlCommon.GLP.CurAccountYear.ToString() + "," +
                    "'PM',0," +
                    paymethod.ToString() + "," + amt.ToString(CultureInfo.InvariantCulture) + "," +
                    "'" + Sdate + "'," +
                    "1," +
                    CmpKey.ToString() + ")", "purchasepayment");

                // As above, a failed insert returns before any posting.
                if (ukey == 0)
                {
                    return 0;
                }


            }

            // Posts the general-ledger credit for amt, dated Common.PRG.GlobalDate rather than the
            // date argument. ukey links the entry to the new payment row.
            GlCommon.CreditGlTransaction(PostType,
                ukey,
                Common.PRG.GlobalDate,
                DocNo,
                amt,
                 amt,
                 0,
                 0,
                 amt,
                 0,
                GlCommon.GLP.CurAccountMonth,
                GlCommon.GLP.CurAccountYear,
                CmpKey,
                RgnKey,
                BrnKey,
                0,
                ClientKey,
                1,
                1, // supplier
                3,  //  invoice payment
                0,
                11); 

            // Posts the matching cash-book credit with the same key, document number, period and
            // client.
            GlCommon.CreditCbTransaction(PostType,
             ukey,
             Common.PRG.GlobalDate,
             DocNo,
             amt, 
             amt, 
             0,
             0,
             0,
             0,
             GlCommon.GLP.CurAccountMonth,
             GlCommon.GLP.CurAccountYear,
             CmpKey,
             RgnKey,
             BrnKey,
             0,
             ClientKey,
             1,
             3,  //  invoice payment
             0,
             11);


            return 0;
        }
        /// <summary>
        /// Returns the date of the first purchase when sorted by Purchases_Number, across all
        /// companies and statuses. It falls back to DateTime.Now when the table is empty.
        /// </summary>
        public static DateTime GetFirstPurchaseDate()
        {
            DateTime date = DateTime.Now;
            string sql;
            DataTable dt = new DataTable();

            sql = "SELECT Purchases_Date FROM purchases ORDER BY Purchases_Number ASC LIMIT 1";
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dRow in dt.Rows)
            {
                date = Convert.ToDateTime(dRow["Purchases_Date"]);

            }

            return date;
        }
        /// <summary>
        /// Sums payments recorded with PaidUpFlag 0 for this purchase. Full payments written by
        /// InsertPayment carry flag 1 and are not counted.
        /// </summary>
        public static double GetPurPay(int key)
        {

            string st;
            double tot = 0;

            string sql;
            DataTable dt = new DataTable();

            // COALESCE turns a sum over no rows into 0, so one row always comes back.
            sql = "SELECT COALESCE(SUM(PurchasePayment_Total),0) AS PurchasePayment_Total " +
                "FROM purchasepayment " +
                "WHERE PurchasePayment_PaidUpFlag = 0 AND PurchasePayment_PurKey = " + key.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dRow in dt.Rows)
            {
                st = dRow["PurchasePayment_Total"].ToString();
                if (st != "")
                {
                    tot = Convert.ToDouble(st);
                }

            }

            return tot;
        }
        /// <summary>
        /// Sums the totals of every credit note linked to this purchase through
        /// PurchaseCredit_PurKey, with no status condition.
        /// </summary>
        public static double GetPurCrd(int key)
        {
            string st;
            double tot = 0;
            string sql;
            DataTable dt = new DataTable();
            // As in GetPurPay, COALESCE returns 0 when no credit note is linked.
            sql = "SELECT COALESCE(SUM(PurchaseCredit_Total),0) AS PurchaseCredit_Total " +
                  "FROM purchasecredit " +
                  "WHERE  PurchaseCredit_PurKey = " + key.ToString();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dRow in dt.Rows)
            {
                st = dRow["PurchaseCredit_Total"].ToString();
                if (st != "")
                {
                    tot = Convert.ToDouble(st);
                }

            }

            return tot;

        }
    }
}
