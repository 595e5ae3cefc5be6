/*
 * Runs a Bluetooth discovery when the form is built and lists what it finds, preselecting the
 * device whose address Common.LoadBlutooth loaded. Update stores the chosen device through
 * Common.WriteBlutooth and closes; Close discards the choice.
 */
using System;
using System.Windows.Forms;
using InTheHand.Net.Sockets;

namespace AccountsManagement.Administration
{
    /// <summary>
    /// Chooses the Bluetooth device of this machine: its name and address go to
    /// PRG.BlueToothName/BlueToothAdd and the registry through Common.WriteBlutooth.
    /// </summary>
    public partial class BlieToothPairing : Form
    {
        public BlieToothPairing()
        {
            InitializeComponent();
            Common.LoadBlutooth();
            mDevice.DisplayMember = "DeviceName";
            // DiscoverDevices blocks the constructor until the inquiry ends, so the form appears
            // only afterwards.
            foreach (BluetoothDeviceInfo dev in new BluetoothClient().DiscoverDevices())
            {
                int x = mDevice.Items.Add(dev);
                // Matches the same address string form that bUpdate_Click stores, so a saved
                // device is found again.
                if (dev.DeviceAddress.ToString() == Common.PRG.BlueToothAdd)
                    mDevice.SelectedIndex = x;
            }
        }

        private void bUpdate_Click(object sender, EventArgs e)
        {
            BluetoothDeviceInfo dev = mDevice.SelectedItem as BluetoothDeviceInfo;
            // With no selection, an alert is shown and nothing is saved.
            if (dev == null)
            {
                Common.mMessageBox("Please select a device", "Alert", 0);
                return;
            }
            Common.PRG.BlueToothName = dev.DeviceName;
            Common.PRG.BlueToothAdd = dev.DeviceAddress.ToString();
            Common.WriteBlutooth();
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
