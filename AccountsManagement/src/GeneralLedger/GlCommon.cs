/*
 * Static helpers for the general ledger and cash book, working over MySQL through DbApi. The Load
 * methods fill static caches: posting types (GTY), GL and cash book posting rules (GPT, CPT), the
 * chart of accounts (Common.CHA) and asset records (ASR, ASP). CreditGlTransaction and
 * CreditCbTransaction look up a posting type, then go through every rule row for it and pick an
 * amount by AmtType. For each nonzero amount they insert a transaction row and pass it to
 * CreditGlAccount or CreditCbAccount, which update or create that month's balance row. The caches
 * must be loaded before posting, because an empty cache makes posting write nothing and makes
 * account types read as 0. The cash float helpers sum the cashfloat rows for a day, and the
 * opening routines write the day's floats and post them to the cash book.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using AccountsManagement.Client;

namespace AccountsManagement.GeneralLedger
{
    /// <summary>
    /// Every member except GetDailyCashupKey is static, so the caches and the Gty* lookup fields
    /// are one shared set for the whole process. A reload clears the cached list and refills it in
    /// place, so readers see the new contents straight away.
    /// </summary>
    public class GlCommon
    {

        /// <summary>
        /// Preferences object; the opening-float routines read CurAccountMonth and CurAccountYear
        /// from it as the accounting period of their postings.
        /// </summary>
        public static GLPrefs GLP = new GLPrefs();
        /// <summary>
        /// Posting types filled by LoadGlPostsTypes, holding rows with status 0 or 1. The key
        /// lookups below scan it in order and stop at the first entry whose Key matches.
        /// </summary>
        public static List<JourPostTypes> GTY = new List<JourPostTypes>();
        /// <summary>
        /// GL posting rules filled by LoadGlPosts. GetLastGlCompanyKey and CheckChartOfAccUsed also
        /// clear this list, so LoadGlPosts has to run again after them before CreditGlTransaction
        /// can find any rule.
        /// </summary>
        public static List<JourGlPost> GPT = new List<JourGlPost>();
        /// <summary>
        /// Cash book posting rules filled by LoadCbPosts and read by CreditCbTransaction.
        /// </summary>
        public static List<JourCbPost> CPT = new List<JourCbPost>();
        /// <summary>
        /// Active asset register rows for the current company, rebuilt by LoadAssetReg.
        /// </summary>
        public static List<AssetRegister> ASR = new List<AssetRegister>();
        /// <summary>
        /// Postings of the single asset last passed to LoadAssetPost.
        /// </summary>
        public static List<AssetPosting> ASP = new List<AssetPosting>();
        // Stats Classes
        public static List<DailyCont> DCC = new List<DailyCont>();
        public static List<DailyContTot> DCT = new List<DailyContTot>();
        public static List<DailyContMn> DCM = new List<DailyContMn>();

        /// <summary>
        /// Returns 1 if at least one glaccountbalance row exists for the account, month, year,
        /// company, region and branch, and 0 if none does. The balance value is read but plays no
        /// part in the result; only the presence of a row counts.
        /// </summary>
        public static int CheckGlBalance(int AccKey,int month,int year,int Cmp, int Rgn, int Brn)
        {
            int rtc = 0;
            DataTable dt = new DataTable();
            // The filter values are ints concatenated straight into the SQL text, so all six keys
            // take part in the match, including zero keys.
            dt = DbApi.LoadDbResultsDt("SELECT GlAccountBalance_Balance FROM glaccountbalance WHERE GlAccountBalance_Month=" + month + " AND GlAccountBalance_Year=" + year + " AND GlAccountBalance_AccountKey=" + AccKey + " AND GlAccountBalance_CmpKey=" + Cmp + " AND GlAccountBalance_RgnKey=" + Rgn + " AND GlAccountBalance_BrnKey=" + Brn);
            foreach (DataRow rw in dt.Rows)
            {
                String st = rw["GlAccountBalance_Balance"].ToString();
                rtc = 1;
            }
            return rtc;
        }
        /// <summary>
        /// Same existence test as CheckGlBalance, run against cbaccountbalance: 1 when a matching
        /// row exists, otherwise 0.
        /// </summary>
        public static int CheckCbBalance(int AccKey, int month, int year, int Cmp, int Rgn, int Brn)
        {
            int rtc = 0;
            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT CbAccountBalance_Balance FROM cbaccountbalance WHERE CbAccountBalance_Month=" + month + " AND CbAccountBalance_Year=" + year + " AND CbAccountBalance_AccountKey=" + AccKey + " AND CbAccountBalance_CmpKey=" + Cmp + " AND CbAccountBalance_RgnKey=" + Rgn + " AND CbAccountBalance_BrnKey=" + Brn);
            foreach (DataRow rw in dt.Rows)
            {
                String st = rw["CbAccountBalance_Balance"].ToString();
                rtc = 1;
            }
            return rtc;
        }
        /// <summary>
        /// Returns (0, 0) when no balance row matches. If more than one row matches, the loop keeps
        /// overwriting the pair and the last row returned wins.
        /// </summary>
        public static (double Balance,double YTDBalance) GetGlBalanceAmount(int AccKey, int month, int year, int Cmp, int Rgn, int Brn)
        {
           
            double bal = 0;
            double ytdbal = 0;
            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT GlAccountBalance_Balance,GlAccountBalance_YTDBalance FROM glaccountbalance WHERE GlAccountBalance_Month=" + month + " AND GlAccountBalance_Year=" + year + " AND GlAccountBalance_AccountKey=" + AccKey + " AND GlAccountBalance_CmpKey=" + Cmp + " AND GlAccountBalance_RgnKey=" + Rgn + " AND GlAccountBalance_BrnKey=" + Brn);
            foreach (DataRow rw in dt.Rows)
            {
                bal = Convert.ToDouble(rw["GlAccountBalance_Balance"]);
                ytdbal= Convert.ToDouble(rw["GlAccountBalance_YTDBalance"]);
            }
            return (bal,ytdbal);
        }
        /// <summary>
        /// Cash book version of GetGlBalanceAmount: (0, 0) when no row matches, and the last row
        /// wins when several do.
        /// </summary>
        public static (double Balance, double YTDBalance) GetCbBalanceAmount(int AccKey, int month, int year, int Cmp, int Rgn, int Brn)
        {

            double bal = 0;
            double ytdbal = 0;
            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT CbAccountBalance_Balance,CbAccountBalance_YTDBalance FROM cbaccountbalance WHERE CbAccountBalance_Month=" + month + " AND CbAccountBalance_Year=" + year + " AND CbAccountBalance_AccountKey=" + AccKey + " AND CbAccountBalance_CmpKey=" + Cmp + " AND CbAccountBalance_RgnKey=" + Rgn + " AND CbAccountBalance_BrnKey=" + Brn);
            foreach (DataRow rw in dt.Rows)
            {
                bal = Convert.ToDouble(rw["CbAccountBalance_Balance"]);
                ytdbal = Convert.ToDouble(rw["CbAccountBalance_YTDBalance"]);
            }
            return (bal, ytdbal);
        }
        /// <summary>
        /// Opens the till floats for terminals 1 to 10 in the current company, region and branch. A
        /// terminal gets a float only when its summed float for today is zero and
        /// Common.GLD.OpenCashFloat is positive. It then gets a system cashfloat row (staff key -1,
        /// status 2) and a matching cash book posting of the same amount.
        /// </summary>
        public static void DoTillOpenCash()
        {

            int c;
            int GlKey = 0;
            // The float row and the balance check use the machine clock, while the cash book
            // posting below is dated Common.PRG.GlobalDate. The two dates can differ when the
            // program's working date is not today.
            DateTime dt = DateTime.Now;
            string tmpdate = MyTime.GetStringFullDateCurTime(dt);

            // c is the terminal (station) number, 1 to 10 inclusive, and it also selects the
            // posting type key.
            for (c = 1; c < 11; c++)
            {
                 // This chain sets GlKey to 1126 + c; for example, terminal 3 posts with type key
                 // 1129.
                 if (c == 1)
                 {
                    GlKey = 1127;
                }
                if (c == 2)
                {
                    GlKey = 1128;
                }
                if (c == 3)
                {
                    GlKey = 1129;
                }
                if (c == 4)
                {
                    GlKey = 1130;
                }
                if (c == 5)
                {
                    GlKey = 1131;
                }
                if (c == 6)
                {
                    GlKey = 1132;
                }
                if (c == 7)
                {
                    GlKey = 1133;
                }
                if (c == 8)
                {
                    GlKey = 1134;
                }
                if (c == 9)
                {
                    GlKey = 1135;
                }
                if (c == 10)
                {
                    GlKey = 1136;
                }
                // A zero sum counts as "no float yet". Rows that cancel each other to zero also
                // qualify. Cancelled rows (status 9) are left out of the sum. When CurBrnKey is 0,
                // the check covers the whole region rather than one branch.
                if (GetCashFloatTermBalance(c,dt,Common.PRG.CurCmpKey,Common.PRG.CurRgnKey,Common.PRG.CurBrnKey) == 0 && Common.GLD.OpenCashFloat > 0)
                {
                        int rr = DbApi.WriteToDBIns("INSERT INTO cashfloat (CashFloat_StaffKey,CashFloat_Date,CashFloat_StationNo,CashFloat_Amount,CashFloat_Desc,CashFloat_Status,CashFloat_CmpKey,CashFloat_RgnKey,CashFloat_BrnKey) VALUES (" + -1 + ",'"  + tmpdate + "'," + c + "," + Common.GLD.OpenCashFloat.ToString(CultureInfo.InvariantCulture) + ",'SYSTEM'," + 2 + "," + Common.PRG.CurCmpKey + "," + Common.PRG.CurRgnKey + "," + Common.PRG.CurBrnKey + ")", "cashfloat");
                        // An insert failure returns at once, so the remaining terminals get no
                        // float and this terminal's cash book posting is skipped.
                        if (rr <= 0) { return; }

                    // Only total is nonzero here. With that input, rules with AmtType 1 post the
                    // float, and AmtType 10 rules post it too, because total exceeds the zero
                    // parts. Every other AmtType works out to 0 and is skipped. claccprd is 0, not
                    // -1; the cash book path has no client ageing anyway.
                    CreditCbTransaction(GlKey, 0, Common.PRG.GlobalDate, "SYSTEM", Common.GLD.OpenCashFloat, 0, 0, 0, 0, 0, GLP.CurAccountMonth, GLP.CurAccountYear, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, 0, 0, 8,1, 0,5);
                }
            }

        }
        /// <summary>
        /// Opens the float of each cashier in Common.STF whose BranchKey equals BrnKey. A cashier
        /// gets a float only if their float sum for today is zero, they map to a positive float
        /// posting key and their CashFloat is positive. Each gets a cashfloat row at station 0 and
        /// a cash book posting of that amount.
        /// </summary>
        public static void DoStaffOpenCash(int BrnKey)
        {
            int GlKey = 0;
            DateTime dt = DateTime.Now;
            string tmpdate = MyTime.GetStringFullDateCurTime(dt);
            int staffkey;
            foreach (Staff obj in Common.STF)
            {
                // BrnKey chooses the staff members only. The balance check, the inserted row and
                // the posting all use Common.PRG.CurBrnKey, so a BrnKey other than the current
                // branch writes under the current branch.
                if (obj.Cashier == 1 && obj.BranchKey == BrnKey)
                {
                    staffkey = obj.Key;
                    // Common.GetStaffFloatGlKey gives the posting type key; a result of 0 or less
                    // skips this staff member.
                    GlKey = Common.GetStaffFloatGlKey(staffkey);
                    if (GetCashFloatStaffBalance(staffkey, dt, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey) == 0 && GlKey > 0 && obj.CashFloat > 0)
                    {
                        int rr = DbApi.WriteToDBIns("INSERT INTO cashfloat (CashFloat_StaffKey,CashFloat_Date,CashFloat_StationNo,CashFloat_Amount,CashFloat_Desc,CashFloat_Status,CashFloat_CmpKey,CashFloat_RgnKey,CashFloat_BrnKey) VALUES (" + staffkey + ",'" + tmpdate + "'," + 0 + "," + obj.CashFloat.ToString(CultureInfo.InvariantCulture) + ",'SYSTEM'," + 2 + "," + Common.PRG.CurCmpKey + "," + Common.PRG.CurRgnKey + "," + Common.PRG.CurBrnKey + ")", "cashfloat");
                        // A failed insert ends the whole method, so cashiers later in Common.STF
                        // get no float.
                        if (rr <= 0) { return; }
                        CreditCbTransaction(GlKey, 0, Common.PRG.GlobalDate, "SYSTEM", obj.CashFloat, 0, 0, 0, 0, 0, GLP.CurAccountMonth, GLP.CurAccountYear, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, 0, 0, 8,1, 0,5);
                    }

                }
            }

        }
        /// <summary>
        /// Copies key, VAT flag, credit-sales flag, description, short code and transaction type of
        /// the first GTY entry with this key into the static Gty* fields. It returns 0 in every
        /// case, so callers read the Gty* fields rather than the result. With no match only
        /// GtyVatable and GtyCrdSales are reset to 0; GtyKey, GtyDesc, GtySC and GtyTrtype keep the
        /// values of the previous lookup.
        /// </summary>
        public static int GetPostingPositionKey(int key)
        {
            int pos = 0;
            GtyCrdSales = 0;
            GtyVatable = 0;
            foreach (JourPostTypes ps in GTY)
            {
                if (ps.Key == key)
                {
                    GtyKey = ps.Key;
                    GtyVatable = ps.Vat;
                    GtyCrdSales = ps.SaleDebCrd;
                    GtyDesc = ps.Description;
                    GtySC = ps.ShortCode;
                    GtyTrtype = ps.TransType;
                    break;

                }
            }
            return pos;
        }
        /// <summary>
        /// Returns the PayPostType of the first GTY entry with this key, or 0 if none matches or
        /// GTY is not loaded.
        /// </summary>
        public static int GetPayPostingKey(int key)
        {
            foreach (JourPostTypes ps in GTY)
            {
                if (ps.Key == key)
                {
                    return ps.PayPostType;

                }
            }
            return 0;
        }
        /// <summary>
        /// These Gty* fields hold the result of the last GetPostingPositionKey call and are shared
        /// by every caller.
        /// </summary>
        public static int GtyVatable;
        public static int GtyCrdSales;
        public static int GtyTrtype;
        public static int GtyKey;
        public static string GtyDesc;
        public static string GtySC;
        /// <summary>
        /// Rebuilds GPT from the active (status 0) glpostinggl rules. Each rule also carries the
        /// account number and name from the chart of accounts. Rows come back ordered by posting
        /// type key, so the rules for one type are grouped, but CreditGlTransaction scans the whole
        /// list anyway.
        /// </summary>
        public static void LoadGlPosts()
        {
            int posctrlkey = 0;
            int glposkey = 0;

            DataTable dt = new DataTable();
            GPT.Clear();
            String acccde;
            String gldesc;
            int gldeb;
            int glkey;
            int amttype;
            int disptype;
            int key;

            // The join is written as a WHERE condition, so a rule whose GlKey has no chart of
            // accounts row is dropped from GPT and never posts.
            dt = DbApi.LoadDbResultsDt("SELECT ChartOfAccounts_AccountNo,ChartOfAccounts_Name,GlPostingGl_UKey, GlPostingGl_DebitCredit,GlPostingGl_GlTypeKey,GlPostingGl_GlKey,GlPostingGl_FieldDisplay,GlPostingGl_AmtType FROM chartofaccounts,glpostinggl WHERE GlPostingGl_Status = 0 AND ChartOfAccounts_UKey = GlPostingGl_GlKey ORDER BY GlPostingGl_GlTypeKey");
            foreach (DataRow dw in dt.Rows)
            {
                acccde = dw["ChartOfAccounts_AccountNo"].ToString();
                gldesc = dw["ChartOfAccounts_Name"].ToString();
                // The rule's own unique key becomes Key. GlTypeKey, the posting type it belongs
                // to, is what CreditGlTransaction matches on.
                posctrlkey = Convert.ToInt32(dw["GlPostingGl_UKey"].ToString());
                gldeb = Convert.ToInt32(dw["GlPostingGl_DebitCredit"].ToString());
                glposkey = Convert.ToInt32(dw["GlPostingGl_GlTypeKey"].ToString());
                glkey = Convert.ToInt32(dw["GlPostingGl_GlKey"].ToString());
                amttype = Convert.ToInt32(dw["GlPostingGl_AmtType"].ToString());
                disptype = Convert.ToInt32(dw["GlPostingGl_FieldDisplay"].ToString());
                key = posctrlkey;
                GPT.Add(new JourGlPost { Key = key, AccountNo =acccde, Name = gldesc, AmtType = amttype, DebCrd = gldeb, GlKey = glkey, GlTypeKey = glposkey,FieldDisp = disptype });
              
            }
        }
        /// <summary>
        /// Returns the highest GLCompany_Key, or 0 when glcompany is empty; the loop breaks after
        /// the first row of the descending order. It also empties GPT.
        /// </summary>
        public static int GetLastGlCompanyKey()
        {
            int r = 0;
            DataTable dt = new DataTable();
            GPT.Clear();
            dt = DbApi.LoadDbResultsDt("SELECT GLCompany_Key FROM glcompany ORDER BY GLCompany_Key DESC");
            foreach (DataRow dw in dt.Rows)
            {
                r = Convert.ToInt32(dw["GLCompany_Key"].ToString());
                break;
            }
            return r;
        }
        /// <summary>
        /// Returns the key of an active posting rule that posts to this account, or 0 when no rule
        /// uses it; when several do, the last row read wins. It also empties GPT, so GL posting
        /// needs LoadGlPosts again afterwards.
        /// </summary>
        public static int CheckChartOfAccUsed(int acckey )
        {
            int posctrlkey = 0;
     

            DataTable dt = new DataTable();
            GPT.Clear();

            dt = DbApi.LoadDbResultsDt("SELECT GlPostingGl_UKey  FROM glpostinggl WHERE GlPostingGl_Status = 0 AND GlPostingGl_GlKey=" + acckey);
            foreach (DataRow dw in dt.Rows)
            {
            
                posctrlkey = Convert.ToInt32(dw["GlPostingGl_UKey"].ToString());
              
            }
            return posctrlkey;
        }
        /// <summary>
        /// Rebuilds ASR with the active assets of Common.PRG.CurCmpKey, ordered by asset code.
        /// Purchase and write-off dates are kept as strings in the "yyyy-MM-dd HH:mm" pattern.
        /// </summary>
        public static void LoadAssetReg()
        {
            ASR.Clear();
            DataTable  dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT AssetRegister_UKey,AssetRegister_Desc,AssetRegister_Code,AssetRegister_PostType,AssetRegister_DepType,AssetRegister_BrnKey,AssetRegister_RgnKey,AssetRegister_CmpKey,AssetRegister_PurchasePrice,AssetRegister_TradeIn, AssetRegister_Date,AssetRegister_WriteOffDate,AssetRegister_IniDepAmount,AssetRegister_DepRate,AssetRegister_BankKey,AssetRegister_Ref FROM assetregister WHERE  AssetRegister_Status = 0 AND AssetRegister_CmpKey=" + Common.PRG.CurCmpKey + " ORDER BY AssetRegister_Code");
            foreach (DataRow dw in dt.Rows)
            {
               var acccde = dw["AssetRegister_Code"].ToString();
               var key = Convert.ToInt32(dw["AssetRegister_UKey"].ToString());
            var desc = dw["AssetRegister_Desc"].ToString();
                var reff = dw["AssetRegister_Ref"].ToString();
                var posttype = Convert.ToInt32(dw["AssetRegister_PostType"]);
                var deptype = Convert.ToInt32(dw["AssetRegister_DepType"]);
                var brnkey = Convert.ToInt32(dw["AssetRegister_BrnKey"]);
                var rgnkey = Convert.ToInt32(dw["AssetRegister_RgnKey"]);
                var cmpkey = Convert.ToInt32(dw["AssetRegister_CmpKey"]);
                var PurchasePriceDouble = Convert.ToDouble(dw["AssetRegister_PurchasePrice"]);
                var tradeindouble = Convert.ToDouble(dw["AssetRegister_TradeIn"]);
                // Convert.ToDateTime throws on DBNull, so each asset row needs a purchase date and
                // a write-off date to load.
                DateTime purchasedate = Convert.ToDateTime(dw["AssetRegister_Date"]);        
                DateTime writeoffdate = Convert.ToDateTime(dw["AssetRegister_WriteOffDate"]);
                var initialdepamtdouble = Convert.ToDouble(dw["AssetRegister_IniDepAmount"]);
                var deprtdouble = Convert.ToDouble(dw["AssetRegister_DepRate"]);
                var bankkey = Convert.ToInt32(dw["AssetRegister_BankKey"]);
                ASR.Add(new AssetRegister { BankKey = bankkey, BrnKey = brnkey, CmpKey = cmpkey, Code = acccde, Date = purchasedate.ToString("yyyy-MM-dd HH:mm"), DepRate = deprtdouble, DepType = deptype, Des = desc, IniDepAmount = initialdepamtdouble, PostType = posttype, PurchasePrice = PurchasePriceDouble, Ref = reff, RgnKey = rgnkey, TradeIn = tradeindouble, UKey = key, WriteOffDate = writeoffdate.ToString("yyyy-MM-dd HH:mm") });
            }
        }
        /// <summary>
        /// Rebuilds ASP with the active postings of the one asset whose key is passed in, ordered
        /// by year. AssetKey comes from the parameter, not from the row, because the query filters
        /// on it.
        /// </summary>
        public static void LoadAssetPost(int key)
        {
            ASP.Clear();
            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT AssetPost_Key,AssetPost_Date,AssetPost_WriteOffDate,AssetPost_PostType,AssetPost_DepType,AssetPost_BrnKey,AssetPost_RgnKey,AssetPost_CmpKey,AssetPost_PurchasePrice,AssetPost_TradeIn,AssetPost_Depreciation, AssetPost_IniDepAmount,AssetPost_DepRate,AssetPost_EndPrice,AssetPost_Year,AssetPost_AccDep FROM assetpost WHERE AssetPost_AssetKey = " + key + " AND AssetPost_Status = 0 ORDER BY AssetPost_AssetKey,AssetPost_Year");
            foreach (DataRow dw in dt.Rows)
            {
                var assetkey = key;
                var poskey = Convert.ToInt32(dw["AssetPost_Key"].ToString());               
                var posttype = Convert.ToInt32(dw["AssetPost_PostType"]);
                var deptype = Convert.ToInt32(dw["AssetPost_DepType"]);
                var brnkey = Convert.ToInt32(dw["AssetPost_BrnKey"]);
                var rgnkey = Convert.ToInt32(dw["AssetPost_RgnKey"]);
                var cmpkey = Convert.ToInt32(dw["AssetPost_CmpKey"]);
                var purchasepricedouble = Convert.ToDouble(dw["AssetPost_PurchasePrice"]);
                var tradeindouble = Convert.ToDouble(dw["AssetPost_TradeIn"]);
                DateTime purchasedate = Convert.ToDateTime(dw["AssetPost_Date"]);
                DateTime writeoffdate = Convert.ToDateTime(dw["AssetPost_WriteOffDate"]);
                var initialdepamtdouble = Convert.ToDouble(dw["AssetPost_IniDepAmount"]);
                var deprtdouble = Convert.ToDouble(dw["AssetPost_DepRate"]);
                var depreciation = Convert.ToDouble(dw["AssetPost_Depreciation"]);
                var endprice = Convert.ToDouble(dw["AssetPost_EndPrice"]);
                var year = Convert.ToInt32(dw["AssetPost_Year"]);
                var acdep = Convert.ToDouble(dw["AssetPost_AccDep"]);
                ASP.Add(new AssetPosting { AssetKey = assetkey, BrnKey = brnkey, CmpKey = cmpkey, Date = purchasedate.ToString("yyyy-MM-dd HH:mm"), DepRate = deprtdouble, DepType = deptype, Depreciation = depreciation, IniDepAmount = initialdepamtdouble, Key = poskey,PostType = posttype, PurchasePrice = purchasepricedouble, RgnKey = rgnkey, TradeIn = tradeindouble, WriteOffDate = writeoffdate.ToString("yyyy-MM-dd HH:mm") ,EndPrice= endprice,Year=year,AccDep=acdep});
            }
        }
        /// <summary>
        /// Cash book counterpart of LoadGlPosts: rebuilds CPT from the active glpostingcb rules
        /// joined to the chart of accounts. A rule whose account has no chart row is dropped.
        /// </summary>
        public static void LoadCbPosts()
        {
            int posctrlkey = 0;
            int glposkey = 0;
            DataTable dt = new DataTable();
            CPT.Clear();
            String acccde;
            String gldesc;
            int gldeb;
            int glkey;
            int amttype;
            int disptype;
            int key;
            dt = DbApi.LoadDbResultsDt("SELECT ChartOfAccounts_AccountNo, ChartOfAccounts_Name, GlPostingCb_UKey, GlPostingCb_DebitCredit, GlPostingCb_GlTypeKey, GlPostingCb_GlKey,GlPostingCb_FieldDisplay,GlPostingCb_AmtType FROM chartofaccounts,glpostingcb WHERE GlPostingCb_Status = 0 AND ChartOfAccounts_UKey = GlPostingCb_GlKey ORDER BY GlPostingCb_GlTypeKey");
            foreach (DataRow dw in dt.Rows) 
            {
                acccde = dw["ChartOfAccounts_AccountNo"].ToString();
                gldesc = dw["ChartOfAccounts_Name"].ToString();
                posctrlkey = Convert.ToInt32(dw["GlPostingCb_UKey"].ToString());
                gldeb=Convert.ToInt32(dw["GlPostingCb_DebitCredit"].ToString());
                glposkey = Convert.ToInt32(dw["GlPostingCb_GlTypeKey"].ToString());
                glkey = Convert.ToInt32(dw["GlPostingCb_GlKey"].ToString());
                amttype = Convert.ToInt32(dw["GlPostingCb_AmtType"].ToString());
                disptype = Convert.ToInt32(dw["GlPostingCb_FieldDisplay"].ToString());
                key = posctrlkey;                                        
                CPT.Add(new JourCbPost { Key = key, AccountNo = acccde, Name = gldesc, AmtType = amttype, DebCrd = gldeb, GlKey = glkey, GlTypeKey = glposkey,FieldDisp= disptype});
             
            }
        }
        /// <summary>
        /// Rebuilds GTY from glpostingtypes rows with status 0 or 1. Rows with other status values
        /// are not loaded, so lookups for their keys find nothing.
        /// </summary>
        public static void LoadGlPostsTypes()
        {
            DataTable dt = new DataTable();
            GTY.Clear();
            var key = 0;
            var Vatable = 0;
            var Commission = 0;
            var PostType = 0;
            var Allocation = 0;
            var TransType = 0;
            var SaleDebCrd = 0;
            var Shortcode = "";
            var Des = "";
            var Reserved = 0;
            var Status = 0;
            dt = DbApi.LoadDbResultsDt("SELECT GlPostingTypes_UKey,GlPostingTypes_Description,GlPostingTypes_ShortCode,GlPostingTypes_Vat,GlPostingTypes_Commision,GlPostingTypes_PostType,GlPostingTypes_Allocation,GlPostingTypes_TransType,GlPostingTypes_SaleDebCrd,GlPostingTypes_Reserved,GlPostingTypes_Status,GlPostingTypes_PaymentPostType FROM glpostingtypes WHERE GlPostingTypes_Status IN (0,1)");
            foreach (DataRow dw in dt.Rows)
            {
                key = Convert.ToInt32(dw["GlPostingTypes_UKey"].ToString());
                Des = dw["GlPostingTypes_Description"].ToString();
                Shortcode = dw["GlPostingTypes_ShortCode"].ToString();
                Vatable = Convert.ToInt32(dw["GlPostingTypes_Vat"].ToString());
                Commission = Convert.ToInt32(dw["GlPostingTypes_Commision"].ToString());
                PostType = Convert.ToInt32(dw["GlPostingTypes_PostType"].ToString());
                Allocation = Convert.ToInt32(dw["GlPostingTypes_Allocation"].ToString());
                TransType = Convert.ToInt32(dw["GlPostingTypes_TransType"].ToString());
                SaleDebCrd = Convert.ToInt32(dw["GlPostingTypes_SaleDebCrd"].ToString());
                Reserved = Convert.ToInt32(dw["GlPostingTypes_Reserved"].ToString());
                Status = Convert.ToInt32(dw["GlPostingTypes_Status"].ToString());
                // The payment posting type is read per row and returned later by GetPayPostingKey.
                int paypostype = Convert.ToInt32(dw["GlPostingTypes_PaymentPostType"].ToString());
                GTY.Add(new JourPostTypes { Key = key, Allocation = Allocation, Description = Des, Commision = Commission, PostType = PostType, Reserved = Reserved, SaleDebCrd = SaleDebCrd, ShortCode = Shortcode, TransType = TransType, Vat = Vatable,Status=Status,PayPostType=paypostype });
                
            }
        }
        /// <summary>
        /// Rebuilds Common.CHA from active accounts ordered by account number.
        /// GetChartOfAccountType reads this list, so it must be loaded before GL balances are
        /// credited, or every account type reads as 0.
        /// </summary>
        public static void LoadChartOfAccounts()
        {
            DataTable dt = new DataTable();
            Common.CHA.Clear();
            var key = 0;
            var acctyp = 0;
            var usepre1 = 0;
            var usepre2 = 0;
            var usepre3 = 0;
            var prg = 0;
            var cbacc = 0;
            var vatac = 0;
            var contac = 0;         
           
            var Accno = "";
            var accnam = "";

            dt = DbApi.LoadDbResultsDt("SELECT ChartOfAccounts_UKey, ChartOfAccounts_AccountNo,ChartOfAccounts_Name,ChartOfAccounts_Type, ChartOfAccounts_UsePre1,ChartOfAccounts_UsePre2,ChartOfAccounts_UsePre3,ChartOfAccounts_Prg,ChartOfAccounts_CbAccount,ChartOfAccounts_VatAccount,ChartOfAccounts_ContAcc FROM chartofaccounts WHERE ChartOfAccounts_Status = 0 ORDER BY ChartOfAccounts_AccountNo");
            foreach (DataRow dw in dt.Rows)
            {
                key = Convert.ToInt32(dw["ChartOfAccounts_UKey"].ToString());
                Accno = dw["ChartOfAccounts_AccountNo"].ToString();
                accnam = dw["ChartOfAccounts_Name"].ToString();
                acctyp = Convert.ToInt32(dw["ChartOfAccounts_Type"].ToString());
                usepre1 = Convert.ToInt32(dw["ChartOfAccounts_UsePre1"].ToString());
                usepre2 = Convert.ToInt32(dw["ChartOfAccounts_UsePre2"].ToString());
                
                usepre3 = Convert.ToInt32(dw["ChartOfAccounts_UsePre3"].ToString());
                prg = Convert.ToInt32(dw["ChartOfAccounts_Prg"].ToString());
                cbacc = Convert.ToInt32(dw["ChartOfAccounts_CbAccount"].ToString());
                vatac = Convert.ToInt32(dw["ChartOfAccounts_VatAccount"].ToString());
                contac = Convert.ToInt32(dw["ChartOfAccounts_ContAcc"].ToString());
                // The columns map as UsePre1 to CmpPre, UsePre2 to RgnPre and UsePre3 to BrnPre.
                Common.CHA.Add(new ChartofAccounts { Key = key, AccountNo = Accno, BrnPre = usepre3, CmpPre = usepre1, RgnPre = usepre2, Name = accnam, AccType = acctyp, Program = prg, CashBookAcc = cbacc, VatAcc = vatac, ConAcc =contac });
            }

        }
        /// <summary>
        /// Applies one GL line to the month balance row of an account at a company, region and
        /// branch. For account types 1, 3, 4, 9, 10, 11, 12, 13, 17 and 18, debcrd 0 adds and any
        /// other debcrd subtracts; every other type reverses this. For example, with a balance of
        /// 100 and an amount of 25 at debcrd 0, type 1 gives 125 and type 2 gives 75. It returns 0
        /// on every path.
        /// </summary>
        public static int CreditGlAccount(int AccKey,double amount, int month, int year, int Cmp, int Rgn, int Brn,int debcrd)
        {
            double gltot = 0;
            int glrec = 0;
            int acctyp;
            DataTable dt = new DataTable();
            // The type comes from the cached Common.CHA. An account missing there reads as type 0
            // and takes the reversed sign rule.
            acctyp = GetChartOfAccountType(AccKey);
            dt = DbApi.LoadDbResultsDt("SELECT GlAccountBalance_UKey,GlAccountBalance_Balance FROM glaccountbalance WHERE GlAccountBalance_AccountKey=" + AccKey + " AND GlAccountBalance_Month=" + month + "  AND GlAccountBalance_Year=" + year + " AND GlAccountBalance_CmpKey=" + Cmp + " AND GlAccountBalance_RgnKey=" + Rgn + " AND GlAccountBalance_BrnKey = " + Brn);
            // Every matching balance row is adjusted and updated, so duplicate rows for one period
            // each receive the amount.
            foreach (DataRow dw in dt.Rows)
            {
                glrec = Convert.ToInt32(dw["GlAccountBalance_UKey"].ToString());
                gltot = Convert.ToDouble(dw["GlAccountBalance_Balance"].ToString());
                if (acctyp == 1 || acctyp == 3 || acctyp == 4 || acctyp == 9 || acctyp == 10 || acctyp == 11 || acctyp == 12 || acctyp == 13 || acctyp == 17 || acctyp == 18)
                {
                    if (debcrd == 0)
                    {
                        gltot = gltot + amount;
                    }
                    else
                    {
                        gltot = gltot - amount;
                    }
             
                }
                else
                {
                    if (debcrd == 0)
                    {
                        gltot = gltot - amount;
                    }
                    else
                    {
                        gltot = gltot + amount;
                    }
                }
               
                
                int rt = DbApi.WriteToDBUp("UPDATE glaccountbalance SET GlAccountBalance_Balance=" + gltot.ToString(CultureInfo.InvariantCulture) + " WHERE GlAccountBalance_UKey=" + glrec);
                // A failed update returns at once; the caller cannot tell this 0 from success.
                if (rt == -1) { return 0; }

                
            }
            // With no balance row, gltot is still 0, so the new row starts at +amount or -amount
            // under the same sign rule. Its budget is 0 and its YTD balance is not set here.
            if (dt.Rows.Count == 0)
            {
                if (acctyp == 1 || acctyp == 3 || acctyp == 4 || acctyp == 9 || acctyp == 10 || acctyp == 11 || acctyp == 12 || acctyp == 13 || acctyp == 17 || acctyp == 18)
                {
                    if (debcrd == 0)
                    {
                        gltot = gltot + amount;
                    }
                    else
                    {
                        gltot = gltot - amount;
                    }
                  
                }
                else
                {
                    if (debcrd == 0)
                    {
                        gltot = gltot - amount;
                    }
                    else
                    {
                        gltot = gltot + amount;
                    }
                }
               
                glrec = 0;
                
                // The insert result is not checked.
                DbApi.WriteToDBIns("INSERT INTO glaccountbalance (GlAccountBalance_Month,GlAccountBalance_AccountKey,GlAccountBalance_Year,GlAccountBalance_Balance,GlAccountBalance_Budget,GlAccountBalance_CmpKey, GlAccountBalance_RgnKey,GlAccountBalance_BrnKey) VALUES (" + month + "," + AccKey + "," + year + "," + gltot.ToString(CultureInfo.InvariantCulture) + ",0," + Cmp + "," + Rgn + "," + Brn + ")", "glaccountbalance");
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Cash book version of CreditGlAccount with no account-type rule: debcrd 0 adds the amount
        /// and any other value subtracts it. Every matching month row is updated; with none, a row
        /// is inserted starting at +amount or -amount with budget 0. It returns 0 on every path.
        /// </summary>
        public static int CreditCbAccount(int AccKey, double amount, int month, int year, int Cmp, int Rgn, int Brn, int debcrd)
        {
            double gltot = 0;
            int glrec = 0;

            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT CbAccountBalance_UKey,CbAccountBalance_Balance FROM cbaccountbalance WHERE CbAccountBalance_AccountKey=" + AccKey + " AND CbAccountBalance_Month=" + month + "  AND CbAccountBalance_Year=" + year + " AND CbAccountBalance_CmpKey=" + Cmp + " AND CbAccountBalance_RgnKey=" + Rgn + " AND CbAccountBalance_BrnKey = " + Brn);
            foreach (DataRow dw in dt.Rows)
            {
                glrec = Convert.ToInt32(dw["CbAccountBalance_UKey"].ToString());
                gltot = Convert.ToDouble(dw["CbAccountBalance_Balance"].ToString());
                if (debcrd == 0)
                {
                    gltot = gltot + amount;
                }
                else
                {
                    gltot = gltot - amount;
                }
                int rt = DbApi.WriteToDBUp("UPDATE cbaccountbalance SET CbAccountBalance_Balance=" + gltot.ToString(CultureInfo.InvariantCulture) + " WHERE CbAccountBalance_UKey=" + glrec);
                if (rt == -1) { return 0; }
                
       
            }
            if (dt.Rows.Count == 0)
            {

                if (debcrd == 0)
                {
                    gltot = gltot + amount;
                }
                else
                {
                    gltot = gltot - amount;
                }
                glrec = 0;
                DbApi.WriteToDBIns("INSERT INTO cbaccountbalance (CbAccountBalance_Month,CbAccountBalance_AccountKey,CbAccountBalance_Year,CbAccountBalance_Balance,CbAccountBalance_Budget,CbAccountBalance_CmpKey, CbAccountBalance_RgnKey,CbAccountBalance_BrnKey) VALUES (" + month + "," + AccKey + "," + year + "," + gltot.ToString(CultureInfo.InvariantCulture) + ",0," + Cmp + "," + Rgn + "," + Brn + ")", "cbaccountbalance");
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Returns the key of a cbtransactions row with this record key on the calendar date of dn
        /// at the given company, region and branch, or 0 if none. When several match, the last row
        /// read wins.
        /// </summary>
        public static int CheckCbAccountExists(int recKey,DateTime dn,int Cmp,int Rgn,int Brn)
        {
            int gltot = 0;
    
            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT CbTransactions_UKey FROM cbtransactions WHERE CbTransactions_Record=" + recKey + " AND Date(CbTransactions_Date)='" + MyTime.GetStringShortDate(dn) + "' AND CbTransactions_CmpKey="+Cmp+ " AND CbTransactions_RgnKey=" + Rgn + " AND CbTransactions_BrnKey = " + Brn);
            foreach (DataRow dw in dt.Rows)
            {
               
                gltot = Convert.ToInt32(dw["CbTransactions_UKey"].ToString());
               
            }
            return gltot;
        }
        /// <summary>
        /// Sets status 1 on every glstaffsales row for the staff and invoice pair. The result is 0
        /// whatever the update returns.
        /// </summary>
        public static int SetSalesAccountPaymentDone(int stkey,int invkey)
        {

            int rt = DbApi.WriteToDBUp("UPDATE glstaffsales SET GlStaffSales_Status=1 WHERE  GlStaffSales_StaffKey = " + stkey + " AND GlStaffSales_InvKey=" + invkey);
           
            return 0;
        }
        /// <summary>
        /// Inserts one glstaffsales row with status 0 holding the sale and cost amounts and the
        /// commission method, type, target and rate. SetSalesAccountPaymentDone later moves it to
        /// status 1. month and year are stored as given, separately from date; amounts are written
        /// with the invariant culture so the decimal point is always a dot. It returns 0.
        /// </summary>
        public static int CreditSalesAccount(int stkey,int clkey, int invkey, int month, int year, DateTime date, double amount, double cost, int cmpkey, int rgnkey, int brnkey,int commethod,int comtype,double target,double ComRate)
        {
            string dn = MyTime.GetStringFullDateCurTime(date);
       
            int rt = DbApi.WriteToDBUp("INSERT INTO glstaffsales (GlStaffSales_StaffKey,GlStaffSales_InvKey,GlStaffSales_Month,GlStaffSales_Year,GlStaffSales_Date,GlStaffSales_Amount,GlStaffSales_Cost,GlStaffSales_ComMethod,GlStaffSales_ComType,GlStaffSales_ComTarget,GlStaffSales_ComRate,GlStaffSales_CmpKey,GlStaffSales_RgnKey,GlStaffSales_BrnKey,GlStaffSales_Status) VALUES (" + stkey + "," + invkey + "," + month + "," + year + ",'" + dn + "'," + amount.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + "," + commethod + "," + comtype + "," + target.ToString(CultureInfo.InvariantCulture) + "," + ComRate.ToString(CultureInfo.InvariantCulture) + "," + cmpkey + "," + rgnkey + "," + brnkey + ",0)");
            return 0;
        }

        /// <summary>
        /// Returns the stored percentage for the sales staff and client pair, or 0 if none; when
        /// several rows match, the last one wins.
        /// </summary>
        public static double GetComRate(int staffkey,int clkey)
        {
            double pers = 0;
            DataTable dt = new DataTable();
          
        
            dt = DbApi.LoadDbResultsDt("SELECT SalesStaffper_Persent FROM salesstaffper WHERE SalesStaffPer_SalesStafKey=" + staffkey + " AND SalesStaffper_ClientKey =" + clkey);
            foreach (DataRow dw in dt.Rows)
            {
                pers = Convert.ToDouble(dw["SalesStaffper_Persent"].ToString());
             

            }
            return pers;
        }
        /// <summary>
        /// Sums the non-cancelled (status other than 9) float amounts of one terminal on one
        /// calendar day, with COALESCE giving 0 when there are no rows. A BrnKey of 0 drops the
        /// branch filter, so the sum covers the terminal across the whole region.
        /// </summary>
        public static double GetCashFloatTermBalance(int TerminalNo, DateTime Date, int CmpKey, int RgnKey, int BrnKey)
        {
            string sql;
            string tmpdt = Date.ToString("yyyy-MM-dd");
            DataTable dt = new DataTable();
            if (BrnKey == 0)
            {
                sql = "SELECT COALESCE(SUM(CashFloat_Amount),0) AS CashFloat_Amount FROM cashfloat WHERE CashFloat_Status!=9 AND  DATE_FORMAT(CashFloat_Date, '%Y-%m-%d') ='" + tmpdt + "' AND CashFloat_CmpKey =" + CmpKey + " AND CashFloat_StationNo = " + TerminalNo + " AND CashFloat_RgnKey = " + RgnKey;
            }
            else
            {               
                sql = "SELECT COALESCE(SUM(CashFloat_Amount),0) AS CashFloat_Amount FROM cashfloat WHERE CashFloat_Status!=9 AND  DATE_FORMAT(CashFloat_Date, '%Y-%m-%d') ='" + tmpdt + "' AND CashFloat_CmpKey =" + CmpKey + " AND CashFloat_StationNo = " + TerminalNo + " AND CashFloat_RgnKey = " + RgnKey + " AND CashFloat_BrnKey = "+BrnKey;

            }          
            return DbApi.LoadDbResultsDouble(sql);
        }
        /// <summary>
        /// Returns the key of a non-cancelled float row for the terminal and day, or 0 if none; the
        /// last row wins. Unlike GetCashFloatTermBalance, a BrnKey of 0 is not special here and
        /// matches only rows stored with branch 0.
        /// </summary>
        public static int GetCashFloatTermKey(int TerminalNo, DateTime Date, int CmpKey, int RgnKey, int BrnKey)
        {
            int retrec = 0; 
            string tmpdt = Date.ToString("yyyy-MM-dd");
            DataTable dt = new DataTable();

                       
                string sql = "SELECT CashFloat_UKey FROM cashfloat WHERE CashFloat_Status!=9 AND  DATE_FORMAT(CashFloat_Date, '%Y-%m-%d') ='" + tmpdt + "' AND CashFloat_CmpKey =" + CmpKey + " AND CashFloat_StationNo = " + TerminalNo + " AND CashFloat_RgnKey = " + RgnKey + " AND CashFloat_BrnKey = " + BrnKey;
            dt = DbApi.LoadDbResultsDt(sql);     
            foreach (DataRow dw in dt.Rows)
            {
                retrec = Convert.ToInt32(dw["CashFloat_UKey"].ToString());
            }
            return retrec;
        }
        /// <summary>
        /// This is the only instance method in the class, so it needs a GlCommon instance. It
        /// returns the key of the day's cash-up row for the location, or 0 if none; the last row
        /// wins.
        /// </summary>
        private int GetDailyCashupKey(DateTime Date, int CmpKey, int RgnKey, int BrnKey)
        {
            int retrec = 0;
            string sql = "SELECT DailyCashUp_Key FROM dailycashup WHERE DATE(DailyCashUp_Date) = '" + MyTime.GetStringShortDate(Date) + "'  AND DailyCashUp_CmpKey =" + CmpKey + " AND DailyCashUp_RgnKey = " + RgnKey + " AND DailyCashUp_BrnKey = " + BrnKey;
           DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt(sql);
            foreach (DataRow dw in dt.Rows)
            {
                retrec = Convert.ToInt32(dw["DailyCashUp_Key"].ToString());
            }
            return retrec;
        }
        /// <summary>
        /// Sums every non-cancelled float on the day for the company and region, over all terminals
        /// and staff. A BrnKey of 0 sums all branches; otherwise only that branch is counted.
        /// SetCashFloat uses this sum to find days without a float.
        /// </summary>
        public static double GetCashFloatDailyBalance(DateTime Date, int CmpKey, int RgnKey, int BrnKey)
        {
            string sql;
            string tmpdt = Date.ToString("yyyy-MM-dd");
            DataTable dt = new DataTable();
            if (BrnKey == 0)
            {
                sql = "SELECT COALESCE(SUM(CashFloat_Amount),0) AS CashFloat_Amount FROM cashfloat WHERE CashFloat_Status!=9 AND  DATE_FORMAT(CashFloat_Date, '%Y-%m-%d') ='" + tmpdt + "' AND CashFloat_CmpKey =" + CmpKey +  " AND CashFloat_RgnKey = " + RgnKey;
            }
            else
            {
                sql = "SELECT COALESCE(SUM(CashFloat_Amount),0) AS CashFloat_Amount FROM cashfloat WHERE CashFloat_Status!=9 AND  DATE_FORMAT(CashFloat_Date, '%Y-%m-%d') ='" + tmpdt + "' AND CashFloat_CmpKey =" + CmpKey + " AND CashFloat_RgnKey = " + RgnKey + " AND CashFloat_BrnKey = " + BrnKey;
            }    
            return DbApi.LoadDbResultsDouble(sql);

        }
        /// <summary>
        /// Sums non-cancelled floats for one day across every company, region and branch, matching
        /// the day, month and year parts separately.
        /// </summary>
        public static double GetCashFloatTotalDailyBalance(int Day, int Month, int Year)
        {
            string sql = "SELECT COALESCE(SUM(CashFloat_Amount),0) AS CashFloat_Amount FROM cashfloat WHERE CashFloat_Status!=9 AND DAY(CashFloat_Date) =" + Day + " AND MONTH(CashFloat_Date)=" + Month + " AND YEAR(CashFloat_Date)=" + Year;
            DataTable dt = new DataTable();         
            return DbApi.LoadDbResultsDouble(sql);

        }
        /// <summary>
        /// Sums one staff member's non-cancelled floats for the day at the given company, region
        /// and branch; 0 means they have none yet.
        /// </summary>
        public static double GetCashFloatStaffBalance(int key,DateTime Date, int CmpKey, int RgnKey, int BrnKey)
        {
            string tmpdt = Date.ToString("yyyy-MM-dd");
            string sql = "SELECT COALESCE(SUM(CashFloat_Amount),0) AS CashFloat_Amount FROM cashfloat WHERE CashFloat_Status!=9 AND  DATE_FORMAT(CashFloat_Date, '%Y-%m-%d') ='" + tmpdt + "' AND CashFloat_CmpKey =" + CmpKey + " AND CashFloat_StaffKey = " + key + " AND CashFloat_RgnKey = " + RgnKey + " AND CashFloat_BrnKey = " + BrnKey;
            DataTable dt = new DataTable();
           
            return DbApi.LoadDbResultsDouble(sql);

        }
        /// <summary>
        /// Linear search of Common.CHA for the account's type. It returns 0 when the key is not
        /// cached.
        /// </summary>
        public static int GetChartOfAccountType(int key)
        {
            int typ = 0;
            foreach (ChartofAccounts ch in Common.CHA)
            {
                if (ch.Key == key)
                {
                    typ = ch.AccType;
                    break;
                }
            }
            return typ;
        }

        /// <summary>
        /// Posts one document to the general ledger. Every GPT rule whose GlTypeKey equals GlKey
        /// turns the supplied amounts into one ledger line: the rule picks an amount by AmtType,
        /// inserts it into gltransactions and applies it to the month balance. Afterwards, if
        /// claccprd is not -1, the document total is applied to the client's aged balances as the
        /// posting type's Allocation directs. It returns 0 on every path.
        /// </summary>
        public static int CreditGlTransaction(int GlKey, int reckey, DateTime date, string refr, double total, double subtotal, double vat, double disc, double cost, double deposit, int month, int year, int Cmp, int Rgn, int Brn,int claccprd,int clientkey,int crnote,int source,int sub,double interest,int conacc)
        {
            int Allocation = 0;
            int SaleDebCrd = 0;
            double amt = 0;
            String dn;
            int GlKeyOut;
            int debcrd = 0;
            int AmtType = 0;

            dn = MyTime.GetStringFullDateCurTime(date);
            // Only Allocation and SaleDebCrd from the matching posting type affect the posting.
            // Both stay 0 when GlKey is not in GTY, which sends client ageing to CreditClientAge.
            foreach (JourPostTypes ps in GTY)
            {
                if (ps.Key == GlKey)
                {
                    var key = ps.Key;
                    var shortcode = ps.ShortCode;
                    var vatable = ps.Vat;
                    var commision = ps.Commision;
                    Allocation = ps.Allocation;
                    var postype = ps.PostType;
                    var crdsales = ps.SaleDebCrd;
                    SaleDebCrd = crdsales;
                    break;

                }
            }
            // One posting type can have several rules, so a single call can write several ledger
            // lines, each with its own account and debit/credit flag.
            foreach (JourGlPost pos in GPT)
            {
                
                if (pos.GlTypeKey == GlKey)
                {
                    GlKeyOut = pos.GlKey;
                    debcrd = pos.DebCrd;
                    AmtType = pos.AmtType;

                    // AmtType picks the amount: 0 subtotal, 1 total, 2 vat, 3 and 7 disc, 4 and 6
                    // cost, 5 interest, 8 deposit. Types 9 and 10 are the balancing shortfall and
                    // surplus computed below.
                    if (AmtType ==0)
                    {
                        amt = subtotal;
                    }
                    if (AmtType == 1)
                    {
                        amt = total;
                    }
                    if (AmtType == 2)
                    {
                        amt = vat;
                    }

                    if (AmtType == 3)
                    {
                        amt = disc;
                    }
                    if (AmtType == 4)
                    {
                        amt = cost;
                    }
                    if (AmtType == 5)
                    {
                        amt = interest;
                    }
                    if (AmtType == 6)
                    {
                        amt = cost;
                    }
                    if (AmtType == 7)
                    {
                        amt = disc;
                    }
                    if (AmtType == 8)
                    {
                        amt = deposit;
                    }
                    if (AmtType == 9)
                    {
                        // Shortfall is the sum of the parts minus total when total is less than
                        // that sum; for GOLD or PAWN programs cost counts among the parts. For
                        // example, with subtotal 100, vat 15 and total 110 outside GOLD/PAWN, the
                        // amount is 115 - 110 = 5.
                        if (Common.PRG.PrgType == "GOLD" || Common.PRG.PrgType == "PAWN")
                        {
                            if (total < subtotal + disc + cost + vat+ interest)
                            {
                                amt = subtotal + disc + cost + vat + interest- total;
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                        else
                        {
                            if (total < subtotal + disc + vat+ interest)
                            {
                                amt = subtotal + disc + vat + interest- total;
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                    }
                    // Surplus is the mirror case: total minus the parts when total is larger. With
                    // the same parts and a total of 120, it posts 5; with a total of 110 it posts
                    // 0 and the line is skipped.
                    if (AmtType == 10) //Surplus in/Balancing to Income account
                    {
                        if (Common.PRG.PrgType == "GOLD" || Common.PRG.PrgType == "PAWN")
                        {

                            if (total > subtotal + disc + cost + vat + interest)
                            {
                                amt = total - (subtotal + disc + cost + vat + interest);
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                        else
                        {
                            if (total > subtotal + disc + vat + interest)
                            {
                                amt = total - (subtotal + disc + vat + interest);
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                    }
                    // Zero amounts write nothing. A failed insert returns before the balance
                    // update, and so also skips any later rules and the client ageing.
                    if (amt != 0)
                    {
                        if (DbApi.WriteToDBIns("INSERT INTO gltransactions (GlTransactions_Record,GlTransactions_Amount,GlTransactions_Date,GlTransactions_Reference,GlTransactions_GlAccountKey,GlTransactions_DebCrd,GlTransactions_Month,GlTransactions_Year,GlTransactions_CmpKey,GlTransactions_RgnKey,GlTransactions_BrnKey,GlTransactions_Source,GlTransactions_SubSource,GlTransactions_ContAcc) VALUES (" + reckey + "," + amt.ToString(CultureInfo.InvariantCulture) + ",'" + dn + "','" + MySqlHelper.EscapeString(refr ?? "") + "'," + GlKeyOut + "," + debcrd + "," + month + "," + year + "," + Cmp + "," + Rgn + "," + Brn + "," + source + "," + sub+ "," + conacc + ")", "gltransactions") <= 0) { return 0; }
                        // The balance moves by the same amount, with the rule's debit/credit flag
                        // under the account-type sign rule.
                        CreditGlAccount(GlKeyOut, amt, month, year, Cmp, Rgn, Brn, debcrd);
                        
                    }
                }
            }
          // Passing claccprd -1 leaves client balances untouched. Allocation 0 sends total, cost
          // and disc to the period claccprd. Allocation 1 spreads total from the oldest bucket.
          // Any other value adjusts the bucket claccprd through DoClientSelect.
          if (claccprd > -1)
            {
                if (Allocation == 0)
                {
                    ClientCommon.CreditClientAge(clientkey, month, claccprd, total, date, year, cost, disc, crnote);
                }else
                {
                    if (Allocation == 1)
                    {
                        DoClientOldest(month, total,SaleDebCrd, date, clientkey, year, crnote);

                    }
                    else
                    {
                        DoClientSelect(month, claccprd, SaleDebCrd, date, total, clientkey, year, crnote);
                    }
                   
                }
               
            }                        
            return 0;
        }
        /// <summary>
        /// Cash book counterpart of CreditGlTransaction: the same AmtType amount rules, applied
        /// over CPT. Each nonzero amount goes into cbtransactions and then into the month row
        /// through CreditCbAccount. There is no client ageing step, so claccprd and clientkey do
        /// not change the result. It returns 0 on every path.
        /// </summary>
        public static int CreditCbTransaction(int GlKey, int reckey, DateTime date, string refr, double total, double subtotal, double vat, double disc, double cost, double deposit, int month, int year, int Cmp, int Rgn, int Brn,int claccprd,int clientkey,int source,int sub,double interest,int conacc)
        {
        
            double amt = 0;
            String dn;
            int GlKeyOut;
  
            int debcrd = 0;
            int AmtType = 0;

            dn = MyTime.GetStringFullDateCurTime(date);
            foreach (JourPostTypes ps in GTY)
            {
                if (ps.Key == GlKey)
                {
                    var key = ps.Key;
                    var shortcode = ps.ShortCode;
                    var vatable = ps.Vat;
                    var commision = ps.Commision;
                    var allocation = ps.Allocation;
                    var postype = ps.PostType;
                    var crdsales = ps.SaleDebCrd;
             
                    break;

                }
            }
            // Every CPT rule for the posting type produces its own cash book line.
            foreach (JourCbPost pos in CPT)
            {
                if (pos.GlTypeKey == GlKey)
                {
                    GlKeyOut = pos.GlKey;
                    debcrd = pos.DebCrd;
                    AmtType = pos.AmtType;

                    if (AmtType == 0)
                    {
                        amt = subtotal;
                    }
                    if (AmtType == 1)
                    {
                        amt = total;
                    }
                    if (AmtType == 2)
                    {
                        amt = vat;
                    }

                    if (AmtType == 3)
                    {
                        amt = disc;
                    }
                    if (AmtType == 4)
                    {
                        amt = cost;
                    }
                    if (AmtType == 5)
                    {
                        amt = interest;
                    }
                    if (AmtType == 6)
                    {
                        amt = cost;
                    }
                    if (AmtType == 7)
                    {
                        amt = disc;
                    }
                    if (AmtType == 8)
                    {
                        amt = deposit;
                    }
                    if (AmtType == 9)
                    {
                        if (Common.PRG.PrgType == "GOLD" || Common.PRG.PrgType == "PAWN")
                        {
                            if (total < subtotal + disc + cost + vat+ interest)
                            {
                                amt = subtotal + disc + cost + vat + interest-total ;
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                        else
                        {
                            if (total < subtotal + disc + vat+ interest)
                            {
                                amt = subtotal + disc + vat + interest- total;
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                    }
                    if (AmtType == 10) //Surplus in/Balancing to Income account
                    {
                        if (Common.PRG.PrgType == "GOLD" || Common.PRG.PrgType == "PAWN")
                        {

                            if (total > subtotal + disc + cost + vat + interest)
                            {
                                amt = total - (subtotal + disc + cost + vat + interest);
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                        else
                        {
                            if (total > subtotal + disc + vat + interest)
                            {
                                amt = total - (subtotal + disc + vat + interest);
                            }
                            else
                            {
                                amt = 0;
                            }
                        }
                    }
                    if (amt != 0)
                    {
                        // A failed insert returns before the balance update and skips the
                        // remaining rules.
                        if (DbApi.WriteToDBIns("INSERT INTO cbtransactions (CbTransactions_Record,CbTransactions_Amount,CbTransactions_Date,CbTransactions_Reference,CbTransactions_CbAccountKey,CbTransactions_DebCrd,CbTransactions_Month,CbTransactions_Year,CbTransactions_CmpKey,CbTransactions_RgnKey,CbTransactions_BrnKey,CbTransactions_Source,CbTransactions_SubSource,CbTransactions_ContAcc) VALUES (" + reckey + "," + amt.ToString(CultureInfo.InvariantCulture) + ",'" + dn + "','" + MySqlHelper.EscapeString(refr ?? "") + "'," + GlKeyOut + "," + debcrd + "," + month + "," + year + "," + Cmp + "," + Rgn + "," + Brn + "," + source + "," + sub+ "," + conacc + ")", "cbtransactions") <= 0) { return 0; }
                        CreditCbAccount(GlKeyOut, amt, month, year, Cmp, Rgn, Brn, debcrd);

                    }
                }
            }
          
            return 0;
        }
        /// <summary>
        /// Applies amt to the client's ageing buckets from oldest to newest: 120 days (p = 4), then
        /// 90, 60, 30 and current (p = 0), read from ClientCommon.CBL. The first bucket with a
        /// positive balance receives the whole amount. Later positive buckets are still called, but
        /// with 0, and if no bucket is positive the amount goes to current. Both branches of debcrd
        /// follow the same steps.
        /// </summary>
        static void DoClientOldest(int month, double amt, int debcrd, DateTime date, int clientkey, int year, int how)
        {
            double ageamt = 0;
            int p;


            if (debcrd == 1)
            {
                for (p = 4; p >= 0; p--)
                {
                    if (p>3)
                    {
                        ageamt = ClientCommon.CBL.Day120;
                    }
                    
                    if (p == 3)
                    {
                        ageamt = ClientCommon.CBL.Day90;
                    }
                    if (p == 2)
                    {
                        ageamt = ClientCommon.CBL.Day60;
                    }
                    if (p == 1)
                    {
                        ageamt = ClientCommon.CBL.Day30;
                    }
                    if (p == 0)
                    {
                        ageamt = ClientCommon.CBL.Current;
                    }
                    // Example: Day120 is 0, Day90 is 50 and amt is 80. Period 3 gets 80, amt drops
                    // to 0, and any positive Day60, Day30 or Current bucket then gets a call with
                    // 0.
                    if (ageamt > 0)
                    {
                        ClientCommon.CreditClientAge(clientkey, month, p, amt, date, year,0,0,how);
                        amt = 0;
                    }

                }
                // Only reached with amt still positive when no bucket was positive, so the full
                // amount lands in the current period.
                if (amt>0)
                {
                    ClientCommon.CreditClientAge(clientkey, month, 0, amt, date, year,0,0,how);
                }
            }
            else
            {


                for (p = 4; p >= 0; p--)
                {
                    if (p > 3)
                    {
                        ageamt = ClientCommon.CBL.Day120;
                    }

                    if (p == 3)
                    {
                        ageamt = ClientCommon.CBL.Day90;
                    }
                    if (p == 2)
                    {
                        ageamt = ClientCommon.CBL.Day60;
                    }
                    if (p == 1)
                    {
                        ageamt = ClientCommon.CBL.Day30;
                    }
                    if (p == 0)
                    {
                        ageamt = ClientCommon.CBL.Current;
                    }
                    if (ageamt > 0)
                    {
                        ClientCommon.CreditClientAge(clientkey, month, p, amt, date, year,0,0,how);
                        amt = 0;
                    }

                }
                if (amt > 0)
                {
                    ClientCommon.CreditClientAge(clientkey, month, 0, amt, date, year,0,0,how);
                }
            }
        }
        /// <summary>
        /// Adjusts one chosen ageing bucket: it adds amt to that bucket's ClientCommon.CBL balance
        /// for debcrd 0 and subtracts it otherwise. It then passes the resulting bucket balance,
        /// not amt, to CreditClientAge. For example, Day30 at 200 with amt 50 and debcrd 0 sends
        /// 250 for period 1. A selperiod outside 0 to 4 sends 0 for that period.
        /// </summary>
        static void DoClientSelect(int month, int selperiod, int debcrd, DateTime date, double amt, int clientkey, int year, int how)
        {
            double ageamt = 0;
            double ond120 = ClientCommon.CBL.Day120;
            double ond90 = ClientCommon.CBL.Day90;
            double ond60 = ClientCommon.CBL.Day60;
            double ond30 = ClientCommon.CBL.Day30;

            if (selperiod == 0)
            {
                if (debcrd == 0)
                {
                    ageamt = ClientCommon.CBL.Current + amt;
                }
                else
                {
                    ageamt = ClientCommon.CBL.Current - amt;
                }
                                
            }
            if (selperiod == 1)
            {
                if (debcrd == 0)
                {
                    ageamt = ClientCommon.CBL.Day30 + amt;
                }
                else
                {
                    ageamt = ClientCommon.CBL.Day30 - amt;
                }
                
            }
            if (selperiod == 2)
            {
                if (debcrd == 0)
                {
                    ageamt = ClientCommon.CBL.Day60 + amt;
                }
                else
                {
                    ageamt = ClientCommon.CBL.Day60 - amt;
                }
               
            }
            if (selperiod == 3)
            {
                if (debcrd == 0)
                {
                    ageamt = ClientCommon.CBL.Day90 + amt;
                }
                else
                {
                    ageamt = ClientCommon.CBL.Day90 - amt;
                }
               
            }
            if (selperiod == 4)
            {
                if (debcrd == 0)
                {
                    ageamt = ClientCommon.CBL.Day120 + amt;
                }
                else
                {
                    ageamt = ClientCommon.CBL.Day120 - amt;
                }
                              
            }

            ClientCommon.CreditClientAge(clientkey, month, selperiod, ageamt, date, year,0,0,how);
        }
        /// <summary>
        /// Carries the last known float forward for each branch in Common.BRN with a positive key
        /// whose float sum on Frm is zero. It steps back a day at a time, for at most 31 days,
        /// until a day has a nonzero sum. It then inserts that amount, dated one day at a time, for
        /// every day from the one after the found day up to Frm. The rows are tagged with StKey and
        /// the branch name.
        /// </summary>
        public static void SetCashFloat(DateTime Frm, int CmpKey, int RgnKey,int StKey)
        {
            double amt;
            int j = 0;
            DateTime tmpdate = DateTime.Now;
            string tmp;
            foreach (Branchs s in Common.BRN)
            {
                amt = GetCashFloatDailyBalance(Frm, CmpKey, RgnKey, s.Key);
                tmpdate = Frm;
                if (amt == 0 && s.Key >0)
                {
                    // j counts the days stepped back. Example: Frm is the 10th and the last float
                    // was on the 7th, so j ends at 3 and the forward loop inserts rows for the
                    // 8th, 9th and 10th.
                    while (amt == 0)
                    {
                        tmpdate = tmpdate.AddDays(-1);
                        j = j + 1;
                        amt = GetCashFloatDailyBalance(tmpdate, CmpKey, RgnKey, s.Key);
                        // When no float turns up within 31 days, j is reset to 0 and the forward
                        // loop inserts nothing for this branch. j also returns to 0 after a normal
                        // forward loop, so the next branch starts its count fresh.
                        if (j > 31) { j = 0; break; }
                    }
                    while (j > 0)
                    {
                        tmpdate = tmpdate.AddDays(1);
                        tmp = MyTime.GetStringFullDateCurTime(tmpdate);
                        // Each carried-forward row has station 0 and status 0. An insert returning
                        // -1 ends the whole method, leaving later days and branches unfilled.
                        if (DbApi.WriteToDBIns("INSERT INTO cashfloat (CashFloat_StaffKey,CashFloat_Date,CashFloat_StationNo,CashFloat_Amount,CashFloat_Desc,CashFloat_Status,CashFloat_CmpKey,CashFloat_RgnKey,CashFloat_BrnKey) VALUES (" + StKey + ",'" + tmp + "'," + 0 + "," + amt.ToString(CultureInfo.InvariantCulture) + ",'" + MySqlHelper.EscapeString(s.Name ?? "") + "'," + 0 + "," + CmpKey + "," + RgnKey + "," + s.Key + ")", "cashfloat") == -1) { return; }

                        j = j - 1;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the date of the dailycashup row with the lowest key, or the current time when
        /// the table is empty.
        /// </summary>
        public static DateTime GetFirstDailyCashDate()
        {
            DateTime fetDate = DateTime.Now;            
            DataTable dt = new DataTable();
            dt = DbApi.LoadDbResultsDt("SELECT DailyCashUp_Date FROM dailycashup ORDER BY DailyCashUp_Key ASC LIMIT 1");
            foreach (DataRow dw in dt.Rows)
            {
                fetDate = Convert.ToDateTime(dw["DailyCashUp_Date"]);
            }
            return fetDate;
        }
    }
}
