// Tests of AccountsManagement's Windows API jobs under Mono: the display scale (user32/shcore through the native
// stand-ins libuser32.so/libshcore.so) and the date-format settings broadcast.
using System.Drawing;
using AccountsManagement;
using Microsoft.Win32;
using Xunit;

namespace Tests.Stubs
{
    public class WindowsApiTests
    {
        /// <summary>The primary monitor is found, and Xvfb's screen (no Xft.dpi set) reads as 100%.</summary>
        [Fact]
        public void DisplayScaleIsReadFromTheScreen()
        {
            Assert.NotEqual(System.IntPtr.Zero, DispResolution.MonitorFromPoint(new Point(1, 1), 2));
            Assert.Equal(100.0, DispResolution.GetDispScale());
        }

        [Fact]
        public void SystemDateStructureSetsTheShortDateFormat()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Control Panel\International"))
                key.SetValue("sShortDate", "M/d/yyyy");
            MyTime.SetSystemDateStructure();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International"))
                Assert.Equal("dd/MM/yyyy", key.GetValue("sShortDate"));
        }
    }
}
