using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using ZalvaVik.API.Http;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models;
using ZalvaVik.Models.BC;
using ZalvaVik.Models.Bluetooth;
using ZalvaVik.Models.Scanners;
using ZalvaVik.Models.Scanners.Scandit;
using ZalvaVik.UiWorkflow;
using ZalvaVik.Util;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels
{
    /// <summary>
    /// Base of the app's view models. The setting properties read and write SettingsModel
    /// directly and raise no change notice, so a page that shows a setting changed elsewhere must
    /// raise it itself (see the Refresh methods of the pages' view models).
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Set by every subclass constructor to the Navigation of the page it belongs to.
        /// </summary>
        protected INavigation _navigation;

        public event PropertyChangedEventHandler PropertyChanged;

        public BaseViewModel()
        {
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            NotifyPropertyChanged(propertyName);
        }

        #region Commands

        public ICommand ClosePageCommand => new Command(async () => await _navigation.PopAsync());

        public ICommand CloseModalPageCommand => new Command(async () => await _navigation.PopModalAsync());

        /// <summary>
        /// Scans the setup QR code and fills the connection settings from it (see ApplyQrSetup).
        /// A cancelled scan changes nothing.
        /// </summary>
        public ICommand OpenQRScanningPageCommand => new Command(async () => await OpenQRScanningPage());

        #endregion

        #region Connection settings

        public string NavUrl
        {
            get => SettingsModel.NavUrl;
            set => SettingsModel.NavUrl = value;
        }

        public string NavWSUrl
        {
            get => SettingsModel.NavWSUrl;
            set => SettingsModel.NavWSUrl = value;
        }

        public string NavUsername
        {
            get => SettingsModel.NavUsername;
            set => SettingsModel.NavUsername = value;
        }

        public string NavPassword
        {
            get => SettingsModel.NavPassword;
            set => SettingsModel.NavPassword = value;
        }

        public string NavTenant
        {
            get => SettingsModel.NavTenant;
            set => SettingsModel.NavTenant = value;
        }

        public string NavCompany
        {
            get => SettingsModel.NavCompany;
            set => SettingsModel.NavCompany = value;
        }

        public string NavToken
        {
            get => SettingsModel.NavToken;
            set => SettingsModel.NavToken = value;
        }

        public string NavApplicationFamily
        {
            get => SettingsModel.NavApplicationFamily;
            set => SettingsModel.NavApplicationFamily = value;
        }

        public string NavEnvironmentType
        {
            get => SettingsModel.NavEnvironmentType;
            set => SettingsModel.NavEnvironmentType = value;
        }

        public string NavEnvironmentTypeName
        {
            get => SettingsModel.NavEnvironmentTypeName;
            set => SettingsModel.NavEnvironmentTypeName = value;
        }

        public string NavCountryCode
        {
            get => SettingsModel.NavCountryCode;
            set => SettingsModel.NavCountryCode = value;
        }

        /// <summary>
        /// The account the app signs in with. It has no key of its own: it is the stored user name,
        /// which the cloud sign-in sets to the signed-in account.
        /// </summary>
        public string NavAccount
        {
            get => SettingsModel.NavUsername;
            set => SettingsModel.NavUsername = value;
        }

        /// <summary>
        /// The stored POS address. The setup pages build it with BcUrlHelper.CreatePOSUrl, unless
        /// the user edits it by hand.
        /// </summary>
        public string SalesPOSURL
        {
            get => SettingsModel.NavPOSUrl;
            set => SettingsModel.NavPOSUrl = value;
        }

        /// <summary>
        /// The web client address, built on every read from the stored settings. Empty while the
        /// URL or company is missing.
        /// </summary>
        public string NavClientURL
        {
            get
            {
                return BcUrlHelper.CreateBCUrl(NavProduct, NavUrl, NavTenant, NavCompany, NavEnvironmentTypeName, ViewType);
            }
        }

        public NavProductType NavProduct
        {
            get => SettingsModel.NavProduct;
            set => SettingsModel.NavProduct = value;
        }

        public PosClientType POSClientType
        {
            get => SettingsModel.POSClientType;
            set => SettingsModel.POSClientType = value;
        }

        public ViewType ViewType
        {
            get => SettingsModel.ViewType;
            set => SettingsModel.ViewType = value;
        }

        #endregion

        #region Scanner settings

        /// <summary>
        /// Assigning the same object again stores its current state, as SettingsModel writes the
        /// JSON of whatever it is given.
        /// </summary>
        public ScanditSettingsModel ScanditSettingsModel
        {
            get => SettingsModel.ScanditSettingsModel;
            set => SettingsModel.ScanditSettingsModel = value;
        }

        public SettingsEnum.ScannerTypeEnum ScannerType
        {
            get => SettingsModel.ScannerType;
            set => SettingsModel.ScannerType = value;
        }

        /// <summary>
        /// The Id of a ScannerInputTypeData entry, kept as a plain int.
        /// </summary>
        public int ScannerInputType
        {
            get => SettingsModel.ScannerInputType;
            set => SettingsModel.ScannerInputType = value;
        }

        public ComInputType ComType
        {
            get => SettingsModel.ComType;
            set => SettingsModel.ComType = value;
        }

        public string BluetoothMacAddress
        {
            get => SettingsModel.BluetoothMacAddress;
            set => SettingsModel.BluetoothMacAddress = value;
        }

        public string PrevioseConnectedScannerName
        {
            get => SettingsModel.PrevioseConnectedScannerName;
            set => SettingsModel.PrevioseConnectedScannerName = value;
        }

        /// <summary>
        /// True while the Zebra SDK wrapper holds a connected scanner.
        /// </summary>
        public bool ScannerConnected
        {
            get
            {
                return API.Scanners.Zebra.Barcode.Globals.ConnectedScanner != null;
            }
        }

        /// <summary>
        /// True once the Honeywell wrapper has opened a reader.
        /// </summary>
        public bool HoneywellScannerConnnected
        {
            get
            {
                return API.Scanners.Honeywell.Barcode.SdkHandler.IsConnected();
            }
        }

        /// <summary>
        /// Name of the connected Zebra scanner.
        /// </summary>
        public string ScannerName
        {
            get
            {
                var scanner = API.Scanners.Zebra.Barcode.Globals.ConnectedScanner;
                if (scanner != null)
                {
                    return scanner.Name;
                }
                return "No scanner connected";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The licence request carries the connection, the device id and the key stored so far.
        /// </summary>
        public ScannerLicenseModel GetScannerLicenseModel()
        {
            return new ScannerLicenseModel
            {
                NavUrl = NavUrl,
                NavWsUrl = NavWSUrl,
                NavUsername = NavUsername,
                NavPassword = NavPassword,
                NavTenant = NavTenant,
                NavCompany = NavCompany,
                Uuid = SettingsModel.DeviceUniqId,
                DeviceName = DeviceInfo.Name,
                ScanditBarcodeScannerAppKey = ScanditSettingsModel.ScanditBarcodeScannerAppKey
            };
        }

        /// <summary>
        /// Removes every stored setting; see SettingsModel.ClearAllData.
        /// </summary>
        public void ClearAppSettings()
        {
            SettingsModel.ClearAllData();
        }

        /// <summary>
        /// Registers this device and its setup with the maker's service. On an answer the device
        /// number and the disable flag it returns are stored; on a failure (already logged by
        /// ZenvoNexAPI) the stored values stay.
        /// </summary>
        public async Task SetDeviceInfo()
        {
            var deviceInfo = new DeviceInfoModel
            {
                NavUrl = NavUrl,
                NavWsUrl = NavWSUrl,
                NavUsername = NavUsername,
                NavPassword = NavPassword,
                NavTenant = NavTenant,
                NavCompany = NavCompany,
                NavClientType = POSClientType.ToString(),
                NavSalesPosurl = SalesPOSURL,
                NavSalesPosSignOutUrl = BcUrlHelper.GetSignOutUrl(NavProduct, NavUrl, NavTenant, NavCompany),
                NavSalesPoswsurl = SettingsModel.NavWSRequestUri,
                BtTarget = SettingsModel.BTPrinterAddress,
                BtDeviceName = SettingsModel.BTPrinterName,
                Appversion = DependencyService.Get<IAppVersionProvider>().AppVersion(),
                Uuid = SettingsModel.DeviceUniqId,
                DeviceName = DeviceInfo.Name,
                DeviceModel = DeviceInfo.Model,
                DeviceSystemName = DeviceInfo.Platform.ToString(),
                DeviceSystemVersion = DeviceInfo.Version.ToString(),
                ScanditBarcodeScannerAppKey = ScanditSettingsModel.ScanditBarcodeScannerAppKey,
                DeviceNo = SettingsModel.DeviceNo,
                ScannerType = (int)ScannerType
            };

            CaseSysInfoModel caseSysInfo = await ZenvoNexAPI.SetDeviceInfoAsync(deviceInfo);
            if (caseSysInfo != null)
            {
                SettingsModel.DeviceNo = caseSysInfo.DeviceNo;
                SettingsModel.DisableDevice = caseSysInfo.DisableDevice;
                SettingsModel.DisableDeviceErrorCaption = caseSysInfo.DisableDeviceErrorCaption;
            }
        }

        private async Task OpenQRScanningPage()
        {
            string qrText = await ZXingQrWorkflows.ScanQRCode();
            if (qrText == null)
            {
                return;
            }

            QrSetupModel qrSetup = QrSetupModel.FromJson(qrText);
            if (qrSetup == null)
            {
                UserDialogs.Instance.Alert("The scanned code does not hold a setup.", "Setup QR");
                return;
            }

            ApplyQrSetup(qrSetup);
            OnQrSetupApplied();

            // Not awaited, like BCSettingsPageViewModel.OnClosePage: the page need not wait for the
            // device registration.
            _ = Task.Run(async () => await SetDeviceInfo());
        }

        /// <summary>
        /// Tells the page's bindings which settings the QR setup changed. The sign-in sheet shows none; a page that
        /// shows them names its own bound properties (an empty name would re-read its picker lists too, which resets
        /// each picker).
        /// </summary>
        protected virtual void OnQrSetupApplied()
        {
        }

        /// <summary>
        /// The QR keys follow the order of the connection settings in SettingsModel: A NavUrl,
        /// B NavWSUrl, C NavUsername, D NavPassword, E NavTenant, F NavCompany, G NavDatabaseName,
        /// H ViewType, I ClientType, J POSClientType, K CustomPOSPageID and O NavProduct (numbers
        /// as stored). L, M and N were the retired ProductType, AuthenticationType and
        /// SolutionType and are not read. A missing key keeps the current value; without a product
        /// the on-premises product is taken, as this setup is offered for it. The POS address is
        /// then built from the result.
        /// </summary>
        private void ApplyQrSetup(QrSetupModel qrSetup)
        {
            if (qrSetup.A != null) NavUrl = qrSetup.A;
            if (qrSetup.B != null) NavWSUrl = qrSetup.B;
            if (qrSetup.C != null) NavUsername = qrSetup.C;
            if (qrSetup.D != null) NavPassword = qrSetup.D;
            if (qrSetup.E != null) NavTenant = qrSetup.E;
            if (qrSetup.F != null) NavCompany = qrSetup.F;
            if (qrSetup.G != null) SettingsModel.NavDatabaseName = qrSetup.G;

            int number;
            if (int.TryParse(qrSetup.H, out number)) ViewType = (ViewType)number;
            if (int.TryParse(qrSetup.I, out number)) SettingsModel.ClientType = number;
            if (int.TryParse(qrSetup.J, out number)) POSClientType = (PosClientType)number;
            if (int.TryParse(qrSetup.K, out number)) SettingsModel.CustomPOSPageID = number;

            if (int.TryParse(qrSetup.O, out number))
            {
                NavProduct = (NavProductType)number;
            }
            else if (NavProduct == NavProductType.None)
            {
                NavProduct = NavProductType.Buisness_Central_OnPrem;
            }

            SalesPOSURL = BcUrlHelper.CreatePOSUrl(NavProduct, NavUrl, POSClientType, NavTenant, NavCompany, NavEnvironmentTypeName, ViewType);
        }

        #endregion
    }
}
