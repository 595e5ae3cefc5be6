// Stand-in for the Bluetooth device library (InTheHand.Net): a device stand-in that lists the
// Bluetooth devices this machine knows, as BlueZ keeps them (/var/lib/bluetooth/<adapter>/<device>/info).
// No radio is searched; a machine without Bluetooth (or without read access there) lists none.
using System.Collections.Generic;
using System.IO;

namespace InTheHand.Net
{
    public class BluetoothAddress
    {
        readonly string address;

        public BluetoothAddress(string address) { this.address = address; }

        public override string ToString() { return address; }
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public BluetoothDeviceInfo(BluetoothAddress address, string name)
        {
            DeviceAddress = address;
            DeviceName = name;
        }

        public BluetoothAddress DeviceAddress { get; }
        public string DeviceName { get; }
    }

    public class BluetoothClient
    {
        public static string Root = "/var/lib/bluetooth";

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            List<BluetoothDeviceInfo> found = new List<BluetoothDeviceInfo>();
            try
            {
                foreach (string adapter in Directory.GetDirectories(Root))
                    foreach (string device in Directory.GetDirectories(adapter))
                    {
                        string info = Path.Combine(device, "info");
                        if (!File.Exists(info)) continue;
                        string name = Path.GetFileName(device);
                        foreach (string line in File.ReadAllLines(info))
                            if (line.StartsWith("Name=")) name = line.Substring(5);
                        found.Add(new BluetoothDeviceInfo(new BluetoothAddress(Path.GetFileName(device)), name));
                    }
            }
            catch (IOException) { }
            catch (System.UnauthorizedAccessException) { }
            return found.ToArray();
        }
    }
}
