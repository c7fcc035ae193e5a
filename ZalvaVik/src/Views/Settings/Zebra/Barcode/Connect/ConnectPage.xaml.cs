/*
 * Lets the user list and pair scanners through a ConnectPageViewModel that the constructor creates
 * and every handler casts back out of BindingContext. While the page is showing, the view model
 * follows SDK events. Each appearance also refreshes the list. Tapping an item shows a loading
 * dialog while the view model tries to pair, and shows an alert if that fails.
 */
using System;
using Acr.UserDialogs;
using ZalvaVik.ViewModels.Settings.Zebra.Barcode;
using Xamarin.Forms;

namespace ZalvaVik.Views.Settings.Zebra.Barcode.Connect
{
    public partial class ConnectPage : ContentPage
    {
        public ConnectPage()
        {
            InitializeComponent();
            BindingContext = new ConnectPageViewModel(Navigation);
        }

        protected override void OnAppearing()
        {
            ((ConnectPageViewModel)BindingContext).FollowSdkEvents(true);
            ((ConnectPageViewModel)BindingContext).RefreshScannersCommand.Execute(null);
        }

        protected override void OnDisappearing()
        {
            ((ConnectPageViewModel)BindingContext).FollowSdkEvents(false);
        }

        async void OnItemSelected(object sender, ItemTappedEventArgs tappedEventArg)
        {

            ConnectPageViewModel i;

            i = (ConnectPageViewModel)BindingContext;

            UserDialogs.Instance.ShowLoading("Attempting to pair with device...");

            // SelectItem returns false when pairing fails. The alert is awaited before the
            // selection is cleared, so the same row can be tapped again afterwards.
            if (!await i.SelectItem(tappedEventArg))
            {
                await DisplayAlert("Message", "Unable to communicate with scanner.", "OK");
            }

            ((ListView)sender).SelectedItem = null;

            UserDialogs.Instance.HideLoading();
        }

        void RefreshScannersList(object sender, EventArgs e)
        {
            ConnectPageViewModel i;

            i = (ConnectPageViewModel)BindingContext;
            UserDialogs.Instance.ShowLoading("Refreshing list");


            i.RefreshScannersCommand.Execute(null);

            UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// Passes no parameter to AddNewScannerCommand.
        /// </summary>
        void STC(object sender, EventArgs e)
        {
            ConnectPageViewModel viewModel;
            viewModel = (ConnectPageViewModel)BindingContext;

            viewModel.AddNewScannerCommand.Execute(null);
        }
    }
}
