// Stand-in for Plugin.Bluetooth (CrossBluetooth.Current); its abstractions are part 001's
// CyvaNo.Abstractions.Connectivity.Bluetooth (IBluetooth, BluetoothDevice). The adapter is the phone's Bluetooth
// (Plugin.Bluetooth.StandIn.BluetoothAdapter): the device program pairs devices, and what the app writes to a
// connected device is appended to that device's file in the device's data folder.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using CyvaNo.Abstractions.Connectivity.Bluetooth;
using Plugin.Bluetooth.StandIn;

namespace Plugin.Bluetooth
{
    public static class CrossBluetooth
    {
        static readonly Lazy<IBluetooth> implementation = new Lazy<IBluetooth>(() => new BluetoothImplementation());

        public static IBluetooth Current => implementation.Value;
    }

    class BluetoothImplementation : IBluetooth
    {
        readonly object gate = new object();
        BluetoothDevice connectedDevice;

        public BluetoothDevice ConnectedDevice
        {
            get
            {
                lock (gate)
                {
                    // A device that was unpaired or switched off is no longer connected.
                    if (connectedDevice != null && (!BluetoothAdapter.Enabled || BluetoothAdapter.Find(connectedDevice.Address) == null))
                        connectedDevice = null;
                    return connectedDevice;
                }
            }
        }

        public IEnumerable<BluetoothDevice> BondedDevices => BluetoothAdapter.Enabled ? BluetoothAdapter.BondedDevices : new List<BluetoothDevice>();

        public bool IsEnabled => BluetoothAdapter.Enabled;

        public bool IsConnected => ConnectedDevice != null;

        public void Enable()
        {
            BluetoothAdapter.Enabled = true;
        }

        /// <summary>
        /// Connects to a paired device; false when Bluetooth is off or no paired device has this address.
        /// </summary>
        public bool ConnectToDevice(string address)
        {
            lock (gate)
            {
                var device = BluetoothAdapter.Enabled ? BluetoothAdapter.Find(address) : null;
                connectedDevice = device;
                return device != null;
            }
        }

        public Task<bool> ConnectToDeviceAsync(string address) => Task.Run(() => ConnectToDevice(address));

        public Task WriteToDeviceAsync(string text, Encoding encoding) => WriteToDeviceAsync(encoding.GetBytes(text));

        public Task WriteToDeviceAsync(byte[] byteArray)
        {
            var device = ConnectedDevice ?? throw new InvalidOperationException("No Bluetooth device is connected.");
            return Task.Run(() => BluetoothAdapter.Receive(device.Address, byteArray));
        }

        public void Disconnect()
        {
            lock (gate)
                connectedDevice = null;
        }
    }
}
