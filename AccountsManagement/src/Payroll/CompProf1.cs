/*
 * Edits one wage client's payroll schedule: five named shifts with check-in, check-out and break
 * times plus grace settings, and a day breakdown of hours, day counts, overtime threshold and
 * working weekdays. The constructor fills the controls from the in-memory lists PayrollCommon.SHF
 * and PayrollCommon.DBR, using only records whose ClientKey equals PayrollCommon.Wage_ClientKey,
 * and remembers each row's key. DoUpdateData, called from outside this class, reads the controls
 * back and builds SQL text for DbApi: it updates each row whose key was loaded and inserts the
 * rest. The key fields are the state shared between loading and saving.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace AccountsManagement.Payroll
{
    public partial class CompProf1 : Form
    {
        /// <summary>
        /// Key of the loaded PRDayBreakdown row; 0 means none was found, so DoUpdateData inserts a
        /// new row instead of updating.
        /// </summary>
        int DbrKey;
        /// <summary>
        /// Keys of the PRShifts rows for positions 0 to 4, one per row of controls; a value of 0
        /// sends that position down the INSERT branch in DoUpdateData.
        /// </summary>
        int ShfKey1, ShfKey2, ShfKey3, ShfKey4, ShfKey5;
        public CompProf1()
        {
            // Must run first, because both loaders write into controls that InitializeComponent
            // creates.
            InitializeComponent();
            LoadShift();
            LoadDays();
        }
        /// <summary>
        /// Prepares free text for a single-quoted SQL literal by doubling each backslash and each
        /// single quote. For example, O'Neil becomes O''Neil, and null becomes an empty string, so
        /// the caller never concatenates null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Validates a number for unquoted use in SQL and rewrites it in invariant form, so the
        /// decimal point is always a dot whatever the user's locale. For example, " 7.50" gives
        /// "7.5". NumberStyles.Float does not allow thousands separators, so "1,5" fails. On
        /// failure the out value is "0" and the result is false.
        /// </summary>
        private static bool TryNumber(string text, out string number)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                number = value.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            number = "0";
            return false;
        }
        private void LoadShift()
        {
            // Reset before scanning, so a position with no matching record keeps key 0 and is
            // inserted on save; its controls keep their designer defaults.
            ShfKey1 = ShfKey2 = ShfKey3 = ShfKey4 = ShfKey5 = 0;
            // Every shift in the shared list is checked. If two records for this client share a
            // Pos, the later one overwrites the controls and the key.
            foreach (Shifts shf in PayrollCommon.SHF)
            {
                if (shf.ClientKey == PayrollCommon.Wage_ClientKey)
                {
                    // Only position 0 carries the four grace settings.
                    if (shf.Pos == 0)
                    {
                        ShfKey1 = shf.Key;
                        mName1.Text = shf.Name;
                        dShiftStart1.Value = shf.TimeIn;
                        dShiftEnd1.Value = shf.TimeOut;
                        mBreakSt1.Value = shf.BreakIn;
                        mBreakEd1.Value = shf.BreakOut;
                        // Grace values are stored as combo indexes, not minutes: index 0 is the
                        // item "5" and index 5 is "30". A stored value outside -1 to 5 makes the
                        // SelectedIndex setter throw ArgumentOutOfRangeException.
                        mEarlyGraceSt.SelectedIndex = shf.GraceTIn;
                        mLateGraceSt.SelectedIndex = shf.GraceTOut;
                        mEarlyGraceBr.SelectedIndex = shf.GraceBIn;
                        mLateGraceBr.SelectedIndex = shf.GraceBOut;
                    }
                    // Positions 1 to 4 load only the name and the four times.
                    if (shf.Pos == 1)
                    {
                        ShfKey2 = shf.Key;
                        mName2.Text = shf.Name;
                        dShiftStart2.Value = shf.TimeIn;
                        dShiftEnd2.Value = shf.TimeOut;
                        mBreakSt2.Value = shf.BreakIn;
                        mBreakEd2.Value = shf.BreakOut;
                    }
                    if (shf.Pos == 2)
                    {
                        ShfKey3 = shf.Key;
                        mName3.Text = shf.Name;
                        dShiftStart3.Value = shf.TimeIn;
                        dShiftEnd3.Value = shf.TimeOut;
                        mBreakSt3.Value = shf.BreakIn;
                        mBreakEd3.Value = shf.BreakOut;
                    }
                    if (shf.Pos == 3)
                    {
                        ShfKey4 = shf.Key;
                        mName4.Text = shf.Name;
                        dShiftStart4.Value = shf.TimeIn;
                        dShiftEnd4.Value = shf.TimeOut;
                        mBreakSt4.Value = shf.BreakIn;
                        mBreakEd4.Value = shf.BreakOut;
                    }
                    if (shf.Pos == 4)
                    {
                        ShfKey5 = shf.Key;
                        mName5.Text = shf.Name;
                        dShiftStart5.Value = shf.TimeIn;
                        dShiftEnd5.Value = shf.TimeOut;
                        mBreakSt5.Value = shf.BreakIn;
                        mBreakEd5.Value = shf.BreakOut;
                    }
                }
            }
        }
        private void LoadDays()
        {
            // Checkboxes and key are cleared first so only flags from a matching record end up
            // set. The four text boxes are not cleared, so they keep their designer text when no
            // record matches.
            DbrKey = 0;
            mSun.Checked = false;
            mMon.Checked = false;
            mTues.Checked = false;
            mWed.Checked = false;
            mThur.Checked = false;
            mFri.Checked = false;
            mSat.Checked = false;
            // If several day breakdowns match the client, the last one wins both the displayed
            // values and DbrKey.
            foreach (DayBreakdown dbr in PayrollCommon.DBR)
            {
                if (dbr.ClientKey == PayrollCommon.Wage_ClientKey)
                {
                    // "#0.000" always shows three decimals, e.g. 8 shows as "8.000" and 0.5 as
                    // "0.500".
                    mHourDay.Text = dbr.HourperDay.ToString("#0.000", CultureInfo.InvariantCulture);
                    mDayWeek.Text = dbr.DaysperWeek.ToString("#0.000", CultureInfo.InvariantCulture);
                    mDayMonth.Text = dbr.DaysperMonth.ToString("#0.000", CultureInfo.InvariantCulture);
                    mHoursOT.Text = dbr.HoursBeforeOT.ToString("#0.000", CultureInfo.InvariantCulture);
                    // DaysWorked is read as a seven-character flag string, Sunday first, where '1'
                    // means worked. A string shorter than seven characters throws
                    // IndexOutOfRangeException here.
                    if (dbr.DaysWorked[0] == '1') { mSun.Checked = true; }
                    if (dbr.DaysWorked[1] == '1') { mMon.Checked = true; }
                    if (dbr.DaysWorked[2] == '1') { mTues.Checked = true; }
                    if (dbr.DaysWorked[3] == '1') { mWed.Checked = true; }
                    if (dbr.DaysWorked[4] == '1') { mThur.Checked = true; }
                    if (dbr.DaysWorked[5] == '1') { mFri.Checked = true; }
                    if (dbr.DaysWorked[6] == '1') { mSat.Checked = true; }
                    DbrKey = dbr.Key;
                }
            }
        }
        /// <summary>
        /// Returns -1 as soon as any DbApi write returns -1 or a number box fails to parse.
        /// Otherwise it returns the result of the final day-breakdown write. Writes run in order,
        /// shifts 1 to 5 and then the breakdown, so an early failure leaves the earlier rows
        /// already written.
        /// </summary>
        public int DoUpdateData()
        {
            string dws;
            string shftime_in, shftime_out, brktime_in, brktime_out;
            string hourDay, dayWeek, dayMonth, hoursOT;
            // Builds the same Sunday-first flag string that LoadDays reads; for example, Monday to
            // Friday checked gives "0111110".
            string[] dw = new string[7] { "0", "0", "0", "0", "0", "0", "0" };
            int ret = 0;
            if (mSun.Checked) { dw[0] = "1"; }
            if (mMon.Checked) { dw[1] = "1"; }
            if (mTues.Checked) { dw[2] = "1"; }
            if (mWed.Checked) { dw[3] = "1"; }
            if (mThur.Checked) { dw[4] = "1"; }
            if (mFri.Checked) { dw[5] = "1"; }
            if (mSat.Checked) { dw[6] = "1"; }
            dws = string.Join("", dw);

            // The four times are formatted by MyTime.GetStringFullDate and placed inside quotes in
            // the SQL text without passing through SqlText.
            shftime_in = MyTime.GetStringFullDate(dShiftStart1.Value);
            shftime_out = MyTime.GetStringFullDate(dShiftEnd1.Value);
            brktime_in = MyTime.GetStringFullDate(mBreakSt1.Value);
            brktime_out = MyTime.GetStringFullDate(mBreakEd1.Value);
            if (ShfKey1 > 0)
            {
                // Only the name goes through SqlText. Grace fields are written as the combo
                // SelectedIndex, which is -1 when nothing is selected, and Pos is fixed at 0 to
                // match LoadShift's mapping.
                ret = DbApi.WriteToDBUp("UPDATE PRShifts SET PRShifts_Name='" + SqlText(mName1.Text) + "'," +
                    "PRShifts_TimeIn='" + shftime_in + "',PRShifts_TimeOut='" + shftime_out + "'," +
                    "PRShifts_BreakIn='" + brktime_in + "',PRShifts_BreakOut='" + brktime_out + "'," +
                    "PRShifts_GraceTIn='" + mEarlyGraceSt.SelectedIndex.ToString() + "',PRShifts_GraceTOut='" + mLateGraceSt.SelectedIndex.ToString() + "'," +
                    "PRShifts_GraceBIn='" + mEarlyGraceBr.SelectedIndex.ToString() + "',PRShifts_GraceBOut='" + mLateGraceBr.SelectedIndex.ToString() + "'," +
                    "PRShifts_Pos=0 WHERE PRShifts_UKey =" + ShfKey1.ToString());
                if (ret == -1) { return ret; }
            }
            else
            {
                // A new row is tied to the wage client and to the company, region and branch keys
                // from Profile, so the next load finds it through ClientKey.
                ret = DbApi.WriteToDBIns("INSERT INTO PRShifts (PRShifts_Name,PRShifts_TimeIn,PRShifts_TimeOut,PRShifts_BreakIn,PRShifts_BreakOut," +
                    "PRShifts_GraceTIn,PRShifts_GraceTOut,PRShifts_GraceBIn,PRShifts_GraceBOut,PRShifts_Pos,PRShifts_ClientKey," +
                    "PRShifts_CmpKey,PRShifts_RgnKey,PRShifts_BrnKey) VALUES " +
                    "('" + SqlText(mName1.Text) + "','" + shftime_in + "','" + shftime_out + "','" + brktime_in + "','" + brktime_out + "'," +
                    "'" + mEarlyGraceSt.SelectedIndex.ToString() + "','" + mLateGraceSt.SelectedIndex.ToString() + "','" + mEarlyGraceBr.SelectedIndex.ToString() + "','" + mLateGraceBr.SelectedIndex.ToString() + "',0," + PayrollCommon.Wage_ClientKey.ToString() + "," +
                    Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRShifts");
                if (ret == -1) { return ret; }
            }

            shftime_in = MyTime.GetStringFullDate(dShiftStart2.Value);
            shftime_out = MyTime.GetStringFullDate(dShiftEnd2.Value);
            brktime_in = MyTime.GetStringFullDate(mBreakSt2.Value);
            brktime_out= MyTime.GetStringFullDate(mBreakEd2.Value);
            if (ShfKey2 > 0)
            {
                // Updates for positions 1 to 4 leave the grace columns untouched, matching the
                // loader, which never reads them for these positions.
                ret = DbApi.WriteToDBUp("UPDATE PRShifts SET PRShifts_Name='" + SqlText(mName2.Text) + "'," +
                    "PRShifts_TimeIn='" + shftime_in + "',PRShifts_TimeOut='" + shftime_out + "'," +
                    "PRShifts_BreakIn='" + brktime_in + "',PRShifts_BreakOut='" + brktime_out + "',PRShifts_Pos=1 " +
                    "WHERE PRShifts_UKey =" + ShfKey2.ToString());
                if (ret == -1) { return ret; }
            }
            else
            {
                // New rows for positions 1 to 4 get '0' for all four grace columns, which
                // LoadShift would never read for these positions.
                ret = DbApi.WriteToDBIns("INSERT INTO PRShifts (PRShifts_Name,PRShifts_TimeIn,PRShifts_TimeOut,PRShifts_BreakIn,PRShifts_BreakOut," +
                    "PRShifts_GraceTIn,PRShifts_GraceTOut,PRShifts_GraceBIn,PRShifts_GraceBOut,PRShifts_Pos,PRShifts_ClientKey," +
                    "PRShifts_CmpKey,PRShifts_RgnKey,PRShifts_BrnKey) VALUES " +
                    "('" + SqlText(mName2.Text) + "','" + shftime_in + "','" + shftime_out + "','" + brktime_in + "','" + brktime_out + "'," +
                    "'0','0','0','0'," +
                    "1," + PayrollCommon.Wage_ClientKey.ToString() + "," +
                    Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRShifts");
                if (ret == -1) { return ret; }
            }

            shftime_in = MyTime.GetStringFullDate(dShiftStart3.Value);
            shftime_out = MyTime.GetStringFullDate(dShiftEnd3.Value);
            brktime_in = MyTime.GetStringFullDate(mBreakSt3.Value);
            brktime_out = MyTime.GetStringFullDate(mBreakEd3.Value);
            if (ShfKey3 > 0)
            {
                ret = DbApi.WriteToDBUp("UPDATE PRShifts SET PRShifts_Name='" + SqlText(mName3.Text) + "'," +
                    "PRShifts_TimeIn='" + shftime_in + "',PRShifts_TimeOut='" + shftime_out + "'," +
                    "PRShifts_BreakIn='" + brktime_in + "',PRShifts_BreakOut='" + brktime_out + "',PRShifts_Pos=2 " +
                    "WHERE PRShifts_UKey =" + ShfKey3.ToString());
                if (ret == -1) { return ret; }
            }
            else
            {
                ret = DbApi.WriteToDBIns("INSERT INTO PRShifts (PRShifts_Name,PRShifts_TimeIn,PRShifts_TimeOut,PRShifts_BreakIn,PRShifts_BreakOut," +
                    "PRShifts_GraceTIn,PRShifts_GraceTOut,PRShifts_GraceBIn,PRShifts_GraceBOut,PRShifts_Pos,PRShifts_ClientKey," +
                    "PRShifts_CmpKey,PRShifts_RgnKey,PRShifts_BrnKey) VALUES " +
                    "('" + SqlText(mName3.Text) + "','" + shftime_in + "','" + shftime_out + "','" + brktime_in + "','" + brktime_out + "'," +
                    "'0','0','0','0'," +
                    "2," + PayrollCommon.Wage_ClientKey.ToString() + "," +
                    Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRShifts");
                if (ret == -1) { return ret; }
            }

            shftime_in = MyTime.GetStringFullDate(dShiftStart4.Value);
            shftime_out = MyTime.GetStringFullDate(dShiftEnd4.Value);
            brktime_in = MyTime.GetStringFullDate(mBreakSt4.Value);
            brktime_out = MyTime.GetStringFullDate(mBreakEd4.Value);
            if (ShfKey4 > 0)
            {
                ret = DbApi.WriteToDBUp("UPDATE PRShifts SET PRShifts_Name='" + SqlText(mName4.Text) + "'," +
                    "PRShifts_TimeIn='" + shftime_in + "',PRShifts_TimeOut='" + shftime_out + "'," +
                    "PRShifts_BreakIn='" + brktime_in + "',PRShifts_BreakOut='" + brktime_out + "',PRShifts_Pos=3 " +
                    "WHERE PRShifts_UKey =" + ShfKey4.ToString());
                if (ret == -1) { return ret; }
            }
            else
            {
                ret = DbApi.WriteToDBIns("INSERT INTO PRShifts (PRShifts_Name,PRShifts_TimeIn,PRShifts_TimeOut,PRShifts_BreakIn,PRShifts_BreakOut," +
                    "PRShifts_GraceTIn,PRShifts_GraceTOut,PRShifts_GraceBIn,PRShifts_GraceBOut,PRShifts_Pos,PRShifts_ClientKey," +
                    "PRShifts_CmpKey,PRShifts_RgnKey,PRShifts_BrnKey) VALUES " +
                    "('" + SqlText(mName4.Text) + "','" + shftime_in + "','" + shftime_out + "','" + brktime_in + "','" + brktime_out + "'," +
                    "'0','0','0','0'," +
                    "3," + PayrollCommon.Wage_ClientKey.ToString() + "," +
                    Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRShifts");
                if (ret == -1) { return ret; }
            }

            shftime_in = MyTime.GetStringFullDate(dShiftStart5.Value);
            shftime_out = MyTime.GetStringFullDate(dShiftEnd5.Value);
            brktime_in = MyTime.GetStringFullDate(mBreakSt5.Value);
            brktime_out = MyTime.GetStringFullDate(mBreakEd5.Value);
            if (ShfKey5 > 0)
            {
                ret = DbApi.WriteToDBUp("UPDATE PRShifts SET PRShifts_Name='" + SqlText(mName5.Text) + "'," +
                    "PRShifts_TimeIn='" + shftime_in + "',PRShifts_TimeOut='" + shftime_out + "'," +
                    "PRShifts_BreakIn='" + brktime_in + "',PRShifts_BreakOut='" + brktime_out + "',PRShifts_Pos=4 " +
                    "WHERE PRShifts_UKey =" + ShfKey5.ToString());
                if (ret == -1) { return ret; }
            }
            else
            {
                ret = DbApi.WriteToDBIns("INSERT INTO PRShifts (PRShifts_Name,PRShifts_TimeIn,PRShifts_TimeOut,PRShifts_BreakIn,PRShifts_BreakOut," +
                    "PRShifts_GraceTIn,PRShifts_GraceTOut,PRShifts_GraceBIn,PRShifts_GraceBOut,PRShifts_Pos,PRShifts_ClientKey," +
                    "PRShifts_CmpKey,PRShifts_RgnKey,PRShifts_BrnKey) VALUES " +
                    "('" + SqlText(mName5.Text) + "','" + shftime_in + "','" + shftime_out + "','" + brktime_in + "','" + brktime_out + "'," +
                    "'0','0','0','0'," +
                    "4," + PayrollCommon.Wage_ClientKey.ToString() + "," +
                    Profile.CmpKey.ToString() + "," + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRShifts");
                if (ret == -1) { return ret; }
            }

            // Parsing happens only after all five shift writes. The || chain stops at the first
            // bad box, and a failure here returns -1 with the shift rows already stored.
            if (!TryNumber(mHourDay.Text, out hourDay) || !TryNumber(mDayWeek.Text, out dayWeek) ||
                !TryNumber(mDayMonth.Text, out dayMonth) || !TryNumber(mHoursOT.Text, out hoursOT))
            {
                return -1;
            }

            if (DbrKey > 0)
            {
                // The parsed numbers go into the SQL unquoted, so they must be TryNumber's
                // invariant output. The update also rewrites ClientKey with the current wage
                // client.
                ret = DbApi.WriteToDBUp("UPDATE PRDayBreakdown SET " +
                    " PRDayBreakdown_HourperDay=" + hourDay + ",PRDayBreakdown_DaysperWeek=" + dayWeek + "," +
                    "PRDayBreakdown_DaysperMonth=" + dayMonth + ",PRDayBreakdown_HoursBeforeOT=" + hoursOT + "," +
                    "PRDayBreakdown_DaysWorked='" + dws + "',PRDayBreakdown_ClientKey=" + PayrollCommon.Wage_ClientKey.ToString() + " " +
                    "WHERE PRDayBreakdown_UKey =" + DbrKey.ToString());
                return ret;
            }
            else
            {
                // Column order in the VALUES list must match the column list: four numbers, the
                // quoted day flags, then client, company, region and branch keys.
                ret = DbApi.WriteToDBIns("INSERT INTO PRDayBreakdown (PRDayBreakdown_HourperDay,PRDayBreakdown_DaysperWeek,PRDayBreakdown_DaysperMonth," +
                    "PRDayBreakdown_HoursBeforeOT,PRDayBreakdown_DaysWorked,PRDayBreakdown_ClientKey,PRDayBreakdown_CmpKey," +
                    "PRDayBreakdown_RgnKey,PRDayBreakdown_BrnKey) VALUES (" +
                    "" + hourDay + "," + dayWeek + "," + dayMonth + "," + hoursOT + ",'" + dws + "'," +
                    "" + PayrollCommon.Wage_ClientKey.ToString() + "," + Profile.CmpKey.ToString() + "," +
                    "" + Profile.RgnKey.ToString() + "," + Profile.BrnKey.ToString() + ")", "PRDayBreakdown");
                return ret;
            }
        }
    }
}
