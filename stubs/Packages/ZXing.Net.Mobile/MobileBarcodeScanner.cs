// Stand-in for ZXing.Net.Mobile (ZXing.Mobile.MobileBarcodeScanner, MobileBarcodeScanningOptions) and
// ZXing.Net.Mobile.Forms' Android Platform.Init: the members the app calls. Scan opens the phone's camera scanner
// (ZXing.Mobile.StandIn.BarcodeCamera); its result is the code the device program scans there, as a ZXing.Result
// of the real ZXing.Net package.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZXing.Mobile.StandIn;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        /// <summary>
        /// The formats the scanner decodes; empty or null means all.
        /// </summary>
        public List<BarcodeFormat> PossibleFormats { get; set; }

        /// <summary>
        /// Milliseconds between two analysed camera frames.
        /// </summary>
        public int DelayBetweenAnalyzingFrames { get; set; }

        /// <summary>
        /// Milliseconds between two results of a continuous scan.
        /// </summary>
        public int DelayBetweenContinuousScans { get; set; }
    }

    public class MobileBarcodeScanner
    {
        internal static Android.App.Application ApplicationContext { get; private set; }

        /// <summary>
        /// Must be called (with the activity's Application) before the first scan.
        /// </summary>
        public static void Initialize(Android.App.Application app)
        {
            ApplicationContext = app;
        }

        public string TopText { get; set; }

        public string FlashButtonText { get; set; }

        /// <summary>
        /// The stand-in camera sees every code sharply, so there is nothing to focus.
        /// </summary>
        public void AutoFocus()
        {
        }

        /// <summary>
        /// Opens the camera scanner and waits for a code; null when the user leaves the scanner.
        /// </summary>
        public Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            if (ApplicationContext == null)
                throw new InvalidOperationException("You must call MobileBarcodeScanner.Initialize(Application) before scanning.");
            var request = new CameraScanRequest(TopText, options ?? new MobileBarcodeScanningOptions());
            BarcodeCamera.Open(request);
            return request.Result;
        }
    }
}

namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        /// <summary>
        /// On the phone this registers the Forms scanner view's renderer; the app scans only through
        /// MobileBarcodeScanner, which needs no renderer here.
        /// </summary>
        public static void Init()
        {
        }
    }
}
