/*
 * Builds a Scandit capture context and barcode tracking in the constructor, takes each tracking
 * session as a listener, and answers both tracking overlays from one dictionary of labels. Each
 * newly tracked barcode gets a label showing its raw data, which ShowItemInfo later replaces with
 * the looked-up item text on the main thread; barcodes that leave view lose their label. The
 * frozen flag is shared by the freeze toggle and the app resume handler, so resuming the app does
 * not restart a frozen camera. Dispose tears down what the constructor set up, and afterwards both
 * capture properties are null.
 */
namespace ZalvaVik.ViewModels.POS.ItemInfo
{
    using ZalvaVik.Services;
    using ZalvaVik.Util;
    using Acr.UserDialogs;
    using Scandit.DataCapture.Barcode.Tracking.Capture.Unified;
    using Scandit.DataCapture.Barcode.Tracking.Data.Unified;
    using Scandit.DataCapture.Barcode.Tracking.UI.Unified;
    using Scandit.DataCapture.Core.Capture.Unified;
    using Scandit.DataCapture.Core.Common.Geometry.Unified;
    using Scandit.DataCapture.Core.Data.Unified;
    using Scandit.DataCapture.Core.UI.Unified;
    using Scandit.DataCapture.Core.Source.Unified;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Forms;
    using Brush = Scandit.DataCapture.Core.UI.Style.Unified.Brush;

    /// <summary>
    /// Drives the item-info camera screen: tracks every barcode in view and shows above each one
    /// the item information the ERP returns for it (small view). Tapping a highlighted barcode
    /// shows the large view. The freeze button stops tracking and the camera so the labels can
    /// be read, and starts them again.
    /// </summary>
    internal class ItemInfoViewModel : BaseViewModel, IBarcodeTrackingListener, IBarcodeTrackingBasicOverlayListener, IBarcodeTrackingAdvancedOverlayListener
    {
        public DataCaptureContext DataCaptureContext { get; private set; }
        public BarcodeTracking BarcodeTracking { get; private set; }

        public ICommand ToggleFreezeButton { get; private set; }

        /// <summary>
        /// "freeze.png" while tracking runs, "unfreeze.png" while it is frozen.
        /// </summary>
        public ImageSource BtnImageSrc
        {
            get
            {
                return ImageSource.FromFile(frozen ? "unfreeze.png" : "freeze.png");
            }
        }

        /// <summary>
        /// False at start, so tracking and the camera run; only ToggleFreeze changes it.
        /// </summary>
        private bool frozen;

        /// <summary>
        /// Keyed by TrackedBarcode.Identifier, while that barcode is tracked.
        /// </summary>
        private IDictionary<int, Label> assignedViews = new Dictionary<int, Label>();
        /// <summary>
        /// One brush for every tracked barcode: transparent fill with a white outline of width 2.
        /// </summary>
        private Brush highlightedBrush;

        /// <summary>
        /// Every label is shown whatever the barcode's size, so the capture view getter is not
        /// needed here (FindItemViewModel uses it to hide small ones).
        /// </summary>
        public ItemInfoViewModel(INavigation navigation, Func<DataCaptureView> getView)
        {
            _navigation = navigation;

            ToggleFreezeButton = new Command(async () => await ToggleFreeze());

            this.DataCaptureContext = ScanditLibService.CreateContext();
            this.BarcodeTracking = ScanditLibService.GetBarcodeTracking(this.DataCaptureContext);
            this.BarcodeTracking.AddListener(this);

            this.highlightedBrush = new Brush(Color.Transparent, Color.White, 2);

            // The task is not awaited, so the constructor can return before the camera is on.
            this.CameraResume();
            this.SubscribeToAppMessages();
        }

        /// <summary>
        /// The page calls this each time it disappears.
        /// </summary>
        internal void Dispose()
        {
            // Unsubscribing first keeps a resume message that arrives during teardown from
            // switching the camera back on.
            UnsubscribeToAppMessages();

            CameraOff();
            // Tracking is disabled before the context is released, and the properties are set to
            // null, so a late OnSessionUpdated call returns at its first check.
            this.BarcodeTracking.Enabled = false;
            this.DataCaptureContext.Release();
            BarcodeTracking = null;
            DataCaptureContext = null;
        }

        private void SubscribeToAppMessages()
        {
            MessagingCenter.Subscribe<App>(this, MessageCenterEventKeys.OnResume, async sender =>
            {
                // A frozen screen stays off after the app resumes; the user must unfreeze it.
                if (!frozen)
                {
                    await CameraResume();
                }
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
            // The camera is fetched from ScanditLibService on each call rather than kept in a
            // field, so both methods act on whatever camera the service returns then.
            return ScanditLibService.GetWorldFacingCamera().SwitchToDesiredStateAsync(FrameSourceState.Off);
        }

        public Task CameraResume()
        {
            return ScanditLibService.GetWorldFacingCamera().SwitchToDesiredStateAsync(FrameSourceState.On);
        }

        private async Task ToggleFreeze()
        {
            frozen = !frozen;
            // Disabling tracking with the camera makes OnSessionUpdated return early, so the
            // labels on screen stay unchanged while frozen.
            this.BarcodeTracking.Enabled = !frozen;
            if (frozen)
            {
                await CameraOff();
            }
            else
            {
                await CameraResume();
            }
            // Raised after the camera change has finished, so the button image switches only once
            // the new state is reached.
            NotifyPropertyChanged(nameof(BtnImageSrc));
        }

        #region IBarcodeTrackingListener

        public void OnObservationStarted(BarcodeTracking barcodeTracking)
        {
        }

        public void OnObservationStopped(BarcodeTracking barcodeTracking)
        {
        }

        /// <summary>
        /// A new barcode gets a label at once; its text follows when the lookup (cached by
        /// BarcodeDataStore) answers.
        /// </summary>
        public void OnSessionUpdated(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData frameData)
        {
            // Null after Dispose, disabled while frozen; in both cases the session is ignored.
            if (this.BarcodeTracking == null || !this.BarcodeTracking.Enabled)
            {
                return;
            }

            // Dropping the labels of barcodes that left view keeps the dictionary to tracked
            // barcodes only, so ViewForTrackedBarcode returns null for the rest.
            foreach (int barcodeIdentifier in session.RemovedTrackedBarcodes)
            {
                this.assignedViews.Remove(barcodeIdentifier);
            }

            foreach (TrackedBarcode trackedBarcode in session.AddedTrackedBarcodes)
            {
                var label = new Label
                {
                    BackgroundColor = Color.White,
                    TextColor = Color.Black,
                    Opacity = 0.8,
                    Padding = new Thickness(5),
                    Text = trackedBarcode.Barcode.Data
                };
                // The indexer replaces any label already stored under the same identifier instead
                // of throwing as Add would.
                this.assignedViews[trackedBarcode.Identifier] = label;
                // ShowItemInfo is async void and not awaited, so the session is handled without
                // waiting for the lookup.
                ShowItemInfo(label, trackedBarcode.Barcode.Data);
            }
        }

        #endregion

        private async void ShowItemInfo(Label label, string barcode)
        {
            string itemInfo = await BarcodeDataStore.GetData(barcode);
            if (!string.IsNullOrEmpty(itemInfo))
            {
                // A null or empty lookup leaves the barcode data as the label text; a found text
                // is set on the main thread.
                await Device.InvokeOnMainThreadAsync(() => label.Text = itemInfo);
            }
        }

        public Brush BrushForTrackedBarcode(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode)
        {
            return highlightedBrush;
        }

        public async void OnTrackedBarcodeTapped(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode)
        {
            string itemInfo = await BarcodeDataStore.GetData(trackedBarcode.Barcode.Data, true);
            // A null lookup shows the fallback text; an empty string is shown as it is. The
            // barcode data is the alert title.
            UserDialogs.Instance.Alert(itemInfo ?? "No item information found.", trackedBarcode.Barcode.Data);
        }

        public View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode)
        {
            // A barcode with no stored label gets null, so it shows no view.
            if (assignedViews.ContainsKey(trackedBarcode.Identifier))
            {
                return assignedViews[trackedBarcode.Identifier];
            }
            return null;
        }

        public Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode)
        {
            return Anchor.TopCenter;
        }

        public PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode)
        {
            // Zero offset in both directions, so the label sits exactly at the top-centre anchor
            // of the barcode.
            return new PointWithUnit(
              new FloatWithUnit(0, MeasureUnit.Fraction),
              new FloatWithUnit(0, MeasureUnit.Fraction));
        }
    }
}
