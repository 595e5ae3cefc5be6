/*
 * Reads pawn records from the database into static objects and lists that other code reads:
 * pledges with their item lines, purchases, extensions, redemptions, credit notes and preferences.
 * Each Load method runs one SELECT built by string concatenation and copies the columns of every
 * returned row into a shared object, so the last row wins. It then calls a second loader that
 * reads the child lines by the key it has just stored. Those child loaders take the key from the
 * shared object, not from a parameter, so they must run after the header fields are set. The Get
 * and Check helpers each return one value taken from the last row returned, or else 0, an empty
 * string or 1 January 1980. Text reaches the SQL through SqlText, and comma-separated key lists
 * through SqlKeyList.
 */
using System;
using System.Collections.Generic;
using static AccountsManagement.DbApi;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using static AccountsManagement.Common;

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// Holds the loaded documents in static members, so every caller reads and overwrites the same
    /// instances. Loading a second document of one kind replaces the first, and a load that matches
    /// nothing leaves the previous document in place.
    /// </summary>
    public class PawnCommon
    {
        /// <summary>
        /// Header of the loaded pledge. LoadPawnData selects lines by its PawnGoods_Key. The
        /// extension and redemption loaders overwrite that key so that it follows the document they
        /// load.
        /// </summary>
        public static PawnGoodsC PPN = new PawnGoodsC();
        /// <summary>
        /// Header of the loaded purchase. Its PawnPurchases_Key picks the lines that
        /// LoadPawnPurchaseData reads into PUD, and its client and company keys drive SetPPUClient.
        /// </summary>
        public static PawnPurchase PPU = new PawnPurchase();
        /// <summary>
        /// Filled by LoadPawnExtension from the last matching row. Fields from an earlier extension
        /// stay in place when nothing matches.
        /// </summary>
        public static PawnExt PPE = new PawnExt();
        /// <summary>
        /// Filled by LoadPawnRedeem or LoadPawnRedeemKey. Its PawnRedeem_Key is the value
        /// LoadRedeemData filters the redemption lines on.
        /// </summary>
        public static PawnRed PPR = new PawnRed();
        /// <summary>
        /// Filled by LoadPawnCreditNote. Its PawnCredit_Key selects the lines that LoadCrNoteData
        /// puts into PCD.
        /// </summary>
        public static PawnCrN PCN = new PawnCrN();
        /// <summary>
        /// LoadPawnPrefs replaces this with a new instance on each call. GetRedeemRate reads
        /// PawnRedRateCur from it.
        /// </summary>
        public static PawnPrefs PWN = new PawnPrefs();
        /// <summary>
        /// Item lines of the pledge whose key is in PPN, in PawnGoodsData_Pos order.
        /// LoadPawnGoodsDataOverMax overwrites their amount fields with group totals.
        /// </summary>
        public static List<PawnData> PPD = new List<PawnData>();
        /// <summary>
        /// Redemption lines for the redemption in PPR, cleared and refilled by LoadRedeemData.
        /// </summary>
        public static List<PawnRedeemData> PRD = new List<PawnRedeemData>();
        /// <summary>
        /// Credit-note lines for the note in PCN, cleared and refilled by LoadCrNoteData.
        /// </summary>
        public static List<PawnCrNData> PCD = new List<PawnCrNData>();
        /// <summary>
        /// Purchase lines for the purchase in PPU, cleared and refilled by LoadPawnPurchaseData.
        /// LoadPawnPurchaseStaticData copies one entry out of it into PUSD.
        /// </summary>
        public static List<PawnPurchaseData> PUD = new List<PawnPurchaseData>();
        /// <summary>
        /// Single purchase line copied out of PUD by LoadPawnPurchaseStaticData. It keeps its
        /// previous values when no line matches the requested key.
        /// </summary>
        public static PawnPurchaseData PUSD = new PawnPurchaseData();
        /// <summary>
        /// Slot numbers 1 to 10 of the pawnovermax columns whose keys GetOverMaxPledges collected,
        /// in the same order as the keys in its returned list. GetOverMaxPledges does not clear the
        /// array, so entries past the current count keep values from an earlier call.
        /// </summary>
        public static int[] OverkeyPos = new int[10];
        //Load Pawn
        public static int LoadPawnGoods(string DocNo, int CmpKey, int RgnKey, int BrnKey)
        {
            // Returns 1 when at least one row matched, else 0. With no match, PPN, PPD and the
            // client fields all keep whatever the previous load left in them.
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            // A row matches only when the document number, company, region and branch all agree,
            // and rows with status 9 (deleted, per the status list in GetRedeemRate) are skipped.
            // DocNo passes through SqlText so that a quote inside it stays part of the literal.
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnGoods_UKey,"+
                "PawnGoods_ClientKey,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_SeviceCharge,PawnGoods_GivenAmount,PawnGoods_DueAmount,"+
                "PawnGoods_Interest,PawnGoods_IniFee,PawnGoods_Month,PawnGoods_Year,"+
                "PawnGoods_StaffKey,PawnGoods_CmpKey,PawnGoods_RgnKey,PawnGoods_BrnKey,PawnGoods_MPay,PawnGoods_WsKey,PawnGoods_Status,"+
                "PawnGoods_ExtNumber,PawnGoods_PostType,PawnGoods_IntPer, PawnGoods_DaysPerMonth FROM pawngoods WHERE PawnGoods_Status !=9 AND PawnGoods_Number = '" + SqlText(DocNo) + "'  AND " +
                "PawnGoods_CmpKey =" + CmpKey + " AND PawnGoods_RgnKey = " + RgnKey + " AND PawnGoods_BrnKey = " + BrnKey);
            // If several rows match, each one overwrites PPN and reloads the lines and client
            // fields, so the last row returned decides the result.
            foreach (DataRow Pawn in PawnGoodsTbl.Rows)
            {
                PPN.PawnGoods_Number = DocNo;
                // For a NULL column, ToString gives an empty string and Convert.ToInt32 then
                // throws a FormatException, so every numeric column read this way must hold a
                // value.
                PPN.PawnGoods_Key = Convert.ToInt32(Pawn["PawnGoods_UKey"].ToString());
                PPN.PawnGoods_ClientKey = Convert.ToInt32(Pawn["PawnGoods_ClientKey"].ToString());
                PPN.PawnGoods_Date = Convert.ToDateTime(Pawn["PawnGoods_Date"]);
                PPN.PawnGoods_DueDate = Convert.ToDateTime(Pawn["PawnGoods_DueDate"]);
                PPN.PawnGoods_SeviceCharge = Convert.ToDouble(Pawn["PawnGoods_SeviceCharge"]);
                PPN.PawnGoods_GivenAmount = Convert.ToDouble(Pawn["PawnGoods_GivenAmount"]);
                PPN.PawnGoods_DueAmount = Convert.ToDouble(Pawn["PawnGoods_DueAmount"]);
                PPN.PawnGoods_Interest = Convert.ToDouble(Pawn["PawnGoods_Interest"]);
                PPN.PawnGoods_IniFee = Convert.ToDouble(Pawn["PawnGoods_IniFee"]);
                PPN.PawnGoods_Month = Convert.ToInt32(Pawn["PawnGoods_Month"].ToString());
                PPN.PawnGoods_Year = Convert.ToInt32(Pawn["PawnGoods_Year"].ToString());
                PPN.PawnGoods_StaffKey = Convert.ToInt32(Pawn["PawnGoods_StaffKey"].ToString());
                PPN.PawnGoods_CmpKey = Convert.ToInt32(Pawn["PawnGoods_CmpKey"].ToString());
                PPN.PawnGoods_RgnKey = Convert.ToInt32(Pawn["PawnGoods_RgnKey"].ToString());
                PPN.PawnGoods_BrnKey = Convert.ToInt32(Pawn["PawnGoods_BrnKey"].ToString());
                PPN.PawnGoods_MPay = Convert.ToInt32(Pawn["PawnGoods_MPay"].ToString());
                PPN.PawnGoods_WsKey = Convert.ToInt32(Pawn["PawnGoods_WsKey"].ToString());
                PPN.PawnGoods_Status = Convert.ToInt32(Pawn["PawnGoods_Status"].ToString());
                // The extension number is kept as text without conversion, so a NULL here becomes
                // an empty string instead of throwing.
                PPN.PawnGoods_ExtensionNumber = Pawn["PawnGoods_ExtNumber"].ToString();
                PPN.PawnGoods_PostType = Convert.ToInt32(Pawn["PawnGoods_PostType"].ToString());
                PPN.PawnGoods_IntPer = Convert.ToDouble(Pawn["PawnGoods_IntPer"]);
                PPN.PawnGoods_DaysPerMonth = Convert.ToDouble(Pawn["PawnGoods_DaysPerMonth"]);
                // LoadPawnData must come after PawnGoods_Key is set because it selects lines by
                // that key. SetPPNClient needs PawnGoods_ClientKey, which is assigned above.
                LoadPawnData();
                SetPPNClient();
                Loaded = 1;
            }
            return Loaded;
        }

        /// <summary>
        /// Loads a pledge by its unique key instead of its document number. Unlike LoadPawnGoods,
        /// it has no company, region, branch or status filter, so a status 9 row loads too.
        /// PawnGoods_Number comes from the row because the caller supplies only the key.
        /// </summary>
        public static int LoadPawnGoodsKey(int Key)
        {
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnGoods_Number,PawnGoods_UKey," +
                "PawnGoods_ClientKey,PawnGoods_Date,PawnGoods_DueDate,PawnGoods_SeviceCharge,PawnGoods_GivenAmount," +
                "PawnGoods_DueAmount,PawnGoods_Interest," +
                "PawnGoods_IniFee,PawnGoods_Month,PawnGoods_Year," +
                "PawnGoods_StaffKey,PawnGoods_CmpKey,PawnGoods_RgnKey,PawnGoods_BrnKey,"+
                "PawnGoods_MPay,PawnGoods_WsKey,PawnGoods_Status,"+
                "PawnGoods_ExtNumber,PawnGoods_PostType,PawnGoods_IntPer, PawnGoods_DaysPerMonth FROM pawngoods WHERE PawnGoods_UKey = " + Key);
            foreach (DataRow Pawn in PawnGoodsTbl.Rows)
            {
                PPN.PawnGoods_Number = Pawn["PawnGoods_Number"].ToString();
                PPN.PawnGoods_Key = Convert.ToInt32(Pawn["PawnGoods_UKey"].ToString());
                PPN.PawnGoods_ClientKey = Convert.ToInt32(Pawn["PawnGoods_ClientKey"].ToString());
                PPN.PawnGoods_Date = Convert.ToDateTime(Pawn["PawnGoods_Date"]);
                PPN.PawnGoods_DueDate = Convert.ToDateTime(Pawn["PawnGoods_DueDate"]);
                PPN.PawnGoods_SeviceCharge = Convert.ToDouble(Pawn["PawnGoods_SeviceCharge"]);
                PPN.PawnGoods_GivenAmount = Convert.ToDouble(Pawn["PawnGoods_GivenAmount"]);
                PPN.PawnGoods_DueAmount = Convert.ToDouble(Pawn["PawnGoods_DueAmount"]);
                PPN.PawnGoods_Interest = Convert.ToDouble(Pawn["PawnGoods_Interest"]);
                PPN.PawnGoods_IniFee = Convert.ToDouble(Pawn["PawnGoods_IniFee"]);
                PPN.PawnGoods_Month = Convert.ToInt32(Pawn["PawnGoods_Month"].ToString());
                PPN.PawnGoods_Year = Convert.ToInt32(Pawn["PawnGoods_Year"].ToString());
                PPN.PawnGoods_StaffKey = Convert.ToInt32(Pawn["PawnGoods_StaffKey"].ToString());
                PPN.PawnGoods_CmpKey = Convert.ToInt32(Pawn["PawnGoods_CmpKey"].ToString());
                PPN.PawnGoods_RgnKey = Convert.ToInt32(Pawn["PawnGoods_RgnKey"].ToString());
                PPN.PawnGoods_BrnKey = Convert.ToInt32(Pawn["PawnGoods_BrnKey"].ToString());
                PPN.PawnGoods_MPay = Convert.ToInt32(Pawn["PawnGoods_MPay"].ToString());
                PPN.PawnGoods_WsKey = Convert.ToInt32(Pawn["PawnGoods_WsKey"].ToString());
                PPN.PawnGoods_Status = Convert.ToInt32(Pawn["PawnGoods_Status"].ToString());
                PPN.PawnGoods_ExtensionNumber = Pawn["PawnGoods_ExtNumber"].ToString();
                PPN.PawnGoods_PostType = Convert.ToInt32(Pawn["PawnGoods_PostType"].ToString());
                PPN.PawnGoods_IntPer = Convert.ToDouble(Pawn["PawnGoods_IntPer"]);
                PPN.PawnGoods_DaysPerMonth = Convert.ToDouble(Pawn["PawnGoods_DaysPerMonth"]);
                // Same order as in LoadPawnGoods: item lines by the key just stored, then client
                // details by the client key just stored.
                LoadPawnData();
                SetPPNClient();
                Loaded = 1;
            }
            return Loaded;
        }

        /// <summary>
        /// Sums the money columns of a comma-separated list of pledge keys into PPN, then pushes
        /// the item-line totals into PPD. An aggregate without GROUP BY returns exactly one row, so
        /// the loop runs once. The method therefore returns 1 even when no key matches, with every
        /// total at 0 thanks to COALESCE.
        /// </summary>
        public static int LoadPawnGoodsOverMax(string Keys)
        {
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            // Deleted pledges (status 9) are left out of every sum. The other PPN fields, such as
            // dates, keys and client details, are not touched here.
            var PawnGoodsTbl = LoadDbResultsDt("SELECT COALESCE(SUM(PawnGoods_SeviceCharge),0) AS PawnGoods_SeviceCharge,COALESCE(SUM(PawnGoods_GivenAmount),0) AS PawnGoods_GivenAmount,COALESCE(SUM(PawnGoods_DueAmount),0) AS PawnGoods_DueAmount," +
                "COALESCE(SUM(PawnGoods_Interest),0) AS PawnGoods_Interest,COALESCE(SUM(PawnGoods_IniFee),0) AS PawnGoods_IniFee FROM pawngoods WHERE PawnGoods_Status !=9 AND PawnGoods_UKey IN (" + SqlKeyList(Keys) + ")");
            foreach (DataRow Pawn in PawnGoodsTbl.Rows)
            {
                PPN.PawnGoods_SeviceCharge = Convert.ToDouble(Pawn["PawnGoods_SeviceCharge"]);
                PPN.PawnGoods_GivenAmount = Convert.ToDouble(Pawn["PawnGoods_GivenAmount"]);
                PPN.PawnGoods_DueAmount = Convert.ToDouble(Pawn["PawnGoods_DueAmount"]);
                PPN.PawnGoods_Interest = Convert.ToDouble(Pawn["PawnGoods_Interest"]);
                PPN.PawnGoods_IniFee = Convert.ToDouble(Pawn["PawnGoods_IniFee"]);
                // PPD is not reloaded here, so the line totals land on whatever lines the last
                // LoadPawnData left. The maximum line key this call returns is discarded.
                LoadPawnGoodsDataOverMax(Keys);
                Loaded = 1;
            }
            return Loaded;
        }

        /// <summary>
        /// Returns only the given amount of the last row, not a sum of the listed pledges. For keys
        /// "12,34" with amounts 500 and 300, the result is whichever of the two the database
        /// returns last. Returns 0 when no non-deleted pledge matches or the list holds no numbers.
        /// </summary>
        public static double GetPawnGoodsGiven(string Key)
        {
            double Amt = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnGoods_GivenAmount FROM pawngoods WHERE PawnGoods_Status !=9 AND PawnGoods_UKey IN (" + SqlKeyList(Key) + ")");
            foreach (DataRow Pawn in PawnGoodsTbl.Rows)
            {
                Amt = Convert.ToDouble(Pawn["PawnGoods_GivenAmount"]);
            }
            return Amt;
        }


        /// <summary>
        /// Copies identity and contact fields from the active client (Status 0) in CLN whose Key
        /// equals PawnGoods_ClientKey. Unlike SetPPUClient, it does not check client type or
        /// company. With no match, these PPN fields keep their earlier values.
        /// </summary>
        private static void SetPPNClient()
        {
            // The loop does not stop at a match, so a later active entry with the same key
            // replaces an earlier one.
            foreach (Clients Cln in CLN)
            {
                if (Cln.Key == PPN.PawnGoods_ClientKey && Cln.Status == 0)
                {
                    PPN.PawnGoods_IdNo = Cln.IDNumber;
                    PPN.PawnGoods_Name = Cln.Name;
                    PPN.PawnGoods_AccNo = Cln.AccountNo;
                    PPN.PawnGoods_Add1 = Cln.Add1;
                    PPN.PawnGoods_Add2 = Cln.Add2;
                    PPN.PawnGoods_Add3 = Cln.Add3;
                    PPN.PawnGoods_PCode = Cln.PCode;
                    PPN.PawnGoods_TelNo = Cln.Cell;
                }
            }
        }

        /// <summary>
        /// Returns the highest line key among the listed pledges, or 0 when none. It sets
        /// PawnData_GivenAmt and PawnData_Int of every PPD entry to the sums over all those
        /// pledges' lines. Example: lines given 200 and 300 leave each PPD entry with
        /// PawnData_GivenAmt 500. The aggregate always yields one row, so the overwrite happens
        /// whenever PPD has entries.
        /// </summary>
        public static int LoadPawnGoodsDataOverMax(string Keys)
        {
            double GA = 0,In=0;
            int Key =0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT COALESCE(MAX(PawnGoodsData_Key),0) AS PawnGoodsData_Key,COALESCE(SUM(PawnGoodsData_GivenAmt),0) AS PawnGoodsData_GivenAmt,COALESCE(SUM(PawnGoodsData_Int),0) AS PawnGoodsData_Int FROM pawngoodsdata WHERE PawnGoodsData_PawnKey IN (" + SqlKeyList(Keys) + ")");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                GA = Convert.ToDouble(dg["PawnGoodsData_GivenAmt"]);
                In = Convert.ToDouble(dg["PawnGoodsData_Int"]);
                Key = Convert.ToInt32(dg["PawnGoodsData_Key"]);
                // Each PPD entry receives the same group totals, not its own share, so adding them
                // up over PPD counts the total once per entry.
                foreach (PawnData Dta in PPD)
                {
                    Dta.PawnData_GivenAmt = GA;
                    Dta.PawnData_Int = In;
                }
            }
            return Key;
        }

        /// <summary>
        /// Rebuilds PPD from the lines whose PawnGoodsData_PawnKey equals PPN.PawnGoods_Key,
        /// ordered by PawnGoodsData_Pos so the list follows the stored line order. PPD is cleared
        /// first, so a pledge without lines leaves it empty rather than holding the previous
        /// pledge's items. Lines of every status are included.
        /// </summary>
        public static void LoadPawnData()
        {
            int Key = 0;
            int PawnKey = 0;
            DataTable PawnTbl = new DataTable();
            PPD.Clear();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnGoodsData_Key,PawnGoodsData_PawnKey,PawnGoodsData_BinKey,PawnGoodsData_ItemCode,PawnGoodsData_Desc,"+
                "PawnGoodsData_Qty,PawnGoodsData_GivenAmt,PawnGoodsData_Int,PawnGoodsData_Status, "+
                "PawnGoodsData_DateDone,PawnGoodsData_DueDate,PawnGoodsData_Desc1,PawnGoodsData_Desc2,PawnGoodsData_Desc3,PawnGoodsData_Desc4,PawnGoodsData_Desc5,PawnGoodsData_Pos FROM pawngoodsdata WHERE PawnGoodsData_PawnKey= " + PPN.PawnGoods_Key + " ORDER BY PawnGoodsData_Pos");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnGoodsData_Key"].ToString());
                var Code = dg["PawnGoodsData_ItemCode"].ToString();
                var Desc = dg["PawnGoodsData_Desc"].ToString();
                var Desc1 = dg["PawnGoodsData_Desc1"].ToString();
                var Desc2 = dg["PawnGoodsData_Desc2"].ToString();
                var Desc3 = dg["PawnGoodsData_Desc3"].ToString();
                var Desc4 = dg["PawnGoodsData_Desc4"].ToString();
                var Desc5 = dg["PawnGoodsData_Desc5"].ToString();
                PawnKey = Convert.ToInt32(dg["PawnGoodsData_PawnKey"].ToString());
                int BinKey = Convert.ToInt32(dg["PawnGoodsData_BinKey"].ToString());
                var Qty = Convert.ToDouble(dg["PawnGoodsData_Qty"].ToString());
                var GivenAmt = Convert.ToDouble(dg["PawnGoodsData_GivenAmt"].ToString());
                var Int = Convert.ToDouble(dg["PawnGoodsData_Int"].ToString());
                int Status = Convert.ToInt32(dg["PawnGoodsData_Status"].ToString());
                // Convert.ToDateTime on a NULL column throws an InvalidCastException, so both date
                // columns must be filled for every line.
                var DateDone = Convert.ToDateTime(dg["PawnGoodsData_DateDone"]);
                var DueDate = Convert.ToDateTime(dg["PawnGoodsData_DueDate"]);
                int Pos = Convert.ToInt32(dg["PawnGoodsData_Pos"].ToString());
                PPD.Add(new PawnData
                {
                    PawnData_Key = Key,
                    PawnData_BinKey = BinKey,
                    PawnData_DateDone = DateDone,
                    PawnData_Desc1 = Desc1,
                    PawnData_Desc2 = Desc2,
                    PawnData_Desc3 = Desc3,
                    PawnData_Desc4 = Desc4,
                    PawnData_Desc5 = Desc5,
                    PawnData_Desc = Desc,
                    PawnData_DueDate = DueDate,
                    PawnData_GivenAmt = GivenAmt,
                    PawnData_ItemCode = Code,
                    PawnData_PawnKey = PawnKey,
                    PawnData_Qty = Qty,
                    PawnData_Status = Status,
                    PawnData_Pos = Pos,
                    PawnData_Int= Int
                });
            }
        }

        /// <summary>
        /// Copies into PUSD the PUD entry whose PawnPurchaseData_PurKey equals Key. It reads only
        /// the in-memory list, so LoadPawnPurchaseData must have run for that purchase first.
        /// </summary>
        public static void LoadPawnPurchaseStaticData(int Key)
        {
            foreach (var Pu in PUD)
            {
                // All lines of one purchase share the same PurKey, so later matches overwrite
                // earlier ones and PUSD ends up holding the last line in PUD order.
                if (Pu.PawnPurchaseData_PurKey == Key)
                {
                    PUSD.PawnPurchaseData_Key = Pu.PawnPurchaseData_Key;
                    PUSD.PawnPurchaseData_Desc1 = Pu.PawnPurchaseData_Desc1;
                    PUSD.PawnPurchaseData_Desc2 = Pu.PawnPurchaseData_Desc2;
                    PUSD.PawnPurchaseData_Desc3 = Pu.PawnPurchaseData_Desc3;
                    PUSD.PawnPurchaseData_Desc4 = Pu.PawnPurchaseData_Desc4;
                    PUSD.PawnPurchaseData_Desc5 = Pu.PawnPurchaseData_Desc5;
                    PUSD.PawnPurchaseData_Desc = Pu.PawnPurchaseData_Desc;
                    PUSD.PawnPurchaseData_Cost = Pu.PawnPurchaseData_Cost;
                    PUSD.PawnPurchaseData_Code = Pu.PawnPurchaseData_Code;
                    PUSD.PawnPurchaseData_PurKey = Pu.PawnPurchaseData_PurKey;
                    PUSD.PawnPurchaseData_Status = Pu.PawnPurchaseData_Status;
                    PUSD.PawnPurchaseData_Pos = Pu.PawnPurchaseData_Pos;
                }
            }
        }

        /// <summary>
        /// Loads a purchase into PPU by document number within one company, region and branch,
        /// skipping status 9 rows. Returns 1 when a row matched; otherwise PPU and PUD keep their
        /// previous contents.
        /// </summary>
        public static int LoadPawnPurchase(string DocNo,int CmpKey,int RgnKey,int BrnKey)
        {
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            var PawnPurchasesTbl = LoadDbResultsDt("SELECT  PawnPurchases_UKey,PawnPurchases_Number," +
                "PawnPurchases_Date, PawnPurchases_ClientKey,PawnPurchases_Month,PawnPurchases_Year," +
                "PawnPurchases_SubTotal,PawnPurchases_Total,PawnPurchases_Vat,PawnPurchases_PostType," +
                "PawnPurchases_VatInd,PawnPurchases_Status," +
                "PawnPurchases_SalesKey,PawnPurchases_StaffKey,PawnPurchases_PayMethod,PawnPurchases_CmpKey,PawnPurchases_RgnKey,PawnPurchases_BrnKey FROM pawnpurchases WHERE " +
                "PawnPurchases_Number= '" + SqlText(DocNo) + "'  AND "+
                "PawnPurchases_CmpKey =" + CmpKey + " AND PawnPurchases_Status !=9 AND PawnPurchases_RgnKey = " + RgnKey + 
                " AND PawnPurchases_BrnKey = " + BrnKey);
            foreach (DataRow Pawn in PawnPurchasesTbl.Rows)
            {
                PPU.PawnPurchases_Number = DocNo;
                PPU.PawnPurchases_Key = Convert.ToInt32(Pawn["PawnPurchases_UKey"].ToString());
                PPU.PawnPurchases_ClientKey = Convert.ToInt32(Pawn["PawnPurchases_ClientKey"].ToString());
                PPU.PawnPurchases_Date = Convert.ToDateTime(Pawn["PawnPurchases_Date"]);
                PPU.PawnPurchases_SubTotal = Convert.ToDouble(Pawn["PawnPurchases_SubTotal"]);
                PPU.PawnPurchases_Total = Convert.ToDouble(Pawn["PawnPurchases_Total"]);
                PPU.PawnPurchases_Vat = Convert.ToDouble(Pawn["PawnPurchases_Vat"]);
                PPU.PawnPurchases_Month = Convert.ToInt32(Pawn["PawnPurchases_Month"].ToString());
                PPU.PawnPurchases_Year = Convert.ToInt32(Pawn["PawnPurchases_Year"].ToString());
                PPU.PawnPurchases_StaffKey = Convert.ToInt32(Pawn["PawnPurchases_StaffKey"].ToString());
                PPU.PawnPurchases_SalesKey = Convert.ToInt32(Pawn["PawnPurchases_SalesKey"].ToString());
                PPU.PawnPurchases_CmpKey = Convert.ToInt32(Pawn["PawnPurchases_CmpKey"].ToString());
                PPU.PawnPurchases_RgnKey = Convert.ToInt32(Pawn["PawnPurchases_RgnKey"].ToString());
                PPU.PawnPurchases_BrnKey = Convert.ToInt32(Pawn["PawnPurchases_BrnKey"].ToString());
                PPU.PawnPurchases_PayMethod = Convert.ToInt32(Pawn["PawnPurchases_PayMethod"].ToString());
                PPU.PawnPurchases_VatInd = Convert.ToInt32(Pawn["PawnPurchases_VatInd"].ToString());
                PPU.PawnPurchases_Status = Convert.ToInt32(Pawn["PawnPurchases_Status"].ToString());
                PPU.PawnPurchases_PostType = Convert.ToInt32(Pawn["PawnPurchases_PostType"].ToString());
                // LoadPawnPurchaseData reads PPU.PawnPurchases_Key, so it has to follow the
                // assignments above. SetPPUClient likewise needs the client and company keys set
                // here.
                LoadPawnPurchaseData();
                SetPPUClient();
                Loaded = 1;
            }
            return Loaded;
        }

        /// <summary>
        /// Looks for a pawnovermax group that still holds pledge Key in one of its ten slots with
        /// slot status 0. Returns that group's key, -1 when the group's own status is 1, or 0 when
        /// no group holds the pledge.
        /// </summary>
        public static int CheckForOverMaxPledge(int Key) 
        {
            int Loaded = 0;
             DataTable MaxTbl = new DataTable();
            // Each of the ten slot pairs is tested by its own OR clause. A slot whose status is
            // not 0 does not count, even if it holds the key.
            var MaxTables = LoadDbResultsDt("SELECT PawnOverMax_UKey,PawnOverMax_Status FROM pawnovermax WHERE (PawnOverMax_P1Status=0 AND PawnOverMax_P1Key="+Key +") OR (PawnOverMax_P2Status=0 AND PawnOverMax_P2Key="+ Key + ") OR (PawnOverMax_P3Status=0 AND PawnOverMax_P3Key="+ Key + ") OR " +
                "(PawnOverMax_P4Status=0 AND PawnOverMax_P4Key="+ Key + ") OR (PawnOverMax_P5Status=0 AND PawnOverMax_P5Key="+ Key + ") OR (PawnOverMax_P6Status=0 AND PawnOverMax_P6Key="+ Key + ") " +
                "OR (PawnOverMax_P7Status=0 AND PawnOverMax_P7Key="+ Key + ") OR (PawnOverMax_P8Status=0 AND PawnOverMax_P8Key="+ Key + ") OR (PawnOverMax_P9Status=0 AND PawnOverMax_P9Key="+ Key + ") "+
                "OR (PawnOverMax_P10Status=0 AND PawnOverMax_P10Key="+ Key + ")");
            // Each row overwrites Loaded, so when several groups match, only the last row's key
            // and status decide the result.
            foreach (DataRow Max in MaxTables.Rows)
            {
                Loaded = Convert.ToInt32(Max["PawnOverMax_UKey"].ToString());
                if(Convert.ToInt32(Max["PawnOverMax_Status"].ToString()) ==1)
                {
                    Loaded = -1;
                }
            }
            return Loaded;
        }

        /// <summary>
        /// Lists the pledge keys of the open slots in one pawnovermax group as a comma-separated
        /// string and returns how many there are, with OverkeyPos recording each key's slot number.
        /// Example: slot 1 holds 55 with status 0, slot 2 holds 0 and slot 3 holds 78 with status
        /// 0. The result is (2, "55,78"), with OverkeyPos[0] = 1 and OverkeyPos[1] = 3. An unknown
        /// group key gives (0, "").
        /// </summary>
        public static (int, string) GetOverMaxPledges(int Key)
        {
            string Keys = "";
            int i;int Loaded = 0; int Cnt = 0;int pos=0;
            DataTable MaxTbl = new DataTable();
            var MaxTables = LoadDbResultsDt("SELECT PawnOverMax_P1Key,PawnOverMax_P1Status,PawnOverMax_P2Key,PawnOverMax_P2Status,PawnOverMax_P3Key,PawnOverMax_P3Status," +
              "PawnOverMax_P4Key,PawnOverMax_P4Status,PawnOverMax_P5Key,PawnOverMax_P5Status,PawnOverMax_P6Key,PawnOverMax_P6Status,PawnOverMax_P7Key,PawnOverMax_P7Status," +
              "PawnOverMax_P8Key,PawnOverMax_P8Status,PawnOverMax_P9Key,PawnOverMax_P9Status,PawnOverMax_P10Key,PawnOverMax_P10Status FROM pawnovermax WHERE " +
              "PawnOverMax_UKey="+Key);
            foreach (DataRow Max in MaxTables.Rows)
            {

                // The SELECT lists each key column directly before its status column, so the even
                // indexes 0 to 18 are keys and i + 1 is the matching status. Reordering those
                // columns breaks this pairing.
                for (i = 0; i < 20; i += 2)
                {
                    // The empty-string test covers a NULL key, whose ToString is empty, and "0"
                    // marks an unused slot. The && chain reads the status only for a filled slot,
                    // and that status must not be NULL or Convert.ToInt32 throws.
                    if (Max[i].ToString() != "" && Max[i].ToString()!="0" && Convert.ToInt32(Max[i + 1]) == 0) 
                    {
                        // Loaded only records that a key has already been written, so commas go
                        // between keys and never before the first one.
                        if (Loaded == 1)
                        {
                            Keys += ",";
                        }
                        Keys += Max[i].ToString();

                        // The status column's name is mapped back to its slot number, so
                        // OverkeyPos stores 1 for P1 through 10 for P10, whatever index i has
                        // reached.
                        if (Max.Table.Columns[i+1].ColumnName == "PawnOverMax_P1Status")
                        {
                            OverkeyPos[pos] = 1;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P2Status")
                        {
                            OverkeyPos[pos] = 2;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P3Status")
                        {
                            OverkeyPos[pos] = 3;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P4Status")
                        {
                            OverkeyPos[pos] = 4;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P5Status")
                        {
                            OverkeyPos[pos] = 5;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P6Status")
                        {
                            OverkeyPos[pos] = 6;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P7Status")
                        {
                            OverkeyPos[pos] = 7;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P8Status")
                        {
                            OverkeyPos[pos] = 8;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P9Status")
                        {
                            OverkeyPos[pos] = 9;
                        }
                        if (Max.Table.Columns[i + 1].ColumnName == "PawnOverMax_P10Status")
                        {
                            OverkeyPos[pos] = 10;
                        }
                        // pos and Cnt rise together, once per collected key, so OverkeyPos[0] to
                        // OverkeyPos[Cnt - 1] line up with the keys in Keys.
                        pos++;
                        Loaded = 1;Cnt++;
                    }
                }
            }
            return (Cnt, Keys);
        }

        /// <summary>
        /// Does the same copy as SetPPNClient but for the purchase, and also requires client Type 3
        /// and the purchase's company. Later matches overwrite earlier ones, and with no match the
        /// fields keep their earlier values.
        /// </summary>
        private static void SetPPUClient()
        {
            foreach (Clients Cln in CLN)
            {
                if (Cln.Key == PPU.PawnPurchases_ClientKey && Cln.Type == 3 && Cln.CmpKey==PPU.PawnPurchases_CmpKey && Cln.Status == 0)
                {
                    PPU.PawnPurchases_IdNo = Cln.IDNumber;
                    PPU.PawnPurchases_Name = Cln.Name;
                    PPU.PawnPurchases_AccNo = Cln.AccountNo;
                    PPU.PawnPurchases_Add1 = Cln.Add1;
                    PPU.PawnPurchases_Add2 = Cln.Add2;
                    PPU.PawnPurchases_Add3 = Cln.Add3;
                    PPU.PawnPurchases_PCode = Cln.PCode;
                    PPU.PawnPurchases_TelNo = Cln.Cell;
                }
            }
        }

        /// <summary>
        /// Rebuilds PUD from the lines whose PawnPurchaseData_PurKey equals PPU.PawnPurchases_Key.
        /// Unlike the pledge and redemption lines, there is no ORDER BY, so the list follows the
        /// database's order while each entry still carries its Pos.
        /// </summary>
        public static void LoadPawnPurchaseData()
        {
            int Key = 0;
            int PawnKey = 0;
            DataTable PawnTbl = new DataTable();
            PUD.Clear();
            var PawnPurchaseTbl = LoadDbResultsDt("SELECT PawnPurchaseData_Key, PawnPurchaseData_PurKey,"+
                "PawnPurchaseData_Code,PawnPurchaseData_Cost,PawnPurchaseData_Desc,PawnPurchaseData_Desc1,"+
                "PawnPurchaseData_Desc2,PawnPurchaseData_Desc3,PawnPurchaseData_Desc4,PawnPurchaseData_Desc5,"+
                "PawnPurchaseData_Status,PawnPurchaseData_Pos FROM pawnpurchasedata WHERE PawnPurchaseData_PurKey= " + PPU.PawnPurchases_Key);
            foreach (DataRow dg in PawnPurchaseTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnPurchaseData_Key"].ToString());
                var Desc = dg["PawnPurchaseData_Desc"].ToString();
                var Code = dg["PawnPurchaseData_Code"].ToString();
                var Desc1 = dg["PawnPurchaseData_Desc1"].ToString();
                var Desc2 = dg["PawnPurchaseData_Desc2"].ToString();
                var Desc3 = dg["PawnPurchaseData_Desc3"].ToString();
                var Desc4 = dg["PawnPurchaseData_Desc4"].ToString();
                var Desc5 = dg["PawnPurchaseData_Desc5"].ToString();
                PawnKey = Convert.ToInt32(dg["PawnPurchaseData_PurKey"].ToString());
                var Cost = Convert.ToDouble(dg["PawnPurchaseData_Cost"].ToString());
                int Status = Convert.ToInt32(dg["PawnPurchaseData_Status"].ToString());
                int Pos = Convert.ToInt32(dg["PawnPurchaseData_Pos"].ToString());
                PUD.Add(new PawnPurchaseData
                {
                    PawnPurchaseData_Key = Key,
                    PawnPurchaseData_Desc1 = Desc1,
                    PawnPurchaseData_Desc2 = Desc2,
                    PawnPurchaseData_Desc3 = Desc3,
                    PawnPurchaseData_Desc4 = Desc4,
                    PawnPurchaseData_Desc5 = Desc5,
                    PawnPurchaseData_Desc = Desc,
                    PawnPurchaseData_Cost = Cost,
                    PawnPurchaseData_Code = Code,
                    PawnPurchaseData_PurKey = PawnKey,
                    PawnPurchaseData_Status = Status,
                    PawnPurchaseData_Pos = Pos
                });
            }
        }

        /// <summary>
        /// Looks up a purchase key by document number alone, with no company, branch or status
        /// filter. If several purchases share the number, the last row's key is returned, and 0
        /// means none.
        /// </summary>
        public static int GetPurchaseKey(string DocNo)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnPurchaseTbl = LoadDbResultsDt("SELECT PawnPurchases_UKey FROM pawnpurchases WHERE PawnPurchases_Number= '" + SqlText(DocNo) + "'");
            foreach (DataRow dg in PawnPurchaseTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnPurchases_UKey"].ToString());
            }
            return Key;
        }

        /// <summary>
        /// Pledge counterpart of GetPurchaseKey, likewise filtered on the document number only. It
        /// returns the last row's key, or 0 when the number is unknown.
        /// </summary>
        public static int GetPawnKey(string DocNo)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnGoods_UKey FROM pawngoods WHERE PawnGoods_Number= '" + SqlText(DocNo) + "'");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnGoods_UKey"].ToString());
            }
            return Key;
        }


        /// <summary>
        /// Returns the key of a pledge of client ClKey with status below 2 (active or over-max per
        /// the list in GetRedeemRate) whose due date falls after ChDate, or 0 when there is none.
        /// ChDate goes in as quoted text against DATE(...), so it must be in a date format the
        /// database accepts.
        /// </summary>
        public static int CheckPawnDate(int ClKey,string ChDate)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnGoods_UKey FROM pawngoods WHERE PawnGoods_Status < 2 AND DATE(PawnGoods_DueDate) >  '" + SqlText(ChDate) + "' AND PawnGoods_ClientKey=" + ClKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnGoods_UKey"].ToString());
            }
            return Key;
        }

        /// <summary>
        /// Runs the same test as CheckPawnDate on the client's extensions with status 0, comparing
        /// the extension due date. Returns the last matching extension key, or 0.
        /// </summary>
        public static int CheckPawnExtDate(int ClKey,string ChDate)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnExtension_UKey FROM pawnextension WHERE PawnExtension_Status = 0 AND DATE(PawnExtension_DueDate) >  '" + SqlText(ChDate) + "' AND PawnExtension_ClientKey=" + ClKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnExtension_UKey"].ToString());
            }
            return Key;
        }

        /// <summary>
        /// Runs the same test on the client's redemptions with status 0, using the stored due date
        /// of the redeemed pledge rather than the redemption date.
        /// </summary>
        public static int CheckPawnRedeemDate(int ClKey, string ChDate)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnRedeem_UKey FROM pawnredeem WHERE PawnRedeem_Status = 0 AND DATE(PawnRedeem_PawnDueDate) >  '" + SqlText(ChDate) + "' AND PawnRedeem_ClientKey=" + ClKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnRedeem_UKey"].ToString());
            }
            return Key;
        }

        /// <summary>
        /// Runs the same test on the client's purchases with status 0. Purchases have no due date,
        /// so the purchase date is compared with ChDate instead.
        /// </summary>
        public static int CheckPawnPurchaseDate(int ClKey, string ChDate)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnPurchases_UKey FROM pawnpurchases WHERE PawnPurchases_Status = 0 AND DATE(PawnPurchases_Date) >  '" + SqlText(ChDate) + "' AND PawnPurchases_ClientKey=" + ClKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnPurchases_UKey"].ToString());
            }
            return Key;
        }

        /// <summary>
        /// Counts a pledge's item lines with status 0. COUNT always yields exactly one row, so the
        /// result is 0 rather than missing when there are none.
        /// </summary>
        public static int GetPawnNoItems(int key)
        {
            int NoItems = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT COUNT(PawnGoodsData_PawnKey) AS CNT FROM pawngoodsdata WHERE PawnGoodsData_PawnKey= " + key+ " AND PawnGoodsData_Status=0");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                NoItems = Convert.ToInt32(dg["CNT"].ToString());
            }
            return NoItems;
        }

        /// <summary>
        /// Returns the pledge's status code (see the list in GetRedeemRate), or 0 when the key is
        /// unknown, so an unknown key reads the same as status 0.
        /// </summary>
        public static int GetPawnSatus(int key)
        {
            int NoItems = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_UKey= " + key);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                NoItems = Convert.ToInt32(dg["PawnGoods_Status"].ToString());
            }
            return NoItems;
        }

        /// <summary>
        /// Returns PawnExtension_Key of the last extension carrying this document number, or 0 when
        /// none does.
        /// </summary>
        public static int GetPawnExtenKey(string DocNo)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnExtension_Key FROM pawnextension WHERE  PawnExtension_DocNo = '" + SqlText(DocNo) + "'");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnExtension_Key"].ToString());
            }
            return Key;
        }

        /// <summary>
        /// Searches the redemption lines table, not pawnredeem. It returns PawnRedeemData_Key of
        /// the last line with this document number, or 0.
        /// </summary>
        public static int GetPawnRedeemKey(string DocNo)
        {
            int Key = 0;
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnRedeemData_Key FROM pawnredeemdata WHERE  PawnRedeemData_DocNo = '" + SqlText(DocNo) + "'");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Key = Convert.ToInt32(dg["PawnRedeemData_Key"].ToString());
            }
            return Key;
        }

        /// <summary>
        /// Joins each redemption line to its redemption header, whose PawnRedeem_PawnKey names the
        /// pledge, and returns DateDone of the last line returned. A pledge with no redemption
        /// gives the 1 January 1980 default.
        /// </summary>
        public static DateTime GetPawnRedeemDate(int PawnKey)
        {
            DateTime Chd =new DateTime(1980,1,1); 
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnRedeemData_DateDone FROM pawnredeemdata,pawnredeem WHERE PawnRedeem_UKey =PawnRedeemData_PawnKey AND PawnRedeem_PawnKey = " + PawnKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Chd = Convert.ToDateTime(dg["PawnRedeemData_DateDone"]);
            }
            return Chd;
        }

        /// <summary>
        /// Finds sales whose invoice lines carry this stock code, joining invoicedata to sales on
        /// InvoiceData_InvKey = Sales_UKey. Returns the last sale date returned, or 1 January 1980
        /// when the code was never invoiced.
        /// </summary>
        public static DateTime GetSoldDate(string code)
        {
            DateTime Chd = new DateTime(1980, 1, 1);
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT Sales_Date FROM sales,invoicedata WHERE InvoiceData_InvKey=Sales_UKey AND InvoiceData_StockCode='" + SqlText(code) +"'");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Chd = Convert.ToDateTime(dg["Sales_Date"]);
            }
            return Chd;
        }

        /// <summary>
        /// Returns the date of the last pawnallocstock row for this item key, or 1 January 1980
        /// when the item has none.
        /// </summary>
        public static DateTime GetPawnInsertStockDate(int PawndKey)
        {
            DateTime Chd = new DateTime(1980, 1, 1);
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnAllocStock_Date FROM pawnallocstock WHERE PawnAllocStock_ItemKey = " + PawndKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Chd = Convert.ToDateTime(dg["PawnAllocStock_Date"]);
            }
            return Chd;
        }

        /// <summary>
        /// Returns the date of the last pledgesalesdata row for this pledge key, or 1 January 1980
        /// when there is none.
        /// </summary>
        public static DateTime GetPawnSmeltDate(int PawndKey)
        {
            DateTime Chd = new DateTime(1980, 1, 1);
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PledgeSalesData_Date FROM pledgesalesdata WHERE PledgeSalesData_PledgeKey = " + PawndKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Chd = Convert.ToDateTime(dg["PledgeSalesData_Date"]);
            }
            return Chd;
        }

        /// <summary>
        /// Returns the date of one of the pledge's extensions, taken from the last row with no
        /// status filter and no sort, so it need not be the latest. GetPawnExtensionDueDate sorts
        /// instead.
        /// </summary>
        public static DateTime GetPawnExtensionDate(int PawnKey)
        {
            DateTime Chd =new DateTime(1980, 1, 1); 
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnExtension_Date FROM pawnextension WHERE PawnExtension_PawnKey = " + PawnKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Chd = Convert.ToDateTime(dg["PawnExtension_Date"]);
            }
            return Chd;
        }

        /// <summary>
        /// Returns the name of a credit-note reason by key, or an empty string when the key is
        /// unknown.
        /// </summary>
        public static string GetPawnReason(int Key)
        {
            string Reason="";
            DataTable PawnGdTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnCnReasons_Name "+
                " FROM pawncnreasons "+
                " WHERE PawnCnReasons_UKey = " + Key);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Reason = dg["PawnCnReasons_Name"].ToString();
            }
            return Reason;
        }

        /// <summary>
        /// The DESC sort with LIMIT 1 makes this the latest due date across the loan's extensions
        /// that stand (reversed and cancelled ones, status 4 and 9, are left out).
        /// </summary>
        public static DateTime GetPawnExtensionDueDate(int PawnKey)
        {
            DateTime Chd = new DateTime(1980, 1, 1);
            DataTable PawnTbl = new DataTable();
            // When the pledge has only reversed or cancelled extensions, or none at all, no row
            // comes back and the 1 January 1980 default is returned.
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnExtension_DueDate FROM pawnextension WHERE PawnExtension_Status NOT IN (4,9) AND PawnExtension_PawnKey = " + PawnKey + " ORDER BY PawnExtension_DueDate DESC LIMIT 1");
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Chd = Convert.ToDateTime(dg["PawnExtension_DueDate"]);
            }
            return Chd;
        }

        public static int CheckIfExtDoneForCurPeriod(int PawnKey)
        {
            int Ext = 0;
            var Date = GetPawnExtensionDueDate(PawnKey);
            return Ext;
        }

        /// <summary>
        /// Returns the date and given amount of the credit-note line that refers to this key
        /// through PawnCreditData_PawnDataKey. With several lines, both values come from the same
        /// last row; with none, the pair is 1 January 1980 and 0.
        /// </summary>
        public static ( DateTime, double ) GetPawnCreditDate(int PawnKey)
        {
            double GivenAmt = 0;
            DateTime Chd = new DateTime(1980, 1, 1);
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnCreditData_Date,PawnCreditData_GivenAmt " +
                "FROM pawncreditdata " +
                "WHERE PawnCreditData_PawnDataKey = " + PawnKey);
            foreach (DataRow dg in PawnGoodsTbl.Rows)
            {
                Chd = Convert.ToDateTime(dg["PawnCreditData_Date"]);
                GivenAmt = Convert.ToDouble(dg["PawnCreditData_GivenAmt"]);
            }
            return (Chd, GivenAmt);
        }

        //Extension
        public static int GetNoExtensions(string DocNo)
        {
            // Counts every extension recorded against the pledge document number with no status
            // filter, so reversed and cancelled extensions count too. COUNT makes the answer 0,
            // not missing, when there are none.
            int Ext = 0;
            DataTable PawnTbl = new DataTable();
            var PawnExtTbl = LoadDbResultsDt("SELECT COUNT(PawnExtension_PawnKey) AS CNT FROM pawnextension WHERE  PawnExtension_PawnDocNo = '" + SqlText(DocNo) + "'");
            foreach (DataRow dg in PawnExtTbl.Rows)
            {
                Ext = Convert.ToInt32(dg["CNT"].ToString());
            }
            return Ext;
        }

        /// <summary>
        /// Loads an extension into PPE within company CmpKey, with no status filter. It then moves
        /// PPN.PawnGoods_Key to the extended pledge and reloads PPD. The other PPN fields and the
        /// client fields are left as they were.
        /// </summary>
        public static int LoadPawnExtension(string DocNo,int how,int CmpKey) 
        {
            string SQL;
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            SQL = "SELECT PawnExtension_DocNo,PawnExtension_UKey,PawnExtension_PawnKey,PawnExtension_AmtPaid,PawnExtension_AmtGiven,"+
                "PawnExtension_SeviceCharge,PawnExtension_Interest,PawnExtension_IniFee,PawnExtension_PawnDate,"+
                "PawnExtension_Date,PawnExtension_DueDate,PawnExtension_Month,PawnExtension_Year,"+
                "PawnExtension_Status,PawnExtension_No,PawnExtension_SalesKey,PawnExtension_ClientKey,PawnExtension_DocNo,"+
                "PawnExtension_MPay,PawnExtension_WsKey,PawnExtension_CashAmtGiven,PawnExtension_CashAmtGiven1,"+
                "PawnExtension_MPay1,PawnExtension_CmpKey,PawnExtension_PostType,PawnExtension_PawnDocNo,"+
                "PawnExtension_IntPer FROM pawnextension "+
                "WHERE PawnExtension_DocNo='" + SqlText(DocNo) + "' AND PawnExtension_CmpKey =" + CmpKey;
            // With how equal to 1, DocNo carries the unique key as text and is quoted like a
            // document number. Any other value of how keeps the document-number query built above.
            if(how==1) 
            {
                SQL = "SELECT PawnExtension_DocNo,PawnExtension_UKey,PawnExtension_PawnKey,PawnExtension_AmtPaid,PawnExtension_AmtGiven,"+
                    "PawnExtension_SeviceCharge,PawnExtension_Interest,PawnExtension_IniFee,PawnExtension_PawnDate,"+
                    "PawnExtension_Date,PawnExtension_DueDate,PawnExtension_Month,PawnExtension_Year,"+
                    "PawnExtension_Status,PawnExtension_No,PawnExtension_SalesKey,PawnExtension_ClientKey,PawnExtension_DocNo,"+
                    "PawnExtension_MPay,PawnExtension_WsKey,PawnExtension_CashAmtGiven,PawnExtension_CashAmtGiven1,"+
                    "PawnExtension_MPay1,PawnExtension_CmpKey,PawnExtension_PostType,PawnExtension_PawnDocNo,"+
                    "PawnExtension_IntPer FROM pawnextension "+
                    "WHERE PawnExtension_UKey='" + SqlText(DocNo) + "' AND PawnExtension_CmpKey =" + CmpKey;
            }
            var PawnExtTbl = LoadDbResultsDt(SQL);
            // When several extensions share the number within one company, each row overwrites PPE
            // and reloads PPD, so the last row decides.
            foreach (DataRow Ext in PawnExtTbl.Rows)
            {
                PPE.PawnExtension_DocNo = Ext["PawnExtension_DocNo"].ToString();
                PPE.PawnExtension_Key = Convert.ToInt32(Ext["PawnExtension_UKey"].ToString());
                PPE.PawnExtension_ClientKey = Convert.ToInt32(Ext["PawnExtension_ClientKey"].ToString());
                PPE.PawnExtension_Date = Convert.ToDateTime(Ext["PawnExtension_Date"]);
                PPE.PawnExtension_DueDate = Convert.ToDateTime(Ext["PawnExtension_DueDate"]);
                PPE.PawnExtension_PawnDate = Convert.ToDateTime(Ext["PawnExtension_PawnDate"]);
                PPE.PawnExtension_PawnKey = Convert.ToInt32(Ext["PawnExtension_PawnKey"]);
                // LoadPawnData selects lines by PPN.PawnGoods_Key, so setting the key to the
                // extended pledge is what makes PPD hold that pledge's items.
                PPN.PawnGoods_Key = PPE.PawnExtension_PawnKey;
                PPE.PawnExtension_SeviceCharge = Convert.ToDouble(Ext["PawnExtension_SeviceCharge"]);
                PPE.PawnExtension_AmtPaid = Convert.ToDouble(Ext["PawnExtension_AmtPaid"]);
                PPE.PawnExtension_AmtGiven = Convert.ToDouble(Ext["PawnExtension_AmtGiven"]);
                PPE.PawnExtension_Interest = Convert.ToDouble(Ext["PawnExtension_Interest"]);
                PPE.PawnExtension_IniFee = Convert.ToDouble(Ext["PawnExtension_IniFee"]);
                PPE.PawnExtension_Month = Convert.ToInt32(Ext["PawnExtension_Month"].ToString());
                PPE.PawnExtension_Year = Convert.ToInt32(Ext["PawnExtension_Year"].ToString());
                PPE.PawnExtension_SalesKey = Convert.ToInt32(Ext["PawnExtension_SalesKey"].ToString());
                PPE.PawnExtension_CmpKey = Convert.ToInt32(Ext["PawnExtension_CmpKey"].ToString());
                PPE.PawnExtension_Status = Convert.ToInt32(Ext["PawnExtension_Status"].ToString());
                PPE.PawnExtension_CashAmtGiven = Convert.ToDouble(Ext["PawnExtension_CashAmtGiven"].ToString());
                PPE.PawnExtension_CashAmtGiven1 = Convert.ToDouble(Ext["PawnExtension_CashAmtGiven1"].ToString());
                PPE.PawnExtension_MPay = Convert.ToInt32(Ext["PawnExtension_MPay"].ToString());
                PPE.PawnExtension_WsKey = Convert.ToInt32(Ext["PawnExtension_WsKey"].ToString());
                PPE.PawnExtension_MPay1 = Convert.ToInt32(Ext["PawnExtension_MPay1"].ToString());
                PPE.PawnExtension_No = Convert.ToInt32(Ext["PawnExtension_No"].ToString());
                PPE.PawnExtension_PostType = Convert.ToInt32(Ext["PawnExtension_PostType"].ToString());
                PPE.PawnExtension_PawnDocNo = Ext["PawnExtension_PawnDocNo"].ToString();
                PPE.PawnExtension_IntPer = Convert.ToDouble(Ext["PawnExtension_IntPer"]);
                // The lines loaded are the pledge's items from pawngoodsdata; there is no separate
                // set of lines per extension.
                LoadPawnData();
                Loaded = 1;
            }
            return Loaded;
        }

        //Pawn Redemption

        public static int LoadPawnRedeem(string DocNo, int CmpKey)
        {
            // Loads a non-deleted redemption by document number within company CmpKey into PPR,
            // then its lines into PRD. Returns 1 when a row matched; otherwise PPR and PRD keep
            // their previous contents.
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            var PawnRedeemTbl = LoadDbResultsDt("SELECT PawnRedeem_UKey,"+
                "PawnRedeem_PawnKey,PawnRedeem_AmtPaid,PawnRedeem_AmtGiven,PawnRedeem_SeviceCharge,"+
                "PawnRedeem_Interest,PawnRedeem_IniFee,PawnRedeem_Date,PawnRedeem_PawnDate, PawnRedeem_PawnDueDate,PawnRedeem_Month,"+
                "PawnRedeem_Year,PawnRedeem_Status,PawnRedeem_No,PawnRedeem_SalesKey,PawnRedeem_ClientKey,"+
                "PawnRedeem_DocNo,PawnRedeem_MPay,PawnRedeem_WsKey,PawnRedeem_CashAmtGiven,PawnRedeem_CashAmtGiven1,"+
                "PawnRedeem_MPay1,PawnRedeem_CmpKey,PawnRedeem_PostType,PawnRedeem_PawnDocNo,PawnRedeem_IntPer FROM pawnredeem "+
                "WHERE PawnRedeem_Status != 9 AND PawnRedeem_DocNo='" + SqlText(DocNo) + "' AND PawnRedeem_CmpKey =" + CmpKey);
            foreach (DataRow Red in PawnRedeemTbl.Rows)
            {
                PPR.PawnRedeem_DocNo = DocNo;
                PPR.PawnRedeem_Key = Convert.ToInt32(Red["PawnRedeem_UKey"].ToString());
                PPR.PawnRedeem_ClientKey = Convert.ToInt32(Red["PawnRedeem_ClientKey"].ToString());
                PPR.PawnRedeem_PawnDate = Convert.ToDateTime(Red["PawnRedeem_PawnDate"]);
                PPR.PawnRedeem_PawnDueDate = Convert.ToDateTime(Red["PawnRedeem_PawnDueDate"]);
                PPR.PawnRedeem_Date = Convert.ToDateTime(Red["PawnRedeem_Date"]);
                PPR.PawnRedeem_PawnKey = Convert.ToInt32(Red["PawnRedeem_PawnKey"]);
                // Only the key moves to the redeemed pledge here; PPD still holds the earlier
                // pledge's lines until LoadPawnData runs.
                PPN.PawnGoods_Key = PPR.PawnRedeem_PawnKey;
                PPR.PawnRedeem_SeviceCharge = Convert.ToDouble(Red["PawnRedeem_SeviceCharge"]);
                PPR.PawnRedeem_AmtPaid = Convert.ToDouble(Red["PawnRedeem_AmtPaid"]);
                PPR.PawnRedeem_AmtGiven = Convert.ToDouble(Red["PawnRedeem_AmtGiven"]);
                PPR.PawnRedeem_Interest = Convert.ToDouble(Red["PawnRedeem_Interest"]);
                PPR.PawnRedeem_IniFee = Convert.ToDouble(Red["PawnRedeem_IniFee"]);
                PPR.PawnRedeem_Month = Convert.ToInt32(Red["PawnRedeem_Month"].ToString());
                PPR.PawnRedeem_Year = Convert.ToInt32(Red["PawnRedeem_Year"].ToString());
                PPR.PawnRedeem_SalesKey = Convert.ToInt32(Red["PawnRedeem_SalesKey"].ToString());
                PPR.PawnRedeem_CmpKey = Convert.ToInt32(Red["PawnRedeem_CmpKey"].ToString());
                PPR.PawnRedeem_Status = Convert.ToInt32(Red["PawnRedeem_Status"].ToString());
                PPR.PawnRedeem_CashAmtGiven = Convert.ToDouble(Red["PawnRedeem_CashAmtGiven"].ToString());
                PPR.PawnRedeem_CashAmtGiven1 = Convert.ToDouble(Red["PawnRedeem_CashAmtGiven1"].ToString());
                PPR.PawnRedeem_MPay = Convert.ToInt32(Red["PawnRedeem_MPay"].ToString());
                PPR.PawnRedeem_WsKey = Convert.ToInt32(Red["PawnRedeem_WsKey"].ToString());
                PPR.PawnRedeem_MPay1 = Convert.ToInt32(Red["PawnRedeem_MPay1"].ToString());
                PPR.PawnRedeem_No = Convert.ToInt32(Red["PawnRedeem_No"].ToString());
                PPR.PawnRedeem_PostType = Convert.ToInt32(Red["PawnRedeem_PostType"].ToString());
                PPR.PawnRedeem_PawnDocNo = Red["PawnRedeem_PawnDocNo"].ToString();
                PPR.PawnRedeem_IntPer = Convert.ToDouble(Red["PawnRedeem_IntPer"]);
                // LoadRedeemData selects by PPR.PawnRedeem_Key, set a few lines above, so this
                // call must stay after that assignment.
                LoadRedeemData();
                Loaded = 1;
            }
            return Loaded;
        }


        /// <summary>
        /// Key-based counterpart of LoadPawnRedeem. It matches PawnRedeem_UKey with no company
        /// filter, still skips status 9, and takes the document number from the row.
        /// </summary>
        public static int LoadPawnRedeemKey(int Key)
        {
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            var PawnRedeemTbl = LoadDbResultsDt("SELECT PawnRedeem_DocNo,PawnRedeem_UKey," +
                "PawnRedeem_PawnKey,PawnRedeem_AmtPaid,PawnRedeem_AmtGiven,PawnRedeem_SeviceCharge," +
                "PawnRedeem_Interest,PawnRedeem_IniFee,PawnRedeem_Date,PawnRedeem_PawnDate, PawnRedeem_PawnDueDate,PawnRedeem_Month," +
                "PawnRedeem_Year,PawnRedeem_Status,PawnRedeem_No,PawnRedeem_SalesKey,PawnRedeem_ClientKey," +
                "PawnRedeem_DocNo,PawnRedeem_MPay,PawnRedeem_WsKey,PawnRedeem_CashAmtGiven,PawnRedeem_CashAmtGiven1," +
                "PawnRedeem_MPay1,PawnRedeem_CmpKey,PawnRedeem_PostType,PawnRedeem_PawnDocNo,PawnRedeem_IntPer FROM pawnredeem " +
                "WHERE PawnRedeem_Status != 9 AND PawnRedeem_UKey =" + Key);
            foreach (DataRow Red in PawnRedeemTbl.Rows)
            {
                PPR.PawnRedeem_DocNo = Red["PawnRedeem_DocNo"].ToString();
                PPR.PawnRedeem_Key = Convert.ToInt32(Red["PawnRedeem_UKey"].ToString());
                PPR.PawnRedeem_ClientKey = Convert.ToInt32(Red["PawnRedeem_ClientKey"].ToString());
                PPR.PawnRedeem_PawnDate = Convert.ToDateTime(Red["PawnRedeem_PawnDate"]);
                PPR.PawnRedeem_PawnDueDate = Convert.ToDateTime(Red["PawnRedeem_PawnDueDate"]);
                PPR.PawnRedeem_Date = Convert.ToDateTime(Red["PawnRedeem_Date"]);
                PPR.PawnRedeem_PawnKey = Convert.ToInt32(Red["PawnRedeem_PawnKey"]);
                PPN.PawnGoods_Key = PPR.PawnRedeem_PawnKey;
                PPR.PawnRedeem_SeviceCharge = Convert.ToDouble(Red["PawnRedeem_SeviceCharge"]);
                PPR.PawnRedeem_AmtPaid = Convert.ToDouble(Red["PawnRedeem_AmtPaid"]);
                PPR.PawnRedeem_AmtGiven = Convert.ToDouble(Red["PawnRedeem_AmtGiven"]);
                PPR.PawnRedeem_Interest = Convert.ToDouble(Red["PawnRedeem_Interest"]);
                PPR.PawnRedeem_IniFee = Convert.ToDouble(Red["PawnRedeem_IniFee"]);
                PPR.PawnRedeem_Month = Convert.ToInt32(Red["PawnRedeem_Month"].ToString());
                PPR.PawnRedeem_Year = Convert.ToInt32(Red["PawnRedeem_Year"].ToString());
                PPR.PawnRedeem_SalesKey = Convert.ToInt32(Red["PawnRedeem_SalesKey"].ToString());
                PPR.PawnRedeem_CmpKey = Convert.ToInt32(Red["PawnRedeem_CmpKey"].ToString());
                PPR.PawnRedeem_Status = Convert.ToInt32(Red["PawnRedeem_Status"].ToString());
                PPR.PawnRedeem_CashAmtGiven = Convert.ToDouble(Red["PawnRedeem_CashAmtGiven"].ToString());
                PPR.PawnRedeem_CashAmtGiven1 = Convert.ToDouble(Red["PawnRedeem_CashAmtGiven1"].ToString());
                PPR.PawnRedeem_MPay = Convert.ToInt32(Red["PawnRedeem_MPay"].ToString());
                PPR.PawnRedeem_WsKey = Convert.ToInt32(Red["PawnRedeem_WsKey"].ToString());
                PPR.PawnRedeem_MPay1 = Convert.ToInt32(Red["PawnRedeem_MPay1"].ToString());
                PPR.PawnRedeem_No = Convert.ToInt32(Red["PawnRedeem_No"].ToString());
                PPR.PawnRedeem_PostType = Convert.ToInt32(Red["PawnRedeem_PostType"].ToString());
                PPR.PawnRedeem_PawnDocNo = Red["PawnRedeem_PawnDocNo"].ToString();
                PPR.PawnRedeem_IntPer = Convert.ToDouble(Red["PawnRedeem_IntPer"]);
                LoadRedeemData();
                Loaded = 1;
            }
            return Loaded;
        }

        /// <summary>
        /// Rebuilds PRD from the redemption lines whose PawnRedeemData_PawnKey equals
        /// PPR.PawnRedeem_Key, in Pos order. That column holds the redemption key, not the pledge
        /// key, as the join in GetPawnRedeemDate also shows. PRD is cleared first, so a redemption
        /// without lines leaves it empty.
        /// </summary>
        public static void LoadRedeemData()
        {
            int Key = 0;
            int PawnKey = 0;
            DataTable PawnTbl = new DataTable();
            PRD.Clear();
            var PawnTable = LoadDbResultsDt("SELECT PawnRedeemData_Key,PawnRedeemData_PawnKey,PawnRedeemData_BinKey,PawnRedeemData_ItemCode,PawnRedeemData_Desc,"+
                "PawnRedeemData_Qty,PawnRedeemData_GivenAmt,PawnRedeemData_Int,PawnRedeemData_Status, PawnRedeemData_DateDone,"+
                "PawnRedeemData_Desc1,PawnRedeemData_Desc2,PawnRedeemData_Desc3,PawnRedeemData_Desc4,PawnRedeemData_Desc5,PawnRedeemData_Pos "+
                "FROM pawnredeemdata WHERE PawnRedeemData_PawnKey= " + PPR.PawnRedeem_Key + " ORDER BY PawnRedeemData_Pos");
            foreach (DataRow dg in PawnTable.Rows)
            {
                Key = Convert.ToInt32(dg["PawnRedeemData_Key"].ToString());
                var Code = dg["PawnRedeemData_ItemCode"].ToString();
                var Desc = dg["PawnRedeemData_Desc"].ToString();
                var Desc1 = dg["PawnRedeemData_Desc1"].ToString();
                var Desc2 = dg["PawnRedeemData_Desc2"].ToString();
                var Desc3 = dg["PawnRedeemData_Desc3"].ToString();
                var Desc4 = dg["PawnRedeemData_Desc4"].ToString();
                var Desc5 = dg["PawnRedeemData_Desc5"].ToString();
                PawnKey = Convert.ToInt32(dg["PawnRedeemData_PawnKey"].ToString());
                int BinKey = Convert.ToInt32(dg["PawnRedeemData_BinKey"].ToString());
                var Qty = Convert.ToDouble(dg["PawnRedeemData_Qty"].ToString());
                var GivenAmt = Convert.ToDouble(dg["PawnRedeemData_GivenAmt"].ToString());
                var Int = Convert.ToDouble(dg["PawnRedeemData_Int"].ToString());
                int Status = Convert.ToInt32(dg["PawnRedeemData_Status"].ToString());
                var DateDone = Convert.ToDateTime(dg["PawnRedeemData_DateDone"]);
                int Pos = Convert.ToInt32(dg["PawnRedeemData_Pos"].ToString());
                PRD.Add(new PawnRedeemData
                {
                    PawnRedeemData_Key = Key,
                    PawnRedeemData_BinKey = BinKey,
                    PawnRedeemData_DateDone = DateDone,
                    PawnRedeemData_Desc1 = Desc1,
                    PawnRedeemData_Desc2 = Desc2,
                    PawnRedeemData_Desc3 = Desc3,
                    PawnRedeemData_Desc4 = Desc4,
                    PawnRedeemData_Desc5 = Desc5,
                    PawnRedeemData_Desc = Desc,
                    PawnRedeemData_GivenAmt = GivenAmt,
                    PawnRedeemData_ItemCode = Code,
                    PawnRedeemData_PawnKey = PawnKey,
                    PawnRedeemData_Qty = Qty,
                    PawnRedeemData_Status = Status,
                    PawnRedeemData_Pos = Pos,
                    PawnRedeemData_Int = Int
                });
            }
        }

        //Credit Note
        public static int LoadPawnCreditNote(string DocNo,int CmpKey)
        {
            // Loads a credit note by number within company CmpKey into PCN, with no status filter,
            // then its lines into PCD. Returns 1 when a row matched. PCD is cleared only inside
            // LoadCrNoteData, so with no match both PCN and PCD keep their previous contents.
            int Loaded = 0;
            DataTable PawnTbl = new DataTable();
            
            var PawnCrNTbl = LoadDbResultsDt("SELECT PawnCredit_UKey,"+
                "PawnCredit_ClientKey,PawnCredit_PawnKey,PawnCredit_Amount,PawnCredit_Date,PawnCredit_Month,"+
                "PawnCredit_Year,PawnCredit_ReasonKey,PawnCredit_WorkStationKey,PawnCredit_StaffKey,PawnCredit_CmpKey,"+
                "PawnCredit_PostType,PawnCredit_Status "+
                "FROM pawncredit WHERE PawnCredit_CrNo='" + SqlText(DocNo) + "' AND PawnCredit_CmpKey =" + CmpKey);
            foreach (DataRow Crn in PawnCrNTbl.Rows)
            {
                PCN.PawnCredit_CrNo = DocNo;
                PCN.PawnCredit_Key = Convert.ToInt32(Crn["PawnCredit_UKey"].ToString());
                PCN.PawnCredit_ClientKey = Convert.ToInt32(Crn["PawnCredit_ClientKey"].ToString());
                PCN.PawnCredit_Date = Convert.ToDateTime(Crn["PawnCredit_Date"]);
                PCN.PawnCredit_PawnKey = Convert.ToInt32(Crn["PawnCredit_PawnKey"]);
                PCN.PawnCredit_Amount = Convert.ToDouble(Crn["PawnCredit_Amount"]);
                PCN.PawnCredit_Status = Convert.ToInt32(Crn["PawnCredit_Status"]);
                PCN.PawnCredit_Month = Convert.ToInt32(Crn["PawnCredit_Month"].ToString());
                PCN.PawnCredit_Year = Convert.ToInt32(Crn["PawnCredit_Year"].ToString());
                PCN.PawnCredit_StaffKey = Convert.ToInt32(Crn["PawnCredit_StaffKey"].ToString());
                PCN.PawnCredit_WsKey = Convert.ToInt32(Crn["PawnCredit_WorkStationKey"].ToString());
                PCN.PawnCredit_ReasonKey = Convert.ToInt32(Crn["PawnCredit_ReasonKey"].ToString());
                PCN.PawnCredit_CmpKey = Convert.ToInt32(Crn["PawnCredit_CmpKey"].ToString());
                PCN.PawnCredit_PostType = Convert.ToInt32(Crn["PawnCredit_PostType"].ToString());
                // Must follow the PawnCredit_Key assignment, since LoadCrNoteData uses that key to
                // select the lines.
                LoadCrNoteData();
                Loaded = 1;
            }
            return Loaded;
        }

        /// <summary>
        /// Rebuilds PCD from the pawncreditdata rows whose PawnCreditData_CrKey equals
        /// PCN.PawnCredit_Key, in database order. The local PawnKey carries
        /// PawnCreditData_PawnDataKey into the entry field of the same name.
        /// </summary>
        public static void LoadCrNoteData()
        {
            int Key = 0;
            int PawnKey = 0;
            DataTable PawnTbl = new DataTable();
            PCD.Clear();
            var PawnTable = LoadDbResultsDt("SELECT PawnCreditData_Key,PawnCreditData_CrKey,PawnCreditData_PawnDataKey," +
                "PawnCreditData_PawnDocNo,PawnCreditData_ItemCode,PawnCreditData_Desc,PawnCreditData_GivenAmt,PawnCreditData_Date " +
                "FROM pawncreditdata WHERE PawnCreditData_CrKey= " + PCN.PawnCredit_Key);
            foreach (DataRow dg in PawnTable.Rows)
            {
                Key = Convert.ToInt32(dg["PawnCreditData_Key"].ToString());
                int CrnKey = Convert.ToInt32(dg["PawnCreditData_CrKey"].ToString());
                var PawnDocNo = dg["PawnCreditData_PawnDocNo"].ToString();
                var Code = dg["PawnCreditData_ItemCode"].ToString();
                var Desc = dg["PawnCreditData_Desc"].ToString();
                PawnKey = Convert.ToInt32(dg["PawnCreditData_PawnDataKey"].ToString());
                var GivenAmt = Convert.ToDouble(dg["PawnCreditData_GivenAmt"].ToString());
                var DateDone = Convert.ToDateTime(dg["PawnCreditData_Date"]);
                PCD.Add(new PawnCrNData
                {
                    PawnCreditData_Key = Key,
                    PawnCreditData_CrKey = CrnKey,
                    PawnCreditData_PawnDataKey = PawnKey,
                    PawnCreditData_Date = DateDone,
                    PawnCreditData_Desc = Desc,
                    PawnCreditData_GivenAmt = GivenAmt,
                    PawnCreditData_ItemCode = Code,
                    PawnCreditData_PawnDocNo = PawnDocNo
                });
            }
        }

        /// <summary>
        /// Returns the whole-number percentage of a client's pledges that were redeemed. Removed
        /// pledges are left out of the divisor, while deleted ones stay in the total. Example: 10
        /// pledges with 2 removed and 3 redeemed give 3 / (10 - 2) * 100 = 37.5, returned as 37.
        /// </summary>
        public static int GetRedeemRate(int Key)
        {
            string SQL;
            double Tot = 0;double Rem = 0;double Red = 0;
            DataTable PawnTbl = new DataTable();
            string DocDate = MyTime.GetStringFullDateCurTime(PRG.GlobalDate);
            // When PawnRedRateCur is 1, only pledges dated on or after the text that
            // MyTime.GetStringFullDateCurTime builds from PRG.GlobalDate are counted. Any other
            // value counts the client's whole history.
            if (PWN.PawnRedRateCur == 1)
            {
                SQL = "SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_ClientKey=" + Key + " AND PawnGoods_Date>='" + SqlText(DocDate) + "'";
            }
            else
            {
                SQL = "SELECT PawnGoods_Status FROM pawngoods WHERE PawnGoods_ClientKey=" + Key;
            }
            var PawnGoodsTbl = LoadDbResultsDt(SQL);
            foreach (DataRow dr in PawnGoodsTbl.Rows)
            {
                int Status = Convert.ToInt32(dr["PawnGoods_Status"].ToString()); //0=Active 1=Overmax 2=Redeemed 3=Removed 9=Deleted
                Tot++;
                if (Status == 2)
                {
                    Red++;
                }
                if (Status == 3)
                {
                    Rem++;
                }
            }
            // Prevents a division by zero when the client has no pledges or only removed ones;
            // such a client gets 0.
            if (Tot - Rem <= 0)
            {
                return 0;
            }
            // The cast to int truncates toward zero, so a rate of 99.9 percent is reported as 99.
            return (int)(Red / (Tot - Rem) * 100);
        }

        //Prefs
        public static int LoadPawnPrefs()
        {
            // Prefs are reset to a new instance before the query, so a company with no pawnpref
            // row gets a fresh PawnPrefs instead of the previous company's settings. The method
            // returns 0 whether or not a row was found, and with several rows the last one wins.
            PWN = new PawnPrefs();
            DataTable PawnTbl = new DataTable();
            var PawnGoodsTbl = LoadDbResultsDt("SELECT PawnPref_UKey,"+
                "PawnPref_PawnMarkup,PawnPref_PawnMarkup2,PawnPref_PawnSeviceCharge,PawnPref_PawnSeviceChargeLess,"+
                "PawnPref_PawnSeviceChargePer,PawnPref_DailyCashShowCoin,PawnPref_PawnIniPer,PawnPref_PawnIniPerAbove,PawnPref_PawnIniAboveAmt,"+
                "PawnPref_PawnMaxIniFee,PawnPref_PawnDaysPerMonth,PawnPref_PawnDefDept,PawnPref_MaxPledge,PawnPref_PawnManDates,"+
                "PawnPref_PawnExpireDays,PawnPref_PawnPrnExt,PawnPref_PawnShortAdd,PawnPref_PawnMfrcNo,PawnPref_PawnIntDaily,"+
                "PawnPref_PawnRetainDue,PawnPref_PawnDueDateMan,PawnPref_PawnNatCrdAct,PawnPref_PawnRedRateCur,PawnPref_PawnShowName,PawnPref_PawnUpdateInt,"+
                "PawnPref_PawnAutoDocNo,PawnPref_PawnZeroCalc,PawnPref_PawnPrnNewNo "+
                "FROM pawnpref WHERE PawnPref_CmpKey =" + PRG.CurCmpKey);
            foreach (DataRow dr in PawnGoodsTbl.Rows)
            {
                string Pref = "";
                // Each value is read as text and then converted. An empty or NULL column makes
                // Convert throw a FormatException, and decimal values are parsed with the current
                // culture's number format.
                Pref = dr["PawnPref_UKey"].ToString();
                PWN.Key = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnMarkup"].ToString();
                PWN.PawnMarkup = Convert.ToDouble(Pref);
                // PawnDefDept, like PawnMfrcNo further down, is stored as text without conversion,
                // so a NULL there becomes an empty string instead of an exception.
                PWN.PawnDefDept = dr["PawnPref_PawnDefDept"].ToString();
                Pref = dr["PawnPref_PawnMarkup2"].ToString();
                PWN.PawnMarkup2 = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnSeviceCharge"].ToString();
                PWN.PawnSeviceCharge = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnSeviceChargeLess"].ToString();
                PWN.PawnSeviceChargeLess = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnSeviceChargePer"].ToString();
                PWN.PawnSeviceChargePer = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnIniPer"].ToString();
                PWN.PawnIniPer = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnIniPerAbove"].ToString();
                PWN.PawnIniPerAbove = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnIniAboveAmt"].ToString();
                PWN.PawnIniAboveAmt = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnMaxIniFee"].ToString();
                PWN.PawnMaxIniFee = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnDaysPerMonth"].ToString();
                PWN.PawnDaysPerMonth = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_PawnManDates"].ToString();
                PWN.PawnManDates = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnExpireDays"].ToString();
                PWN.PawnExpireDays = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnAutoDocNo"].ToString();
                PWN.PawnAutoDocNo = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnPrnExt"].ToString();
                PWN.PawnPrnExt = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnShortAdd"].ToString();
                PWN.PawnShortAdd = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnIntDaily"].ToString();
                PWN.PawnIntDaily = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnRetainDue"].ToString();
                PWN.PawnRetainDue = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnDueDateMan"].ToString();
                PWN.PawnDueDateMan = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnNatCrdAct"].ToString();
                PWN.PawnNatCrdAct = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnRedRateCur"].ToString();
                PWN.PawnRedRateCur = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnShowName"].ToString();
                PWN.PawnShowName = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnUpdateInt"].ToString();
                PWN.PawnUpdateInt = Convert.ToInt32(Pref);
                PWN.PawnMfrcNo = dr["PawnPref_PawnMfrcNo"].ToString();
                Pref = dr["PawnPref_PawnZeroCalc"].ToString();
                PWN.PawnZeroCalc = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_PawnPrnNewNo"].ToString();
                PWN.PawnPrnNewNo = Convert.ToInt32(Pref);
                Pref = dr["PawnPref_MaxPledge"].ToString();
                PWN.PawnMaxPledge = Convert.ToDouble(Pref);
                Pref = dr["PawnPref_DailyCashShowCoin"].ToString();
                PWN.PawnDailyCashShowCoin = Convert.ToInt32(Pref);
            }
            return 0;
        }

        //Pawn Summary
        public static (int,double) GetAllItemsInStock(int Day,int Month,int Year,int BrnKey)
        {
            // Returns the number of pledges still held (status 0 or 1) that were made on one
            // calendar day in one branch of the current company and region, together with their
            // total given amount.
            double Amt = 0;int Total = 0;
            DataTable PawnTbl = new DataTable();
            // Day, month and year are matched separately with DAY(), MONTH() and YEAR(). Grouping
            // by branch means no row is returned when nothing matches, so the pair stays (0, 0)
            // instead of carrying a NULL sum.
            var dTbl = LoadDbResultsDt("SELECT SUM(PawnGoods_GivenAmount) AS PGA,COUNT(PawnGoods_Key) AS CNT FROM pawngoods WHERE PawnGoods_Status IN (0,1) AND  PawnGoods_CmpKey=" + PRG.CurCmpKey + " AND PawnGoods_RgnKey = " + PRG.CurRgnKey+
                " AND PawnGoods_BrnKey = " + BrnKey + " AND DAY(PawnGoods_Date) = " + Day + " AND MONTH(PawnGoods_Date) = " + Month + " AND YEAR(PawnGoods_Date)=" + Year + " GROUP BY PawnGoods_BrnKey");
            foreach (DataRow dr in dTbl.Rows)
            {
                Amt = Convert.ToDouble(dr["PGA"]);
                Total = Convert.ToInt32(dr["CNT"]);
            }
            return (Total, Amt);
        }

        /// <summary>
        /// Escapes text for use inside a single-quoted SQL literal by doubling each backslash and
        /// then each single quote. Example: it's becomes it''s, which the database reads back as
        /// it's. A null value is treated as empty text.
        /// </summary>
        private static string SqlText(string Value)
        {
            if (Value == null)
            {
                return "";
            }
            return Value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Reduces a comma-separated key list to numbers only. Each part is trimmed, kept only if
        /// it parses as a long, and written back in invariant form. Example: " 12, x,34" becomes
        /// "12,34". When nothing parses, including for a null list, it returns NULL, so IN (NULL)
        /// matches no row and the callers end up with their zero results.
        /// </summary>
        private static string SqlKeyList(string Keys)
        {
            var List = new List<string>();
            foreach (var Part in (Keys ?? "").Split(','))
            {
                if (long.TryParse(Part.Trim(), out long Num))
                {
                    List.Add(Num.ToString(CultureInfo.InvariantCulture));
                }
            }
            return List.Count > 0 ? string.Join(",", List) : "NULL";
        }

    }
}
