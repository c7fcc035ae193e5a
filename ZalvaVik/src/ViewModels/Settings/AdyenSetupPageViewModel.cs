/*
 * Backs a settings screen for the Adyen payment integration. Every bindable property reads and
 * writes SettingsModel directly and raises change notifications by name, so the stored settings
 * are the only state. Choosing an integration type switches which detail section is shown. Three
 * commands check Tap-To-Pay boarding status, run boarding and clear the stored boarding data.
 * Boarding asks the boarding service whether the app is boarded; if it is not, it exchanges a
 * request token for a boarding token through the SOAP API, boards with that token and saves the
 * returned installation id and flag. Refresh re-raises notifications so the page re-reads settings
 * changed elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ZalvaVik.API.Http;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models;
using ZalvaVik.Models.Adyen;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels.Settings
{
    class AdyenSetupPageViewModel : BaseViewModel
    {

        public ICommand IsBoardedCommand { get; set; }
        public ICommand BoardCommand { get; set; }
        public ICommand ClearAdyenSetupCommand { get; set; }

        /// <summary>
        /// The list is rebuilt from AdyenIntegrationTypes on each read, not cached.
        /// </summary>
        public List<string> AdyenIntegrationTypeUI {
            get {
                return AdyenIntegrationTypes.GetUINamesList();
            }
        }

        public string AdyenInstallationId
        {
            get { return SettingsModel.AdyenTTPInstallationId; }
            set
            {
                SettingsModel.AdyenTTPInstallationId = value;
                NotifyPropertyChanged("AdyenInstallationId");
            }
        }

        public AdyenIntegrationType SelectedAdyenIntegrationType
        {
            get { return SettingsModel.AdyenIntegrationType ; }
            set
            {
                // Tap-To-Pay is accepted only on Android. On other platforms an alert is shown
                // without being awaited and the stored type stays unchanged. Notifications are
                // raised in both branches, so a bound picker re-reads the stored type and drops
                // the rejected choice, and both visibility flags follow.
                if (value == AdyenIntegrationType.TapToPay && DeviceInfo.Platform != DevicePlatform.Android)
                {
                    _ = Application.Current.MainPage.DisplayAlert("Platform not supported!", "This platform mdoes not support Tap-To-Pay.", "ok");
                }
                else
                {
                    SettingsModel.AdyenIntegrationType = value;
                }
                NotifyPropertyChanged("SelectedAdyenIntegrationType");
                NotifyPropertyChanged("ShowTapToPayDetails");
                NotifyPropertyChanged("ShowLocalTerminalDetails");
            }
        }

        public bool UseThisDevice
        {
            get { return SettingsModel.AdyenLocalTerminalUseThisDevice; }
            set
            {
                SettingsModel.AdyenLocalTerminalUseThisDevice = value;
                // Turning this on goes through the AdyenLocalTerminalUrl setter, so the URL change
                // is notified as well. Turning it off leaves the last URL in place.
                if (SettingsModel.AdyenLocalTerminalUseThisDevice) {
                    AdyenLocalTerminalUrl = "https://localhost:8443";
                }
                NotifyPropertyChanged("UseThisDevice");
            }
        }

        public string AdyenLocalTerminalUrl
        {
            get { return SettingsModel.AdyenLocalTerminalUrl; }
            set
            {
                SettingsModel.AdyenLocalTerminalUrl = value;
                NotifyPropertyChanged("AdyenLocalTerminalUrl");
            }
        }

        public bool UseLiveEnvironment
        {
            get { return SettingsModel.AdyenUseLiveEnvironment; }
            set
            {
                SettingsModel.AdyenUseLiveEnvironment = value;
                NotifyPropertyChanged("UseLiveEnvironment");
            }
        }

        /// <summary>
        /// These values are derived from the selected type, so bindings only update when the type
        /// setter or Refresh names them.
        /// </summary>
        public bool ShowTapToPayDetails
        {
            get {
                return SelectedAdyenIntegrationType == AdyenIntegrationType.TapToPay; 
            }
        }

        public bool ShowLocalTerminalDetails
        {
            get {
                return SelectedAdyenIntegrationType == AdyenIntegrationType.LocalTerminal; 
            }
        }

        /// <summary>
        /// Command wraps the async void handlers, so no caller awaits them.
        /// </summary>
        public AdyenSetupPageViewModel()
        {
            IsBoardedCommand = new Command(IsBoarded);
            BoardCommand = new Command(Board);
            ClearAdyenSetupCommand = new Command(ClearAdyenSetup);
        }

        /// <summary>
        /// Re-raises notifications for the stored settings and both derived visibility flags
        /// without changing any value.
        /// </summary>
        public void Refresh()
        {
            NotifyPropertyChanged("SelectedAdyenIntegrationType");
            NotifyPropertyChanged("UseThisDevice");
            NotifyPropertyChanged("AdyenLocalTerminalUrl");
            NotifyPropertyChanged("AdyenInstallationId");
            NotifyPropertyChanged("ShowTapToPayDetails");
            NotifyPropertyChanged("ShowLocalTerminalDetails");
        }

        private async void IsBoarded()
        {
            IAdyenBoardingService BoardingClient = DependencyService.Get<IAdyenBoardingService>();

            // Only the environment flag is sent. The response either reports failure through Error
            // or carries IsBoardedResponse.
            var boardingResponse = await BoardingClient.IsBoarded(new AdyenProtocolRequest()
            {
                IsLiveEnvironment = UseLiveEnvironment
            });
            if (!boardingResponse.Success)
            {
                await Application.Current.MainPage.DisplayAlert("Is Tap-To-Pay Boarded", "An error occoured while checking if the app was boarded: " + boardingResponse.Error, "ok");
            }
            else if (boardingResponse.IsBoardedResponse.Boarded)
            {
                await Application.Current.MainPage.DisplayAlert("Is Tap-To-Pay Boarded", "The Tap-To-Pay app is boarded and ready for use!", "ok");
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Is Tap-To-Pay Boarded", "The Tap-To-Pay app is not boarded, use the Board button to board the app.", "ok");
            }
        }

        private async void Board()
        {
            IAdyenBoardingService BoardingClient = DependencyService.Get<IAdyenBoardingService>();
            // Boarding starts with the same status check. An app that is already boarded is
            // reported and left as it is, without fetching a token.
            var isBoardedResponse = await BoardingClient.IsBoarded(new AdyenProtocolRequest()
            {
                IsLiveEnvironment = UseLiveEnvironment
            });
            if (!isBoardedResponse.Success)
            {
                await Application.Current.MainPage.DisplayAlert("Tap-To-Pay Board", "An error occoured while boarding the app: " + isBoardedResponse.Error, "ok");
            }
            else if (isBoardedResponse.IsBoardedResponse.Boarded)
            {
                await Application.Current.MainPage.DisplayAlert("Is Tap-To-Pay Boarded", "The Tap-To-Pay app is boarded and ready for use!", "ok");
            }
            else
            {
                string boardingToken;
                // The request token from the status check is exchanged through the SOAP API for
                // the boarding token that is passed to Board.
                var tokenResponse = await BcSoapAPI.GetAdyenTapToPayBoardingToken(isBoardedResponse.IsBoardedResponse.BoardingRequestToken);
                // This runs before the token result is checked, so bindings re-read settings even
                // when token retrieval fails.
                Refresh();
                if (!tokenResponse.IsOk)
                {
                    await Application.Current.MainPage.DisplayAlert("Tap-To-Pay Board", "An error occoured while getting the boarding token: " + tokenResponse.Error, "ok");
                    return;
                }
                boardingToken = tokenResponse.Value;

                var boardingResponse = await BoardingClient.Board(new AdyenProtocolRequest()
                {
                    IsLiveEnvironment = UseLiveEnvironment,
                    BoardingToken = boardingToken,
                });

                if (!boardingResponse.Success)
                {
                    await Application.Current.MainPage.DisplayAlert("Tap-To-Pay Board", "An error occoured while boarding the app: " + boardingResponse.Error, "ok");
                    return;
                }

                // These values are written straight to SettingsModel, so they raise no property
                // notifications of their own. The Boarded value is stored even when it is false.
                _ = SettingsModel.AdyenTTPInstallationId = boardingResponse.BoardedResponse.InstallationId;
                _ = SettingsModel.AdyenTTPIsBoarded = boardingResponse.BoardedResponse.Boarded;

                await Application.Current.MainPage.DisplayAlert("Tap-To-Pay Board", boardingResponse.BoardedResponse.Boarded ? "The app was boarded" : "The app was not boarded", "ok");
            }
        }
        
        private async void ClearAdyenSetup()
        {
           
            // Only the locally stored installation id and boarded flag are reset. The alert tells
            // the user to unboard in the Tap-To-Pay app too, and Refresh runs after the alert is
            // dismissed.
            SettingsModel.AdyenTTPInstallationId = "";
            SettingsModel.AdyenTTPIsBoarded = false;
            await Application.Current.MainPage.DisplayAlert("Unboarded from Tap-To-Pay", "The Pos app has been unboarded from the Tap-To-Pay, remeber to go throug the unboarding process in the Tap-To-Pay app aswell!", "ok");
            Refresh();
        }
    }
}
