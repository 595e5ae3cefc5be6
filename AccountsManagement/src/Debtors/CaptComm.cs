/*
 * Captures staff commission for sales in the current accounting month and year that have no
 * commission recorded yet. Pressing Capture first counts every pending sale to size the progress
 * meter. It then loads each sale joined with its salesperson share and that staff member's
 * commission settings, and removes VAT from the payments received. It works out the commission,
 * writes one staffcomm row, and flags the sale as done so a later run passes over it.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using AccountsManagement.GeneralLedger;

namespace AccountsManagement.Debtors
{
    public class CaptComm : Form
    {
        public CaptComm()
        {
            InitializeComponent();
            
        }
       
        /// <summary>
        /// Works through the joined rows in order. Any row that yields a commission is written and
        /// its sale flagged before the next row starts, so rows already handled stay recorded if a
        /// later write stops the loop.
        /// </summary>
        private void bCapt_Click(object sender, EventArgs e)
        {
            int mFound = 0;
            int mInoviceKey;
            int lClientKey;
            int lStaffKey;
            int lVatInd;

            decimal lSalesPercent;

            int lComType;

            Decimal lcTotalSubTotalNVat;

            Decimal lCost, lComTarget, lBasicSal, lProfit;

            // Taken once before the loop, so every commission row from one run carries the same
            // timestamp from the program's global date.
            string lDateTime = MyTime.GetStringFullDateCurTime(Common.PRG.GlobalDate);

            // Counts pending sales in any month or year, because the month and year filter below
            // is not applied here; the count only sets the meter's range and final position.
            mFound = DbApi.LoadDbResultsInt
                ("SELECT COUNT(*) FROM sales WHERE Sales_Status<2 AND sales_CommDone=0");

            mProgress.MaxValue = mFound;

            decimal lComOnVat;
            decimal lComOnNet;

            // Starts at 1 and rises for every loaded row, including skipped ones, so the meter
            // moves before each row is worked on.
            int lCaptured = 1;

            decimal lSalesTotal;

            string ltInv;

            // The join matches staff shares to the sale through the client key, so one sale can
            // appear once per staff member linked to that client, and each appearance is processed
            // separately.
            DataTable lbdt = DbApi.LoadDbResultsDt
            ("SELECT Sales_Number,Sales_UKey,Sales_SubTotal,Sales_ClientKey,SalesStaffPer_SalesStafKey,SalesStaffper_Persent,Staff_ComMethod,Staff_ComType,Sales_VatInd,Sales_StockCost,Staff_ComTarget,Staff_BasicSal FROM sales,salesstaffper,staff WHERE Sales_Status < 2 AND sales_CommDone = 0 AND SalesStaffPer_SalesStafKey=Staff_UKey AND SalesStaffper_ClientKey=Sales_ClientKey AND Sales_Month =" + GlCommon.GLP.CurAccountMonth.ToString() + " AND Sales_Year =" + GlCommon.GLP.CurAccountYear.ToString());
            foreach (DataRow lRow in lbdt.Rows)
            {
                mProgress.Value = lCaptured;
                lCaptured++;

                mInoviceKey = Convert.ToInt32(lRow["Sales_UKey"]);
                ltInv = lRow["Sales_Number"].ToString();
                lClientKey = Convert.ToInt32(lRow["Sales_ClientKey"]);
                lStaffKey = Convert.ToInt32(lRow["SalesStaffPer_SalesStafKey"]);
                lcTotalSubTotalNVat = Convert.ToDecimal(lRow["Sales_SubTotal"]);
                lCost = Convert.ToDecimal(lRow["Sales_StockCost"]);
                lComTarget = Convert.ToDecimal(lRow["Staff_ComTarget"]);
                lBasicSal = Convert.ToDecimal(lRow["Staff_BasicSal"]);
                lVatInd = Convert.ToInt32(lRow["Sales_VatInd"]);
                // The percent is held as decimal, so dividing by 100 keeps the fraction: 12.5
                // gives 0.125.
                lSalesPercent = Convert.ToDecimal(lRow["SalesStaffper_Persent"]);
                int lComMethod = Convert.ToInt32(lRow["Staff_ComMethod"]);
                lComType = Convert.ToInt32(lRow["Staff_ComType"]);

                // Total payments received against the invoice, VAT included.
                lSalesTotal = (decimal)DebtorsCommon.GetInvoiceTotalPayments(mInoviceKey);

                // With commission type 0, a sale with no payments is skipped and left unflagged;
                // any other type goes ahead even with nothing paid.
                if (lSalesTotal != 0 || lComType != 0)
                {
                    lComOnVat = 0;

                    // Removes VAT at the rate chosen by the indicator, which can be 0 to 3; any
                    // other value leaves the net payments at 0. Example: 115 paid at a rate of 15
                    // gives 115 * 100 / 115 = 100.
                    if (lVatInd == 0)
                    {
                        lComOnVat = (lSalesTotal * 100) / (decimal)(GlCommon.GLP.VatRate1 + 100d);
                    }
                    if (lVatInd == 1)
                    {
                        lComOnVat = (lSalesTotal * 100) / (decimal)(GlCommon.GLP.VatRate2 + 100d);
                    }
                    if (lVatInd == 2)
                    {
                        lComOnVat = (lSalesTotal * 100) / (decimal)(GlCommon.GLP.VatRate3 + 100d);
                    }
                    if (lVatInd == 3)
                    {
                        lComOnVat = (lSalesTotal * 100) / (decimal)(GlCommon.GLP.VatRate4 + 100d);
                    }

                    lComOnNet = 0;

                    // Profit is the subtotal less the stock cost; only method 0 uses it.
                    lProfit = lcTotalSubTotalNVat - lCost;

                    // Type 0 pays only once payments net of VAT equal the subtotal, that is, the
                    // invoice is fully paid. Otherwise the row is skipped and stays unmarked for a
                    // later run.
                    if (lComType == 0)
                    {
                        // Rounding to cents lets a payment total that divides back to 100.004
                        // equal a subtotal of 100.00.
                        lComOnVat = Convert.ToDecimal(lComOnVat.ToString("#0.00"));

                        if (lcTotalSubTotalNVat - lComOnVat == 0)
                        {
                            if (lComMethod == 0)
                            {
                                // Method 0 pays on profit. Example: subtotal 200, cost 120 and 10
                                // percent gives 80 * 0.10 = 8.
                                lComOnNet = lProfit * (lSalesPercent / 100);
                            }
                            else
                            {
                                lComOnNet = lcTotalSubTotalNVat * (lSalesPercent / 100);
                            }
                        }
                        else continue;

                    }
                    else
                    {
                        // Other types pay at once on the full amounts, whatever has been paid, and
                        // their net payments are stored unrounded.
                        if (lComMethod == 0)
                        {
                            lComOnNet = lProfit * (lSalesPercent / 100);
                        }
                        else
                        {
                            lComOnNet = lcTotalSubTotalNVat * (lSalesPercent / 100);
                        }
                    }

                    // Amounts are written with the invariant culture so the SQL always uses a
                    // point as decimal separator, and the invoice number is escaped. A result of 0
                    // ends the run before this sale is flagged, with no completion message.
                    if (DbApi.WriteToDBIns("INSERT INTO staffcomm "
                                + "(StaffComm_StaffKey,StaffComm_InvKey,"
                                + "StaffComm_Month,StaffComm_Year,"
                                + "StaffComm_Date,"
                                + "StaffComm_Commision,"
                                + "StaffComm_InvCost,"
                                + "StaffComm_InvTotal,"
                                + "StaffComm_InvPayments,"
                                + "StaffComm_ComMethod,StaffComm_ComType,StaffComm_ComTarget,StaffComm_Basic,StaffComm_CmpKey,StaffComm_InvNo,StaffComm_ClientKey,StaffComm_Percent,StaffComm_Profit) VALUES "
                                + "(" + lStaffKey.ToString() + "," + mInoviceKey.ToString() + ","
                                + GlCommon.GLP.CurAccountMonth.ToString() + "," + GlCommon.GLP.CurAccountYear.ToString() + ",'"
                                + lDateTime + "',"
                                + lComOnNet.ToString("#0.000", CultureInfo.InvariantCulture) + ","
                                + lCost.ToString("#0.000", CultureInfo.InvariantCulture) + ","
                                + lcTotalSubTotalNVat.ToString("#0.000", CultureInfo.InvariantCulture) + ",'"
                                + lComOnVat.ToString("#0.000", CultureInfo.InvariantCulture) + "'," + lComMethod.ToString() + "," + lComType.ToString() + "," + lComTarget.ToString("#0.00", CultureInfo.InvariantCulture) + "," + lBasicSal.ToString("#0.00", CultureInfo.InvariantCulture) + "," + Common.PRG.CurCmpKey.ToString() + ",'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(ltInv) + "'," + lClientKey.ToString() + "," + lSalesPercent.ToString(CultureInfo.InvariantCulture) + "," + lProfit.ToString(CultureInfo.InvariantCulture) + ")"
                                + "", "staffcomm") == 0)
                    {
                        return;
                    }

                    // Flagging is what keeps this sale out of the next run. A result of -1 ends
                    // the run with the commission row already written.
                    if (DbApi.WriteToDBUp("UPDATE sales SET Sales_CommDone=1 WHERE Sales_UKey=" + mInoviceKey.ToString()) == -1)
                    {
                        return;
                    }
                }
            }

            // Puts the meter at the full count, because the number of rows loaded can differ from
            // that count.
            mProgress.Value = mFound;

            Common.mMessageBox("Commission done", "", 0);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private int GetNoComms()
        {
            int lFound = 0;

            return lFound;
        }

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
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
        /// ActiveX meter; its MaxValue and Value track progress through the rows.
        /// </summary>
        private AxMeterLib.AxctMeter mProgress;
        private Button bCapt;
        private Button bClose;
        private IContainer components;

        /// <summary>
        /// Designer layout. The meter's control state and the form icon are restored from the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptComm));
            this.mProgress = new AxMeterLib.AxctMeter();
            this.bCapt = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // mProgress
            // 
            this.mProgress.Location = new System.Drawing.Point(23, 21);
            this.mProgress.Name = "mProgress";
            this.mProgress.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mProgress.OcxState")));
            this.mProgress.Size = new System.Drawing.Size(371, 24);
            this.mProgress.TabIndex = 0;
            // 
            // bCapt
            // 
            this.bCapt.Location = new System.Drawing.Point(221, 62);
            this.bCapt.Name = "bCapt";
            this.bCapt.Size = new System.Drawing.Size(75, 23);
            this.bCapt.TabIndex = 1;
            this.bCapt.Text = "Capture";
            this.bCapt.UseVisualStyleBackColor = true;
            this.bCapt.Click += new System.EventHandler(this.bCapt_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(124, 62);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(75, 23);
            this.bClose.TabIndex = 2;
            this.bClose.Text = "Close";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // CaptComm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 106);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bCapt);
            this.Controls.Add(this.mProgress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CaptComm";
            this.Text = "Capture Commission";
            ((System.ComponentModel.ISupportInitialize)(this.mProgress)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
