// Stand-in for the phone's camera as ZXing.Net.Mobile's scanner screen uses it: while a scan is open, the device
// program scans a code (the text it types) or leaves the scanner.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZXing.Mobile;

namespace ZXing.Mobile.StandIn
{
    /// <summary>
    /// One open camera scanner screen.
    /// </summary>
    public class CameraScanRequest
    {
        readonly TaskCompletionSource<Result> result = new TaskCompletionSource<Result>();

        internal CameraScanRequest(string topText, MobileBarcodeScanningOptions options)
        {
            TopText = topText;
            PossibleFormats = options.PossibleFormats?.ToList() ?? new List<BarcodeFormat>();
        }

        /// <summary>
        /// Text shown above the camera view.
        /// </summary>
        public string TopText { get; }

        /// <summary>
        /// The formats the scanner decodes; empty means all.
        /// </summary>
        public IReadOnlyList<BarcodeFormat> PossibleFormats { get; }

        internal Task<Result> Result => result.Task;

        /// <summary>
        /// Points the camera at a code holding this text. The format defaults to the first one the scanner decodes
        /// (QR code if it decodes all). Returns false, and the scanner stays open, if the scanner does not decode
        /// that format.
        /// </summary>
        public bool Scan(string text, BarcodeFormat? format = null)
        {
            var f = format ?? (PossibleFormats.Count > 0 ? PossibleFormats[0] : BarcodeFormat.QR_CODE);
            if (PossibleFormats.Count > 0 && !PossibleFormats.Contains(f))
                return false;
            if (!BarcodeCamera.Close(this))
                return false;
            result.TrySetResult(new Result(text, null, null, f));
            return true;
        }

        internal void End() => result.TrySetResult(null);

        /// <summary>
        /// Leaves the scanner (back button): the scan ends with no result.
        /// </summary>
        public bool Cancel()
        {
            if (!BarcodeCamera.Close(this))
                return false;
            result.TrySetResult(null);
            return true;
        }
    }

    public static class BarcodeCamera
    {
        static readonly object gate = new object();
        static CameraScanRequest current;

        /// <summary>
        /// The open camera scanner, or null.
        /// </summary>
        public static CameraScanRequest Current
        {
            get
            {
                lock (gate)
                    return current;
            }
        }

        internal static void Open(CameraScanRequest request)
        {
            CameraScanRequest previous;
            lock (gate)
            {
                previous = current;
                current = request;
            }
            // One camera: a scanner opened over another one ends the earlier scan.
            previous?.End();
        }

        internal static bool Close(CameraScanRequest request)
        {
            lock (gate)
            {
                if (current != request)
                    return false;
                current = null;
                return true;
            }
        }
    }
}
