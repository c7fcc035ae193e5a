using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using ZalvaVik.API.Http;
using ZalvaVik.Models;
using ZalvaVik.Models.BC;
using ZalvaVik.Services;
using ZalvaVik.Views.BC;
using ZalvaVik.Views.POS;
using ZalvaVik.Views.Settings;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels
{
    /// <summary>
    /// View model of the start page: opens the POS, the web client and the profile page, and runs
    /// the cloud sign-in. The QR setup comes from the base (OpenQRScanningPageCommand).
    /// </summary>
    public class MainPageViewModel : BaseViewModel
    {
        private readonly AuthService _authService;

        public ICommand InitAppCommand { get; private set; }
        public ICommand OpenSettingsPageCommand { get; private set; }
        public ICommand SignInCommand { get; private set; }
        public ICommand ButtonCommandPOS { get; private set; }
        public ICommand ButtonCommandBC { get; private set; }

        /// <summary>
        /// The POS can open once a POS address is stored.
        /// </summary>
        public bool CanOpenPos
        {
            get { return !string.IsNullOrEmpty(SalesPOSURL); }
        }

        /// <summary>
        /// The web client can open once its address can be built from the settings.
        /// </summary>
        public bool CanOpenBc
        {
            get { return !string.IsNullOrEmpty(NavClientURL); }
        }

        /// <summary>
        /// The company picture fetched from the ERP (SettingsModel.Logo, Base64); null while none
        /// was fetched, so the page keeps its plain background.
        /// </summary>
        public ImageSource BackgroundImage
        {
            get
            {
                var logo = SettingsModel.Logo;
                if (string.IsNullOrEmpty(logo))
                {
                    return null;
                }
                byte[] imageBytes = Convert.FromBase64String(logo);
                return ImageSource.FromStream(() => new MemoryStream(imageBytes));
            }
        }

        public MainPageViewModel(INavigation navigation)
        {
            _navigation = navigation;
            _authService = new AuthService();

            InitAppCommand = new Command(async () => await InitApp());
            OpenSettingsPageCommand = new Command(async () => await _navigation.PushAsync(new SettingsPage()));
            SignInCommand = new Command(async () => await SignIn());
            ButtonCommandPOS = new Command(async () => await OpenPos());
            ButtonCommandBC = new Command(async () => await _navigation.PushModalAsync(new BcPage()));
        }

        /// <summary>
        /// A product and a server address are chosen, by the QR setup, the cloud sign-in or by
        /// hand.
        /// </summary>
        public bool IsConfigured()
        {
            return NavProduct != NavProductType.None && !string.IsNullOrEmpty(NavUrl);
        }

        /// <summary>
        /// Raises the values that other pages may have changed.
        /// </summary>
        public Task Refresh()
        {
            NotifyPropertyChanged(nameof(CanOpenPos));
            NotifyPropertyChanged(nameof(CanOpenBc));
            NotifyPropertyChanged(nameof(BackgroundImage));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs once after the permissions were asked. A configured device is registered again, so
        /// its device number and disable flag are current, and the company picture is fetched.
        /// </summary>
        private async Task InitApp()
        {
            if (IsConfigured())
            {
                await SetDeviceInfo();

                // BcSoapAPI logs a failure itself; the picture fetched before is then kept.
                var companyInfo = await BcSoapAPI.GetCompanyInfoAsync();
                if (companyInfo.IsOk && !string.IsNullOrEmpty(companyInfo.Value?.Base64Image))
                {
                    SettingsModel.Logo = companyInfo.Value.Base64Image;
                }
            }

            await Device.InvokeOnMainThreadAsync(Refresh);
        }

        /// <summary>
        /// Cloud sign-in. On success the product is set to BC SaaS and the environment list opens,
        /// which goes on to the company list; that page stores the POS address and returns here.
        /// </summary>
        private async Task SignIn()
        {
            bool isSigned = await _authService.SignInAsync(true);
            if (isSigned)
            {
                NavProduct = NavProductType.Buisness_Central_SaaS;
                await _navigation.PushAsync(new BCEnvironmentListPage(true));
            }
            else
            {
                UserDialogs.Instance.Alert("The sign-in to Business Central did not succeed. Check the connection and try again.", "Sign in");
            }
        }

        /// <summary>
        /// A device the maker's service has disabled shows the caption it gave instead of the POS.
        /// </summary>
        private async Task OpenPos()
        {
            if (SettingsModel.DisableDevice)
            {
                UserDialogs.Instance.Alert(SettingsModel.DisableDeviceErrorCaption, "Device disabled");
                return;
            }

            await _navigation.PushModalAsync(new PosPage());
        }
    }
}
