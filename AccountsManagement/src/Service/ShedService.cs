/*
 * A form for scheduling service visits for client service contracts on a calendar grid, scoped to
 * the company, region and branch chosen in three combo boxes. When the grid first draws, the form
 * lists the open contracts as rows, hides their key column and draws each cached saved visit as a
 * one-day bar carrying the contract key as cargo. Clicking a day on a selected row adds a new bar
 * when no saved visit matches. Update writes every bar that has cargo, inserting or updating rows
 * in servshed. Delete marks the clicked visit with status 9 and strips the bar's cargo so Update
 * skips it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using AccountsManagement.Service;
using static AccountsManagement.GeneralLedger.GlCommon;

namespace AccountsManagement.Service
{
    public class ShedService : Form
    {

        #region Variables
        /// <summary>
        /// Region, branch and company keys are set by the three combo handlers and used by every
        /// query and insert.
        /// </summary>
        int RgnKey;
        int BrnKey;
        int CmpKey;
        /// <summary>
        /// Set to 1 while the constructor fills the combos, so the month and year handlers do not
        /// scroll the grid before it is set up.
        /// </summary>
        int LoadFlg;
         /// <summary>
         /// CurDay is the clicked day counted from StartDate (1 is StartDate itself). CurShedKey is
         /// the saved visit found at the last click, or 0 when none matched.
         /// </summary>
         int CurDay,CurMonth,CurYear,StartDate,SelClient,CurShedKey;
         /// <summary>
         /// Both are set by BarPreSelect and read by ScheduleClick and bDelete_Click to address the
         /// row and bar last touched.
         /// </summary>
         Int16 CurBar, CurListSel;
        
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox mYear;
        private System.Windows.Forms.ComboBox mMonth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox mCmp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox mBrn;
        private System.Windows.Forms.Label mBrnTxt;
        private System.Windows.Forms.ComboBox mRgn;
        private System.Windows.Forms.Label mRgnTxt;
        private AxCTSCHEDULELib.AxctSchedule axctSchedule1;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bPrint;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Button bDelete;
        #endregion

        public ShedService()
        {
            InitializeComponent();
            SyteNix.SetTextCol(axctSchedule1);
           
            // Assigning DataSource and SelectedIndex below fires the combo handlers, which store
            // keys and months but return early while this flag is 1.
            LoadFlg = 1;
            if (GLP.RgnText != "") { mRgnTxt.Text = GLP.RgnText; }
            if (GLP.BrnText != "") { mBrnTxt.Text = GLP.BrnText; }
            //Department Visibility
            if (GLP.PrgUsage == 0) { mRgnTxt.Visible = false; mRgn.Visible = false; mBrnTxt.Visible = false; mBrn.Visible = false; }
            if (Common.PRG.isBranch == 1)
            {
                //Branch
                if (GLP.PrgUsage == 1) 
                { 
                    mBrnTxt.Visible = false; 
                     mBrn.Visible = false; 
                     mRgn.Enabled = false; 
                     mRgnTxt.Enabled = false; 
                }
                //Group
                if (GLP.PrgUsage == 2) 
                {
                     mRgnTxt.Visible = false; 
                     mRgn.Visible = false; 
                     mBrn.Enabled = false; 
                     mBrnTxt.Enabled = false;
                }
            }
            else
            {
                //Branch
                if (GLP.PrgUsage == 1) { mBrnTxt.Visible = false; mBrn.Visible = false; }
                //Group
                if (GLP.PrgUsage == 2) { mRgnTxt.Visible = false; mRgn.Visible = false; }
            }
            

            // When the first character of Common.Level is '0', the Delete button is hidden.
            if (Common.Level[0] == Convert.ToChar("0"))
            {
                bDelete.Visible = false;
            }
            mCmp.ValueMember = "CurCmpKey";
            mCmp.DisplayMember = "CurCmpPre";
            mCmp.DataSource = Common.CMP;
            mCmp.SelectedIndex = mCmp.FindString(Common.PRG.CurCmpPre);
            

            mRgn.ValueMember = "Key";
            mRgn.DisplayMember = "Prefix";
            mRgn.DataSource = Common.RGN;

            mBrn.ValueMember = "Key";
            DispResolution.SetComboDisp(mBrn);
            mBrn.DataSource = Common.BRN;
            

            CurMonth = GLP.CurAccountMonth;
            CurYear = GLP.CurAccountYear;
            
            // Fills six years, from five years before the account year up to the account year.
            for (int i = CurYear - 5; i <= CurYear; i++)
            {
                mYear.Items.Add(Convert.ToString(i));
            }
            mYear.Text = Convert.ToString(GLP.CurAccountYear);
            // Account months run 1 to 12 and the list indexes run 0 to 11, so month 3 selects
            // index 2.
            mMonth.SelectedIndex = GLP.CurAccountMonth - 1;
            CurShedKey = 0;
            SelClient = 0;
            CurBar = 0;
            ServiceCommon.LoadShedual(CmpKey, RgnKey, BrnKey);
            // Sets the grid to span the whole account year, 1 January to 31 December. StartDate is
            // reused for the day counts; SetSchDate, called from FirstDraw, resets it to the first
            // day of the chosen month.
            DateTime firstDayofMonth = new DateTime(CurYear,1,1,0,0,0);
            StartDate = MyTime.TotalDays(firstDayofMonth);
            axctSchedule1.DateStart = StartDate;
            firstDayofMonth = new DateTime(CurYear, 12, 31, 0, 0, 0);
            StartDate = MyTime.TotalDays(firstDayofMonth);
            axctSchedule1.DateEnd = StartDate;
            LoadFlg = 0;
            
            
        }
        /// <summary>
        /// Restores the region and branch selections from the program settings, falling back to the
        /// first branch when its prefix is not found, and resets the period and selection state.
        /// </summary>
        void Clear()
        {

            if (Common.PRG.CurRgnPre != null)
            {
                mRgn.SelectedIndex = mRgn.FindString(Common.PRG.CurRgnPre);
            }
            if (Common.PRG.CurBrnPre != null)
            {
                mBrn.SelectedIndex = mBrn.FindString(Common.PRG.CurBrnPre);
                if (mBrn.SelectedIndex == -1) { mBrn.SelectedIndex = 0; } 
            }
            CurMonth = GLP.CurAccountMonth;
            CurYear = GLP.CurAccountYear;
            mYear.Text = Convert.ToString(GLP.CurAccountYear);
            mMonth.SelectedIndex = GLP.CurAccountMonth - 1;
            SelClient = 0;
            CurShedKey = 0;
            CurBar = 1;
        }
        
        #region Schedual routines
        /// <summary>
        /// Adds one grid row per matching contract. Column 1 holds the account number, column 2 the
        /// client name, and column 3 the contract key, which FirstDraw hides and the other handlers
        /// read back.
        /// </summary>
        void LoadData()
        {
            string loadMe;
            Int16 fkey;

            DataTable dbt = new DataTable();
            dbt = DbApi.LoadDbResultsDt("SELECT Client_AccountNo,Client_Name,ClientsServCont_UKey FROM clientsservcont,client WHERE Client_Status !=9 AND ClientsServCont_ClientKey=Client_UKey AND ClientsServCont_Status < 8 AND ClientsServCont_CmpKey =" + CmpKey
                + " AND ClientsServCont_RgnKey = " + RgnKey + " AND ClientsServCont_BrnKey = " + BrnKey);
            foreach (DataRow ldr in dbt.Rows)
            {

                // A contract already listed (Delete lists them again) is not added twice.
                bool listed = false;
                for (Int16 i = 1; i <= axctSchedule1.ListCount; i++) { listed |= axctSchedule1.get_CellText(i, 3) == ldr["ClientsServCont_UKey"].ToString(); }
                if (listed) { continue; }
                loadMe = ldr["Client_AccountNo"].ToString();
                fkey = axctSchedule1.AddItem(loadMe);
                loadMe = ldr["Client_Name"].ToString();
                axctSchedule1.set_CellText(fkey, 2, loadMe);
                loadMe = ldr["ClientsServCont_UKey"].ToString();
                axctSchedule1.set_CellText(fkey, 3, loadMe);
            }
        }
        

        private void axctSchedule1_ListClick(object sender, AxCTSCHEDULELib._DctScheduleEvents_ListClickEvent e)
        {
            // The contract key in hidden column 3 of the clicked row becomes the selected
            // contract.
            SelClient = Convert.ToInt32(axctSchedule1.get_CellText(e.nIndex, 3));
        }

        /// <summary>
        /// The order matters: the view date must be set first, the cache must be reloaded before
        /// LoadShedual reads it, and LoadShedual needs the rows that LoadData adds.
        /// </summary>
        private void axctSchedule1_FirstDraw(object sender, EventArgs e)
        {
            axctSchedule1.set_ColumnWidth(3, 0);
            SetSchDate();
            ServiceCommon.LoadShedual(CmpKey, RgnKey, BrnKey);
            LoadData();
            LoadShedual();
        }

        private void axctSchedule1_BarPreSelect(object sender, AxCTSCHEDULELib._DctScheduleEvents_BarPreSelectEvent e)
        {
            CurBar = e.nBar;
            CurListSel = e.nIndex;
        }

        private void mMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurMonth = mMonth.SelectedIndex + 1;
            if (LoadFlg == 1) { return; }
            SetSchDate();
        }
         
        private void mYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurYear = Convert.ToInt32(mYear.Text);
            if (LoadFlg == 1) { return; }
            SetSchDate();
        }

        private void axctSchedule1_ScheduleClick(object sender, AxCTSCHEDULELib._DctScheduleEvents_ScheduleClickEvent e)
        {
            // DateAt returns a day count. If StartDate is day D for the 1st of the month, a click
            // on D+4 gives CurDay 5.
            int xday = axctSchedule1.DateAt(e.nxPoint);
            CurDay = xday - StartDate + 1;
            // CurDay is stored before this return, so Delete can still use the clicked day when no
            // contract is selected.
            if (SelClient == 0) { return; }
            Int16 bar, lsel;
            // Bar cargo holds the client-contract key, so this reads the key of the bar last
            // pre-selected and replaces the one taken from the list click; a day without a bar
            // has no cargo and keeps the contract picked in the list.
            string cargo = axctSchedule1.get_BarCargo(CurListSel, CurBar);
            if (!string.IsNullOrEmpty(cargo)) { SelClient = Convert.ToInt32(cargo); }
            // A non-zero result means a visit is already saved for this contract and date. No bar
            // is added, and the key is kept for Delete.
            CurShedKey = GetShedualKey(CurDay, SelClient, CurMonth, CurYear);
            if (CurShedKey == 0)
            {
                lsel = axctSchedule1.Selected;
                // Adds a one-day bar covering the whole day, minutes 0 to 1440, on the contract's
                // row lsel, with start and end on the clicked day.
                bar = axctSchedule1.AddTimeBar(lsel, 0, 1440, StartDate+(CurDay - 1), StartDate+(CurDay - 1));
                axctSchedule1.set_BarText(lsel, bar, axctSchedule1.get_CellText(lsel, 1));
                string text = axctSchedule1.get_CellText(lsel, 3);
                if (text != "")
                {
                    cargo = Convert.ToString(text);
                    axctSchedule1.set_BarCargo(lsel, bar, cargo);
                }
            }
            // CurBar is reset so a later click that has no fresh pre-select does not reuse this
            // bar.
            CurBar = 0;
        }
        #endregion

        

        #region Combo boxes
        private void mRgn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each combo handler only stores the chosen key. Nothing is reloaded here, so new keys
            // take effect at the next query or save.
            string value = (sender as ComboBox).SelectedValue.ToString();
            RgnKey = Convert.ToInt32(value);
            if (LoadFlg == 1)
            {
                return;
            }
        }
        private void mBrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox test = sender as ComboBox;
            // SelectedValue can be null, for example while the list is rebinding. In that case the
            // previous BrnKey is kept.
            if (test.SelectedValue != null)
            {
                string value = test.SelectedValue.ToString();
                BrnKey = Convert.ToInt32(value);
            }
            if (LoadFlg == 1) { return; }

        }
        
        private void mCmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            string value = (sender as ComboBox).SelectedValue.ToString();
            CmpKey = Convert.ToInt32(value);
            if (LoadFlg == 1)
            {
                return;
            }
        }
        #endregion

        private void bDelete_Click(object sender, EventArgs e)
        {
            // CurShedKey is non-zero only when the last day click matched a saved visit.
            if (CurShedKey == 0)
            {
                Common.mMessageBox("Please select a schedule to delete", "", 0);
                return;
            }
            if(Common.mMessageBox("Are you sure you want to delete this schedule ", "Question", 3) == DialogResult.Yes)
            {
                // This is a soft delete: the row stays in the table with status 9. A write result
                // of -1 leaves the grid unchanged.
                if (DbApi.WriteToDBUp("UPDATE servshed SET ServShed_Status = 9 WHERE ServShed_UKey=" + CurShedKey.ToString()) == -1)
                {
                    return;
                }
                // The control has no call that takes a bar off, so the deleted entry's bar on the
                // clicked day loses its contract, and bUpdate_Click passes over it.
                for (Int16 ibar = 1; ibar <= axctSchedule1.get_BarCount(CurListSel); ibar++) { if (axctSchedule1.get_BarDateStart(CurListSel, ibar) == StartDate + (CurDay - 1)) axctSchedule1.set_BarCargo(CurListSel, ibar, ""); }
                LoadData();
            }
        }

        /// <summary>
        /// Saves the whole grid. Each bar with cargo is turned back into a date, and a visit for
        /// that contract and date is updated if one is cached, otherwise a new one is inserted.
        /// </summary>
        private void bUpdate_Click(object sender, EventArgs e)
        {
            int ky, shkey;
            Int16 bcount, ibar;
            Int16 listcount, ilist;
            listcount = axctSchedule1.ListCount;
            for (ilist = 1; ilist <= listcount; ilist++)
            {
                string cargo = axctSchedule1.get_CellText(ilist, 3);
                ky = Convert.ToInt32(cargo);
                bcount = axctSchedule1.get_BarCount(ilist);
                for (ibar = 1; ibar <= bcount; ibar++)
                {
                    string text = axctSchedule1.get_BarText(ilist, ibar);
                    cargo = axctSchedule1.get_BarCargo(ilist, ibar);
                    // A bar without cargo is a deleted entry (bDelete_Click), which is not saved again.
                    if (string.IsNullOrEmpty(cargo)) { continue; }
                    ky = Convert.ToInt32(cargo);
                    // The bar's start day count is converted back to a calendar date, so the saved
                    // day, month and year come from the bar itself.
                    DateTime actday = MyTime.GetDateFromDays(axctSchedule1.get_BarDateStart(ilist, ibar));
                    shkey = GetShedualKey(actday.Day, ky, actday.Month, actday.Year);
                    SaveShedual(shkey, ky, actday.Day, actday.Month, actday.Year);
                }
            }
            // Reloads the cached schedule so later key lookups see rows just inserted, then draws
            // the saved bars not already shown.
            ServiceCommon.LoadShedual(CmpKey, RgnKey, BrnKey);
            LoadShedual();
        }
        /// <summary>
        /// Returns 0 on success and 1 when the database write reports -1. A key of 0 means no saved
        /// visit, so a new row is inserted with the current company, region and branch. Otherwise
        /// only the contract and date fields of the existing row are changed.
        /// </summary>
        int SaveShedual(int key, int svrkey, int day, int mn, int yr)
        {
            if (key == 0)
            {
                if (DbApi.WriteToDBIns("INSERT INTO servshed (ServShed_ClientServKey,ServShed_Day,ServShed_Month,ServShed_Year,ServShed_CmpKey,ServShed_RgnKey,ServShed_BrnKey) VALUES (" + svrkey.ToString() + "," + day.ToString() + "," + mn.ToString() + "," + yr.ToString() + "," + CmpKey.ToString() + "," + RgnKey.ToString() + "," + BrnKey.ToString() + ")", "servshed") == -1)
                {
                    return (1);
                }
            }
            else //Update as the key existed
            {

                if (DbApi.WriteToDBUp("UPDATE servshed SET ServShed_ClientServKey=" + svrkey.ToString() + ",ServShed_Day=" + day.ToString() + ",ServShed_Month=" + mn.ToString() + ",ServShed_Year=" + yr.ToString() + " WHERE ServShed_UKey=" + key.ToString()) == -1)
                {
                    return (1);
                }
            }
            return (0);

        }

        /// <summary>
        /// Scans the cached ServiceCommon.SHS list and returns the first visit matching all of day,
        /// contract, month and year, or 0. For example, day 5, contract 12, month 3 returns that
        /// row's key only if all four values match.
        /// </summary>
        int GetShedualKey(int day,int fkey, int mn, int yr)
        {
            int key = 0;
            foreach (ServiceShed dr in ServiceCommon.SHS)
            {
                if (dr.Day == day && dr.ClientServKey == fkey && dr.Month == mn && dr.Year == yr)
                {
                    key = dr.Key;
                    break;
                }
            }
            return(key);
        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            axctSchedule1.PrintSchedule();
        }

        /// <summary>
        /// Scrolls the grid to midnight on the 1st of the chosen month. StartDate becomes that
        /// day's count, and ScheduleClick measures CurDay from it.
        /// </summary>
        void SetSchDate()
        {
            DateTime firstDayofMonth = new DateTime(CurYear, CurMonth, 1, 0, 0, 0);
            StartDate = MyTime.TotalDays(firstDayofMonth);
            axctSchedule1.TimeScroll(StartDate, 0);
        }
        /// <summary>
        /// For each grid row, draws a full-day bar for each cached visit of that row's contract
        /// whose month is at least CurMonth and whose year is at least CurYear. The bar text is the
        /// account number and the cargo is the contract key, the same form that bUpdate_Click reads
        /// back.
        /// </summary>
        void LoadShedual()
        {
            int key;
            int fkey;
            Int16 bar;
            int mn, yr;
            Int16 rcount, rpoint;
            rcount = axctSchedule1.ListCount;
            for (rpoint = 1; rpoint <= rcount; rpoint++)
            {

                string cargo = axctSchedule1.get_CellText(rpoint, 3);
                key = Convert.ToInt32(cargo);
                foreach (ServiceShed dr in ServiceCommon.SHS)
                {
                    if (dr.ClientServKey == key && dr.Month >= CurMonth && dr.Year >= CurYear)
                    {
                        mn = dr.Month;
                        yr = dr.Year;
                        // Builds the day count for the visit's own date, so the bar lands on that
                        // calendar day whatever the view's start.
                        fkey = MyTime.TotalDays(new DateTime(yr, mn, dr.Day, 0, 0, 0));
                        cargo = Convert.ToString(dr.ClientServKey);
                        // A service already drawn on the row (Update draws over the bars shown) is
                        // not added again.
                        bool drawn = false;
                        for (Int16 ibar = 1; ibar <= axctSchedule1.get_BarCount(rpoint); ibar++) { drawn |= axctSchedule1.get_BarDateStart(rpoint, ibar) == fkey && axctSchedule1.get_BarCargo(rpoint, ibar) == cargo; }
                        if (drawn) { continue; }
                        bar = axctSchedule1.AddTimeBar(rpoint, 0, 1440, fkey, fkey);
                        axctSchedule1.set_BarText(rpoint, bar, dr.ClientAccNo);
                        axctSchedule1.set_BarCargo(rpoint, bar, cargo);
                    }
                }
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. It wires the grid's four events (list click, bar pre-select, first draw
        /// and schedule click) and the four button clicks to the handlers above, and it creates the
        /// company combo and its label hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShedService));
            this.mYear = new System.Windows.Forms.ComboBox();
            this.mMonth = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mCmp = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.mBrn = new System.Windows.Forms.ComboBox();
            this.mBrnTxt = new System.Windows.Forms.Label();
            this.mRgn = new System.Windows.Forms.ComboBox();
            this.mRgnTxt = new System.Windows.Forms.Label();
            this.axctSchedule1 = new AxCTSCHEDULELib.AxctSchedule();
            this.bClose = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            this.bUpdate = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axctSchedule1)).BeginInit();
            this.SuspendLayout();
            // 
            // mYear
            // 
            this.mYear.FormattingEnabled = true;
            this.mYear.Location = new System.Drawing.Point(554, 10);
            this.mYear.Name = "mYear";
            this.mYear.Size = new System.Drawing.Size(61, 21);
            this.mYear.TabIndex = 101;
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
            this.mMonth.Location = new System.Drawing.Point(454, 10);
            this.mMonth.Name = "mMonth";
            this.mMonth.Size = new System.Drawing.Size(84, 21);
            this.mMonth.TabIndex = 100;
            this.mMonth.SelectedIndexChanged += new System.EventHandler(this.mMonth_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(302, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 99;
            this.label1.Text = "Schedual View Start Month";
            // 
            // mCmp
            // 
            this.mCmp.FormattingEnabled = true;
            this.mCmp.Location = new System.Drawing.Point(948, 6);
            this.mCmp.Name = "mCmp";
            this.mCmp.Size = new System.Drawing.Size(48, 21);
            this.mCmp.TabIndex = 98;
            this.mCmp.Visible = false;
            this.mCmp.SelectedIndexChanged += new System.EventHandler(this.mCmp_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(881, 10);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 97;
            this.label26.Text = "Company";
            this.label26.Visible = false;
            // 
            // mBrn
            // 
            this.mBrn.FormattingEnabled = true;
            this.mBrn.Location = new System.Drawing.Point(809, 10);
            this.mBrn.Name = "mBrn";
            this.mBrn.Size = new System.Drawing.Size(48, 21);
            this.mBrn.TabIndex = 96;
            this.mBrn.SelectedIndexChanged += new System.EventHandler(this.mBrn_SelectedIndexChanged);
            // 
            // mBrnTxt
            // 
            this.mBrnTxt.AutoSize = true;
            this.mBrnTxt.Location = new System.Drawing.Point(769, 14);
            this.mBrnTxt.Name = "mBrnTxt";
            this.mBrnTxt.Size = new System.Drawing.Size(41, 13);
            this.mBrnTxt.TabIndex = 95;
            this.mBrnTxt.Text = "Branch";
            // 
            // mRgn
            // 
            this.mRgn.FormattingEnabled = true;
            this.mRgn.Location = new System.Drawing.Point(688, 10);
            this.mRgn.Name = "mRgn";
            this.mRgn.Size = new System.Drawing.Size(48, 21);
            this.mRgn.TabIndex = 94;
            this.mRgn.SelectedIndexChanged += new System.EventHandler(this.mRgn_SelectedIndexChanged);
            // 
            // mRgnTxt
            // 
            this.mRgnTxt.AutoSize = true;
            this.mRgnTxt.Location = new System.Drawing.Point(631, 14);
            this.mRgnTxt.Name = "mRgnTxt";
            this.mRgnTxt.Size = new System.Drawing.Size(41, 13);
            this.mRgnTxt.TabIndex = 93;
            this.mRgnTxt.Text = "Region";
            // 
            // axctSchedule1
            // 
            this.axctSchedule1.Location = new System.Drawing.Point(13, 50);
            this.axctSchedule1.Name = "axctSchedule1";
            this.axctSchedule1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axctSchedule1.OcxState")));
            this.axctSchedule1.Size = new System.Drawing.Size(1134, 398);
            this.axctSchedule1.TabIndex = 92;
            this.axctSchedule1.ListClick += new AxCTSCHEDULELib._DctScheduleEvents_ListClickEventHandler(this.axctSchedule1_ListClick);
            this.axctSchedule1.BarPreSelect += new AxCTSCHEDULELib._DctScheduleEvents_BarPreSelectEventHandler(this.axctSchedule1_BarPreSelect);
            this.axctSchedule1.FirstDraw += new System.EventHandler(this.axctSchedule1_FirstDraw);
            this.axctSchedule1.ScheduleClick += new AxCTSCHEDULELib._DctScheduleEvents_ScheduleClickEventHandler(this.axctSchedule1_ScheduleClick);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(489, 465);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 104;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bPrint
            // 
            this.bPrint.Location = new System.Drawing.Point(595, 466);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(75, 23);
            this.bPrint.TabIndex = 103;
            this.bPrint.Text = "Print";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // bUpdate
            // 
            this.bUpdate.Location = new System.Drawing.Point(809, 466);
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.Size = new System.Drawing.Size(75, 23);
            this.bUpdate.TabIndex = 102;
            this.bUpdate.Text = "Update";
            this.bUpdate.UseVisualStyleBackColor = true;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(1072, 466);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(75, 23);
            this.bDelete.TabIndex = 105;
            this.bDelete.Text = "Delete";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // ShedService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1159, 507);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.bDelete);
            this.Controls.Add(this.mYear);
            this.Controls.Add(this.mMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mCmp);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.mBrn);
            this.Controls.Add(this.mBrnTxt);
            this.Controls.Add(this.mRgn);
            this.Controls.Add(this.mRgnTxt);
            this.Controls.Add(this.axctSchedule1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShedService";
            this.Text = "Shedual Services";
            ((System.ComponentModel.ISupportInitialize)(this.axctSchedule1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
