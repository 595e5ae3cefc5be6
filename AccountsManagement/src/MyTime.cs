/*
 * Date and time helpers: text formatting in fixed patterns (dd/MM/yyyy for display, yyyy-MM-dd
 * HH:mm:ss for storage), parsing of fixed-position date strings, month counts used to sort dates
 * into age buckets 0 to 4, and day and week arithmetic. The parsers read characters at fixed
 * offsets, so an input in another layout either throws or yields wrong fields. Several helpers mix
 * a given date with the current clock time. SetSystemDateStructure is the only part that changes
 * system state, writing the user's date formats and broadcasting the change.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AccountsManagement {
    /// <summary>
    /// Stateless static class; the only shared member is the Months name array.
    /// </summary>
    public class MyTime {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessageTimeout(
        IntPtr hWnd,
        uint Msg,
        IntPtr wParam,
        string lParam,
        uint fuFlags,
        uint uTimeout,
        out IntPtr lpdwResult);

        private const int HWND_BROADCAST = 0xFFFF;
        private const uint WM_SETTINGCHANGE = 0x001A;
        private const uint SMTO_ABORTIFHUNG = 0x2;

        /// <summary>
        /// Writes short and long date patterns to the current user's regional settings, then
        /// broadcasts WM_SETTINGCHANGE with "intl" so running windows reload them.
        /// </summary>
        public static void SetSystemDateStructure() {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true)) {
                if (key != null) {
                    key.SetValue("sShortDate", "dd/MM/yyyy");  // Set the short date format
                    key.SetValue("sLongDate", "dddd, dd MMMM yyyy"); // Set the long date format
                }
            }

            // Notify Windows of the change
            IntPtr result;
            // SMTO_ABORTIFHUNG and the 5000 ms timeout keep a hung window from blocking this call
            // indefinitely; the result is not checked.
            SendMessageTimeout(
                (IntPtr)HWND_BROADCAST,
                WM_SETTINGCHANGE,
                IntPtr.Zero,
                "intl",
                SMTO_ABORTIFHUNG,
                5000,
                out result);

            Console.WriteLine("System date format updated successfully.");
        }

        /// <summary>
        /// Expects yyyyMMdd text, e.g. "20240115", and returns the fractional days from its
        /// midnight until now, negative if the date is in the future.
        /// </summary>
        public static double GetDaysLeft(string Date) {
            DateTime ct = DateTime.Now;
            int year = Convert.ToInt32(Date.Substring(0,4));
            int month = Convert.ToInt32(Date.Substring(4,2));
            int day = Convert.ToInt32(Date.Substring(6,2));
            DateTime dt = new DateTime(year, month, day, 0, 0, 0);
            return (ct - dt).TotalDays;
        }

        /// <summary>
        /// Twelve month names in calendar order, January first.
        /// </summary>
        public static string[] Months = { "January", "February", "March", "April", "May", "June", "July",
                                                "Augaust", "September", "October", "November", "December"};
        /// <summary>
        /// Date dd/mm/yyyy
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentDate() {
            DateTime dt = DateTime.Now;
            return dt.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Date dd/mm/yyyy
        /// </summary>
        /// <returns></returns>
        public static string GetStringDate(DateTime tm) {
            return tm.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Counts months between two dates with the day of month taken into account, never
        /// returning less than 1.
        /// </summary>
        public static double GetMonthsBetweenM(DateTime tfirst, DateTime tlast) {
            int tBday, tBmn, tByr, tEday, tEmn, tEyr;
            double tMonths = 0;
            tBday = tfirst.Day;
            tBmn = tfirst.Month;
            tByr = tfirst.Year;

            tEday = tlast.Day;
            tEmn = tlast.Month;
            tEyr = tlast.Year;

            // Same calendar month and year always counts as 1.
            if (tlast.Month == tfirst.Month && tlast.Year == tfirst.Year) {
                return 1;
            } else if (tEmn > tBmn && tByr == tEyr) {
                tMonths = tEmn - tBmn;
                if (tEday > tBday)
                    tMonths += 1;
                if (tEday - tBday == 0) {
                    tMonths += 1;
                }

            } else if (tBmn > tEmn && tByr < tEyr) {
                tMonths = tEmn + 12 - tBmn;
                if (tEday >= tBday)
                    tMonths += 1;
                if (tEday < tBday - 1)
                    tMonths -= 1;
            }
            // Any pair that matches none of the branches, such as a span with the start month
            // before the end month in a later year, stays at 0 and is raised to 1 here.
            if (tMonths < 1) {
                tMonths = 1;
            }
            return tMonths;
        }

        /// <summary>
        /// Counts whole calendar months between the two months, ignoring days, e.g. November to
        /// February of the next year gives 12 - 11 + 2 + 0 = 3; an end earlier than the start
        /// yields a negative count.
        /// </summary>
        public static double GetMonthsBetween(DateTime tst, DateTime ted) {
            int tBmn;
            int tEmn;
            int tdmn;
            int retmn = 0;
            tEmn = ted.Month;
            tBmn = tst.Month;
            tdmn = ted.Year - tst.Year;
            
            if (ted.Year == tst.Year) {
                retmn = tEmn - tBmn;
            } else {
                // Each full year between the two years adds 12 months; adjacent years add none.
                tdmn = (tdmn - 1) * 12;
                retmn = 12 - tBmn + tEmn + tdmn;
            }
            return (retmn);
        }

        /// <summary>
        /// Date yyyy-mm-dd hh:mm:ss
        /// </summary>
        /// <returns></returns>
        public static string GetStringFullDateCurTime(DateTime tm) {
            // Combines the date part of tm with the current clock time, e.g. for a stored date
            // stamped at the moment of saving.
            DateTime tc = DateTime.Now;
            string dttm = tm.ToString("yyyy-MM-dd") + tc.ToString(" HH:mm:ss");
            return dttm;
        }

        public static string GetStringFullDate(DateTime tm) {
            return tm.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string GetStringFullTime(DateTime tm) {
            // The reverse of GetStringFullDateCurTime: today's date with the time of tm.
            DateTime tc = DateTime.Now;
            return tc.ToString("yyyy-MM-dd") + tm.ToString(" HH:mm:ss");
        }

        public static string GetStringTime(DateTime tm)
        {
            DateTime dt = DateTime.Now;
            string dttm = tm.ToString("HH:mm:ss");
            return dttm;
        }

        public static string GetStringShortDate(DateTime tm) {
            DateTime tc = DateTime.Now;
            return (tm.ToString("yyyy-MM-dd"));
        }

        public static DateTime GetDateOnly(DateTime tm) {
            return new DateTime(tm.Year, tm.Month, tm.Day, 0, 0, 0);
        }

        public static string GetStringShortDispDate(DateTime tm) {
            DateTime tc = DateTime.Now;
            return (tm.ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// Date dd/mm/yyyy hh:mm:ss
        /// </summary>
        /// <returns></returns>
        public static string GetStringFullDispDateCurTime(DateTime tm) {
            DateTime tc = DateTime.Now;
            string dttm = tm.ToString("dd/MM/yyyy") + tc.ToString(" HH:mm:ss");
            return dttm;
        }

        public static string GetStringFullDispDate(DateTime tm) {
            return tm.ToString("dd/MM/yyyy HH:mm:ss");
        }

        ///2013-06-07
        public static DateTime GetDateFromFormString(string Date) {
            // Expects yyyy-MM-dd; digits are read at offsets 0, 5 and 8, so any single separator
            // character works.
            string Day, Month, Year;
            DateTime rt;
            Year = Date.Substring(0, 4);
            Month = Date.Substring(5, 2);
            Day = Date.Substring(8, 2);

            rt = new DateTime(Convert.ToInt32(Year), Convert.ToInt32(Month), Convert.ToInt32(Day));
            return rt;
        }

        ///2013-06-07
        public static string ConvertStrDate(string Date) {
            int Day, Month, Year;
            Year = Convert.ToInt32(Date.Substring(0, 4));
            Month = Convert.ToInt32(Date.Substring(5, 2));
            Day = Convert.ToInt32(Date.Substring(8,2));
            // Numbers are not zero padded, so "2013-06-07" becomes "7/6/2013".
            return Day.ToString() + "/" + Month.ToString() + "/" + Year.ToString();
        }

        /// <summary>
        /// Expects compact yyyyMMdd with no separators, the same layout GetDaysLeft reads.
        /// </summary>
        public static DateTime GetDateFromString(string Date) {
            string Day, Month, Year;
            DateTime rt;
            Year = Date.Substring(0, 4);
            Month = Date.Substring(4, 2);
            Day = Date.Substring(6, 2);

            rt = new DateTime(Convert.ToInt32(Year), Convert.ToInt32(Month), Convert.ToInt32(Day));
            return rt;
        }

        /// <summary>
        /// Reads dd/MM/yyyy, but when the middle field exceeds 12 it swaps day and month, so
        /// "06/13/2024" is read as 13 June; the result is yyyy-MM-dd with a fixed 01:01:01 time.
        /// </summary>
        public static string DoBackupDate(string Date) {
            string Day, Month, Year;
            DateTime rt;
            Day = Date.Substring(0, 2);
            Month = Date.Substring(3, 2);
            Year = Date.Substring(6, 4);
            int iMn = Convert.ToInt32(Month);
            int iDay = Convert.ToInt32(Day);
            if (iMn > 12) {
                iMn = Convert.ToInt32(Day);
                iDay = Convert.ToInt32(Month);
            }
            rt = new DateTime(Convert.ToInt32(Year), iMn, iDay);
            return rt.ToString("yyyy-MM-dd 01:01:01");
        }

        /// <summary>
        /// Strict dd/MM/yyyy with no swap; an out-of-range day or month throws.
        /// </summary>
        public static DateTime GetDateFromShortString(string Date) {
            string Day, Month, Year;
            DateTime rt;
            Day = Date.Substring(0, 2);
            Month = Date.Substring(3, 2);
            Year = Date.Substring(6, 4);
            rt = new DateTime(Convert.ToInt32(Year), Convert.ToInt32(Month), Convert.ToInt32(Day));
            return rt;
        }

        /// <summary>
        /// Accepts "HH:mm" or "HH:mm:ss"; seconds default to 0 when the text is five characters or
        /// fewer, and the date is a fixed day so only the time part is meaningful.
        /// </summary>
        public static DateTime GetTimeFromString(string Time) {
            string Hr, Mn, Sec;
            DateTime rt;
            Hr = Time.Substring(0, 2);
            Mn = Time.Substring(3, 2);
            Sec = Time.Length >5?Time.Substring(6, 2):"0";
            rt = new DateTime(2026, 1, 1, Convert.ToInt32(Hr), Convert.ToInt32(Mn), Convert.ToInt32(Sec));
            return rt;
        }

        /// <summary>
        /// Ages a date against now into buckets: 1, 2 or 3 for that many calendar months, 4 for
        /// more than three, and 0 for the same month or a future date; GetMonthsBetween returns
        /// whole numbers, so the double comparisons are exact.
        /// </summary>
        public static int GetAgeDate(DateTime tm) {
            int iRes = 0;
            double iMnths;
            DateTime tn = DateTime.Now;
            iMnths = GetMonthsBetween(tm, tn);
            if (iMnths == 1) {
                iRes = 1;
            } else if (iMnths == 2) {
                iRes = 2;
            } else if (iMnths == 3) {
                iRes = 3;
            } else if (iMnths > 3) {
                iRes = 4;
            }
            return iRes;
        }

        /// <summary>
        /// Same buckets as GetAgeDate, measured up to tn instead of now.
        /// </summary>
        public static int GetInvAgeDate(DateTime tm, DateTime tn) {
            int iRes = 0;
            double iMnths;
            iMnths = GetMonthsBetween(tm, tn);
            if (iMnths == 1) {
                iRes = 1;
            } else if (iMnths == 2) {
                iRes = 2;
            } else if (iMnths == 3) {
                iRes = 3;
            } else if (iMnths > 3) {
                iRes = 4;
            }
            return iRes;
        }

        public static int GetInvAgeDatefromtoday(int mnth, int yr) {
            int iRes = 0;
            double iMnths;
            DateTime tn = DateTime.Now;
            // Ages from the first day of the given month and year to now.
            iMnths = GetMonthsBetween(new DateTime(yr, mnth, 1), tn);
            if (iMnths == 1) {
                iRes = 1;
            } else if (iMnths == 2) {
                iRes = 2;
            } else if (iMnths == 3) {
                iRes = 3;
            } else if (iMnths > 3) {
                iRes = 4;
            }
            return iRes;
        }

        /// <summary>
        /// Ages the invoice month against the selected month, ending at that month's last day, or
        /// at today when the selected month is the current one.
        /// </summary>
        public static int GetInvAgeDateMn(int invmnth, int invyr, int selmnth, int selyear) {
            int iRes = 0;
            double iMnths;
            int daysInMonth;
            DateTime nwdt = DateTime.Now;
            daysInMonth = DateTime.DaysInMonth(selyear, selmnth);
            if (nwdt.Month == selmnth && nwdt.Year == selyear) {
                daysInMonth = nwdt.Day;
            }
            DateTime tn = new DateTime(selyear, selmnth, daysInMonth);
            iMnths = GetMonthsBetween(new DateTime(invyr, invmnth, 1), tn);
            if (iMnths == 1) {
                iRes = 1;
            } else if (iMnths == 2) {
                iRes = 2;
            } else if (iMnths == 3) {
                iRes = 3;
            } else if (iMnths > 3) {
                iRes = 4;
            }
            return iRes;
        }

        public static int DaysInMonth(int year, int month) {
            return DateTime.DaysInMonth(year, month);
        }

        public static int TotalDays(DateTime dt) {
            // Whole days since the start of 1900, truncated toward zero; Subtract ignores the
            // differing DateTimeKind values.
            return (int)dt.Subtract(new DateTime(1900, 1, 1,0,0,0, DateTimeKind.Utc)).TotalDays;
        }

        public static int GetTotalDays(DateTime dn, DateTime dt) {
            // Days from dn to dt, negative when dt is earlier.
            return (int)dt.Subtract(dn).TotalDays;
        }

        public static int GetTotalDaysInYear(DateTime dt) {
            DateTime dTmp = new DateTime(dt.Year, 1, 1);
            // Zero-based day of the year, so the first of January gives 0.
            return (int)dt.Subtract(dTmp).TotalDays;
        }

        /// <summary>
        /// Treats the count as an OLE Automation day number and shifts it forward two days, because
        /// that base lies two days before the 1900 base used by TotalDays; a value from TotalDays
        /// therefore maps back to its own date.
        /// </summary>
        public static DateTime GetDateFromDays(int totdays) {
            DateTime dTime = DateTime.FromOADate(totdays);
            dTime = dTime.AddDays(2);
            return dTime;
        }

        public static short GetNoWeeks(DateTime tm) {
            short Week_count;
            int daysInMonth = DateTime.DaysInMonth(tm.Year, tm.Month);
            DateTime dt = new DateTime(tm.Year, tm.Month, 1);
            // Leading weekdays (Sunday = 0) plus the month length, divided by 7 and rounded up.
            // Example: a 31-day month starting on Wednesday gives (3+31)/7 = 4.86, rounded up to 5.
            Week_count = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(((Convert.ToDouble(dt.DayOfWeek) + daysInMonth) / 7.0))));
            return Week_count;
        }

        /// <summary>
        /// Day is a DayOfWeek number with Sunday as 0; the result is that weekday in tm's
        /// Sunday-based week, or in the following week when how is 1, e.g. a Wednesday with Day 1
        /// gives the Monday two days earlier, or the Monday five days later.
        /// </summary>
        public static DateTime GetDateofDay(DateTime tm, int Day, int how) {
            int wDay = (int)tm.DayOfWeek - Day;
            DateTime dt1 = tm.AddDays(-wDay);
            DateTime dt2 = dt1.AddDays(7);
            if (how == 1) {
                return dt2;
            } else {
                return dt1;
            }
        }

        public static DateTime GetMonthStart(int Year, int Month) {
            DateTime tmDt = new DateTime(Year, Month, 1, 0, 0, 0);
            return tmDt;
        }

        public static DateTime GetMonthEnd(int Year, int Month) {
            int noDays = DaysInMonth(Year, Month);
            DateTime tmDt = new DateTime(Year, Month, noDays, 0, 0, 0);
            return tmDt;
        }

        public static int GetMonthSr(string Date) {
            return Convert.ToInt32(Date.Substring(5, 2));
        }

        public static int GetYearSr(string Date) {
            return Convert.ToInt32(Date.Substring(0, 4));
        }

        public static DateTime GetDateofMonth(DateTime tm, int how) {
            // Always moves to the next month first, then returns its last day when how is 1 or its
            // first day otherwise; AddMonths clamps, so 31 January still lands in February.
            tm = tm.AddMonths(1);
            if (how == 1) {
                int noDays = DaysInMonth(tm.Year, tm.Month);
                return new DateTime(tm.Year, tm.Month, noDays);
            } else {
                return new DateTime(tm.Year, tm.Month, 1);
            }
        }

        public static DateTime GetDateWithTime(DateTime dt, DateTime tm) {
            // Date from dt and time from tm; milliseconds are dropped.
            return new DateTime(dt.Year, dt.Month, dt.Day, tm.Hour, tm.Minute, tm.Second);
        }

        /// <summary>
        /// Renumbers weekdays Monday 1 through Sunday 7, moving Sunday from 0 to the end.
        /// </summary>
        public static int GetDayOfWeek(DateTime dt) {
            int dd = (int)dt.DayOfWeek;
            if (dd == 0) {
                return 7;
            } else {
                return ((int)dt.DayOfWeek);
            }
        }
    }
}
