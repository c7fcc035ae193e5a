/*
 * Code-behind for a page that edits one barcode symbology's settings through a
 * SymbologySettingsViewModel taken from BindingContext. Taps flip the enabled and color-inverted
 * flags and toggle extensions on the view model. On the back button or the button, selected
 * extensions are appended to the view model's extensions list and saved as JSON in
 * Xamarin.Essentials Preferences under a title plus "extensions" key. When range settings are
 * available, every integer from the current minimum to maximum is saved under a title plus "range"
 * key.
 */
using System;
using System.Collections.Generic;
using ZalvaVik.Models.Scandit;
using ZalvaVik.ViewModels.Settings.Scandit.Barcode;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings.Scandit.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SymbologySettingsPage : ContentPage
    {
        /// <summary>
        /// Cast on each access; it is null unless BindingContext holds a
        /// SymbologySettingsViewModel, and the handlers below dereference it without a check.
        /// </summary>
        private SymbologySettingsViewModel ViewModel => BindingContext as SymbologySettingsViewModel;

        public SymbologySettingsPage()
        {
            // Only iOS explicitly shows the navigation bar; other platforms keep their default.
            if (Device.RuntimePlatform == Device.iOS)
            {
                NavigationPage.SetHasNavigationBar(this, true);
            }

            InitializeComponent();
        }

        private void IsEnabledGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsEnabled = !ViewModel.IsEnabled;
        }

        private void IsColorInvertedGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            ViewModel.IsColorInverted = !ViewModel.IsColorInverted;
        }

        private async void symbologyExtensionsList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped item must be a SymbologyExtensionItem, since its extension name is the
            // key passed to the view model.
            await ViewModel.ToggleExtensionAsync((e.Item as SymbologyExtensionItem).SymbologyExtensionName);
        }

        protected override bool OnBackButtonPressed()
        {
            try
            {
                // The old extensions entry is removed before the new JSON is written.
                Preferences.Remove(ViewModel.Title + "extensions");
                foreach (SymbologyExtensionItem settingsExtension in this.ViewModel.SymbologyExtensions)
                {
                    if (settingsExtension.IsSelected)
                    {
                        // Only selected items are added, so each stored entry has Enabled set to
                        // true.
                        ViewModel.extensions.Add(new SettingsExtension() { Enabled = settingsExtension.IsSelected,
                            Extention = settingsExtension.SymbologyExtensionName});
                    }
                }
                string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.extensions);
                if (jsonString!=String.Empty)
                {
                    Preferences.Set((ViewModel.Title + "extensions"), jsonString);
                }

                if (ViewModel.IsRangeSettingsAvailable)
                {
                    List<int> symbologyList = new List<int>();
                    // Inclusive range, e.g. minimum 3 and maximum 5 gives [3,4,5]; if the minimum
                    // exceeds the maximum, the list stays empty and "[]" is stored.
                    for (int currentRange = ViewModel.CurrentMinimumRange; currentRange <= ViewModel.CurrentMaximumRange; currentRange++)
                    {
                        symbologyList.Add(currentRange);
                    }
                    string serializedString = Newtonsoft.Json.JsonConvert.SerializeObject(symbologyList);
                    if (serializedString != String.Empty)
                    {
                        Preferences.Set((ViewModel.Title + "range"), serializedString);
                    }

                }
            }
            catch (Exception)
            {

            }
            // Any exception during saving is swallowed, so base back handling still runs.
            return base.OnBackButtonPressed();
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            try
            {
                foreach (SymbologyExtensionItem settingsExtension in this.ViewModel.SymbologyExtensions)
                {
                    if (settingsExtension.IsSelected)
                    {
                        ViewModel.extensions.Add(new SettingsExtension()
                        {
                            Enabled = settingsExtension.IsSelected,
                            Extention = settingsExtension.SymbologyExtensionName
                        });
                    }
                }
                string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(ViewModel.extensions);
                if (jsonString != String.Empty)
                {
                    // This key is built from the page's Title, whereas the back-button path builds
                    // it from the view model's Title.
                    Preferences.Set((this.Title + "extensions"), jsonString);
                }

                if (ViewModel.IsRangeSettingsAvailable)
                {
                    List<int> symbologyList = new List<int>();
                    for (int currentRange = ViewModel.CurrentMinimumRange; currentRange <= ViewModel.CurrentMaximumRange; currentRange++)
                    {
                        symbologyList.Add(currentRange);
                    }
                    string serializedString = Newtonsoft.Json.JsonConvert.SerializeObject(symbologyList);
                    if (serializedString != String.Empty)
                    {
                        Preferences.Set((this.Title + "range"), serializedString);
                    }

                }
            }
            catch (Exception)
            {

            }
            // The page is popped after the save attempt, even if saving threw.
            Navigation.PopAsync();
        }
    }
}
