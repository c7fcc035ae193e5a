/*
 * Code-behind for a page that connects a new scanner: it creates its view model with the page's
 * navigation, fills the Bluetooth address entry when shown, and follows SDK events only while the
 * page is visible. Each entry edit goes through the view model, which returns the text to show.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Zebra.Barcode.Connect
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectNewScannerPage : ContentPage
    {
        public ConnectNewScannerPage()
        {
            InitializeComponent();
            BindingContext = new ViewModels.Settings.Zebra.Barcode.ConnectNewScannerViewModel(Navigation);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            var vm = (ViewModels.Settings.Zebra.Barcode.ConnectNewScannerViewModel)BindingContext;
            btfield.Text = vm.BluetoothMacAddress;
            vm.RefreshProps();
            // Paired with the call in OnDisappearing, so SDK events are followed only while the
            // page is on screen.
            vm.FollowSdkEvents(true);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ((ViewModels.Settings.Zebra.Barcode.ConnectNewScannerViewModel)BindingContext).FollowSdkEvents(false);
        }

        private void Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Xamarin.Forms.Entry)sender;
            // The caret position is saved before Text is reassigned and restored afterwards, so it
            // stays where the user was typing.
            var cursorPos = entry.CursorPosition;
            var vm = (ViewModels.Settings.Zebra.Barcode.ConnectNewScannerViewModel)BindingContext;
            entry.Text = vm.SetBluetoothAddress(e);
            entry.CursorPosition = cursorPos;
        }

    }
}
