// Stand-in for the Scandit Data Capture SDK, Xamarin.Forms overlays: barcode capture overlay
// (Scandit.DataCapture.Barcode.UI.Unified) and barcode tracking overlays
// (Scandit.DataCapture.Barcode.Tracking.UI.Unified). They hold what they are given; with no camera
// preview there is nothing to draw.
using Scandit.DataCapture.Barcode.Capture.Unified;
using Scandit.DataCapture.Barcode.Tracking.Capture.Unified;
using Scandit.DataCapture.Barcode.Tracking.Data.Unified;
using Scandit.DataCapture.Core.Common.Geometry.Unified;
using Scandit.DataCapture.Core.UI.Unified;
using Scandit.DataCapture.Core.UI.Viewfinder.Unified;
using Xamarin.Forms;
using Brush = Scandit.DataCapture.Core.UI.Style.Unified.Brush;

namespace Scandit.DataCapture.Barcode.UI.Unified
{
    public class BarcodeCaptureOverlay : BindableObject, IDataCaptureOverlay
    {
        public BarcodeCapture BarcodeCapture { get; set; }

        public Brush Brush { get; set; }

        public IViewfinder Viewfinder { get; set; }
    }
}

namespace Scandit.DataCapture.Barcode.Tracking.UI.Unified
{
    public enum BarcodeTrackingBasicOverlayStyle
    {
        Legacy
    }

    public interface IBarcodeTrackingBasicOverlayListener
    {
        Brush BrushForTrackedBarcode(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);

        void OnTrackedBarcodeTapped(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);
    }

    public interface IBarcodeTrackingAdvancedOverlayListener
    {
        View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);

        PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);
    }

    /// <summary>
    /// Highlights each tracked code with the brush its listener picks.
    /// </summary>
    public class BarcodeTrackingBasicOverlay : BindableObject, IDataCaptureOverlay
    {
        public static readonly BindableProperty BarcodeTrackingProperty = BindableProperty.Create(
            nameof(BarcodeTracking), typeof(BarcodeTracking), typeof(BarcodeTrackingBasicOverlay), null);

        public static readonly BindableProperty ListenerProperty = BindableProperty.Create(
            nameof(Listener), typeof(IBarcodeTrackingBasicOverlayListener), typeof(BarcodeTrackingBasicOverlay), null);

        public BarcodeTracking BarcodeTracking
        {
            get { return (BarcodeTracking)GetValue(BarcodeTrackingProperty); }
            set { SetValue(BarcodeTrackingProperty, value); }
        }

        /// <summary>
        /// The listener is only stored here: nothing asks it for a brush or tells it of a tap,
        /// whereas the SDK calls BrushForTrackedBarcode for tracked codes and
        /// OnTrackedBarcodeTapped when one is tapped.
        /// </summary>
        public IBarcodeTrackingBasicOverlayListener Listener
        {
            get { return (IBarcodeTrackingBasicOverlayListener)GetValue(ListenerProperty); }
            set { SetValue(ListenerProperty, value); }
        }

        public BarcodeTrackingBasicOverlayStyle Style { get; set; }
    }

    /// <summary>
    /// Places the view its listener gives next to each tracked code.
    /// </summary>
    public class BarcodeTrackingAdvancedOverlay : BindableObject, IDataCaptureOverlay
    {
        public static readonly BindableProperty BarcodeTrackingProperty = BindableProperty.Create(
            nameof(BarcodeTracking), typeof(BarcodeTracking), typeof(BarcodeTrackingAdvancedOverlay), null);

        public static readonly BindableProperty ListenerProperty = BindableProperty.Create(
            nameof(Listener), typeof(IBarcodeTrackingAdvancedOverlayListener), typeof(BarcodeTrackingAdvancedOverlay), null);

        public BarcodeTracking BarcodeTracking
        {
            get { return (BarcodeTracking)GetValue(BarcodeTrackingProperty); }
            set { SetValue(BarcodeTrackingProperty, value); }
        }

        /// <summary>
        /// The listener is only stored here: no view, anchor or offset is ever asked of it, whereas
        /// the SDK asks it for these for each tracked code it places.
        /// </summary>
        public IBarcodeTrackingAdvancedOverlayListener Listener
        {
            get { return (IBarcodeTrackingAdvancedOverlayListener)GetValue(ListenerProperty); }
            set { SetValue(ListenerProperty, value); }
        }
    }
}
