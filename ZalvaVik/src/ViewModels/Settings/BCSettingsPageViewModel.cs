/*
 * Presents the BC connection settings for a settings page. It offers picker name lists and
 * selected values, plus URL, tenant, company and environment fields, and each setter stores the
 * value and raises a change notification. Almost every setter then calls UpdatePOSUrl, which
 * rebuilds the POS URL from the current fields unless manual editing is switched on. Commands open
 * the environment and company list pages, signing in first where the code requires it. Sign-out
 * clears the stored connection fields and returns to the root page. Refresh re-raises
 * notifications for all bound properties, and it runs after a QR setup is applied.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using ZalvaVik.Models;
using ZalvaVik.Models.BC;
using ZalvaVik.Services;
using ZalvaVik.Util;
using ZalvaVik.Views.Settings;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels.Settings
{
    public class BCSettingsPageViewModel : BaseViewModel
    {

        /// <summary>
        /// The names come from GetUINamesList on every read, so the picker shows whatever that
        /// helper returns at binding time.
        /// </summary>
        public List<string> NavProducts
        {
            get { return Models.BC.NavProducts.GetUINamesList(); }
        }
        public NavProductType SelectedNavProduct
        {
            get => NavProduct;
            // The value is stored before UpdatePOSUrl runs because UpdatePOSUrl reads
            // SelectedNavProduct back. If the order were swapped, the URL would be built from the
            // previous product.
            set
            {
                NavProduct = value;
                NotifyPropertyChanged("SelectedNavProduct");
                UpdatePOSUrl();
            }
        }


        public List<string> ViewTypes
        {
            get { return Models.BC.ViewTypes.GetUINamesList(); }
        }
        public ViewType SelectedViewType
        {
            get => ViewType;
            set { ViewType = value; NotifyPropertyChanged("SelectedViewType"); UpdatePOSUrl(); }
        }

        public List<string> POSClientTypes
        {
            get { return PosClientTypes.GetUINamesList(); }
        }
        public PosClientType SelectedPOSClientType
        {
            get => POSClientType;
            set
            {
                POSClientType = value;
                NotifyPropertyChanged("SelectedPOSClientType");
                UpdatePOSUrl();
            }
        }
        /// <summary>
        /// The value is kept on SettingsModel rather than on the inherited fields the other
        /// properties use. It still triggers a URL rebuild.
        /// </summary>
        public int CustomPOSPageID
        {
            get => SettingsModel.CustomPOSPageID;
            set { SettingsModel.CustomPOSPageID = value; NotifyPropertyChanged("CustomPOSPageID"); UpdatePOSUrl(); }
        }
        public string NavUrlProp
        {
            get { return NavUrl; }
            set { NavUrl = value; NotifyPropertyChanged("NavUrlProp"); UpdatePOSUrl(); }
        }
        public string NavTenantProp
        {
            get { return NavTenant; }
            set { NavTenant = value; NotifyPropertyChanged("NavTenantProp"); UpdatePOSUrl(); }
        }
        public string NavCompanyProp
        {
            get { return NavCompany; }
            set { NavCompany = value; NotifyPropertyChanged("NavCompanyProp"); UpdatePOSUrl(); }
        }
        public string NavEnvironmentTypeProp
        {
            get { return NavEnvironmentType; }
            set
            {
                NavEnvironmentType = value;
                NotifyPropertyChanged("NavEnvironmentTypeProp");
                UpdatePOSUrl();
            }
        }

        public string NavEnvironmentTypeNameProp
        {
            get { return NavEnvironmentTypeName; }
            set
            {
                NavEnvironmentTypeName = value;
                NotifyPropertyChanged("NavEnvironmentTypeNameProp");
                UpdatePOSUrl();
            }
        }

        /// <summary>
        /// When true, UpdatePOSUrl leaves NavPOSUrlProp alone, so a URL the user typed by hand
        /// survives later field changes. Setting this flag does not rebuild the URL itself, so
        /// switching it back to false keeps the typed URL until another field changes.
        /// </summary>
        private bool editPOSUrl;
        public bool EditPOSUrl
        {
            get { return editPOSUrl; }
            set { editPOSUrl = value; NotifyPropertyChanged("EditPOSUrl"); }
        }

        /// <summary>
        /// Written both by the user through binding and by UpdatePOSUrl. Neither path calls
        /// UpdatePOSUrl again, so there is no recursion.
        /// </summary>
        public string NavPOSUrlProp
        {
            get { return SettingsModel.NavPOSUrl; }
            set { SettingsModel.NavPOSUrl = value; NotifyPropertyChanged("NavPOSUrlProp"); }
        }

        /// <summary>
        /// Each read of this property, and of the command properties below, builds a new Command
        /// instance.
        /// </summary>
        public ICommand OpenBCSCompaniesPageCommand
        {
            get { return new Command(() => OpenBCSCompaniesPage()); }
        }
        public ICommand ClearAppSettingsCommand => new Command(() => ClearAppSettings());

        public ICommand SignOutCommand
        {
            get { return new Command(async () => await SignOutAsync()); }
        }

        public ICommand SelectEnvironmentCommand
        {
            get { return new Command(async () => await SelectEnvironment()); }
        }

        public ICommand SelectCompanyCommand
        {
            get { return new Command(async () => await SelectCompany()); }
        }

        private readonly AuthService _authService;
        public BCSettingsPageViewModel(INavigation navigation)
        {
            _authService = new AuthService();
            _navigation = navigation;
        }

        /// <summary>
        /// Raises notifications even for values not set through this class's setters. This lets a
        /// bound page re-read settings that were changed elsewhere, such as by QR setup.
        /// </summary>
        internal void Refresh()
        {
            NotifyPropertyChanged("SelectedNavProduct");
            NotifyPropertyChanged("SelectedPOSClientType");
            NotifyPropertyChanged("CustomPOSPageID");
            NotifyPropertyChanged("SelectedViewType");
            NotifyPropertyChanged("NotReadOnlyPOSUrl");
            NotifyPropertyChanged("NavUrlProp");
            NotifyPropertyChanged("NavTenantProp");
            NotifyPropertyChanged("NavWSUrl");
            NotifyPropertyChanged("NavPassword");
            NotifyPropertyChanged("NavUsername");
            NotifyPropertyChanged("NavCompanyProp");
            NotifyPropertyChanged("NavEnvironmentTypeProp");
            NotifyPropertyChanged("NavEnvironmentTypeNameProp");
            NotifyPropertyChanged("NavPOSUrlProp");
        }

        protected override void OnQrSetupApplied() => Refresh();

        internal void OnClosePage()
        {
            // SetDeviceInfo runs on a thread-pool task that is not awaited. Closing the page does
            // not wait for it, and its exceptions are not seen by this method.
            Task.Run(async () =>
            {
                await SetDeviceInfo();
            });
        }

        internal void OpenBCSCompaniesPage()
        {
            // PushAsync is not awaited, so this returns before navigation finishes.
            _navigation.PushAsync(new CompanyListPage(false));
        }

        private async Task SelectEnvironment()
        {
            // Signs in first with the argument true and only then pushes the environment list. If
            // SignInAsync throws, the page is never pushed.
            await _authService.SignInAsync(true);
            await _navigation.PushAsync(new BCEnvironmentListPage(false));
        }
        private async Task SelectCompany()
        {
            // Only the Buisness_Central_SaaS product signs in before the company list is shown.
            // Every other product goes straight to the page.
            if (SelectedNavProduct == NavProductType.Buisness_Central_SaaS)
            {
                await _authService.SignInAsync(true);
            }
            await _navigation.PushAsync(new CompanyListPage(false));
        }

        /// <summary>
        /// For example, with EditPOSUrl false, setting NavCompanyProp rebuilds the URL from the
        /// product, base URL, client type, tenant, company, environment name and view type.
        /// NavEnvironmentTypeProp and CustomPOSPageID also call this method but are not among the
        /// arguments passed.
        /// </summary>
        private void UpdatePOSUrl()
        {
            if (!EditPOSUrl)
            {
                NavPOSUrlProp = BcUrlHelper.CreatePOSUrl(SelectedNavProduct, NavUrlProp, SelectedPOSClientType, NavTenantProp, NavCompanyProp, NavEnvironmentTypeNameProp, SelectedViewType);
            }
        }
        private async Task SignOutAsync()
        {
            // The loading dialog is shown and hidden through the main thread because this method
            // is awaited from a command and may resume off the UI thread.
            await Device.InvokeOnMainThreadAsync(() => UserDialogs.Instance.ShowLoading("Signing out.."));
            // The assignments below write the inherited fields directly, not the Prop setters. So
            // they raise no notifications here and do not rebuild the POS URL.
            if(NavProduct == NavProductType.Buisness_Central_SaaS)
            {
                var isSigned = await _authService.SignOutAsync();
                // If the auth service reports a failed sign-out, all fields stay set. The dialog
                // is still hidden and the page still pops to root.
                if (isSigned)
                {
                    NavProduct = NavProductType.None;
                    NavAccount = string.Empty;
                    NavCompany = string.Empty;
                    NavTenant = string.Empty;
                    NavUsername = string.Empty;
                    NavPassword = string.Empty;
                    NavToken = string.Empty;
                    NavUrl = string.Empty;
                    NavWSUrl = string.Empty;
                    SalesPOSURL = string.Empty;
                }
            }
            else
            {
                NavProduct = NavProductType.None;
                NavAccount = string.Empty;
                NavCompany = string.Empty;
                NavTenant = string.Empty;
                NavUsername = string.Empty;
                NavPassword = string.Empty;
                NavToken = string.Empty;
                NavUrl = string.Empty;
                NavWSUrl = string.Empty;
                SalesPOSURL = string.Empty;
            }
            await Device.InvokeOnMainThreadAsync(() => UserDialogs.Instance.HideLoading());
            await _navigation.PopToRootAsync();
        }
    }
}
