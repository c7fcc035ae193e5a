/*
 * Lists the device's paired Bluetooth devices so one can be picked, then hands the choice back and
 * closes the page. Refresh empties the collection and refills it from a platform-specific source.
 * On iOS that source is a dependency service, and on Android it is the plugin's bonded devices,
 * read only after Bluetooth permission is granted. Selecting a new non-null device sends its name
 * and address through MessagingCenter and pops the page. The receiving side is expected to
 * subscribe to sender type string and message "BTDeviceListPage".
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models.Bluetooth;
using ZalvaVik.Services;
using Plugin.Bluetooth;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels.Settings
{
    public class BTDeviceListViewModel : BaseViewModel
    {
        public BTDeviceListViewModel(INavigation navigation)
        {
            _navigation = navigation;
            PairedBtDevices = new ObservableCollection<BTDevicesModel>();
            RefreshCommand = new Command(async () => await Refresh());
        }

        private ObservableCollection<BTDevicesModel> pairedBtDevices;
        public ObservableCollection<BTDevicesModel> PairedBtDevices
        {
            get => pairedBtDevices;
            set    
            { 
                pairedBtDevices = value; 
                NotifyPropertyChanged("PairedBtDevices"); 
            }
        }

        /// <summary>
        /// Backing storage for SelectedDevice. Assigning it directly skips the message send and the
        /// navigation.
        /// </summary>
        private BTDevicesModel _selectedDevice { get; set; }
        public BTDevicesModel SelectedDevice
        {
            get { return _selectedDevice; }
            set
            {
                // Reassigning the same device does nothing, and setting null only raises the
                // notification. So a device already selected must be cleared before picking it
                // again will resend it.
                if (_selectedDevice != value)
                {
                    _selectedDevice = value;
                    if (value != null)
                        HandleSelectedItem();
                    NotifyPropertyChanged("SelectedDevice");
                }
            }
        }

        public ICommand RefreshCommand { get; set; }

        private bool isRefreshing;
        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set { isRefreshing = value; NotifyPropertyChanged("IsRefreshing"); }
        }

        /// <summary>
        /// The list is cleared first so that repeated refreshes do not duplicate entries. On a
        /// platform other than iOS or Android, it simply stays empty.
        /// </summary>
        public async Task Refresh()
        {
            PairedBtDevices.Clear();

            if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
            {
                // Getting all paired bluetooth devices of the iOS
                var pairedDevices = DependencyService.Get<IiOSBluetooth>().BoundedDevices();
                foreach (var device in pairedDevices)
                {
                    var dev = new BTDevicesModel();
                    dev.Name = device.Name;
                    dev.Address = device.Address;
                    PairedBtDevices.Add(dev);
                }
            }
            else if (Xamarin.Forms.Device.RuntimePlatform == "Android")
            {
                // If permission is denied, an alert is shown and the list stays empty.
                // IsRefreshing is still reset below.
                if (await PermissionService.AskBluetoothPermission())
                {
                    // Getting all paired bluetooth devices of the android
                    foreach (var device in CrossBluetooth.Current.BondedDevices)
                    {
                        var dev = new BTDevicesModel();
                        dev.Name = device.Name;
                        dev.Address = device.Address;
                        PairedBtDevices.Add(dev);
                    }
                }
                else
                {
                    UserDialogs.Instance.Alert("Can't fetch the paired becuase the bluetooth permission is not set.", "No Bluetooth permission!");
                }
            }
            // Reset on every path that completes, so a pull-to-refresh indicator stops spinning.
            IsRefreshing = false;
        }

        /// <summary>
        /// This runs before the SelectedDevice notification is raised. Because it is async void, a
        /// failure in PopAsync cannot reach the setter.
        /// </summary>
        private async void HandleSelectedItem()
        {
            // Index 0 is the name and index 1 is the address, and subscribers read the array in
            // that order.
            var message = new string[] { SelectedDevice.Name, SelectedDevice.Address };
            MessagingCenter.Send<string, string[]>("ZalvaVik", "BTDeviceListPage", message);
            await _navigation.PopAsync();
        }
    }
}
