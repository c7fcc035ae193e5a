using System;
using System.Threading.Tasks;
using Serilog;
using Xamarin.Forms;

namespace ZalvaVik.Controls
{
    /// <summary>
    /// Web view with a bridge between the page's JavaScript and the app. The platform renderer
    /// loads Uri, hands calls from the page to InvokeAction / InvokeFunction and fills in the
    /// navigation delegates; the page registers its handlers with RegisterAction and
    /// RegisterFunction.
    /// </summary>
    public class HybridWebView : WebView
    {
        static ILogger Log => Serilog.Log.Logger.ForContext<HybridWebView>();

        Action<string> action;
        Func<string, Task<string>> function;

        public static readonly BindableProperty UriProperty = BindableProperty.Create(
            propertyName: nameof(Uri),
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public static readonly BindableProperty UsernameProperty = BindableProperty.Create(
            propertyName: nameof(Username),
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        public static readonly BindableProperty PasswordProperty = BindableProperty.Create(
            propertyName: nameof(Password),
            returnType: typeof(string),
            declaringType: typeof(HybridWebView),
            defaultValue: default(string));

        /// <summary>
        /// Bound OneWayToSource: whoever can run script in the page (the platform renderer) sets
        /// it, and the binding hands it to the view model.
        /// </summary>
        public static readonly BindableProperty EvaluateJavascriptProperty = BindableProperty.Create(
            propertyName: nameof(EvaluateJavascript),
            returnType: typeof(Func<string, Task<string>>),
            declaringType: typeof(HybridWebView),
            defaultValue: default(Func<string, Task<string>>),
            defaultBindingMode: BindingMode.OneWayToSource);

        /// <summary>
        /// Address the renderer loads when it attaches to this view.
        /// </summary>
        public string Uri
        {
            get { return (string)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public string Username
        {
            get { return (string)GetValue(UsernameProperty); }
            set { SetValue(UsernameProperty, value); }
        }

        public string Password
        {
            get { return (string)GetValue(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }

        public Func<string, Task<string>> EvaluateJavascript
        {
            get { return (Func<string, Task<string>>)GetValue(EvaluateJavascriptProperty); }
            set { SetValue(EvaluateJavascriptProperty, value); }
        }

        /// <summary>
        /// Raised by InvokeJS with the script to run; the platform renderer that runs it listens.
        /// </summary>
        public event EventHandler<string> CallJavascript;

        /// <summary>
        /// Set by the platform renderer once it has a native view.
        /// </summary>
        public Action RefreshCommand { get; set; }
        public Action GoBackCommand { get; set; }
        public Action GoForwardCommand { get; set; }
        public Func<bool> CanGoBackFunction { get; set; }
        public Func<bool> CanGoForwardFunction { get; set; }

        /// <summary>
        /// Handler for the page's fire-and-forget calls (invokeCSharpAction / jsBridge.invokeAction).
        /// </summary>
        public void RegisterAction(Action<string> callback)
        {
            action = callback;
        }

        /// <summary>
        /// Handler for the page's calls that wait for a JSON answer (jsBridge.invokeFunction).
        /// </summary>
        public void RegisterFunction(Func<string, Task<string>> callback)
        {
            function = callback;
        }

        /// <summary>
        /// Drops the registered handlers; the renderer calls it when it lets go of this view.
        /// </summary>
        public void Cleanup()
        {
            action = null;
            function = null;
        }

        /// <summary>
        /// Does nothing while no action is registered.
        /// </summary>
        public void InvokeAction(string data)
        {
            if (action == null || data == null)
            {
                return;
            }
            action.Invoke(data);
        }

        /// <summary>
        /// Returns null while no function is registered.
        /// </summary>
        public Task<string> InvokeFunction(string json)
        {
            if (function == null || json == null)
            {
                return Task.FromResult<string>(null);
            }
            return function.Invoke(json);
        }

        /// <summary>
        /// Runs a script in the page without waiting for its result, through the CallJavascript
        /// listener.
        /// </summary>
        public void InvokeJS(string script)
        {
            CallJavascript?.Invoke(this, script);
        }

        /// <summary>
        /// Message the web client posts through mpos.handleBackendMessage; nothing in the app acts
        /// on it, so it is only logged.
        /// </summary>
        public void HandleBackendMessage(string data)
        {
            Log.Debug("[HybridWebView.HandleBackendMessage] {Data}", data);
        }
    }
}
