/*
 * Builds the Scan-To-Connect pairing image that a scanner reads to connect to this device, and
 * reports when a scanner connects. The chosen connection type sets the Bluetooth protocol. Android
 * Bluetooth needs a typed MAC address: it is formatted as the user types and validated, and the
 * pairing barcode is then generated with it. The iOS types need no address: BLE uses an SDK
 * barcode without a MAC, and MFi uses an embedded JPEG. BarcodeImage holds the result and is null
 * while an Android address is invalid, which drives HasBluetoothString. A handler on the SDK's
 * static DeviceConnected event records the connected scanner's name and alerts the user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZebraBarcodeScannerSDK;
using ZalvaVik.API.Scanners.Zebra.Barcode;
using ZalvaVik.Models._Base;
using ZalvaVik.Models.Bluetooth;

using Acr.UserDialogs;

namespace ZalvaVik.ViewModels.Settings.Zebra.Barcode
{
    /// <summary>
    /// ConnectNewScannerViewModel
    /// </summary>
    public class ConnectNewScannerViewModel : BaseViewModel
    {
        bool showMacInformation, showMFIInformation;
        private ScannerConfiguration scannerConfiguration;
        /// <summary>
        /// Last protocol chosen from ComType; it keeps its old value if ComType matches none of the
        /// three handled types.
        /// </summary>
        private BluetoothProtocol bluetoothProtocol = BluetoothProtocol.BT_PROTOCOL_SSI;
        private PairingBarcodeType barcodeType = PairingBarcodeType.Normal;
        private ImageSource barcodeImage;

        public List<string> ComTypes
        {
            get
            {
                return ComInputTypes.GetUINamesList();
            }
        }
        /// <summary>
        /// Changing the type regenerates or clears the image right away, because whether a MAC is
        /// required depends on the type.
        /// </summary>
        public ComInputType SelectedComType
        {
            get
            {
                return ComType;
            }
            set
            {
                if (ComType != value)
                {
                    ComType = value;
                    ShowMacInformation = ComType == ComInputType.AndroidBT;
                    ShowMFIInformation = ComType == ComInputType.iOSMFI;
                    ValidBluetoothMAC(BluetoothMacAddress);
                    NotifyPropertyChanged(nameof(SelectedComType));
                }
            }
        }

        /// <summary>
        /// Gets or sets the show mac information.
        /// </summary>
        /// <value>The show mac information property.</value>
        public bool ShowMacInformation
        {
            get
            {
                // The getter always derives the flag from ComType, so the backing field only
                // serves the setter's change check.
                showMacInformation = ComType == ComInputType.AndroidBT;
                return showMacInformation;
            }
            set
            {
                if (showMacInformation != value)
                {
                    showMacInformation = value;
                    NotifyPropertyChanged(nameof(ShowMacInformation));
                }
            }
        }

        /// <summary>
        /// Gets or sets the show mfi information.
        /// </summary>
        /// <value>The show mfi information property.</value>
        public bool ShowMFIInformation
        {
            get
            {
                showMFIInformation = ComType == ComInputType.iOSMFI;
                return showMFIInformation;
            }
            set
            {
                if (showMFIInformation != value)
                {
                    showMFIInformation = value;
                    NotifyPropertyChanged(nameof(ShowMFIInformation));
                }
            }
        }

        /// <summary>
        /// ConnectNewScannerViewModel
        /// </summary>
        public ConnectNewScannerViewModel(INavigation navigation)
        {
            _navigation = navigation;

            // The constructor subscribes on its own; FollowSdkEvents(true) removes before adding,
            // so calling it afterwards does not double the handler.
            SdkHandler.DeviceConnected += OnDeviceConnectedEventHandler;
            ValidBluetoothMAC(BluetoothMacAddress);
        }

        /// <summary>
        /// DeviceConnected is a static event: the page detaches this view model while it is away,
        /// so a page that was left tells of no connection, and attaches it again when it returns.
        /// </summary>
        public void FollowSdkEvents(bool follow)
        {
            // Removing a handler that is not attached does nothing, so unsubscribing first keeps
            // at most one subscription from this method.
            SdkHandler.DeviceConnected -= OnDeviceConnectedEventHandler;
            if (follow)
                SdkHandler.DeviceConnected += OnDeviceConnectedEventHandler;
        }

        /// <summary>
        /// Returns the reformatted text so the entry can show it, and updates the barcode as a side
        /// effect.
        /// </summary>
        public String SetBluetoothAddress(TextChangedEventArgs e)
        {
            return ValidBluetoothMAC(BluetoothModfied(e));
        }

        /// <summary>
        /// Checks if the Bluetooth MAC is valid
        /// </summary>
        /// <returns>The bluetooth MAC.</returns>
        internal String ValidBluetoothMAC(String bluetoothmac)
        {
            // Non-Android types need no address, so they pass even with an empty or invalid MAC.
            if (IsValidBluetoothMAC(bluetoothmac) || ComType != ComInputType.AndroidBT)
            {
                SdkHandler.SetSTCEnabledState(true);

                switch (ComType)
                {
                    case ComInputType.AndroidBT:
                        bluetoothProtocol = BluetoothProtocol.BT_PROTOCOL_SPP_HID;
                        break;

                    case ComInputType.iOSBTLE:
                        bluetoothProtocol = BluetoothProtocol.BT_PROTOCOL_SSI;
                        break;

                    case ComInputType.iOSMFI:
                        bluetoothProtocol = BluetoothProtocol.BT_PROTOCOL_MFI_SSI;
                        break;
                }

                // With no SDK instance nothing changes: the previous image stays and
                // BluetoothMacAddress is not updated.
                if (SdkHandler.GetInstance() != null)
                {
                    byte[] imageData;
                    if (bluetoothProtocol == BluetoothProtocol.BT_PROTOCOL_SSI)
                    {
                        imageData = SdkHandler.GetBluetoothParingBarcode(barcodeType, bluetoothProtocol, scannerConfiguration);
                    }
                    else if (bluetoothProtocol == BluetoothProtocol.BT_PROTOCOL_MFI_SSI)
                    {
                        // MFi pairing uses a fixed embedded JPEG instead of an SDK-generated
                        // barcode; the resource name must match the embedded resource's path.
                        Stream stream = typeof(ConnectNewScannerViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("ZalvaVik.Resources.Images.CS4070MFi_SSI.jpg");
                        using (var memoryStream = new System.IO.MemoryStream())
                        {
                            stream.CopyTo(memoryStream);
                            imageData = memoryStream.ToArray();
                            memoryStream.Dispose();
                        }
                    }
                    else
                    {
                        // Only the SPP/HID case, which means Android, passes the MAC into the
                        // barcode.
                        imageData = SdkHandler.GetBluetoothParingBarcode(barcodeType, bluetoothProtocol, scannerConfiguration, bluetoothmac);
                    }
                    // The factory makes a new stream on every call, so the image can be loaded
                    // more than once from the same bytes.
                    BarcodeImage = ImageSource.FromStream(() => new System.IO.MemoryStream(imageData));
                    BluetoothMacAddress = bluetoothmac;
                }
            }
            else
            {
                BarcodeImage = null;
            }
            return bluetoothmac;
        }

        /// <summary>
        /// Modify the bluetooth address.
        /// </summary>
        /// <returns>The modfied.</returns>
        /// <param name="e">E.</param>
        private String BluetoothModfied(TextChangedEventArgs e)
        {
            // Colons are removed and then put back at fixed positions, so pasted or edited text is
            // normalized to AA:BB:... form.
            var entry = e.NewTextValue.Replace(":", "");

            //Set Bluetooth MAC address length
            int macAddressLength = 12;
            if (entry.Length > macAddressLength)
            {
                entry = entry.Remove(macAddressLength);
            }

            //Handles deletion of :
            if (e.OldTextValue != null &&
                e.OldTextValue.Length - 1 == e.NewTextValue.Length &&
                e.OldTextValue[e.OldTextValue.Length - 1] == ':')
            {
                // When backspace removed a trailing colon, the digit before it goes too; for
                // example, old "AA:" and new "AA" give "A".
                entry = entry.Remove(entry.Length - 1);
            }

            for (int i = 0; i < entry.Length; i++)
            {
                // Every third position must be a colon, and an insert shifts the rest right; for
                // example, "AABBC" becomes "AA:BB:C".
                if (i % 3 == 2 && entry[i] != ':')
                {
                    entry = entry.Insert(i, ":");
                }
            }

            //Handles auto insert of the last :
            if (entry.Length % 3 == 2 && entry.Length < macAddressLength + 5)
            {
                entry += ":";
            }
            return entry;
        }

        /// <summary>
        /// Gets or sets the barcode image.
        /// </summary>
        /// <value>The barcode image.</value>
        public ImageSource BarcodeImage
        {
            get
            {
                return barcodeImage;
            }
            private set
            {
                barcodeImage = value;
                NotifyPropertyChanged(nameof(BarcodeImage));
                // HasBluetoothString is derived from the image, so it must be notified together
                // with it.
                NotifyPropertyChanged(nameof(HasBluetoothString));
            }
        }

        public bool HasBluetoothString
        {
            get
            {
                return BarcodeImage != null;
            }
        }

        /// <summary>
        /// Refreshes the barcode image.
        /// </summary>
        public void RefreshProps()
        {
            // Same steps as ValidBluetoothMAC, but it uses the stored address and does not write
            // it back.
            if (IsValidBluetoothMAC(BluetoothMacAddress) || ComType != ComInputType.AndroidBT)
            {
                SdkHandler.SetSTCEnabledState(true);

                switch (ComType)
                {
                    case ComInputType.AndroidBT:
                        bluetoothProtocol = BluetoothProtocol.BT_PROTOCOL_SPP_HID;
                        break;

                    case ComInputType.iOSBTLE:
                        bluetoothProtocol = BluetoothProtocol.BT_PROTOCOL_SSI;
                        break;

                    case ComInputType.iOSMFI:
                        bluetoothProtocol = BluetoothProtocol.BT_PROTOCOL_MFI_SSI;
                        break;
                }

                if (SdkHandler.GetInstance() != null)
                {
                    byte[] imageData;
                    if (bluetoothProtocol == BluetoothProtocol.BT_PROTOCOL_SSI)
                    {
                        imageData = SdkHandler.GetBluetoothParingBarcode(barcodeType, bluetoothProtocol, scannerConfiguration);
                    }
                    else if (bluetoothProtocol == BluetoothProtocol.BT_PROTOCOL_MFI_SSI)
                    {
                        Stream stream = typeof(ConnectNewScannerViewModel).GetTypeInfo().Assembly.GetManifestResourceStream("ZalvaVik.Resources.Images.CS4070MFi_SSI.jpg");
                        using (var memoryStream = new System.IO.MemoryStream())
                        {
                            stream.CopyTo(memoryStream);
                            imageData = memoryStream.ToArray();
                            memoryStream.Dispose();
                        }
                    }
                    else
                    {
                        imageData = SdkHandler.GetBluetoothParingBarcode(barcodeType, bluetoothProtocol, scannerConfiguration, BluetoothMacAddress);
                    }

                    BarcodeImage = ImageSource.FromStream(() => new System.IO.MemoryStream(imageData));
                }
            }
            else
            {
                BarcodeImage = null;
            }

            NotifyPropertyChanged(nameof(HasBluetoothString));
            NotifyPropertyChanged(nameof(BarcodeImage));
        }

        /// <summary>
        /// Determines whether this bluetooth MAC Address is valid.
        /// </summary>
        /// <returns><c>true</c> if this bluetooth MAC Address is valid; otherwise, <c>false</c>.</returns>
        /// <param name="macAddress">MAC Address.</param>
        private bool IsValidBluetoothMAC(string macAddress)
        {
            System.Text.RegularExpressions.Regex regex =
            new System.Text.RegularExpressions.Regex("([a-fA-F0-9]{2}[:-]){5}([a-fA-F0-9]{2})");

            // The pattern is not anchored, so any text containing six colon- or dash-separated hex
            // pairs matches. A null argument makes IsMatch throw.
            return regex.IsMatch(macAddress);
        }

        /// <summary>
        /// Gets the barcode.
        /// </summary>
        /// <returns>The barcode.</returns>
        /// <param name="type">Type.</param>
        /// <param name="protocol">Protocol.</param>
        /// <param name="config">Config.</param>
        private ImageSource GetBarcode(PairingBarcodeType type, BluetoothProtocol protocol, ScannerConfiguration config, string bluetoothmac)
        {
            try
            {
                // Unlike the other paths, this one calls the SDK instance's method and turns any
                // exception into an alert with a null result.
                byte[] imageData = SdkHandler.GetInstance().GetBluetoothPairingBarcode(type, protocol, config, bluetoothmac);
                System.IO.MemoryStream stream = new System.IO.MemoryStream(imageData);
                BarcodeImage = ImageSource.FromStream(() => stream);
                return BarcodeImage;
            }
            catch (Exception e)
            {
                UserDialogs.Instance.Alert(e.Message, "Scan-To-Connect Error");
                return null;
            }
        }

        /// <summary>
        /// Raises the device connected event handler event.
        /// </summary>
        /// <param name="obj">Object.</param>
        /// <param name="args">Arguments.</param>
        public void OnDeviceConnectedEventHandler(object obj, EventArgs args)
        {
            // Display a message once the scanner is connected
            PrevioseConnectedScannerName = ((Scanner)obj).Name;
            // The sender must be a Scanner, or the casts throw InvalidCastException.
            UserDialogs.Instance.Alert("Scanner " + (((Scanner)obj).Name) + " connected", "Scanner Status", "OK");
        }
    }
}
