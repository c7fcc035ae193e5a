using System;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using Plugin.Bluetooth;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models;
using ZalvaVik.Models.Adyen;
using ZalvaVik.Models.POS;
using ZalvaVik.Services;
using ZalvaVik.Views.Settings;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels.Settings
{
    /// <summary>
    /// View model of the profile page: device and app information, and the way to the account,
    /// scanner and printer setup.
    /// </summary>
    public class SettingsPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Set by Clear Temporary Data. The Android web view renderer reads it when it is next
        /// attached, clears its cache, history and cookies, and sets it back to false.
        /// </summary>
        public static bool DeleteCache { get; set; }

        public ICommand ShowSettingsUICommand { get; private set; }
        public ICommand OpenBCSettingsPageCommand { get; private set; }
        public ICommand OpenScannersPageCommand { get; private set; }
        public ICommand TestPrintCommand { get; private set; }
        public ICommand OpenBTDeviceListPageCommand { get; private set; }
        public ICommand ClearAppSettingsCommand { get; private set; }
        public ICommand ClearTempCommand { get; private set; }

        public string DeviceAppInformation
        {
            get
            {
                return $"{DeviceInfo.Manufacturer} {DeviceInfo.Model} ({DeviceInfo.Platform} {DeviceInfo.Version}) - App version {DependencyService.Get<IAppVersionProvider>().AppVersion()}";
            }
        }

        public string DeviceNoInformation
        {
            get
            {
                return $"Device No.: {SettingsModel.DeviceNo}";
            }
        }

        public string BTPrinterName
        {
            get
            {
                return SettingsModel.BTPrinterName;
            }
        }

        public string SelectedAdyenIntegrationType
        {
            get
            {
                return SettingsModel.AdyenIntegrationType.UIName();
            }
        }

        /// <summary>
        /// The Adyen services (boarding, terminal API) are implemented by the Android head only.
        /// </summary>
        public bool ShowAdyen
        {
            get
            {
                return Device.RuntimePlatform == Device.Android;
            }
        }

        public SettingsPageViewModel(INavigation navigation)
        {
            _navigation = navigation;

            ShowSettingsUICommand = new Command(() => AppInfo.ShowSettingsUI());
            OpenBCSettingsPageCommand = new Command(async () => await _navigation.PushAsync(new BCAccountSettingsPage()));
            OpenScannersPageCommand = new Command(async () => await _navigation.PushAsync(new ScannersPage()));
            TestPrintCommand = new Command(async () => await TestPrint());
            OpenBTDeviceListPageCommand = new Command(async () => await _navigation.PushAsync(new BTDeviceListPage()));
            ClearAppSettingsCommand = new Command(() => { ClearAppSettings(); Refresh(); });
            ClearTempCommand = new Command(() => ClearTemp());

            // The device list page sends [name, address] of the chosen printer and pops itself.
            MessagingCenter.Subscribe<string, string[]>(this, "BTDeviceListPage", (sender, device) =>
            {
                // Android's Bluetooth print reuses an open connection, so the one to the former printer is closed.
                if (Device.RuntimePlatform == Device.Android && device[1] != SettingsModel.BTPrinterAddress)
                {
                    CrossBluetooth.Current.Disconnect();
                }
                SettingsModel.BTPrinterName = device[0];
                SettingsModel.BTPrinterAddress = device[1];
                NotifyPropertyChanged(nameof(BTPrinterName));
            });
        }

        /// <summary>
        /// Raises every shown value, as the pages opened from here change the settings behind
        /// them.
        /// </summary>
        public void Refresh()
        {
            NotifyPropertyChanged(nameof(DeviceAppInformation));
            NotifyPropertyChanged(nameof(DeviceNoInformation));
            NotifyPropertyChanged(nameof(NavAccount));
            NotifyPropertyChanged(nameof(ScannerName));
            NotifyPropertyChanged(nameof(BTPrinterName));
            NotifyPropertyChanged(nameof(SelectedAdyenIntegrationType));
            NotifyPropertyChanged(nameof(ShowAdyen));
        }

        /// <summary>
        /// Drops the cached item lookups now; the web view's cache and cookies go when the POS
        /// page next opens (DeleteCache).
        /// </summary>
        private void ClearTemp()
        {
            DeleteCache = true;
            BarcodeDataStore.ClearData();
            BarcodeDataStore.ClearData(true);
        }

        /// <summary>
        /// Prints a short test slip on the chosen Bluetooth printer; TestPrint adds the feed and
        /// the cut.
        /// </summary>
        private async Task TestPrint()
        {
            if (string.IsNullOrEmpty(SettingsModel.BTPrinterAddress))
            {
                UserDialogs.Instance.Alert("Bluetooth printer is not configurated. Please use Connect a printer first.", "Bluetooth Print Error");
                return;
            }

            var testPrint = new LocalPrintModel
            {
                RequestType = "BLUETOOTH",
                PrintJob = Convert.ToBase64String(Encoding.UTF8.GetBytes($"Test print\n{SettingsModel.BTPrinterName}\n{DateTime.Now}\n")),
                TestPrint = true
            };

            using (var loader = UserDialogs.Instance.Loading("Printing..", null, null, true, MaskType.Black))
            {
                await PrintService.BluetoothPrint((result) =>
                {
                    if (!string.IsNullOrEmpty(result))
                    {
                        Device.InvokeOnMainThreadAsync(() =>
                        {
                            UserDialogs.Instance.Alert(result, "Bluetooth Print Error");
                        });
                    }
                }, testPrint);
            }
        }
    }
}
