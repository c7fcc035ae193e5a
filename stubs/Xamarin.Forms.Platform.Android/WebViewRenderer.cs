// Stand-in for Xamarin.Forms' Android WebViewRenderer and its FormsWebViewClient: shows a Forms WebView with an
// Android.Webkit.WebView (the Mono.Android stand-in), loads the element's Source, and carries out the element's
// requests (EvaluateJavaScriptAsync, Eval, GoBack, GoForward, Reload); the client reports Navigating/Navigated.
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Webkit;
using AWebView = Android.Webkit.WebView;

[assembly: Xamarin.Forms.ExportRenderer (typeof (Xamarin.Forms.WebView), typeof (Xamarin.Forms.Platform.Android.WebViewRenderer))]

namespace Xamarin.Forms.Platform.Android
{
	public class WebViewRenderer : ViewRenderer<WebView, AWebView>, IWebViewDelegate
	{
		public WebViewRenderer (Context context)
			: base (context)
		{
		}

		IWebViewController ElementController => Element;

		protected virtual AWebView CreateNativeControl () => new AWebView (Context);

		protected virtual WebViewClient GetWebViewClient () => new FormsWebViewClient (this);

		protected virtual WebChromeClient GetFormsWebChromeClient () => new WebChromeClient ();

		protected override void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged (e);

			if (Control == null) {
				var webView = CreateNativeControl ();
				webView.SetWebViewClient (GetWebViewClient ());
				webView.SetWebChromeClient (GetFormsWebChromeClient ());
				webView.Settings.JavaScriptEnabled = true;
				webView.Settings.DomStorageEnabled = true;
				SetNativeControl (webView);
			}

			if (e.OldElement != null) {
				var oldController = (IWebViewController) e.OldElement;
				oldController.EvalRequested -= OnEvalRequested;
				oldController.EvaluateJavaScriptRequested -= OnEvaluateJavaScriptRequested;
				oldController.GoBackRequested -= OnGoBackRequested;
				oldController.GoForwardRequested -= OnGoForwardRequested;
				oldController.ReloadRequested -= OnReloadRequested;
			}

			if (e.NewElement != null) {
				var newController = (IWebViewController) e.NewElement;
				newController.EvalRequested += OnEvalRequested;
				newController.EvaluateJavaScriptRequested += OnEvaluateJavaScriptRequested;
				newController.GoBackRequested += OnGoBackRequested;
				newController.GoForwardRequested += OnGoForwardRequested;
				newController.ReloadRequested += OnReloadRequested;
				Load ();
			}
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == WebView.SourceProperty.PropertyName)
				Load ();
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && Element != null) {
				var controller = ElementController;
				controller.EvalRequested -= OnEvalRequested;
				controller.EvaluateJavaScriptRequested -= OnEvaluateJavaScriptRequested;
				controller.GoBackRequested -= OnGoBackRequested;
				controller.GoForwardRequested -= OnGoForwardRequested;
				controller.ReloadRequested -= OnReloadRequested;
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// The html argument is ignored; Xamarin.Forms passes the HTML to LoadDataWithBaseURL with
		/// the base URL.
		/// </summary>
		public void LoadHtml (string html, string baseUrl)
		{
			// No page engine: an HTML string has no URL to fetch; the base URL stands for the page.
			Control.LoadUrl (baseUrl ?? "about:blank");
		}

		public void LoadUrl (string url)
		{
			Control.LoadUrl (url);
		}

		void Load ()
		{
			Element?.Source?.Load (this);
			UpdateCanGoBackForward ();
		}

		internal void UpdateCanGoBackForward ()
		{
			if (Element == null || Control == null)
				return;
			ElementController.CanGoBack = Control.CanGoBack ();
			ElementController.CanGoForward = Control.CanGoForward ();
		}

		void OnEvalRequested (object sender, Internals.EvalRequested eventArg)
		{
			Control?.EvaluateJavascript (eventArg.Script, null);
		}

		Task<string> OnEvaluateJavaScriptRequested (string script)
		{
			var result = new JavascriptResult ();
			Control.EvaluateJavascript (script, result);
			return result.JsResult;
		}

		void OnGoBackRequested (object sender, EventArgs eventArgs)
		{
			if (Control.CanGoBack ())
				Control.GoBack ();
			UpdateCanGoBackForward ();
		}

		void OnGoForwardRequested (object sender, EventArgs eventArgs)
		{
			if (Control.CanGoForward ())
				Control.GoForward ();
			UpdateCanGoBackForward ();
		}

		void OnReloadRequested (object sender, EventArgs eventArgs)
		{
			Control.Reload ();
		}

		sealed class JavascriptResult : Java.Lang.Object, IValueCallback
		{
			readonly TaskCompletionSource<string> source = new TaskCompletionSource<string> ();

			public Task<string> JsResult => source.Task;

			public void OnReceiveValue (Java.Lang.Object result)
			{
				source.TrySetResult (result?.ToString ());
			}
		}
	}

	/// <summary>Reports page loads of a Forms WebView as its Navigating and Navigated events.</summary>
	public class FormsWebViewClient : WebViewClient
	{
		readonly WebViewRenderer renderer;

		public FormsWebViewClient (WebViewRenderer renderer)
		{
			this.renderer = renderer;
		}

		public override void OnPageStarted (AWebView view, string url, global::Android.Graphics.Bitmap favicon)
		{
			base.OnPageStarted (view, url, favicon);
			if (renderer.Element == null)
				return;
			// A Cancel set by Navigating handlers is never read here; Xamarin.Forms stops the load
			// when it is set.
			var args = new WebNavigatingEventArgs (WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
			((IWebViewController) renderer.Element).SendNavigating (args);
		}

		public override void OnPageFinished (AWebView view, string url)
		{
			base.OnPageFinished (view, url);
			if (renderer.Element == null)
				return;
			var result = view.LoadError == null ? WebNavigationResult.Success : WebNavigationResult.Failure;
			((IWebViewController) renderer.Element).SendNavigated (new WebNavigatedEventArgs (WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url, result));
			renderer.UpdateCanGoBackForward ();
		}
	}
}
