/*
 * Lists environments fetched from BcSaasAPI so the user can pick one, then hands the choice on.
 * Both commands run the same loader, which replaces Items with a fresh collection when the call
 * returns data. HandleSelectedItem copies the selected environment's fields into the Nav
 * properties. Depending on the constructor flag, it then either continues to the company list in
 * setup mode or pops back to the previous page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using ZalvaVik.API.Http;
using ZalvaVik.Models.BC;
using ZalvaVik.Views.Settings;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels.Settings
{
    public class BCEnvironmentListViewModel : BaseViewModel
    {
        bool isRunning;
        /// <summary>
        /// This defaults to true, so only the two-argument constructor can turn off the company
        /// step.
        /// </summary>
        private bool _doCompanyAfterSelection = true;

        ObservableCollection<BCEnvironmentModel> items;
        public ObservableCollection<BCEnvironmentModel> Items { get { return items; } set { items = value; NotifyPropertyChanged(); } }
        BCEnvironmentModel _selectedBCEnvironment { get; set; }
		/// <summary>
		/// The setter raises no change notification, so bound views are not told when the selection
		/// changes.
		/// </summary>
		public BCEnvironmentModel SelectedBCEnvironment 
        {
            get { return _selectedBCEnvironment; }
            set
            {
                if(_selectedBCEnvironment != value)
                {
                    _selectedBCEnvironment = value;
                }
            }
        }

        bool isRefreshing;
        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                isRefreshing = value;
                NotifyPropertyChanged();
            }
        }

        public ICommand LoadDataCommand { get; private set; }
        public ICommand RefreshCommand { get; }
        
        public BCEnvironmentListViewModel(INavigation navigation)
		{
            _navigation = navigation;

            LoadDataCommand = new Command(async () => await LoadEnvironments());
            RefreshCommand = new Command(async () => await LoadEnvironments());
        }

        public BCEnvironmentListViewModel(INavigation navigation, bool doCompanyAfterSelection) : this(navigation)
		{
            _doCompanyAfterSelection = doCompanyAfterSelection;
        }

        async Task LoadEnvironments()
        {
            // IsRefreshing and isRunning both guard against overlapping loads. For example, a
            // refresh triggered while the load command is still running returns at once.
            if (IsRefreshing)
                return;

            IsRefreshing = true;

            if (isRunning)
                return;

            isRunning = true;

            IEnumerable<BCEnvironmentModel> environments = await BcSaasAPI.GetEnvironmentsAsync();
            // A null result is treated as failure: an alert lists possible causes, and the
            // previous Items stay in place.
            if (environments == null)
                UserDialogs.Instance.Alert("This error means that: (1) You do not have access permission. (2) Your account is invalid. (3) Server is temporaily unavailbe.\nUpdate credentials or try again later.", "Error listing environments", "Ok");
            else
                Items = new ObservableCollection<BCEnvironmentModel>(environments);

            IsRefreshing = false;
            isRunning = false;
        }
        
        public void HandleSelectedItem()
		{
			// SelectedBCEnvironment must be set before this is called, because every field is read
			// from it.
			NavApplicationFamily = SelectedBCEnvironment.applicationFamily;
            NavEnvironmentType = SelectedBCEnvironment.type;
            NavEnvironmentTypeName = SelectedBCEnvironment.name;
            NavCountryCode = SelectedBCEnvironment.countryCode;
            NavUrl = SelectedBCEnvironment.webClientLoginUrl;
            NavWSUrl = SelectedBCEnvironment.webServiceUrl;
            NavTenant = SelectedBCEnvironment.aadTenantId;

            // The navigation call is started but not awaited.
            if (_doCompanyAfterSelection)
                _navigation.PushAsync(new CompanyListPage(isSetupFlow: true));
            else
                _navigation.PopAsync();
        }
    }
}
