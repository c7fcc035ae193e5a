/*
 * Code-behind for a page bound to a BcPageViewModel that clears App.inPOS when it is built and
 * asks for confirmation before leaving. Both the back button and a tap gesture show the same
 * Yes/No alert on the main thread. On Yes, each runs the view model's CloseModalPageCommand if it
 * can execute. WebView navigations are logged and allowed.
 */
using System;
using ZalvaVik.Controls;
using ZalvaVik.Services;
using ZalvaVik.ViewModels.BC;
using Serilog;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.BC
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BcPage : ContentPage
    {
        static ILogger Log => Serilog.Log.Logger.ForContext<BcPage>();

        public BcPage()
        {
            InitializeComponent();
            // The view model receives this page's INavigation.
            BindingContext = new BcPageViewModel(Navigation);
            App.inPOS = false;
            Log.Debug("Opened page: {Page}", typeof(BcPage));
        }

        protected override bool OnBackButtonPressed()
        {
            Device.BeginInvokeOnMainThread(async() =>
            {
                var result = await DisplayAlert("Exit page?", "Are you sure you want to exit BC?", "Yes", "No");
                if (result)
                {
                    base.OnBackButtonPressed();
                    // The cast assumes BindingContext is still the constructor's BcPageViewModel;
                    // any other object throws InvalidCastException.
                    BcPageViewModel page = (BcPageViewModel)this.BindingContext;
                    if (page.CloseModalPageCommand.CanExecute(null))
                    {
                        page.CloseModalPageCommand.Execute(null);
                    }
                }
            });
            // Returning true suppresses default back handling at once; closing happens later, only
            // after the awaited alert returns Yes.
            return true;    // meaning don't close the page
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async() =>
            {
                var result = await DisplayAlert("Exit page?", "Are you sure you want to exit BC?", "Yes", "No");
                if (result)
                {
                    BcPageViewModel page = (BcPageViewModel)this.BindingContext;
                    if (page.CloseModalPageCommand.CanExecute(null))
                    {
                        page.CloseModalPageCommand.Execute(null);
                    }
                }
                
            });
        }

        private void webViewElement_Navigating(object sender, WebNavigatingEventArgs e)
        {
            Console.WriteLine("webViewElement_Navigating: " + e.Url);
            // Every navigation proceeds, whatever its URL.
            e.Cancel = false;
        }
    }
}
