// The device program's commands: what the user does with the phone (tap, type, pick, toggle, back), what the
// phone's hardware and other apps do (scan, nfc, result, open) and calls from the web page into the app (js).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Nfc;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AWebView = Android.Webkit.WebView;

namespace ZalvaVik.Device
{
    public sealed partial class Phone
    {
        /// <summary>
        /// The commands, one a line.
        /// </summary>
        public const string Help =
@"tap N | tap TEXT           tap input N (or the input showing TEXT): button, tappable text, list item, tab, toolbar item
type N TEXT                type TEXT into entry N (then Done)
pick N ITEM                choose ITEM (text or number) in picker N
toggle N                   flip switch or check box N
back                       the back key (closes another app, a dialog, the camera, a popup, then the page)
answer TEXT                answer the dialog on top (allow/deny, a button's text, a prompt's text, cancel)
scan [camera|datawedge|zebra|honeywell|hid] CODE
                           scan CODE with the scanner the app listens to (or the one named)
nfc TAGID [HEX BYTES]      hold an NFC tag (id in hex, memory from page 4 in hex) to the phone
js {JSON}                  the web page calls jsBridge.invokeAction(JSON)
js [OBJECT.]METHOD [ARGS]  the web page calls a method of an object the app added (ARGS: text, or a JSON array)
pair NAME ADDRESS          pair a Bluetooth device (a printer) with the phone
attach zebra NAME ID | attach honeywell NAME
                           bring a Zebra or Honeywell scanner in reach of the phone
result [KEY VALUE]...      the other app in front returns OK with these extras
open URI                   open a link (an app link into the app)
uninstall PACKAGE | install PACKAGE
                           remove another app from the phone (the app can't start it), or put it back
refresh [N]                pull list N (or the first pullable list) to refresh
wait [SECONDS]             let time pass, then show the screen
show                       show the screen
quit                       close the app and end";

        /// <summary>
        /// Runs one command line and returns what it says and the screen after it.
        /// </summary>
        public string Execute(string line)
        {
            line = (line ?? "").Trim();
            var space = line.IndexOf(' ');
            var command = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant();
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            string message;
            try
            {
                message = Run(command, rest);
            }
            catch (Exception e)
            {
                message = "error: " + e.Message;
            }
            if (command == "quit" || command == "help")
                return message;
            var screen = SettledScreen();
            return string.IsNullOrEmpty(message) ? screen : message + Environment.NewLine + screen;
        }

        string Run(string command, string rest)
        {
            switch (command)
            {
                case "":
                case "show":
                    return null;
                case "help":
                    return Help;
                case "tap":
                    return Tap(rest);
                case "type":
                    return WithInput(rest, true, (input, text) => input.Type == null ? NotA(input, "text field") : Do(() => input.Type(text)));
                case "pick":
                    return WithInput(rest, true, (input, item) => input.Pick == null ? NotA(input, "picker") : RunOnUi(() => input.Pick(item)));
                case "toggle":
                    return WithInput(rest, false, (input, _) => input.Toggle == null ? NotA(input, "switch") : Do(input.Toggle));
                case "back":
                    return Back();
                case "answer":
                    return Answer(rest);
                case "scan":
                    return Scan(rest);
                case "nfc":
                    return Nfc(rest);
                case "js":
                    return Js(rest);
                case "pair":
                    return Pair(rest);
                case "attach":
                    return Attach(rest);
                case "result":
                    return Result(rest);
                case "open":
                    return Open(rest);
                case "uninstall":
                    return Install(rest, false);
                case "install":
                    return Install(rest, true);
                case "refresh":
                    return Refresh(rest);
                case "wait":
                    var seconds = rest.Length == 0 ? 1 : double.Parse(rest, CultureInfo.InvariantCulture);
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(seconds));
                    return null;
                case "quit":
                    Quit();
                    return "the app was closed";
                default:
                    return "unknown command '" + command + "'; type help";
            }
        }

        string Do(Action action)
        {
            RunOnUi(action);
            return null;
        }

        static string NotA(Input input, string what) => $"[{input.Number}] is a {input.Kind}, not a {what}";

        /// <summary>
        /// Finds input N of the last screen shown and runs the action with the text after N.
        /// </summary>
        string WithInput(string rest, bool needsText, Func<Input, string, string> action)
        {
            var space = rest.IndexOf(' ');
            var number = space < 0 ? rest : rest.Substring(0, space);
            var text = space < 0 ? "" : rest.Substring(space + 1);
            if (!int.TryParse(number, out var n))
                return "give the input's number";
            var input = inputs.FirstOrDefault(i => i.Number == n);
            if (input == null)
                return "no input [" + n + "] on the screen";
            if (needsText && space < 0 && input.Pick != null)
                return "give the item to pick";
            return action(input, text);
        }

        string Tap(string rest)
        {
            if (OpenDialogs().Count > 0)
                return "a dialog is open; answer it first";
            Input input;
            if (int.TryParse(rest, out var n))
                input = inputs.FirstOrDefault(i => i.Number == n);
            else
            {
                Screen();
                input = inputs.FirstOrDefault(i => string.Equals(i.Text, rest, StringComparison.OrdinalIgnoreCase))
                    ?? inputs.FirstOrDefault(i => i.Text != null && i.Text.StartsWith(rest, StringComparison.OrdinalIgnoreCase))
                    ?? inputs.FirstOrDefault(i => i.Text != null && i.Text.IndexOf(rest, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            if (input == null)
                return "nothing to tap: " + rest;
            if (input.Tap == null)
            {
                if (input.Toggle != null)
                    return Do(input.Toggle);
                return $"[{input.Number}] {input.Kind} can't be tapped" + (input.Type != null ? " (type into it)" : input.Pick != null ? " (pick from it)" : " (disabled)");
            }
            return Do(input.Tap);
        }

        string Back()
        {
            // Another app in front takes the key before the app's own dialogs behind it.
            if (TopOtherApp != null)
                return CloseOtherApp(Android.App.Result.Canceled, null);
            var top = OpenDialogs().LastOrDefault();
            if (top != null)
                return Do(top.Dismiss);
            var camera = ZXing.Mobile.StandIn.BarcodeCamera.Current;
            if (camera != null)
            {
                camera.Cancel();
                return null;
            }
            var popups = Rg.Plugins.Popup.Services.PopupNavigation.Instance;
            if (popups.PopupStack.Count > 0)
            {
                RunOnUi(() =>
                {
                    if (!popups.PopupStack.Last().SendBackButtonPressed())
                        popups.PopAsync();
                });
                return null;
            }
            if (activity == null || paused)
                return "the app is not in front";
            return Do(activity.PerformBackPressed);
        }

        string Answer(string answer)
        {
            var top = OpenDialogs().LastOrDefault();
            if (top == null)
                return "no dialog is open";
            return RunOnUi(() => top.Answer(answer));
        }

        /// <summary>
        /// A scanner reads a code: the camera scanner screen when it is open, else the DataWedge service when the
        /// app switched it on, else a connected Zebra scanner, else an open Honeywell reader, else a scanner in
        /// keyboard mode types it (and Enter) into the web view on screen.
        /// </summary>
        string Scan(string rest)
        {
            var space = rest.IndexOf(' ');
            var first = (space < 0 ? rest : rest.Substring(0, space)).ToLowerInvariant();
            var sources = new[] { "camera", "datawedge", "zebra", "honeywell", "hid" };
            var source = sources.Contains(first) && space > 0 ? first : null;
            var code = source == null ? rest : rest.Substring(space + 1);
            if (code.Length == 0)
                return "give the code to scan";

            var camera = ZXing.Mobile.StandIn.BarcodeCamera.Current;
            if ((source == null || source == "camera") && camera != null)
                return camera.Scan(code) ? "the camera read " + code : "the camera scanner does not read that format";
            if (source == "camera")
                return "no camera scanner is open";
            if ((source == null || source == "datawedge") && dataWedge.Scan(code))
                return "DataWedge read " + code;
            if (source == "datawedge")
                return "DataWedge is not switched on for the app";
            if ((source == null || source == "zebra") && ZebraBarcodeScannerSDK.ZebraDevice.Scan(code))
                return "the Zebra scanner read " + code;
            if (source == "zebra")
                return "no Zebra scanner is connected";
            if ((source == null || source == "honeywell") && Honeywell.AIDC.CrossPlatform.HoneywellDevice.Scan(code) > 0)
                return "the Honeywell scanner read " + code;
            if (source == "honeywell")
                return "no Honeywell reader is open";
            // A keyboard-mode scanner on a real phone types into whatever view has the focus. This
            // one only types into a visible web view, found through TypeKeys. With no web view on
            // screen, the code reaches nothing and the command says so.
            return TypeKeys(code + "\n") ? "the keyboard-mode scanner typed " + code : "no scanner took the code (no web view on screen for a keyboard-mode scanner)";
        }

        /// <summary>
        /// Key presses from a hardware keyboard (a scanner in keyboard mode) to the web view on screen.
        /// </summary>
        bool TypeKeys(string keys)
        {
            return RunOnUi(() =>
            {
                var web = VisibleWebView();
                if (web == null)
                    return false;
                foreach (var c in keys)
                {
                    web.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, c));
                    web.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, c));
                }
                return true;
            });
        }

        AWebView VisibleWebView()
        {
            // Reading the screen makes the renderers of what is on it.
            Screen();
            return FindWebView();
        }

        AWebView FindWebView()
        {
            var platform = (activity as FormsAppCompatActivity)?.Platform;
            var page = platform?.ShownPages.LastOrDefault() ?? platform?.RootPage;
            return page == null ? null : FindWebView(page);
        }

        static AWebView FindWebView(Element element)
        {
            if (element is WebView web && web.IsVisible && Platform.GetRenderer(web) is ViewRenderer<WebView, AWebView> renderer)
                return renderer.Control;
            if (element is VisualElement visual && !visual.IsVisible)
                return null;
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                var found = FindWebView(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        string Nfc(string rest)
        {
            var parts = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return "give the tag id (hex)";
            var id = Convert.FromHexString(parts[0]);
            var data = Convert.FromHexString(string.Concat(parts.Skip(1)));
            var reading = NfcAdapter.DiscoverTag(new Tag(id, data));
            if (reading != null)
            {
                if (!reading.Wait(TimeSpan.FromSeconds(10)))
                    return "the app is still reading the tag";
                return "the app read tag " + parts[0];
            }
            if (Plugin.NFC.StandIn.NfcReader.Tap(parts[0]))
                return "the app read tag " + parts[0];
            return "no app on the phone reads NFC now";
        }

        /// <summary>
        /// A call from the web page into an object the app added to the web view. It runs on its own thread (the
        /// web view's JavaBridge thread); a call that hasn't returned after a while is reported when it returns.
        /// </summary>
        string Js(string rest)
        {
            var web = RunOnUi(FindWebView);
            if (web == null)
                return "no web view on screen";
            var interfaces = web.JavascriptInterfaces;
            string objectName, method;
            object[] args;
            if (rest.StartsWith("{"))
            {
                objectName = "jsBridge";
                method = "invokeAction";
                args = new object[] { rest };
            }
            else
            {
                var space = rest.IndexOf(' ');
                var target = space < 0 ? rest : rest.Substring(0, space);
                var argText = space < 0 ? "" : rest.Substring(space + 1).Trim();
                var dot = target.IndexOf('.');
                objectName = dot < 0 ? (interfaces.ContainsKey("jsBridge") ? "jsBridge" : interfaces.Keys.FirstOrDefault()) : target.Substring(0, dot);
                method = dot < 0 ? target : target.Substring(dot + 1);
                if (objectName == null || !interfaces.TryGetValue(objectName, out var obj))
                    return "the page has no object " + objectName;
                var parameters = AWebView.PageCallableMethods(obj.GetType()).Where(m => m.name == method).Select(m => m.method.GetParameters().Length).DefaultIfEmpty(-1).Max();
                if (parameters < 0)
                    return objectName + "." + method + " is not a function";
                if (parameters == 0)
                    args = new object[0];
                else if (parameters == 1)
                    args = new object[] { argText };
                else
                    args = Newtonsoft.Json.JsonConvert.DeserializeObject<List<object>>(argText).ToArray();
            }
            var call = $"{objectName}.{method}";
            // On a device, the page's script waits until the injected method returns, and calls
            // from the page run one at a time on the web view's single background thread. Here
            // each call gets its own thread-pool thread from Task.Run, so a second js command sent
            // while one is still running runs alongside it. The command also stops waiting after
            // five seconds and reports the answer later through Tell.
            var task = Task.Run(() => web.CallFromPage(objectName, method, args));
            if (task.Wait(TimeSpan.FromSeconds(5)))
                return call + " returned: " + Returned(task.Result);
            task.ContinueWith(t => Tell(call + (t.IsFaulted ? " failed: " + t.Exception.InnerException?.Message : " returned: " + Returned(t.Result))));
            return call + " is running (waiting for the phone); its answer will be shown when it returns";
        }

        static string Returned(object value) => value == null ? "undefined" : value is bool b ? (b ? "true" : "false") : value.ToString();

        string Pair(string rest)
        {
            var space = rest.LastIndexOf(' ');
            if (space < 0)
                return "give the device's name and address";
            var device = Plugin.Bluetooth.StandIn.BluetoothAdapter.Pair(rest.Substring(0, space).Trim(), rest.Substring(space + 1));
            return "paired " + device.Name + " (" + device.Address + ")";
        }

        string Attach(string rest)
        {
            var parts = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length >= 3 && parts[0].Equals("zebra", StringComparison.OrdinalIgnoreCase) && int.TryParse(parts[parts.Length - 1], out var id))
            {
                var scanner = ZebraBarcodeScannerSDK.ZebraDevice.Attach(string.Join(" ", parts.Skip(1).Take(parts.Length - 2)), id);
                return "the Zebra scanner " + scanner.Name + " (" + scanner.Id + ") is in reach";
            }
            if (parts.Length >= 2 && parts[0].Equals("honeywell", StringComparison.OrdinalIgnoreCase))
            {
                var name = string.Join(" ", parts.Skip(1));
                Honeywell.AIDC.CrossPlatform.HoneywellDevice.Attach(name);
                return "the Honeywell scanner " + name + " is in reach";
            }
            return "attach zebra NAME ID | attach honeywell NAME";
        }

        string Result(string rest)
        {
            var data = new Intent();
            var tokens = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length % 2 != 0)
                return "give the extras as KEY VALUE pairs";
            for (var i = 0; i < tokens.Length; i += 2)
                data.PutExtra(tokens[i], tokens[i + 1]);
            return CloseOtherApp(Android.App.Result.Ok, data);
        }

        string Open(string uri)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
            intent.AddCategory(Intent.CategoryBrowsable);
            if (!MatchesOwnActivity(intent))
                return "no app on the phone opens " + uri;
            DeliverNewIntent(intent);
            return null;
        }

        string Refresh(string rest)
        {
            return RunOnUi(() =>
            {
                var candidates = inputs.Select(i => i.Element).ToList();
                Element target = null;
                if (int.TryParse(rest, out var n))
                    target = inputs.FirstOrDefault(i => i.Number == n)?.Element;
                var list = target as ListView ?? (target as Cell)?.Parent as ListView ?? candidates.OfType<Cell>().Select(c => c.Parent).OfType<ListView>().FirstOrDefault(l => l.IsPullToRefreshEnabled);
                if (list != null && list.IsPullToRefreshEnabled)
                {
                    list.BeginRefresh();
                    return null;
                }
                var refreshView = FindRefreshView((activity as FormsAppCompatActivity)?.Platform?.ShownPages.LastOrDefault());
                if (refreshView != null && refreshView.IsEnabled)
                {
                    refreshView.IsRefreshing = true;
                    return null;
                }
                return "nothing to refresh on the screen";
            });
        }

        static RefreshView FindRefreshView(Element element)
        {
            if (element == null || element is VisualElement v && !v.IsVisible)
                return null;
            if (element is RefreshView refresh)
                return refresh;
            return ((IElementController)element).LogicalChildren.Select(FindRefreshView).FirstOrDefault(r => r != null);
        }

        /// <summary>
        /// The other app in front of this one, or null.
        /// </summary>
        internal Intent TopOtherApp
        {
            get
            {
                lock (gate)
                    return otherApps.LastOrDefault()?.Intent;
            }
        }

        internal List<PendingDialog> OpenDialogsForScreen() => OpenDialogs();
    }
}
