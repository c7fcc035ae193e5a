// Stand-in for the Zebra barcode scanner SDK (namespace ZebraBarcodeScannerSDK): the scanners the SDK
// sees, their connection, their attributes and the codes they read. The scanners are devices: the
// device program attaches them and scans with them through ZebraDevice.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZebraBarcodeScannerSDK
{
    public delegate void BarcodeDataEventHandler(BarcodeData barcodeData, int scannerId);

    public delegate void ScannerAppearedEventHandler(Scanner scanner);

    /// <summary>
    /// Bluetooth protocols a scanner pairs with; the BT_PROTOCOL_* values pick a Scan-To-Connect
    /// barcode, SSIBluetooth and SSIBluetoothLE the app's stored communication protocol.
    /// </summary>
    public enum BluetoothProtocol
    {
        BT_PROTOCOL_SSI,
        BT_PROTOCOL_SPP_HID,
        BT_PROTOCOL_MFI_SSI,
        SSIBluetooth,
        SSIBluetoothLE
    }

    public enum PairingBarcodeType
    {
        Normal
    }

    /// <summary>
    /// A configuration a Scan-To-Connect barcode can carry to the scanner.
    /// </summary>
    public class ScannerConfiguration
    {
    }

    /// <summary>
    /// A code a scanner read.
    /// </summary>
    public class BarcodeData
    {
        internal BarcodeData(string barcode)
        {
            Barcode = barcode;
        }

        public string Barcode { get; }
    }

    /// <summary>
    /// One scanner. Attribute values written to it stay on it, as on the device.
    /// </summary>
    public class Scanner
    {
        private readonly Dictionary<int, string> attributes = new Dictionary<int, string>();

        internal Scanner(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; }

        public string Name { get; }

        public bool IsConnected { get; internal set; }

        /// <summary>
        /// Connects the scanner; throws InvalidOperationException when it is no longer available.
        /// </summary>
        public void Connect()
        {
            ScannerManager.Instance.Connect(this);
        }

        public void Disconnect()
        {
            ScannerManager.Instance.Disconnect(this);
        }

        /// <summary>
        /// The attribute's value, or null when it was never written.
        /// </summary>
        public string GetAttribute(int attributeId)
        {
            lock (attributes)
            {
                return attributes.TryGetValue(attributeId, out string value) ? value : null;
            }
        }

        public void SetAttribute(int attributeId, string value)
        {
            lock (attributes)
            {
                attributes[attributeId] = value;
            }
        }
    }

    /// <summary>
    /// The SDK's view of the scanners: available (paired and in reach) and connected ones, with
    /// events when they come, go, connect, disconnect and read a code. Events without a scanner in
    /// their signature send the scanner as sender.
    /// </summary>
    public class ScannerManager
    {
        private readonly List<Scanner> available = new List<Scanner>();

        private ScannerManager()
        {
        }

        public static ScannerManager Instance { get; } = new ScannerManager();

        public event BarcodeDataEventHandler BarcodeData;

        public event ScannerAppearedEventHandler ScannerAppeared;

        public event EventHandler ScannerDisappeared;

        public event EventHandler ScannerConnected;

        public event EventHandler ScannerDisconnected;

        /// <summary>
        /// Whether Scan-To-Connect pairing barcodes can be made.
        /// </summary>
        public bool STCEnabled { get; private set; }

        public void SetSTCEnabledState(bool enabled)
        {
            STCEnabled = enabled;
        }

        public IList<Scanner> GetAvailableScanners()
        {
            lock (available)
            {
                return available.ToList();
            }
        }

        public IList<Scanner> GetConnectedScanners()
        {
            lock (available)
            {
                return available.Where(s => s.IsConnected).ToList();
            }
        }

        /// <summary>
        /// A Scan-To-Connect barcode image (BMP, Code 128) holding the pairing protocol and, for
        /// SPP/HID, the phone's Bluetooth address; throws InvalidOperationException while
        /// Scan-To-Connect is off.
        /// </summary>
        public byte[] GetBluetoothPairingBarcode(PairingBarcodeType barcodeType, BluetoothProtocol protocol, ScannerConfiguration configuration, string bluetoothAddress = null)
        {
            if (!STCEnabled)
            {
                throw new InvalidOperationException("Scan-To-Connect is not enabled.");
            }
            string content = protocol.ToString();
            if (!string.IsNullOrEmpty(bluetoothAddress))
            {
                content += ":" + bluetoothAddress;
            }
            return Code128Image.Create(content);
        }

        internal Scanner Attach(string name, int id)
        {
            Scanner scanner;
            lock (available)
            {
                if (available.Any(s => s.Id == id))
                {
                    throw new ArgumentException($"A scanner with id {id} is already attached.", nameof(id));
                }
                scanner = new Scanner(id, name);
                available.Add(scanner);
            }
            ScannerAppeared?.Invoke(scanner);
            return scanner;
        }

        internal bool Detach(int id)
        {
            Scanner scanner = Find(id);
            if (scanner == null)
            {
                return false;
            }
            Disconnect(scanner);
            lock (available)
            {
                available.Remove(scanner);
            }
            ScannerDisappeared?.Invoke(scanner, EventArgs.Empty);
            return true;
        }

        internal Scanner Find(int id)
        {
            lock (available)
            {
                return available.FirstOrDefault(s => s.Id == id);
            }
        }

        internal void Connect(Scanner scanner)
        {
            lock (available)
            {
                if (!available.Contains(scanner))
                {
                    throw new InvalidOperationException($"Scanner {scanner.Name} is not available.");
                }
                if (scanner.IsConnected)
                {
                    return;
                }
                scanner.IsConnected = true;
            }
            ScannerConnected?.Invoke(scanner, EventArgs.Empty);
        }

        internal void Disconnect(Scanner scanner)
        {
            lock (available)
            {
                if (!scanner.IsConnected)
                {
                    return;
                }
                scanner.IsConnected = false;
            }
            ScannerDisconnected?.Invoke(scanner, EventArgs.Empty);
        }

        internal bool Read(Scanner scanner, string code)
        {
            if (scanner == null || !scanner.IsConnected)
            {
                return false;
            }
            BarcodeData?.Invoke(new BarcodeData(code), scanner.Id);
            return true;
        }
    }

    /// <summary>
    /// Device program hooks: attach and detach Zebra scanners, and scan codes with them.
    /// </summary>
    public static class ZebraDevice
    {
        /// <summary>
        /// A scanner comes in reach (paired); it is available, not yet connected.
        /// </summary>
        public static Scanner Attach(string name, int id)
        {
            return ScannerManager.Instance.Attach(name, id);
        }

        /// <summary>
        /// The scanner goes out of reach; it is disconnected first if connected.
        /// </summary>
        public static bool Detach(int id)
        {
            return ScannerManager.Instance.Detach(id);
        }

        public static Scanner Find(int id)
        {
            return ScannerManager.Instance.Find(id);
        }

        /// <summary>
        /// Scans a code with the first connected scanner; false when none is connected.
        /// </summary>
        public static bool Scan(string code)
        {
            return ScannerManager.Instance.Read(ScannerManager.Instance.GetConnectedScanners().FirstOrDefault(), code);
        }

        /// <summary>
        /// Scans a code with the given scanner; false when it is not connected.
        /// </summary>
        public static bool Scan(int id, string code)
        {
            return ScannerManager.Instance.Read(Find(id), code);
        }
    }
}

namespace ZebraBarcodeScannerSDK.Scanners
{
    /// <summary>
    /// 002 names this namespace in a using directive only.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
