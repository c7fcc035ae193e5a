/*
 * Settings screen whose view model gets this page's navigation, is refreshed each time the page
 * appears, and whose two buttons push the log and Adyen settings pages.
 */
using ZalvaVik.ViewModels.Settings;
using ZalvaVik.Views.Settings.Adyen;
using Serilog;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        /// <summary>
        /// Resolved on each access, so entries carry this page as their source context.
        /// </summary>
        private static ILogger Log => Serilog.Log.Logger.ForContext<SettingsPage>();

        public SettingsPage()
        {
            InitializeComponent();
            BindingContext = new SettingsPageViewModel(Navigation);

            Log.Debug("Opened page: {Page}", typeof(SettingsPage));
        }

        /// <summary>
        /// This also runs when returning from a pushed settings page, so the view model reloads
        /// afterwards.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((SettingsPageViewModel)BindingContext).Refresh();
        }

        private async void LoggingSetup_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new LogSettingsPage());
        }

        private async void AdyenSetupClicked_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AdyenSettingsPage());
        }
    }
}
