/*
 * Code-behind for the barcode symbologies settings page: it builds the compiled XAML, binds a new
 * view model to it, and logs that the page opened.
 */
using ZalvaVik.ViewModels.Settings.Zebra.Barcode;
using Serilog;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Zebra.Barcode
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SymbologiesSettingsPage
    {
        /// <summary>
        /// Being a property, each access builds a logger tagged with this page type as its source
        /// context.
        /// </summary>
        static ILogger Log => Serilog.Log.Logger.ForContext<SymbologiesSettingsPage>();
        public SymbologiesSettingsPage()
        {
            InitializeComponent();

            BindingContext = new SymbologiesSettingsViewModel();

            Log.Debug("Opened page: {Page}", typeof(SymbologiesSettingsPage));
        }
    }
}
