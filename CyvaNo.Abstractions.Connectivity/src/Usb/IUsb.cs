/*
 * Contract for USB access: per-device permission checks and requests, device enumeration,
 * connecting through a chosen interface, endpoint-targeted writes and disconnecting.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace CyvaNo.Abstractions.Connectivity.Usb
{
    public interface IUsb
    {
        bool HasPermission(UsbDevice device);
        void RequestPermission(UsbDevice device);
        bool IsConnected { get; }
        IEnumerable<UsbDevice> Devices { get; }
        void ConnectToDevice (UsbDevice device, UsbInterface usbInterface);
        Task ConnectToDeviceAsync(UsbDevice device, UsbInterface usbInterface);
        /// <summary>
        /// Both write overloads take their target endpoint as an argument.
        /// </summary>
        Task WriteToDeviceAsync(string text, Encoding encoding, UsbEndpoint usbEndpoint);
        Task WriteToDeviceAsync(byte[] bytes, UsbEndpoint usbEndpoint);
        void Disconnect();
    }
}
