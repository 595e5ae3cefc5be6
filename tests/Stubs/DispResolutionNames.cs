// Test-only: the four 015 names DispResolution.cs uses besides the Windows APIs (AlertNote.CanShow,
// Form1.winscale, GlCommon.GLP.BrnDisp, namespace AccountsManagement.Client), so it can be linked into the tests before
// 015 builds. Goes when the tests reference 015.
namespace AccountsManagement
{
    class AlertNote { public static int CanShow; }
    class Form1 { public static double winscale; }
}

namespace AccountsManagement.GeneralLedger
{
    class GlCommon { public static Prefs GLP = new Prefs(); public class Prefs { public int BrnDisp; } }
}

namespace AccountsManagement.Client
{
    class Placeholder { }
}
