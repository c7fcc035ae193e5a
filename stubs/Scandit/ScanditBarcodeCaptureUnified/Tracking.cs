// Stand-in for the Scandit Data Capture SDK (Scandit.DataCapture.Barcode.Tracking.Capture.Unified and
// .Tracking.Data.Unified): barcode tracking, the mode that follows every code in view from frame to
// frame. A code shown to the camera stand-in is in view for one frame and fills it.
using System.Collections.Generic;
using Scandit.DataCapture.Barcode.Data.Unified;
using Scandit.DataCapture.Barcode.Tracking.Data.Unified;
using Scandit.DataCapture.Core.Capture.Unified;
using Scandit.DataCapture.Core.Common.Geometry.Unified;
using Scandit.DataCapture.Core.Data.Unified;
using Scandit.DataCapture.Core.Source.Unified;
using ScannedBarcode = Scandit.DataCapture.Barcode.Data.Unified.Barcode;

namespace Scandit.DataCapture.Barcode.Tracking.Capture.Unified
{
    public enum BarcodeTrackingScenario
    {
        A
    }

    public class BarcodeTrackingSettings
    {
        private BarcodeTrackingSettings()
        {
        }

        internal SymbologySettingsSet Symbologies { get; } = new SymbologySettingsSet();

        /// <summary>
        /// The scenario is ignored here, whereas the SDK starts the settings from the tracking
        /// behaviour of the chosen scenario.
        /// </summary>
        public static BarcodeTrackingSettings Create(BarcodeTrackingScenario scenario)
        {
            return new BarcodeTrackingSettings();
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

    /// <summary>
    /// What changed in one frame: codes that left, codes that came, and all codes now tracked.
    /// </summary>
    public class BarcodeTrackingSession
    {
        internal BarcodeTrackingSession(IList<int> removed, IList<TrackedBarcode> added, IDictionary<int, TrackedBarcode> tracked)
        {
            RemovedTrackedBarcodes = removed;
            AddedTrackedBarcodes = added;
            TrackedBarcodes = tracked;
        }

        public IList<int> RemovedTrackedBarcodes { get; }

        public IList<TrackedBarcode> AddedTrackedBarcodes { get; }

        public IDictionary<int, TrackedBarcode> TrackedBarcodes { get; }
    }

    public interface IBarcodeTrackingListener
    {
        void OnObservationStarted(BarcodeTracking barcodeTracking);

        void OnObservationStopped(BarcodeTracking barcodeTracking);

        void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData);
    }

    public class BarcodeTracking : IDataCaptureMode
    {
        private readonly List<IBarcodeTrackingListener> listeners = new List<IBarcodeTrackingListener>();
        private readonly BarcodeTrackingSettings settings;
        private readonly List<int> tracked = new List<int>();
        private int nextIdentifier;

        private BarcodeTracking(BarcodeTrackingSettings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Gives plain default camera settings here, whereas the SDK returns settings tuned for
        /// barcode tracking.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => new CameraSettings();

        public bool Enabled { get; set; } = true;

        public static BarcodeTracking Create(DataCaptureContext context, BarcodeTrackingSettings settings)
        {
            var barcodeTracking = new BarcodeTracking(settings);
            context?.AddMode(barcodeTracking);
            return barcodeTracking;
        }

        public void AddListener(IBarcodeTrackingListener listener)
        {
            lock (listeners)
            {
                listeners.Add(listener);
            }
            listener.OnObservationStarted(this);
        }

        /// <summary>
        /// The codes of the previous frame leave view; the new code, if an enabled symbology
        /// accepts it, comes into view.
        /// </summary>
        bool IDataCaptureMode.ProcessFrame(IFrameData frame, string code)
        {
            if (!Enabled)
            {
                return false;
            }

            // Every code of the last frame counts as removed, even one shown again, so a code is
            // tracked for one frame only; the SDK keeps tracking a code under the same identifier
            // while it stays in view.
            var removed = new List<int>(tracked);
            tracked.Clear();
            var added = new List<TrackedBarcode>();
            var all = new Dictionary<int, TrackedBarcode>();
            if (settings.Symbologies.Accepts(code))
            {
                var unitSquare = new Quadrilateral(new Point(0, 0), new Point(1, 0), new Point(1, 1), new Point(0, 1));
                // Each sighting takes a fresh identifier from nextIdentifier, so the same text
                // shown in two frames is reported twice, first as 0 and then as 1, with 0 listed
                // as removed.
                var trackedBarcode = new TrackedBarcode(nextIdentifier++, new ScannedBarcode(code), unitSquare);
                tracked.Add(trackedBarcode.Identifier);
                added.Add(trackedBarcode);
                all.Add(trackedBarcode.Identifier, trackedBarcode);
            }

            List<IBarcodeTrackingListener> current;
            lock (listeners)
            {
                current = new List<IBarcodeTrackingListener>(listeners);
            }

            var session = new BarcodeTrackingSession(removed, added, all);
            foreach (IBarcodeTrackingListener listener in current)
            {
                listener.OnSessionUpdated(this, session, frame);
            }
            return added.Count > 0;
        }
    }
}

namespace Scandit.DataCapture.Barcode.Tracking.Data.Unified
{
    public class TrackedBarcode
    {
        internal TrackedBarcode(int identifier, ScannedBarcode barcode, Quadrilateral location)
        {
            Identifier = identifier;
            Barcode = barcode;
            Location = location;
        }

        public int Identifier { get; }

        public ScannedBarcode Barcode { get; }

        public Quadrilateral Location { get; }
    }
}
