/*
 * Defines serializable in-memory records for stock, program settings, point-of-sale setup,
 * invoices, sales, purchases, supplier items, manufacturing, fixed assets and members. There is
 * almost no logic in them; the one conversion is the program type renaming in the PrgReg
 * constructor. Every class has a parameterless constructor, so an instance can be built empty and
 * filled property by property. Several classes also have a positional constructor that copies its
 * arguments into properties in one call, and some have a Clear-style method that resets values so
 * one instance can be reused. Records refer to each other only through int keys such as StockKey,
 * InvKey, PurKey and ManKey, never through object references, so callers must match related rows
 * themselves.
 */
using System;
using System.Threading.Tasks;

namespace AccountsManagement
{
    #region Stock

    /// <summary>
    /// [Serializable] marks the type for .NET runtime serialization. Every member is an
    /// auto-property, so the hidden backing fields are what gets written and read back.
    /// </summary>
    [Serializable()]
    public class StockItem
    {   
        /// <summary>
        /// After this constructor, string properties are null and numeric ones are 0. Code that
        /// reads strings such as UserDesc1 before ClearSTC or a setter has run must be ready for
        /// null.
        /// </summary>
        public StockItem() { }

        /// <summary>
        /// Resets the item for reuse: strings become "" and numbers become 0. RgnKey, BrnKey and
        /// CmpKey are not touched, so a cleared item keeps its region, branch and company keys.
        /// Calling it straight after construction is how the null strings from the constructor
        /// become empty strings.
        /// </summary>
        public void ClearSTC()
        {
            this.Code = "";
            this.Key = 0;
            this.Name = "";
            this.BinName = "";
            this.DeptName = "";
            this.UserDesc1="";
            this.UserDesc2 = "";
            this.UserDesc3 = "";
            this.UserDesc4 = "";
            this.UserDesc5 = "";
            this.DataKey = 0;
            this.DeptKey = 0;
            this.BinKey = 0;
            this.Qty = 0;
            this.QtyBackorder = 0;
            this.RetailPrice = 0;
            this.WholesalePrice = 0;
            this.AltPrice = 0;
            this.CostPrice=0;
            this.UseSerNo=0;
            this.Weight = 0;
            this.MassType = 0;
            this.Size = 0;
            this.PawnStock = 0;
            this.NoBarcode = 0;
            this.ReOrderQty = 0;
            this.ReOrderLevel = 0;
            this.RetailCalc = 0;
            this.RetailMarkup = 0;
            this.WholesaleMarkup = 0;
            this.AltMarkup = 0;
            this.SuplierKey = 0;
            this.SupplierCode = "";
            this.ManufStock = 0;
            this.QtyPurchaseOrder = 0;
            // The three date fields are plain strings, so their format is whatever callers write.
            // Clearing stores "" rather than any date value.
            this.LastModified = "";
            this.DateLastSold = "";
            this.DateLastPurchased = "";
        }


        public string Code { get; set; }
        public string Name { get; set; }
        public string BinName { get; set; }
        public string DeptName { get; set; }
        public string UserDesc1 { get; set; }
        public string UserDesc2 { get; set; }
        public string UserDesc3 { get; set; }
        public string UserDesc4 { get; set; }
        public string UserDesc5 { get; set; }
        public double CostPrice { get; set; }
        public double RetailPrice { get; set; }
        public double WholesalePrice { get; set; }
        public double AltPrice { get; set; }
        public double Weight { get; set; }
        public int MassType { get; set; }
        public double Size { get; set; }
        public double Qty { get; set; }
        public double QtyBackorder { get; set; }
        public double QtyPurchaseOrder { get; set; }
        public double ReOrderQty { get; set; }
        public double ReOrderLevel { get; set; }
        public int RetailCalc { get; set; }
        public double RetailMarkup { get; set; }
        public double WholesaleMarkup { get; set; }
        public double AltMarkup { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
        public int CmpKey { get; set; }
        public int DeptKey { get; set; }
        public int BinKey { get; set; }
        public int PawnStock { get; set; }
        public int NoBarcode { get; set; }
        public int UseSerNo { get; set; }
        /// <summary>
        /// Key and DataKey are separate ints, and ClearSTC zeroes both. Code that copies one record
        /// to another must carry both across.
        /// </summary>
        public int Key { get; set; }
        public int DataKey { get; set; }
        public int SuplierKey { get; set; }
        public string SupplierCode { get; set; }
        public string LastModified { get; set; }
        public string DateLastSold { get; set; }
        public string DateLastPurchased { get; set; }
        public int ManufStock { get; set; }

    }


    /// <summary>
    /// Holds up to five quantity, cost and supplier-key triples for one stock item, linked to it
    /// through StockKey. The slots are fixed, numbered properties, so a sixth entry would need new
    /// members rather than a longer list.
    /// </summary>
    [Serializable()]
    public class StockCosts
    {
        public StockCosts() { }
        /// <summary>
        /// Zeroes all 17 properties, including Key and StockKey. A cleared record is therefore no
        /// longer tied to any stock item until StockKey is set again.
        /// </summary>
        public void ClearSCT()
        {
            this.Key = 0;
            this.StockKey = 0;
            this.Qty1 = 0;
            this.Cost1 = 0;
            this.SupKey1 = 0;
            this.Qty2 = 0;
            this.Cost2 = 0;
            this.SupKey2 = 0;
            this.Qty3 = 0;
            this.Cost3 = 0;
            this.SupKey3 = 0;
            this.Qty4 = 0;
            this.Cost4 = 0;
            this.SupKey4 = 0;
            this.Qty5 = 0;
            this.Cost5 = 0;
            this.SupKey5 = 0;
        }


        public int Key{ get; set; }
        public int StockKey { get; set; }
        public double Qty1 { get; set; }
        public double Cost1 { get; set; }
        public int SupKey1 { get; set; }
        public double Qty2 { get; set; }
        public double Cost2 { get; set; }
        public int SupKey2 { get; set; }
        public double Qty3 { get; set; }
        public double Cost3 { get; set; }
        public int SupKey3 { get; set; }
        public double Qty4 { get; set; }
        public double Cost4 { get; set; }
        public int SupKey4 { get; set; }
        public double Qty5 { get; set; }
        public double Cost5 { get; set; }
        public int SupKey5 { get; set; }
       
    }

   
    /// <summary>
    /// Per-item monthly figures, selected by StockKey together with Year and Month.
    /// </summary>
    [Serializable()]
    public class StockMonths
    {   public StockMonths() { }
        /// <summary>
        /// Positional callers must pass the quantity sold before the quantity purchased, in the
        /// same order as SoldM before PurM. For example, new StockMonths(0, 7, 3, 2020, 500, 300,
        /// 200, 10, 6) stores QSold = 10 and QPur = 6. Swapping the last two arguments would
        /// silently swap the quantities, because both are doubles.
        /// </summary>
        public StockMonths(int key, int stockkey, int month, int year, double soldm, double purm, double profitm, double qsold, double qpur)
        {
            Key= key;
            StockKey = stockkey;
            Month = month;
            Year = year;
            SoldM = soldm;
            PurM = purm;
            ProfitM = profitm;
            QPur = qpur;
            QSold = qsold;
        }

    
        public int Key { get; set; }
        public int StockKey { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public double SoldM { get; set; }
        public double PurM { get; set; }
        public double QSold { get; set; }
        public double QPur{ get; set; }
        public double ProfitM { get; set; }

    }
    #endregion
    #region Program Registry
    [Serializable()]
    public class PrgReg
    {
        public PrgReg() { }

        /// <summary>
        /// Properties missing from this parameter list keep their defaults: CurUser, CurCmpKey,
        /// DefTerm and others stay null or 0, and GlobalDate stays DateTime.MinValue until a caller
        /// sets them. The CmpName argument, not defcmp, is what fills CurCompany; defcmp goes to
        /// DefCmp.
        /// </summary>
        public PrgReg(int program, string m_dsn, string m_dsnuser,
        string m_dsnuserpassword, string m_dsnaddr, string m_version,string m_date,
        string m_registration,string m_prgregpath,string amcompany, int defcmp, int apitimeout,string prgtyp,string termid
            ,string CmpName,int lev,int ishq,int issrv,int islocal,int isBrn) 
        {
            this.Program = program;
            this.m_Dsn = m_dsn;
            this.m_DsnUser = m_dsnuser;
            this.m_DsnUserPassword = m_dsnuserpassword;
            this.m_DsnAddr = m_dsnaddr;
            this.m_Version = m_version;
            this.m_Date = m_date;
            this.m_Registration = m_registration;
            this.m_PrgRegPath = m_prgregpath;
            this.CurCompany = CmpName;
            this.DefCmp = defcmp;
            this.ApiTimeOut = apitimeout;
            // The test is an exact, case-sensitive string comparison. "RESTURANT" is stored as
            // "HOSPITALITY", while any other spelling, another value or null is stored unchanged.
            // Setting PrgType through its property later skips this renaming.
            this.PrgType = prgtyp == "RESTURANT" ? "HOSPITALITY" : prgtyp;     // AM_Setup and WriteDemo write Restaurant as RESTURANT
            this.TermID = termid;
            this.PrgLevel=lev;
            this.isHO=ishq;
            this.isSrv=issrv;
            this.isLocal=islocal;
            this.isBranch=isBrn;
            

        }
       
        
        
        public int Program { get; set; }

        public int DefCmp{ get; set; }
        public int DefTerm { get; set; }
        public int DefFunc { get; set; }
        

        //Local Program types
       public int isHO { get; set; }
       /// <summary>
       /// These flags are ints and are filled, together with isHO, from ishq, issrv, islocal and
       /// isBrn in the positional constructor.
       /// </summary>
       public int isSrv { get; set; }
       public int isLocal { get; set; }
       public int isBranch { get; set; }
       public string PrgType{ get; set; }


 
        public string CurUser { get; set; }
 
        public string TermID{ get; set; }
        
        public int CurUserKey { get; set; }
        public int PrgOnLine { get; set; }
        public string m_Dsn { get; set; }
        public string m_DsnUser { get; set; }
        public string m_DsnUserPassword { get; set; }
        public string m_DsnAddr { get; set; }
        public string m_Version { get; set; }
        public string m_Date { get; set; }
        public string m_Registration { get; set; }
        public string m_PrgRegPath { get; set; }
        public string m_MySqlPath { get; set; }
        public string CurCompany { get; set; }
        public string CurRgnName { get; set; }
        public string CurBrnName { get; set; }
        public string CurRgnPre { get; set; }
        public string CurBrnPre { get; set; }
        public string CurCmpPre { get; set; }
        public int CurCmpKey { get; set; }
        public int CurRgnKey { get; set; }
        public int CurBrnKey { get; set; }
        public int ApiTimeOut { get; set; }
        /// <summary>
        /// GlobalDate is the only DateTime property in these records; all other dates are held as
        /// strings. The positional constructor leaves it at DateTime.MinValue.
        /// </summary>
        public DateTime GlobalDate { get; set; }
        public int SuperUserKey { get; set; }
        public int WorkStationKey{ get; set; }
        public int PrgLevel { get; set; }
        public string AMCompany { get; set; }
        public int HasOnHold { get; set; }
        public string BlueToothName { get; set; }
        public string BlueToothAdd { get; set; }

    }
    #endregion

    #region POS
    /// <summary>
    /// Per-terminal point-of-sale settings: receipt printer, kitchen printer, customer display,
    /// eight configurable tabs, stationery, logo and a set of int switches.
    /// </summary>
    [Serializable()]
    public class PosPrefs
    {

        /// <summary>
        /// The tab descriptions are null after this constructor. The "Tab n" labels only appear
        /// once Clear has been called.
        /// </summary>
        public PosPrefs() { }

        /// <summary>
        /// Restores defaults for reuse. The tab descriptions get placeholder labels instead of "",
        /// so a cleared terminal still shows eight named tabs, each with function 0. ImageByte is
        /// set to null rather than to an empty array, so code that draws the logo must check for
        /// null.
        /// </summary>
        public void Clear()
        {
            this.ID = "";
            this.Prefix = "";

            this.CustDispInt = "";
            this.CustDispBRate = "";

            this.PosPrn = "";
            this.PosPrnDev = "";
            this.PosPrnPort = "";

            this.KitPrn = "";
            this.KitPrnDev = "";
            this.KitPrnPort = "";


            this.Tab1Desc = "Tab 1";
            this.Tab1Function = 0;

            this.Tab2Desc = "Tab 2";
            this.Tab2Function = 0;

            this.Tab3Desc = "Tab 3";
            this.Tab3Function = 0;

            this.Tab4Desc = "Tab 4";
            this.Tab4Function = 0;

            this.Tab5Desc = "Tab 5";
            this.Tab5Function = 0;

            this.Tab6Desc = "Tab 6";
            this.Tab6Function = 0;

            this.Tab7Desc = "Tab7";
            this.Tab7Function = 0;

            this.Tab8Desc = "Tab 8";
            this.Tab8Function = 0;

            this.CashAdj = 0;
            this.UsesCustDisp = 0;
            this.NearDec = 0;
            this.SuperOver = 0;
            this.UsesKB = 0;
            this.CashDraw = 0;
            this.MemPrice = 0;
            this.PrnAutoCut = 0;
            this.PrnAutoLN = 0;
            this.KitAutoCut = 0;
            this.KitAutoLN = 0;
            this.UsesKit = 0;
            this.DocNo = 0;
            this.CrdNo = 0;

            this.StationaryKey = 0;
            this.StationaryName = "";
            this.KitStationaryKey = 0;
            this.KitStationaryName = "";
            this.KitStationarySize = 0;
            this.AutoMenuNo = 0;

            this.LogoName = "";
            this.ImageByte = null;
            this.LogoSize = 0;

            this.Key = 0;
            this.Number = 0;
            this.StationKey = 0;
            this.OpenCashFloat = 0;
        }

        /// <summary>
        /// Raw byte arrays. Because arrays are reference types, assigning one shares it with the
        /// caller rather than copying it.
        /// </summary>
        public byte[] ImageByte { get; set; }
        public byte[] KitImageByte { get; set; }
        public string ID { get; set; }
        public string Prefix { get; set; }
        public string CustDispInt { get; set; }
        public string CustDispBRate { get; set; }
        public string PosPrn { get; set; }
        public string PosPrnDev { get; set; }
        public string PosPrnPort { get; set; }

        public string KitPrn { get; set; }
        public string KitPrnDev { get; set; }
        public string KitPrnPort { get; set; }
        public int KitStationarySize { get; set; }

        public string Tab1Desc { get; set; }
        public int Tab1Function { get; set; }
        public string Tab2Desc { get; set; }
        public int Tab2Function { get; set; }
        public string Tab3Desc { get; set; }
        public int Tab3Function { get; set; }
        public string Tab4Desc { get; set; }
        public int Tab4Function { get; set; }
        public string Tab5Desc { get; set; }
        public int Tab5Function { get; set; }
        public string Tab6Desc { get; set; }
        public int Tab6Function { get; set; }
        public string Tab7Desc { get; set; }
        public int Tab7Function { get; set; }
        public string Tab8Desc { get; set; }
        public int Tab8Function { get; set; }

       public int CashAdj { get; set; }
        public int UsesCustDisp { get; set; }
       public int NearDec { get; set; }
       public int SuperOver { get; set; }
       public int UsesKB { get; set; }
       public int CashDraw { get; set; }
       public int MemPrice { get; set; }
       public int PrnAutoCut { get; set; }
       public int PrnAutoLN { get; set; }
       public int KitAutoCut { get; set; }
       public int KitAutoLN { get; set; }
       public int UsesKit { get; set; }
       /// <summary>
       /// DocNo and CrdNo are ints that Clear resets to 0.
       /// </summary>
       public int DocNo { get; set; }
       public int CrdNo{ get; set; }
       
       public int StationaryKey { get; set; }
       public string StationaryName { get; set; }
       public int KitStationaryKey { get; set; }
       public string KitStationaryName { get; set; }
       public string LogoName { get; set; }
       public int LogoSize { get; set; }
       public int Key { get; set; }
       public int Number { get; set; }
       public int StationKey { get; set; }

       public int AutoMenuNo { get; set; }


       /// <summary>
       /// OpenCashFloat is the only double in this class. Clear resets it to 0.
       /// </summary>
       public double OpenCashFloat{ get; set;}


    }
    /// <summary>
    /// Ties a stock code, display text, optional image and tab function to one terminal (TermKey),
    /// tab number (Tab) and key number (KeyNo).
    /// </summary>
    [Serializable()]
    public class PosStock
    {

        public PosStock() { }
        /// <summary>
        /// The argument order differs from the property order. The display text comes before the
        /// stock code, and both are strings, so swapping them compiles without error. The image
        /// array is stored by reference, not copied.
        /// </summary>
        public PosStock(int key,string stocktxt,string stockcode, int termkey, int tab, int keyno,byte[] Imagebyte,int tabfun,int sz,string Name) 
        {
            Key = key;
            TermKey = termkey;
            Tab = tab;
            KeyNo = keyno;
            StockTxt = stocktxt;
            StockCode = stockcode;
            ImageByte = Imagebyte;
            TabFunction = tabfun;
            ImageSize = sz;
            // The this. qualifier is needed because the parameter Name hides the property. Without
            // it, the statement would assign the parameter to itself and the property would stay
            // null.
            this.Name = Name;
            
            
        }

        public int TermKey { get; set; }
        public int Tab { get; set; }
        public int TabFunction { get; set; }
        public int KeyNo { get; set; }
        public int Key { get; set; }
        public string StockCode { get; set; }
        public string StockTxt { get; set; }

        public string Name { get; set; }
        public byte[] ImageByte{ get; set; }
        public int ImageSize { get; set; }

    }


    #endregion
    #region Invoice Entry and Maintenance
    /// <summary>
    /// One invoice line, linked to its invoice through InvKey and to stock through StockKey and
    /// StDataKey.
    /// </summary>
    [Serializable()]
    public class InvoiceData
    {

        public InvoiceData() { }
        /// <summary>
        /// The arguments run key, invoice key, stock key, then code before name, which is the
        /// reverse of the order of the properties below. SerNoKey is set from sernokey by this
        /// constructor.
        /// </summary>
        public InvoiceData(int key, int invkey,int stkey ,  
          string code, string name, double qty,
          double price,double bkord,double total, 
          string udesc1, string udesc2,double cost,double stqty,
            int stdatakey,int pawnst,int sernokey,int stat)
        {
            this.Key=key;         
            this.InvKey= invkey;
            this.StockName = name;
            this.StockCode = code;
            this.Qty= qty;
            this.Price=price;
            this.BackOrd=bkord;
            this.Cost = cost;
            this.UserDesc1=udesc1;
            this.UserDesc2= udesc2;
            this.StDataKey=stdatakey;
            this.StQty = stqty;
            this.PawnStock = pawnst;
            this.SerNoKey = sernokey;
            this.StockKey = stkey;
            // Total is stored exactly as passed and is not worked out from Qty and Price. For
            // example, qty 2, price 10 and total 0 stores Total = 0, so callers must keep the
            // three consistent.
            this.Total = total;
            this.Status = stat;
        }       

        public int Key { get; set; }
        public int InvKey { get; set; }
        public int StockKey { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public double Qty { get; set; }
        public double Price { get; set; }
        public double BackOrd { get; set; }
        public double Cost { get; set; }
        public double Total { get; set; }
        public string UserDesc1 { get; set; }
        public string UserDesc2{ get; set; }
        public int StDataKey{ get; set; }
        public double StQty { get; set; }

        public int PawnStock { get; set; }
        public int SerNoKey { get; set; }

        public int Status { get; set; }
    }

    /// <summary>
    /// A sales document header with totals, customer details and delivery details. It has no
    /// positional constructor, so each value is set individually and strings stay null until
    /// assigned.
    /// </summary>
    [Serializable()]
    public class Sales
    {
        public Sales() { }

        public int Key { get; set; }
        public string Number { get; set; }
        public string Date { get; set; }
        public string Description { get; set; }
        
        public string ShortCode { get; set; }
        public int ClientKey { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// SubTotal, Vat, Discount, DiscountPercent and Total are independent stored values.
        /// Nothing here recalculates one from the others.
        /// </summary>
        public double SubTotal { get; set; }
        public double Total { get; set; }
        public double Vat { get; set; }
        public double Discount { get; set; }
        public double DiscountPercent { get; set; }
        public int Status { get; set; }
        public string OrderNo { get; set; }
        public double StockCost { get; set; }
        public int PostType { get; set; }
        public int PayMeth { get; set; }
        public int VatInd { get; set; }
        public int SalesKey { get; set; }
        public int RepKey { get; set; }
        public int PrnStatFlag { get; set; }

        /// <summary>
        /// The D-prefixed address block is separate from Add1 to Add3 and PCode below. Note the
        /// casing DPcode here, against DPCode in Members, when mapping fields by name.
        /// </summary>
        public string DAdd1 { get; set; }
        public string DAdd2 { get; set; }
        public string DAdd3 { get; set; }
        public string DPcode { get; set; }
        public string Reference { get; set; }
        public string Msg { get; set; }

        public int WsKey { get; set; }
        public int Trans { get; set; }

        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }

        public double Deposit { get; set; }

        /// <summary>
        /// Customer text fields are copied into the record alongside ClientKey. Later changes to
        /// the customer do not reach an existing Sales object.
        /// </summary>
        public string AccNo { get; set; }
        public string Name { get; set; }
        public string IdNo { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public string PCode { get; set; }
        public string TelNo { get; set; }
    }


    #endregion
    #region Purchase

    /// <summary>
    /// One purchase line, linked to its purchase through PurKey and to stock through StockKey and
    /// StockDataKey.
    /// </summary>
    [Serializable()]
    public class PurchaseData
    {

        public PurchaseData() { }
        /// <summary>
        /// The key arguments come first (key, purkey, stkey, stdatakey), then code before name,
        /// with total last. As with invoice lines, Total is taken as passed and is not derived from
        /// qty, price and disc.
        /// </summary>
        public PurchaseData(int key,int purkey,int stkey,int stdatakey, string code, string name, double qty, double price, double sell,
            int vatind,double disc,string udesc1,string udesc2,double stbkord,double stqty,int retcalc,double total)
        {
            this.Key = key;
            this.PurKey = purkey;
            this.StockName = name;
            this.StockCode = code;
            this.Qty = qty;
            this.Price = price;
            this.Sell=sell;
            this.VatInd=vatind;
            this.Discount=disc;
            this.UserDesc1 = udesc1;
            this.UserDesc2 = udesc2;
            this.StBkOrd = stbkord;
            this.StQty = stqty;
            this.RetCalc = retcalc;
            this.Total =total;
            this.StockKey=stkey;
            this.StockDataKey=stdatakey;

        }
        public int Key { get; set; }
        public int PurKey { get; set; }
        public int StockKey { get; set; }
        public int StockDataKey { get; set; }

        public double Total { get; set; }

        public string StockCode { get; set; }
        public string StockName { get; set; }

        public double Qty { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// Sell is kept next to the purchase Price, so one line carries both the buying and the
        /// selling amount.
        /// </summary>
        public double Sell { get; set; }

        public int VatInd { get; set; }
        public double Discount { get; set; }

        public string UserDesc1 { get; set; }
        public string UserDesc2 { get; set; }

        public double StBkOrd { get; set; }
        public double StQty { get; set; }

        public int RetCalc { get; set; }

    }

    /// <summary>
    /// A purchase header. Like Sales, it is filled property by property.
    /// </summary>
    [Serializable()]
    public class Purchase
    {
        public Purchase() { }
        public int Key { get; set; }
        public string Number { get; set; }
        public string ClientName { get; set; }
        public string  AccountNo { get; set; }
        public string Date { get; set; }
        public string ClInvDate { get; set; }
        public string ShortCode { get; set; }
        public int ClientKey { get; set; }

        public int PurType{ get; set; }
        public int Month { get; set; }
        public int PostType { get; set; }
        public int Year { get; set; }
        public double SubTotal { get; set; } 
        public double Total { get; set; }
        /// <summary>
        /// ClInvNo, ClInvDate and ClInvTotal are held independently of Number, Date and Total.
        /// Nothing in this class relates them.
        /// </summary>
        public double ClInvTotal { get; set; }
        public double Vat { get; set; }
        public double Discount { get; set; }
        public double DiscountPercent { get; set; }
        public int Posted { get; set; }
        public int PayMethod { get; set; }
        public string OrderNo { get; set; }
        public double StockSell { get; set; }
        public int VatInd { get; set; }
        public int SalesKey { get; set; }
        /// <summary>
        /// AmtPaid and PaidDate are separate from Total and Posted. Any payment state must be
        /// worked out by callers.
        /// </summary>
        public double AmtPaid { get; set; }
        public int Status { get; set; }
        public string PaidDate { get; set; }
        public string ClInvNo { get; set; }
        public string CashupDesc { get; set; }

        public int WsKey { get; set; }

        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
            
    }

    /// <summary>
    /// Pairs a supplier's own code and name with the matching local code, name and stock key.
    /// </summary>
    [Serializable()]
    public class SupplierItem
    {
        public SupplierItem() { }
        /// <summary>
        /// Three strings follow the keys in the order supplier code, supplier name, local code,
        /// local name. A swap compiles without error, so positional callers must follow this order
        /// exactly.
        /// </summary>
        public SupplierItem(int key,int spkey,int ourstkey,string code,string name, string ourcode, string ourname, double qty, double price
            ,double qtysup)
        {
            this.Key = key;
            //Their Codes
            this.SuplierKey = spkey;
            this.Name = name;
            this.Code = code;
            //our code
            this.OurName = ourname;
            this.OurCode = ourcode;
            this.Qty = qty;
            this.Price = price;
            //our stkey
            this.OurStKey = ourstkey;
            this.QtySuplied = qtysup;
        }

        /// <summary>
        /// Resets the codes, names, keys, price and quantity. QtySuplied, RgnKey, BrnKey and CmpKey
        /// keep their current values.
        /// </summary>
        public void Clear()
        {
            this.Code = "";
            this.OurCode = "";
            this.Key = 0;
            this.SuplierKey = 0;
            this.OurStKey = 0;
            this.SuplierKey = 0;
            this.Name= "";
            this.OurName = "";
            this.Price = 0;
            this.Qty = 0;
        }
        public string Code { get; set; }
        public string OurCode { get; set; }
        public string Name { get; set; }
        public string OurName { get; set; }
        public double Price { get; set; }
        public double Qty { get; set; }
        public double QtySuplied { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
        public int CmpKey { get; set; }

        public int Key { get; set; }
        public int OurStKey { get; set; }
        public int SuplierKey { get; set; }
    }

    /// <summary>
    /// A manufacturing record, joined to its material lines (ManuMItem) and resource lines
    /// (ManuRItem) through their ManKey values.
    /// </summary>
    [Serializable()]
    public class ManItem
    {
        
        public ManItem() { }
        
        /// <summary>
        /// Resets the descriptive fields, prices, quantity, size, weight and stock link. UKey,
        /// Date, Loaded, Status, CmpKey, RgnKey and BrnKey are left unchanged, so a cleared record
        /// keeps its status and location keys.
        /// </summary>
        public void Clear()
        {
            this.Code = "";
            this.Key = 0;
            this.Name = "";
            this.UserDesc1= "";
            this.UserDesc2 = "";
            this.StockCode = "";
            this.DeptKey = 0;
            this.Qty =0;
            this.RetailPrice = 0;
            this.WholesalePrice = 0;
            this.AltPrice = 0;
            this.CostPrice = 0;
            this.DeptKey = 0;

            this.Size = 0;
            this.Weight = 0;
            this.MassType = 0;
            this.StockKey = 0;
        }

        public int Key { get; set; }
        public int UKey { get; set; }
        public int StockKey { get; set; }
        public string Code { get; set; }
        public string Date { get; set; }
        public string Name { get; set; }
        public string UserDesc1 { get; set; }
        public string UserDesc2 { get; set; }
        public double RetailPrice { get; set; }
        public double WholesalePrice { get; set; }
        public double AltPrice { get; set; }
        public double CostPrice { get; set; }
        public double Qty { get; set; }
        public int DeptKey { get; set; }
        public int Loaded { get; set; }
        public string StockCode { get; set; }
        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
        public int Status { get; set; }
        public double Size { get; set; }
        public double Weight { get; set; }
        public int MassType { get; set; }

    }

    /// <summary>
    /// A material line of a manufacturing record, linked by ManKey, with StockKey naming the item
    /// used.
    /// </summary>
    [Serializable()]
    public class ManuMItem
    {

        public ManuMItem() { }

        /// <summary>
        /// The stock key is the third argument and the guarantee string the fourth, ahead of the
        /// costs. cost comes after qty, while orcost comes before it.
        /// </summary>
        public ManuMItem(int key, int mankey,int stkey,string gar, double orcost,double qty, double  cost ,
         double sz ,int mstyp,double weight)
        {
            this.Key = key;
            this.ManKey= mankey;
            this.Gaurantee=gar;
            this.OrgCost=orcost;
            this.Qty = qty;
            this.CostPrice = cost;
            this.StockKey = stkey;
            this.Size = sz;
            this.MassType = mstyp;
            this.Weight = weight;
        }

        /// <summary>
        /// Resets all ten properties, including ManKey, so a cleared line belongs to no
        /// manufacturing record.
        /// </summary>
        public void Clear()
        {
            this.Key = 0;
            this.ManKey = 0;
            this.StockKey = 0;
            this.Weight = 0;
            this.CostPrice = 0;
            this.Qty = 0;
            this.Gaurantee = "";
            this.MassType= 0;
            this.Size = 0;
            this.OrgCost = 0;
        }

        public int Key { get; set; }
        public int ManKey { get; set; }
        public int StockKey { get; set; }
        public double Qty { get; set; }
        public double CostPrice { get; set; }
        public string Gaurantee { get; set; }
        public double Weight { get; set; }
        public int MassType { get; set; }
        public double Size { get; set; }
        /// <summary>
        /// OrgCost is kept apart from CostPrice. Both are stored as given, and neither is derived
        /// from the other.
        /// </summary>
        public double OrgCost { get; set; }

    }

    /// <summary>
    /// A task or resource line of a manufacturing record, linked by ManKey, with ResKey and
    /// Resource naming the resource.
    /// </summary>
    [Serializable()]
    public class ManuRItem
    {

        public ManuRItem() { }

        /// <summary>
        /// Total is stored as passed and is not computed as hours times cost. For example, hours 3,
        /// cost 50 and total 0 keeps Total = 0 rather than 150.
        /// </summary>
        public ManuRItem(int key, int mankey, int reskey, string task, double hours, double total, double cost,string res)
        {
            this.Key = key;
            this.ManKey = mankey;
            this.Task = task;
            this.Cost = cost;
            this.Total = total;
            this.ResKey = reskey;
            this.Hours = hours;
            this.Resource = res;
        }
        /// <summary>
        /// Resets all eight properties, including the ManKey link.
        /// </summary>
        public void Clear()
        {
            this.Key = 0;
            this.ManKey = 0;
            this.ResKey = 0;
            this.Hours = 0;
            this.Cost = 0;
            this.Task="";
            this.Resource = "";
            this.Total =0;
        }
        public int Key { get; set; }
        public int ManKey { get; set; }
        public int ResKey { get; set; }
        public double Hours { get; set; }
        public double Cost { get; set; }
        public string Task { get; set; }
        public string Resource { get; set; }
        public double Total { get; set; }
    }
    #endregion

    #region Asset maintenance
    /// <summary>
    /// A fixed-asset record with purchase, trade-in, write-off and depreciation-type details, plus
    /// the bank key and reference used with it.
    /// </summary>
    [Serializable()]

    public class AssetRegister
    {
        public AssetRegister() { }

        /// <summary>
        /// The key argument fills UKey, because this class has no Key property. The ints cmppre,
        /// rgnpre and brnpre become CmpKey, RgnKey and BrnKey. DepRate is not a parameter and stays
        /// 0 until set.
        /// </summary>
        public AssetRegister(int key,string desc,string code, int cmppre, int rgnpre, int brnpre,int posttype,
            int deptyp,double pur,double trn,string dt,string wodate,double inidep,int bkey,string refr)
        {
            this.UKey= key;
            this.Des= desc;
            this.Code= code;
            this.CmpKey= cmppre;
            this.RgnKey= rgnpre;
            this.BrnKey= brnpre;
            this.PostType= posttype;
            this.DepType= deptyp;
            this.PurchasePrice= pur;
            this.TradeIn = trn;
             this.Date= dt;
             this.WriteOffDate = wodate;
            this.IniDepAmount=inidep;
            this.BankKey= bkey;
            this.Ref=refr;
        }

        public int UKey{ get; set; }
        public string Des { get; set; }
        public string Code { get; set; }
        public int PostType { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
        public int CmpKey { get; set; }
        public int DepType { get; set; }
        public double PurchasePrice { get; set; }
        public double TradeIn { get; set; }
        /// <summary>
        /// Date and WriteOffDate are strings whose format is left to callers.
        /// </summary>
        public string Date { get; set; }
        public string WriteOffDate { get; set; }
        public double IniDepAmount { get; set; }
        public double DepRate { get; set; }
        public int BankKey { get; set; }
        public string Ref { get; set; }
    }

    /// <summary>
    /// A yearly posting for one asset, linked to the register entry through AssetKey and selected
    /// by Year.
    /// </summary>
    [Serializable()]
   
    public class AssetPosting
    {   public AssetPosting() { }

        /// <summary>
        /// Depreciation and DepRate are not parameters and stay 0 until assigned. EndPrice and
        /// AccDep are stored as passed; nothing here derives them from PurchasePrice, TradeIn or
        /// IniDepAmount.
        /// </summary>
        public AssetPosting(int key, int cmppre, int rgnpre, int brnpre, int posttype, 
            int deptyp, double pur, double trn, string dt, string wodate, double inidep,int assetkey,int year,
            double eprice,double accdep )
        {
            this.Key= key;
            this.CmpKey = cmppre;
            this.RgnKey = rgnpre;
            this.BrnKey = brnpre;
            this.PostType = posttype;
            this.DepType = deptyp;
            this.PurchasePrice = pur;
            this.TradeIn = trn;
            this.Date = dt;
            this.WriteOffDate = wodate;
            this.IniDepAmount = inidep;
            this.AssetKey = assetkey;
            this.Year = year;
            this.EndPrice = eprice;
            this.AccDep = accdep;

        }

        public int Key { get; set; }
        public int AssetKey { get; set; }
        public int PostType { get; set; }
        public int Year { get; set; }
        public int DepType { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
        public int CmpKey { get; set; }
        public double PurchasePrice { get; set; }
        public double EndPrice { get; set; }
        public double TradeIn { get; set; }
        public double Depreciation { get; set; }
        public double AccDep { get; set; }
        public string Date { get; set; }
        public string WriteOffDate { get; set; }
        public double IniDepAmount { get; set; }
        public double DepRate { get; set; }



    }


    #endregion    
    #region Members
    /// <summary>
    /// A club member record with postal and delivery addresses, contact numbers, status and the key
    /// of a main member.
    /// </summary>
    [Serializable()]
    public class Members
    {
        public Members() { }
        /// <summary>
        /// This positional constructor takes 28 arguments, many of them adjacent strings, so a
        /// shifted argument still compiles. MemberType comes from typ, MainMemKey from mainmem, and
        /// SurName from SName. Note that BranchKey comes before RegionKey in the parameter list.
        /// </summary>
        public Members(string AccountNo, string Name, string IDNumber, 
            int Type,int compkey,int BranchKey, int RegionKey,int Key,string Ini,string SName,
            string Add1, string Add2, string Add3,string PCode,
            string DAdd1, string DAdd2, string DAdd3, string DPCode,string Teleh,string Telew,
            string Cell,string EMail, int Status,string DateJoined,string Otherclubs,
            int correspondence,int typ,int mainmem)
        {
            // The this. qualifiers are needed because many parameters share their property names,
            // such as AccountNo, Name and Add1. Without them, those statements would assign each
            // parameter to itself and leave the property null or 0.
            this.AccountNo = AccountNo;
            this.Name = Name;
            this.IDNumber = IDNumber;
            this.CmpKey =compkey;
            this.BrnKey = BranchKey;
            this.RgnKey = RegionKey;
            this.Key = Key;
            this.SurName = SName;
            this.Add1 = Add1;
            this.Add2 = Add2;
            this.Add3 = Add3;
            this.PCode = PCode;
            this.DAdd1 = DAdd1;
            this.DAdd2 = DAdd2;
            this.DAdd3 = DAdd3;
            this.DPCode = DPCode;
            this.TeleH= Teleh;
            this.TeleW = Telew;
            this.Cell = Cell;
            this.EMail = EMail;
            this.Status = Status;
            // The join date is stored as a string, unparsed, so its format depends on callers.
            this.DateJoin = DateJoined;
            this.OtherClubs = Otherclubs;
            this.Correspondence = correspondence;
            this.MemberType = typ;
            this.MainMemKey = mainmem;

        }
        public string AccountNo { get; set; }
        public string Name { get; set; }
        public string IDNumber { get; set; }
        /// <summary>
        /// MainMemKey links this member to another member's Key. A value of 0 is what the
        /// parameterless constructor leaves.
        /// </summary>
        public int MainMemKey { get; set; }
        public int CmpKey { get; set; }
        public int BrnKey{ get; set; }
        public int RgnKey { get; set; }
        public int Key { get; set; }
        public string SurName { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }
        public string PCode { get; set; }
        public string DAdd1 { get; set; }
        public string DAdd2 { get; set; }
        public string DAdd3 { get; set; }
        public string DPCode { get; set; }
        public string TeleH { get; set; }
        public string TeleW { get; set; }
        public string Cell { get; set; }
        public string EMail { get; set; }
        public int Status { get; set; }
        public int MemberType { get; set; }
        public string DateJoin { get; set; }
        public string OtherClubs { get; set; }
        public int Correspondence { get; set; }
    }

  

    #endregion
}
