// Stand-in for the Scandit Data Capture SDK (Scandit.DataCapture.Barcode.Capture.Unified): barcode
// capture, the mode that reads one code at a time and tells its listeners.
using System.Collections.Generic;
using Scandit.DataCapture.Barcode.Data.Unified;
using Scandit.DataCapture.Core.Area.Unified;
using Scandit.DataCapture.Core.Capture.Unified;
using Scandit.DataCapture.Core.Data.Unified;
using Scandit.DataCapture.Core.Source.Unified;
using ScannedBarcode = Scandit.DataCapture.Barcode.Data.Unified.Barcode;

namespace Scandit.DataCapture.Barcode.Capture.Unified
{
    public class BarcodeCaptureSettings
    {
        private BarcodeCaptureSettings()
        {
        }

        internal SymbologySettingsSet Symbologies { get; } = new SymbologySettingsSet();

        public ILocationSelection LocationSelection { get; set; }

        public static BarcodeCaptureSettings Create()
        {
            return new BarcodeCaptureSettings();
        }

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            Symbologies.EnableSymbologies(symbologies);
        }

        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            return Symbologies.Get(symbology);
        }
    }

    public class BarcodeCaptureSession
    {
        internal BarcodeCaptureSession(IList<ScannedBarcode> newlyRecognizedBarcodes)
        {
            NewlyRecognizedBarcodes = newlyRecognizedBarcodes;
        }

        public IList<ScannedBarcode> NewlyRecognizedBarcodes { get; }
    }

    public interface IBarcodeCaptureListener
    {
        void OnObservationStarted(BarcodeCapture barcodeCapture);

        void OnObservationStopped(BarcodeCapture barcodeCapture);

        void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);

        void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);
    }

    /// <summary>
    /// Reads single codes from the context's frames while enabled.
    /// </summary>
    public class BarcodeCapture : IDataCaptureMode
    {
        private readonly List<IBarcodeCaptureListener> listeners = new List<IBarcodeCaptureListener>();
        private readonly BarcodeCaptureSettings settings;

        private BarcodeCapture(BarcodeCaptureSettings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Gives plain default camera settings here, whereas the SDK returns settings tuned for
        /// barcode capture.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => new CameraSettings();

        public bool Enabled { get; set; } = true;

        public static BarcodeCapture Create(DataCaptureContext context, BarcodeCaptureSettings settings)
        {
            var barcodeCapture = new BarcodeCapture(settings);
            context?.AddMode(barcodeCapture);
            return barcodeCapture;
        }

        public void AddListener(IBarcodeCaptureListener listener)
        {
            lock (listeners)
            {
                listeners.Add(listener);
            }
            listener.OnObservationStarted(this);
        }

        public void RemoveListener(IBarcodeCaptureListener listener)
        {
            bool removed;
            lock (listeners)
            {
                removed = listeners.Remove(listener);
            }
            if (removed)
            {
                listener.OnObservationStopped(this);
            }
        }

        bool IDataCaptureMode.ProcessFrame(IFrameData frame, string code)
        {
            if (!Enabled || !settings.Symbologies.Accepts(code))
            {
                return false;
            }

            List<IBarcodeCaptureListener> current;
            lock (listeners)
            {
                current = new List<IBarcodeCaptureListener>(listeners);
            }

            var session = new BarcodeCaptureSession(new List<ScannedBarcode> { new ScannedBarcode(code) });
            // Listeners hear of a frame only when it holds an accepted code, and then get both
            // calls back to back; the SDK calls OnSessionUpdated for every processed frame,
            // whether or not a code was read.
            foreach (IBarcodeCaptureListener listener in current)
            {
                listener.OnBarcodeScanned(this, session, frame);
                listener.OnSessionUpdated(this, session, frame);
            }
            return true;
        }
    }
}
