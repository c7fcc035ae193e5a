/*
 * Exposes C# methods as Javascript functions in the hybrid webview: two show a timestamped toast,
 * and getCapability runs the page's validate() and toasts its result.
 */
using Android.Content;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZalvaVik.Droid.Render
{
    /// <summary>
    /// Device functions defined in AddJavascriptInterface and available as Javascript 
    /// functions in the hybrid webview.
    /// </summary>
    public class DeviceFunctions : Java.Lang.Object
    {
        private readonly Context _context;
        private readonly Android.Webkit.WebView _view;

        public DeviceFunctions(Context context, Android.Webkit.WebView view)
        {
            _context = context;
            _view = view;
        }

        [Export]
        [JavascriptInterface]
        public void CallCSharp()
        {
            Toast.MakeText(_context as Context, "This is a Toast from C#! (" + DateTime.Now.ToLongTimeString() + ")", ToastLength.Short).Show();
        }
        [Export]
        [JavascriptInterface]
        public void TakePicture()
        {
            Toast.MakeText(_context as Context, "Starting camera (TakePicture)! (" + DateTime.Now.ToLongTimeString() + ")", ToastLength.Short).Show();
        }
        /// <summary>
        /// The explicit Export name means script calls this as getCapability rather than by its C#
        /// name.
        /// </summary>
        [Export("getCapability")]
        [JavascriptInterface]
        public void GetCapability(string data) {
            // Script calls arrive on a background thread, but WebView methods need the UI thread,
            // so the work is posted to the view.
            _view.Post(async () => {
                var result = new JavascriptResult();
                _view.EvaluateJavascript("validate()", result);
                // Awaiting inside the posted lambda delays the toast until the script result
                // arrives, without blocking the UI thread.
                string myResult = await result.JsResult;
                Toast.MakeText(_context as Context, "Validation result " + myResult, ToastLength.Short).Show();
            });
        }
    }
}
