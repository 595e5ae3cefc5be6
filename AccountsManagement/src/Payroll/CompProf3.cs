/*
 * Edits a wage client's UIF, PAYE and pay-levy settings along with four lookup lists: occupation
 * categories, occupation levels, special zones and bargaining contracts. The constructor copies
 * the wage-stats values into the text boxes and keeps that record's key. Each grid fills itself
 * from the database the first time it draws. DoUpdate is called from outside to save. It checks
 * the numeric boxes, writes every grid row back as an update or an insert, and then updates or
 * inserts the wage-stats row, returning -1 as soon as a step fails.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    public class CompProf3 : Form
    {
        #region Declarations
        /// <summary>
        /// Key of the wage-stats row shown on the form. It stays 0 when none was loaded, and then
        /// DoUpdate inserts a new row instead of updating by key.
        /// </summary>
        private int statkey;
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox mUifMonth;
        private TextBox mUifWeek;
        private Label label3;
        private Label label2;
        private TextBox mUifPer;
        private Label label1;
        private TextBox mLevyCap;
        private TextBox mLevyAmt;
        private Label label4;
        private GroupBox groupBox2;
        private ComboBox mLevy;
        private Label label5;
        private Label label6;
        private TextBox mGlCode;
        private Label label7;
        private GroupBox groupBox3;
        private TextBox mPayeGlCode;
        private Label label10;
        /// <summary>
        /// mOcCat and mOcLevel hold a name in column 0 and the row key as the value of column 1.
        /// mSpecZone and mBargCon hold code, name and key in columns 0 to 2. DoUpdate treats a key
        /// that is not above 0 as a new row.
        /// </summary>
        private AxCTGRIDLib.AxctGrid mOcCat;
        private AxCTGRIDLib.AxctGrid mOcLevel;
        private AxCTGRIDLib.AxctGrid mSpecZone;
        private AxCTGRIDLib.AxctGrid mBargCon;

        #endregion
        #region Constructors

        public CompProf3()
        {
            InitializeComponent();
            statkey = 0;

            // Each record in WGS overwrites the same boxes, so with several records the last one's
            // values and key remain. With none, the boxes stay blank and statkey stays 0. Numbers
            // show with two decimals, so 1.5 becomes "1.50".
            foreach (WageStats xR in PayrollCommon.WGS)
            {
                mUifPer.Text = xR.UifPer.ToString("#0.00");
                mUifWeek.Text = xR.WeekCap.ToString("#0.00");
                mUifMonth.Text = xR.MonthCap.ToString("#0.00");

                // PayLevyCalc is used directly as the index into mLevy's seven entries, so it must
                // lie between 0 and 6. A ComboBox throws for any index below -1 or past its last
                // item.
                mLevy.SelectedIndex = xR.PayLevyCalc;
                mLevyAmt.Text = xR.PayLevyAmt.ToString("#0.00");
                mLevyCap.Text = xR.PayLevyMax.ToString("#0.00");
                mGlCode.Text = xR.UifGLCode;
                mPayeGlCode.Text = xR.PayeGLCode;

                statkey = xR.Key;
            }


        }

        #endregion
        #region Other Events

        /// <summary>
        /// Rebuilds the list from scratch on each call, leaving out rows whose status is 9. Each
        /// name goes in column 0, and its key is stored as column 1's value for DoUpdate to read
        /// back.
        /// </summary>
        private void LoadCatagorys()
        {
            mOcCat.ClearItems();
            string qd;
            int sd, ik;
            foreach (DataRow dr in DbApi.LoadDbResultsDt(
                "SELECT PROccuCat_Key,PROccuCat_Name "
                + "FROM PROccuCat WHERE PROccuCat_Status !=9").Rows)
            {
                sd = Convert.ToInt32(dr["PROccuCat_Key"].ToString());
                qd = dr["PROccuCat_Name"].ToString();
                ik = mOcCat.AddItem(qd);
                mOcCat.set_CellValue(ik, 1, sd);

            }
        }
        /// <summary>
        /// Same as LoadCatagorys but with three columns: code in column 0, name in column 1, key as
        /// the value of column 2.
        /// </summary>
        private void LoaSpec()
        {
            mSpecZone.ClearItems();
            string cd, qd;
            int sd, ik;
            foreach (DataRow dr in DbApi.LoadDbResultsDt(
                "SELECT PRSpecEuoZone_Key,PRSpecEuoZone_Code,PRSpecEuoZone_Name "
                + "FROM PRSpecEuoZone WHERE PRSpecEuoZone_Status !=9").Rows)
            {
                sd = Convert.ToInt32(dr["PRSpecEuoZone_Key"].ToString());
                cd = dr["PRSpecEuoZone_Code"].ToString();
                ik = mSpecZone.AddItem(cd);
                qd = dr["PRSpecEuoZone_Name"].ToString();
                mSpecZone.set_CellText(ik, 1, qd);
                mSpecZone.set_CellValue(ik, 2, sd);
            }
        }
        private void LoadLevel()
        {
            mOcLevel.ClearItems();
            string qd;
            int sd, ik;
            foreach (DataRow dr in DbApi.LoadDbResultsDt(
                "SELECT PROccuLevel_Key,PROccuLevel_Name "
                + "FROM PROccuLevel WHERE PROccuLevel_Status !=9").Rows)
            {
                sd = Convert.ToInt32(dr["PROccuLevel_Key"].ToString());
                qd = dr["PROccuLevel_Name"].ToString();
                ik = mOcLevel.AddItem(qd);
                mOcLevel.set_CellValue(ik, 1, sd);

            }
        }
        /// <summary>
        /// Loads only contracts whose client key matches the current wage client, which is the same
        /// key DoUpdate stores on new contracts.
        /// </summary>
        private void LoadBarg()
        {
            mBargCon.ClearItems();
            string cd, qd;
            int sd, ik;
            foreach (DataRow dr in DbApi.LoadDbResultsDt(
                "SELECT PRBarganC_Key,PRBarganC_Code,PRBarganC_Name "
                + "FROM PRBarganC WHERE PRBarganC_Status !=9 AND PRBarganC_ClientKey = " + PayrollCommon.Wage_ClientKey.ToString()).Rows)
            {
                sd = Convert.ToInt32(dr["PRBarganC_Key"].ToString());
                cd = dr["PRBarganC_Code"].ToString();
                ik = mBargCon.AddItem(cd);
                qd = dr["PRBarganC_Name"].ToString();
                mBargCon.set_CellText(ik, 1, qd);
                mBargCon.set_CellValue(ik, 2, sd);

            }
        }

        //Update

        private static string SqlText(string value)
        {
            // Doubles every backslash and every single quote so the value can sit inside the
            // quoted SQL literals built below. For example, it's becomes it''s. Null is returned
            // unchanged.
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns -1 if a numeric box does not parse or on the first write that reports -1.
        /// Otherwise it returns the result of the final wage-stats write.
        /// </summary>
        public int DoUpdate()
        {
            int ui, ik;
            int cs = 0;
            double num;
            // A UIF or levy box holding no number (all five are blank on a new company) returns -1
            // before anything is written, as page 1 does for its numbers, where Convert.ToDouble
            // below threw with the grids' rows already saved.
            foreach (TextBox box in new[] { mUifPer, mUifWeek, mUifMonth, mLevyAmt, mLevyCap })
                if (!double.TryParse(box.Text, out num)) return -1;
            // Commits any cell still being edited so its text is included in the values read
            // below. The same is done before each grid loop.
            mOcCat.CommitEdit();
            ui = mOcCat.ItemCount();
            for (ik = 0; ik < ui; ik++)
            {

                string qd = mOcCat.get_CellText(ik, 0);
                int sd = (int)mOcCat.get_CellValue(ik, 1);
                // Rows loaded from the database carry a positive key and are rewritten whether or
                // not they changed. A new row is inserted only when its name is non-empty, so
                // blank rows are skipped.
                if (sd > 0)
                {
                    cs = DbApi.WriteToDBUp(
                        "UPDATE PROccuCat SET PROccuCat_Name='" + SqlText(qd)
                        + "' WHERE PROccuCat_Key=" + sd.ToString());
                    if (cs == -1) return cs;

                }
                else if (qd != "")
                {
                    cs = DbApi.WriteToDBIns(
                        "INSERT INTO PROccuCat "
                        + "(PROccuCat_Name) VALUES "
                        + "('" + SqlText(qd) + "')", "PROccuCat");
                    if (cs == -1) return cs;
                }

            }
            mOcLevel.CommitEdit();
            ui = mOcLevel.ItemCount();
            for (ik = 0; ik < ui; ik++)
            {

                string qd = mOcLevel.get_CellText(ik, 0);
                int sd = (int)mOcLevel.get_CellValue(ik, 1);
                if (sd > 0)
                {
                    cs = DbApi.WriteToDBUp(
                        "UPDATE PROccuLevel SET PROccuLevel_Name='" + SqlText(qd)
                        + "' WHERE PROccuLevel_Key=" + sd.ToString());
                    if (cs == -1) return cs;

                }
                else if (qd != "")
                {
                    cs = DbApi.WriteToDBIns(
                        "INSERT INTO PROccuLevel "
                        + "(PROccuLevel_Name) VALUES "
                        + "('" + SqlText(qd) + "')", "PROccuLevel");
                    if (cs == -1) return cs;
                }

            }
            mSpecZone.CommitEdit();
            ui = mSpecZone.ItemCount();
            for (ik = 0; ik < ui; ik++)
            {

                string cd = mSpecZone.get_CellText(ik, 0);
                string qd = mSpecZone.get_CellText(ik, 1);
                int sd = (int)mSpecZone.get_CellValue(ik, 2);
                if (sd > 0)
                {
                    cs = DbApi.WriteToDBUp(
                        "UPDATE PRSpecEuoZone SET PRSpecEuoZone_Code='" + SqlText(cd)
                        + "',PRSpecEuoZone_Name='" + SqlText(qd)
                        + "' WHERE PRSpecEuoZone_Key =" + sd.ToString());
                    if (cs == -1) return cs;

                }
                else if (cd != "")
                {
                    cs = DbApi.WriteToDBIns(
                        "INSERT INTO PRSpecEuoZone "
                        + "(PRSpecEuoZone_Code,PRSpecEuoZone_Name) VALUES "
                        + "('" + SqlText(cd) + "','" + SqlText(qd) + "')", "PRSpecEuoZone");
                    if (cs == -1) return cs;
                }

            }

            mBargCon.CommitEdit();
            ui = mBargCon.ItemCount();
            for (ik = 0; ik < ui; ik++)
            {

                string cd = mBargCon.get_CellText(ik, 0);
                string qd = mBargCon.get_CellText(ik, 1);
               
                int sd = (int)mBargCon.get_CellValue(ik, 2);
                if (sd > 0)
                {
                    cs = DbApi.WriteToDBUp(
                        "UPDATE PRBarganC SET PRBarganC_Code='" + SqlText(cd)
                        + "',PRBarganC_Name='" + SqlText(qd)
                        + "' WHERE PRBarganC_Key =" + sd.ToString());
                    if (cs == -1) return cs;

                }
                else if (cd != "")
                {
                    // This insert passes the code, name and wage client key as parameters @p0 to
                    // @p2 instead of through SqlText. The stored client key lets LoadBarg list the
                    // new contract on the next load.
                    cs = DbPar.Ins("PRBarganC",
                        "INSERT INTO PRBarganC "
                        + "(PRBarganC_Code,PRBarganC_Name,PRBarganC_ClientKey) VALUES "
                        + "(@p0,@p1,@p2)", cd, qd, PayrollCommon.Wage_ClientKey);
                    if (cs == -1) return cs;
                }

            }
            // A row was loaded, so it is updated by its key and the method returns here without
            // reaching the insert.
            if (statkey > 0)
            {
                cs = DbApi.WriteToDBUp(
                " UPDATE PRWageStats SET "

                + "PRWageStats_UifGlCode='" + SqlText(mGlCode.Text) + "'"
                + ",PRWageStats_PayeGlCode='" + SqlText(mPayeGlCode.Text) + "'"
                + ",PRWageStats_UifPer=" + Convert.ToDouble(mUifPer.Text).ToString(CultureInfo.InvariantCulture)
                + ",PRWageStats_WeekCap=" + Convert.ToDouble(mUifWeek.Text).ToString(CultureInfo.InvariantCulture)
                + ",PRWageStats_MonthCap=" + Convert.ToDouble(mUifMonth.Text).ToString(CultureInfo.InvariantCulture)
                + ",PRWageStats_PayLevyCalc=" + mLevy.SelectedIndex.ToString()
                + ",PRWageStats_PayLevyAmt=" + Convert.ToDouble(mLevyAmt.Text).ToString(CultureInfo.InvariantCulture)
                + ",PRWageStats_PayLevyMax=" + Convert.ToDouble(mLevyCap.Text).ToString(CultureInfo.InvariantCulture)
                + " WHERE PRWageStats_UKey =" + statkey.ToString());
                return cs;
            }

            // No wage-stats row was loaded, so a new one is inserted for the current wage client
            // together with the profile's company, region and branch keys.
            cs = DbApi.WriteToDBIns(
                " INSERT INTO PRWageStats ("

                + "PRWageStats_UifGlCode"
                + ",PRWageStats_PayeGlCode"
                + ",PRWageStats_UifPer"
                + ",PRWageStats_WeekCap"
                + ",PRWageStats_MonthCap"
                + ",PRWageStats_PayLevyCalc"
                + ",PRWageStats_PayLevyAmt"
                + ",PRWageStats_PayLevyMax"

                + ",PRWageStats_ClientKey"
                + ",PRWageStats_CmpKey"
                + ",PRWageStats_RgnKey"
                + ",PRWageStats_BrnKey"

                + ") VALUES ('"
                + SqlText(mGlCode.Text) + "','"
                + SqlText(mPayeGlCode.Text) + "',"
                + Convert.ToDouble(mUifPer.Text).ToString(CultureInfo.InvariantCulture) + ","
                + Convert.ToDouble(mUifWeek.Text).ToString(CultureInfo.InvariantCulture) + ","
                + Convert.ToDouble(mUifMonth.Text).ToString(CultureInfo.InvariantCulture) + ","
                + mLevy.SelectedIndex.ToString() + ","
                + Convert.ToDouble(mLevyAmt.Text).ToString(CultureInfo.InvariantCulture) + ","
                + Convert.ToDouble(mLevyCap.Text).ToString(CultureInfo.InvariantCulture) + ","

                + PayrollCommon.Wage_ClientKey.ToString() + ","
                + Profile.CmpKey.ToString() + ","
                + Profile.RgnKey.ToString() + ","
                + Profile.BrnKey.ToString()

                + ")", "PRWageStats");
            return cs;
        }

        /// <summary>
        /// Each grid loads its list only when it is first drawn, so the queries run once per form
        /// rather than in the constructor.
        /// </summary>
        private void mOcCat_FirstDraw_1(object sender, EventArgs e)
        {
            LoadCatagorys();
        }

        private void mOcLevel_FirstDraw_1(object sender, EventArgs e)
        {
            LoadLevel();
        }

        private void mSpecZone_FirstDraw_1(object sender, EventArgs e)
        {
            LoaSpec();
        }

        private void mBargCon_FirstDraw_1(object sender, EventArgs e)
        {
            LoadBarg();
        }



        #endregion

        #region Other Code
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

        /// <summary>
        /// Builds the form's layout. mLevy's item order defines the numbers stored as PayLevyCalc,
        /// from 0 for "Fixed" to 6 for "% NT Hours". Each grid's saved state is read from the
        /// form's resources, and its FirstDraw event is wired to its load method.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CompProf3));
            this.groupBox1 = new GroupBox();
            this.mGlCode = new TextBox();
            this.label7 = new Label();
            this.mUifMonth = new TextBox();
            this.mUifWeek = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.mUifPer = new TextBox();
            this.label1 = new Label();
            this.mLevyCap = new TextBox();
            this.mLevyAmt = new TextBox();
            this.label4 = new Label();
            this.groupBox2 = new GroupBox();
            this.mLevy = new ComboBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.groupBox3 = new GroupBox();
            this.mPayeGlCode = new TextBox();
            this.label10 = new Label();
            this.mOcCat = new AxCTGRIDLib.AxctGrid();
            this.mOcLevel = new AxCTGRIDLib.AxctGrid();
            this.mSpecZone = new AxCTGRIDLib.AxctGrid();
            this.mBargCon = new AxCTGRIDLib.AxctGrid();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.mOcCat)).BeginInit();
            ((ISupportInitialize)(this.mOcLevel)).BeginInit();
            ((ISupportInitialize)(this.mSpecZone)).BeginInit();
            ((ISupportInitialize)(this.mBargCon)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mGlCode);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.mUifMonth);
            this.groupBox1.Controls.Add(this.mUifWeek);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.mUifPer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(193, 141);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "UIF";
            // 
            // mGlCode
            // 
            this.mGlCode.Location = new Point(84, 99);
            this.mGlCode.Name = "mGlCode";
            this.mGlCode.Size = new Size(62, 20);
            this.mGlCode.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 103);
            this.label7.Name = "label7";
            this.label7.Size = new Size(49, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "GL Code";
            // 
            // mUifMonth
            // 
            this.mUifMonth.Location = new Point(83, 72);
            this.mUifMonth.Name = "mUifMonth";
            this.mUifMonth.Size = new Size(62, 20);
            this.mUifMonth.TabIndex = 5;
            // 
            // mUifWeek
            // 
            this.mUifWeek.Location = new Point(83, 45);
            this.mUifWeek.Name = "mUifWeek";
            this.mUifWeek.Size = new Size(62, 20);
            this.mUifWeek.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(7, 77);
            this.label3.Name = "label3";
            this.label3.Size = new Size(66, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Monthly Cap";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(7, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Weekly Cap";
            // 
            // mUifPer
            // 
            this.mUifPer.Location = new Point(83, 18);
            this.mUifPer.Name = "mUifPer";
            this.mUifPer.Size = new Size(62, 20);
            this.mUifPer.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Deduction %";
            // 
            // mLevyCap
            // 
            this.mLevyCap.Location = new Point(83, 74);
            this.mLevyCap.Name = "mLevyCap";
            this.mLevyCap.Size = new Size(62, 20);
            this.mLevyCap.TabIndex = 5;
            // 
            // mLevyAmt
            // 
            this.mLevyAmt.Location = new Point(83, 46);
            this.mLevyAmt.Name = "mLevyAmt";
            this.mLevyAmt.Size = new Size(62, 20);
            this.mLevyAmt.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(7, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Deductionon";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mLevy);
            this.groupBox2.Controls.Add(this.mLevyCap);
            this.groupBox2.Controls.Add(this.mLevyAmt);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new Point(13, 184);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(193, 108);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Pay Levy";
            // 
            // mLevy
            // 
            this.mLevy.FormattingEnabled = true;
            this.mLevy.Items.AddRange(new object[] {
            "Fixed",
            "% Normal Wage",
            "% Gross Wage",
            "Fixed per Hour",
            "% per Hour",
            "Fixed NT Hours",
            "% NT Hours"});
            this.mLevy.Location = new Point(83, 17);
            this.mLevy.Name = "mLevy";
            this.mLevy.Size = new Size(104, 21);
            this.mLevy.TabIndex = 6;
            this.mLevy.Text = "Fixed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(7, 79);
            this.label5.Name = "label5";
            this.label5.Size = new Size(73, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Maximum Cap";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(7, 50);
            this.label6.Name = "label6";
            this.label6.Size = new Size(43, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Amount";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mPayeGlCode);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new Point(13, 143);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(193, 44);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Paye";
            // 
            // mPayeGlCode
            // 
            this.mPayeGlCode.Location = new Point(83, 14);
            this.mPayeGlCode.Name = "mPayeGlCode";
            this.mPayeGlCode.Size = new Size(62, 20);
            this.mPayeGlCode.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(7, 17);
            this.label10.Name = "label10";
            this.label10.Size = new Size(49, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "GL Code";
            // 
            // mOcCat
            // 
            this.mOcCat.Location = new Point(225, 23);
            this.mOcCat.Name = "mOcCat";
            this.mOcCat.OcxState = ((AxHost.State)(resources.GetObject("mOcCat.OcxState")));
            this.mOcCat.Size = new Size(302, 121);
            this.mOcCat.TabIndex = 10;
            this.mOcCat.FirstDraw += new EventHandler(this.mOcCat_FirstDraw_1);
            // 
            // mOcLevel
            // 
            this.mOcLevel.Location = new Point(559, 23);
            this.mOcLevel.Name = "mOcLevel";
            this.mOcLevel.OcxState = ((AxHost.State)(resources.GetObject("mOcLevel.OcxState")));
            this.mOcLevel.Size = new Size(302, 121);
            this.mOcLevel.TabIndex = 11;
            this.mOcLevel.FirstDraw += new EventHandler(this.mOcLevel_FirstDraw_1);
            // 
            // mSpecZone
            // 
            this.mSpecZone.Location = new Point(225, 153);
            this.mSpecZone.Name = "mSpecZone";
            this.mSpecZone.OcxState = ((AxHost.State)(resources.GetObject("mSpecZone.OcxState")));
            this.mSpecZone.Size = new Size(302, 164);
            this.mSpecZone.TabIndex = 12;
            this.mSpecZone.FirstDraw += new EventHandler(this.mSpecZone_FirstDraw_1);
            // 
            // mBargCon
            // 
            this.mBargCon.Location = new Point(559, 150);
            this.mBargCon.Name = "mBargCon";
            this.mBargCon.OcxState = ((AxHost.State)(resources.GetObject("mBargCon.OcxState")));
            this.mBargCon.Size = new Size(302, 167);
            this.mBargCon.TabIndex = 13;
            this.mBargCon.FirstDraw += new EventHandler(this.mBargCon_FirstDraw_1);
            // 
            // CompProf3
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(894, 374);
            this.ControlBox = false;
            this.Controls.Add(this.mBargCon);
            this.Controls.Add(this.mSpecZone);
            this.Controls.Add(this.mOcLevel);
            this.Controls.Add(this.mOcCat);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompProf3";
            this.ShowIcon = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.mOcCat)).EndInit();
            ((ISupportInitialize)(this.mOcLevel)).EndInit();
            ((ISupportInitialize)(this.mSpecZone)).EndInit();
            ((ISupportInitialize)(this.mBargCon)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
