/*
 * Code-behind for the log settings page: loads the compiled XAML, binds a view model that is given
 * the page's navigation, then logs a debug entry.
 */
using ZalvaVik.ViewModels.Settings;
using Serilog;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogSettingsPage : ContentPage
    {
        /// <summary>
        /// Each access calls ForContext, which tags log entries with this page's type.
        /// </summary>
        static ILogger Log => Serilog.Log.ForContext<LogSettingsPage>();

        public LogSettingsPage()
        {
            InitializeComponent();

            BindingContext = new LogSettingsViewModel(this.Navigation);

            Log.Debug("Opened page: {Page}", typeof(LogSettingsPage));
        }
    }
}
