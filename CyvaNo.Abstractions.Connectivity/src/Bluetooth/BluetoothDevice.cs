/*
 * Holds a Bluetooth device's name and address, fixed at construction, plus a combined display
 * string.
 */
namespace CyvaNo.Abstractions.Connectivity.Bluetooth
{
    public class BluetoothDevice
    {
        public string Name { get; }
        public string Address { get; }
        public string Text
        {
            get
            {
                // A null part concatenates as empty, so a missing name leaves just the space
                // before the address.
                return Name + " " + Address;
            }
        }

        public BluetoothDevice(string name, string address)
        {
            Name = name;
            Address = address;
        }
    }
}
