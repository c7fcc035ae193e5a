using ZalvaVik.Models;
using ZalvaVik.Models.Scanners.Honeywell;
using Xamarin.Forms;

namespace ZalvaVik.ViewModels.Settings.Honeywell.Settings
{
    /// <summary>
    /// Symbology switches of the Honeywell scanner. Each switch sets a property of the stored
    /// HoneywellSettingsModel, which writes it to the reader; every change the reader accepts is
    /// stored again.
    /// </summary>
    public class SymbologySettingsViewModel : BaseViewModel
    {
        public HoneywellSettingsModel HoneywellSettingsModel { get; private set; }

        public SymbologySettingsViewModel(INavigation navigation)
        {
            _navigation = navigation;

            HoneywellSettingsModel = SettingsModel.HoneywellSettingsModel;
            HoneywellSettingsModel.PropertyChanged += (sender, e) =>
            {
                SettingsModel.HoneywellSettingsModel = HoneywellSettingsModel;
            };
        }
    }
}
