// The phone's DataWedge service (Zebra devices): it takes the DataWedge API intents the app broadcasts
// (com.symbol.datawedge.api.ACTION: switching the scanner input on and off, the soft trigger, SET_CONFIG of the app's
// profile) and, when the device program scans, broadcasts the code with the intent action the profile's intent
// output names, as DataWedge does.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.StandIn;

namespace ZalvaVik.Device
{
    public sealed class DataWedge
    {
        const string ApiAction = "com.symbol.datawedge.api.ACTION";

        readonly object gate = new object();
        readonly Dictionary<string, Dictionary<string, string>> plugins = new Dictionary<string, Dictionary<string, string>>();
        bool inputEnabled = true;

        public DataWedge()
        {
            AndroidSystem.BroadcastSent += OnBroadcast;
        }

        /// <summary>
        /// The app's profile: its name, and the parameters of each plug-in (BARCODE, INTENT, ...) it set.
        /// </summary>
        public string ProfileName { get; private set; }

        public IReadOnlyDictionary<string, string> PluginParameters(string plugin)
        {
            lock (gate)
                return plugins.TryGetValue(plugin, out var p) ? new Dictionary<string, string>(p) : new Dictionary<string, string>();
        }

        /// <summary>
        /// The scanner input is on and the app's profile sends scans as intents.
        /// </summary>
        public bool IsDelivering
        {
            get
            {
                lock (gate)
                    return inputEnabled && ProfileName != null && IntentAction != null;
            }
        }

        string IntentAction =>
            plugins.TryGetValue("INTENT", out var p) && p.TryGetValue("intent_output_enabled", out var on) && on == "true" && p.TryGetValue("intent_action", out var action)
                ? action : null;

        /// <summary>
        /// Scans a code: when delivering, the code is broadcast with the profile's intent action. Returns false
        /// otherwise.
        /// </summary>
        public bool Scan(string code)
        {
            string action;
            lock (gate)
            {
                if (!inputEnabled || ProfileName == null)
                    return false;
                action = IntentAction;
            }
            if (action == null)
                return false;
            var intent = new Intent(action);
            intent.PutExtra("com.symbol.datawedge.source", "scanner");
            intent.PutExtra("com.symbol.datawedge.data_string", code);
            intent.PutExtra("com.symbol.datawedge.label_type", LabelType(code));
            AndroidSystem.SendBroadcast(intent);
            return true;
        }

        /// <summary>
        /// The symbology a code's digits suggest (the scanner would know it from the bars).
        /// </summary>
        static string LabelType(string code)
        {
            if (code.All(char.IsDigit))
            {
                switch (code.Length)
                {
                    case 13: return "LABEL-TYPE-EAN13";
                    case 12: return "LABEL-TYPE-UPCA";
                    case 8: return "LABEL-TYPE-EAN8";
                }
            }
            return "LABEL-TYPE-CODE128";
        }

        void OnBroadcast(object sender, Intent intent)
        {
            if (intent.Action != ApiAction)
                return;
            lock (gate)
            {
                switch (intent.GetStringExtra("com.symbol.datawedge.api.SCANNER_INPUT_PLUGIN"))
                {
                    case "ENABLE_PLUGIN":
                        inputEnabled = true;
                        break;
                    case "DISABLE_PLUGIN":
                        inputEnabled = false;
                        break;
                }
                var config = intent.GetBundleExtra("com.symbol.datawedge.api.SET_CONFIG");
                if (config != null)
                {
                    ProfileName = config.GetString("PROFILE_NAME");
                    var plugin = config.GetBundle("PLUGIN_CONFIG");
                    var name = plugin?.GetString("PLUGIN_NAME");
                    if (name != null)
                    {
                        var values = plugin.GetString("RESET_CONFIG") == "true" || !plugins.ContainsKey(name) ? new Dictionary<string, string>() : plugins[name];
                        var list = plugin.GetBundle("PARAM_LIST");
                        if (list != null)
                            foreach (var key in list.KeySet())
                                values[key] = list.GetString(key);
                        plugins[name] = values;
                    }
                }
            }
        }
    }
}
