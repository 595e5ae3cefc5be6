using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    /// <summary>
    /// Payroll capture of one client for a pay date (table prcapture, one row per employee and pay
    /// date). The grid lists the client's employees (PayrollStaffAdmin): the user enters normal and
    /// overtime hours, an earning and a deduction by their codes (PayrollCommon.ERN, DED) with their
    /// amounts; Calculate shows gross pay, PAYE, UIF and net pay, Save calculates and stores them.
    /// Listing the same pay date again shows what was saved.
    /// </summary>
    public partial class PayrollCapture : Form
    {
        /// <summary>Overtime is paid at one and a half times the hourly rate (Basic Conditions of Employment Act).</summary>
        const double OvertimeRate = 1.5;
        int ClientKey;

        public PayrollCapture()
        {
            InitializeComponent();
            SyteNix.SetGridCol(mGrid1);
            mDate.Value = Common.PRG.GlobalDate;
            PayrollCommon.LoadWageRates();
            PayrollCommon.DayBreakdown();
            PayrollCommon.LoadEarnings();
            PayrollCommon.LoadDeductions();
            PayrollCommon.LoadSarsCodes();
            PayrollCommon.LoadWageStats();
            PayrollStaffAdmin.LoadClients(mClient);
        }

        private void mGrid1_FirstDraw(object sender, EventArgs e)
        {
            int col = 0;
            foreach (string s in new[] { "Employee", "Normal Hrs", "Overtime Hrs", "Earning", "Amount", "Deduction", "Amount", "Gross", "PAYE", "UIF", "Net" })
            {
                mGrid1.set_ColumnText(col, s);
                mGrid1.set_ColumnWidth(col, col == 0 ? 160 : 75);
                col++;
            }
            mGrid1.set_ColumnWidth(11, 0);
            mGrid1.set_ColumnWidth(12, 0);
            mGrid1.set_ColumnWidth(13, 0);
        }

        /// <summary>
        /// One row per employee of the client, with the capture of the pay date laid over it: the
        /// hidden columns hold the employee key, the capture key and the wage rate key.
        /// </summary>
        private void bList_Click(object sender, EventArgs e)
        {
            ClientKey = mClient.SelectedValue == null ? 0 : Convert.ToInt32(mClient.SelectedValue);
            mGrid1.ClearItems();
            mGrid1.ClearComboItems(3);
            mGrid1.ClearComboItems(5);
            int ep = EarnProf, dp = DedProf;
            foreach (Earnings er in PayrollCommon.ERN.Where(x => x.ClientKey == ep))
                mGrid1.AddComboItem(3, er.Code);
            foreach (Deductions de in PayrollCommon.DED.Where(x => x.ClientKey == dp))
                mGrid1.AddComboItem(5, de.Code);
            mGrid1.set_ColumnDataType(3, 7);
            mGrid1.set_ColumnDataType(5, 7);
            DataTable cap = DbPar.Dt("SELECT PRCapture_UKey,PRCapture_EmployeeKey,PRCapture_NormalHrs,PRCapture_OvertimeHrs,PRCapture_EarnCode,PRCapture_EarnAmt,PRCapture_DedCode,PRCapture_DedAmt," +
                "PRCapture_Gross,PRCapture_Paye,PRCapture_Uif,PRCapture_Net FROM prcapture WHERE PRCapture_Status!=9 AND PRCapture_ClientKey=@p0 AND PRCapture_PayDate=@p1", ClientKey, mDate.Value.Date);
            foreach (DataRow dr in PayrollStaffAdmin.LoadStaff(ClientKey).Rows)
            {
                int row = mGrid1.AddItem(dr["PREmployee_Name"].ToString());
                int key = Convert.ToInt32(dr["PREmployee_UKey"]);
                mGrid1.set_CellValue(row, 11, key);
                mGrid1.set_CellValue(row, 13, Convert.ToInt32(dr["PREmployee_WageRateKey"]));
                foreach (DataRow c in cap.Rows.Cast<DataRow>().Where(c => Convert.ToInt32(c["PRCapture_EmployeeKey"]) == key))
                {
                    mGrid1.set_CellValue(row, 12, Convert.ToInt32(c["PRCapture_UKey"]));
                    mGrid1.set_CellText(row, 3, c["PRCapture_EarnCode"].ToString());
                    mGrid1.set_CellText(row, 5, c["PRCapture_DedCode"].ToString());
                    string[] num = { "NormalHrs", "OvertimeHrs", "", "EarnAmt", "", "DedAmt", "Gross", "Paye", "Uif", "Net" };
                    for (int col = 1; col < 11; col++)
                        if (num[col - 1] != "") mGrid1.set_CellValue(row, col, Convert.ToDouble(c["PRCapture_" + num[col - 1]]));
                }
            }
        }

        static bool Num(string s, out double d)
        {
            d = 0;
            return s == "" || double.TryParse(s, out d);
        }

        /// <summary>
        /// Works out a row and shows the figures. Normal hours above the day breakdown's hours before
        /// overtime move to overtime. The hourly rate is the wage rate's (Calc 1 and 3), its daily rate
        /// over the hours per day (Calc 0), or a fixed rate (Calc 2, paid as it stands) over the hours
        /// before overtime. Gross is normal pay, overtime pay and the earning; PAYE is each part at its
        /// SARS code's PAYE percent; UIF is the wage stats' percent of the gross up to the month cap;
        /// the deduction follows its Calc. Returns false, after a message, for hours or amounts that
        /// are not numbers or a code that is not the client's.
        /// </summary>
        // The client's earnings and deductions, or the Company Profile's where it has none.
        int EarnProf => PayrollStaffAdmin.Prof(PayrollCommon.ERN.Select(y => y.ClientKey), ClientKey);
        int DedProf => PayrollStaffAdmin.Prof(PayrollCommon.DED.Select(y => y.ClientKey), ClientKey);

        bool Calculate(int row)
        {
            string name = mGrid1.get_CellText(row, 0);
            string ecode = mGrid1.get_CellText(row, 3), dcode = mGrid1.get_CellText(row, 5);
            int ep = EarnProf, dp = DedProf;
            Earnings ern = PayrollCommon.ERN.FirstOrDefault(x => x.ClientKey == ep && x.Code == ecode);
            Deductions ded = PayrollCommon.DED.FirstOrDefault(x => x.ClientKey == dp && x.Code == dcode);
            if (!Num(mGrid1.get_CellText(row, 1), out double normal) || !Num(mGrid1.get_CellText(row, 2), out double ot)
                || !Num(mGrid1.get_CellText(row, 4), out double eamt) || !Num(mGrid1.get_CellText(row, 6), out double damt)
                || (ecode != "" && ern == null) || (dcode != "" && ded == null))
            {
                Common.mMessageBox("Please enter the hours and amounts of " + name + " as numbers, and earnings and deductions by the client's codes.", "Information", 0);
                return false;
            }
            int wkey = (int)mGrid1.get_CellValue(row, 13);
            WageRates wr = PayrollCommon.WRT.FirstOrDefault(x => x.Key == wkey) ?? new WageRates();
            int bp = PayrollStaffAdmin.Prof(PayrollCommon.DBR.Select(y => y.ClientKey), ClientKey), sp = PayrollStaffAdmin.Prof(PayrollCommon.WGS.Select(y => y.ClientKey), ClientKey);
            DayBreakdown dbr = PayrollCommon.DBR.FirstOrDefault(x => x.ClientKey == bp) ?? new DayBreakdown();
            WageStats ws = PayrollCommon.WGS.FirstOrDefault(x => x.ClientKey == sp) ?? new WageStats();
            if (dbr.HoursBeforeOT > 0 && normal > dbr.HoursBeforeOT)
            {
                ot += normal - dbr.HoursBeforeOT;
                normal = dbr.HoursBeforeOT;
            }
            double hourly = wr.Calc == 0 ? (dbr.HourperDay > 0 ? wr.Rate / dbr.HourperDay : 0)
                          : wr.Calc == 2 ? (dbr.HoursBeforeOT > 0 ? wr.Rate / dbr.HoursBeforeOT : 0) : wr.Rate;
            double normalPay = wr.Calc == 2 ? wr.Rate : hourly * normal;
            double wage = normalPay + hourly * OvertimeRate * ot;
            double gross = wage + eamt;
            double paye = wage * PayePer(wr.SarsCode) + (ern == null ? 0 : eamt * PayePer(ern.SarsCode));
            double uif = (ws.MonthCap > 0 ? Math.Min(gross, ws.MonthCap) : gross) * ws.UifPer / 100;
            double dval = 0;
            if (ded != null)
            {
                switch (ded.Calc)
                {
                    case 0: dval = damt; break;                                  // Fixed
                    case 1: dval = normalPay * damt / 100; break;                // % Normal Wage
                    case 2: dval = gross * damt / 100; break;                    // % Gross Wage
                    case 3: dval = damt * (normal + ot); break;                  // Fixed per Hour
                    case 4: dval = hourly * damt / 100 * (normal + ot); break;   // % per Hour
                    case 5: dval = damt * normal; break;                         // Fixed NT Hours
                    case 6: dval = hourly * damt / 100 * normal; break;          // % NT Hours
                }
            }
            double[] fig = { Math.Round(gross, 2), Math.Round(paye, 2), Math.Round(uif, 2) };
            mGrid1.set_CellValue(row, 1, normal);
            mGrid1.set_CellValue(row, 2, ot);
            mGrid1.set_CellValue(row, 4, eamt);
            mGrid1.set_CellValue(row, 6, Math.Round(dval, 2));
            mGrid1.set_CellValue(row, 7, fig[0]);
            mGrid1.set_CellValue(row, 8, fig[1]);
            mGrid1.set_CellValue(row, 9, fig[2]);
            mGrid1.set_CellValue(row, 10, Math.Round(fig[0] - fig[1] - fig[2] - Math.Round(dval, 2), 2));
            return true;
        }

        /// <summary>The PAYE percent of a SARS code as a fraction; 0 for a code not loaded.</summary>
        static double PayePer(string code)
        {
            SarsCodes sc = PayrollCommon.SCO.FirstOrDefault(x => x.Code == code);
            return sc == null ? 0 : sc.PayePersent / 100;
        }

        bool CalculateAll()
        {
            mGrid1.CommitEdit();
            for (int row = 0; row < mGrid1.ItemCount(); row++)
                if (!Calculate(row)) return false;
            return true;
        }

        private void bCalc_Click(object sender, EventArgs e)
        {
            CalculateAll();
        }

        /// <summary>
        /// Calculates every row, then writes the rows that have hours or an earning or were saved
        /// before: a saved row is updated, a new one inserted for the pay date.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            if (ClientKey == 0)
            {
                Common.mMessageBox("Please Select a Client.", "Exclamation", 1);
                return;
            }
            if (!CalculateAll()) return;
            for (int row = 0; row < mGrid1.ItemCount(); row++)
            {
                int key = (int)mGrid1.get_CellValue(row, 12);
                object[] v = { mGrid1.get_CellValue(row, 1), mGrid1.get_CellValue(row, 2), mGrid1.get_CellText(row, 3), mGrid1.get_CellValue(row, 4), mGrid1.get_CellText(row, 5),
                    mGrid1.get_CellValue(row, 6), mGrid1.get_CellValue(row, 7), mGrid1.get_CellValue(row, 8), mGrid1.get_CellValue(row, 9), mGrid1.get_CellValue(row, 10), key };
                if (key == 0 && (double)v[0] + (double)v[1] + (double)v[3] == 0) continue;
                if (key > 0)
                {
                    if (DbPar.Exec("UPDATE prcapture SET PRCapture_NormalHrs=@p0,PRCapture_OvertimeHrs=@p1,PRCapture_EarnCode=@p2,PRCapture_EarnAmt=@p3,PRCapture_DedCode=@p4,PRCapture_DedAmt=@p5," +
                        "PRCapture_Gross=@p6,PRCapture_Paye=@p7,PRCapture_Uif=@p8,PRCapture_Net=@p9 WHERE PRCapture_UKey=@p10", v) == -1)
                        return;
                }
                else
                {
                    key = DbPar.Ins("prcapture", "INSERT INTO prcapture (PRCapture_NormalHrs,PRCapture_OvertimeHrs,PRCapture_EarnCode,PRCapture_EarnAmt,PRCapture_DedCode,PRCapture_DedAmt," +
                        "PRCapture_Gross,PRCapture_Paye,PRCapture_Uif,PRCapture_Net,PRCapture_EmployeeKey,PRCapture_PayDate,PRCapture_ClientKey,PRCapture_CmpKey,PRCapture_RgnKey,PRCapture_BrnKey) " +
                        "VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15)",
                        v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], (int)mGrid1.get_CellValue(row, 11), mDate.Value.Date, ClientKey,
                        Common.PRG.CurCmpKey, Common.PRG.CurRgnKey, Common.PRG.CurBrnKey);
                    if (key == -1) return;
                    mGrid1.set_CellValue(row, 12, key);
                }
            }
            Common.mMessageBox("The payroll capture is saved.", "Information", 0);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
