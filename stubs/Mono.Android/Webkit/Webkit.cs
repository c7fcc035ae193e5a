// Stand-in for the rest of Android.Webkit that the app head uses: WebViewClient and WebChromeClient (the callbacks the
// web view makes, with Android's defaults), WebSettings, CookieManager (the cookies the web view sends), IValueCallback,
// the request/response/error/permission/console types and JavascriptInterfaceAttribute.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Android.Runtime;
using Android.Views;

namespace Android.Webkit
{
	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageStarted (WebView view, string url, Android.Graphics.Bitmap favicon)
		{
		}

		public virtual void OnPageFinished (WebView view, string url)
		{
		}

		public virtual void OnReceivedError (WebView view, IWebResourceRequest request, WebResourceError error)
		{
		}

		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;

		public virtual WebResourceResponse ShouldInterceptRequest (WebView view, IWebResourceRequest request) => null;

		public virtual bool ShouldOverrideKeyEvent (WebView view, KeyEvent e) => false;

		public virtual bool OnRenderProcessGone (WebView view, RenderProcessGoneDetail detail) => false;
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object
	{
		/// <summary>A page asks for a device resource (camera, microphone, ...); denied unless overridden.</summary>
		public virtual void OnPermissionRequest (PermissionRequest request)
		{
			request.Deny ();
		}

		public virtual bool OnShowFileChooser (WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;

		public virtual bool OnCreateWindow (WebView view, bool isDialog, bool isUserGesture, Android.OS.Message resultMsg) => false;

		public virtual bool OnConsoleMessage (ConsoleMessage consoleMessage) => false;

		public virtual void OnReceivedTitle (WebView view, string title)
		{
		}

		[Register ("android/webkit/WebChromeClient$FileChooserParams", DoNotGenerateAcw = true)]
		public abstract partial class FileChooserParams : Java.Lang.Object
		{
			public abstract string [] GetAcceptTypes ();
			public abstract bool IsCaptureEnabled { get; }
		}
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object
	{
		internal WebSettings ()
		{
		}

		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool AllowContentAccess { get; set; } = true;
		public bool AllowFileAccess { get; set; }
		public MixedContentHandling MixedContentMode { get; set; } = MixedContentHandling.NeverAllow;

		/// <summary>The User-Agent header the web view sends.</summary>
		public string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; Android; wv) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Mobile Safari/537.36";

		public bool SupportMultipleWindows { get; private set; }

		public void SetSupportMultipleWindows (bool support)
		{
			SupportMultipleWindows = support;
		}
	}

	public enum MixedContentHandling
	{
		AlwaysAllow = 0,
		NeverAllow = 1,
		CompatibilityMode = 2,
	}

	public enum RendererPriority
	{
		Waived = 0,
		Bound = 1,
		Important = 2,
	}

	/// <summary>The cookies of every web view of the app.</summary>
	[Register ("android/webkit/CookieManager", DoNotGenerateAcw = true)]
	public partial class CookieManager : Java.Lang.Object
	{
		static readonly CookieManager instance = new CookieManager ();

		CookieContainer cookies = new CookieContainer ();

		CookieManager ()
		{
		}

		public static CookieManager Instance => instance;

		/// <summary>The "name=value; ..." cookies sent to the URL, or null.</summary>
		public string GetCookie (string url)
		{
			lock (this) {
				var header = cookies.GetCookieHeader (new System.Uri (url));
				return header.Length == 0 ? null : header;
			}
		}

		/// <summary>Stores a cookie in Set-Cookie form for the URL.</summary>
		public void SetCookie (string url, string value)
		{
			lock (this) {
				try {
					cookies.SetCookies (new System.Uri (url), value);
				} catch (CookieException) {
				}
			}
		}

		public bool HasCookies ()
		{
			lock (this)
				return cookies.Count > 0;
		}

		public void RemoveAllCookies (IValueCallback callback)
		{
			bool had;
			lock (this) {
				had = cookies.Count > 0;
				cookies = new CookieContainer ();
			}
			// The callback runs at once on the calling thread, with whether any cookie was held;
			// Android answers asynchronously instead.
			callback?.OnReceiveValue (had);
		}

		/// <summary>Writes the cookies to storage; this store is in memory, so there is nothing to write.</summary>
		public void Flush ()
		{
		}
	}

	[Register ("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
	public partial interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	[Register ("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
	public partial interface IWebResourceRequest : IJavaObject
	{
		Android.Net.Uri Url { get; }
		bool IsForMainFrame { get; }
		bool IsRedirect { get; }
		bool HasGesture { get; }
		string Method { get; }
		IDictionary<string, string> RequestHeaders { get; }
	}

	[Register ("android/webkit/WebResourceResponse", DoNotGenerateAcw = true)]
	public partial class WebResourceResponse : Java.Lang.Object
	{
		public WebResourceResponse (string mimeType, string encoding, Stream data)
		{
			MimeType = mimeType;
			Encoding = encoding;
			Data = data;
		}

		public string MimeType { get; set; }
		public string Encoding { get; set; }
		public Stream Data { get; set; }
	}

	[Register ("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
	public partial class WebResourceError : Java.Lang.Object
	{
		internal WebResourceError (string description)
		{
			Description = description;
		}

		public string Description { get; }

		public override string ToString () => Description;
	}

	[Register ("android/webkit/PermissionRequest", DoNotGenerateAcw = true)]
	public partial class PermissionRequest : Java.Lang.Object
	{
		public const string ResourceVideoCapture = "android.webkit.resource.VIDEO_CAPTURE";

		readonly string [] resources;

		public PermissionRequest (Android.Net.Uri origin, string [] resources)
		{
			Origin = origin;
			this.resources = resources;
		}

		public Android.Net.Uri Origin { get; }

		/// <summary>The resources granted, or null while unanswered; empty when denied.</summary>
		public string [] Granted { get; private set; }

		public string [] GetResources () => resources;

		public void Grant (string [] resources)
		{
			// Grant and Deny only record the answer in Granted. On a phone, the answer goes to the
			// web page that asked.
			Granted = resources;
		}

		public void Deny ()
		{
			Granted = new string [0];
		}
	}

	[Register ("android/webkit/ConsoleMessage", DoNotGenerateAcw = true)]
	public partial class ConsoleMessage : Java.Lang.Object
	{
		readonly string message;
		readonly string sourceId;
		readonly int lineNumber;

		public ConsoleMessage (string message, string sourceId, int lineNumber)
		{
			this.message = message;
			this.sourceId = sourceId;
			this.lineNumber = lineNumber;
		}

		public string Message () => message;
		public string SourceId () => sourceId;
		public int LineNumber () => lineNumber;
	}

	[Register ("android/webkit/RenderProcessGoneDetail", DoNotGenerateAcw = true)]
	public partial class RenderProcessGoneDetail : Java.Lang.Object
	{
		readonly bool didCrash;
		readonly RendererPriority priorityAtExit;

		public RenderProcessGoneDetail (bool didCrash, RendererPriority priorityAtExit)
		{
			this.didCrash = didCrash;
			this.priorityAtExit = priorityAtExit;
		}

		public bool DidCrash () => didCrash;
		public RendererPriority RendererPriorityAtExit () => priorityAtExit;
	}

	/// <summary>Marks a method that a web page may call through AddJavascriptInterface.</summary>
	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavascriptInterfaceAttribute : Attribute
	{
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
	}
}
