// Stand-in for the receipt printer library's enums (ESC_POS_USB_NET.Enums), as PosPrinter uses them.
namespace ESC_POS_USB_NET.Enums
{
    public enum PrinterModeState { Off, On }

    /// <summary>Where the barcode's human-readable text goes (ESC/POS GS H n).</summary>
    public enum Positions { NotPrint = 0 }

    /// <summary>Character fonts (ESC/POS ESC M n).</summary>
    public enum Fonts { FontA = 0, FontB = 1, FontC = 2, FontD = 3, FontE = 4, SpecialFontA = 97, SpecialFontB = 98 }
}
