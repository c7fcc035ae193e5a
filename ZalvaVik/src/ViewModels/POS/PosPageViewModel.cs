using System;
using System.Threading.Tasks;
using ZalvaVik.Models;
using Xamarin.Forms;
using static ZalvaVik.Models.Scanners.SettingsEnum;

namespace ZalvaVik.ViewModels.POS
{
    /// <summary>
    /// View model of the web POS page. The page copies DeviceNo, BTPrinterAddress and
    /// POSClientType once, when it is built.
    /// </summary>
    public class PosPageViewModel : BaseViewModel
    {
        private Func<string, Task<string>> _evaluateJavascript;
        /// <summary>
        /// Filled by the web view through its OneWayToSource binding.
        /// </summary>
        public Func<string, Task<string>> EvaluateJavascript
        {
            get
            {
                return _evaluateJavascript;
            }
            set
            {
                _evaluateJavascript = value;
            }
        }

        /// <summary>
        /// The stored POS address, as the account setup built it with BcUrlHelper (or as the user
        /// edited it there).
        /// </summary>
        public string LocalSalesPOSURL
        {
            get
            {
                return SalesPOSURL;
            }
        }

        public string DeviceNo
        {
            get
            {
                return SettingsModel.DeviceNo;
            }
        }

        /// <summary>
        /// Empty until a printer is chosen under Profile, Connect a printer.
        /// </summary>
        public string BTPrinterAddress
        {
            get
            {
                return SettingsModel.BTPrinterAddress;
            }
        }

        /// <summary>
        /// The stored input type as its enum, which the page compares with; the base keeps the int
        /// that the scanner settings page binds.
        /// </summary>
        public new ScannerInputTypeEnum ScannerInputType
        {
            get
            {
                return (ScannerInputTypeEnum)base.ScannerInputType;
            }
        }

        public PosPageViewModel(INavigation navigation)
        {
            _navigation = navigation;
        }
    }
}
