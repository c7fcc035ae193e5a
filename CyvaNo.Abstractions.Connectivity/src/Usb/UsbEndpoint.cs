/*
 * Data holder for one USB endpoint, filled by Create after parameterless construction and linked
 * back to its owning UsbInterface.
 */
namespace CyvaNo.Abstractions.Connectivity.Usb
{
    public class UsbEndpoint
    {
        public int Number { get; private set; }
        public UsbInterface Interface { get; private set; }
        public int MaxPacketSize { get; private set; }
        public int Attributes { get; private set; }
        public int Interval { get; private set; }
        public string Address { get; private set; }
        public string Direction { get; private set; }
        public string Type { get; private set; }

        public UsbEndpoint()
        {

        }

        /// <summary>
        /// Each call overwrites every property. Address, direction and type are stored as the
        /// strings passed in, with no parsing or checking.
        /// </summary>
        public void Create(UsbInterface usbInterface, int number, string address, string direction, int maxPacketSize, int attributes, int interval, string type)
        {
            Interface = usbInterface;
            Number = number;
            Address = address;
            Attributes = attributes;
            Direction = direction;
            Interval = interval;
            MaxPacketSize = maxPacketSize;
            Type = type;
        }
    }
}
