/*
 * Code-behind for a Xamarin.Forms page: it loads the compiled XAML, binds a beeper settings view
 * model built with this page's navigation, and logs the opening.
 */
using ZalvaVik.ViewModels.Settings.Zebra.Barcode;
using Serilog;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Zebra.Barcode
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BeeperSettingsPage : ContentPage
    {
        /// <summary>
        /// Builds a new logger tagged with this page type on each access.
        /// </summary>
        static ILogger Log => Serilog.Log.Logger.ForContext<BeeperSettingsPage>();

        public BeeperSettingsPage()
        {
            InitializeComponent();
            this.BindingContext = new BeeperSettingsViewModel(this.Navigation);
            Log.Debug("Opened page: {Page}", typeof(BeeperSettingsPage));
        }
    }
}
