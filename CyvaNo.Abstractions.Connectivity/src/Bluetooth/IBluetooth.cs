/*
 * Contract for a Bluetooth link: enabling the adapter, listing bonded devices, connecting by
 * address, writing text or bytes, and disconnecting.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;

namespace CyvaNo.Abstractions.Connectivity.Bluetooth
{
    public interface IBluetooth
    {
        BluetoothDevice ConnectedDevice { get; }
        IEnumerable<BluetoothDevice> BondedDevices { get; }
        bool IsEnabled { get; }
        bool IsConnected { get; }

        void Enable();
        bool ConnectToDevice(string address);
        Task<bool> ConnectToDeviceAsync(string address);
        /// <summary>
        /// The caller supplies the encoding.
        /// </summary>
        Task WriteToDeviceAsync(string text, Encoding encoding);

        Task WriteToDeviceAsync(byte[] byteArray);
        void Disconnect();
    }
}
