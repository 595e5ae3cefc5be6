/*
 * Shows a month of meter readings as a grid: a brought-forward row, then one row per day, with
 * three columns per meter for readings, purchases and a running balance. The constructor fills the
 * selector combos from shared lists while LoadFlg is set, so the company, region and branch
 * handlers only store their keys and do not rebuild. The grid's first draw, and later any month,
 * year or selector change, rebuild the layout through LoadGrid and LoadMeters, which record each
 * meter's column in the static MRL list. The List button then walks MRL, fills the
 * brought-forward, purchase and reading cells, and computes each day's balance from them. Print
 * and Export hand the grid on with a month title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;
using AccountsManagement.Creditors;

namespace AccountsManagement.Stock.Reports
{
    /// <summary>
    /// Holds one meter's keys for the report; LoadMeters sets only Key, StKey and ClKey, and
    /// bList_Click reads just those three.
    /// </summary>
    [Serializable]
    public class MRList
    {
        /// <summary>
        /// Used by the object initializer in LoadMeters, which then sets properties one by one.
        /// </summary>
        public MRList()
        {
        }
        /// <summary>
        /// This is the constructor for the Meter Adjustment
        /// </summary>
        /// <param name="key"></param>
        /// <param name="stkey"></param>
        /// <param name="number"></param>
        /// <param name="Desc"></param>
        /// <param name="trans"></param>
        /// <param name="clkey"></param>
        /// <param name="reading"></param>
        /// <param name="datedn"></param>
        public MRList(int key, int stkey, string number, string Desc, Int32 trans, int clkey, int reading, DateTime datedn)
        {
            // Copies each argument to its property; Desc goes to Description and trans to Tran.
            Key = key;
            StKey = stkey;
            Number = number;
            Description = Desc;
            Reading = reading;
            ClKey = clkey;
            DateDn = datedn;
            Tran = trans;
        }

        /// <summary>
        /// Meter reading key, passed to CreditorCommon.GetPrevReading and used to select
        /// meterreadingdata rows.
        /// </summary>
        public int Key { get; set; }

        /// <summary>
        /// Stock key that LoadPurchases uses to pick this stock's purchases.
        /// </summary>
        public int StKey { get; set; }

        public string Number { get; set; }

        public string Description { get; set; }

        public Int32 Tran { get; set; }

        /// <summary>
        /// Grid index of the meter's reading column; its purchase column is ClKey + 1 and its
        /// balance column ClKey + 2.
        /// </summary>
        public int ClKey { get; set; }

        public int Reading { get; set; }

        public DateTime DateDn { get; set; }
    }
    /// <summary>
    /// Monthly Meter Reading Report
    /// </summary>

    public class MonthMeterReadRep : Form
    {
        /// <summary>
        /// Company key set by the mCmp handler; LoadMeters limits its query to this company's stock
        /// data.
        /// </summary>
        int CmpKey;
        int RgnKey;
        int BrnKey;
        /// <summary>
        /// Month (1 to 12) and year of the report; LoadGrid uses them for the day-row count and
        /// LoadPurchases for its filter.
        /// </summary>
        int CurMonth;
        int CurYear;
        /// <summary>
        /// Static, so every instance of the form shares it; LoadMeters appends one entry per meter
        /// and bList_Click iterates it.
        /// </summary>
        public static List<MRList> MRL = new List<MRList>();
        /// <summary>
        /// Set to 1 while the constructor sets up the combos, so the company, region and branch
        /// handlers store their key without rebuilding the grid; 0 afterwards.
        /// </summary>
        int LoadFlg;
        private IContainer components;
        private System.Windows.Forms.ComboBox mYear;
        private System.Windows.Forms.ComboBox mMonth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label10;
        private AxCTGRIDLib.AxctGrid mGrid1;
        private Button bClose;
        private Button bExport;
        private Button bPrint;
        private Button bList;
        private AxMeterLib.AxctMeter mProgress;

        /// <summary>
        /// Constructor for the Report
        /// </summary>
        public MonthMeterReadRep()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            SyteNix.SetProgress(mProgress);
            LoadFlg = 1;
            // Each label takes the shared text only when it is non-empty, otherwise keeping its
            // designer text.
            if (GlCommon.GLP.RgnText != "")
            {
                mRgnTxt.Text = GlCommon.GLP.RgnText;
            }
            if (GlCommon.GLP.BrnText != "")
            {
                mBrnTxt.Text = GlCommon.GLP.BrnText;
            }
            // PrgUsage 0 hides both the region and branch selectors, 1 hides branch and 2 hides
            // region; when isBranch is 1 the selector that stays visible is also disabled so the
            // user cannot change it.
            if (GlCommon.GLP.PrgUsage == 0)
            {
                mRgnTxt.Visible = false;
                mRgn.Visible = false;
                mBrnTxt.Visible = false;
                mBrn.Visible = false;
            }
            if (Common.PRG.isBranch == 1)
            {
                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                    mRgn.Enabled = false;
                    mRgnTxt.Enabled = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                    mBrn.Enabled = false;
                    mBrnTxt.Enabled = false;
                }
            }
            else
            {

                if (GlCommon.GLP.PrgUsage == 1)
                {
                    mBrnTxt.Visible = false;
                    mBrn.Visible = false;
                }
                if (GlCommon.GLP.PrgUsage == 2)
                {
                    mRgnTxt.Visible = false;
                    mRgn.Visible = false;
                }
            }

            CurMonth = GlCommon.GLP.CurAccountMonth;
            CurYear = GlCommon.GLP.CurAccountYear;
            // Offers the current account year and the five before it, six items in all: for
            // current year Y the list runs Y-5 to Y.
            for (int i = CurYear - 5; i <= CurYear; i++)
            {
                mYear.Items.Add(Convert.ToString(i));
            }
            mYear.Text = Convert.ToString(GlCommon.GLP.CurAccountYear);
            // Months are 1-based and combo indexes 0-based, so account month 3 selects index 2.
            mMonth.SelectedIndex = GlCommon.GLP.CurAccountMonth - 1;
            // With these members set, SelectedValue yields the CurCmpKey value, which the change
            // handler stores in CmpKey.
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;
            // FindString returns -1 when no item starts with the prefix, which leaves no region
            // selected.
            if (Common.PRG.CurRgnPre != null)
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                // Falls back to the first branch when the prefix is not found; this requires
                // Common.BRN to have at least one item.
                if (mBrn.SelectedIndex == -1)
                {
                    mBrn.SelectedIndex = 0;
                }
            }
            // From here on the company, region and branch handlers rebuild the grid.
            LoadFlg = 0;
        }
        /// <summary>
        /// Executes the data when its drawn first
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            // Builds only the layout when the grid first draws; the cells are filled when the List
            // button is pressed.
            LoadGrid();
        }
        /// <summary>
        /// loads the grid with the data t display
        /// </summary>
        private void LoadGrid()
        {
            short n = 0;
            int DaysInMonth = MyTime.DaysInMonth(CurYear, CurMonth);
            // Clears all columns and rows so a changed month or selector starts from an empty
            // grid.
            mGrid1.ClearColumns();
            mGrid1.ClearItems();
            n = mGrid1.AddColumn("Day", 50);
            mGrid1.LockedColumns = 1;
            mGrid1.set_ColumnLock(n, true);
            // Row 0 holds brought-forward values and day d of the month is row d, which is how
            // LoadPurchases and LoadMeterData place cells by Date.Day.
            mGrid1.AddItem("BF");
            // Adds one row per day, for example 28 rows labelled 1 to 28 for a 28-day month.
            for (n = 0; n < DaysInMonth; n++)
            {
                String myS = Convert.ToString(n + 1);
                mGrid1.AddItem(myS);
            }
            LoadMeters();
        }
        /// <summary>
        /// Loadss the Meter Readings 
        /// </summary>
        private void LoadMeters()
        {
            DataTable Dt = new DataTable();
            short n;
            string Number;
            string StockName;
            string Mkey;
            string ClKey;
            // Returns one row per meter reading joined to its stock and stock data, leaving out
            // stock with status 9 and limited to the selected company.
            string SQLCmd = "SELECT MeterReading_Number,MeterReading_UKey,Stock_Name,StockData_RetailPrice,StockData_CostPrice,Stock_UKey " +
                    "FROM meterreading,stock,stockdata WHERE StockData_StockKey=Stock_UKey AND MeterReading_StockKey = Stock_UKey " +
                    "AND Stock_Status !=9 AND StockData_CmpKey=" + CmpKey.ToString();
            Dt = DbApi.LoadDbResultsDt(SQLCmd);
            foreach (DataRow r in Dt.Rows)
            {
                Number = r["MeterReading_Number"].ToString();
                StockName = r["Stock_Name"].ToString();
                Mkey = r["MeterReading_UKey"].ToString();
                ClKey = r["Stock_UKey"].ToString();
                string RetailPrice = r["StockData_RetailPrice"].ToString();
                string CostPrice = r["StockData_CostPrice"].ToString();
                // The column header shows the meter number above the stock name.
                Number = Number + "\n" + StockName;
                n = mGrid1.AddColumn(Number, 80);
                mGrid1.set_ColumnHeaderAlign(n, (short)2);
                mGrid1.set_ColumnStyle(n, (short)2);
                // Records the meter's key, its stock key and the reading column's index n, from
                // which bList_Click finds all three of its columns.
                MRL.Add(new MRList { Key = Convert.ToInt32(Mkey), ClKey = n, StKey = Convert.ToInt32(ClKey) });
                // The Purchase and Balance columns follow straight after, at n + 1 and n + 2.
                n = mGrid1.AddColumn("Purchase", 80);
                mGrid1.set_ColumnHeaderAlign(n, (short)2);
                n = mGrid1.AddColumn("Balance", 80);
                mGrid1.set_ColumnHeaderAlign(n, (short)2);
            }
        }
        /// <summary>
        /// Loads Purchases of the selected Stock for the current month
        /// </summary>
        /// <param name="n"></param>
        /// <param name="CurStock"></param>
        private int LoadPurchases(Int16 n, int CurStock)
        {
            DataTable Dt1 = new DataTable();
            DateTime Date;
            int l;
            // Takes this stock's purchase quantities for CurMonth and CurYear in date order,
            // leaving out purchases with status 9.
            string SQLDesc = "SELECT Purchases_Date,PurchaseData_Qty FROM " +
                " purchases,purchasedata WHERE Purchases_Status !=9 AND PurchaseData_PurKey = Purchases_UKey " +
                "AND Purchases_Month=" + CurMonth.ToString() + " AND " + " Purchases_Year=" + CurYear.ToString() +
                " AND PurchaseData_StockKey = " + CurStock.ToString() + " ORDER BY Purchases_Date";
            Dt1 = DbApi.LoadDbResultsDt(SQLDesc);
            foreach (DataRow r1 in Dt1.Rows)
            {
                Date = Convert.ToDateTime(r1["Purchases_Date"]);
                l = Convert.ToInt32(r1["PurchaseData_Qty"]);
                // Writes the quantity into the purchase column, n + 1, at the row for its day of
                // month; a purchase on the 5th lands in row 5.
                mGrid1.set_CellText(Date.Day, Convert.ToInt16(n + 1), l.ToString());
            }
            return n;
        }
        /// <summary>
        /// LOads the data for the meter readings
        /// </summary>
        /// <param name="n"></param>
        /// <param name="CurRec"></param>
        private void LoadMeterData(Int16 n, int CurRec)
        {
            DataTable Dt1 = new DataTable();
            int l;
            DateTime Date;
            // Sums readings grouped by date and reading for one meter reading key; COALESCE turns
            // a null sum into 0.
            string SQLDesc = "SELECT MeterReadingData_Date,COALESCE(SUM(MeterReadingData_Reading),0) AS RD " +
                "FROM meterreadingdata WHERE MeterReadingData_ReadingKey=" + CurRec.ToString() + " GROUP BY MeterReadingData_Date,MeterReadingData_Reading";
            Dt1 = DbApi.LoadDbResultsDt(SQLDesc);
            foreach (DataRow r1 in Dt1.Rows)
            {
                Date = Convert.ToDateTime(r1["MeterReadingData_Date"]);
                l = Convert.ToInt32(r1["RD"]);
                // Readings go into the meter's own column n, at the row for the reading's day.
                mGrid1.set_CellText(Date.Day, n, l.ToString());
            }
        }
        /// <summary>
        /// Proecessed when the Month is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is January, so index 4 gives month 5. This handler does not check LoadFlg,
            // so it also rebuilds when the constructor sets the month.
            CurMonth = mMonth.SelectedIndex + 1;
            LoadGrid();
        }
        /// <summary>
        /// Executed on the selected year
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // mYear.Text is one of the year strings added in the constructor, parsed back to an
            // int.
            CurYear = Convert.ToInt32(mYear.Text);
            LoadGrid();
        }
        /// <summary>
        /// If the Company is Changed the data is reloaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboBox = sender as ComboBox;
            // The key is stored even while LoadFlg is 1, so the company chosen in the constructor
            // is in CmpKey for the first LoadMeters query.
            if (cboBox.SelectedValue != null)
            {
                string mKey = cboBox.SelectedValue.ToString();
                CmpKey = Convert.ToInt32(mKey);
            }
            if (LoadFlg == 1) return;
            LoadGrid();
        }
        /// <summary>
        /// on Regional change reload the Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboBox = sender as ComboBox;
            if (cboBox.SelectedValue != null)
            {
                string mKey = cboBox.SelectedValue.ToString();
                RgnKey = Convert.ToInt32(mKey);
            }
            if (LoadFlg == 1) return;
            LoadGrid();
        }
        /// <summary>
        /// when the Branch changes reload the Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cboBox = sender as ComboBox;
            if (cboBox.SelectedValue != null)
            {
                string mKey = cboBox.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(mKey);
                // Here the reload sits inside the null check, so a cleared selection leaves the
                // grid as it is.
                if (LoadFlg == 1) return;
                LoadGrid();
            }
        }
        /// <summary>
        /// When the List Button is clicked
        /// the grid is populated with the data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bList_Click(object sender, EventArgs e)
        {
            int MaxCols;
            int col1;
            int col2;
            int Balance = 0;
            int RLen = 0;
            int LoadCount = 1;
            string smyS;
            MaxCols = MRL.Count;
            // The progress meter advances one step per meter in MRL.
            mProgress.MaxValue = MaxCols;
            foreach (MRList mr in MRL)
            {
                mProgress.Value = LoadCount;
                LoadCount++;
                // A previous reading above 0 goes into row 0 of the balance column as the
                // brought-forward value; 0 or less leaves the cell blank, which counts as 0 below.
                int PrevReading = CreditorCommon.GetPrevReading(mr.Key);
                if (PrevReading > 0)
                {
                    smyS = PrevReading.ToString();
                    mGrid1.set_CellText(0, Convert.ToInt16(mr.ClKey + 2), smyS);
                }
                LoadPurchases(Convert.ToInt16(mr.ClKey), mr.StKey); // Loads the Stock Purchases
                LoadMeterData(Convert.ToInt16(mr.ClKey), mr.Key); // Loads the Meter Readings
            }
            // ItemCount gives the number of rows: the BF row plus one per day.
            MaxCols = mGrid1.ItemCount();
            foreach (MRList mr in MRL)
            {
                // Running balance per meter: start from the BF cell, then for each day add the
                // purchase and subtract the reading. With BF 1000, a purchase of 200 and a reading
                // of 150 on day 1, row 1 shows 1050.
                for (int n = 0; n < MaxCols; n++)
                {
                    if (n == 0) //BF Readings
                    {
                        smyS = mGrid1.get_CellText(n, Convert.ToInt16(mr.ClKey + 2));
                        // Blank cells count as 0 because Convert.ToInt32 throws on an empty
                        // string.
                        if (smyS == "")
                            smyS = "0";
                        Balance = Convert.ToInt32(smyS);
                    }
                    else
                    {
                        smyS = mGrid1.get_CellText(n, Convert.ToInt16(mr.ClKey));
                        if (smyS == "")
                            smyS = "0";
                        RLen = Convert.ToInt32(smyS);
                        smyS = mGrid1.get_CellText(n, Convert.ToInt16(mr.ClKey + 1));
                        if (smyS == "")
                            smyS = "0";
                        col1 = Convert.ToInt32(smyS);
                        col2 = RLen;
                        Balance = (Balance + col1) - col2;
                        smyS = Balance.ToString();
                        mGrid1.set_CellText(n, Convert.ToInt16(mr.ClKey + 2), smyS);
                    }
                }
            }
        }
        /// <summary>
        /// Executed when the Print Button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bPrint_Click(object sender, EventArgs e)
        {
            string Title;
            DateTime myTime = DateTime.Now;
            string Dt = myTime.ToString("dd/MM/yyyy HH:mm");
            // MyTime.Months is indexed from 0, so month 1 reads entry 0; the title also carries
            // the current time as dd/MM/yyyy HH:mm.
            Title = "Meter Readings For " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString() + " Dated " + Dt;
            Common.PrintGrid(mGrid1, Title);
        }
        /// <summary>
        /// Exeecuted when the Export Button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bExport_Click(object sender, EventArgs e)
        {
            string Title;
            DateTime myTime = DateTime.Now;
            string Dt = myTime.ToString("dd/MM/yyyy HH:mm");
            // Builds the same title as printing, then passes the grid to Common.ExportGrid.
            Title = "Meter Readings For " + MyTime.Months[CurMonth - 1] + " " + CurYear.ToString() + " Dated " + Dt;
            Common.ExportGrid(mGrid1, Title);
        }

        /// <summary>
        /// Closes the Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit Dispose, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthMeterReadRep));
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mGrid1 = new AxCTGRIDLib.AxctGrid();
            this.bClose = new System.Windows.Forms.Button();
            this.bExport = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bList = new System.Windows.Forms.Button();
            this.mProgress = new AxMeterLib.AxctMeter();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(439, 12);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(61, 21);
            this.mYear.TabIndex = 85;
            this.mYear.SelectedIndexChanged += new System.EventHandler(this.mYear_SelectedIndexChanged);
            // 
            // mMonth
            // 
            this.mMonth.FormattingEnabled = true;
            this.mMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "Augaust",
            "September",
            "October",
            "November",
            "December"});
            this.mMonth.Location = new System.Drawing.Point(346, 12);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(84, 21);
            this.mMonth.TabIndex = 84;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Month";
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(169, 12);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 82;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(119, 16);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 81;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(62, 12);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 80;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(12, 16);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 79;
            this.mRgnTxt.Text = "Region";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(77, 442);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 87;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 446);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 86;
            this.label10.Text = "Company";
            this.label10.Visible = false;
            // 
            // mGrid1
            // 
            this.mGrid1.Location = new System.Drawing.Point(12, 51);
            this.mGrid1.Name = "mGrid1";
            this.mGrid1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mGrid1.OcxState")));
            this.mGrid1.Size = new System.Drawing.Size(776, 346);
            this.mGrid1.TabIndex = 88;
            this.mGrid1.FirstDraw += new System.EventHandler(this.mGrid1_FirstDraw);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(220, 436);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 92;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bExport
            // 
            this.bExport.Location = new System.Drawing.Point(315, 436);
            this.bExport.Name = "bExport";
            this.bExport.Size = new System.Drawing.Size(75, 23);
            this.bExport.TabIndex = 91;
            this.bExport.Text = "Export";
            this.bExport.UseVisualStyleBackColor = true;
            this.bExport.Click += new System.EventHandler(this.bExport_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(410, 436);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 90;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bList
            // 
            this.bList.Location = new System.Drawing.Point(505, 436);
            this.bList.Name = "bList";
            this.bList.Size = new System.Drawing.Size(75, 23);
            this.bList.TabIndex = 89;
            this.bList.Text = "List";
            this.bList.UseVisualStyleBackColor = true;
            this.bList.Click += new System.EventHandler(this.bList_Click);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(12, 404);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(776, 20);
            this.mProgress.TabIndex = 93;
            // 
            // MonthMeterReadRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 471);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bExport);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bList);
            this.Controls.Add(this.mGrid1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Name = "MonthMeterReadRep";
            this.Text = "Daily Meter Readings Report";
            ((System.ComponentModel.ISupportInitialize)(this.mGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
