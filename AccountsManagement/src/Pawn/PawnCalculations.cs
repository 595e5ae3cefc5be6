using System;

namespace AccountsManagement.Pawn
{
    /// <summary>
    /// The pledge charges worked from the pawn preferences in PawnCommon.PWN. The rate is a
    /// percentage per month.
    /// </summary>
    public class PawnCalculations
    {
        /// <summary>
        /// Months the first period covers: PawnExpireDays 1 is 2 months, 2 is 3 months, any other 1.
        /// </summary>
        static int ExpireMonths()
        {
            if (PawnCommon.PWN.PawnExpireDays == 1) return 2;
            if (PawnCommon.PWN.PawnExpireDays == 2) return 3;
            return 1;
        }

        /// <summary>
        /// Due date of a pledge made on this date: 7 days on, or 1, 2 or 3 months on.
        /// </summary>
        public static DateTime GetDueDate(DateTime Date)
        {
            if (PawnCommon.PWN.PawnExpireDays == 7)
                return Date.AddDays(7);
            return Date.AddMonths(ExpireMonths());
        }

        /// <summary>
        /// Monthly interest: every month begun counts in full, at least one. Example: 1000 at 10
        /// from 15 Jan to 20 Feb is 2 months, so 200.
        /// </summary>
        public static double GetInterestDue(DateTime From, DateTime To, double Amt, double Rate)
        {
            int months = (To.Year - From.Year) * 12 + To.Month - From.Month;
            if (To.Day > From.Day) months++;
            if (months < 1) months = 1;
            return Amt * Rate / 100 * months;
        }

        /// <summary>
        /// Daily interest: the monthly rate spread over PawnDaysPerMonth days, for each day.
        /// </summary>
        public static double GetDialyInterestDue(DateTime From, DateTime To, double Amt, double Rate)
        {
            return Amt * Rate / 100 / PawnCommon.PWN.PawnDaysPerMonth * MyTime.GetTotalDays(From, To);
        }

        /// <summary>
        /// Fixed interest: one charge of the rate for the first period, then monthly interest for
        /// the time after it.
        /// </summary>
        public static double GetInterestOverPeriod(DateTime From, DateTime To, double Amt, double Rate)
        {
            double interest = Amt * Rate / 100;
            DateTime end = From.AddMonths(ExpireMonths());
            if (To > end)
                interest += GetInterestDue(end, To, Amt, Rate);
            return interest;
        }

        /// <summary>
        /// Service charge for the first period: below PawnSeviceChargeLess a percentage of the
        /// amount each month, else the flat charge each month.
        /// </summary>
        public static double GetSurcharge(DateTime From, DateTime To, double Amt)
        {
            if (Amt < PawnCommon.PWN.PawnSeviceChargeLess)
                return Amt * PawnCommon.PWN.PawnSeviceChargePer / 100 * ExpireMonths();
            return PawnCommon.PWN.PawnSeviceCharge * ExpireMonths();
        }

        /// <summary>
        /// Initiation fee: PawnIniPer of the amount up to PawnIniAboveAmt, and above it PawnIniPer of
        /// that amount plus PawnIniPerAbove of the rest, capped at PawnMaxIniFee.
        /// </summary>
        public static double GetIniFee(double Amt)
        {
            double ini = PawnCommon.PWN.PawnIniPer * Amt / 100;
            if (Amt > PawnCommon.PWN.PawnIniAboveAmt)
            {
                ini = PawnCommon.PWN.PawnIniPer * PawnCommon.PWN.PawnIniAboveAmt / 100;
                ini += PawnCommon.PWN.PawnIniPerAbove * (Amt - PawnCommon.PWN.PawnIniAboveAmt) / 100;
                if (ini > PawnCommon.PWN.PawnMaxIniFee) ini = PawnCommon.PWN.PawnMaxIniFee;
            }
            return ini;
        }
    }
}
