/*
 * Loads point-of-sale data from MySQL into static fields and lists that other code reads after
 * each call. Each loader builds a SQL string, runs it through DbApi.LoadDbResultsDt, converts
 * every row's columns with Convert and ToString, and adds a typed record to its list. Each loader
 * clears its list first, so calling it again replaces the contents instead of adding to them. The
 * lookup methods near the end return values from the last matching row instead, or zeros when no
 * row matches. Some loaders take the company and terminal from Common.PRG.CurCmpKey and
 * Common.POS.Key, so those must be set before these loaders are called.
 */
using static AccountsManagement.Common;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace AccountsManagement.POS
{
    public class PosCommon
    {
        /// <summary>
        /// Header values of one transaction, written only by LoadTrans; when no row matches they
        /// keep whatever an earlier call stored.
        /// </summary>
        private static string PosTrans_BatchID;
        private static string PosTrans_DateOpen;
        private static string PosTrans_TerminalID;
        private static int PosTrans_SalesPersonKey;
        private static double PosTrans_SubTotal;
        private static double PosTrans_Total;
        private static double PosTrans_Discount;
        private static double PosTrans_Vat;
        private static double PosTrans_CashGiven;
        private static double PosTrans_Change;

        /// <summary>
        /// Shared caches, each filled by one Load method below; they are public and static, so
        /// every caller sees the same list until the next reload clears it.
        /// </summary>
        public static List<PosStock> PST = new List<PosStock>();
        public static List<PosMenuNames> PMN = new List<PosMenuNames>();
        public static List<PosMenu> PMU = new List<PosMenu>();
        public static List<PosMenuItems> PMI = new List<PosMenuItems>();
        public static List<PosMenuSwop> PSM = new List<PosMenuSwop>();
        public static List<PosMenuAdd> PMA = new List<PosMenuAdd>();
        public static List<WorkingStock> WST = new List<WorkingStock>();
        public static List<PosMeal> PML = new List<PosMeal>();

        /// <summary>
        /// Reads the header of the transaction whose key is given, but only if its status is 2, and
        /// copies the columns into the private static fields above.
        /// </summary>
        public static void LoadTrans(int key)
        {
            string bld;
            DataTable dt = new DataTable();

            // DATE_FORMAT with %d/%c/%Y %H:%i returns day/month/year hours:minutes as text, with
            // the month not zero-padded, so PosTrans_DateOpen holds a display string rather than a
            // DateTime.
            bld = "SELECT PosTrans_BatchID,DATE_FORMAT(PosTrans_DateOpen,\"%d/%c/%Y %H:%i\") AS PosTrans_DateOpen,PosTrans_TerminalID,PosTrans_SalesPersonKey,PosTrans_SubTotal,PosTrans_Total,PosTrans_Discount,PosTrans_Vat,PosTrans_CashGiven,PosTrans_Change " +
                  "FROM postrans WHERE PosTrans_Status=2 AND PosTrans_UKey=" + key.ToString();

            dt = DbApi.LoadDbResultsDt(bld);

            // The key should match at most one row; if several did, the last row's values would
            // win because each pass overwrites the same fields.
            foreach (DataRow dr in dt.Rows)
            {
                PosTrans_BatchID = dr["PosTrans_BatchID"].ToString();
                PosTrans_DateOpen = dr["PosTrans_DateOpen"].ToString();
                PosTrans_TerminalID = dr["PosTrans_TerminalID"].ToString();
                // Numeric columns go through ToString and then Convert, so a NULL value becomes an
                // empty string and the conversion throws FormatException.
                PosTrans_SubTotal = Convert.ToDouble(dr["PosTrans_SubTotal"].ToString());
                PosTrans_Total = Convert.ToDouble(dr["PosTrans_Total"].ToString());
                PosTrans_SalesPersonKey = Convert.ToInt32(dr["PosTrans_SalesPersonKey"].ToString());
                PosTrans_Discount = Convert.ToDouble(dr["PosTrans_Discount"].ToString());
                PosTrans_Vat = Convert.ToDouble(dr["PosTrans_Vat"].ToString());
                PosTrans_CashGiven = Convert.ToDouble(dr["PosTrans_CashGiven"].ToString());
                PosTrans_Change = Convert.ToDouble(dr["PosTrans_Change"].ToString());
            }
        }

        /// <summary>
        /// Walks the live lines (status 0) of one transaction in their stored position order and
        /// builds a fixed-width text line for each.
        /// </summary>
        public static void LoadTransData (int key)
        {
            // These locals are declared outside the loop, so after it ends they hold the last
            // line's values, or their start values when the transaction has no lines.
            string code = "", name = ""; double qty = 0; double price = 0, unitprice=0;

            string bld;
            DataTable dt = new DataTable();
            bld = "SELECT PosTransData_StockCode,PosTransData_StockName,PosTransData_Qty,PosTransData_Price FROM postransdata " +
                 "WHERE PosTransData_Status=0 AND PosTransData_TransKey=" + key.ToString() + " ORDER BY PosTransData_Pos";

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                code = dr["PosTransData_StockCode"].ToString();
                name = dr["PosTransData_StockName"].ToString();
                qty = Convert.ToDouble(dr["PosTransData_Qty"].ToString());
                price = Convert.ToDouble(dr["PosTransData_Price"].ToString());
                // Price is the line total, so dividing by quantity gives the unit price, for
                // example 30 / 3 = 10; a quantity of 0 gives Infinity or NaN with double math
                // instead of an exception.
                unitprice = price / qty;

                // Code is left-aligned in 14 characters and name in 26; the 9-wide field wraps the
                // unit price joined to the 7-wide quantity and 10-wide price, so it adds no
                // padding once that combined text is 9 characters or longer.
                string Rep = string.Format("{0,-14}", code) + string.Format("{0,-26}", name) + string.Format("{0,9}", unitprice.ToString() + string.Format("{0,7}", qty) + string.Format("{0,10}", price));
            }
        }
        /// <summary>
        /// Builds the quick-key buttons for the current company and terminal, one PosStock per
        /// postermquickstock row, with that terminal's function for the button's tab.
        /// </summary>
        public static void LoadPosStock()
        {
            int key, tab = 0, keyno = 0, termkey = 0, tabfunc = 0, imgsize = 0;
            string stockcode, stockTxt, name;

            // Declared once outside the loop and set only when the stored size is positive, so a
            // row with size 0 keeps the array of an earlier row, or null if no earlier row had
            // one.
            byte[] myArray = null;

            string bld;
            DataTable dt = new DataTable();
            // Clearing before the query means the list is empty, not stale, if the query returns
            // no rows.
            PST.Clear();

            // The join with posterminal adds the eight tab-function columns of the terminal to
            // every row; ordering by tab then key number makes PST follow the button layout.
            bld = "SELECT PosTermQuickStock_UKey,PosTermQuickStock_StockCode,PosTermQuickStock_StockTxt,PosTermQuickStock_Tab,PosTermQuickStock_KeyNo,PosTermQuickStock_Size,PosTermQuickStock_Blob" +
                                            ",PosTerminal_TabFuncion1,PosTerminal_TabFuncion2,PosTerminal_TabFuncion3,PosTerminal_TabFuncion4,PosTerminal_TabFuncion5,PosTerminal_TabFuncion6,PosTerminal_TabFuncion7,PosTerminal_TabFuncion8" +
                     ",PosTermQuickStock_Name,PosTermQuickStock_TermKey" +      
                " FROM postermquickstock,posterminal WHERE PosTermQuickStock_CmpKey= " + Common.PRG.CurCmpKey.ToString() + " AND PosTerminal_UKey=PosTermQuickStock_TermKey AND PosTermQuickStock_TermKey=" 
                  + Common.POS.Key.ToString()+ " ORDER BY PosTermQuickStock_Tab," +
                "PosTermQuickStock_KeyNo";

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                key = Convert.ToInt32(dr["PosTermQuickStock_UKey"].ToString());
                stockcode = dr["PosTermQuickStock_StockCode"].ToString();
                stockTxt = dr["PosTermQuickStock_StockTxt"].ToString();
                tab = Convert.ToInt32(dr["PosTermQuickStock_Tab"].ToString());
                keyno = Convert.ToInt32(dr["PosTermQuickStock_KeyNo"].ToString());
                imgsize = Convert.ToInt32(dr["PosTermQuickStock_Size"].ToString());
                // The blob is cast to byte[] only when the size column says an image exists, so
                // rows without one never have their blob column cast.
                if (imgsize > 0)
                {
                    myArray = (byte[])dr["PosTermQuickStock_Blob"];
                }

                // Picks the PosTerminal_TabFuncion column whose number equals the row's tab, for
                // example tab 3 reads PosTerminal_TabFuncion3; for a tab outside 1 to 8, tabfunc
                // keeps the previous row's value, or 0 for the first row.
                if (tab == 1) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion1"].ToString()); }
                if (tab == 2) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion2"].ToString()); }
                if (tab == 3) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion3"].ToString()); }
                if (tab == 4) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion4"].ToString()); }
                if (tab == 5) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion5"].ToString()); }
                if (tab == 6) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion6"].ToString()); }
                if (tab == 7) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion7"].ToString()); }
                if (tab == 8) { tabfunc = Convert.ToInt32(dr["PosTerminal_TabFuncion8"].ToString()); }

                name = dr["PosTermQuickStock_Name"].ToString();
                termkey = Convert.ToInt32(dr["PosTermQuickStock_TermKey"].ToString());

                PST.Add(new PosStock { Key = key, KeyNo = keyno, StockCode = stockcode, StockTxt = stockTxt, Tab = tab,
                    TermKey=termkey, ImageByte= myArray, TabFunction=tabfunc,ImageSize=imgsize,Name=name });
            }
        }
        /// <summary>
        /// Fills PMN with the menu names of the given company, skipping rows whose status is 9.
        /// </summary>
        public static void LoadPosMenuNames(int CmpKey)
        {
            int key, type, cmpkey;
            string name;

            string bld;
            DataTable dt = new DataTable();
            PMN.Clear();

            bld = "SELECT PosMenuNames_UKey,PosMenuNames_Name,PosMenuNames_Type,PosMenuNames_CmpKey FROM posmenunames " +
                 "WHERE PosMenuNames_Status !=9 " +
                 "AND PosMenuNames_CmpKey=" + CmpKey.ToString();

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                key = Convert.ToInt32(dr["PosMenuNames_UKey"].ToString());
                name = dr["PosMenuNames_Name"].ToString();
                type = Convert.ToInt32(dr["PosMenuNames_Type"].ToString());
                cmpkey = Convert.ToInt32(dr["PosMenuNames_CmpKey"].ToString());

                PMN.Add(new PosMenuNames
                {
                    Key= key,
                    Name= name,
                    CmpKey = cmpkey,
                    Type=type
                });
            }
        }
         /// <summary>
         /// Fills PMU with the current company's menus, skipping status 9; NameKey links each menu
         /// to a PosMenuNames key loaded by LoadPosMenuNames.
         /// </summary>
         public static void LoadPosMenu()
        {
            int key, cmpkey, menakey, type;
            string name, code, desc, kitchprn;
            double cost, salesprice, altprice;

            string bld;
            DataTable dt = new DataTable();
            PMU.Clear();

            // Unlike LoadPosMenuNames and LoadPosMenuSwop, this reads the company from
            // Common.PRG.CurCmpKey rather than taking a parameter.
            bld = "SELECT PosMenu_UKey,PosMenu_NameKey,PosMenu_Code,PosMenu_Name,PosMenu_Desc,PosMenu_KitchenPrn,PosMenu_Cost,PosMenu_SellPrice,PosMenu_AltPrice,PosMenu_CmpKey,PosMenu_Type FROM posmenu " +
                 "WHERE PosMenu_Status != 9 " +
                 "AND PosMenu_CmpKey=" + Common.PRG.CurCmpKey.ToString();

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                key = Convert.ToInt32(dr["PosMenu_UKey"].ToString());
                code = dr["PosMenu_Code"].ToString();
                name = dr["PosMenu_Name"].ToString();
                desc = dr["PosMenu_Desc"].ToString();
                kitchprn = dr["PosMenu_KitchenPrn"].ToString();
                cost = Convert.ToDouble(dr["PosMenu_Cost"].ToString());
                salesprice = Convert.ToDouble(dr["PosMenu_SellPrice"].ToString());
                altprice = Convert.ToDouble(dr["PosMenu_AltPrice"].ToString());
                cmpkey = Convert.ToInt32(dr["PosMenu_CmpKey"].ToString());
                menakey = Convert.ToInt32(dr["PosMenu_NameKey"].ToString());
                type = Convert.ToInt32(dr["PosMenu_Type"].ToString());

                PMU.Add(new PosMenu
                {
                    Key = key,
                    CmpKey = cmpkey,
                    Code = code,
                    CostPrice = cost,
                    Name = name,
                    SalesPrice = salesprice,
                    NameKey=menakey,
                    Desc=desc,
                    AltPrice=altprice,
                    KitchenPrn=kitchprn,
                    Type=type

                });
            }
        }
        /// <summary>
        /// Fills PMI with menu item rows, either those of one menu or, when how is 1, one row per
        /// item code across the whole table.
        /// </summary>
        public static void LoadPosMenuItems(int psmenukey,int how)
        {
            int key, menukey, stdkey, type;
            double qty, cost, stsize, stweight;
            string code, desc;

            string bld;
            DataTable dt = new DataTable();
            PMI.Clear();

            bld = "SELECT PosMenuItems_Key,PosMenuItems_MenuKey,PosMenuItems_Code,PosMenuItems_Desc,PosMenuItems_Qty " +
                ",PosMenuItems_Cost,PosMenuItems_StKey,PosMenuItems_StSize,PosMenuItems_StWeight,PosMenuItems_StDataKey FROM posmenuitems " +
                 "WHERE PosMenuItems_MenuKey=" + psmenukey.ToString() + " ORDER BY PosMenuItems_Code";

            // When how is 1 this query replaces the one above: psmenukey is ignored, no company or
            // menu filter applies, and GROUP BY returns a single row per code, ordered by code.
            if (how == 1) { bld = "SELECT PosMenuItems_Key,PosMenuItems_MenuKey,PosMenuItems_Code,PosMenuItems_Desc,PosMenuItems_Qty " +
                ",PosMenuItems_Cost,PosMenuItems_StKey,PosMenuItems_StSize,PosMenuItems_StWeight,PosMenuItems_StDataKey FROM posmenuitems " +
                 "GROUP BY PosMenuItems_Code ORDER BY PosMenuItems_Code"; }

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                key = Convert.ToInt32(dr["PosMenuItems_Key"].ToString());
                code = dr["PosMenuItems_Code"].ToString();
                desc = dr["PosMenuItems_Desc"].ToString();
                qty = Convert.ToDouble(dr["PosMenuItems_Qty"].ToString());
                cost = Convert.ToDouble(dr["PosMenuItems_Cost"].ToString());
                menukey = Convert.ToInt32(dr["PosMenuItems_MenuKey"].ToString());
                // The PosMenuItems_StKey value is held in the local named type and stored as
                // StKey, while PosMenuItems_StDataKey becomes StdKey.
                type = Convert.ToInt32(dr["PosMenuItems_StKey"].ToString());
                stdkey = Convert.ToInt32(dr["PosMenuItems_StDataKey"].ToString());
                stsize = Convert.ToDouble(dr["PosMenuItems_StSize"].ToString());
                stweight = Convert.ToDouble(dr["PosMenuItems_StWeight"].ToString());

                PMI.Add(new PosMenuItems
                {
                    Key = key,
                    Code = code,
                    CostPrice = cost,
                    Desc = desc,
                    MenuKey = menukey,
                    StKey = type,
                    Qty = qty,
                    StdKey = stdkey,
                    StSize = stsize,
                    StWeight = stweight
                });
            }
        }
        /// <summary>
        /// Fills PSM with the swop rows of the given company, skipping status 9; each row carries
        /// the code and description of the menu item being replaced and of its replacement.
        /// </summary>
        public static void LoadPosMenuSwop(int cmpkey)
        {
            int key, status, oldkey, newkey;
            string code, desc, oldcode, olddesc, newcode, newdesc;
            double cost, sell;

            string bld;
            DataTable dt = new DataTable();
            PSM.Clear();

            bld = "SELECT PosMenuSwop_UKey,PosMenuSwop_Code,PosMenuSwop_Desc,PosMenuSwop_Cost,PosMenuSwop_Sell,PosMenuSwop_MOKey" +
                ",PosMenuSwop_OldCode,PosMenuSwop_OldDesc,PosMenuSwop_MNKey,PosMenuSwop_NewCode,PosMenuSwop_NewDesc,PosMenuSwop_Status" +
                 " FROM posmenuswop WHERE PosMenuSwop_Status != 9 AND PosMenuSwop_CmpKey=" + cmpkey.ToString() ;

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                key = Convert.ToInt32(dr["PosMenuSwop_UKey"].ToString());
                code = dr["PosMenuSwop_Code"].ToString();
                desc = dr["PosMenuSwop_Desc"].ToString();
                cost = Convert.ToDouble(dr["PosMenuSwop_Cost"].ToString());
                sell = Convert.ToDouble(dr["PosMenuSwop_Sell"].ToString());
                // MOKey is stored as OldKey and MNKey as NewKey, pairing with OldCode/OldDesc and
                // NewCode/NewDesc.
                oldkey = Convert.ToInt32(dr["PosMenuSwop_MOKey"].ToString());
                newkey = Convert.ToInt32(dr["PosMenuSwop_MNKey"].ToString());
                oldcode = dr["PosMenuSwop_OldCode"].ToString();
                olddesc = dr["PosMenuSwop_OldDesc"].ToString();
                newcode = dr["PosMenuSwop_NewCode"].ToString();
                newdesc = dr["PosMenuSwop_NewDesc"].ToString();
                status = Convert.ToInt32(dr["PosMenuSwop_Status"].ToString());

                PSM.Add(new PosMenuSwop
                {
                    Key = key,
                    Code = code,
                    CostPrice = cost,
                    Desc = desc,
                    Status = status,
                    NewCode = newcode,
                    NewDesc = newdesc,
                    NewKey = newkey,
                    OldCode = oldcode,
                    OldDesc = olddesc,
                    OldKey = oldkey,
                    SellPrice = sell
                });
            }
        }
        /// <summary>
        /// Fills PMA with the current company's add entries, keeping only key, description and
        /// status and skipping status 9.
        /// </summary>
        public static void LoadPosMenuAdd()
        {
            int key, status;
            string desc;

            string bld;
            DataTable dt = new DataTable();
            PMA.Clear();

            bld = "SELECT  PosMenuAdd_UKey,PosMenuAdd_Desc,PosMenuAdd_Status FROM posmenuadd " +
                 "WHERE PosMenuAdd_Status !=9 " +
                 "AND PosMenuAdd_CmpKey=" + Common.PRG.CurCmpKey.ToString();

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                key = Convert.ToInt32(dr["PosMenuAdd_UKey"].ToString());
                desc = dr["PosMenuAdd_Desc"].ToString();
                status = Convert.ToInt32(dr["PosMenuAdd_Status"].ToString());

                PMA.Add(new PosMenuAdd
                {
                    Key = key,
                    Desc = desc,
                    Status = status
                });
            }
        }
        /// <summary>
        /// Fills WST with working-stock rows for one company, region and branch, ordered by stock
        /// code.
        /// </summary>
        public static int LoadWorkingStock(int cmpkey, int rgnkey, int brnkey)
        {
            WST.Clear();

            DataTable dt = new DataTable();

            string bld;
            int key, stockkey = 0, stkdatakey = 0;
            string stockcode, stockdesc, binname, userdesc1, userdesc2;
            int ukeybin;
            double stkqty, retailprice, wholesaleprice, altprice, costPrice;
            int retailcalc;
            double retailMarkup, wholeMarkup, altMarkup;
            string lastmod;
            int status;
            double calcqty,calccost;

            #region "Stock Qty Tab"

            // Only rows with status 0 are read, so every WorkingStock added here has Status 0; the
            // join with stockbins drops rows whose bin key has no matching bin.
            bld = "SELECT StockWorking_UKey,StockWorking_Code,StockWorking_Name,StockWorking_BinName,StockWorking_UserDesc1,StockWorking_UserDesc2,StockWorking_BinKey,StockWorking_Qty,StockWorking_RetailPrice,StockWorking_WholesalePrice,StockWorking_AltPrice,StockWorking_CostPrice,StockWorking_RetailCalc,StockWorking_RetailMarkup,StockWorking_WholesaleMarkup,StockWorking_AltMarkup,StockWorking_LastModified,StockWorking_Status,StockWorking_StockKey,StockWorking_StockDataKey,StockWorking_CalcQty,StockWorking_CalcCostPrice" +
                 " FROM stockworking,stockbins WHERE StockWorking_Status = 0 AND StockWorking_CmpKey =" + cmpkey.ToString() + " AND StockBins_UKey=StockWorking_BinKey AND StockWorking_RgnKey = " + rgnkey.ToString() + " AND StockWorking_BrnKey = " + brnkey.ToString() + " ORDER BY StockWorking_Code";

            dt = DbApi.LoadDbResultsDt(bld);

            foreach (DataRow dr in dt.Rows)
            {
                key = Convert.ToInt32(dr["StockWorking_UKey"].ToString());
                stockcode = dr["StockWorking_Code"].ToString();
                stockdesc = dr["StockWorking_Name"].ToString();
                binname = dr["StockWorking_BinName"].ToString();
                userdesc1 = dr["StockWorking_UserDesc1"].ToString();
                userdesc2 = dr["StockWorking_UserDesc2"].ToString();
                ukeybin = Convert.ToInt32(dr["StockWorking_BinKey"].ToString());
                stkqty = Convert.ToDouble(dr["StockWorking_Qty"].ToString());
                retailprice = Convert.ToDouble(dr["StockWorking_RetailPrice"].ToString());
                wholesaleprice = Convert.ToDouble(dr["StockWorking_WholesalePrice"].ToString());
                altprice = Convert.ToDouble(dr["StockWorking_AltPrice"].ToString());
                costPrice = Convert.ToDouble(dr["StockWorking_CostPrice"].ToString());
                retailcalc = Convert.ToInt32(dr["StockWorking_RetailCalc"].ToString());
                retailMarkup = Convert.ToDouble(dr["StockWorking_RetailMarkup"].ToString());
                wholeMarkup = Convert.ToDouble(dr["StockWorking_WholesaleMarkup"].ToString());
                altMarkup = Convert.ToDouble(dr["StockWorking_AltMarkup"].ToString());
                // LastModified is converted to a DateTime and stored as yyyy-MM-dd HH:mm text,
                // which drops the seconds.
                lastmod = Convert.ToDateTime(dr["StockWorking_LastModified"]).ToString("yyyy-MM-dd HH:mm");
                status = Convert.ToInt32(dr["StockWorking_Status"].ToString());
                stockkey = Convert.ToInt32(dr["StockWorking_StockKey"].ToString());
                stkdatakey = Convert.ToInt32(dr["StockWorking_StockDataKey"].ToString());
                calcqty = Convert.ToDouble(dr["StockWorking_CalcQty"].ToString());
                calccost = Convert.ToDouble(dr["StockWorking_CalcCostPrice"].ToString());

                // CmpKey, RgnKey and BrnKey come from the arguments rather than from columns; the
                // query filter makes them equal to the row values.
                WST.Add(new WorkingStock {
                    Key =key, Code = stockcode, CostPrice = costPrice, Status = status, AltMarkup = altMarkup, AltPrice = altprice,
                    BrnKey = brnkey, CmpKey = cmpkey, BinName = binname, BinKey = ukeybin,
                    LastModified = lastmod, Name = stockdesc, Qty = stkqty, RetailCalc = retailcalc,
                    RetailMarkup = retailMarkup, RetailPrice = retailprice, RgnKey = rgnkey, UserDesc1 = userdesc1, UserDesc2 = userdesc2, WholesaleMarkup = wholeMarkup, WholesalePrice = wholesaleprice
                ,StockKey=stockkey,CalcCostPrice=calccost,CalcQty=calcqty,
                    StockDataKey=stkdatakey});
            }
            #endregion

            // The result is always 0, whatever the number of rows loaded.
            return 0;
        }
        /// <summary>
        /// Returns the quantity, calculated quantity and working-stock key for a stock key, read
        /// straight from the database instead of from WST.
        /// </summary>
        public static (double,double,int) GetWorkingStockQty (int key)
        {
            DataTable dt = new DataTable();
            double workbeforesql = 0;
            double calcbeforesql = 0;
            int wstkey = 0;
            string bld;

            bld = "SELECT StockWorking_Qty,StockWorking_CalcQty,StockWorking_UKey FROM stockworking WHERE StockWorking_StockKey =" + key.ToString();

            dt = DbApi.LoadDbResultsDt(bld);
            // If several working-stock rows share the stock key, for example one per branch, the
            // last row returned wins; no rows gives (0, 0, 0).
            foreach (DataRow dr in dt.Rows)
            {
                workbeforesql = Convert.ToDouble(dr["StockWorking_Qty"].ToString());
                calcbeforesql = Convert.ToDouble(dr["StockWorking_CalcQty"].ToString());
                // The key is parsed as a double and then cast to int, so it accepts text such as
                // 12.0 as well as 12.
                wstkey = (int)Convert.ToDouble(dr["StockWorking_UKey"].ToString());

            }
            return (workbeforesql,calcbeforesql,wstkey);
        }
        /// <summary>
        /// Finds the postransdata key for a stock code on a given date, returning the last match or
        /// 0 when none exists.
        /// </summary>
        public static int GetPosTransDataKey(string Code,string date)
        {
            DataTable dt = new DataTable();
            int transDataKey = 0;
            string bld;

            // Both values are escaped and placed in quotes; the date is compared with =, so it
            // must match the stored value exactly in the format the database compares it with.
            bld = "SELECT PosTransData_Key FROM postransdata WHERE PosTransData_StockCode='"+SqlEscape(Code)+"' AND PosTransData_Date ='"+ SqlEscape(date) + "'";

            dt = DbApi.LoadDbResultsDt(bld);
            foreach (DataRow dr in dt.Rows)
            {
                transDataKey = (int)Convert.ToDouble(dr["PosTransData_Key"].ToString());
            }
            return transDataKey;
        }
        /// <summary>
        /// Treats null as an empty string; otherwise MySqlHelper.EscapeString escapes quotes and
        /// backslashes so the value can sit inside a quoted SQL literal.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : MySqlHelper.EscapeString(value);
        }
        /// <summary>
        /// Returns the cost price and calculated cost price for a stock key, with the same
        /// last-row-wins rule as GetWorkingStockQty and (0, 0) when no row matches.
        /// </summary>
        public static (double,double) GetWorkingStockCost(int key)
        {
            DataTable dt = new DataTable();
            double costbeforesql = 0;
            double calccostbeforesql = 0;
  
            string bld;

            bld = "SELECT StockWorking_CostPrice,StockWorking_CalcCostPrice FROM stockworking WHERE StockWorking_StockKey =" + key.ToString();

            dt = DbApi.LoadDbResultsDt(bld);
            foreach (DataRow dr in dt.Rows)
            {
                costbeforesql = Convert.ToDouble(dr["StockWorking_CostPrice"].ToString());
                calccostbeforesql = Convert.ToDouble(dr["StockWorking_CalcCostPrice"].ToString());
            }
           
            return (costbeforesql,calccostbeforesql);
        }

        /// <summary>
        /// Sums the opening cash float of every terminal with the given number in the company and
        /// region, and in the branch too when BrnKey is not 0.
        /// </summary>
        public static double GetOpenCashFloat(int TermNo,int CmpKey, int RgnKey, int BrnKey)
        {
            DataTable dt = new DataTable();
            double totFl = 0;
            string bld;

            // BrnKey 0 leaves out the branch filter, so terminal 1 in two branches with floats of
            // 200 and 150 gives 350, while passing one branch's key gives only its float.
            if (BrnKey == 0)
            {
                // COALESCE turns the NULL that SUM gives over no rows into 0, so the query always
                // returns one row.
                bld = "SELECT COALESCE(SUM(PosTerminal_OpeningCashFloat),0) AS PosTerminal_OpeningCashFloat FROM posterminal WHERE PosTerminal_CmpKey=" + CmpKey.ToString() + " AND PosTerminal_RgnKey=" + RgnKey.ToString() +
                    " AND PosTerminal_No =" + TermNo.ToString();
            }
            else
            {
                bld = "SELECT COALESCE(SUM(PosTerminal_OpeningCashFloat),0) AS PosTerminal_OpeningCashFloat FROM posterminal WHERE PosTerminal_CmpKey=" + CmpKey.ToString() + " AND PosTerminal_RgnKey=" + RgnKey.ToString() + " AND PosTerminal_BrnKey=" + BrnKey.ToString() +
                    " AND PosTerminal_No =" + TermNo.ToString();
            }

            dt = DbApi.LoadDbResultsDt(bld);
            // The aggregate returns a single row, so this loop runs once and totFl takes the
            // summed float.
            foreach (DataRow dr in dt.Rows)
            {
                totFl = Convert.ToDouble(dr["PosTerminal_OpeningCashFloat"].ToString());
            }

            return totFl;
        }
    }
}
