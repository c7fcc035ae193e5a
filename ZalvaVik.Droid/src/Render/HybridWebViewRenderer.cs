/*
 * Hosts a Xamarin.Forms HybridWebView in an Android WebView and bridges page script and .NET in
 * both directions. When an element attaches, HybridWebViewRenderer configures the native view,
 * installs a shared chrome client and a shared web view client, and registers JSBridge under three
 * script names. It then loads the element's Uri and gives the element delegates for navigation and
 * script evaluation. JavascriptWebViewClient re-injects a helper script after each page load,
 * tries one automatic sign-in per sign-in page, sends hardware-scanner keystrokes to the HID
 * scanner when no text input is active, and reloads instead of following sign-out URLs.
 * WebViewChromeClient handles camera permission, popup windows and console logging, while
 * JavascriptCallback and JavascriptResult turn IValueCallback results into a delegate or a Task.
 */
using Android.Content;
using Android.Views;
using Android.Webkit;
using ZalvaVik.Controls;
using ZalvaVik.Droid.Render;



using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Serilog;
using Java.Interop;
using Newtonsoft.Json;
using ZalvaVik.API;
using ZalvaVik.Models;
using ZalvaVik.API.Scanners.HID;
using ZalvaVik.ViewModels.Settings;
using ZalvaVik.ViewModels;
using System.Text.Json;
using ZalvaVik.Models.Adyen.TerminalApi;

[assembly: ExportRenderer(typeof(HybridWebView), typeof(HybridWebViewRenderer))]
namespace ZalvaVik.Droid.Render
{
    /// <summary>
    /// Renders a WebBrowser control and provides a bridge for communication
    /// from JavaScript to .NET and .NET to JavaScript.
    /// </summary>
    public class HybridWebViewRenderer : WebViewRenderer
    {
        /// <summary>
        /// Set to true by JavascriptWebViewClient.OnRenderProcessGone and reset to false in
        /// OnElementChanged when a new element attaches, so it reports whether the render process
        /// died since the last attach.
        /// </summary>
        public static bool WebViewKilled = false;

        /// <summary>
        /// Helper script evaluated after every page finishes loading. It defines loginNav, which
        /// OnPageFinished calls for auto sign-in: it returns any validation text shown on the page,
        /// otherwise fills the credentials, clicks the submit button and returns 0. It also defines
        /// barcode handlers and mpos.handleBackendMessage, which stringifies its argument and
        /// passes it to the bridge registered as "Android".
        /// </summary>
        const string JavascriptFunction =
                      "var mpos = {}; mpos.handleBackendMessage = function(jsondata) { var obj = JSON.stringify(jsondata); Android.handleBackendMessage(obj); }; function invokeCSharpAction(e){jsBridge.invokeAction(e)}function showAlert(){window.alert(\"Test from NAV\")}function loginNav(e,t){if((document.getElementById(\"ctl00_PHM_UserName\")||document.getElementById(\"UserName\"))&&document.getElementsByTagName(\"form\")[0]){document.getElementsByTagName(\"form\")[0];if(document.getElementById(\"ctl00_PHM_LoginUserValidationSummary\")){var n=document.getElementById(\"ctl00_PHM_LoginUserValidationSummary\").innerHTML;return 2<n.length?n:(document.getElementById(\"ctl00_PHM_UserName\").value=e,document.getElementById(\"ctl00_PHM_Password\").value=t,document.getElementById(\"ctl00_PHM_LoginButton\").click(),0)}if(document.getElementsByClassName(\"ms-nav-auth-validationtext validation-summary-errors\")){var m=document.getElementsByClassName(\"ms-nav-auth-validationtext validation-summary-errors\");return m[0]?m[0].innerHTML:(document.getElementById(\"UserName\").value=e,document.getElementById(\"Password\").value=t,document.getElementById(\"submitButton\").click(),0)}}return 0};handleBarcodeTranscendence=function(e){if(void 0!==window.top.ValvaVo.UI.currentView)if(\"login\"==window.top.ValvaVo.UI.currentView.tag){var p={type:\"SalespersonCode\", password:e};window.top.ValvaVo.Events.Login.raise(p)}else if(\"sale\" == window.top.ValvaVo.UI.currentView.tag)if(0<window.top.ValvaVo.Popup.Count)window.top.ValvaVo.Popup.popups.current.dataEntryPad&&(window.top.ValvaVo.Popup.popups.current.dataEntryPad.value=e,window.top.ValvaVo.Popup.popups.current.complete({Text:window.top.ValvaVo.Popup.popups.current.dataEntryPad.getCalculatedValue(),Cancelled:!1})),window.top.ValvaVo.Popup.popups.current.searchBoxInput&&(window.top.ValvaVo.Popup.popups.current.searchBoxInput.value=e,window.top.ValvaVo.Popup.popups.current.complete({Text:window.top.ValvaVo.Popup.popups.current.searchBoxInput.getValue(),Cancelled:!1}));else{p={id:\"EanBox\", value:e};window.top.ValvaVo.Events.TextEnter.raise(p)}};handleBarcodeDragonGlass=function(f){ Dragonglass.textEnter(f).catch((e) => console.error(e.message));};";

        Context _context;

        /// <summary>
        /// Both clients are static, so constructing another renderer replaces them for every later
        /// OnElementChanged call on any instance.
        /// </summary>
        static WebViewChromeClient _chromeClient;
        static JavascriptWebViewClient _javascriptClient;

        public HybridWebViewRenderer(Context context) : base(context)
        {
            // The "javascript: " prefix becomes part of the string that OnPageFinished passes to
            // EvaluateJavascript.
            _javascriptClient = new JavascriptWebViewClient("javascript: " + JavascriptFunction);
            _context = context;
            // The activity is used by OnPermissionRequest to answer on the UI thread; the context
            // is used to build popup windows.
            _chromeClient = new WebViewChromeClient(MainActivity.Instance, _context);
        }

        /// <summary>
        /// Pauses the native view, detaches it from its parent, drops child views (including popup
        /// windows added by OnCreateWindow) and destroys it, all before base disposal. Destroy is
        /// called after the view has left the view tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            Control.OnPause();

            if (Control.Parent is ViewGroup parent)
            {
                parent.RemoveView(Control);
            }

            Control.RemoveAllViews();
            Control.Destroy();

            base.Dispose(disposing);
        }



        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            // The departing element gets its Cleanup call, and the "jsBridge" name is unregistered
            // from the control.
            if (e.OldElement != null)
            {
                Control.RemoveJavascriptInterface("jsBridge");
                ((HybridWebView)e.OldElement).Cleanup();
            }

            if (e.NewElement != null)
            {
                WebViewKilled = false;

                // Delete cache if going to login/retail page
                if (SettingsPageViewModel.DeleteCache)
                {
                    // Clear Cache
                    Control.ClearCache(true);
                    Control.ClearHistory();

                    // Clear Cookies
                    var android_cookie_manager = CookieManager.Instance;
                    // The null callback means removal is not awaited; Flush then writes the
                    // emptied cookie store to persistent storage.
                    android_cookie_manager.RemoveAllCookies(null);
                    android_cookie_manager.Flush();

                    // Clearing the flag makes the wipe one-shot: only the next attached element
                    // starts with an empty cache, history and cookie store.
                    SettingsPageViewModel.DeleteCache = false;
                }


                // The injected helper script and the bridge calls need script enabled on every
                // page.
                Control.Settings.JavaScriptEnabled = true;
                Control.Settings.DomStorageEnabled = true; // Crutial for datasets to be cached in localstorage since webview v78 or lower, otherwise all settings would be lost as all other storage forms like cookies and cache are saved in /data instead of /data/user/<0,1> preferences are stored in /data/user/ so we cache it there and restores the localstorage
                Control.Settings.JavaScriptCanOpenWindowsAutomatically = true; // should fix promotions by barcode BigBang
                Control.Settings.SetSupportMultipleWindows(true);
                Control.Settings.AllowFileAccessFromFileURLs = true;
                Control.Settings.AllowUniversalAccessFromFileURLs = true;

                Control.Settings.AllowContentAccess = true;
                Control.Settings.AllowFileAccess = true;

                Control.Settings.MixedContentMode = MixedContentHandling.CompatibilityMode;

                // Append mpos string to UserAgent => referer = some.domain.com/ mpos android/1.x/.../...
                Control.Settings.UserAgentString = Control.Settings.UserAgentString + " mpos";

                // Set chromeclient
                Control.SetWebChromeClient(_chromeClient);

                // Set JavasSriptclient
                Control.SetWebViewClient(_javascriptClient);

                // Marks the renderer important without waiving that when the view is hidden, which
                // makes the system less likely to reclaim it in the background; if it dies anyway,
                // OnRenderProcessGone reacts.
                Control.SetRendererPriorityPolicy(RendererPriority.Important, false);




                // Registers the existing native view as this renderer's control again after
                // reconfiguring it.
                SetNativeControl(Control);

                // Attach javascript interface from NAV, to handle scanner input (untill agent version 1.2.3.0)
                Control.AddJavascriptInterface(new JSBridge(this, _context), "jsBridge");

                // Attach javascript interface from NAV, to handle scanner input (Version 1.2.7 of the agents)
                Control.AddJavascriptInterface(new JSBridge(this, _context), "Android");
                // Attach javascript interface from NAV, to handle scanner input (Version 1.3.1 of the agents)
                Control.AddJavascriptInterface(new JSBridge(this, _context), "AndroidPOS");

                // Loading happens last because script interfaces added by AddJavascriptInterface
                // only become visible to pages loaded afterwards, so the first page already sees
                // all three bridge names.
                Control.LoadUrl(((HybridWebView)Element).Uri);
            }

            if (Control != null && e.NewElement != null)
            {
                // Runs on every attach of a new element, so each element gets delegates bound to
                // this renderer's control.
                InitializeCommands((HybridWebView)e.NewElement);
            }
        }

        /// <summary>
        /// Each delegate reads Control when invoked and uses null-conditional calls, so after the
        /// control is gone commands do nothing and the can-go queries return false. CallJavascript
        /// uses += and runs the script with no result callback, so it cannot return a value.
        /// </summary>
        private void InitializeCommands(HybridWebView element)
        {
            element.RefreshCommand = () => { Control?.Reload(); };
            element.GoBackCommand = () => { if (Control?.CanGoBack() == true) { Control.GoBack(); } };
            element.CanGoBackFunction = () => { return Control?.CanGoBack() ?? false; };
            element.GoForwardCommand = () => { if (Control?.CanGoForward() == true) { Control.GoForward(); } };
            element.CanGoForwardFunction = () => { return Control?.CanGoForward() ?? false; };
            element.EvaluateJavascript = element.EvaluateJavaScriptAsync;
            element.CallJavascript += (sender, script) => Control?.EvaluateJavascript(script, null);
        }
    }

    /// <summary>
    /// Adapts IValueCallback to an Action&lt;string&gt;; a null Java value becomes an empty string
    /// through Convert.ToString.
    /// </summary>
    internal class JavascriptCallback : Java.Lang.Object, IValueCallback
    {
        private Action<string> _callback;

        public JavascriptCallback(Action<string> callback)
        {
            _callback = callback;
        }

        public void OnReceiveValue(Java.Lang.Object value)
        {
            _callback?.Invoke(Convert.ToString(value));
        }
    }

    public class WebViewChromeClient : WebChromeClient
    {

        private Android.App.Activity mActivity;
        private Android.Content.Context mContext;
        /// <summary>
        /// Set only by the second constructor.
        /// </summary>
        private Action<IValueCallback, Java.Lang.String, Java.Lang.String> callback;


        /// <summary>
        /// Each access builds a fresh logger tagged with this class as its source context.
        /// </summary>
        static private ILogger Log { get => Serilog.Log.Logger.ForContext<WebViewChromeClient>(); }

        public WebViewChromeClient(Android.App.Activity activity, Android.Content.Context context)
        {

            mActivity = activity;
            mContext = context;
        }

        /// <summary>
        /// Only the POS and Business Central pages may use the camera, the one protected resource
        /// the app holds a permission for; other origins and other resources are denied.
        /// </summary>
        public override void OnPermissionRequest(PermissionRequest request)
        {
            // Keeps only the video-capture entries, so a request for audio plus video yields a
            // one-element array and only the camera can be granted.
            var camera = Array.FindAll(request.GetResources(), r => r == PermissionRequest.ResourceVideoCapture);
            // The origin passes if it matches either configured URL, the POS page or the base
            // page.
            var trusted = SameOrigin(request.Origin, SettingsModel.NavPOSUrl) || SameOrigin(request.Origin, SettingsModel.NavUrl);
            // The answer runs on the activity's UI thread; a request that has no camera entry, or
            // comes from any other origin, is denied as a whole.
            mActivity.RunOnUiThread(() => { if (trusted && camera.Length > 0) request.Grant(camera); else request.Deny(); });
        }

        static bool SameOrigin(Android.Net.Uri origin, string url)
        {
            var page = Android.Net.Uri.Parse(url ?? "");
            return origin?.Scheme != null && string.Equals(origin.Scheme, page.Scheme, StringComparison.OrdinalIgnoreCase)
                && string.Equals(origin.Authority, page.Authority, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Stores only the callback; the activity and context fields are set by the other
        /// constructor.
        /// </summary>
        public WebViewChromeClient(Action<IValueCallback, Java.Lang.String, Java.Lang.String> callback)
        {
            this.callback = callback;
        }

        public override bool OnShowFileChooser(Android.Webkit.WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
        {
            // Logs the chooser parameters, then defers to the default WebChromeClient handling.
            System.Diagnostics.Debug.WriteLine("WebView FileChooser: " + fileChooserParams.ToString());
            return base.OnShowFileChooser(webView, filePathCallback, fileChooserParams);
        }

        /// <summary>
        /// Page script may open windows because multiple windows and automatic opening are enabled
        /// in OnElementChanged. This creates a child WebView inside the opener, passes it back
        /// through the WebViewTransport in resultMsg and sends the message; returning true tells
        /// the WebView that the window was supplied. The child gets no settings or clients of its
        /// own here.
        /// </summary>
        public override bool OnCreateWindow(Android.Webkit.WebView view, bool isDialog, bool isUserGesture, Android.OS.Message resultMsg)
        {
            var windowWebView = new Android.Webkit.WebView(mContext);

            view.AddView(windowWebView);

            var transport = (Android.Webkit.WebView.WebViewTransport)resultMsg.Obj;
            transport.WebView = windowWebView;
            resultMsg.SendToTarget();

            return true;
        }
        public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
        {
            // Logged at Verbose with two properties that sinks can filter on: IgnoreConsoleLog is
            // always true, and IgnoreFileLog is true whenever SettingsModel.PosLogging is off.
            Log.ForContext("IgnoreConsoleLog", true)
                .ForContext("IgnoreFileLog", !SettingsModel.PosLogging)
                .Verbose("[WebView.Console] {ConsoleMessage}", consoleMessage.Message());

            return base.OnConsoleMessage(consoleMessage);
        }

        public override void OnReceivedTitle(Android.Webkit.WebView view, string title)
        {
            base.OnReceivedTitle(view, title);
        }
    }

    public class JavascriptWebViewClient : WebViewClient
    {
        string _javascript;

        /// <summary>
        /// Limits auto sign-in to one attempt per run of sign-in pages. It is set after an attempt
        /// and cleared when any other page finishes or after a bad redirect.
        /// </summary>
        bool _loginTried = false;

        /// <summary>
        /// Shared by all instances. It is set by UpdateInputMethodManager, or lazily from the
        /// application context in IsAcceptingText.
        /// </summary>
        static Android.Views.InputMethods.InputMethodManager inputMethodManager;

        static private ILogger Log { get => Serilog.Log.Logger.ForContext<JavascriptWebViewClient>(); }

        public JavascriptWebViewClient(string javascript)
        {
            _javascript = javascript;
        }

        public static void UpdateInputMethodManager(Context context)
        {
            inputMethodManager = (Android.Views.InputMethods.InputMethodManager)(context.GetSystemService(Context.InputMethodService));
        }

        public override void OnPageStarted(Android.Webkit.WebView view, string url, Android.Graphics.Bitmap favicon)
        {
            Log.Verbose("[WebView.OnPageStarted]  {Url}", url);

            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            // Every finished page first gets the helper script, so loginNav and the bridge helpers
            // exist before the sign-in call below uses them.
            base.OnPageFinished(view, url);
            Log.Verbose("[WebView.OnPageFinished]  {Url}", url);

            // Authentication
            view.EvaluateJavascript(_javascript, null);

            // If webview contains phonesignin it means the device is not in website mode, 
            // this will clear the cache and login cache if it exists to prevent being stuck in an endless redirect
            if (url.ToLower().Contains("phonesignin") || url.ToLower().Contains("tabletsignin"))
            {
                Log.Verbose($"[WebView.OnPageFinished] Detected bad redirect path [ phonesignin | tabletsignin ]");

                // The POS URL is read here and loaded after cookies are wiped, restarting sign-in
                // from a clean state.
                string pos = SettingsModel.NavPOSUrl;

                // Clear internal Cache
                view.ClearCache(false);

                // Clear Login Cache // Could be done individually for each endpoint
                CookieManager cam = CookieManager.Instance;
                // Every cookie is removed for all sites, not only the one that redirected.
                cam.RemoveAllCookies(null);

                // So webview will try again to auto login
                _loginTried = false;

                // Open the login website again
                view.LoadUrl(pos);

                // The return is needed because "tabletsignin" and "phonesignin" both contain
                // "signin"; without it the auto sign-in below would also run on the bad page. The
                // reload finishes later and runs this method again.
                return;
            }


            System.Diagnostics.Debug.WriteLine($"[WebView] OnPageFinished - Url: {url}");

            // If webview contains SignIn if should attempt to perform auto login.
            if (url.ToLower().Contains("signin") && !_loginTried)
            {
                Log.Verbose($"[WebView.OnPageFinished] Login page detected, attempting auto login.");

                // Stored credentials default to empty strings when none were saved.
                var username = Xamarin.Essentials.Preferences.Get("NavUsername", "");
                var password = Xamarin.Essentials.Preferences.Get("NavPassword", "");

                // JsonConvert.SerializeObject turns each value into a quoted, escaped script
                // string literal, so quotes or backslashes cannot break the call. For example, a
                // username ab"c becomes "ab\"c". Single quotes in the password are first replaced
                // with #ALT39#, so it's becomes "it#ALT39#s".
                view.EvaluateJavascript($"loginNav({JsonConvert.SerializeObject(username)}, {JsonConvert.SerializeObject(password.Replace("'", "#ALT39#"))})", null);
                _loginTried = true;
            }
            else
            {
                // Example trace: the sign-in page finishes and an attempt is made with the flag
                // set; if the sign-in page loads again no second attempt follows; any non-sign-in
                // page clears the flag for the next visit.
                _loginTried = false;
            }
        }

        /// <summary>
        /// Lazily fetches the InputMethodManager. If the cached wrapper has been disposed, it
        /// fetches a new one and asks once more; a second failure propagates to the caller.
        /// </summary>
        private bool IsAcceptingText()
        {
            try
            {
                if (inputMethodManager == null)
                {
                    inputMethodManager = (Android.Views.InputMethods.InputMethodManager)(Android.App.Application.Context.GetSystemService(Context.InputMethodService));
                }

                return inputMethodManager.IsAcceptingText;
            }
            catch (ObjectDisposedException)
            {
                inputMethodManager = (Android.Views.InputMethods.InputMethodManager)(Android.App.Application.Context.GetSystemService(Context.InputMethodService));

                return inputMethodManager.IsAcceptingText;
            }
        }

        /// <summary>
        /// Back and all key-down events get default handling, and so does every key while a text
        /// input accepts text. Otherwise key-up and multiple-key events go to HIDScanner and are
        /// consumed, so scanner characters are taken from key-up events. For example, a scanned 'A'
        /// arrives as a key-down that passes through and a key-up that becomes OnKey('A'). A key
        /// with no character yields '\0'.
        /// </summary>
        public override bool ShouldOverrideKeyEvent(Android.Webkit.WebView view, KeyEvent e)
        {
            // Disable ScannerInput (HID), when user window is in focus, could
            if (e.KeyCode == Keycode.Back || e.Action == KeyEventActions.Down)
            {
                return base.ShouldOverrideKeyEvent(view, e);
            }

            if (IsAcceptingText())
            {
                // Don't consume in this case, let Android pass keys to the input method.
                return base.ShouldOverrideKeyEvent(view, e);
            }

            if (e.Action == KeyEventActions.Multiple)
            {
                // Multiple-key events carry their text in Characters instead of a single
                // UnicodeChar.
                HIDScanner.Instance.OnMultipleKeys(e.Characters);
            }
            else
            {
                char c = (char)e.UnicodeChar;
                HIDScanner.Instance.OnKey(c);
            }

            // Make sure we don't pass keys into the webview.
            return true;
        }




        public override bool OnRenderProcessGone(Android.Webkit.WebView view, RenderProcessGoneDetail detail)
        {
            // Recorded before anything else so other code can tell that this WebView can no longer
            // be used.
            HybridWebViewRenderer.WebViewKilled = true;
            Log.Verbose("[WebView.OnRenderProcessGone] Rendere DidCrash={DidCrash}, HadPrio={RenderPrio} webviewId={Id}", detail.DidCrash(), detail.RendererPriorityAtExit(), view.Id);

            // Closes the top modal page, which presumably hosts the dead view. The returned task
            // is not awaited.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync();

            // Returning true tells the WebView that the app handled the crash, so the app process
            // is not terminated with the renderer; the WebView must not be used after this.
            return true;
        }

        /// <summary>
        /// Runs on a WebView background thread for every request, including subresources. For a
        /// sign-out path it waits for a reload on the main thread and returns an empty response
        /// with empty MIME type and encoding, so the request never reaches the network.
        /// </summary>
        public override Android.Webkit.WebResourceResponse ShouldInterceptRequest(Android.Webkit.WebView view, Android.Webkit.IWebResourceRequest request)
        {
            Log.Verbose("[WebView.ShouldInterceptRequest] {Url}", request.Url);

            if (IsLogoutUrl(request))
            {
                Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(() => { view.Reload(); }).Wait();

                return new WebResourceResponse("", "", new System.IO.MemoryStream());
            }

            return base.ShouldInterceptRequest(view, request);
        }

        /// <summary>
        /// Same sign-out check for top-level navigations: returning true cancels the navigation
        /// after the reload, and false lets the WebView load the URL itself.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, Android.Webkit.IWebResourceRequest request)
        {
            Log.Verbose("[WebView.ShouldOverrideUrlLoading] {Url}", request.Url);

            if (IsLogoutUrl(request))
            {
                Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(() => { view.Reload(); }).Wait();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches a lowercase path ending in signout, disposesession or logout, with or without a
        /// trailing slash. For example, "/Account/SignOut/" becomes "/account/signout/" and
        /// matches. A query string is not part of Path, so "/logout?x=1" also matches, while
        /// "/signoutpage" does not.
        /// </summary>
        private static bool IsLogoutUrl(Android.Webkit.IWebResourceRequest request)
        {
            var path = request.Url.Path.ToLower();

            if (path.EndsWith("signout") ||
                path.EndsWith("signout/") ||
                path.EndsWith("disposesession") ||
                path.EndsWith("disposesession/") ||
                path.EndsWith("logout") ||
                path.EndsWith("logout/"))
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// JSBridge class enables javascript to attach to misc native plugins.
    /// </summary>
    public class JSBridge : Java.Lang.Object
    {
        /// <summary>
        /// Weak reference so the bridge objects held by the WebView do not keep the renderer alive;
        /// every forwarding call checks TryGetTarget first.
        /// </summary>
        readonly WeakReference<HybridWebViewRenderer> hybridWebViewRenderer;

        readonly Context _context;

        public JSBridge(HybridWebViewRenderer hybridRenderer, Context context)
        {
            hybridWebViewRenderer = new WeakReference<HybridWebViewRenderer>(hybridRenderer);
            _context = context;
        }

        /// <summary>
        /// Methods marked JavascriptInterface are called on a WebView background thread, not the UI
        /// thread. This one forwards the raw string to the element.
        /// </summary>
        [JavascriptInterface]
        [Export("invokeAction")]
        public void InvokeAction(string data)
        {
            if (hybridWebViewRenderer != null && hybridWebViewRenderer.TryGetTarget(out var hybridRenderer))
            {
                ((HybridWebView)hybridRenderer.Element).InvokeAction(data);
            }
        }

        [JavascriptInterface]
        [Export("invokeFunction")]
        public string InvokeFunction(string json)
        {
            if (hybridWebViewRenderer != null && hybridWebViewRenderer.TryGetTarget(out var hybridRenderer))
            {
                var result = ((HybridWebView)hybridRenderer.Element).InvokeFunction(json);

                // Blocks the bridge thread until the element's task completes, then returns its
                // string to the page script.
                return result.Result;
            }

            // Returned when the renderer has been collected, so the page still receives JSON it
            // can parse.
            return "{\"ErrorMsg\":\"The webview rendere is not initialized\"}";
        }

        [JavascriptInterface]
        [Export("getCapability")]
        public bool GetCapability(string pattern)
        {
            System.Console.WriteLine($"[GetCapability] > {pattern}");

            // Exactly one fixed identifier reports true; every other pattern returns false.
            if (pattern == "314f812c-e88c-4aa5-9dfc-a32bb5c61267")
            {
                return true;
            }

            return false;
        }

        [JavascriptInterface]
        [Export("activeSale")]
        public void ActiveSale(bool state)
        {
            // ActiveSale, DocumentReady, InvokeFrontEndEvent, RequestWalkthroughs and SetBusy only
            // write their arguments to the console.
            System.Console.WriteLine($"[ActiveSale] > {state.ToString()}");
        }


        [JavascriptInterface]
        [Export("documentReady")]
        public void DocumentReady(string request)
        {
            System.Console.WriteLine($"[DocumentReady] > {request}");
        }

        [JavascriptInterface]
        [Export("getFrontEndId")]
        public string GetFrontEndId()
        {
            var deviceUniqId = Xamarin.Essentials.Preferences.Get("DeviceUniqId", "");
            var requestFriendId = $"Android Device No. {Xamarin.Essentials.Preferences.Get("DeviceNo", "")}";

            // Format is "id;;name". For example, DeviceUniqId "abc" and DeviceNo "7" give
            // "abc;;Android Device No. 7", and missing preferences give ";;Android Device No. ".
            var response = $"{deviceUniqId};;{requestFriendId}";

            System.Console.WriteLine($"[GetFrontEndId] > {response}");

            return response;
        }

        [JavascriptInterface]
        [Export("reload")]
        public void reload()
        {
        }

        [JavascriptInterface]
        [Export("debug")]
        public void Debug(string json)
        {
        }

        [JavascriptInterface]
        [Export("invokeFrontEndEvent")]
        public void InvokeFrontEndEvent(String eventName, String eventData)
        {
            System.Console.WriteLine($"[InvokeFrontEndEvent] > {eventName} | {eventData}");
        }

        [JavascriptInterface]
        [Export("requestWalkthroughs")]
        public void RequestWalkthroughs()
        {
            System.Console.WriteLine($"[RequestWalkthroughs] > ok");
        }

        [JavascriptInterface]
        [Export("setBusy")]
        public void SetBusy(String setBusy)
        {
            System.Console.WriteLine($"[SetBusy] > {setBusy}");
        }



        [JavascriptInterface]
        [Export("announceCapability")]
        public bool AnnounceCapability(string data)
        {
            // Returns true for any data without reading it.
            return true;
        }

        [JavascriptInterface]
        [Export("handleBackendMessage")]
        public void HandleBackendMessage(string data)
        {
            // Receives the string that the helper's mpos.handleBackendMessage stringifies and
            // passes through the "Android" name, then forwards it to the element when the renderer
            // is still alive.
            System.Console.WriteLine($"[handleBackendMessage] > {data}");

            if (hybridWebViewRenderer != null && hybridWebViewRenderer.TryGetTarget(out var hybridRenderer))
            {
                ((HybridWebView)hybridRenderer.Element).HandleBackendMessage(data);
            }

        }




        [JavascriptInterface]
        [Export("PrisavioProtocol")]
        public string PrisavioProtocol(string json)
        {
            // Uses Newtonsoft.Json here, unlike AdyenProtocol below, which uses System.Text.Json.
            ZalvaVik.Droid.Prisavio.PrisavioPOSRequest request = JsonConvert.DeserializeObject<ZalvaVik.Droid.Prisavio.PrisavioPOSRequest>(json);
            // RunRequest is called synchronously on the bridge thread, and its response is
            // serialized straight back to the page.
            var response = ZalvaVik.Droid.Prisavio.PrisavioPOSProtocol.RunRequest(request);

            return JsonConvert.SerializeObject(response);
        }


        /// <summary>
        /// AdyenProtocol that handles the following cases: Tap-To-Pay, QR-Code, Refund and  Open-Toilet
        /// </summary>
        [JavascriptInterface]
        [Export("AdyenProtocol")]
        public string AdyenProtocol(string json)
        {
            try
            {
                // Uses the shared serializer options so property naming matches on the way in and
                // on the way out.
                ZalvaVik.Models.Adyen.AdyenProtocolRequest request = System.Text.Json.JsonSerializer.Deserialize<ZalvaVik.Models.Adyen.AdyenProtocolRequest>(json, NpTerminalApiHelper.JsonSerializerOptions);
                // Blocks the bridge thread until the payment request task completes.
                var response = ZalvaVik.Droid.Adyen.TapToPay.AdyenClient.RunAdyenRequest(request).Result;
                return System.Text.Json.JsonSerializer.Serialize(response, NpTerminalApiHelper.JsonSerializerOptions);
            }
            catch (Exception error)
            {
                // Any failure, including malformed JSON or an exception from the request, becomes
                // a response with Success false and the exception message, so the page always
                // receives JSON.
                return System.Text.Json.JsonSerializer.Serialize(new ZalvaVik.Models.Adyen.AdyenProtocolResponse()
                {
                    Success = false,
                    Error = error.Message
                }, NpTerminalApiHelper.JsonSerializerOptions);
            }

        }
    }

    /// <summary>
    /// Turns an EvaluateJavascript callback into a Task&lt;string&gt; through a
    /// TaskCompletionSource; callers await JsResult.
    /// </summary>
    public class JavascriptResult : Java.Lang.Object, IValueCallback
    {
        TaskCompletionSource<string> source;
        public Task<string> JsResult { get => source.Task; }
        public JavascriptResult() => source = new TaskCompletionSource<string>();

        public void OnReceiveValue(Java.Lang.Object result)
        {
            try
            {
                // The cast and ToString throw for a null or non-string result, and that exception
                // faults the task instead of escaping into the Java callback.
                var r = ((Java.Lang.String)result).ToString();
                source.SetResult(r);
            }
            catch (Exception e) { source.SetException(e); }
        }
    }
}
