/*
 * Code-behind for the main page. The constructor builds the view model around the page's
 * Navigation and starts Init on a background thread. Init asks for permissions, stores default
 * scanner settings in Application.Current.Properties on first run, then runs InitAppCommand. Each
 * time the page appears the view model is refreshed. The click handlers check the view model's
 * readiness flags: if the app is ready they close the Sheet control and run the matching command,
 * and if not they open the sheet.
 */
using System;
using System.Threading.Tasks;
using FreshMvvm;
using ZalvaVik.Controls;
using ZalvaVik.Services;
using ZalvaVik.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BluetoothProtocol = ZebraBarcodeScannerSDK.BluetoothProtocol;

namespace ZalvaVik.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Same instance as BindingContext, cast once so the handlers can reach its commands
        /// without casting.
        /// </summary>
        private MainPageViewModel viewModel;

        public MainPage()
        {
            InitializeComponent();

            BindingContext = new MainPageViewModel(Navigation);

            viewModel = (MainPageViewModel)BindingContext;

            // Init is async void, so the constructor neither waits for the permission prompts nor
            // sees exceptions raised inside Init.
            Task.Run(() => Init());
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, including when the user comes back from pages opened by
            // the commands below, so readiness flags such as CanOpenPos stay current.
            await viewModel.Refresh();
        }

        private async void Init()
        {
            // Defaults are written only when SetAllPermissions returns true, but InitAppCommand
            // below runs either way.
            if (await PermissionService.SetAllPermissions())
            {
                SetDefaultOperationMode();
                SetDefaultSTCMode();
            }

            if (viewModel.InitAppCommand.CanExecute(null))
            {
                viewModel.InitAppCommand.Execute(null);
            }
        }

        private async void SettingsClicked(Object sender, EventArgs e)
        {
            try
            {
                // A configured app goes straight to settings. Otherwise the sheet is shown
                // instead, and the settings command does not run.
                if(viewModel.IsConfigured())
                {
                    await CloseSheet();

                    if (viewModel.OpenSettingsPageCommand.CanExecute(null))
                    {
                        viewModel.OpenSettingsPageCommand.Execute(null);
                    }
                }
                else
                {
                    await OpenSheet();
                }
            }
            catch
            {
            }
        }

        private async Task OpenSheet()
        {
            // InvokeOnMainThreadAsync moves the sheet call onto the UI thread and completes only
            // when the inner await does, so callers can await the sheet finishing before running a
            // command.
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                await Sheet.OpenSheet();
            });
        }

        private async Task CloseSheet()
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                await Sheet.CloseSheet();
            });
        }

        /// <summary>
        /// The sheet is closed only when the command can run. If it cannot, nothing happens and the
        /// sheet stays as it was.
        /// </summary>
        private async void UseQRCodeClicked(Object sender, EventArgs e)
        {
            try
            {
                if (viewModel.OpenQRScanningPageCommand.CanExecute(null))
                {
                    await CloseSheet();

                    viewModel.OpenQRScanningPageCommand.Execute(null);
                }
            }
            catch
            {
            }
        }

        private async void UseMSAccountClicked(Object sender, EventArgs e)
        {
            try
            {
                if (viewModel.SignInCommand.CanExecute(null))
                {
                    await CloseSheet();

                    viewModel.SignInCommand.Execute(null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the handlers above, exceptions from CloseSheet or the command are not caught
        /// here.
        /// </summary>
        private async void ManualSetupClicked(Object sender, EventArgs e)
        {
            if (viewModel.OpenSettingsPageCommand.CanExecute(null))
            {
                await CloseSheet();

                viewModel.OpenSettingsPageCommand.Execute(null);
            }
        }

        private async void PosClicked(Object sender, EventArgs e)
        {
            // The sheet is closed first in every case. It is reopened below when POS is not yet
            // available.
            await CloseSheet();

            if (viewModel.CanOpenPos)
            {
                if (viewModel.ButtonCommandPOS.CanExecute(null))
                {
                    await CloseSheet();

                    viewModel.ButtonCommandPOS.Execute(null);
                }
            }
            else
            {
                await OpenSheet();
            }
        }

        /// <summary>
        /// Same gating as PosClicked, using CanOpenBc and ButtonCommandBC.
        /// </summary>
        private async void BcClicked(Object sender, EventArgs e)
        {
            if (viewModel.CanOpenBc)
            {
                if (viewModel.ButtonCommandBC.CanExecute(null))
                {
                    await CloseSheet();

                    viewModel.ButtonCommandBC.Execute(null);
                }
            }
            else
            {
                await OpenSheet();
            }
        }

        private void SetDefaultOperationMode()
        {
            // Only fills in a missing key, so a value already stored, for example one set on the
            // settings page, is kept. On a fresh Android install OpMode becomes "SSI"; on any
            // other platform it becomes "MFI_BTLE".
            if (!Application.Current.Properties.ContainsKey("OpMode"))
            {
                if(Device.RuntimePlatform == Device.Android)
                {
                    Application.Current.Properties["OpMode"] = "SSI";
                }
                else
                {
                    Application.Current.Properties["OpMode"] = "MFI_BTLE";
                }
            }
        }

        private void SetDefaultSTCMode()
        {
            // Same first-run-only rule for the scanner protocol: classic SSI Bluetooth on Android
            // and SSI over Bluetooth LE elsewhere. The protocol is stored by its enum name, as
            // Properties can only save primitive types and an enum would stop the whole save.
            if (!Application.Current.Properties.ContainsKey("ComProtocol"))
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    if (!Application.Current.Properties.ContainsKey("ComProtocol"))
                    {
                        Application.Current.Properties["ComProtocol"] = BluetoothProtocol.SSIBluetooth.ToString();
                    }
                }
                else
                {
                    if (!Application.Current.Properties.ContainsKey("ComProtocol"))
                    {
                        Application.Current.Properties["ComProtocol"] = BluetoothProtocol.SSIBluetoothLE.ToString();
                    }
                }
            }
        }
    }
}
