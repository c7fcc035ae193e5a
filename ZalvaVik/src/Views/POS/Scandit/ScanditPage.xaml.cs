/*
 * Shows a full-screen Scandit camera view with a barcode overlay inside the page's AbsLay layout,
 * and wires it to objects held by a ScanditPageViewModel. Each time the page appears, the view is
 * built again from the current view model. Each time it disappears, the view is removed and the
 * view model is disposed, so these two handlers must stay paired.
 */
using ZalvaVik.ViewModels.POS.ScanditFeatures;
using Scandit.DataCapture.Barcode.UI.Unified;
using Scandit.DataCapture.Core.UI.Unified;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ZalvaVik.Views.POS.Scandit
{
    public partial class ScanditPage : ContentPage
    {
        public ScanditPage()
        {
            // Set before InitializeComponent so the XAML bindings resolve against the view model
            // when the page loads.
            BindingContext = new ScanditPageViewModel(Navigation);

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This is null only after OnDisappearing has cleared it, which happens when the page
            // is shown again.
            if (BindingContext == null)
            {
                BindingContext = new ScanditPageViewModel(Navigation);
            }

            var dataCaptureView = new DataCaptureView();
            AbsoluteLayout.SetLayoutFlags(dataCaptureView, AbsoluteLayoutFlags.All);
            // Proportional bounds of 0,0,1,1 make the camera view fill the whole layout.
            AbsoluteLayout.SetLayoutBounds(dataCaptureView, new Rectangle(0, 0, 1, 1));

            dataCaptureView.DataCaptureContext = (BindingContext as ScanditPageViewModel).DataCaptureContext;

            var barcodeCaptureOverlay = new BarcodeCaptureOverlay();
            barcodeCaptureOverlay.BarcodeCapture = (BindingContext as ScanditPageViewModel).BarcodeCapture;
            barcodeCaptureOverlay.Brush = (BindingContext as ScanditPageViewModel).HighlightingBrush;
            barcodeCaptureOverlay.Viewfinder = (BindingContext as ScanditPageViewModel).Viewfinder;

            dataCaptureView.Children.Add(barcodeCaptureOverlay);

            AbsLay.Children.Add(dataCaptureView);
        }

        /// <summary>
        /// Leaving the page removes the camera view, disposes the view model and drops the binding
        /// context; OnAppearing builds a new view model when the page appears again.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            AbsLay.Children.Clear();

            (this.BindingContext as ScanditPageViewModel).Dispose();
            this.BindingContext = null;
            GC.Collect();
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var vm = this.BindingContext as ScanditPageViewModel;
                // The command is checked first, so closing happens only while the command reports
                // that it can run.
                if (vm.CloseModalPageCommand.CanExecute(null))
                {
                    vm.CloseModalPageCommand.Execute(null);
                }
            });
        }
    }
}
