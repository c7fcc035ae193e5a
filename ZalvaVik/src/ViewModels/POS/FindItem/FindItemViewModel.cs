/*
 * Runs a Scandit barcode-tracking screen in which each tracked barcode gets an overlay view that
 * is told whether its data equals the barcode given at construction. The constructor creates the
 * capture context and tracking, registers itself as tracking listener, turns the camera on and
 * subscribes to OnSleep and OnResume to switch the camera off and on. Each session update moves
 * overlay views between a free pool and a map keyed by tracking identifier, then sets their
 * visibility on the main thread. The overlay callbacks hand out those views. Dispose unsubscribes,
 * stops the camera and releases the context.
 */
namespace ZalvaVik.ViewModels.POS.FindItem
{
    using ZalvaVik.Services;
    using ZalvaVik.Util;
    using ZalvaVik.Views.POS.FindItem;
    using Scandit.DataCapture.Barcode.Tracking.Capture.Unified;
    using Scandit.DataCapture.Barcode.Tracking.Data.Unified;
    using Scandit.DataCapture.Barcode.Tracking.UI.Unified;
    using Scandit.DataCapture.Core.Capture.Unified;
    using Scandit.DataCapture.Core.Common.Geometry.Unified;
    using Scandit.DataCapture.Core.Data.Unified;
    using Scandit.DataCapture.Core.UI.Style.Unified;
    using Scandit.DataCapture.Core.UI.Unified;
    using Scandit.DataCapture.Core.Source.Unified;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Xamarin.Forms;
    using Scandit.DataCapture.Core.Capture.Feedback.Unified;
    using Brush = Scandit.DataCapture.Core.UI.Style.Unified.Brush;

    internal class FindItemViewModel : IBarcodeTrackingListener, IBarcodeTrackingBasicOverlayListener, IBarcodeTrackingAdvancedOverlayListener
    {
        public DataCaptureContext DataCaptureContext { get; private set; }
        public BarcodeTracking BarcodeTracking { get; private set; }
        public Camera Camera { get; private set; }

        private string _barcode;
        private Func<DataCaptureView> _getView;


        /// <summary>
        /// Maps each tracking identifier to the overlay currently assigned to that barcode;
        /// ViewForTrackedBarcode reads from it.
        /// </summary>
        private IDictionary<int, FindItemOverlay> assignedViews = new Dictionary<int, FindItemOverlay>();
        /// <summary>
        /// Holds views freed by removed barcodes; these are reused before any new view is created.
        /// </summary>
        private Queue<FindItemOverlay> unassignedViews = new Queue<FindItemOverlay>();
        private bool disposed;
        private Brush highlightedBrush;
        /// <summary>
        /// Counts the views ever created. It never decreases, because views are recycled rather
        /// than discarded.
        /// </summary>
        private int totalViews;

        public FindItemViewModel(string barcode, Func<DataCaptureView> getView)
        {
            _barcode = barcode;
            _getView = getView;
            this.InitializeScanner();
            this.SubscribeToAppMessages();
        }

        private void InitializeScanner()
        {
            this.DataCaptureContext = ScanditLibService.CreateContext();
            this.BarcodeTracking = ScanditLibService.GetBarcodeTracking(this.DataCaptureContext);
            this.BarcodeTracking.AddListener(this);


            // A transparent fill with a white outline of width 2, returned for every barcode by
            // BrushForTrackedBarcode.
            this.highlightedBrush = new Brush(Color.Transparent, Color.White, 2);

            // switch camera on to start streaming frames and enable the barcode tracking mode.
            this.CameraResume();
        }

        internal void Dispose()
        {
            // Messages are dropped first, so an OnResume that arrives during teardown cannot
            // switch the camera back on.
            UnsubscribeToAppMessages();

            CameraOff();
            this.BarcodeTracking.Enabled = false;
            this.DataCaptureContext.Release();
            // Nulling BarcodeTracking makes any later OnSessionUpdated call return early.
            BarcodeTracking = null;
            DataCaptureContext = null;

        }

        private void SubscribeToAppMessages()
        {
            MessagingCenter.Subscribe<App>(this, MessageCenterEventKeys.OnResume, async sender =>
            {
                await CameraResume();
            });

            MessagingCenter.Subscribe<App>(this, MessageCenterEventKeys.OnSleep, async sender =>
            {
                await CameraOff();
            });
        }

        private void UnsubscribeToAppMessages()
        {
            MessagingCenter.Unsubscribe<App>(this, MessageCenterEventKeys.OnResume);

            MessagingCenter.Unsubscribe<App>(this, MessageCenterEventKeys.OnSleep);
        }

        public Task CameraOff()
        {
            // The camera comes from ScanditLibService on every call; the Camera property is not
            // used for it.
            return ScanditLibService.GetWorldFacingCamera().SwitchToDesiredStateAsync(FrameSourceState.Off);
        }

        public Task CameraResume()
        {
            return ScanditLibService.GetWorldFacingCamera().SwitchToDesiredStateAsync(FrameSourceState.On);
        }

        /// <summary>
        /// Maps the barcode's frame location into view coordinates and takes the longer of its top
        /// and bottom edges as a fraction of the view width. Example: in a view 400 wide, edges of
        /// 30 and 38 give 0.095, so the overlay is hidden; edges of 60 give 0.15, so it stays
        /// visible.
        /// </summary>
        private bool ShouldHideOverlay(TrackedBarcode trackedBarcode)
        {
            float areaThreshold = 0.1f; // if barcode width is 10% of the view width or less, then we want to hide its highlight
            // The view is fetched through the delegate on every call. This method runs inside the
            // main-thread block of OnSessionUpdated.
            DataCaptureView dataCaptureView = this._getView.Invoke();
            Quadrilateral quadrilateral = dataCaptureView.MapFrameQuadrilateralToView(trackedBarcode.Location);
            var barcodeHeightRelativeToView = Math.Max(quadrilateral.BottomRight.X - quadrilateral.BottomLeft.X, quadrilateral.TopRight.X - quadrilateral.TopLeft.X) / dataCaptureView.Width;
            return barcodeHeightRelativeToView <= areaThreshold;
        }

        #region IBarcodeTrackingListener

        public void OnObservationStarted(BarcodeTracking barcodeTracking)
        {
        }

        public void OnObservationStopped(BarcodeTracking barcodeTracking)
        {
        }



        public void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData)
        {
            if (disposed)
            {
                return;
            }

            // Also returns early once Dispose has nulled BarcodeTracking, or while tracking is
            // disabled.
            if (this.BarcodeTracking == null || !this.BarcodeTracking.Enabled)
            {
                return;
            }

            // remove the overlay as the barcode is no longer tracked
            foreach (int barcodeIdentifier in session.RemovedTrackedBarcodes)
            {
                // The identifier can be missing when the barcode was added after the view cap was
                // reached and so never got a view.
                if (this.assignedViews.ContainsKey(barcodeIdentifier))
                {
                    // move view from assigned to unassigned
                    this.unassignedViews.Enqueue(this.assignedViews[barcodeIdentifier]);
                    this.assignedViews.Remove(barcodeIdentifier);
                }
            }

            // Removals are handled before additions, so a view freed in this update can serve a
            // barcode added in the same update.
            foreach (TrackedBarcode trackedBarcode in session.AddedTrackedBarcodes)
            {
                if (this.unassignedViews.Count > 0)
                {
                    // reuse views
                    FindItemOverlay reusedView = this.unassignedViews.Dequeue();
                    // The reused view may have shown a different barcode, so it is told again
                    // whether this barcode's data matches.
                    reusedView.UpdateView(trackedBarcode.Barcode.Data == _barcode);
                    this.assignedViews.Add(trackedBarcode.Identifier, reusedView);
                }
                else
                {
                    // create view only if number of created views does not exceed 20, just to
                    // prevent too many views being allocated
                    // without this cap, app can crash when tracking too many barcodes
                    if (totalViews <= 20)
                    {
                        // The cap is checked before the increment, so views are created while
                        // totalViews is 0 through 20, at most 21 in all. A barcode added after
                        // that gets no entry in assignedViews and no view.
                        FindItemOverlay newView = new FindItemOverlay(trackedBarcode.Barcode.Data == _barcode);

                        this.assignedViews.Add(trackedBarcode.Identifier, newView);
                        totalViews += 1;
                    }
                }
            }

            // only update views that are assigned; the session and assignedViews are read here,
            // on the tracking thread, while the callback runs
            var updates = session.TrackedBarcodes
                .Where(trackedCode => this.assignedViews.ContainsKey(trackedCode.Key))
                .Select(trackedCode => new KeyValuePair<FindItemOverlay, TrackedBarcode>(this.assignedViews[trackedCode.Key], trackedCode.Value))
                .ToList();
            // Visibility is applied on the main thread because it changes Xamarin.Forms views and
            // reads the DataCaptureView size. The call is not awaited, so the tracking callback
            // returns without waiting for it.
            Device.InvokeOnMainThreadAsync(() =>
            {
                foreach (KeyValuePair<FindItemOverlay, TrackedBarcode> update in updates)
                {
                    update.Key.IsVisible = !this.ShouldHideOverlay(update.Value);
                }
            });
        }
        #endregion

     
       

        public Brush BrushForTrackedBarcode(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode)
        {
            return highlightedBrush;
        }

        public void OnTrackedBarcodeTapped(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode)
        {
        }

        /// <summary>
        /// Returns the view assigned in OnSessionUpdated, or null for a barcode that has none, such
        /// as one added after the cap.
        /// </summary>
        public Xamarin.Forms.View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode)
        {
            if (assignedViews.ContainsKey(trackedBarcode.Identifier))
            {
                return assignedViews[trackedBarcode.Identifier];
            }
            return null;
        }

        public Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode)
        {
            return Anchor.TopCenter; // the view for the barcode appears at the top center
        }

        /// <summary>
        /// A zero offset in fractions keeps the view exactly on the top-center anchor.
        /// </summary>
        public PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode)
        {
            return new PointWithUnit(
              new FloatWithUnit(0, MeasureUnit.Fraction),
              new FloatWithUnit(0, MeasureUnit.Fraction));
        }
    }
}
