/*
 * Data holder for one USB interface, linking up to its UsbDevice and down to its endpoints, filled
 * through Create.
 */
using System.Collections.Generic;

namespace CyvaNo.Abstractions.Connectivity.Usb
{
    public class UsbInterface
    {
        public int Id { get; private set; }
        public int Number { get; private set; }
        public UsbDevice Device { get; private set; }
        public string Name { get; private set; }
        public int EndpointCount { get; private set; }
        public string Class { get; private set; }
        public string SubClass { get; private set; }
        public int Protocol { get; private set; }
        public IEnumerable<UsbEndpoint> Endpoints { get; private set; }
        public IEnumerable<UsbEndpoint> BulkInEndpoints { get; private set; }
        public IEnumerable<UsbEndpoint> BulkOutEndpoints { get; private set; }

        public UsbInterface()
        {
        }

        /// <summary>
        /// Endpoints point back to their interface, and the interface lists its endpoints. The
        /// empty constructors let both objects exist before either Create call links them.
        /// EndpointCount is stored as given rather than counted from endpoints.
        /// </summary>
        public void Create(UsbDevice device, int id, string name, int number, int endpointCount, string deviceClass, string subClass, int protocol, IEnumerable<UsbEndpoint> endpoints)
        {
            Device = device;
            Id = id;
            Name = name;
            Number = number;
            EndpointCount = endpointCount;
            Class = deviceClass;
            SubClass = subClass;
            Protocol = protocol;
            Endpoints = endpoints;
        }
    }
}
