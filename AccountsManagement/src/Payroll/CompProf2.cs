/*
 * Shows and saves one client's payroll setup in four grids: earnings, deductions, wage rates and
 * leave types. Each grid fills its combo lists and rows the first time it draws, copying only
 * entries from the PayrollCommon collections whose ClientKey equals PayrollCommon.Wage_ClientKey,
 * and keeps each record's key in its last column. DoUpdate reads the grids back in the order
 * earnings, deductions, leave, rates. A row with a positive key becomes an UPDATE, and a keyless
 * row that has a code becomes an INSERT. The text shown for each Calc value on load must match the
 * text DoUpdate maps back to a number, so the two sides must change together.
 */
using CTGRIDLib;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    public class CompProf2 : Form
    {
        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true and it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Earnings grid. Columns 0 to 8 hold code, name, wage-rate code for Calc, invoice markup,
        /// non-VAT flag, skip-invoice flag, GLCode, SarsCode and record key, and DoUpdate reads
        /// these same indices.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mEarnG;
        /// <summary>
        /// Wage-rate grid. Columns 0 to 5 hold code, name, Calc text, rate, SarsCode and record
        /// key.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mRate;
        /// <summary>
        /// Leave grid. Columns 0 to 5 hold code, name, days allocated, days per cycle, days
        /// accumulated and record key.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mLeaveG;
        /// <summary>
        /// Deductions grid. Columns 0 to 5 hold code, name, Calc text, GLCode, SarsCode and record
        /// key.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mDedg;

        /// <summary>
        /// Only builds the controls; no data is loaded here because each grid loads itself from its
        /// FirstDraw handler.
        /// </summary>
        public CompProf2()
        {
            InitializeComponent();
        }

        #region Methods
        /// <summary>
        /// Rebuilds the earnings rows for the current client. Calc is stored as a wage-rate key, so
        /// SetCalc shows the matching wage-rate code instead of the number.
        /// </summary>
        private void LoadEarnings()
        {
            mEarnG.ClearItems();

            foreach (Earnings mde in PayrollCommon.ERN)
            {
                if(mde.ClientKey == PayrollCommon.Wage_ClientKey)
                {
                    int mdr = mEarnG.AddItem(mde.Code);
                    mEarnG.set_CellText(mdr, 1, mde.Name);
                    // For example, if a wage rate has Key 7 and Code "HR", an earning with Calc 7
                    // shows "HR", and DoUpdate turns "HR" back into 7 through GetCalc.
                    mEarnG.set_CellText(mdr, 2, SetCalc(mde.Calc));
                    mEarnG.set_CellValue(mdr, 3, mde.InvAmt);
                    mEarnG.set_CellValue(mdr, 4, mde.NonVat);
                    mEarnG.set_CellValue(mdr, 5, mde.SkipInv);
                    mEarnG.set_CellText(mdr, 6, mde.GLCode);
                    mEarnG.set_CellText(mdr, 7, mde.SarsCode);
                    mEarnG.set_CellValue(mdr, 8, mde.Key);
                }
            }
            mEarnG.Append();
        }        
        
        /// <summary>
        /// Rebuilds the wage-rate rows for the current client, turning the numeric Calc into one of
        /// the four texts that mRate_FirstDraw_1 offers in its combo list.
        /// </summary>
        private void LoadWageRates()
        {
            mRate.ClearItems();

            foreach(WageRates mwr in PayrollCommon.WRT)
            {
                if(mwr.ClientKey == PayrollCommon.Wage_ClientKey)
                {
                    int mdr = mRate.AddItem(mwr.Code);
                    mRate.set_CellText(mdr, 1, mwr.Name);
                    // A Calc outside 0 to 3 sets no text here, and DoUpdate saves a blank Calc
                    // cell as 0.
                    if (mwr.Calc == 0) mRate.set_CellText(mdr, 2, "Employee Daily Pay Rate");
                    if (mwr.Calc == 1) mRate.set_CellText(mdr, 2, "Employee Hourly Pay Rate");
                    if (mwr.Calc == 2) mRate.set_CellText(mdr, 2, "Fixed Rate");
                    if (mwr.Calc == 3) mRate.set_CellText(mdr, 2, "Employee Annual Leave Pay Rate");
                    mRate.set_CellValue(mdr, 3, mwr.Rate);
                    mRate.set_CellText(mdr, 4, mwr.SarsCode);
                    mRate.set_CellValue(mdr, 5, mwr.Key);
                }
            }
            mRate.Append();
        }

        /// <summary>
        /// Rebuilds the deduction rows for the current client, turning Calc into display text.
        /// </summary>
        private void LoadDeduct()
        {
            mDedg.ClearItems();

            foreach(Deductions mde in PayrollCommon.DED)
            {
                if(mde.ClientKey == PayrollCommon.Wage_ClientKey)
                {
                    int mdr = mDedg.AddItem(mde.Code);
                    mDedg.set_CellText(mdr, 1, mde.Name);
                    // Codes 0 to 6 each get a text; any other Calc leaves column 2 blank, and
                    // DoUpdate then saves the row with Calc 0.
                    if (mde.Calc == 0) mDedg.set_CellText(mdr, 2, "Fixed");
                    if (mde.Calc == 1) mDedg.set_CellText(mdr, 2, "% Normal Wage");
                    if (mde.Calc == 2) mDedg.set_CellText(mdr, 2, "% Gross Wage");
                    if (mde.Calc == 3) mDedg.set_CellText(mdr, 2, "Fixed per Hour");
                    if (mde.Calc == 4) mDedg.set_CellText(mdr, 2, "% per Hour");
                    if (mde.Calc == 5) mDedg.set_CellText(mdr, 2, "Fixed NT Hours");
                    if (mde.Calc == 6) mDedg.set_CellText(mdr, 2, "% NT Hours");
                    mDedg.set_CellText(mdr, 3, mde.GLCode);
                    mDedg.set_CellText(mdr, 4, mde.SarsCode);
                    mDedg.set_CellValue(mdr, 5, mde.Key);
                }
            }
            mDedg.Append();
        }

        /// <summary>
        /// Rebuilds the leave-type rows for the current client; this grid has no combo lists and
        /// copies the day counts as numbers.
        /// </summary>
        private void LoadLeave()
        {
            mLeaveG.ClearItems();

            foreach(LeaveTypes mlt in PayrollCommon.LVT)
            {
                if(mlt.ClientKey == PayrollCommon.Wage_ClientKey)
                {
                    int mdr = mLeaveG.AddItem(mlt.Code);
                    mLeaveG.set_CellText(mdr, 1, mlt.Name);
                    mLeaveG.set_CellValue(mdr, 2, mlt.DaysAlloc);
                    mLeaveG.set_CellValue(mdr, 3, mlt.DaysCycle);
                    mLeaveG.set_CellValue(mdr, 4, mlt.DaysAccum);
                    mLeaveG.set_CellValue(mdr, 5, mlt.Key);
                }
            }
            mLeaveG.Append();
        }

        /// <summary>
        /// Writes all four grids to the database and returns -1 as soon as any write returns -1.
        /// Otherwise it returns the result of the last write made, or 0 if no row was written.
        /// Writes issued before a failure are not undone here.
        /// </summary>
        public int DoUpdate()
        {
            int mUpdated;
            int mErn = 0;

            // Committing the pending edit before counting and reading rows lets a value still
            // being typed reach the cells read below.
            mEarnG.CommitEdit();
            mUpdated = mEarnG.ItemCount();
            for (int mdd = 0; mdd < mUpdated; mdd++)
            {
                string mStrCode = mEarnG.get_CellText(mdd, 0);
                string mStrName = mEarnG.get_CellText(mdd, 1);
                string mStrCalc = mEarnG.get_CellText(mdd, 2);
                string mStrGLCode = mEarnG.get_CellText(mdd, 6);
                string mStrSarsCode = mEarnG.get_CellText(mdd, 7);
                double mMarkUp = mEarnG.get_CellValue(mdd, 3);
                // The cell values are doubles, and the cast truncates: a flag cell holding 1 saves
                // as 1, and 0.9 would save as 0.
                int mNVat = (int)mEarnG.get_CellValue(mdd, 4);
                int mSkipInv = (int)mEarnG.get_CellValue(mdd, 5);
                int mKey = (int)mEarnG.get_CellValue(mdd, 8);

                // Rows loaded from the database carry their key and are updated in place. A new
                // row has no key and is inserted only when its code is not empty, so blank rows
                // are skipped. An update leaves the stored company, region and branch keys alone,
                // while an insert stamps the ones taken from Profile.
                if (mKey > 0)
                {
                    // Numbers use InvariantCulture so the SQL always gets a '.' decimal separator.
                    // A markup of 12.5 is written as 12.5 even where the user's culture would
                    // format it as "12,5".
                    mErn = DbApi.WriteToDBUp("UPDATE PREarnings SET PREarnings_Code='" + SqlText(mStrCode) + "',PREarnings_Name='" + SqlText(mStrName) + "',PREarnings_SarsCode='" + SqlText(mStrSarsCode) + "',PREarnings_GLCode='" + SqlText(mStrGLCode) + "',PREarnings_NonVat=" + mNVat.ToString() + ",PREarnings_Calc=" + GetCalc(mStrCalc) + ",PREarnings_InvMarkup =" + mMarkUp.ToString(CultureInfo.InvariantCulture) + ",PREarnings_SkipInv=" + mSkipInv.ToString() + ",PREarnings_ClientKey = " + PayrollCommon.Wage_ClientKey + " WHERE PREarnings_UKey=" + mKey.ToString());
                    if (mErn == -1) return mErn;
                }
                else if (mStrCode != "")
                {
                    mErn = DbApi.WriteToDBIns("INSERT INTO PREarnings (PREarnings_Code,PREarnings_Name,PREarnings_SarsCode,PREarnings_GLCode,PREarnings_NonVat,PREarnings_Calc,PREarnings_InvMarkup,PREarnings_SkipInv,PREarnings_ClientKey, PREarnings_CmpKey,PREarnings_RgnKey,PREarnings_BrnKey) VALUES ('" + SqlText(mStrCode) + "','" + SqlText(mStrName) + "','" + SqlText(mStrSarsCode) + "','" + SqlText(mStrGLCode) + "'," + mNVat.ToString() + "," + GetCalc(mStrCalc) + "," + mMarkUp.ToString(CultureInfo.InvariantCulture) + "," + mSkipInv.ToString() + "," + PayrollCommon.Wage_ClientKey.ToString() + "," + Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PREarnings");
                    if (mErn == -1) return mErn;
                }
            }
            // Each section starts from the previous section's result, so when a later grid writes
            // nothing, the value returned still comes from the last write made.
            int mDed = mErn;
            mDedg.CommitEdit();
            mUpdated = mDedg.ItemCount();
            for (int mdd = 0; mdd < mUpdated; mdd++)
            {
                string mStrCode = mDedg.get_CellText(mdd, 0);
                string mStrName = mDedg.get_CellText(mdd, 1);
                string mStrCalc = mDedg.get_CellText(mdd, 2);
                // Maps the combo text back to its number. For example, "% per Hour" gives 4, and
                // "Fixed", a blank cell or any unmatched text gives 0.
                int mCalc = 0;
                if (mStrCalc == "% Normal Wage") mCalc = 1;
                if (mStrCalc == "% Gross Wage") mCalc = 2;
                if(mStrCalc == "Fixed per Hour") mCalc = 3;
                if(mStrCalc == "% per Hour") mCalc = 4;
                if(mStrCalc == "Fixed NT Hours") mCalc = 5;
                if (mStrCalc == "% NT Hours") mCalc = 6;
                string mStrGLCode = mDedg.get_CellText(mdd, 3);
                string mStrSarsCode = mDedg.get_CellText(mdd, 4);
                int mKey = (int)mDedg.get_CellValue(mdd, 5);
                if (mKey > 0)
                {
                    mDed = DbApi.WriteToDBUp("UPDATE PRDeductions SET PRDeductions_Code='" + SqlText(mStrCode) + "',PRDeductions_Name='" + SqlText(mStrName) + "',PRDeductions_SarsCode='" + SqlText(mStrSarsCode) + "',PRDeductions_GLCode='" + SqlText(mStrGLCode) + "',PRDeductions_Calc=" + mCalc.ToString() + ",PRDeductions_ClientKey = " + PayrollCommon.Wage_ClientKey + " WHERE PRDeductions_UKey=" + mKey.ToString());
                    if (mDed == -1) return mDed;
                }
                else if (mStrCode != "")
                {
                    mDed = DbApi.WriteToDBIns("INSERT INTO PRDeductions (PRDeductions_Code,PRDeductions_Name,PRDeductions_SarsCode,PRDeductions_GLCode,PRDeductions_Calc,PRDeductions_ClientKey,PRDeductions_CmpKey,PRDeductions_RgnKey,PRDeductions_BrnKey) VALUES ('" + SqlText(mStrCode) + "','" + SqlText(mStrName) + "','" + SqlText(mStrSarsCode) + "','" + SqlText(mStrGLCode) + "'," + mCalc.ToString() + "," + PayrollCommon.Wage_ClientKey.ToString() + "," + Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRDeductions");
                    if (mDed == -1) return mDed;
                }
            }
            // Leave rows follow the same rule: update when the key is positive, insert when a code
            // is present.
            int mLev = mDed;
            mLeaveG.CommitEdit();
            mUpdated = mLeaveG.ItemCount();
            for (int mdd = 0; mdd < mUpdated; mdd++)
            {
                string mStrCode = mLeaveG.get_CellText(mdd, 0);
                string mStrName = mLeaveG.get_CellText(mdd, 1);
                double mAlloc = (double) mLeaveG.get_CellValue(mdd, 2);
                double mCycle = (double) mLeaveG.get_CellValue(mdd, 3);
                double mAccum = (double) mLeaveG.get_CellValue(mdd, 4);
                int mKey = (int)mLeaveG.get_CellValue(mdd, 5);
                if (mKey > 0)
                {
                    mLev = DbApi.WriteToDBUp("UPDATE PRLevTypes SET PRLevTypes_Code='" + SqlText(mStrCode) + "',PRLevTypes_Name='" + SqlText(mStrName) + "',PRLevTypes_DaysAlloc=" + mAlloc.ToString(CultureInfo.InvariantCulture) + ",PRLevTypes_DaysCycle=" + mCycle.ToString(CultureInfo.InvariantCulture) + ",PRLevTypes_DaysAccum=" + mAccum.ToString(CultureInfo.InvariantCulture) + ",PRLevTypes_ClientKey = " + PayrollCommon.Wage_ClientKey + " WHERE PRLevTypes_UKey =" + mKey.ToString());
                    if (mLev == -1) return mLev;
                }
                else if (mStrCode != "")
                {
                    mLev = DbApi.WriteToDBIns("INSERT INTO PRLevTypes (PRLevTypes_Code,PRLevTypes_Name,PRLevTypes_DaysAlloc,PRLevTypes_DaysCycle,PRLevTypes_DaysAccum,PRLevTypes_ClientKey,PRLevTypes_CmpKey,PRLevTypes_RgnKey,PRLevTypes_BrnKey) VALUES ('" + SqlText(mStrCode) + "','" + SqlText(mStrName) + "'," + mAlloc.ToString(CultureInfo.InvariantCulture) + "," + mCycle.ToString(CultureInfo.InvariantCulture) + "," + mAccum.ToString(CultureInfo.InvariantCulture) + "," + PayrollCommon.Wage_ClientKey.ToString() + "," + Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRLevTypes");
                    if (mLev == -1) return mLev;
                }
            }
            int mRte = mLev;
            mRate.CommitEdit();
            mUpdated = mRate.ItemCount();
            for (int mdd = 0; mdd < mUpdated; mdd++)
            {
                string mStrCode = mRate.get_CellText(mdd, 0);
                string mStrName = mRate.get_CellText(mdd, 1);
                string mStrCalc = mRate.get_CellText(mdd, 2);
                // "Employee Hourly Pay Rate" gives 1, "Fixed Rate" 2 and "Employee Annual Leave
                // Pay Rate" 3. "Employee Daily Pay Rate", a blank cell or any other text gives 0.
                int mCalc = 0;
                if (mStrCalc == "Employee Hourly Pay Rate") mCalc = 1;
                if (mStrCalc == "Fixed Rate") mCalc = 2;
                if (mStrCalc == "Employee Annual Leave Pay Rate") mCalc = 3;
                double mRateValue = (double)mRate.get_CellValue(mdd, 3);
                string mStrSarsCode = mRate.get_CellText(mdd, 4);
                int mKey = (int)mRate.get_CellValue(mdd, 5);
                if (mKey > 0)
                {
                    mRte = DbApi.WriteToDBUp("UPDATE PRWageRates SET PRWageRates_Code='" + SqlText(mStrCode) + "',PRWageRates_Name='" + SqlText(mStrName) + "',PRWageRates_Calc=" + mCalc.ToString() + ",PRWageRates_Rate=" + mRateValue.ToString(CultureInfo.InvariantCulture) + ",PRWageRates_SarsCode='" + SqlText(mStrSarsCode) + "',PRWageRates_ClientKey = " + PayrollCommon.Wage_ClientKey + " WHERE PRWageRates_UKey =" + mKey.ToString());
                    if (mRte == -1) return mRte;
                }
                else if (mStrCode != "")
                {
                    mRte = DbApi.WriteToDBIns("INSERT INTO PRWageRates (PRWageRates_Code,PRWageRates_Name,PRWageRates_Calc,PRWageRates_Rate,PRWageRates_SarsCode,PRWageRates_ClientKey,PRWageRates_CmpKey,PRWageRates_RgnKey,PRWageRates_BrnKey) VALUES ('" + SqlText(mStrCode) + "','" + SqlText(mStrName) + "'," + mCalc.ToString() + "," + mRateValue.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(mStrSarsCode) + "'," + PayrollCommon.Wage_ClientKey.ToString() + "," + Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRWageRates");
                    if (mRte == -1) return mRte;
                }
            }
            return mRte;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal; "O'Neil"
        /// becomes "O''Neil". A null value returns null, and string concatenation then inserts it
        /// as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns the Key of the first wage rate whose code matches the given text. It returns 0
        /// when none matches, so a blank or unknown cell is saved as 0.
        /// </summary>
        private int GetCalc(string Code)
        {
            foreach(WageRates mwr in PayrollCommon.WRT)
            {
                if (mwr.Code == Code) return mwr.Key;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of GetCalc: returns the code of the first wage rate whose Key equals calc, or an
        /// empty string when none matches, so an unknown key shows a blank cell.
        /// </summary>
        private string SetCalc(int calc)
        {
            foreach(WageRates mwr in PayrollCommon.WRT)
            {
                if (mwr.Key == calc) return mwr.Code;
            }
            return "";
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Combo lists are filled before the rows load. List 1 gets wage-rate codes, the same
        /// values GetCalc looks up on save. List 2 gets accounts as "AccountNo;Name" and list 3
        /// gets SarsCodes as "Code;Name".
        /// </summary>
        private void mEarnG_FirstDraw_1(object sender, System.EventArgs e)
        {
            // Every wage rate is listed here, not only those for the current client, while GetCalc
            // and SetCalc also search the whole collection.
            foreach(WageRates mwr in PayrollCommon.WRT)
            {
                mEarnG.AddComboItem(1, mwr.Code);
            }
            foreach(ChartofAccounts mcr in Common.CHA)
            {
                mEarnG.AddComboItem(2, mcr.AccountNo + ";" + mcr.Name);
            }
            foreach(SarsCodes msc in PayrollCommon.SCO)
            {
                mEarnG.AddComboItem(3, msc.Code + ";" + msc.Name);
            }
            LoadEarnings();
        }

        /// <summary>
        /// The seven texts in list 1 must stay identical to the strings LoadDeduct writes and
        /// DoUpdate compares, because a changed spelling saves as Calc 0.
        /// </summary>
        private void mDedg_FirstDraw_1(object sender, System.EventArgs e)
        {
            mDedg.AddComboItem(1, "Fixed");
            mDedg.AddComboItem(1, "% Normal Wage"); 
            mDedg.AddComboItem(1, "% Gross Wage");
            mDedg.AddComboItem(1, "Fixed per Hour");
            mDedg.AddComboItem(1, "% per Hour");
            mDedg.AddComboItem(1, "Fixed NT Hours");
            mDedg.AddComboItem(1, "% NT Hours");
            // Account and SarsCode choices use the same "number;name" form as the earnings grid.
            foreach (ChartofAccounts mcr in Common.CHA)
            {
                mDedg.AddComboItem(2, mcr.AccountNo + ";" + mcr.Name);
            }
            foreach (SarsCodes msc in PayrollCommon.SCO)
            {
                mDedg.AddComboItem(3, msc.Code + ";" + msc.Name);
            }
            LoadDeduct();
        }

        /// <summary>
        /// The four rate texts in list 1 are in Calc order 0 to 3 and must match LoadWageRates and
        /// DoUpdate exactly.
        /// </summary>
        private void mRate_FirstDraw_1(object sender, System.EventArgs e)
        {
            mRate.AddComboItem(1, "Employee Daily Pay Rate");
            mRate.AddComboItem(1, "Employee Hourly Pay Rate");
            mRate.AddComboItem(1, "Fixed Rate");
            mRate.AddComboItem(1, "Employee Annual Leave Pay Rate");
            foreach(SarsCodes msc in PayrollCommon.SCO)
            {
                mRate.AddComboItem(2, msc.Code + ";" + msc.Name);
            }
            LoadWageRates();
        }

        /// <summary>
        /// The leave grid needs no combo lists, so it only loads its rows.
        /// </summary>
        private void mLeaveG_FirstDraw_1(object sender, System.EventArgs e)
        {
            LoadLeave();
        } 
        #endregion

        /// <summary>
        /// Releases the designer container before the base form disposes its controls, including
        /// the four grids.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid's column layout comes from OcxState stored in the form resources. The
        /// FirstDraw wiring here is what triggers every data load. BeginInit and EndInit bracket
        /// the property settings so each control applies them together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompProf2));
            this.mEarnG = new AxCTGRIDLib.AxctGrid();
            this.mRate = new AxCTGRIDLib.AxctGrid();
            this.mLeaveG = new AxCTGRIDLib.AxctGrid();
            this.mDedg = new AxCTGRIDLib.AxctGrid();
            ((System.ComponentModel.ISupportInitialize)(this.mEarnG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLeaveG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDedg)).BeginInit();
            this.SuspendLayout();
            // 
            // mEarnG
            // 
            this.mEarnG.Location = new System.Drawing.Point(13, 13);
            this.mEarnG.Name = "mEarnG";
            this.mEarnG.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mEarnG.OcxState")));
            this.mEarnG.Size = new System.Drawing.Size(486, 170);
            this.mEarnG.TabIndex = 5;
            this.mEarnG.FirstDraw += new System.EventHandler(this.mEarnG_FirstDraw_1);
            // 
            // mRate
            // 
            this.mRate.Location = new System.Drawing.Point(13, 189);
            this.mRate.Name = "mRate";
            this.mRate.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mRate.OcxState")));
            this.mRate.Size = new System.Drawing.Size(486, 173);
            this.mRate.TabIndex = 7;
            this.mRate.FirstDraw += new System.EventHandler(this.mRate_FirstDraw_1);
            // 
            // mLeaveG
            // 
            this.mLeaveG.Location = new System.Drawing.Point(506, 189);
            this.mLeaveG.Name = "mLeaveG";
            this.mLeaveG.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mLeaveG.OcxState")));
            this.mLeaveG.Size = new System.Drawing.Size(362, 173);
            this.mLeaveG.TabIndex = 8;
            this.mLeaveG.FirstDraw += new System.EventHandler(this.mLeaveG_FirstDraw_1);
            // 
            // mDedg
            // 
            this.mDedg.Location = new System.Drawing.Point(506, 13);
            this.mDedg.Name = "mDedg";
            this.mDedg.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mDedg.OcxState")));
            this.mDedg.Size = new System.Drawing.Size(362, 170);
            this.mDedg.TabIndex = 9;
            this.mDedg.FirstDraw += new System.EventHandler(this.mDedg_FirstDraw_1);
            // 
            // CompProf2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(894, 374);
            this.ControlBox = false;
            this.Controls.Add(this.mDedg);
            this.Controls.Add(this.mLeaveG);
            this.Controls.Add(this.mRate);
            this.Controls.Add(this.mEarnG);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompProf2";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.mEarnG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mLeaveG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDedg)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
