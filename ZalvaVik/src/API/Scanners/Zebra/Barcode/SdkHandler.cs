using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ZalvaVik.Models.Scanners.Zebra.Barcode;
using ZebraBarcodeScannerSDK;

namespace ZalvaVik.API.Scanners.Zebra.Barcode
{
    /// <summary>
    /// The app's one link to the Zebra scanner SDK. It follows the SDK's scanner events, keeps
    /// Globals in step with the connected scanner and passes the events on to the pages through
    /// its static events, whose sender is the scanner concerned.
    /// </summary>
    public class SdkHandler
    {
        static readonly SdkHandler instance;

        public static event EventHandler DeviceConnected;
        public static event EventHandler DeviceDisconnected;
        public static event EventHandler DeviceDisappeared;
        public static event ScannerAppearedEventHandler ScannerAppearEvent;

        /// <summary>
        /// The SDK's scanner manager; its BarcodeData event delivers what the scanners read.
        /// </summary>
        public ScannerManager ScannerManager { get; }

        static SdkHandler()
        {
            instance = new SdkHandler();
        }

        private SdkHandler()
        {
            ScannerManager = ScannerManager.Instance;
            ScannerManager.ScannerAppeared += OnScannerAppeared;
            ScannerManager.ScannerDisappeared += OnScannerDisappeared;
            ScannerManager.ScannerConnected += OnScannerConnected;
            ScannerManager.ScannerDisconnected += OnScannerDisconnected;

            // A scanner may already be connected (Scan-To-Connect) before the app first looks.
            Scanner connected = ScannerManager.GetConnectedScanners().FirstOrDefault();
            if (connected != null)
            {
                SetConnected(connected);
            }
        }

        public static SdkHandler GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Scan-To-Connect pairing barcodes can only be made while it is enabled.
        /// </summary>
        public static void SetSTCEnabledState(bool enabled)
        {
            GetInstance().ScannerManager.SetSTCEnabledState(enabled);
        }

        /// <summary>
        /// The pairing barcode image; the Bluetooth address is only needed for SPP/HID.
        /// </summary>
        public static byte[] GetBluetoothParingBarcode(PairingBarcodeType barcodeType, BluetoothProtocol protocol, ScannerConfiguration configuration, string bluetoothAddress = null)
        {
            return GetInstance().GetBluetoothPairingBarcode(barcodeType, protocol, configuration, bluetoothAddress);
        }

        public byte[] GetBluetoothPairingBarcode(PairingBarcodeType barcodeType, BluetoothProtocol protocol, ScannerConfiguration configuration, string bluetoothAddress)
        {
            return ScannerManager.GetBluetoothPairingBarcode(barcodeType, protocol, configuration, bluetoothAddress);
        }

        /// <summary>
        /// The scanners in reach, connected or not, as the connect page lists them.
        /// </summary>
        public static List<ScannerModel> GetScanerList()
        {
            string modeType = null;
            if (Application.Current != null && Application.Current.Properties.TryGetValue("OpMode", out object opMode))
            {
                modeType = opMode as string;
            }

            return GetInstance().ScannerManager.GetAvailableScanners()
                .Select(scanner => new ScannerModel
                {
                    Name = scanner.Name,
                    Id = scanner.Id.ToString(),
                    ModeType = modeType,
                    ScannerObject = scanner,
                    ConnectionStatus = scanner.IsConnected ? "Connected" : "Available"
                })
                .ToList();
        }

        static void SetConnected(Scanner scanner)
        {
            Globals.ConnectedScanner = scanner;
            Globals.ConnectedId = scanner.Id.ToString();
            Globals.ConnectedScannerParameters = ScannerExtentions.GetSymbologyParameters(scanner);
        }

        void OnScannerAppeared(Scanner scanner)
        {
            ScannerAppearEvent?.Invoke(scanner);
        }

        void OnScannerDisappeared(object sender, EventArgs e)
        {
            DeviceDisappeared?.Invoke(sender, e);
        }

        void OnScannerConnected(object sender, EventArgs e)
        {
            SetConnected((Scanner)sender);
            DeviceConnected?.Invoke(sender, e);
        }

        void OnScannerDisconnected(object sender, EventArgs e)
        {
            if (Globals.ConnectedScanner == sender)
            {
                Globals.ConnectedScanner = null;
                Globals.ConnectedId = null;
                Globals.ConnectedScannerParameters = new Dictionary<string, int>();
            }
            DeviceDisconnected?.Invoke(sender, e);
        }
    }
}
