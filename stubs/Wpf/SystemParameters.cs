// Stand-in for WPF's System.Windows.SystemParameters: the primary screen's size in device-independent
// units (1/96 inch), read from the screen through Windows Forms.
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows
{
    public static class SystemParameters
    {
        public static double PrimaryScreenWidth { get { return Screen.PrimaryScreen.Bounds.Width * 96.0 / Dpi(); } }
        public static double PrimaryScreenHeight { get { return Screen.PrimaryScreen.Bounds.Height * 96.0 / Dpi(); } }

        private static float Dpi()
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero)) return g.DpiX;
        }
    }
}
