// Stand-in for System.Management (WMI): ManagementObject for Win32_LogicalDisk (the volume serial) and
// ManagementObjectSearcher for win32_printer (a printer's paper names), both read from this machine.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly string path;
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public ManagementObject(string path) { this.path = path; }

        internal ManagementObject(Dictionary<string, object> properties) { this.properties = properties; }

        public object this[string propertyName] { get { return properties[propertyName]; } }

        /// <summary>
        /// Reads Win32_LogicalDisk.DeviceID="X:". Its VolumeSerialNumber is the filesystem id of the
        /// volume that holds the working folder (where a drive folder lives under MONO_IOMAP), as eight
        /// hex digits.
        /// </summary>
        public void Get()
        {
            Match m = Regex.Match(path, "^Win32_LogicalDisk\\.DeviceID=\"(.+)\"$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new NotSupportedException(path);
            byte[] buf = new byte[256];
            if (statvfs(Directory.GetCurrentDirectory(), buf) != 0) throw new IOException("statvfs failed");
            // struct statvfs: eight unsigned longs, then f_fsid.
            uint fsid = BitConverter.ToUInt32(buf, 8 * IntPtr.Size);
            properties["DeviceID"] = m.Groups[1].Value;
            properties["VolumeSerialNumber"] = fsid.ToString("X8");
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int statvfs(string path, byte[] buf);
    }

    public class ManagementObjectCollection : ReadOnlyCollection<ManagementObject>
    {
        internal ManagementObjectCollection(IList<ManagementObject> list) : base(list) { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString) { query = queryString; }

        /// <summary>Answers "... FROM win32_printer WHERE Name ='x'" from the printers installed here.</summary>
        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(query, @"FROM\s+win32_printer\s+WHERE\s+Name\s*=\s*'((?:[^'\\]|\\.)*)'", RegexOptions.IgnoreCase);
            if (!m.Success) throw new NotSupportedException(query);
            string name = Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1");
            List<ManagementObject> found = new List<ManagementObject>();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                if (!string.Equals(printer, name, StringComparison.OrdinalIgnoreCase)) continue;
                PrinterSettings settings = new PrinterSettings { PrinterName = printer };
                found.Add(new ManagementObject(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
                {
                    ["Name"] = printer,
                    ["PrinterPaperNames"] = settings.PaperSizes.Cast<PaperSize>().Select(p => p.PaperName).ToArray(),
                }));
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose() { }
    }
}
