using System;
using ZalvaVik.ViewModels.Settings.Scandit.Barcode;
using Serilog;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Scandit.Settings
{
    /// <summary>
    /// List of the camera (Scandit) symbologies with their on/off state. Tapping one opens its
    /// SymbologySettingsPage; the list is read again each time this page shows.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SymbologiesSettingsPage : ContentPage
    {
        static ILogger Log => Serilog.Log.Logger.ForContext<SymbologiesSettingsPage>();

        private SymbologiesSettingsViewModel ViewModel => BindingContext as SymbologiesSettingsViewModel;

        public SymbologiesSettingsPage()
        {
            InitializeComponent();
            BindingContext = new SymbologiesSettingsViewModel(Navigation);
            Log.Debug("Opened page: {Page}", typeof(SymbologiesSettingsPage));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Restores the stored choices on the first visit and refreshes the list.
            ViewModel.OnResume();
        }

        private async void EnableAll_Clicked(object sender, EventArgs e)
        {
            await ViewModel.EnableAllSymbologyAsync(true);
        }

        private async void DisableAll_Clicked(object sender, EventArgs e)
        {
            await ViewModel.EnableAllSymbologyAsync(false);
        }

        private async void symbologiesList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = (SymbologyItem)e.Item;
            var page = new SymbologySettingsPage
            {
                // The page stores its choices under its Title, the symbology's name.
                Title = item.DisplayName
            };
            page.BindingContext = new SymbologySettingsViewModel(Navigation, item.Symbology);
            await Navigation.PushAsync(page);
        }
    }
}
