/*
 * Declares the serializable data holders that carry settings and records through the program:
 * general preferences, branch letterhead and banking details, club, payroll and ledger settings,
 * print and stationery records, journal posting lines, chart of accounts entries, staff, company
 * selection, regions, branches, banks, stock bins and departments, and client accounts with their
 * balances. Apart from the two reset methods ClearGLD and Clear, the types only hold data. None of
 * them refers to another of these types; they are linked only through integer keys such as BrnKey,
 * CmpKey, GlKey or ClientKey, which callers must match up themselves. Most offer both a
 * parameterless constructor, for filling properties one by one, and a positional constructor that
 * copies each argument into a property.
 */
using System;
using System.IO;

namespace AccountsManagement
{
    /// <summary>
    /// One flat record of general program preferences. Most switches are stored as int rather than
    /// bool, and ClearGLD writes 0 or 1 into them, so callers compare against those numbers rather
    /// than true or false.
    /// </summary>
    [Serializable]
    public class Prefs
    {
        /// <summary>
        /// Sets nothing, so every property keeps its default: 0 for ints, 0.0 for doubles and null
        /// for strings. Call ClearGLD when the text fields must be empty strings rather than null,
        /// or when the four settings that ClearGLD sets to 1 must start at 1.
        /// </summary>
        public Prefs()
        {

        }
        /// <summary>
        /// Resets the preferences to a baseline. Numeric switches, counts and markups become zero,
        /// text fields become empty strings, and DefDeptKey, CashFloatUser, DoesLayBy and DoesSales
        /// become 1. Example: after new Prefs(), DeptText is null and DoesSales is 0; after
        /// ClearGLD, DeptText is an empty string and DoesSales is 1. The method can be called on an
        /// instance that is already in use, because it only overwrites values and allocates
        /// nothing.
        /// </summary>
        public void ClearGLD()
        {
            CListFormat = 0;
            DBVer = 0;
            RecCharge = 0;
            BarCode = 0;
            ShowSerno = 0;
            ShowPhoto = 0;
            UserSales = 0;
            RemoveStock = 0;
            DefRetailCalc = 0;
            DefUseSerialNo = 0;
            DefAccType = 0;
            UseSysDate = 0;
            OrderNoFixed = 0;
            PurVatInc = 0;
            InvPos = 0;
            InvCopies = 0;
            SellIncVat = 0;
            EdSellPrice = 0;
            // The markup defaults are doubles and are reset to 0.00 here. Nothing in this class
            // checks their range or says how they are applied to a price.
            DefRetailMarkup = 0.00;
            DefWholesaleMarkup = 0.00;
            DefAltMarkup = 0.00;
            DeptText = "";
            BinText = "";
            mDesc = "";
            mDesc1 = "";
            mDesc2 = "";
            mDesc3 = "";
            mDesc4 = "";
            mDesc5 = "";
            SysMsg1 = "";
            SysMsg2 = "";
            SysMsg3 = "";
            DefDeptKey = 1;
            TwainCameraName = "";
            CameraName = "";
            CameraDevice = "";
            ClAccNoFixed = 0;
            CrAccNoFixed = 0;
            DailyCashup = 0;
            BarScanId = 0;
            AutoStock = 0;
            SkipClAdd = 0;
            UseCashTendered = 0;
            LayByMarkup = 0.00;
            UseLayByMarkup = 0;
            LayByPeriods = 0;
            GrvNoFixed = 0;
            PadInvNo = 0;
            LayByInStock = 0;
            LayByTxt = "";
            InsSn = 0;
            UseCashDesk = 0;
            UseCam = 0;
            AreaText = "";
            OpenCashFloat = 0.00;
            CashFloatUser = 1;
            DoesLayBy = 1;
            DoesSales = 1;
        }
        /// <summary>
        /// Switch-style and count settings. The class places no limit on their values, so any int a
        /// caller stores is kept as given.
        /// </summary>
        public int CListFormat { get; set; }
        public int DBVer { get; set; }
        public int RecCharge { get; set; }
        public int BarCode { get; set; }
        public int ShowSerno { get; set; }
        public int ShowPhoto { get; set; }
        public int UserSales { get; set; }
        public int RemoveStock { get; set; }
        public int DefRetailCalc { get; set; }
        public int DefUseSerialNo { get; set; }
        public int DefAccType { get; set; }
        public int UseSysDate { get; set; }
        public int OrderNoFixed { get; set; }
        public int PurVatInc { get; set; }
        public int InvPos { get; set; }
        public int InvCopies { get; set; }
        public int SellIncVat { get; set; }
        public int EdSellPrice { get; set; }
        /// <summary>
        /// Three default markups, kept as separate doubles rather than in a collection.
        /// </summary>
        public Double DefRetailMarkup { get; set; }
        public Double DefWholesaleMarkup { get; set; }
        public Double DefAltMarkup { get; set; }
        public String DeptText { get; set; }
        public String BinText { get; set; }
        /// <summary>
        /// Six description slots held as separate properties rather than an array, so code that
        /// handles all of them must name each one: mDesc, then mDesc1 to mDesc5.
        /// </summary>
        public String mDesc { get; set; }
        public String mDesc1 { get; set; }
        public String mDesc2 { get; set; }
        public String mDesc3 { get; set; }
        public String mDesc4 { get; set; }
        public String mDesc5 { get; set; }
        /// <summary>
        /// Three message strings. Each is null on a new instance and an empty string after
        /// ClearGLD.
        /// </summary>
        public String SysMsg1 { get; set; }
        public String SysMsg2 { get; set; }
        public String SysMsg3 { get; set; }
        public int DefDeptKey { get; set; }
        public int ClAccNoFixed { get; set; }
        public int CrAccNoFixed { get; set; }
        public int DailyCashup { get; set; }
        public int BarScanId { get; set; }
        public int AutoStock { get; set; }
        public int SkipClAdd { get; set; }
        public int UseCashTendered { get; set; }
        /// <summary>
        /// The lay-by markup value sits beside an int switch, UseLayByMarkup, and a period count,
        /// LayByPeriods. The three are stored independently, so a markup can be set while the
        /// switch is 0.
        /// </summary>
        public Double LayByMarkup { get; set; }
        public int UseLayByMarkup { get; set; }
        public int LayByPeriods { get; set; }
        public int GrvNoFixed { get; set; }
        public int PadInvNo { get; set; }
        public int LayByInStock { get; set; }
        public string LayByTxt { get; set; }
        public int InsSn { get; set; }
        public int UseCashDesk { get; set; }
        public int UseCam { get; set; }
        public String AreaText { get; set; }
        /// <summary>
        /// The opening cash float amount is a double and is reset to 0.00 by ClearGLD, while
        /// CashFloatUser is reset to 1.
        /// </summary>
        public Double OpenCashFloat { get; set; }
        public int CashFloatUser { get; set; }
        /// <summary>
        /// PrgStock is the only property that ClearGLD does not assign, so it keeps its value
        /// across a reset. A caller that needs it back at 0 must set it explicitly.
        /// </summary>
        public int PrgStock { get; set; }
        /// <summary>
        /// Three camera identifiers kept as plain strings. ClearGLD empties all three.
        /// </summary>
        public string TwainCameraName { get; set; }
        public string CameraName { get; set; }
        public string CameraDevice { get; set; }
        /// <summary>
        /// DoesSales and DoesLayBy are among the few settings that ClearGLD sets to 1 instead of 0.
        /// </summary>
        public int DoesSales { get; set; }
        public int DoesLayBy { get; set; }

    }
    //===============================================================
    [Serializable]
    public class PrefBrn
    {
        /// <summary>
        /// Holds one branch's company letterhead, contact and banking details, matched to a branch
        /// through BrnKey. The empty constructor leaves every string and the logo array null, so
        /// the properties are filled one by one after construction.
        /// </summary>
        public PrefBrn()
        {

        }

        public int BrnKey { get; set; }

        public string CompName { get; set; }
        public string CompAdd1 { get; set; }
        public string CompAdd2 { get; set; }
        public string CompAdd3 { get; set; }
        public string CompPCode { get; set; }

        public string CompTele { get; set; }
        public string CompFax { get; set; }
        public string CompVatNo { get; set; }
        public string CompContact { get; set; }
        public string CompEmailAdd { get; set; }
        public string CompRegNo { get; set; }
        public string CompBankName { get; set; }
        public string CompBankBranch { get; set; }
        public string CompBankBranchNo { get; set; }
        public string CompBankAccNo { get; set; }
        /// <summary>
        /// The logo is held as raw bytes, with its size and file name in separate properties.
        /// Nothing here keeps CompLogoSize equal to CompLogo.Length, so code that sets the bytes
        /// must also set the size.
        /// </summary>
        public byte[] CompLogo { get; set; }
        public int CompLogoSize { get; set; }
        public string CompLogoName { get; set; }
        public string AccountsPerson { get; set; }


    }
    //===============================================================
    [Serializable] public class ClubPrefs
    {
        /// <summary>
        /// Four club settings stored as ints. A new instance holds 0 in each, which is the same
        /// state that Clear produces.
        /// </summary>
        public ClubPrefs()
        {

        }
        public int MemAccNoFixed { get; set; }
        public int PadInvNo { get; set; }
        public int AutoAccNo { get; set; }
        public int PostRec { get; set; }
        /// <summary>
        /// Sets all four club settings back to 0, so a reused instance starts from the same state
        /// as a new one.
        /// </summary>
        public void Clear()
        {
            PadInvNo = 0;
            MemAccNoFixed = 0;
            AutoAccNo = 0;
            PostRec = 0;
        }
    }
    //===============================================================
    [Serializable]
    public class PayrollPrefs
    {
        /// <summary>
        /// Payroll registration references and tax contact details stored as one record per Key.
        /// The reference values are strings, so leading zeros and letters are kept exactly as
        /// entered. Apart from Key, only AnuityFixed, SdlExempt and DipInd are ints.
        /// </summary>
        public PayrollPrefs()
        {

        }
        public int Key { get; set; }
        public string IndCouncel { get; set; }
        public string UifReg { get; set; }
        public int AnuityFixed { get; set; }
        public string UifRef { get; set; }
        public int SdlExempt { get; set; }
        public int DipInd { get; set; }
        public string PayeRef { get; set; }
        public string SdlRef { get; set; }
        public string TradeClass { get; set; }
        public string SicCode { get; set; }
        public string TaxContFname { get; set; }
        public string TaxContSname { get; set; }
        public string TaxContEmail { get; set; }
        public string TaxContCell { get; set; }
        public string TaxContPos { get; set; }

    }
    [Serializable] public class GLPrefs
    {
        /// <summary>
        /// Ledger settings: the current accounting month and year, region and branch labels with
        /// their display switches, three prefixes, and four VAT rates with titles. The class has no
        /// positional constructor, so its properties are filled one by one.
        /// </summary>
        public GLPrefs()
        {

        }
        public int LastDay { get; set; }
        public int AutoMonthEnd { get; set; }
        /// <summary>
        /// The year-end date is stored as a string rather than a DateTime. Its format is whatever
        /// the writer used, and readers must parse it themselves.
        /// </summary>
        public string YearEndDate { get; set; }
        public int CurAccountMonth { get; set; }
        public int CurAccountYear { get; set; }
        public int PrgUsage { get; set; }
        public string RgnText { get; set; }
        public int RgnDisp { get; set; }
        public string BrnText { get; set; }
        public int BrnDisp { get; set; }
        public string Prefix1 { get; set; }
        public string Prefix2 { get; set; }
        public string Prefix3 { get; set; }
        /// <summary>
        /// The VAT settings form four numbered pairs: VatRate1 goes with VatTitle1, and so on up to
        /// 4. Nothing here says whether a rate is a percentage or a fraction.
        /// </summary>
        public double VatRate1 { get; set; }
        public double VatRate2 { get; set; }
        public double VatRate3 { get; set; }
        public double VatRate4 { get; set; }
        public string VatTitle1 { get; set; }
        public string VatTitle2 { get; set; }
        public string VatTitle3 { get; set; }
        public string VatTitle4 { get; set; }
        public int PostDep { get; set; }
        public int Key { get; set; }


    }
    //==============================================================
    [Serializable]
    public class GridPrintCls
    {
        /// <summary>
        /// Pairs a grid control with a print title. This parameterless form leaves both properties
        /// null.
        /// </summary>
        public GridPrintCls()
        {

        }
        /// <summary>
        /// Stores the given grid reference and title as they are. Because AxctGrid is a reference
        /// type, the object shares the caller's grid instance rather than holding a copy.
        /// </summary>
        public GridPrintCls(AxCTGRIDLib.AxctGrid grid1, string title)
        {
            Title = title;
            Grid1 = grid1;
        }
        public string Title { get; set; }
        public AxCTGRIDLib.AxctGrid Grid1 { get; set; }

    }
    //==============================================================
    [Serializable] public class SysStationary
    {
        /// <summary>
        /// A stationery record. Key and Type identify it, Name labels it, File holds its bytes and
        /// ImageName names an image that goes with it.
        /// </summary>
        public SysStationary() { }
        /// <summary>
        /// The byte array is stored by reference, so any later change the caller makes to that
        /// array also shows through File.
        /// </summary>
        public SysStationary(int key, int typ, string name, byte[] file, string imagename)
        {
            Key = key;
            Type = typ;
            Name = name;
            File = file;
            ImageName = imagename;
        }
        public int Key { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public byte[] File { get; set; }
        public string ImageName { get; set; }

    }
    //==============================================================
    [Serializable] public class ReportWriter
    {
        /// <summary>
        /// Has the same shape and constructor as SysStationary. Because it is a separate type, a
        /// ReportWriter cannot be passed where a SysStationary is expected, even though the fields
        /// match.
        /// </summary>
        public ReportWriter() { }
        public ReportWriter(int key, int typ, string name, byte[] file, string imagename)
        {
            Key = key;
            Type = typ;
            Name = name;
            File = file;
            ImageName = imagename;
        }
        public int Key { get; set; }
        public int Type { get; set; }
        public string Name { get; set; }
        public byte[] File { get; set; }
        public string ImageName { get; set; }

    }
    [Serializable] public class DbFields
    {
        /// <summary>
        /// Describes one field: its key, type and subtype, name, code, size, and the Stationary
        /// string it belongs to.
        /// </summary>
        public DbFields() { }
        /// <summary>
        /// The parameter order (key, typ, name, code, subtyp, sta, sz) differs from the order in
        /// which the properties are declared. Positional calls must follow this signature, and
        /// since most arguments are ints or strings, a swapped pair of the same type still
        /// compiles.
        /// </summary>
        public DbFields(int key, int typ, string name, string code, int subtyp, string sta, int sz)
        {
            Key = key;
            Type = typ;
            Name = name;
            Code = code;
            SubType = subtyp;
            Stationary = sta;
            FieldSize = sz;
        }
        public int Key { get; set; }
        public int Type { get; set; }
        public int SubType { get; set; }
        public int FieldSize { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Stationary { get; set; }
    }
    [Serializable] public class PrnControl
    {
        /// <summary>
        /// Printer settings for one Key: receipt and label printers, number of copies and labels,
        /// the cutter switch, the barcode and sell-price switches, and the chosen stationery.
        /// </summary>
        public PrnControl() { }
        /// <summary>
        /// Takes fifteen positional arguments, most of them ints, so swapping two of the same type
        /// compiles without warning. Note that autcut comes before nocopies, and prnname before
        /// lbname. StaKey has no parameter and stays 0 unless it is set afterwards.
        /// </summary>
        public PrnControl(int key, int autcut, int nocopies, int nolb, int lbinfo, int incsell, int barcode,
                          string prnname, string lbname, int statyp, int prnlb, string staname, int recp, string papername, string labelname)
        {
            Key = key;
            IncSell = incsell;
            AutoCutter = autcut;
            NoCopies = nocopies;
            NoLabels = nolb;
            LbInfo = lbinfo;
            Barcode = barcode;
            PrnName = prnname;
            LbName = lbname;
            StaType = statyp;
            PrnLabels = prnlb;
            StationaryName = staname;
            ReceiptPrn = recp;
            PaperNames = papername;
            LabelNames = labelname;
        }
        public int Key { get; set; }
        public int ReceiptPrn { get; set; }
        public int StaType { get; set; }
        public int AutoCutter { get; set; }
        public int NoCopies { get; set; }
        public int NoLabels { get; set; }
        public int LbInfo { get; set; }
        public int IncSell { get; set; }
        public int StaKey { get; set; }
        public int PrnLabels { get; set; }
        public int Barcode { get; set; }
        public string LbName { get; set; }
        public string PrnName { get; set; }
        public string StationaryName { get; set; }
        public string PaperNames { get; set; }
        public string LabelNames { get; set; }
    }
    [Serializable] public class JourPostTypes
    {
        /// <summary>
        /// A journal posting type: a short code and a description, plus int settings for VAT,
        /// commission, posting, allocation, transaction type, SaleDebCrd, Reserved, Status and
        /// PayPostType.
        /// </summary>
        public JourPostTypes() { }
        /// <summary>
        /// Takes twelve arguments. The two strings come second and third (shortcode, then Desc),
        /// and the last argument, ppost, goes into PayPostType. The assignments run in a different
        /// order from the parameters, but each parameter still reaches the property of the same
        /// meaning.
        /// </summary>
        public JourPostTypes(int key, string shortcode, string Desc, int vat, int commision, int posttype,
                             int allocation, int transtype, int saledebcrd, int reserved, int status, int ppost)
        {
            Key = key;
            Vat = vat;
            Commision = commision;
            PostType = posttype;
            Allocation = allocation;
            ShortCode = shortcode;
            Description = Desc;
            TransType = transtype;
            SaleDebCrd = saledebcrd;
            Reserved = reserved;
            Status = status;
            PayPostType = ppost;
        }
        public int Vat { get; set; }
        public int Commision { get; set; }
        public int PostType { get; set; }
        public int Allocation { get; set; }
        public int TransType { get; set; }
        public int PayPostType { get; set; }
        public int SaleDebCrd { get; set; }
        public int Reserved { get; set; }
        public int Key { get; set; }
        public int Status { get; set; }
        public string Description { get; set; }
        public string ShortCode { get; set; }
    }
    [Serializable] public class JourCbPost
    {
        /// <summary>
        /// One posting line: the ledger account it points at (GlKey and GlTypeKey), that account's
        /// number and name, the DebCrd side, the AmtType, and the FieldDisp display setting.
        /// </summary>
        public JourCbPost() { }
        public JourCbPost(int key, string name, string accno, int debcrd, int gltypekey,
                          int glkey, int amttype, int flddisp)
        {
            Key = key;
            DebCrd = debcrd;
            GlTypeKey = gltypekey;
            GlKey = glkey;
            AmtType = amttype;
            Name = name;
            AccountNo = accno;
            FieldDisp = flddisp;
        }
        public int DebCrd { get; set; }
        public int GlTypeKey { get; set; }
        public int GlKey { get; set; }
        public int AmtType { get; set; }
        public int Key { get; set; }
        public int FieldDisp { get; set; }

        public string AccountNo { get; set; }
        public string Name { get; set; }
    }
    [Serializable] public class JourGlPost
    {
        /// <summary>
        /// Has the same fields and constructor as JourCbPost. Because it is a distinct type, a
        /// JourGlPost cannot be passed where a JourCbPost is expected, even though the fields
        /// match.
        /// </summary>
        public JourGlPost() { }
        public JourGlPost(int key, string name, string accno, int debcrd, int gltypekey,
                          int glkey, int amttype, int flddisp)
        {
            Key = key;
            DebCrd = debcrd;
            GlTypeKey = gltypekey;
            GlKey = glkey;
            AmtType = amttype;
            Name = name;
            AccountNo = accno;
            FieldDisp = flddisp;
        }
        public int DebCrd { get; set; }
        public int GlTypeKey { get; set; }
        public int GlKey { get; set; }
        public int AmtType { get; set; }
        public int Key { get; set; }
        public int FieldDisp { get; set; }

        public string AccountNo { get; set; }
        public string Name { get; set; }

    }

    [Serializable] public class ChartofAccounts
    {
        /// <summary>
        /// One chart-of-accounts entry: an account number and name, plus int values for the
        /// company, region and branch prefixes, account type, Program, CashBookAcc, VatAcc and
        /// ConAcc.
        /// </summary>
        public ChartofAccounts() { }
        /// <summary>
        /// The parameter prg is stored in Program and the last parameter, cnt, in ConAcc. The three
        /// prefix parameters are ints here, while Staff.BrnPre is a string, so converting between
        /// the two needs an explicit conversion.
        /// </summary>
        public ChartofAccounts(int key, string name, string accno, int cmppre,
                               int rgnpre, int brnpre, int acctype, int prg, int cbacc, int vatacc, int cnt)
        {
            Key = key;
            Name = name;
            AccountNo = accno;
            CmpPre = cmppre;
            RgnPre = rgnpre;
            BrnPre = brnpre;
            AccType = acctype;
            Program = prg;
            CashBookAcc = cbacc;
            VatAcc = vatacc;
            ConAcc = cnt;

        }

        /// <summary>
        /// The account number is a string, so sorting or comparing entries by AccountNo compares
        /// text, not numbers.
        /// </summary>
        public string AccountNo { get; set; }
        public string Name { get; set; }

        public int VatAcc { get; set; }
        public int ConAcc { get; set; }
        public int CmpPre { get; set; }
        public int RgnPre { get; set; }
        public int BrnPre { get; set; }
        public int AccType { get; set; }
        public int Program { get; set; }
        public int CashBookAcc { get; set; }
        public int Key { get; set; }

    }
    //==============================================================
    [Serializable] public class Staff
    {
        /// <summary>
        /// A staff member record: login name and password, a text Level, branch and company
        /// placement, int role switches, commission settings, a basic salary and a cash float
        /// linked to a ledger key.
        /// </summary>
        public Staff() { }
        /// <summary>
        /// Takes twenty-two positional arguments. StNo, the second argument, becomes StaffNo;
        /// surname comes well after name; ws maps to WorkStation, svrstaff to ServStaff, sup to
        /// Supervisor and stat to Status. Example: new Staff(7, "S07", "X", ...) gives Key 7,
        /// StaffNo "S07" and Name "X".
        /// </summary>
        public Staff(int key, string StNo, string name, string password, string level, int ws,
                     string brnpre, string brnname, int brnkey, int cmpkey, int salestaff, int comtype,
                     int commethod, double comtarget, double basicsal, string surname, int cashier, int sup,
                     int svrstaff, int floatglkey, double cashfloat, int stat)
        {
            Key = key;
            Name = name;
            Password = password;
            Level = level;
            WorkStation = ws;
            BrnPre = brnpre;
            BrnName = brnname;
            BranchKey = brnkey;
            SalesStaff = salestaff;
            ServStaff = svrstaff;
            ComMethod = commethod;
            ComTarget = comtarget;
            ComType = comtype;
            BasicSal = basicsal;
            Surname = surname;
            Cashier = cashier;
            Supervisor = sup;
            CmpKey = cmpkey;
            StaffNo = StNo;
            CashFloat = cashfloat;
            FloatGlKey = floatglkey;
            Status = stat;
        }
        public int Key { get; set; }
        public int SalesStaff { get; set; }
        public int ServStaff { get; set; }
        public int Status { get; set; }
        public int Cashier { get; set; }
        public int Supervisor { get; set; }
        public int BranchKey { get; set; }
        public int WorkStation { get; set; }

        public string StaffNo { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Level is a string, unlike the int role switches, so checks on it are text comparisons.
        /// </summary>
        public string Level { get; set; }
        public string BrnPre { get; set; }
        public string BrnName { get; set; }
        public int ComType { get; set; }
        public int CmpKey { get; set; }
        public int ComMethod { get; set; }
        public Double ComTarget { get; set; }
        public Double BasicSal { get; set; }
        /// <summary>
        /// CashFloat is the float amount, and FloatGlKey is the int key of the ledger entry it is
        /// tied to.
        /// </summary>
        public Double CashFloat { get; set; }
        public int FloatGlKey { get; set; }
    }
    [Serializable] public class Companys
    {
        /// <summary>
        /// Holds the current company, region and branch selection in one record, with a name,
        /// prefix and key for each level, plus an overall Level.
        /// </summary>
        public Companys() { }
        /// <summary>
        /// The arguments name and prefix fill CurCmpName and CurCmpPre. The capitalised RgnName,
        /// RegPre, BrnName and BrnPre arguments fill the matching CurRgn and CurBrn properties, and
        /// curcmpkey, rgnkey and brnkey fill the three keys.
        /// </summary>
        public Companys(int key, string name, string prefix, int curcmpkey, string RgnName, string RegPre, int rgnkey,
                        string BrnName, string BrnPre, int brnkey, int level)
        {
            Key = key;
            CurCmpName = name;
            CurCmpPre = prefix;
            CurCmpKey = curcmpkey;
            CurRgnName = RgnName;
            CurRgnPre = RegPre;
            CurRgnKey = rgnkey;
            CurBrnName = BrnName;
            CurBrnPre = BrnPre;
            CurBrnKey = brnkey;
            Level = level;
        }
        public int Key { get; set; }
        public int Level { get; set; }
        public string CurCmpName { get; set; }
        public string CurRgnName { get; set; }
        public string CurBrnName { get; set; }
        public string CurRgnPre { get; set; }
        public string CurBrnPre { get; set; }
        public string CurCmpPre { get; set; }
        public int CurCmpKey { get; set; }
        public int CurRgnKey { get; set; }
        public int CurBrnKey { get; set; }
    }
    [Serializable] public class Regions
    {
        /// <summary>
        /// A region identified by Key, with a display name and a prefix string.
        /// </summary>
        public Regions() { }
        public Regions(int key, string name, string prefix)
        {
            Key = key;
            Name = name;
            Prefix = prefix;
        }
        public int Key { get; set; }
        public string Name { get; set; }
        public string Prefix { get; set; }
    }
    [Serializable] public class Branchs
    {
        /// <summary>
        /// A branch with its key, name, prefix and email. HQ is an int switch rather than a bool.
        /// </summary>
        public Branchs() { }
        public Branchs(int key, string name, string prefix, string email, int hq)
        {
            Key = key;
            Name = name;
            Prefix = prefix;
            Email = email;
            HQ = hq;
        }
        public int Key { get; set; }
        public string Name { get; set; }
        public string Prefix { get; set; }
        public int HQ { get; set; }
        public string Email { get; set; }
    }
    [Serializable] public class BankNames
    {
        /// <summary>
        /// A bank name entry for lookup lists, with an int Status.
        /// </summary>
        public BankNames() { }
        public BankNames(int key, string name, int stat)
        {
            Key = key;
            Name = name;
            Status = stat;
        }
        public int Key { get; set; }
        public int Status { get; set; }
        public string Name { get; set; }

    }
    [Serializable] public class StockBins
    {
        /// <summary>
        /// A stock bin entry with the same key, name and status shape as BankNames.
        /// </summary>
        public StockBins() { }
        public StockBins(int key, string name, int stat)
        {
            Key = key;
            Name = name;
            Status = stat;
        }
        public int Key { get; set; }
        public int Status { get; set; }
        public string Name { get; set; }

    }
    [Serializable] public class StockDept
    {
        /// <summary>
        /// A stock department entry with key, name and status, plus a Code string that StockBins
        /// lacks.
        /// </summary>
        public StockDept() { }
        public StockDept(int key, string name, int stat, string code)
        {
            Key = key;
            Name = name;
            Status = stat;
            Code = code;
        }
        public int Key { get; set; }
        public int Status { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
    [Serializable]
    public class ClientBalance
    {
        /// <summary>
        /// One client's balance figures for a given Month and Year, linked to the client through
        /// ClientKey. It holds the Current, Day30, Day60, Day90 and Day120 amounts, month and year
        /// totals, Unallocated, and the last debit and credit dates and amounts. There is no
        /// positional constructor, and nothing here keeps the bucket amounts consistent with the
        /// totals.
        /// </summary>
        public ClientBalance()
        {

        }
        public int Key { get; set; }
        public int ClientKey { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public double Current { get; set; }
        public double Day30 { get; set; }
        public double Day60 { get; set; }
        public double Day90 { get; set; }
        public double Day120 { get; set; }
        public double MonthDebits { get; set; }
        public double MonthCredit { get; set; }
        public double MonthDiscount { get; set; }
        public double MonthProfit { get; set; }
        public double YearDebits { get; set; }
        public double YearCredit { get; set; }
        public double YearProfit { get; set; }
        public double YearDiscount { get; set; }
        public double Unallocated { get; set; }
        /// <summary>
        /// The last credit and last debit dates are strings, as in GLPrefs, so readers must parse
        /// them.
        /// </summary>
        public string DateLastCrd { get; set; }
        public string DateLastDeb { get; set; }
        public double AmtLastCrd { get; set; }
        public double AmtLastDeb { get; set; }
    }

    [Serializable]
    public class Clients
    {
        /// <summary>
        /// A client account record with identity, company, branch and region keys, two address
        /// blocks, contact and bank details, trading terms, and the sizes of the photo and ID
        /// images.
        /// </summary>
        public Clients()
        { }
        /// <summary>
        /// Takes forty-three positional arguments. Most parameters share their property's name, so
        /// each assignment uses this. to reach the property; without it, such a line would assign
        /// the parameter to itself and leave the property unset. The lower-case cmpkey, datakey,
        /// phsz and idsz fill CmpKey, DataKey, ClPhotoSize and ClIDSize, and DefPosttype fills
        /// DefPostType.
        /// </summary>
        public Clients(string AccountNo,string Name, string IDNumber, int Type, int cmpkey, int BrnKey,
                       int RgnKey, int Key, string Ini, string FName, string SName, string Title,
                       string Add1, string Add2, string Add3, string PCode,
                       string DAdd1, string DAdd2, string DAdd3, string DPCode,
                       string Tele, string Cell, string EMail, string Contact, string AccPer,
                       string VatReg, string RegNo, int BankNameKey, string BankAccNo, string BankBranch,
                       double Discount, double InterstRate, double CreditLmt, int Terms, int AccType,
                       int SellPrice, int SalesPersonKey, int OnHold, int Status, int datakey, int phsz, int idsz,
                       int DefPosttype)
        {
            this.AccountNo = AccountNo;
            this.Name = Name;
            this.IDNumber = IDNumber;
            this.Type = Type;
            this.CmpKey = cmpkey;
            this.BrnKey = BrnKey;
            this.RgnKey = RgnKey;
            this.Key = Key;
            this.Ini = Ini;
            this.FName = FName;
            this.SName = SName;
            this.Title = Title;
            this.Add1 = Add1;
            this.Add2 = Add2;
            this.Add3 = Add3;

            this.PCode = PCode;
            this.DAdd1 = DAdd1;
            this.DAdd2 = DAdd2;
            this.DAdd3 = DAdd3;
            this.DPCode = DPCode;
            this.Tele = Tele;
            this.Cell = Cell;
            this.EMail = EMail;
            this.Contact = Contact;
            this.AccPer = AccPer;
            this.VatReg = VatReg;
            this.RegNo = RegNo;
            this.BankNameKey = BankNameKey;
            this.BankAccNo = BankAccNo;
            this.BankBranch = BankBranch;
            this.Discount = Discount;
            this.InterstRate = InterstRate;
            this.CreditLmt = CreditLmt;
            this.Terms = Terms;
            this.AccType = AccType;
            this.SellPrice = SellPrice;
            this.SalesPersonKey = SalesPersonKey;
            this.OnHold = OnHold;
            this.Status = Status;
            this.DataKey = datakey;
            this.ClPhotoSize = phsz;
            this.ClIDSize = idsz;
            this.DefPostType = DefPosttype;

        }

        public string AccountNo { get; set; }
        public string Name { get; set; }
        public string IDNumber { get; set; }
        public int Type { get; set; }
        public int DefPostType { get; set; }
        public int CmpKey { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
        public int Key { get; set; }
        public int DataKey { get; set; }
        public string Ini { get; set; }
        public string FName { get; set; }
        public string SName { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Add1 to Add3 with PCode, and DAdd1 to DAdd3 with DPCode, form two separate address
        /// blocks of three lines and a code each.
        /// </summary>
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }

        public string PCode { get; set; }
        public string DAdd1 { get; set; }
        public string DAdd2 { get; set; }
        public string DAdd3 { get; set; }
        public string DPCode { get; set; }
        public string Tele { get; set; }
        public string Cell { get; set; }
        public string EMail { get; set; }
        public string Contact { get; set; }
        public string AccPer { get; set; }
        public string VatReg { get; set; }
        public string RegNo { get; set; }
        public int BankNameKey { get; set; }
        public string BankAccNo { get; set; }
        public string BankBranch { get; set; }
        /// <summary>
        /// Discount, InterstRate and CreditLmt are stored as doubles with no range check.
        /// </summary>
        public double Discount { get; set; }
        public double InterstRate { get; set; }
        public double CreditLmt { get; set; }
        public int Terms { get; set; }
        public int AccType { get; set; }
        public int SellPrice { get; set; }
        public int SalesPersonKey { get; set; }
        public int OnHold { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Only the sizes of the client photo and ID are stored here. No image bytes are held in
        /// this class.
        /// </summary>
        public int ClPhotoSize { get; set; }
        public int ClIDSize { get; set; }
    }
    //--------------------------------------------------------------------------

    [Serializable] public class ClientData
    {
        /// <summary>
        /// Has exactly the same properties as Clients, name for name and type for type, but no
        /// positional constructor. Code that moves data between the two must copy each property,
        /// and a property added to one class has no counterpart in the other until it is added
        /// there as well.
        /// </summary>
        public ClientData()
        { }
        public string AccountNo { get; set; }
        public string Name { get; set; }
        public string IDNumber { get; set; }
        public int Type { get; set; }
        public int DefPostType { get; set; }
        public int CmpKey { get; set; }
        public int BrnKey { get; set; }
        public int RgnKey { get; set; }
        public int Key { get; set; }
        public int DataKey { get; set; }
        public string Ini { get; set; }
        public string FName { get; set; }
        public string SName { get; set; }
        public string Title { get; set; }
        public string Add1 { get; set; }
        public string Add2 { get; set; }
        public string Add3 { get; set; }

        public string PCode { get; set; }
        public string DAdd1 { get; set; }
        public string DAdd2 { get; set; }
        public string DAdd3 { get; set; }
        public string DPCode { get; set; }
        public string Tele { get; set; }
        public string Cell { get; set; }
        public string EMail { get; set; }
        public string Contact { get; set; }
        public string AccPer { get; set; }
        public string VatReg { get; set; }
        public string RegNo { get; set; }
        public int BankNameKey { get; set; }
        public string BankAccNo { get; set; }
        public string BankBranch { get; set; }
        public double Discount { get; set; }
        public double InterstRate { get; set; }
        public double CreditLmt { get; set; }
        public int Terms { get; set; }
        public int AccType { get; set; }
        public int SellPrice { get; set; }
        public int SalesPersonKey { get; set; }
        public int OnHold { get; set; }
        public int Status { get; set; }
        public int ClPhotoSize { get; set; }
        public int ClIDSize { get; set; }
    }
}
