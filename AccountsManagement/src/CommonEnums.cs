namespace AccountsManagement
{
    public enum MessageBoxType { OK = 0 }
    /// <summary>
    /// Print types for PosPrinter.Print (see the list in Administration/PrinterPrefs).
    /// </summary>
    public static class POSType
    {
        public const int LAYBUY_STATEMENT = 9;
    }
}

namespace AccountsManagement.Parameters
{
    /// <summary>
    /// GLP.PrgUsage: 0 company only, 1 regions, 2 branches (3 shows both, see Form1).
    /// </summary>
    public enum ParameterPrgUse { PrgUseCmp, PrgUseRgn, PrgUseBrn }
}

namespace AccountsManagement.Common_Lib
{
    public static class Pos
    {
        /// <summary>
        /// Clients.Terms: 0 is cash.
        /// </summary>
        public enum Terms { Day30 = 1, Day60 = 2, Day90 = 3, Day120 = 4 }
        /// <summary>
        /// InvoiceData.Status of an invoice line.
        /// </summary>
        public enum OrderStatus { InvoicedNow = 0, Outstanding = 1 }
        /// <summary>
        /// Stationery type codes as listed in Administration/PrinterPrefs and read by PosPrinter.Print.
        /// </summary>
        public enum StationaryType
        {
            PurchaseOrder = 1, Purchase = 2, GRV = 3, Invoice = 4, CreditNote = 6, Statements = 8, LayBuy = 9, LayBuyStatement = 9,
            CashDeskRcpt = 10, Stock = 11, ClubInvoice = 12, ClubCrNote = 13, GoodsDocket = 14, RedDocket = 15,
            PawnCrNote = 16, SerContract = 18, SerInvoice = 19, CashDeskPmt = 20, CallDocket = 20,
            Corrspondence = 23, Docket = 24, Receipt = 25, ReceiptCrNote = 26, PawnPurchase = 27, LayBuyCrNote = 28
        }
    }
}
