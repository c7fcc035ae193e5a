/*
 * Hosts the find-item screen. The constructor binds a FindItemViewModel built from the barcode to
 * look for, and leaving the page disposes that view model. The page adds no other logic of its
 * own.
 */
using Scandit.DataCapture.Core.UI;
using Scandit.DataCapture.Core.Capture.View;
using Scandit.DataCapture.Core.Data;
using Scandit.DataCapture.Barcode.Data;
using Scandit.DataCapture.Core.UI.Viewfinder;
using Scandit.DataCapture.Core.Source;
using Scandit.DataCapture.Core.UI;
using Scandit.DataCapture.Barcode.Data;
using Scandit.DataCapture.Barcode.Capture;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalvaVik.Utils;
using ZalvaVik.ViewModels.POS.FindItem;
using Scandit.DataCapture.Barcode.Tracking.UI.Unified;

namespace ZalvaVik.Views.POS.FindItem
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class FindItemPage : ContentPage
    {
        public FindItemPage(string barcode)
        {
            InitializeComponent();
            // The lambda captures the page, so DataCaptureView is read each time the view model
            // calls it. The named element is only assigned by InitializeComponent, which is why
            // that call must come first.
            BindingContext = new FindItemViewModel(barcode, () => DataCaptureView);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ((FindItemViewModel)BindingContext).Dispose();
        }
    }
}
