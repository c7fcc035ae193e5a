/*
 * A fixed-size 200 by 75 view that tints its FindItemBackground element light green when the
 * barcode is marked correct and white otherwise. The constructor applies the first tint, and
 * UpdateView can retint the same instance later.
 */
using Scandit.DataCapture.Barcode.Tracking.UI.Unified;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.POS.FindItem
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FindItemOverlay : ContentView
    {
        public FindItemOverlay(bool correctBarcode)
        {
            InitializeComponent();
            HeightRequest = 75;
            WidthRequest = 200;
            UpdateView(correctBarcode);
        }

        /// <summary>
        /// Border and background always get the same colour, so the two never differ.
        /// </summary>
        internal void UpdateView(bool correctBarcode)
        {
            if(correctBarcode) {
                FindItemBackground.BorderColor = Color.LightGreen;
                FindItemBackground.BackgroundColor = Color.LightGreen;
            } else {
                FindItemBackground.BorderColor = Color.White;
                FindItemBackground.BackgroundColor = Color.White;
            }
        }
    }
}
