/*
 * Xamarin.Forms page that loads its compiled XAML, binds a SymbologySettingsViewModel given this
 * page's Navigation, then logs a debug entry naming the page.
 */
using ZalvaVik.ViewModels.Settings.Honeywell.Settings;
using Serilog;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Honeywell.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SymbologiesSettingsPage : ContentPage
    {
        /// <summary>
        /// Each access builds a logger from the current global Serilog logger, tagged with this
        /// page's type.
        /// </summary>
        private static ILogger Log => Serilog.Log.Logger.ForContext<SymbologiesSettingsPage>();

        public SymbologiesSettingsPage()
        {
            InitializeComponent();
            BindingContext = new SymbologySettingsViewModel(Navigation);
            Log.Debug("Opened page: {Page}", typeof(SymbologiesSettingsPage));
        }
    }
}
