using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalvaVik.Services;

namespace ZalvaVik.Views.Util
{
    /// <summary>
    /// Bar that tells the user the device has no internet access. It checks on creation and then
    /// follows every connectivity change; with internet it stays hidden.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConnectionView : ContentView
    {
        public ConnectionView()
        {
            InitializeComponent();

            UpdateState();
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }

        void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(UpdateState);
        }

        void UpdateState()
        {
            offlineBar.IsVisible = !NetworkService.IsInternet();
        }
    }
}
