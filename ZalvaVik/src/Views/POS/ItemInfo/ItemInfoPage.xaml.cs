/*
 * Hosts the item-info screen. The constructor binds an ItemInfoViewModel that receives this page's
 * Navigation and a delegate returning DataCaptureView. When the page disappears, that view model
 * is disposed. OnAppearing adds nothing beyond the base call.
 */
using ZalvaVik.ViewModels.POS.ItemInfo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalvaVik.Utils;
using Scandit.DataCapture.Core.UI;
using Scandit.DataCapture.Core.Capture;
using Scandit.DataCapture.Core.Data;
using Scandit.DataCapture.Barcode.Tracking.UI.Overlay;
using Scandit.DataCapture.Core.UI.Viewfinder;
using Scandit.DataCapture.Core.Source;
using Scandit.DataCapture.Core.UI;
using Scandit.DataCapture.Barcode.Data;
using Scandit.DataCapture.Barcode.Capture;
using Scandit.DataCapture.Barcode.Tracking.Capture;
using Scandit.DataCapture.Barcode.Tracking.UI.Unified;

namespace ZalvaVik.Views.POS.ItemInfo
{
    public partial class ItemInfoPage : ContentPage
    {
        bool freezeEnabled = true;
        public ItemInfoPage()
        {
            InitializeComponent();
            // The delegate defers reading DataCaptureView until the view model invokes it, after
            // InitializeComponent has assigned the named element.
            BindingContext = new ItemInfoViewModel(Navigation, () => DataCaptureView);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ((ItemInfoViewModel)BindingContext).Dispose();
        }
    }
}
