/*
 * Fetches the companies from BcSoapAPI.GetCompaniesAsync into Companies and records the one the
 * user picks. LoadDataCommand and RefreshCommand both run LoadCompanies, which either fills the
 * list or shows an alert, with isRunning and IsRefreshing tracking the fetch. HandleSelectedItem
 * stores the picked name in NavCompany. In the setup flow it also rebuilds SalesPOSURL and returns
 * to the root page, otherwise it pops one page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using ZalvaVik.API.Http;
using ZalvaVik.Models.BC;
using ZalvaVik.Util;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels.Settings
{
    public class CompanyListViewModel : BaseViewModel
    {
        /// <summary>
        /// True from just before the server call until the result is handled, and checked at both
        /// guards in LoadCompanies.
        /// </summary>
        private bool isRunning;

        /// <summary>
        /// Backs IsRefreshing, which LoadCompanies sets true before the fetch and false after it.
        /// </summary>
        private bool isRefreshing;

        private ObservableCollection<CompaniesModel> companies = new ObservableCollection<CompaniesModel>();

        public ObservableCollection<CompaniesModel> Companies
        {
            get { return companies; }
            set
            {
                companies = value;
                NotifyPropertyChanged("Companies");
            }
        }

        private CompaniesModel _selectedCompany { get; set; }

        public CompaniesModel SelectedCompany
        {
            get { return _selectedCompany; }
            set
            {
                if (_selectedCompany != value)
                {
                    _selectedCompany = value;
                }
            }
        }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                isRefreshing = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Fixed at construction; in HandleSelectedItem it decides whether a pick also rebuilds the
        /// POS URL and leaves the whole stack.
        /// </summary>
        private bool _isSetupFlow { get; set; }

        public ICommand LoadDataCommand { get; private set; }

        public ICommand RefreshCommand { get; }

        public CompanyListViewModel(INavigation navigation, bool isSetupFlow)
        {
            _navigation = navigation;
            _isSetupFlow = isSetupFlow;

            LoadDataCommand = new Command(async () => await LoadCompanies());
            RefreshCommand = new Command(async () => await LoadCompanies());
        }

        /// <summary>
        /// While a fetch is running, later calls return at once, so the load and refresh commands
        /// never run two fetches together.
        /// </summary>
        private async Task LoadCompanies()
        {
            if (isRunning)
            {
                return;
            }

            IsRefreshing = true;

            // Setting IsRefreshing makes the refresh view run RefreshCommand, which may have
            // started the fetch already.
            if (isRunning)
            {
                return;
            }

            isRunning = true;

            // A null result is the failure case handled here, and it leaves Companies as it was.
            var result = await BcSoapAPI.GetCompaniesAsync();

            if (result == null)
            {
                const string error = "This error means that: (1) You do not have access permission. (2) Your account is invalid. (3) Server is temporaily unavailbe.\nUpdate credentials or try again later.";

                UserDialogs.Instance.Alert(error, "Error listing companies", "Ok");
            }
            else
            {
                // A new collection is assigned instead of refilling the old one, so the view
                // rebinds once through the Companies change notice.
                Companies = new ObservableCollection<CompaniesModel>(result);
            }

            // Both flags are reset on either branch, so a later load or refresh can run.
            IsRefreshing = false;
            isRunning = false;

        }

        public async void HandleSelectedItem()
        {
            NavCompany = SelectedCompany.CompanyName;
            if (_isSetupFlow)
            {
                // Combines the stored connection values with the company name just set in
                // NavCompany.
                SalesPOSURL = BcUrlHelper.CreatePOSUrl(
                    NavProduct,
                    NavUrl,
                    POSClientType,
                    NavTenant,
                    NavCompany,
                    NavEnvironmentTypeName,
                    ViewType
                );
                // PopToRootAsync leaves the whole setup sequence; the other branch returns only to
                // the previous page.
                await _navigation.PopToRootAsync();
            }
            else
            {
                await _navigation.PopAsync();
            }
        }
    }
}
