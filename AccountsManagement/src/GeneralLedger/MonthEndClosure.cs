/*
 * Closes the current accounting month. It carries each client's balance into the next month with
 * aging moved one bucket older, and carries each general ledger account's year-to-date balance and
 * budget forward. It then advances the company's current account month and year, and can post
 * recurring charges as invoices in the new period. The steps run either from the form's button,
 * with progress and messages, or through the static DoMonthClosure with no user interface. Static
 * fields hold the row being processed, so DoClientBalances and WriteClientBalances share one
 * client's figures, and Flg switches off the activation checks once a closure has started.
 */
using System;
using System.ComponentModel;

using System.Data;
using System.Globalization;
using MySql.Data.MySqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsManagement.GeneralLedger
{
    /// <summary>
    /// A small dialog showing the current account month, a progress meter and buttons to run or
    /// cancel the closure; the closure work itself is in static methods so it can also run without
    /// the dialog.
    /// </summary>
    public class MonthEndClosure : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        Button bDoClose;
        Button bCancel;
        /// <summary>
        /// Progress meter that bDoClose_Click sets to 4 steps, one per closure stage.
        /// </summary>
        AxMeterLib.AxctMeter mProgress;
        TextBox mCurMonthTxt;
        /// <summary>
        /// Figures from the client balance row being processed, set in DoClientBalances and read by
        /// WriteClientBalances, which takes no arguments.
        /// </summary>
        static double cur, d30, d60, d90, d120, ydeb, ycrd, yprf, ydisc;
        /// <summary>
        /// Shared key of the row being processed: a client key in the client balance and recurring
        /// charge loops, but a general ledger account key in UpdateGlYTD.
        /// </summary>
        static int ClKey;
        /// <summary>
        /// Set to 0 by the constructor and to 1 when a closure starts; while it is 1 the Activated
        /// checks are skipped, so re-activating the form during or after a closure does not repeat
        /// them.
        /// </summary>
        static int Flg;
        /// <summary>
        /// Set by DoClientBalances when a balance write fails; both callers read it before going on
        /// to the ledger step.
        /// </summary>
        static bool BalFail;

        /// <summary>
        /// Runs every time the form is activated and checks, in order, whether a year-end rollover
        /// is due and whether this month is already closed; either case shows a message and closes
        /// the form before the month text is filled in.
        /// </summary>
        void MonthEndClosure_Activated(object sender, EventArgs e)
        {
            if (Flg == 1) return;
            DateTime dt = MyTime.GetDateFromString(GlCommon.GLP.YearEndDate);
            // True when the account period is at or past the year-end month in the year-end year,
            // e.g. year end in month 2, CurAccountMonth 2 and the same year; a rollover is then
            // asked for only once the program date's day is past the year-end day.
            if (GlCommon.GLP.CurAccountMonth >= dt.Month && GlCommon.GLP.CurAccountYear == dt.Year)
            {
                if (Common.PRG.GlobalDate.Day > dt.Day)
                {
                    Common.mMessageBox("You will have to do a Year End Rollover,\r\nPlease do this brfore running the Month End Closure.", "", 0);
                    Close();
                    return;
                }
            }

            // Within the same year, a current account month equal to or later than the program
            // date's month means the closure for this month has already been run.
            if (GlCommon.GLP.CurAccountYear == Common.PRG.GlobalDate.Year)
            {
                if (GlCommon.GLP.CurAccountMonth >= Common.PRG.GlobalDate.Month)
                {
                    Common.mMessageBox("The Month End Closure has been done.", "", 0);
                    Close();
                    return;
                }
            }
            // MyTime.Months is indexed from zero, so account month 1 reads entry 0.
            mCurMonthTxt.Text = "The Current Month is " + MyTime.Months[GlCommon.GLP.CurAccountMonth-1] + " " + GlCommon.GLP.CurAccountYear.ToString();            
        }

        /// <summary>
        /// Flg is static, so creating a new dialog resets it and lets the activation checks run
        /// again.
        /// </summary>
        public MonthEndClosure()
        {            
            InitializeComponent();
            SyteNix.SetTextCol(mCurMonthTxt);
            SyteNix.SetProgress(mProgress);
            Flg = 0;
        }

        private void bDoClose_Click(object sender, EventArgs e)
        {
            // Set before any step so that message boxes shown during the closure, which
            // re-activate the form when they close, do not trigger the activation checks.
            Flg = 1;

            mProgress.MaxValue = 4;

            // Order matters. Balances and YTD read the current period, and UpdateGlMonth then
            // advances it, so recurring charges are dated in the new period. A failed balance or
            // YTD step stops the closure before the period is advanced.
            DoClientBalances();
            if (BalFail) { Common.mMessageBox("The Month End Closure failed.", "", 0); return; }
            mProgress.Value = 1;

            if (UpdateGlYTD() == 1) { Common.mMessageBox("The Month End Closure failed.", "", 0); return; }
            mProgress.Value = 2;

            UpdateGlMonth();
            mProgress.Value = 3;

            // Recurring charges are posted only when PostDep is 1; the meter still moves to 4 when
            // this is skipped.
            if (GlCommon.GLP.PostDep == 1)  
            {
                PostRecurringCharges();
            }
            mProgress.Value = 4;
            
            Common.mMessageBox("The Month End Closure done.", "", 0);
            Close();
        }

        /// <summary>
        /// Runs the same sequence as the button without a form: no progress, no messages, and a
        /// failed balance or ledger step just returns.
        /// </summary>
        public static void DoMonthClosure()
        {
            Flg = 1;

            DoClientBalances();
            if (BalFail) return;
            if (UpdateGlYTD() == 1) return;
            UpdateGlMonth();
            if (GlCommon.GLP.PostDep == 1)  //post recurring charges
            {
                PostRecurringCharges();
            }

        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rolls every client balance row of the current account period into the next period, one
        /// WriteClientBalances call per row that qualifies, stopping at the first failed write.
        /// </summary>
        public static void DoClientBalances()
        {
            DataTable dtbl = new DataTable(); // DataTable is found in the System.Data namespace. 
            DataRow Row ;
            // Clears the shared figures and the failure flag so that nothing is left from an
            // earlier run, since these fields are static.
            cur = ydeb = ycrd = yprf = ydisc = 0;
            d120 = d90 = d60 = d30 = cur;
            BalFail = false;
            string strn;
            strn = "SELECT ClientBalance_ClientKey,ClientBalance_Current,ClientBalance_Day30,ClientBalance_Day60,";
            strn += "ClientBalance_Day90,ClientBalance_Day120,ClientBalance_YearDebits,ClientBalance_YearCredit,ClientBalance_YearProfit,ClientBalance_YearDiscount FROM clientbalance ";
            strn += "WHERE ClientBalance_Month=" + GlCommon.GLP.CurAccountMonth.ToString() + " AND ClientBalance_Year=" + GlCommon.GLP.CurAccountYear.ToString();
            dtbl = DbApi.LoadDbResultsDt(strn);

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {

                Row = dtbl.Rows[i];
                ClKey = Convert.ToInt32(Row["ClientBalance_ClientKey"].ToString()); 
                cur = Convert.ToDouble(Row["ClientBalance_Current"].ToString()); 
                double tmp = cur;
                d30 = Convert.ToDouble(Row["ClientBalance_Day30"].ToString()); 
                tmp = tmp + d30;
                d60 = Convert.ToDouble(Row["ClientBalance_Day60"].ToString()); 
                tmp = tmp + d60;
                d90 = Convert.ToDouble(Row["ClientBalance_Day90"].ToString()); 
                tmp = tmp + d90;
                d120 = Convert.ToDouble(Row["ClientBalance_Day120"].ToString()); 
                tmp = tmp + d120;
                ydeb = Convert.ToDouble(Row["ClientBalance_YearDebits"].ToString()); 
                tmp = tmp + ydeb;
                ycrd = Convert.ToDouble(Row["ClientBalance_YearCredit"].ToString()); 
                tmp = tmp + ycrd;
                yprf = Convert.ToDouble(Row["ClientBalance_YearProfit"].ToString()); 
                tmp = tmp + yprf;
                ydisc = Convert.ToDouble(Row["ClientBalance_YearDiscount"].ToString()); 
                tmp = tmp + ydisc;
                // tmp adds the aging buckets and the year totals; only rows whose sum is above
                // zero are carried. For example, current 100 and Day30 -100 with the rest 0 give
                // 0, so that row is skipped.
                if (tmp > 0.00)
                {
                    // The first failed write stops the whole loop and later clients are not
                    // carried. The failure is recorded in BalFail for the caller.
                    if (WriteClientBalances() == 1) { BalFail = true; return; }
                }
            }
        }

        /// <summary>
        /// Writes the row held in the static fields into the next period and returns 0 on success
        /// or 1 when the database write reports -1.
        /// </summary>
        private static int WriteClientBalances()  // write client balances
        {
            int curMon = GlCommon.GLP.CurAccountMonth;  
            int curYr = GlCommon.GLP.CurAccountYear;
            curMon = curMon + 1;
            // Month 12 wraps to month 1 of the following year.
            if (curMon > 12)
            {
                curMon = 1;
                curYr = curYr + 1;
            }
            // A positive key means a balance row for this client already exists in the next
            // period, so it is updated rather than inserted.
            int rec = AccountsManagement.Client.ClientCommon.GetClientBalKey(ClKey, curMon, curYr);

            // Aging moves one bucket older: current becomes 30 days, 30 becomes 60, 60 becomes 90,
            // and 90 and 120 are merged into 120. Example: 50, 20, 10, 5 and 3 become 0, 50, 20,
            // 10 and 8.
            double cr = cur;
            double d3 = d30;
            double d6 = d60;
            double d900 = d90 + d120;
            string strn;
            if (rec > 0)
            {
                // Current and the month totals start the new period at zero, while the year totals
                // are copied over unchanged.
                strn = "UPDATE clientbalance SET ClientBalance_Current=0,ClientBalance_MonthDiscount=0,ClientBalance_MonthDebits=0,ClientBalance_MonthCredit=0,ClientBalance_MonthProfit=0,";
                strn += "ClientBalance_Day30=" + cr.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_Day60=" + d3.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_Day90=" + d6.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_Day120=" +d900.ToString(CultureInfo.InvariantCulture)+ ",";
                strn += "ClientBalance_YearDebits=" + ydeb.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_YearCredit=" + ycrd.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_YearProfit=" + yprf.ToString(CultureInfo.InvariantCulture) + ",ClientBalance_YearDiscount=" + ydisc.ToString(CultureInfo.InvariantCulture);
                strn += " WHERE ClientBalance_ClientKey=" + ClKey.ToString() + " AND ClientBalance_Month=" + curMon.ToString() + " AND ClientBalance_Year=" + curYr.ToString();
                if (DbApi.WriteToDBUp(strn) == -1) return 1;

            }
            else
            {
                strn = "INSERT INTO clientbalance (ClientBalance_Current,ClientBalance_MonthDiscount,ClientBalance_MonthDebits,ClientBalance_MonthCredit,ClientBalance_MonthProfit,";
                strn += "ClientBalance_Day30,ClientBalance_Day60,ClientBalance_Day90,ClientBalance_Day120,ClientBalance_YearDebits,ClientBalance_YearCredit,";
                strn += "ClientBalance_YearProfit,ClientBalance_YearDiscount,ClientBalance_ClientKey,ClientBalance_Month,ClientBalance_Year)";
                strn += " VALUES (0,0,0,0,0," + cr.ToString(CultureInfo.InvariantCulture) + "," + d3.ToString(CultureInfo.InvariantCulture) + "," + d6.ToString(CultureInfo.InvariantCulture) + "," + d900.ToString(CultureInfo.InvariantCulture) + ",";
                strn += ydeb.ToString(CultureInfo.InvariantCulture) + "," + ycrd.ToString(CultureInfo.InvariantCulture) + "," + yprf.ToString(CultureInfo.InvariantCulture) + ","+ ydisc.ToString(CultureInfo.InvariantCulture) + "," + ClKey.ToString() + "," + curMon.ToString() + "," + curYr.ToString() + ")";
                if (DbApi.WriteToDBUp(strn) == -1) return 1;
            }
            return 0;
        }

        /// <summary>
        /// Carries every general ledger balance row of the current company and period into the next
        /// period, updating the row there when it exists and inserting one when it does not;
        /// returns 1 on the first failed write and 0 otherwise.
        /// </summary>
        public static int UpdateGlYTD()   //Update GL BUDGET
        {
            double bal, ytd, bud;
            DataTable dtbl = new DataTable(); // DataTable is found in the System.Data namespace. 
            int mo = GlCommon.GLP.CurAccountMonth + 1;
            int yr = GlCommon.GLP.CurAccountYear;
            if (mo > 12)
            {
                mo = 1;
                yr = yr + 1;
            }

            // Only rows of the current company are read, so the row's cmp equals CurCmpKey and the
            // update and insert below match on the same company.
            dtbl = DbApi.LoadDbResultsDt("SELECT GlAccountBalance_AccountKey,GlAccountBalance_Balance,GlAccountBalance_YTDBalance,GlAccountBalance_Budget,"
                        + "GlAccountBalance_CmpKey,GlAccountBalance_RgnKey,GlAccountBalance_BrnKey  FROM glaccountbalance WHERE GlAccountBalance_Month="
                            + GlCommon.GLP.CurAccountMonth.ToString() + " AND GlAccountBalance_Year=" + GlCommon.GLP.CurAccountYear.ToString() + " AND GlAccountBalance_CmpKey=" + Common.PRG.CurCmpKey.ToString());
            DataRow Row;
            int cmp, rgn, brn;
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {   //All Accounts
                Row = dtbl.Rows[i];
                ClKey = Convert.ToInt32(Row["GlAccountBalance_AccountKey"].ToString()); //Account Key
                bal = Convert.ToDouble(Row["GlAccountBalance_Balance"].ToString());   //balance in current month 
                ytd = Convert.ToDouble(Row["GlAccountBalance_YTDBalance"].ToString()); // Year to Date balance
                bud = Convert.ToDouble(Row["GlAccountBalance_Budget"].ToString());   // Budget Amount
                cmp = Convert.ToInt32(Row["GlAccountBalance_CmpKey"].ToString());
                rgn = Convert.ToInt32(Row["GlAccountBalance_RgnKey"].ToString());
                brn = Convert.ToInt32(Row["GlAccountBalance_BrnKey"].ToString());

                if (GlCommon.CheckGlBalance(ClKey, mo, yr, cmp, rgn, brn) > 0)
                {
                    // The new YTD is the old YTD plus this month's balance, and the budget is
                    // copied forward unchanged. Example: YTD 500 plus balance 120 gives 620. The
                    // match is on account, month, year, company, region and branch, as in the
                    // existence check.
                    if (DbApi.WriteToDBUp("UPDATE glaccountbalance SET GlAccountBalance_YTDBalance=" + (ytd + bal).ToString(CultureInfo.InvariantCulture) +
                            ",GlAccountBalance_Budget=" + bud.ToString(CultureInfo.InvariantCulture) + " WHERE GlAccountBalance_AccountKey=" + ClKey.ToString() +
                            " AND GlAccountBalance_Month=" + mo.ToString() + " AND GlAccountBalance_Year=" + yr.ToString()
                            + " AND GlAccountBalance_CmpKey=" + Common.PRG.CurCmpKey.ToString()
                            + " AND GlAccountBalance_RgnKey=" + rgn.ToString() + " AND GlAccountBalance_BrnKey=" + brn.ToString()) == -1) return 1;
                }
                else
                {
                    // A new next-period row starts with a month balance of 0, carrying only the
                    // year-to-date sum and the budget; WriteToDBIns returning -1 counts as
                    // failure.
                    if (DbApi.WriteToDBIns("INSERT INTO glaccountbalance (GlAccountBalance_Month,GlAccountBalance_AccountKey,GlAccountBalance_Year,GlAccountBalance_Balance,"
                        + "GlAccountBalance_Budget,GlAccountBalance_YTDBalance,GlAccountBalance_CmpKey,GlAccountBalance_RgnKey,GlAccountBalance_BrnKey)"
                        + " VALUES (" + mo.ToString() + "," + ClKey.ToString() + "," + yr.ToString() + ",0," + bud.ToString(CultureInfo.InvariantCulture) + ","
                        + (ytd + bal).ToString(CultureInfo.InvariantCulture) + "," + cmp.ToString() + "," + rgn.ToString() + "," + brn.ToString() + ")", "glaccountbalance" ) == -1) return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Moves the in-memory account period on by one month, wrapping month 12 to month 1 of the
        /// next year, then stores it in gldefaults for the current company; returns 1 if that write
        /// reports -1.
        /// </summary>
        public static int UpdateGlMonth()   //Update GL Year Month
        {
            GlCommon.GLP.CurAccountMonth++;
            if (GlCommon.GLP.CurAccountMonth > 12)
            {
                GlCommon.GLP.CurAccountMonth = 1;
                GlCommon.GLP.CurAccountYear++;
            }
            if (DbApi.WriteToDBUp("UPDATE gldefaults SET GlDefaults_CurrentAccMonth=" + GlCommon.GLP.CurAccountMonth.ToString() + 
                ",GlDefaults_CurrentAccYear=" + GlCommon.GLP.CurAccountYear.ToString() + " WHERE GLDefaults_CmpKey=" + Common.PRG.CurCmpKey.ToString()) == -1) return 1;

            return 0;
        }

        // Post recurring charges.
        private static int PostRecurringCharges()
        {
            // Turns every recurring charge into a sales invoice in the period that was just
            // opened, with matching general ledger and cashbook credits.
            DataTable dtbl = new DataTable(); // DataTable is found in the System.Data namespace. 

            int lnKey = 0;
            String date;
            string InvNum;
            int InvNo;
            int type;
            double amt, Vat, val;
            DataRow Row;

            // All recurring charges are read, grouped by client; the query has no company filter.
            string strn = "SELECT RecurringCharge_ClientKey,RecurringCharge_Desc,RecurringCharge_Amount,RecurringCharge_TransKey,RecurringCharge_Type FROM recurringcharge ORDER BY RecurringCharge_ClientKey";
            dtbl = DbApi.LoadDbResultsDt(strn);

            // Every invoice in this run takes the same date, built from the program date.
            date = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);
            // Loads the posting types before GetPostingPositionKey, whose results are then read
            // through GtyVatable, GtyKey and GtyDesc.
            GlCommon.LoadGlPostsTypes();

            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                Row = dtbl.Rows[i];
                ClKey = Convert.ToInt32(Row["RecurringCharge_ClientKey"].ToString());
                amt = Convert.ToDouble(Row["RecurringCharge_Amount"].ToString());
                lnKey = Convert.ToInt32(Row["RecurringCharge_TransKey"].ToString());
                string tye = Row["RecurringCharge_Type"].ToString();

                // A type of "Percent" marks the amount as a rate on the client's outstanding
                // balance; any other value is a fixed amount.
                if (tye == "Percent") type = 1; else type = 0;
                GlCommon.GetPostingPositionKey(lnKey);
                if (type == 1)
                {
                    // Outstanding is read for the already advanced period. Below 1.00 the charge
                    // is skipped; otherwise, e.g., 2000 outstanding at 5 gives 100.
                    val = AccountsManagement.Client.ClientCommon.GetClientOutstanding(ClKey, GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear);
                    if (val < 1.00) continue;
                    amt = val * amt / 100;
                }
                Vat = 0;
                // VAT is taken out of a VAT-inclusive amount: with 115 at a rate of 15, VAT is 115
                // × 15 / 115 = 15 and the subtotal is 100.
                if (GlCommon.GtyVatable == 1) Vat = amt * GlCommon.GLP.VatRate1 / (100 + GlCommon.GLP.VatRate1);
                // Takes the next invoice number for the current company and branch.
                InvNo = DbApi.GetNextNumberMysql("InvNo", 1, 0, Common.PRG.CurCmpKey, Common.PRG.CurBrnKey);
                // PadInvNo 1, 2 or 3 puts the company, region or branch prefix before the number;
                // any other value leaves the plain number.
                if (Common.GLD.PadInvNo == 1) InvNum = Common.LoadCompanyPrefix(Common.PRG.CurCmpKey) + InvNo.ToString();
                else if (Common.GLD.PadInvNo == 2) InvNum = Common.LoadRegionsPrefix(Common.PRG.CurRgnKey) + InvNo.ToString();
                else if (Common.GLD.PadInvNo == 3) InvNum = Common.LoadBranchPrefix(Common.PRG.CurBrnKey) + InvNo.ToString();
                else InvNum = Convert.ToString(InvNo);

                // Subtotal is the amount less VAT and the total is the VAT-inclusive amount; the
                // posting type key and description come from the posting position loaded above.
                strn = "INSERT INTO sales (Sales_Number,Sales_Date,Sales_Description,Sales_ClientKey,Sales_SubTotal,Sales_Total,Sales_Vat,Sales_VatInd,Sales_PostType,"
                        + "Sales_Month,Sales_Year,Sales_ShortCode,Sales_Reference,Sales_WsKey,Sales_RgnKey, Sales_BrnKey) VALUES ('"
                        + MySqlHelper.EscapeString(InvNum ?? "") + "','" + date + "','Invoice'," + ClKey.ToString() + "," + (amt - Vat).ToString(CultureInfo.InvariantCulture) + "," + amt.ToString(CultureInfo.InvariantCulture) + "," + Vat.ToString(CultureInfo.InvariantCulture) + ",1," + GlCommon.GtyKey.ToString() + ","
                        + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + ",'IN','" + MySqlHelper.EscapeString(GlCommon.GtyDesc ?? "") + "'," + Common.PRG.WorkStationKey.ToString() + ","
                        +Common.PRG.CurRgnKey.ToString() +"," + Common.PRG.CurBrnKey.ToString()+")";
                // InvNo is reused for the inserted sales key returned here, not the invoice
                // number. A return of 0 or -1 stops posting the remaining charges.
                InvNo = DbApi.WriteToDBIns(strn, "sales");
                if (InvNo <= 0) return 0;
                // Both credits reference the new sales key and carry the total, the net amount and
                // the VAT for the new period and the current company, region and branch.
                GlCommon.CreditGlTransaction(GlCommon.GtyKey, InvNo, Common.PRG.GlobalDate, GlCommon.GtyDesc, amt, amt - Vat, Vat, 0,0,0,
                    GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, 0, ClKey, 0, 8, 4, 0.00, 9);
                GlCommon.CreditCbTransaction(GlCommon.GtyKey, InvNo, Common.PRG.GlobalDate, GlCommon.GtyDesc, amt, amt - Vat, Vat, 0,0,0,
                    GlCommon.GLP.CurAccountMonth, GlCommon.GLP.CurAccountYear, Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey, 0, ClKey, 8, 4, 0.00, 9);
            }

            return 0;
        }
            #region Windows Form Designer generated code

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not when the call
            // comes from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthEndClosure));
            this.bDoClose = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.mProgress = new AxMeterLib.AxctMeter();
            this.mCurMonthTxt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // bDoClose
            // 
            this.bDoClose.Location = new System.Drawing.Point(163, 77);
            this.bDoClose.Name = "bDoClose";
            this.bDoClose.Size = new System.Drawing.Size(75, 23);
            this.bDoClose.TabIndex = 2;
            this.bDoClose.Text = "Do Closure";
            this.bDoClose.UseVisualStyleBackColor = true;
            this.bDoClose.Click += new System.EventHandler(this.bDoClose_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(73, 77);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(13, 43);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(283, 20);
            this.mProgress.TabIndex = 4;
            // 
            // mCurMonthTxt
            // 
            this.mCurMonthTxt.Location = new System.Drawing.Point(13, 11);
            this.mCurMonthTxt.Name = "mCurMonthTxt";
            this.mCurMonthTxt.ReadOnly = true;
            this.mCurMonthTxt.Size = new System.Drawing.Size(283, 20);
            this.mCurMonthTxt.TabIndex = 5;
            this.mCurMonthTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MonthEndClosure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(310, 120);
            this.Controls.Add(this.mCurMonthTxt);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bDoClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonthEndClosure";
            this.Text = "Month End Closure";
            this.Activated += new System.EventHandler(this.MonthEndClosure_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
