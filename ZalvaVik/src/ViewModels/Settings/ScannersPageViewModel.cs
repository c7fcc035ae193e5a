// Ignore Spelling: Scandit

using Acr.UserDialogs;
using Honeywell.AIDC.CrossPlatform;
using ZalvaVik.API.Http;
using ZalvaVik.API.Responses.Scanners.Settings;
using ZalvaVik.API.Scanners.Honeywell;
using ZalvaVik.API.Scanners.Zebra.Barcode;
using ZalvaVik.Models;
using ZalvaVik.Models.Scanners;
using ZalvaVik.Services;
using ZalvaVik.Views.Settings.Zebra.Barcode.Connect;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using static Honeywell.AIDC.CrossPlatform.BarcodeReader;

namespace ZalvaVik.ViewModels.Settings
{
    public class ScannersPageViewModel : BaseViewModel
    {
        private ScannerTypeModel selectedScannerType;

        public IList<ScannerTypeModel> ScannerTypes
        {
            get
            {
                return ScannerTypeData.ScannerTypes;
            }
        }
        public ScannerTypeModel SelectedScannerType
        {
            get
            {
                this.selectedScannerType = this.ScannerTypes.FirstOrDefault(x => x.Id == (int)ScannerType);
                return this.selectedScannerType;
            }
            set
            {
                // The setter runs only when the new model differs from the cached one, so
                // assigning the current selection raises no notifications and has no side effects.
                if (this.selectedScannerType != value)
                {
                    //Save old selected value to reset some specific scanner types later on.
                    var previouslySelectedScannerType = this.selectedScannerType;

                    this.selectedScannerType = value;
                    // The model Id is cast directly to the enum, so each entry's Id in
                    // ScannerTypes must equal the numeric value of the scanner type it represents.
                    // Persisting happens through the ScannerType property, not through the cached
                    // field.
                    ScannerType = (SettingsEnum.ScannerTypeEnum)this.selectedScannerType.Id;

                    // Each case sets all four visibility flags so only one settings panel, or
                    // none, stays shown. An enum value with no case leaves the flags as they were.
                    switch (ScannerType)
                    {
                        case SettingsEnum.ScannerTypeEnum.None:
                            CameraSettingsIsVisible = false;
                            ZebraSettingsIsVisible = false;
                            HoneywellSettingsIsVisible = false;
                            HIDSettingsIsVisible = false;
                            break;
                        case SettingsEnum.ScannerTypeEnum.Camera:
                            CameraSettingsIsVisible = true;
                            ZebraSettingsIsVisible = false;
                            HoneywellSettingsIsVisible = false;
                            HIDSettingsIsVisible = false;
                            break;
                        case SettingsEnum.ScannerTypeEnum.Zebra:
                            CameraSettingsIsVisible = false;
                            ZebraSettingsIsVisible = true;
                            HoneywellSettingsIsVisible = false;
                            HIDSettingsIsVisible = false;
                            break;
                        case SettingsEnum.ScannerTypeEnum.Honeywell:
                            CameraSettingsIsVisible = false;
                            ZebraSettingsIsVisible = false;
                            HoneywellSettingsIsVisible = true;
                            HIDSettingsIsVisible = false;
                            // ConnectHoneywellReader is async void and is not awaited, so the
                            // setter finishes before the reader exists. The reader's own follow-up
                            // notification arrives later.
                            ConnectHoneywellReader();
                            break;
                        case SettingsEnum.ScannerTypeEnum.ZebraDataWedge:
                            // DataWedge is refused on iOS. The nested assignment on the next line
                            // re-enters this setter with the previous model, which restores
                            // ScannerType and the flags and raises its own notifications. The
                            // return then stops the outer call from overwriting that state.
                            if (DeviceInfo.Platform == DevicePlatform.iOS)
                            {
                                UserDialogs.Instance.Alert("This device does not support this type of scanner.", "Platform error");
                                SelectedScannerType = previouslySelectedScannerType;
                                return;
                            }

                            // Manufacturer, name and model are each lowercased and searched for
                            // the word, so "Zebra Technologies" matches. A miss only warns; the
                            // selection still goes through.
                            if (!(DeviceInfo.Manufacturer.ToLower().Contains("zebra") || DeviceInfo.Name.ToLower().Contains("zebra") || DeviceInfo.Model.ToLower().Contains("zebra")))
                            {
                                UserDialogs.Instance.Alert("This device was not detected as a Zebra device with Datawedge app. If this is not the case, simply ignore the warning.", "Warning");
                            }

                            CameraSettingsIsVisible = false;
                            ZebraSettingsIsVisible = false;
                            HoneywellSettingsIsVisible = false;
                            HIDSettingsIsVisible = false;
                            break;
                        case SettingsEnum.ScannerTypeEnum.HID:
                            // Same iOS refusal as DataWedge: revert through a nested setter call,
                            // then return.
                            if (DeviceInfo.Platform == DevicePlatform.iOS)
                            {
                                UserDialogs.Instance.Alert("This device does not support this type of scanner.", "Platform error");
                                SelectedScannerType = previouslySelectedScannerType;
                                return;
                            }

                            CameraSettingsIsVisible = false;
                            ZebraSettingsIsVisible = false;
                            HoneywellSettingsIsVisible = false;
                            HIDSettingsIsVisible = true;
                            break;
                    }

                    if (this.ScanditSettingsModel != null)
                    {
                        // The Scandit key counts as activated only while the camera panel is shown
                        // and a key is stored. For example, switching from Camera to Zebra with a
                        // key present turns it off, and switching back turns it on again.
                        ScanditSettingsModel.ScanditBarcodeScannerAppKeyActivated = CameraSettingsIsVisible && !string.IsNullOrEmpty(ScanditSettingsModel.ScanditBarcodeScannerAppKey);
                        NotifyPropertyChanged(nameof(ScanditSettingsModel));
                    }
                    NotifyPropertyChanged(nameof(SelectedScannerType));
                }
            }
        }

        /// <summary>
        /// Exposes SettingsModel.UseNewScanEndpoint under this name for binding, raising a change
        /// notification on every set.
        /// </summary>
        public bool UseNewJsScanEndpoint
        {
            get => SettingsModel.UseNewScanEndpoint;
            set
            {
                SettingsModel.UseNewScanEndpoint = value;
                NotifyPropertyChanged(nameof(UseNewJsScanEndpoint));
            }
        }

        /// <summary>
        /// Alerts when the Honeywell SDK reports zero connected readers, or when the query throws,
        /// using the exception message. It returns nothing to callers, and success is silent.
        /// </summary>
        private async void TestScannerConnection()
        {
            try
            {
                var readersAvailable = await BarcodeReader.GetConnectedBarcodeReaders();

                if (readersAvailable.Count == 0)
                {
                    UserDialogs.Instance.Alert(
                        $"Unable to connect to internal scanner",
                        "Honeywell Error");
                    return;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert(ex.Message, "Honeywell Error");
            }
        }

        /// <summary>
        /// Creates the shared reader of the internal Honeywell scanner, which the symbology
        /// settings write to; the settings button is enabled once it exists.
        /// </summary>
        private async void ConnectHoneywellReader()
        {
            await API.Scanners.Honeywell.Barcode.SdkHandler.GetConnectedReader();
            // Raised only after the awaited call completes, so a binding on
            // HoneywellScannerConnnected re-reads once the reader call has returned.
            NotifyPropertyChanged(nameof(HoneywellScannerConnnected));
        }

        /// <summary>
        /// Returns the shared list from ScannerInputTypeData on each read.
        /// </summary>
        public IList<ScannerInputTypeModel> ScannerInputTypes { get => ScannerInputTypeData.ScannerInputTypes; }

        private ScannerInputTypeModel selectedScannerInputType;

        public ScannerInputTypeModel SelectedScannerInputType
        {
            get
            {
                // The stored ScannerInputType is compared to Id without a cast. If no entry
                // matches, the getter returns null and caches that null.
                this.selectedScannerInputType = this.ScannerInputTypes.FirstOrDefault(x => x.Id == ScannerInputType);
                return this.selectedScannerInputType;
            }
            set
            {
                if (this.selectedScannerInputType != value)
                {
                    // The input type is written through to ScannerInputType, so the getter's
                    // lookup finds this entry again later.
                    this.selectedScannerInputType = value;
                    ScannerInputType = this.selectedScannerInputType.Id;
                    NotifyPropertyChanged(nameof(SelectedScannerType));
                }
            }
        }

        private bool cameraSettingsIsVisible = false;
        /// <summary>
        /// Each visibility setter raises its notification on every assignment, even when the value
        /// is unchanged.
        /// </summary>
        public bool CameraSettingsIsVisible
        {
            get
            {
                return this.cameraSettingsIsVisible;
            }
            set
            {
                this.cameraSettingsIsVisible = value;
                NotifyPropertyChanged(nameof(CameraSettingsIsVisible));
            }
        }

        private bool zebraSettingsIsVisible = false;
        public bool ZebraSettingsIsVisible
        {
            get
            {
                return this.zebraSettingsIsVisible;
            }
            set
            {
                this.zebraSettingsIsVisible = value;
                NotifyPropertyChanged(nameof(ZebraSettingsIsVisible));
            }
        }

        private bool honeywellSettingsIsVisible = false;
        public bool HoneywellSettingsIsVisible
        {
            get
            {
                return this.honeywellSettingsIsVisible;
            }
            set
            {
                this.honeywellSettingsIsVisible = value;
                NotifyPropertyChanged(nameof(HoneywellSettingsIsVisible));
            }
        }

        private bool hidSettingsIsVisible = false;
        public bool HIDSettingsIsVisible
        {
            get
            {
                return this.hidSettingsIsVisible;
            }
            set
            {
                this.hidSettingsIsVisible = value;
                NotifyPropertyChanged(nameof(HIDSettingsIsVisible));
            }
        }

        /// <summary>
        /// All commands are created once in the constructor; the private setters keep bindings from
        /// replacing them.
        /// </summary>
        public ICommand RequestScannerLicenseCommand { get; private set; }
        public ICommand ListScannersCommand { get; private set; }
        public ICommand ScanToConnectCommand { get; private set; }
        public ICommand SetScannerConnectionTimeCommand { get; private set; }
        public ICommand BeeperSettingsCommand { get; private set; }
        public ICommand SymbologiesSettingsCommand { get; private set; }
        public ICommand DefaultSettingsCommand { get; private set; }
        public ICommand DisconnectScannerCommand { get; private set; }
        public ICommand HIDSuffixCommand { get; private set; }
        public ICommand HIDPrefixCommand { get; private set; }
        public ICommand LookupScannersCommand { get; private set; }

        /// <summary>
        /// The navigation must be stored before any command can run, because most commands push
        /// pages through it.
        /// </summary>
        public ScannersPageViewModel(INavigation navigation)
        {
            _navigation = navigation;

            //Set Scanditlicense
            RequestScannerLicenseCommand = new Command(() => RequestScannerLicense());

            ListScannersCommand = new Command(() => ListScanners());

            ScanToConnectCommand = new Command(() => ScanToConnect());

            // The command parameter from the binding is passed through unchanged. The bool result
            // of SetScannerConnectionTime is discarded here.
            SetScannerConnectionTimeCommand = new Command((x) => SetScannerConnectionTime(x));

            BeeperSettingsCommand = new Command(() => BeeperSettings());

            SymbologiesSettingsCommand = new Command(() => SymbologiesSettings());

            DefaultSettingsCommand = new Command(() => DefaultSettings());

            DisconnectScannerCommand = new Command(() => DisconnectScanner());

            HIDSuffixCommand = new Command(() => HIDSuffix());

            HIDPrefixCommand = new Command(() => HIDPrefix());

            LookupScannersCommand = new Command(() => LookupScanners());

            // The panel flags are derived from the stored ScannerType at construction, because the
            // SelectedScannerType setter only runs on user changes.
            InitScannerTypesUI();
        }

        /// <summary>
        /// PromptAsync shows the current prefix as placeholder text. Only Ok stores the entered
        /// value, which may be empty; Cancel leaves the prefix unchanged.
        /// </summary>
        private async void HIDPrefix()
        {
            var result = await UserDialogs.Instance.PromptAsync("Enter a prefix that seperates scanned results", "HID Prefix", "Ok", "Cancel", $"Current prefix: '{SettingsModel.HIDScannerPrefix}'");
            if (result.Ok)
            {
                SettingsModel.HIDScannerPrefix = result.Value;
            }
        }
        /// <summary>
        /// Same prompt flow as HIDPrefix, for the suffix setting.
        /// </summary>
        private async void HIDSuffix()
        {
            var result = await UserDialogs.Instance.PromptAsync("Enter a suffix that seperates scanned results", "HID Suffix", "Ok", "Cancel", $"Current suffix: '{SettingsModel.HIDScannerSuffix}'");
            if (result.Ok)
            {
                SettingsModel.HIDScannerSuffix = result.Value;
            }
        }

        private void ScanToConnect()
        {
            // The push is not awaited, so the command returns before navigation completes.
            _navigation.PushAsync(new ConnectNewScannerPage());
        }

        /// <summary>
        /// Mirrors the setter's switch for the already stored type, but without the iOS checks, the
        /// Zebra warning or the Scandit key update. It still starts the Honeywell reader
        /// connection.
        /// </summary>
        void InitScannerTypesUI()
        {
            switch (ScannerType)
            {
                case SettingsEnum.ScannerTypeEnum.None:
                    CameraSettingsIsVisible = false;
                    ZebraSettingsIsVisible = false;
                    HoneywellSettingsIsVisible = false;
                    HIDSettingsIsVisible = false;
                    break;
                case SettingsEnum.ScannerTypeEnum.Camera:
                    CameraSettingsIsVisible = true;
                    ZebraSettingsIsVisible = false;
                    HoneywellSettingsIsVisible = false;
                    HIDSettingsIsVisible = false;
                    break;
                case SettingsEnum.ScannerTypeEnum.Zebra:
                    CameraSettingsIsVisible = false;
                    ZebraSettingsIsVisible = true;
                    HoneywellSettingsIsVisible = false;
                    HIDSettingsIsVisible = false;
                    break;
                case SettingsEnum.ScannerTypeEnum.Honeywell:
                    CameraSettingsIsVisible = false;
                    ZebraSettingsIsVisible = false;
                    HoneywellSettingsIsVisible = true;
                    HIDSettingsIsVisible = false;
                    ConnectHoneywellReader();
                    break;
                case SettingsEnum.ScannerTypeEnum.ZebraDataWedge:
                    CameraSettingsIsVisible = false;
                    ZebraSettingsIsVisible = false;
                    HoneywellSettingsIsVisible = false;
                    HIDSettingsIsVisible = false;
                    break;
                case SettingsEnum.ScannerTypeEnum.HID:
                    CameraSettingsIsVisible = false;
                    ZebraSettingsIsVisible = false;
                    HoneywellSettingsIsVisible = false;
                    HIDSettingsIsVisible = true;
                    break;
            }
        }

        /// <summary>
        /// Requests a key from ZenvoNexAPI using the model built by GetScannerLicenseModel. A
        /// non-blank reply is stored and marked activated. A null, empty or whitespace reply clears
        /// the key, deactivates it and shows an alert.
        /// </summary>
        private async void RequestScannerLicense()
        {
            string returnString = await ZenvoNexAPI.GetScannerLicenseKeyAsync(GetScannerLicenseModel());

            if (!string.IsNullOrWhiteSpace(returnString))
            {
                ScanditSettingsModel.ScanditBarcodeScannerAppKey = returnString;
                ScanditSettingsModel.ScanditBarcodeScannerAppKeyActivated = true;
                ScanditSettingsModel = ScanditSettingsModel;
            }
            else
            {
                ScanditSettingsModel.ScanditBarcodeScannerAppKey = string.Empty;
                ScanditSettingsModel.ScanditBarcodeScannerAppKeyActivated = false;
                ScanditSettingsModel = ScanditSettingsModel;
                UserDialogs.Instance.Alert("There is no licens", null);
            }

            // Raised in both branches so the bound key and activation state refresh.
            NotifyPropertyChanged(nameof(ScanditSettingsModel));
        }

        /// <summary>
        /// The parameter must be a boxed int. For example, 30 sets the timeout to 30 seconds and
        /// returns true, while a string "30" or a boxed long fails the unboxing cast, which is
        /// caught, and returns false with the global unchanged.
        /// </summary>
        public bool SetScannerConnectionTime(object x)
        {
            try
            {
                Globals.ScannerConnectionTimeoutSeconds = (int)x;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Raises notifications so bindings re-read these properties. SelectedScannerType
        /// re-derives its model from ScannerType when read.
        /// </summary>
        public void RefreshProperties()
        {
            NotifyPropertyChanged(nameof(ScannerConnected));
            NotifyPropertyChanged(nameof(ScannerName));
            NotifyPropertyChanged(nameof(ScannerTypes));
            NotifyPropertyChanged(nameof(HIDSettingsIsVisible));
            NotifyPropertyChanged(nameof(HoneywellScannerConnnected));
            NotifyPropertyChanged(nameof(SelectedScannerType));
            NotifyPropertyChanged(nameof(CameraSettingsIsVisible));
            NotifyPropertyChanged(nameof(ZebraSettingsIsVisible));
        }

        /// <summary>
        /// Opens the connection page without awaiting the push; LookupScanners opens the same page
        /// for input type 0.
        /// </summary>
        private void ListScanners()
        {
            _navigation.PushAsync(new ConnectPage());
        }

        private void BeeperSettings()
        {
            _navigation.PushAsync(new Views.Settings.Zebra.Barcode.BeeperSettingsPage());
        }

        /// <summary>
        /// Id 1 opens the camera symbology page, Id 2 the Zebra one and Id 3 the Honeywell one; any
        /// other Id opens nothing. This reads the backing field, which is filled by the getter or
        /// setter of SelectedScannerType.
        /// </summary>
        private void SymbologiesSettings()
        {
            // Separate if checks are used, but only one can match because a single Id is tested.
            if (selectedScannerType.Id == 1)
            {
                _navigation.PushAsync(new Views.Settings.Scandit.Settings.SymbologiesSettingsPage());
            }
            if (selectedScannerType.Id == 2)
            {
                _navigation.PushAsync(new Views.Settings.Zebra.Barcode.SymbologiesSettingsPage());
            }
            if (selectedScannerType.Id == 3)
            {
                _navigation.PushAsync(new Views.Settings.Honeywell.Settings.SymbologiesSettingsPage());
            }
        }

        private async void DefaultSettings()
        {
            // With no connected scanner the command does nothing and gives no feedback.
            if (Globals.ConnectedScanner != null)
            {
                // Awaited inside async void, so callers cannot observe completion or exceptions.
                await ScannerExtentions.SetSolraLiaParameters(Globals.ConnectedScanner);
            }
        }

        private void DisconnectScanner()
        {
            // Disconnects only an existing scanner. The refresh below runs either way, so bound
            // connection state is re-read even when nothing was connected.
            if (Globals.ConnectedScanner != null)
            {
                Globals.ConnectedScanner.Disconnect();
            }
            RefreshProperties();
        }

        /// <summary>
        /// Event handler that only re-reads bound properties. The sender and arguments are ignored.
        /// </summary>
        private void OnScannerConnected(object scannerObject, EventArgs eventArg)
        {
            RefreshProperties();
        }

        /// <summary>
        /// Same as OnScannerConnected, refreshing bindings after a disconnect.
        /// </summary>
        private void OnScannerDisconnected(object scannerObject, EventArgs eventArg)
        {
            RefreshProperties();
        }

        /// <summary>
        /// Only input type Id 0 leads to the connection page. Any other Id shows an alert and stays
        /// on this page.
        /// </summary>
        private void LookupScanners()
        {
            if (this.SelectedScannerInputType.Id == 0)
            {
                _navigation.PushAsync(new ConnectPage());
                return;
            }
            UserDialogs.Instance.Alert("Please select a valid Scanner input type.", "Select input type");
        }
    }
}
