/*
 * Shows a company list whose view model gets the page's Navigation and setup flag, reloads data on
 * each appearance, and forwards item taps to it.
 */
using ZalvaVik.ViewModels.Settings;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompanyListPage : ContentPage
    {
        public CompanyListPage(bool isSetupFlow)
        {
            InitializeComponent();
            BindingContext = new CompanyListViewModel(Navigation, isSetupFlow);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((CompanyListViewModel)BindingContext).LoadDataCommand.Execute(null);
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;

            // Clearing the selection can raise this handler again with a null item; this check
            // skips that pass.
            if (e.SelectedItem != null)
            {
                ((CompanyListViewModel)BindingContext).HandleSelectedItem();
            }
        }
    }
}
