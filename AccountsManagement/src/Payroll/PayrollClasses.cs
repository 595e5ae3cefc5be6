/*
 * Declares plain payroll settings records: one public auto-property per stored column and no
 * behaviour, so any checking or conversion must happen in the code that fills them. Every class is
 * marked Serializable and keeps a public parameterless constructor, so an instance can be created
 * first and its properties then set one by one. Until a property is set, ints and doubles are 0,
 * strings are null and DateTime values are DateTime.MinValue.
 */
using System;

namespace AccountsManagement
{
    /// <summary>
    /// Rows of the payroll set-up tables (PRSarsCodes, PREarnings, PRDeductions, PRWageRates,
    /// PRPublicHolidays, PRLevTypes, PRShifts, PRDayBreakdown, PRWageStats) as PayrollCommon loads
    /// them into its lists.
    /// </summary>
    [Serializable] public class SarsCodes
    {
        /// <summary>
        /// This empty constructor does the same as the default one, but keeping it written out
        /// means that adding a constructor with parameters does not take away the no-argument form
        /// that XmlSerializer and new() constraints need.
        /// </summary>
        public SarsCodes() { }
        public int Key { get; set; }
        public int Type { get; set; }
        public int Paye { get; set; }
        public double PayePersent { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Serializable covers every backing field, so a property added here must be a serializable
    /// type, like the int, double, string and DateTime ones already used, or serializing the object
    /// fails.
    /// </summary>
    [Serializable] public class Earnings
    {
        public Earnings() { }
        public int Key { get; set; }
        public int Calc { get; set; }
        public int ClientKey { get; set; }
        public int NonVat { get; set; }
        public int Status { get; set; }
        public int SkipInv { get; set; }
        public double InvAmt { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string GLCode { get; set; }
        public string SarsCode { get; set; }
    }
    [Serializable] public class Deductions
    {
        public Deductions() { }
        public int Key { get; set; }
        public int Calc { get; set; }
        public int ClientKey { get; set; }
        public int Status { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string GLCode { get; set; }
        public string SarsCode { get; set; }
    }
    [Serializable] public class WageRates
    {
        public WageRates() { }
        public int Key { get; set; }
        public int Calc { get; set; }
        public int ClientKey { get; set; }
        public int Status { get; set; }
        public double Rate { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string SarsCode { get; set; }
    }
    /// <summary>
    /// Unlike most classes here, PublicHol has no ClientKey, so a holiday row is not tied to any
    /// client.
    /// </summary>
    [Serializable] public class PublicHol
    {
        public PublicHol() { }
        public int Key { get; set; }
        public int Status { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Date is kept as text, so nothing here parses or checks it; a caller comparing it with a
        /// DateTime must parse it first.
        /// </summary>
        public string Date { get; set; }
    }
    [Serializable] public class LeaveTypes
    {
        public LeaveTypes() { }
        public int Key { get; set; }
        public int ClientKey { get; set; }
        public int Status { get; set; }
        public double DaysAccum { get; set; }
        public double DaysAlloc { get; set; }
        public double DaysCycle { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
    [Serializable] public class Shifts
    {
        public Shifts() { }
        public int Key { get; set; }
        public int ClientKey { get; set; }
        public int Pos { get; set; }
        public int Status { get; set; }
        public int GraceBIn { get; set; }
        public int GraceBOut { get; set; }
        public int GraceTIn { get; set; }
        public int GraceTOut { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// An unset shift time is DateTime.MinValue, whose time of day is 00:00, so a time-of-day
        /// check treats it as midnight.
        /// </summary>
        public DateTime TimeIn { get; set; }
        public DateTime TimeOut { get; set; }
        public DateTime BreakIn { get; set; }
        public DateTime BreakOut { get; set; }
    }
    [Serializable] public class DayBreakdown
    {
        public DayBreakdown() { }
        public int Key { get; set; }
        public int ClientKey { get; set; }
        public int Status { get; set; }
        public double DaysperMonth { get; set; }
        public double DaysperWeek { get; set; }
        public double HourperDay { get; set; }
        public double HoursBeforeOT { get; set; }
        /// <summary>
        /// DaysWorked is free text stored as given; nothing here limits its format or length.
        /// </summary>
        public string DaysWorked { get; set; }
    }
    [Serializable] public class WageStats
    {
        public WageStats() { }
        public int Key { get; set; }
        public int ClientKey { get; set; }
        public int Status { get; set; }
        public int PayLevyCalc { get; set; }
        public double MonthCap { get; set; }
        public double WeekCap { get; set; }
        public double PayLevyAmt { get; set; }
        public double PayLevyMax { get; set; }
        public double UifPer { get; set; }
        public string PayeGLCode { get; set; }
        public string UifGLCode { get; set; }
    }
}
