/*
 * Describes a USB device as a plain data holder: the parameterless constructor leaves every
 * property at its default, and Create fills them in one call. Because every setter is private,
 * Create is the only member that assigns them after construction, and calling it again overwrites
 * all of them.
 */
using System.Collections.Generic;

namespace CyvaNo.Abstractions.Connectivity.Usb
{
    public class UsbDevice
    {
        public string Name { get; private set; }
        public int Id { get; private set; }
        public int Protocol { get; private set; }
        public string SerialNumber { get; private set; }
        public string Manufacturer { get; private set; }
        public string Class { get; private set; }
        public string SubClass { get; private set; }
        public int ProductId { get; private set; }
        public string ProductName { get; private set; }
        public int VendorId { get; private set; }
        public string VendorName { get; private set; }
        public IEnumerable<UsbInterface> Interfaces { get; private set; }

        public UsbDevice()
        {

        }

        /// <summary>
        /// Name, product, vendor and interfaces must be passed. Id and protocol default to -1 and
        /// the four descriptive strings to empty, so an omitted id reads as -1 rather than the 0
        /// left by the constructor.
        /// </summary>
        public void Create(string name, int productId, string productName, int vendorId, string vendorName, IEnumerable<UsbInterface> interfaces, int id = -1, int protocol = -1, string serialNumber = "", string manufacturer = "", string deviceClass= "", string subClass = "")
        {
            Id = id;
            Name = name;
            Protocol = protocol;
            SerialNumber = serialNumber;
            Manufacturer = manufacturer;
            Class = deviceClass;
            ProductId = productId;
            ProductName = productName;
            VendorId = vendorId;
            VendorName = vendorName;
            SubClass = subClass;
            Interfaces = interfaces;
        }
    }
}
