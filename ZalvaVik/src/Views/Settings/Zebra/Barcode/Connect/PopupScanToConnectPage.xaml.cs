/*
 * Popup page for connecting a new scanner, backed by a ConnectNewScannerViewModel whose properties
 * are refreshed each time the page appears. It closes itself when the close handler runs or when a
 * "ScanToConnect" message with a non-empty argument arrives.
 */
using ZalvaVik.ViewModels.Settings.Zebra.Barcode;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Zebra.Barcode.Connect
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupScanToConnectPage : PopupPage
    {
        public PopupScanToConnectPage()
        {
            InitializeComponent();
            BindingContext = new ConnectNewScannerViewModel(Navigation);

            // The subscriber is the fixed string "ZalvaVik", so without this each opened popup
            // would add another handler, and one message would pop several times.
            MessagingCenter.Unsubscribe<string, string>("ZalvaVik", "ScanToConnect");
            MessagingCenter.Subscribe<string, string>("ZalvaVik", "ScanToConnect", (sender, arg) => {
                // A null or empty argument leaves the popup open.
                if (!string.IsNullOrEmpty(arg))
                {
                    // The callback starts the pop on a separate task and does not wait for it.
                    Task.Run(async () => {
                        await PopupNavigation.Instance.PopAsync();
                    });
                }
            });
        }

        /// <summary>
        /// Refreshing here, not only in the constructor, updates the view model each time the popup
        /// is shown again.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((ConnectNewScannerViewModel)BindingContext).RefreshProps();
        }

        async void OnClose(object sender, EventArgs e)
        {
            // Pops the topmost popup from the popup stack.
            await PopupNavigation.Instance.PopAsync();
        }
    }
}
