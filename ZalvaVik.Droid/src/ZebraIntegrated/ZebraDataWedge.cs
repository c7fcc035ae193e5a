using System;
using Android.App;
using Android.Content;
using Android.OS;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models.Scanners.Zebra.Barcode;

namespace ZalvaVik.Droid.ZebraIntegrated
{
    /// <summary>
    /// The built-in scanner of a Zebra device, through its DataWedge service. The app's DataWedge profile (named
    /// after the package) sends every scan as a broadcast intent, which this class receives; the scanner is switched
    /// and configured with DataWedge API intents.
    /// </summary>
    public class ZebraDataWedge : IZebraDataWedgeScanner
    {
        const string DataWedgeAction = "com.symbol.datawedge.api.ACTION";
        const string ExtraScannerInputPlugin = "com.symbol.datawedge.api.SCANNER_INPUT_PLUGIN";
        const string ExtraSoftScanTrigger = "com.symbol.datawedge.api.SOFT_SCAN_TRIGGER";
        const string ExtraSetConfig = "com.symbol.datawedge.api.SET_CONFIG";
        const string ExtraDataString = "com.symbol.datawedge.data_string";
        const string ExtraLabelType = "com.symbol.datawedge.label_type";

        readonly Context _context;
        readonly string _scanAction;

        public event EventHandler<ZebraDataWedgeScanEventArgs> OnScanDataCollected;
        public event EventHandler<string> OnStatusChanged;

        public ZebraDataWedge()
        {
            _context = Application.Context;
            _scanAction = _context.PackageName + ".SCAN";
            _context.RegisterReceiver(new ScanReceiver(this), new IntentFilter(_scanAction));
        }

        public void Enable()
        {
            SendCommand(ExtraScannerInputPlugin, "ENABLE_PLUGIN");
        }

        public void Disable()
        {
            SendCommand(ExtraScannerInputPlugin, "DISABLE_PLUGIN");
        }

        public void Read()
        {
            SendCommand(ExtraSoftScanTrigger, "START_SCANNING");
        }

        /// <summary>
        /// Sets the decoders of the profile and makes it deliver each scan as a broadcast of this app's scan action.
        /// </summary>
        public void SetConfig(ZebraScannerConfig config)
        {
            var barcodeParams = new Bundle();
            barcodeParams.PutString("scanner_selection", "auto");
            barcodeParams.PutString("decoder_upce0", config.IsUPCE0 ? "true" : "false");
            barcodeParams.PutString("decoder_upce1", config.IsUPCE1 ? "true" : "false");
            SendConfig("BARCODE", barcodeParams);

            var intentParams = new Bundle();
            intentParams.PutString("intent_output_enabled", "true");
            intentParams.PutString("intent_action", _scanAction);
            // 2 = delivered as a broadcast
            intentParams.PutString("intent_delivery", "2");
            SendConfig("INTENT", intentParams);
        }

        void SendConfig(string pluginName, Bundle paramList)
        {
            var pluginConfig = new Bundle();
            pluginConfig.PutString("PLUGIN_NAME", pluginName);
            pluginConfig.PutString("RESET_CONFIG", "true");
            pluginConfig.PutBundle("PARAM_LIST", paramList);

            var profile = new Bundle();
            profile.PutString("PROFILE_NAME", _context.PackageName);
            profile.PutString("PROFILE_ENABLED", "true");
            profile.PutString("CONFIG_MODE", "CREATE_IF_NOT_EXIST");
            profile.PutBundle("PLUGIN_CONFIG", pluginConfig);

            var intent = new Intent(DataWedgeAction);
            intent.PutExtra(ExtraSetConfig, profile);
            _context.SendBroadcast(intent);
        }

        void SendCommand(string command, string value)
        {
            var intent = new Intent(DataWedgeAction);
            intent.PutExtra(command, value);
            _context.SendBroadcast(intent);
        }

        /// <summary>
        /// Receives the scans the profile broadcasts: the data and the DataWedge label type.
        /// </summary>
        class ScanReceiver : BroadcastReceiver
        {
            readonly ZebraDataWedge _owner;

            public ScanReceiver(ZebraDataWedge owner)
            {
                _owner = owner;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                _owner.OnScanDataCollected?.Invoke(_owner, new ZebraDataWedgeScanEventArgs(intent.GetStringExtra(ExtraDataString), intent.GetStringExtra(ExtraLabelType)));
            }
        }
    }
}
