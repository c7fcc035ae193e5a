// Stand-in for the phone's Bluetooth adapter and the devices paired with it (e.g. a receipt printer). The device
// program pairs devices; every byte the app writes to a device is appended to the device's file,
// <data folder>/bluetooth/<address>.bin (':' in the address becomes '-').
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyvaNo.Abstractions.Connectivity.Bluetooth;
using Xamarin.Essentials.StandIn;

namespace Plugin.Bluetooth.StandIn
{
    public static class BluetoothAdapter
    {
        static readonly object gate = new object();
        static readonly List<BluetoothDevice> bonded = new List<BluetoothDevice>();

        /// <summary>
        /// Bluetooth is switched on.
        /// </summary>
        public static bool Enabled { get; set; } = true;

        /// <summary>
        /// The paired devices, in pairing order.
        /// </summary>
        public static IReadOnlyList<BluetoothDevice> BondedDevices
        {
            get
            {
                lock (gate)
                    return bonded.ToList();
            }
        }

        /// <summary>
        /// Pairs a device (a device with the same address is replaced).
        /// </summary>
        public static BluetoothDevice Pair(string name, string address)
        {
            var device = new BluetoothDevice(name, address);
            lock (gate)
            {
                bonded.RemoveAll(d => SameAddress(d.Address, address));
                bonded.Add(device);
            }
            return device;
        }

        public static bool Unpair(string address)
        {
            lock (gate)
                return bonded.RemoveAll(d => SameAddress(d.Address, address)) > 0;
        }

        public static BluetoothDevice Find(string address)
        {
            lock (gate)
                return bonded.FirstOrDefault(d => SameAddress(d.Address, address));
        }

        /// <summary>
        /// Path of the file that collects what was written to the device with this address.
        /// </summary>
        public static string OutputPath(string address) =>
            DeviceStorage.PathOf("bluetooth", address.Replace(':', '-') + ".bin");

        internal static void Receive(string address, byte[] bytes)
        {
            lock (gate)
            {
                using (var file = new FileStream(OutputPath(address), FileMode.Append, FileAccess.Write))
                    file.Write(bytes, 0, bytes.Length);
            }
        }

        static bool SameAddress(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
}
