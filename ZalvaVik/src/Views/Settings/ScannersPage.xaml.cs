/*
 * Serves as the scanner settings page. The constructor binds a ScannersPageViewModel built with
 * the page's Navigation, and each appearance asks it to refresh its properties. A prompt checks a
 * typed connection timeout before passing it to the view model's command. Picking entry 2 or 3 in
 * a picker asks for Bluetooth permission.
 */
using ZalvaVik.API.Scanners.Zebra.Barcode;
using ZalvaVik.ViewModels.Settings;
using Serilog;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Acr.UserDialogs;
using ZalvaVik.Services;

namespace ZalvaVik.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScannersPage : ContentPage
    {
        /// <summary>
        /// Each access of this property calls ForContext, tagging entries with this page's type.
        /// </summary>
        static ILogger Log => Serilog.Log.Logger.ForContext<ScannersPage>();

        #region Constructors

        /// <summary>
        ///  Öntanımlı Constructor
        /// </summary>
        public ScannersPage()
        {
            InitializeComponent();
            // The handlers below cast BindingContext back to ScannersPageViewModel, so a different
            // type here would make those casts give null.
            BindingContext = new ScannersPageViewModel(Navigation);
            Log.Debug("Opened page: {Page}", typeof(ScannersPage));
        }
        #endregion

        protected override void OnAppearing()
        {
            base.OnAppearing();

            (BindingContext as ScannersPageViewModel).RefreshProperties();
        }

        private async void OnClick_SetConnectionTimer(object sender, EventArgs e)
        {
            string errorMsg = null;

            // The prompt starts filled with the current Globals timeout; Cancel or empty input
            // skips both the command and the alert.
            var result = await DisplayPromptAsync(
                "Connection timeout",
                "Set the amount of seconds to wait before connecting to a new scanner",
                "OK",
                "Cancel",
                "seconds",
                -1,
                null,
                Globals.ScannerConnectionTimeoutSeconds.ToString());

            if(!string.IsNullOrEmpty(result))
            {
                int numResult = -1;
                if(int.TryParse(result, out numResult))
                {
                    // Zero and negatives are rejected: "0" shows an alert, while "30" runs the
                    // command with 30.
                    if(numResult > 0)
                        (BindingContext as ScannersPageViewModel).SetScannerConnectionTimeCommand.Execute(numResult);
                    else
                        errorMsg = "Please enter a number higher than 0";
                }
                else
                {
                    errorMsg = "Please enter a number";
                }
            }

            if(!string.IsNullOrEmpty(errorMsg))
                await DisplayAlert("Wrong input", errorMsg, "ok");
        }

        private async void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = (sender as Picker);
            if(picker.SelectedIndex == 2 || picker.SelectedIndex == 3)
            {
                // A refused permission only shows an alert, and the picker keeps its selection.
                if(!await PermissionService.AskBluetoothPermission())
                {
                    UserDialogs.Instance.Alert("You need to enable bluetooth for scanner option!", "Bluetooth permission");
                }
            }
        }
    }
}
