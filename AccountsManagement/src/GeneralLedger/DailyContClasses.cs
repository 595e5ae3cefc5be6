/*
 * Plain serializable data holders for daily cash control records and lay-by payments; each class
 * has only a public parameterless constructor and auto-properties, so nothing computes, validates
 * or links values, and callers fill and read them directly.
 */
using System;

namespace AccountsManagement
{
    /// <summary>
    /// Daily cash control lines (GlCommon.DCC), their totals per type (GlCommon.DCT) and the day
    /// headers per branch (GlCommon.DCM), as kept in dailycashupdata, dailycashuptotal and
    /// dailycashup.
    /// </summary>
    [Serializable] public class DailyCont
    {
        public DailyCont() { }
        public int Key { get; set; }
        public int Type { get; set; }
        public int SubType { get; set; }
        public int AccType { get; set; }
        public int Pos { get; set; }
        public double Amount { get; set; }
        public double AmountGiven { get; set; }
        /// <summary>
        /// Left unset, this reads as DateTime.MinValue rather than null, and the string properties
        /// below read as null.
        /// </summary>
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public string DocketNo { get; set; }
        public string HowPaid { get; set; }
        public string SalesPerson { get; set; }
        public string StockCode { get; set; }
    }
    /// <summary>
    /// The Tot fields and NoEntries keep whatever the caller assigns; nothing here derives them
    /// from DailyCont lines.
    /// </summary>
    [Serializable] public class DailyContTot
    {
        public DailyContTot() { }
        public int DailyKey { get; set; }
        public int Type { get; set; }
        public int NoEntries { get; set; }
        public double TotAcc { get; set; }
        public double TotAmtG { get; set; }
        public double TotCard { get; set; }
        public double TotCash { get; set; }
        public double TotCheque { get; set; }
        public double TotEft { get; set; }
    }
    [Serializable] public class DailyContMn
    {
        public DailyContMn() { }
        public int DKey { get; set; }
        public int Day { get; set; }
        public int CmpKey { get; set; }
        public int RgnKey { get; set; }
        public int BrnKey { get; set; }
        public double OpenFloat { get; set; }
        public double CloseFloat { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// These names are stored apart from CmpKey, RgnKey and BrnKey, so changing a key needs the
        /// matching name set too.
        /// </summary>
        public string CmpName { get; set; }
        public string RgnName { get; set; }
        public string BrnName { get; set; }
    }
    /// <summary>
    /// One payment (DebCrd 0) or credit (any other value) on a lay-by (StockCommon.LBI).
    /// </summary>
    [Serializable] public class LayBuyPM
    {
        public LayBuyPM() { }
        public int DebCrd { get; set; }
        /// <summary>
        /// Held as decimal, unlike the double amounts of the daily cash classes, so moving values
        /// between them needs an explicit conversion.
        /// </summary>
        public decimal Amount { get; set; }
        public DateTime Date { get; set; }
    }
}
