using System;
using System.Linq;
using ZalvaVik.Services;
using ZalvaVik.Util;
using Scandit.DataCapture.Barcode.Capture.Unified;
using Scandit.DataCapture.Core.Capture.Unified;
using Scandit.DataCapture.Core.Data.Unified;
using Scandit.DataCapture.Core.Source.Unified;
using Scandit.DataCapture.Core.UI.Viewfinder.Unified;
using Xamarin.Forms;
using Brush = Scandit.DataCapture.Core.UI.Style.Unified.Brush;

namespace ZalvaVik.ViewModels.POS.ScanditFeatures
{
    /// <summary>
    /// Drives the single-scan camera page. The first barcode recognised is sent with the
    /// MessageCenterEventKeys.ScanditScan message; ScanditWorkflows.ScanBarcode waits for it and
    /// closes the page.
    /// </summary>
    public class ScanditPageViewModel : BaseViewModel, IBarcodeCaptureListener, IDisposable
    {
        public DataCaptureContext DataCaptureContext { get; private set; }
        public BarcodeCapture BarcodeCapture { get; private set; }
        public Brush HighlightingBrush { get; private set; }
        public IViewfinder Viewfinder { get; private set; }

        public ScanditPageViewModel(INavigation navigation)
        {
            _navigation = navigation;

            this.DataCaptureContext = ScanditLibService.CreateContext();
            this.BarcodeCapture = ScanditLibService.GetBarcodeCapture(this.DataCaptureContext);
            this.BarcodeCapture.AddListener(this);

            // Same highlight as the find-item page: no fill, a 2-unit white stroke.
            this.HighlightingBrush = new Brush(Color.Transparent, Color.White, 2);
            this.Viewfinder = new RectangularViewfinder();

            ScanditLibService.GetWorldFacingCamera().SwitchToDesiredStateAsync(FrameSourceState.On);
        }

        /// <summary>
        /// Switches the camera off and releases the context; the page calls it when it disappears.
        /// </summary>
        public void Dispose()
        {
            ScanditLibService.GetWorldFacingCamera().SwitchToDesiredStateAsync(FrameSourceState.Off);
            this.BarcodeCapture.Enabled = false;
            this.BarcodeCapture.RemoveListener(this);
            this.DataCaptureContext.Release();
            BarcodeCapture = null;
            DataCaptureContext = null;
        }

        #region IBarcodeCaptureListener

        public void OnObservationStarted(BarcodeCapture barcodeCapture)
        {
        }

        public void OnObservationStopped(BarcodeCapture barcodeCapture)
        {
        }

        /// <summary>
        /// Capture stops after the first code, so only one result is sent.
        /// </summary>
        public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
        {
            var barcode = session.NewlyRecognizedBarcodes.FirstOrDefault();
            if (barcode == null)
            {
                return;
            }

            barcodeCapture.Enabled = false;
            string data = barcode.Data;

            Device.BeginInvokeOnMainThread(() =>
            {
                MessagingCenter.Send<ScanditPageViewModel, string>(this, MessageCenterEventKeys.ScanditScan, data);
            });
        }

        public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
        {
        }

        #endregion
    }
}
