/*
 * Backs a Bluetooth device list page: the constructor binds a view model built with the page's
 * navigation, and each appearance awaits that view model's refresh.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Serilog;
using ZalvaVik.ViewModels.Settings;
using ZalvaVik.Models.Bluetooth;

namespace ZalvaVik.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BTDeviceListPage : ContentPage
    {
        private static ILogger Log => Serilog.Log.Logger.ForContext<BTDeviceListPage>();
        public BTDeviceListPage()
        {
            InitializeComponent();
            BindingContext = new BTDeviceListViewModel(Navigation);



            Log.Debug("Opened page: {Page}", typeof(BTDeviceListPage));

        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // The cast assumes BindingContext is still the view model set in the constructor, and
            // with async void, errors from Refresh never reach a caller.
            await ((BTDeviceListViewModel)BindingContext).Refresh();
        }
    }
}
