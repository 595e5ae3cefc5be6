/*
 * Loads stock, manufacturing, bin, department, specials, cost, meter and lay-by records from the
 * database into shared static fields, and writes stock, stock data, monthly figures and cost slots
 * back from them. The Load methods clear their target record or list and then refill it from the
 * rows DbPar.Dt returns. The write methods take their values from STC, so STC must first be loaded
 * or filled by the caller, and InsertStock must run before InsertStockData for a new item.
 * UpdateCosts and RemoveCostQty each reload SCT through LoadCosts, change the five cost slots in
 * arrays, and save them with WriteCosts. Null database values are read as 0 through N and I.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace AccountsManagement.Stock
{
    /// <summary>
    /// Shared stock state. The Load methods fill the static records and lists below in place, and
    /// the Insert/Update methods write from STC, so callers set or read these fields.
    /// </summary>
    public class StockCommon
    {
        /// <summary>
        /// LoadStock clears and refills STC. InsertStock, UpdateStock, InsertStockData and
        /// UpdateStockData write from it, and AddMeter reads its Code, so loading another item
        /// before a write changes what is written.
        /// </summary>
        public static StockItem STC = new StockItem();
        public static List<StockItem> STL = new List<StockItem>();
        /// <summary>
        /// LoadCosts overwrites this at the start of every UpdateCosts and RemoveCostQty, so values
        /// a caller set here beforehand are lost.
        /// </summary>
        public static StockCosts SCT = new StockCosts();
        /// <summary>
        /// Holds the month rows of the data row STC was last loaded with, oldest year and month
        /// first.
        /// </summary>
        public static List<StockMonths> STM = new List<StockMonths>();
        public static ManItem MST = new ManItem();
        public static List<ManuMItem> MSM = new List<ManuMItem>();
        public static List<ManuRItem> MSR = new List<ManuRItem>();
        public static List<StockBins> BIN = new List<StockBins>();
        public static List<StockDept> DPT = new List<StockDept>();
        public static List<SpcStock> SSP = new List<SpcStock>();
        public static List<SNiList> SNI = new List<SNiList>();
        public static List<LayBuyPM> LBI = new List<LayBuyPM>();
        public static LayBuyItem LBY = new LayBuyItem();
        public static LayBuyCrNote LBC = new LayBuyCrNote();
        /// <summary>
        /// Only UpdateCosts sets avcost and maxcost. They keep the values from the last purchase
        /// recorded until the next call.
        /// </summary>
        public static double avcost;
        public static double maxcost;

        /// <summary>
        /// A null column reads as 0. Any other value goes through Convert, which throws for text
        /// that is not a number.
        /// </summary>
        static double N(object o) { return o == DBNull.Value ? 0 : Convert.ToDouble(o); }
        static int I(object o) { return o == DBNull.Value ? 0 : Convert.ToInt32(o); }

        const string StockSel = "SELECT Stock_UKey,Stock_Code,Stock_Name,Stock_UserDesc1,Stock_UserDesc2,Stock_UserDesc3,Stock_UserDesc4,Stock_UserDesc5,Stock_ManufStock," +
            "StockData_UKey,StockData_DeptKey,StockData_BinKey,StockData_Qty,StockData_QtyBackOrder,StockData_QtyPurchaseOrder,StockData_RetailPrice,StockData_WholesalePrice," +
            "StockData_AltPrice,StockData_CostPrice,StockData_UseSerialNo,StockData_Weight,StockData_MassType,StockData_Size,StockData_PawnStock,StockData_NoBarcode," +
            "StockData_ReOrderQty,StockData_ReOrderLevel,StockData_RetailCalc,StockData_RetailMarkup,StockData_WholesaleMarkup,StockData_AltMarkup,StockData_SupplierKey," +
            "StockData_SupplierCode,StockData_LastModified,StockData_DateLastSold,StockData_DateLastPurchased,StockDepartments_Name,StockBins_Name " +
            "FROM stock LEFT JOIN stockdata ON StockData_StockKey=Stock_UKey AND StockData_Status!=9 AND StockData_CmpKey=@p1 AND StockData_RgnKey=@p2 AND StockData_BrnKey=@p3 " +
            "LEFT JOIN stockdepartments ON StockDepartments_UKey=StockData_DeptKey LEFT JOIN stockbins ON StockBins_UKey=StockData_BinKey WHERE Stock_Status!=9 AND ";

        /// <summary>
        /// Fills STC (with its data row for the company, region and branch given), SCT and STM.
        /// Returns 1 when the item is found, else 0 with STC cleared.
        /// </summary>
        public static int LoadStockItem(string Code, int CmpKey, int RgnKey, int BrnKey)
        {
            return LoadStock(StockSel + "Stock_Code=@p0", Code, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Same as LoadStockItem but matches the item by its key instead of its code.
        /// </summary>
        public static int LoadStockItemKey(int StKey, int CmpKey, int RgnKey, int BrnKey)
        {
            return LoadStock(StockSel + "Stock_UKey=@p0", StKey, CmpKey, RgnKey, BrnKey);
        }

        /// <summary>
        /// Fills STL, in code order, with the items stocked at the company, region and branch given:
        /// key, code, name, quantity and retail price, the columns the till's product search lists.
        /// </summary>
        public static void LoadStockList(int CmpKey, int RgnKey, int BrnKey)
        {
            // Only items that have a data row, not status 9, at the location are listed. The inner
            // join drops items with no data row there.
            STL.Clear();
            foreach (DataRow dr in DbPar.Dt("SELECT Stock_UKey,Stock_Code,Stock_Name,StockData_Qty,StockData_RetailPrice FROM stock,stockdata WHERE StockData_StockKey=Stock_UKey AND Stock_Status!=9 " +
                "AND StockData_Status!=9 AND StockData_CmpKey=@p0 AND StockData_RgnKey=@p1 AND StockData_BrnKey=@p2 ORDER BY Stock_Code", CmpKey, RgnKey, BrnKey).Rows)
                STL.Add(new StockItem { Key = I(dr["Stock_UKey"]), Code = dr["Stock_Code"].ToString(), Name = dr["Stock_Name"].ToString(), Qty = N(dr["StockData_Qty"]), RetailPrice = N(dr["StockData_RetailPrice"]) });
        }

        /// <summary>
        /// Returns 1 as soon as the stock row matches, even when the LEFT JOIN found no data row at
        /// the location. In that case the data fields read as 0 or empty and DataKey is 0. If the
        /// query yields several rows, the last row's values are the ones kept.
        /// </summary>
        static int LoadStock(string sql, object what, int CmpKey, int RgnKey, int BrnKey)
        {
            int test = 0;
            STC.ClearSTC();
            // The location is set before the query, so STC keeps the requested company, region and
            // branch even when nothing is found. InsertNewStockData relies on these values.
            STC.CmpKey = CmpKey;
            STC.RgnKey = RgnKey;
            STC.BrnKey = BrnKey;
            STM.Clear();
            foreach (DataRow dr in DbPar.Dt(sql, what, CmpKey, RgnKey, BrnKey).Rows)
            {
                STC.Key = I(dr["Stock_UKey"]);
                STC.Code = dr["Stock_Code"].ToString();
                STC.Name = dr["Stock_Name"].ToString();
                STC.UserDesc1 = dr["Stock_UserDesc1"].ToString();
                STC.UserDesc2 = dr["Stock_UserDesc2"].ToString();
                STC.UserDesc3 = dr["Stock_UserDesc3"].ToString();
                STC.UserDesc4 = dr["Stock_UserDesc4"].ToString();
                STC.UserDesc5 = dr["Stock_UserDesc5"].ToString();
                STC.ManufStock = I(dr["Stock_ManufStock"]);
                // DataKey, not Key, is the key that the month rows below and UpdateStockMonths
                // use.
                STC.DataKey = I(dr["StockData_UKey"]);
                STC.DeptKey = I(dr["StockData_DeptKey"]);
                STC.BinKey = I(dr["StockData_BinKey"]);
                STC.DeptName = dr["StockDepartments_Name"].ToString();
                STC.BinName = dr["StockBins_Name"].ToString();
                STC.Qty = N(dr["StockData_Qty"]);
                STC.QtyBackorder = N(dr["StockData_QtyBackOrder"]);
                STC.QtyPurchaseOrder = N(dr["StockData_QtyPurchaseOrder"]);
                STC.RetailPrice = N(dr["StockData_RetailPrice"]);
                STC.WholesalePrice = N(dr["StockData_WholesalePrice"]);
                STC.AltPrice = N(dr["StockData_AltPrice"]);
                STC.CostPrice = N(dr["StockData_CostPrice"]);
                STC.UseSerNo = I(dr["StockData_UseSerialNo"]);
                STC.Weight = N(dr["StockData_Weight"]);
                STC.MassType = I(dr["StockData_MassType"]);
                STC.Size = N(dr["StockData_Size"]);
                STC.PawnStock = I(dr["StockData_PawnStock"]);
                STC.NoBarcode = I(dr["StockData_NoBarcode"]);
                STC.ReOrderQty = N(dr["StockData_ReOrderQty"]);
                STC.ReOrderLevel = N(dr["StockData_ReOrderLevel"]);
                STC.RetailCalc = I(dr["StockData_RetailCalc"]);
                STC.RetailMarkup = N(dr["StockData_RetailMarkup"]);
                STC.WholesaleMarkup = N(dr["StockData_WholesaleMarkup"]);
                STC.AltMarkup = N(dr["StockData_AltMarkup"]);
                STC.SuplierKey = I(dr["StockData_SupplierKey"]);
                STC.SupplierCode = dr["StockData_SupplierCode"].ToString();
                STC.LastModified = dr["StockData_LastModified"].ToString();
                STC.DateLastSold = dr["StockData_DateLastSold"].ToString();
                STC.DateLastPurchased = dr["StockData_DateLastPurchased"].ToString();
                test = 1;
            }
            // Costs are keyed on the stock item itself (STC.Key), while month rows are keyed on
            // the location's data row (STC.DataKey).
            LoadCosts(STC.Key);
            foreach (DataRow dr in DbPar.Dt("SELECT StockMonth_Key,StockMonth_StockKey,StockMonth_Month,StockMonth_Year,StockMonth_SoldM,StockMonth_PurM,StockMonth_ProfitM," +
                "StockMonth_QSold,StockMonth_QPur FROM stockmonth WHERE StockMonth_StockKey=@p0 ORDER BY StockMonth_Year,StockMonth_Month", STC.DataKey).Rows)
            {
                STM.Add(new StockMonths(I(dr["StockMonth_Key"]), I(dr["StockMonth_StockKey"]), I(dr["StockMonth_Month"]), I(dr["StockMonth_Year"]), N(dr["StockMonth_SoldM"]),
                    N(dr["StockMonth_PurM"]), N(dr["StockMonth_ProfitM"]), N(dr["StockMonth_QSold"]), N(dr["StockMonth_QPur"])));
            }
            // 0 means no stock row matched, and STC then holds only the cleared fields and the
            // location.
            return test;
        }

        /// <summary>
        /// Loads a manufactured item by its number (how 0) or by the stock code it makes (how 1)
        /// into MST, with its component lines in MSM and resource lines in MSR. Returns 1 when found.
        /// </summary>
        public static int LoadManufStock(string Code, int CmpKey, int RgnKey, int BrnKey, int how)
        {
            // how 0 matches Manufact_Number, and any other value matches Manufact_StockCode. The
            // condition text is chosen here, while the code value itself stays a parameter.
            int test = 0;
            MST.Clear();
            MSM.Clear();
            MSR.Clear();
            foreach (DataRow dr in DbPar.Dt("SELECT * FROM manufact WHERE " + (how == 0 ? "Manufact_Number" : "Manufact_StockCode") +
                "=@p0 AND Manufact_CmpKey=@p1 AND Manufact_RgnKey=@p2 AND Manufact_BrnKey=@p3", Code, CmpKey, RgnKey, BrnKey).Rows)
            {
                MST.UKey = I(dr["Manufact_UKey"]);
                MST.Code = dr["Manufact_Number"].ToString();
                MST.Date = dr["Manufact_Date"].ToString();
                MST.Name = dr["Manufact_Heading"].ToString();
                // The columns shift by one here: Manufact_Desc fills UserDesc1 and
                // Manufact_UserDesc1 fills UserDesc2.
                MST.UserDesc1 = dr["Manufact_Desc"].ToString();
                MST.UserDesc2 = dr["Manufact_UserDesc1"].ToString();
                MST.RetailPrice = N(dr["Manufact_SellPrice"]);
                MST.WholesalePrice = N(dr["Manufact_Wholesale"]);
                MST.AltPrice = N(dr["Manufact_AltPrice"]);
                MST.CostPrice = N(dr["Manufact_CostPrice"]);
                MST.Qty = N(dr["Manufact_Qty"]);
                MST.DeptKey = I(dr["Manufact_DeptKey"]);
                MST.StockCode = dr["Manufact_StockCode"].ToString();
                MST.StockKey = I(dr["Manufact_StockKey"]);
                MST.CmpKey = I(dr["Manufact_CmpKey"]);
                MST.RgnKey = I(dr["Manufact_RgnKey"]);
                MST.BrnKey = I(dr["Manufact_BrnKey"]);
                MST.Size = N(dr["Manufact_Size"]);
                MST.Weight = N(dr["Manufact_Weight"]);
                MST.MassType = I(dr["Manufact_MassType"]);
                test = 1;
            }
            // When no header row is found, the early return leaves MSM and MSR empty after their
            // clears above.
            if (test == 0)
                return 0;
            // Component lines are read with the MST.UKey from the last header row read above. The
            // fourth argument is always passed as an empty string.
            foreach (DataRow dr in DbPar.Dt("SELECT * FROM manufactitems WHERE ManufactItems_ManKey=@p0", MST.UKey).Rows)
                MSM.Add(new ManuMItem(I(dr["ManufactItems_Key"]), MST.UKey, I(dr["ManufactItems_StockKey"]), "", N(dr["ManufactItems_OrgCost"]), N(dr["ManufactItems_Qty"]),
                    N(dr["ManufactItems_CostPrice"]), N(dr["ManufactItems_Size"]), I(dr["ManufactItems_MassType"]), N(dr["ManufactItems_Weight"])));
            // The LEFT JOIN to manufactres means a resource line whose resource row is missing is
            // still listed, with an empty description.
            foreach (DataRow dr in DbPar.Dt("SELECT ManufactResItems_Key,ManufactResItems_ResKey,ManufactResItems_Task,ManufactResItems_Hours,ManufactResItems_Total," +
                "ManufactResItems_Cost,ManufactRes_Desc FROM manufactresitems LEFT JOIN manufactres ON ManufactRes_UKey=ManufactResItems_ResKey WHERE ManufactResItems_ManKey=@p0", MST.UKey).Rows)
                MSR.Add(new ManuRItem(I(dr["ManufactResItems_Key"]), MST.UKey, I(dr["ManufactResItems_ResKey"]), dr["ManufactResItems_Task"].ToString(),
                    N(dr["ManufactResItems_Hours"]), N(dr["ManufactResItems_Total"]), N(dr["ManufactResItems_Cost"]), dr["ManufactRes_Desc"].ToString()));
            return 1;
        }

        /// <summary>
        /// Reads bins for Common.PRG.CurCmpKey rather than a company passed in, sorted by name,
        /// skipping status 9.
        /// </summary>
        public static void LoadBins()
        {
            BIN.Clear();
            foreach (DataRow dr in DbPar.Dt("SELECT StockBins_UKey,StockBins_Name,StockBins_Status FROM stockbins WHERE StockBins_Status!=9 AND StockBins_CmpKey=@p0 ORDER BY StockBins_Name", Common.PRG.CurCmpKey).Rows)
                BIN.Add(new StockBins(I(dr["StockBins_UKey"]), dr["StockBins_Name"].ToString(), I(dr["StockBins_Status"])));
        }

        /// <summary>
        /// how 1 puts an "ALL" entry with key 0 first, as Common.LoadBranches(1) does.
        /// </summary>
        public static void LoadDept(int how)
        {
            DPT.Clear();
            // The "ALL" entry has key 0, which no database row uses as a real key, so callers can
            // treat key 0 as no department filter.
            if (how == 1) DPT.Add(new StockDept(0, "ALL", 0, "ALL"));
            foreach (DataRow dr in DbPar.Dt("SELECT StockDepartments_UKey,StockDepartments_Name,StockDepartments_Status,StockDepartments_Code FROM stockdepartments " +
                "WHERE StockDepartments_Status!=9 AND StockDepartments_CmpKey=@p0 ORDER BY StockDepartments_Name", Common.PRG.CurCmpKey).Rows)
                DPT.Add(new StockDept(I(dr["StockDepartments_UKey"]), dr["StockDepartments_Name"].ToString(), I(dr["StockDepartments_Status"]), dr["StockDepartments_Code"].ToString()));
        }

        /// <summary>
        /// Fills SSP, the specials the invoices apply, with the company's stockspecials rows not deleted.
        /// </summary>
        public static void LoadSpecials(int CmpKey)
        {
            SSP.Clear();
            foreach (DataRow dr in DbPar.Dt("SELECT * FROM stockspecials WHERE StockSpecials_Status!=9 AND StockSpecials_CmpKey=@p0 ORDER BY StockSpecials_Key", CmpKey).Rows)
            {
                // c prefixes each column name with "StockSpecials_", so c("DocNo") reads
                // StockSpecials_DocNo from the current row.
                Func<string, object> c = n => dr["StockSpecials_" + n];
                // DateStart and DateEnd go straight to Convert.ToDateTime without N or I, so every
                // row is expected to have both dates set.
                SSP.Add(new SpcStock(I(c("UKey")), c("DocNo").ToString(), I(c("StKey1")), I(c("StKey2")), I(c("StKey3")), I(c("StKey4")), I(c("StKey5")), N(c("SellPrc")),
                    I(c("Qty")), Convert.ToDateTime(c("DateStart")), Convert.ToDateTime(c("DateEnd")), I(c("Calc")), I(c("CmpKey")), I(c("RgnKey")), I(c("BrnKey")), I(c("Status")),
                    c("Code1").ToString(), c("Code2").ToString(), c("Code3").ToString(), c("Code4").ToString(), c("Code5").ToString(),
                    c("Desc1").ToString(), c("Desc2").ToString(), c("Desc3").ToString(), c("Desc4").ToString(), c("Desc5").ToString(),
                    N(c("Prc1")), N(c("Prc2")), N(c("Prc3")), N(c("Prc4")), N(c("Prc5"))));
            }
        }

        /// <summary>
        /// Both lookups pass straight through to Common.
        /// </summary>
        public static int GetDeptKey(string Name) { return Common.GetDeptKey(Name); }
        public static string GetDeptName(int Key) { return Common.GetDeptName(Key); }

        /// <summary>
        /// Returns the first matching bin's key, or 0 when none matches. Unlike LoadBins and
        /// GetFirstBinKey, this lookup does not exclude status 9 rows.
        /// </summary>
        public static int GetBinKey(string Name)
        {
            foreach (DataRow dr in DbPar.Dt("SELECT StockBins_UKey FROM stockbins WHERE StockBins_Name=@p0 AND StockBins_CmpKey=@p1", Name, Common.PRG.CurCmpKey).Rows)
                return I(dr[0]);
            return 0;
        }

        /// <summary>
        /// Gives the lowest-keyed live bin for the current company, or 0 when there are none. LIMIT
        /// 1 keeps the query to one row.
        /// </summary>
        public static int GetFirstBinKey()
        {
            foreach (DataRow dr in DbPar.Dt("SELECT StockBins_UKey FROM stockbins WHERE StockBins_Status!=9 AND StockBins_CmpKey=@p0 ORDER BY StockBins_UKey LIMIT 1", Common.PRG.CurCmpKey).Rows)
                return I(dr[0]);
            return 0;
        }

        /// <summary>
        /// Key of the stock item with this code, or 0.
        /// </summary>
        public static int GetStockKey(string Code, int how)
        {
            // The how argument takes no part in the query. The match is on code alone, across all
            // companies, and the first live row wins.
            foreach (DataRow dr in DbPar.Dt("SELECT Stock_UKey FROM stock WHERE Stock_Status!=9 AND Stock_Code=@p0", Code).Rows)
                return I(dr[0]);
            return 0;
        }

        public static int GetStockDataKey(int StKey, int CmpKey, int RgnKey, int BrnKey)
        {
            // Returns the key of the live data row for the item at that company, region and
            // branch, or 0 when there is none.
            foreach (DataRow dr in DbPar.Dt("SELECT StockData_UKey FROM stockdata WHERE StockData_Status!=9 AND StockData_StockKey=@p0 AND StockData_CmpKey=@p1 AND StockData_RgnKey=@p2 AND StockData_BrnKey=@p3",
                StKey, CmpKey, RgnKey, BrnKey).Rows)
                return I(dr[0]);
            return 0;
        }

        public static double GetStockQty(int DataKey)
        {
            // Reads the quantity straight from the database rather than from STC, so it reflects
            // writes made since the last load. It returns 0 both for a missing row and for a null
            // quantity.
            foreach (DataRow dr in DbPar.Dt("SELECT StockData_Qty FROM stockdata WHERE StockData_UKey=@p0", DataKey).Rows)
                return N(dr[0]);
            return 0;
        }

        /// <summary>
        /// Writes STC's code, names and descriptions as a new stock row and sets STC.Key. -1 on failure.
        /// A description the caller did not set is stored empty.
        /// </summary>
        public static int InsertStock()
        {
            // Only descriptions 3 to 5 are replaced with empty strings when null. Code, name and
            // descriptions 1 and 2 go to the insert as they are.
            STC.UserDesc3 = STC.UserDesc3 ?? ""; STC.UserDesc4 = STC.UserDesc4 ?? ""; STC.UserDesc5 = STC.UserDesc5 ?? "";
            // The row is stored under Common.PRG.DefCmp, not under the company STC was loaded for,
            // and always with status 0.
            STC.Key = DbPar.Ins("stock", "INSERT INTO stock (Stock_Code,Stock_Name,Stock_UserDesc1,Stock_UserDesc2,Stock_UserDesc3,Stock_UserDesc4,Stock_UserDesc5,Stock_ManufStock,Stock_CmpKey,Stock_Status) " +
                "VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,0)", STC.Code, STC.Name, STC.UserDesc1, STC.UserDesc2, STC.UserDesc3, STC.UserDesc4, STC.UserDesc5, STC.ManufStock, Common.PRG.DefCmp);
            // Any key DbPar.Ins returns that is 0 or below is reported as -1. STC.Key still holds
            // that returned value afterwards.
            return STC.Key > 0 ? STC.Key : -1;
        }

        public static int UpdateStock()
        {
            // Updates the stock row with key STC.Key and returns whatever DbPar.Exec returns. Only
            // the item's own columns change here; location data is written by UpdateStockData.
            return DbPar.Exec("UPDATE stock SET Stock_Code=@p0,Stock_Name=@p1,Stock_UserDesc1=@p2,Stock_UserDesc2=@p3,Stock_UserDesc3=@p4,Stock_UserDesc4=@p5,Stock_UserDesc5=@p6,Stock_ManufStock=@p7 WHERE Stock_UKey=@p8",
                STC.Code, STC.Name, STC.UserDesc1, STC.UserDesc2, STC.UserDesc3, STC.UserDesc4, STC.UserDesc5, STC.ManufStock, STC.Key);
        }

        const string DataCols = "StockData_DeptKey=@p3,StockData_BinKey=@p4,StockData_Qty=@p5,StockData_RetailPrice=@p6,StockData_WholesalePrice=@p7,StockData_AltPrice=@p8," +
            "StockData_CostPrice=@p9,StockData_UseSerialNo=@p10,StockData_Weight=@p11,StockData_MassType=@p12,StockData_Size=@p13,StockData_PawnStock=@p14,StockData_NoBarcode=@p15," +
            "StockData_ReOrderQty=@p16,StockData_ReOrderLevel=@p17,StockData_RetailCalc=@p18,StockData_RetailMarkup=@p19,StockData_WholesaleMarkup=@p20,StockData_AltMarkup=@p21," +
            "StockData_SupplierKey=@p22,StockData_SupplierCode=@p23,StockData_LastModified=NOW(),StockData_CmpKey=@p0,StockData_RgnKey=@p1,StockData_BrnKey=@p2";

        static object[] DataVals(int CmpKey, int RgnKey, int BrnKey, int DeptKey, int BinKey, int Key)
        {
            return new object[] { CmpKey, RgnKey, BrnKey, DeptKey, BinKey, STC.Qty, STC.RetailPrice, STC.WholesalePrice, STC.AltPrice, STC.CostPrice, STC.UseSerNo,
                STC.Weight, STC.MassType, STC.Size, STC.PawnStock, STC.NoBarcode, STC.ReOrderQty, STC.ReOrderLevel, STC.RetailCalc, STC.RetailMarkup,
                STC.WholesaleMarkup, STC.AltMarkup, STC.SuplierKey, STC.SupplierCode ?? "", Key };
        }

        /// <summary>
        /// Writes STC's quantity, prices and settings as the data row of item STC.Key at this
        /// location and sets STC.DataKey. -1 on failure. how is not used here.
        /// </summary>
        public static int InsertStockData(int CmpKey, int RgnKey, int BrnKey, int DeptKey, int BinKey, int how)
        {
            // STC.Key must already hold the item's key, from InsertStock or a load, because it
            // becomes the data row's StockData_StockKey.
            STC.DataKey = DbPar.Ins("stockdata", "INSERT INTO stockdata SET " + DataCols + ",StockData_StockKey=@p24,StockData_Status=0",
                DataVals(CmpKey, RgnKey, BrnKey, DeptKey, BinKey, STC.Key));
            return STC.DataKey > 0 ? STC.DataKey : -1;
        }

        /// <summary>
        /// The data row for a new item goes to the region and branch STC was loaded for.
        /// </summary>
        public static int InsertNewStockData(int CmpKey, int DeptKey, int BinKey, int how)
        {
            // STC.RgnKey and STC.BrnKey are the values LoadStock set, even when that load found no
            // item, so a failed lookup followed by this insert still places the row at the
            // location that was searched.
            return InsertStockData(CmpKey, STC.RgnKey, STC.BrnKey, DeptKey, BinKey, how);
        }

        public static int UpdateStockData(int CmpKey, int RgnKey, int BrnKey, int DeptKey, int BinKey)
        {
            // The row changed is STC.DataKey. When the item had no data row at the location,
            // DataKey is 0 and no row is updated.
            return DbPar.Exec("UPDATE stockdata SET " + DataCols + " WHERE StockData_UKey=@p24", DataVals(CmpKey, RgnKey, BrnKey, DeptKey, BinKey, STC.DataKey));
        }

        /// <summary>
        /// Adds to the month figures of a stock data row for the month of Date: quantity and value
        /// purchased, quantity and value sold, and profit.
        /// </summary>
        public static void UpdateStockMonths(int DataKey, DateTime Date, double QPur, double PurM, double QSold, double SoldM, double ProfitM)
        {
            // The month row is found by data key, calendar month and year. A missing row is
            // inserted with these amounts, and an existing one has them added. For example,
            // selling 3 for 60 with 15 profit on an existing row adds 3, 60 and 15 to its sold
            // quantity, sold value and profit. Pass 0 for figures that should not change.
            if (DbPar.Dt("SELECT StockMonth_Key FROM stockmonth WHERE StockMonth_StockKey=@p0 AND StockMonth_Month=@p1 AND StockMonth_Year=@p2", DataKey, Date.Month, Date.Year).Rows.Count == 0)
                DbPar.Exec("INSERT INTO stockmonth (StockMonth_StockKey,StockMonth_Month,StockMonth_Year,StockMonth_QPur,StockMonth_PurM,StockMonth_QSold,StockMonth_SoldM,StockMonth_ProfitM) " +
                    "VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", DataKey, Date.Month, Date.Year, QPur, PurM, QSold, SoldM, ProfitM);
            else
                DbPar.Exec("UPDATE stockmonth SET StockMonth_QPur=StockMonth_QPur+@p3,StockMonth_PurM=StockMonth_PurM+@p4,StockMonth_QSold=StockMonth_QSold+@p5," +
                    "StockMonth_SoldM=StockMonth_SoldM+@p6,StockMonth_ProfitM=StockMonth_ProfitM+@p7 WHERE StockMonth_StockKey=@p0 AND StockMonth_Month=@p1 AND StockMonth_Year=@p2",
                    DataKey, Date.Month, Date.Year, QPur, PurM, QSold, SoldM, ProfitM);
        }

        /// <summary>
        /// SCT is cleared before the query, so an item with no stockcosts row leaves SCT.Key at the
        /// cleared value and all slots at their cleared values. WriteCosts later checks SCT.Key for
        /// 0 to choose between insert and update.
        /// </summary>
        static void LoadCosts(int StKey)
        {
            SCT.ClearSCT();
            SCT.StockKey = StKey;
            // If several rows exist for the item, the last one read fills SCT.
            foreach (DataRow dr in DbPar.Dt("SELECT * FROM stockcosts WHERE StockCosts_StockKey=@p0", StKey).Rows)
            {
                SCT.Key = I(dr["StockCosts_Key"]);
                SCT.Qty1 = N(dr["StockCosts_Qty1"]); SCT.Cost1 = N(dr["StockCosts_Cost1"]); SCT.SupKey1 = I(dr["StockCosts_SupKey1"]);
                SCT.Qty2 = N(dr["StockCosts_Qty2"]); SCT.Cost2 = N(dr["StockCosts_Cost2"]); SCT.SupKey2 = I(dr["StockCosts_SupKey2"]);
                SCT.Qty3 = N(dr["StockCosts_Qty3"]); SCT.Cost3 = N(dr["StockCosts_Cost3"]); SCT.SupKey3 = I(dr["StockCosts_SupKey3"]);
                SCT.Qty4 = N(dr["StockCosts_Qty4"]); SCT.Cost4 = N(dr["StockCosts_Cost4"]); SCT.SupKey4 = I(dr["StockCosts_SupKey4"]);
                SCT.Qty5 = N(dr["StockCosts_Qty5"]); SCT.Cost5 = N(dr["StockCosts_Cost5"]); SCT.SupKey5 = I(dr["StockCosts_SupKey5"]);
            }
        }

        /// <summary>
        /// The arrays must have five elements each, matching slots 1 to 5. SCT is updated first so
        /// that GetStockAVGCost sees the new slots straight after the write.
        /// </summary>
        static void WriteCosts(double[] q, double[] c, int[] s)
        {
            SCT.Qty1 = q[0]; SCT.Cost1 = c[0]; SCT.SupKey1 = s[0];
            SCT.Qty2 = q[1]; SCT.Cost2 = c[1]; SCT.SupKey2 = s[1];
            SCT.Qty3 = q[2]; SCT.Cost3 = c[2]; SCT.SupKey3 = s[2];
            SCT.Qty4 = q[3]; SCT.Cost4 = c[3]; SCT.SupKey4 = s[3];
            SCT.Qty5 = q[4]; SCT.Cost5 = c[4]; SCT.SupKey5 = s[4];
            // With SCT.Key 0 the statement becomes MySQL's INSERT INTO ... SET form with no WHERE
            // clause. Otherwise it updates the row with that key. SCT.Key is passed as @p16 in
            // both cases and is used only by the update.
            DbPar.Exec((SCT.Key == 0 ? "INSERT INTO" : "UPDATE") + " stockcosts SET StockCosts_StockKey=@p0,StockCosts_Qty1=@p1,StockCosts_Cost1=@p2,StockCosts_SupKey1=@p3," +
                "StockCosts_Qty2=@p4,StockCosts_Cost2=@p5,StockCosts_SupKey2=@p6,StockCosts_Qty3=@p7,StockCosts_Cost3=@p8,StockCosts_SupKey3=@p9,StockCosts_Qty4=@p10,StockCosts_Cost4=@p11," +
                "StockCosts_SupKey4=@p12,StockCosts_Qty5=@p13,StockCosts_Cost5=@p14,StockCosts_SupKey5=@p15" + (SCT.Key == 0 ? "" : " WHERE StockCosts_Key=@p16"),
                SCT.StockKey, q[0], c[0], s[0], q[1], c[1], s[1], q[2], c[2], s[2], q[3], c[3], s[3], q[4], c[4], s[4], SCT.Key);
        }

        /// <summary>
        /// Records a purchase of Qty at Cost from a supplier in the item's five cost slots: a slot
        /// holding the same supplier and cost takes the quantity, else the first empty slot, else
        /// the oldest slot (1) is dropped and the purchase goes last. Leaves avcost (average cost
        /// over the quantities held) and maxcost (highest cost held).
        /// </summary>
        public static void UpdateCosts(double Qty, double Cost, int SupKey, int StKey)
        {
            // Reloading first means the slots always start from the database, not from whatever
            // SCT held before.
            LoadCosts(StKey);
            double[] q = { SCT.Qty1, SCT.Qty2, SCT.Qty3, SCT.Qty4, SCT.Qty5 };
            double[] c = { SCT.Cost1, SCT.Cost2, SCT.Cost3, SCT.Cost4, SCT.Cost5 };
            int[] s = { SCT.SupKey1, SCT.SupKey2, SCT.SupKey3, SCT.SupKey4, SCT.SupKey5 };
            int p = -1;
            // A matching slot needs a quantity above 0 and the same supplier and the same cost,
            // compared exactly as doubles. For example, with slot 1 holding 5 at 10 from supplier
            // 7, buying 3 at 10 from supplier 7 makes it 8. Buying at 12 instead goes to the first
            // empty slot.
            for (int i = 0; i < 5 && p < 0; i++)
                if (q[i] > 0 && s[i] == SupKey && c[i] == Cost) p = i;
            // A slot emptied by RemoveCostQty has quantity 0 and counts as free here, even though
            // it still holds its old cost and supplier.
            if (p < 0) p = Array.FindIndex(q, (x) => x <= 0);
            if (p < 0)
            {
                // When all five slots hold stock, slots 2 to 5 move down one place, which drops
                // slot 1's quantity. Slot 5 is then reset to 0 so the new purchase does not add to
                // the quantity that was copied down.
                Array.Copy(q, 1, q, 0, 4); Array.Copy(c, 1, c, 0, 4); Array.Copy(s, 1, s, 0, 4);
                p = 4;
                q[p] = 0;
            }
            q[p] += Qty;
            c[p] = Cost;
            s[p] = SupKey;
            WriteCosts(q, c, s);
            // avcost comes from SCT, which WriteCosts has just updated. For example, slots of 2 at
            // 10 and 3 at 20 give 16.
            avcost = GetStockAVGCost();
            maxcost = 0;
            // Slots with no quantity are ignored, so an emptied slot's old cost never counts
            // towards maxcost.
            for (int i = 0; i < 5; i++)
                if (q[i] > 0 && c[i] > maxcost) maxcost = c[i];
        }

        /// <summary>
        /// Takes a sold quantity off the cost slots, oldest slot first.
        /// </summary>
        public static void RemoveCostQty(double Qty, int StKey)
        {
            LoadCosts(StKey);
            // An item with no stockcosts row is left alone, so this never creates one.
            if (SCT.Key == 0)
                return;
            double[] q = { SCT.Qty1, SCT.Qty2, SCT.Qty3, SCT.Qty4, SCT.Qty5 };
            // Quantity comes off slot 1 first and moves on to later slots. For example, slots 2
            // and 5 with 4 sold become 0 and 3. Any quantity beyond what the slots hold is dropped
            // without error.
            for (int i = 0; i < 5 && Qty > 0; i++)
            {
                double t = Math.Min(q[i], Qty);
                q[i] -= t;
                Qty -= t;
            }
            // Costs and suppliers are written back unchanged, so an emptied slot keeps its cost
            // and supplier until UpdateCosts reuses it.
            WriteCosts(q, new[] { SCT.Cost1, SCT.Cost2, SCT.Cost3, SCT.Cost4, SCT.Cost5 }, new[] { SCT.SupKey1, SCT.SupKey2, SCT.SupKey3, SCT.SupKey4, SCT.SupKey5 });
        }

        /// <summary>
        /// Average cost of the quantities in SCT, e.g. 2 at 10 and 3 at 20 give 16; 0 when none.
        /// </summary>
        public static double GetStockAVGCost()
        {
            // The result is only as current as SCT, which holds whichever item LoadCosts or
            // WriteCosts last touched.
            double qty = SCT.Qty1 + SCT.Qty2 + SCT.Qty3 + SCT.Qty4 + SCT.Qty5;
            if (qty == 0)
                return 0;
            return (SCT.Qty1 * SCT.Cost1 + SCT.Qty2 * SCT.Cost2 + SCT.Qty3 * SCT.Cost3 + SCT.Qty4 * SCT.Cost4 + SCT.Qty5 * SCT.Cost5) / qty;
        }

        /// <summary>
        /// Marks a serial number sold (status 1), as mInvoice does for the serials it sells.
        /// </summary>
        public static void RemoveStockSerialNo(int SerKey)
        {
            DbPar.Exec("UPDATE stockserial SET StockSerial_Status=1 WHERE StockSerial_Key=@p0", SerKey);
        }

        public static string GetMeterName(int StKey)
        {
            // Returns the number of the first meter found for the item, or an empty string when it
            // has none.
            foreach (DataRow dr in DbPar.Dt("SELECT MeterReading_Number FROM meterreading WHERE MeterReading_StockKey=@p0", StKey).Rows)
                return dr[0].ToString();
            return "";
        }

        /// <summary>
        /// Makes a meter for a metered stock item, numbered with the item's code, and returns the number.
        /// </summary>
        public static string AddMeter(int StKey)
        {
            // The number comes from STC.Code, not from the item with key StKey, so STC must hold
            // that item. An empty string is returned when DbPar.Ins gives a key of 0 or below.
            if (DbPar.Ins("meterreading", "INSERT INTO meterreading (MeterReading_Number,MeterReading_StockKey,MeterReading_CmpKey) VALUES (@p0,@p1,@p2)", STC.Code, StKey, Common.PRG.CurCmpKey) <= 0)
                return "";
            return STC.Code;
        }

        /// <summary>
        /// Markup on a lay-by: the markup amount for every whole month from its date to the program date.
        /// </summary>
        public static decimal GetLayByMarkup(DateTime LbDate, double Markup)
        {
            // Whole calendar months from LbDate to Common.PRG.GlobalDate, one fewer when the day
            // of the month has not yet been reached. For example, from 15 January to 10 March is 2
            // - 1 = 1 month, so the result is Markup. A program date before LbDate gives 0.
            int months = (Common.PRG.GlobalDate.Year - LbDate.Year) * 12 + Common.PRG.GlobalDate.Month - LbDate.Month;
            if (Common.PRG.GlobalDate.Day < LbDate.Day) months--;
            return months > 0 ? (decimal)(months * Markup) : 0;
        }

        /// <summary>
        /// Fills LBY with the lay-by of this number and LBI with its payments (DebCrd 0) and credits.
        /// </summary>
        public static void LoadLayBuy(string DocNo)
        {
            // LBY is replaced with a new object rather than cleared, so references taken to the
            // old object keep the old lay-by. LBI is cleared in place.
            LBY = new LayBuyItem();
            LBI.Clear();
            // When no lay-by has this number, LBY.Key stays 0 and the payment query below runs
            // with key 0.
            foreach (DataRow dr in DbPar.Dt("SELECT LayBuy_UKey,LayBuy_Number,Laybuy_Code,Laybuy_Date,Laybuy_Desc1,Laybuy_Sell,Laybuy_Total FROM laybuy WHERE LayBuy_Number=@p0", DocNo).Rows)
            {
                LBY.Key = I(dr["LayBuy_UKey"]);
                LBY.Number = dr["LayBuy_Number"].ToString();
                LBY.Code = dr["Laybuy_Code"].ToString();
                // Laybuy_Date goes straight to Convert.ToDateTime, so the lay-by row needs a date.
                // Money columns go through N first, so a null amount becomes 0.
                LBY.Date = Convert.ToDateTime(dr["Laybuy_Date"]);
                LBY.Desc1 = dr["Laybuy_Desc1"].ToString();
                LBY.Sell = Convert.ToDecimal(N(dr["Laybuy_Sell"]));
                LBY.Total = Convert.ToDecimal(N(dr["Laybuy_Total"]));
            }
            // Payments are listed by date. Each payment's date is expected to be set, for the same
            // reason as the lay-by's date.
            foreach (DataRow dr in DbPar.Dt("SELECT LaybuyPayments_Date,LaybuyPayments_Amount,LaybuyPayments_DebCrd FROM laybuypayments WHERE LaybuyPayments_LaybuyKey=@p0 ORDER BY LaybuyPayments_Date", LBY.Key).Rows)
                LBI.Add(new LayBuyPM { Date = Convert.ToDateTime(dr["LaybuyPayments_Date"]), Amount = Convert.ToDecimal(N(dr["LaybuyPayments_Amount"])), DebCrd = I(dr["LaybuyPayments_DebCrd"]) });
        }

        /// <summary>
        /// Nothing in the code writes a lay-by credit note, so LBC is filled from the lay-by of this
        /// number: its price, the payments made (credited back) and the amount outstanding.
        /// </summary>
        public static void LoadLayBuyCreditNote(string DocNo)
        {
            LoadLayBuy(DocNo);
            // Number and LbNumber both take the lay-by's number. The note is dated with the
            // program date, and OutStand is the lay-by's stored Total.
            LBC = new LayBuyCrNote { Number = LBY.Number, LbNumber = LBY.Number, Code = LBY.Code, Desc1 = LBY.Desc1, Date = Common.PRG.GlobalDate, Price = LBY.Sell, OutStand = LBY.Total };
            foreach (LayBuyPM lin in LBI)
                if (lin.DebCrd == 0) LBC.Deposit += lin.Amount;
            // The note's total equals the payments credited back. For example, payments of 50 and
            // 30 give a Deposit and Total of 80.
            LBC.Total = LBC.Deposit;
        }
    }

    /// <summary>
    /// LoadLayBuy fills it from a laybuy row. Money values are decimal, converted from the
    /// database's values through N.
    /// </summary>
    public class LayBuyItem
    {
        public int Key { get; set; }
        public string Number { get; set; }
        public string Code { get; set; }
        public string Desc1 { get; set; }
        public DateTime Date { get; set; }
        public decimal Sell { get; set; }
        public decimal Total { get; set; }
    }

    /// <summary>
    /// LoadLayBuyCreditNote builds it from LBY and LBI rather than from a stored note.
    /// </summary>
    public class LayBuyCrNote
    {
        public string Number { get; set; }
        public string LbNumber { get; set; }
        public string Code { get; set; }
        public string Desc1 { get; set; }
        public DateTime Date { get; set; }
        public decimal Price { get; set; }
        public decimal Deposit { get; set; }
        public decimal OutStand { get; set; }
        public decimal Total { get; set; }
    }
}
