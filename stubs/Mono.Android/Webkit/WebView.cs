// Stand-in for Android.Webkit.WebView. There is no browser engine here: the web view keeps the URL it loads (fetching
// it over HTTP, with cookies and redirects, so the page-load callbacks of its WebViewClient run as on a phone), the
// scripts it is asked to evaluate, and the objects added with AddJavascriptInterface. A call from the web page into
// such an object is made with CallFromPage (the device program's `js` command). No script runs: each evaluation
// reports "null" to its callback, as a page gives for a script with no value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : ViewGroup
	{
		static readonly HttpClient http = new HttpClient (new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false }) {
			Timeout = TimeSpan.FromSeconds (30),
		};

		readonly object gate = new object ();
		readonly List<string> scripts = new List<string> ();
		readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object> ();
		readonly List<string> history = new List<string> ();
		int historyIndex = -1;
		int navigation;
		static int loadsInProgress;
		WebViewClient client = new WebViewClient ();
		WebChromeClient chromeClient = new WebChromeClient ();

		public WebView (Context context)
			: base (context)
		{
			Settings = new WebSettings ();
		}

		/// <summary>True once SetWebContentsDebuggingEnabled(true) was called (remote debugging of web contents).</summary>
		public static bool WebContentsDebuggingEnabled { get; private set; }

		public static void SetWebContentsDebuggingEnabled (bool enabled)
		{
			WebContentsDebuggingEnabled = enabled;
		}

		public WebSettings Settings { get; }

		/// <summary>The URL of the current page (after redirects), or null.</summary>
		public string Url { get; private set; }

		/// <summary>The URL the current page was loaded with, before redirects.</summary>
		public string OriginalUrl { get; private set; }

		/// <summary>The title of the current page (its &lt;title&gt;), or null.</summary>
		public string Title { get; private set; }

		/// <summary>True between the start and the end of a page load.</summary>
		public bool IsLoading { get; private set; }

		/// <summary>Page loads (HTTP fetches) in progress in every web view of the app.</summary>
		public static int LoadsInProgress => Volatile.Read (ref loadsInProgress);

		/// <summary>The error of the last page load, or null when it loaded.</summary>
		public string LoadError { get; private set; }

		/// <summary>Every script evaluated in this web view, in order (EvaluateJavascript and javascript: URLs).</summary>
		public IReadOnlyList<string> EvaluatedScripts {
			get { lock (gate) return scripts.ToArray (); }
		}

		/// <summary>The objects the page can call, by the name the page knows them under.</summary>
		public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces {
			get { lock (gate) return new Dictionary<string, Java.Lang.Object> (interfaces); }
		}

		public WebViewClient WebViewClient => client;

		public WebChromeClient WebChromeClient => chromeClient;

		public bool IsPaused { get; private set; }

		public bool IsDestroyedView { get; private set; }

		public RendererPriority RendererRequestedPriority { get; private set; } = RendererPriority.Important;

		public bool RendererPriorityWaivedWhenNotVisible { get; private set; }

		public void SetWebViewClient (WebViewClient client)
		{
			this.client = client ?? new WebViewClient ();
		}

		public void SetWebChromeClient (WebChromeClient client)
		{
			chromeClient = client ?? new WebChromeClient ();
		}

		public void SetRendererPriorityPolicy (RendererPriority rendererRequestedPriority, bool waivedWhenNotVisible)
		{
			RendererRequestedPriority = rendererRequestedPriority;
			RendererPriorityWaivedWhenNotVisible = waivedWhenNotVisible;
		}

		public void AddJavascriptInterface (Java.Lang.Object @object, string name)
		{
			lock (gate)
				interfaces [name] = @object;
		}

		public void RemoveJavascriptInterface (string name)
		{
			lock (gate)
				interfaces.Remove (name);
		}

		/// <summary>
		/// Records the script; its result ("null": there is no script engine) goes to the callback on the UI thread.
		/// </summary>
		public void EvaluateJavascript (string script, IValueCallback resultCallback)
		{
			lock (gate)
				scripts.Add (script);
			if (resultCallback != null)
				PostToUi (() => resultCallback.OnReceiveValue (new Java.Lang.String ("null")));
		}

		/// <summary>Loads the URL; a "javascript:" URL evaluates its script in the current page instead.</summary>
		public void LoadUrl (string url)
		{
			if (string.IsNullOrEmpty (url))
				return;
			if (url.StartsWith ("javascript:", StringComparison.OrdinalIgnoreCase)) {
				EvaluateJavascript (url.Substring ("javascript:".Length), null);
				return;
			}
			lock (gate) {
				if (historyIndex < history.Count - 1)
					history.RemoveRange (historyIndex + 1, history.Count - historyIndex - 1);
				history.Add (url);
				historyIndex = history.Count - 1;
			}
			Navigate (url);
		}

		public void Reload ()
		{
			var url = OriginalUrl;
			if (url != null)
				Navigate (url);
		}

		public bool CanGoBack ()
		{
			lock (gate)
				return historyIndex > 0;
		}

		public bool CanGoForward ()
		{
			lock (gate)
				return historyIndex < history.Count - 1;
		}

		public void GoBack ()
		{
			string url;
			lock (gate) {
				if (historyIndex <= 0)
					return;
				url = history [--historyIndex];
			}
			Navigate (url);
		}

		public void GoForward ()
		{
			string url;
			lock (gate) {
				if (historyIndex >= history.Count - 1)
					return;
				url = history [++historyIndex];
			}
			Navigate (url);
		}

		public void ClearHistory ()
		{
			lock (gate) {
				var current = historyIndex >= 0 ? history [historyIndex] : null;
				history.Clear ();
				if (current != null)
					history.Add (current);
				historyIndex = history.Count - 1;
			}
		}

		/// <summary>Drops cached resources; this web view caches nothing, so there is nothing to drop.</summary>
		public void ClearCache (bool includeDiskFiles)
		{
		}

		public void OnPause ()
		{
			IsPaused = true;
		}

		public void OnResume ()
		{
			IsPaused = false;
		}

		public void Destroy ()
		{
			IsDestroyedView = true;
			lock (gate)
				navigation++;
		}

		/// <summary>
		/// A key typed while the web view has focus: the WebViewClient may take it (ShouldOverrideKeyEvent); otherwise
		/// it goes to the page.
		/// </summary>
		public override bool DispatchKeyEvent (KeyEvent e)
		{
			if (client.ShouldOverrideKeyEvent (this, e))
				return true;
			return base.DispatchKeyEvent (e);
		}

		/// <summary>
		/// A call made by the page's script: <c>window.&lt;objectName&gt;.&lt;method&gt;(args)</c>. Only methods marked
		/// [JavascriptInterface] and exported under that name can be called; the call runs on the calling thread (on a
		/// phone, the web view's JavaBridge thread, not the UI thread). Arguments are converted to the parameter types.
		/// </summary>
		public object CallFromPage (string objectName, string method, params object [] args)
		{
			Java.Lang.Object target;
			lock (gate)
				interfaces.TryGetValue (objectName, out target);
			if (target == null)
				throw new InvalidOperationException ($"Uncaught ReferenceError: {objectName} is not defined");
			var m = FindPageCallable (target.GetType (), method, args.Length);
			if (m == null)
				throw new InvalidOperationException ($"Uncaught TypeError: {objectName}.{method} is not a function");
			var parameters = m.GetParameters ();
			var values = new object [parameters.Length];
			for (var i = 0; i < parameters.Length; i++)
				values [i] = ConvertArgument (args [i], parameters [i].ParameterType);
			try {
				return m.Invoke (target, values);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>The methods of an object that a page can call: name and parameter count.</summary>
		public static IEnumerable<(string name, MethodInfo method)> PageCallableMethods (Type type) =>
			type.GetMethods (BindingFlags.Public | BindingFlags.Instance)
				.Where (m => m.GetCustomAttribute<JavascriptInterfaceAttribute> () != null)
				.Select (m => (m.GetCustomAttribute<Java.Interop.ExportAttribute> ()?.Name ?? m.Name, m));

		static MethodInfo FindPageCallable (Type type, string method, int argCount) =>
			PageCallableMethods (type)
				.Where (x => x.name == method && x.method.GetParameters ().Length == argCount)
				.Select (x => x.method)
				.FirstOrDefault ();

		static object ConvertArgument (object value, Type type)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type.IsInstanceOfType (value))
				return value;
			var text = Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture);
			if (type == typeof (string))
				return text;
			if (type == typeof (bool))
				return bool.Parse (text);
			return Convert.ChangeType (text, type, System.Globalization.CultureInfo.InvariantCulture);
		}

		void Navigate (string url)
		{
			int id;
			lock (gate)
				id = ++navigation;
			OriginalUrl = url;
			Url = url;
			Title = null;
			IsLoading = true;
			LoadError = null;
			PostToUi (() => {
				if (Current (id))
					client.OnPageStarted (this, url, null);
			});
			Interlocked.Increment (ref loadsInProgress);
			Task.Run (async () => {
				try {
					await Load (id, url);
				} finally {
					Interlocked.Decrement (ref loadsInProgress);
				}
			});
		}

		bool Current (int id)
		{
			lock (gate)
				return id == navigation && !IsDestroyedView;
		}

		async Task Load (int id, string url)
		{
			string error = null;
			string title = null;
			var isRedirect = false;
			try {
				for (var hops = 0; hops < 20; hops++) {
					var uri = new System.Uri (url);
					var request = new WebResourceRequest (Android.Net.Uri.Parse (url), isRedirect, Settings.UserAgentString);
					if (!uri.Scheme.StartsWith ("http", StringComparison.OrdinalIgnoreCase))
						break;
					var intercepted = client.ShouldInterceptRequest (this, request);
					if (intercepted != null)
						break;
					using (var message = new HttpRequestMessage (HttpMethod.Get, uri)) {
						message.Headers.TryAddWithoutValidation ("User-Agent", Settings.UserAgentString);
						var cookie = CookieManager.Instance.GetCookie (url);
						if (!string.IsNullOrEmpty (cookie))
							message.Headers.TryAddWithoutValidation ("Cookie", cookie);
						using (var response = await http.SendAsync (message)) {
							if (response.Headers.TryGetValues ("Set-Cookie", out var setCookies))
								foreach (var c in setCookies)
									CookieManager.Instance.SetCookie (url, c);
							var location = response.Headers.Location;
							if ((int) response.StatusCode >= 300 && (int) response.StatusCode < 400 && location != null) {
								var next = new System.Uri (uri, location).ToString ();
								var redirect = new WebResourceRequest (Android.Net.Uri.Parse (next), true, Settings.UserAgentString);
								var overridden = await OnUi (() => client.ShouldOverrideUrlLoading (this, redirect));
								if (overridden)
									return;
								url = next;
								isRedirect = true;
								if (Current (id))
									Url = url;
								continue;
							}
							var body = await response.Content.ReadAsStringAsync ();
							var m = Regex.Match (body, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
							if (m.Success)
								title = WebUtility.HtmlDecode (m.Groups [1].Value.Trim ());
							if (!response.IsSuccessStatusCode)
								error = $"HTTP {(int) response.StatusCode} {response.ReasonPhrase}";
						}
					}
					break;
				}
			} catch (Exception e) {
				error = e.InnerException?.Message ?? e.Message;
			}
			var finalUrl = url;
			PostToUi (() => {
				if (!Current (id))
					return;
				Url = finalUrl;
				IsLoading = false;
				LoadError = error;
				if (error != null)
					client.OnReceivedError (this, new WebResourceRequest (Android.Net.Uri.Parse (finalUrl), isRedirect, Settings.UserAgentString), new WebResourceError (error));
				Title = title ?? finalUrl;
				chromeClient.OnReceivedTitle (this, Title);
				client.OnPageFinished (this, finalUrl);
			});
		}

		Task<T> OnUi<T> (Func<T> func)
		{
			var tcs = new TaskCompletionSource<T> ();
			PostToUi (() => {
				try {
					tcs.SetResult (func ());
				} catch (Exception e) {
					tcs.SetException (e);
				}
			});
			return tcs.Task;
		}

		static void PostToUi (Action action)
		{
			var main = Looper.MainLooper;
			if (main == null)
				action ();
			else
				new Handler (main).Post (action);
		}

		/// <summary>Carries the web view that a new window (WebChromeClient.OnCreateWindow) is shown in.</summary>
		[Register ("android/webkit/WebView$WebViewTransport", DoNotGenerateAcw = true)]
		public partial class WebViewTransport : Java.Lang.Object
		{
			public WebView WebView { get; set; }
		}

		sealed class WebResourceRequest : Java.Lang.Object, IWebResourceRequest
		{
			public WebResourceRequest (Android.Net.Uri url, bool isRedirect, string userAgent)
			{
				Url = url;
				IsRedirect = isRedirect;
				RequestHeaders = new Dictionary<string, string> { ["User-Agent"] = userAgent };
			}

			public Android.Net.Uri Url { get; }
			public bool IsRedirect { get; }
			public bool IsForMainFrame => true;
			public bool HasGesture => false;
			public string Method => "GET";
			public IDictionary<string, string> RequestHeaders { get; }
		}
	}
}
