/*
 * Xamarin.Forms page that makes its own view model as binding context and has it refresh each time
 * the page appears.
 */
using ZalvaVik.Models.Adyen;
using ZalvaVik.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Adyen
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdyenSettingsPage : ContentPage
    {
        public AdyenSettingsPage()
        {
            InitializeComponent();
            BindingContext = new AdyenSetupPageViewModel();
            
        }
        /// <summary>
        /// Relies on BindingContext still being the view model from the constructor; any other
        /// context makes the cast yield null.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as AdyenSetupPageViewModel).Refresh();
        }
    }
}
