/*
 * Shows account settings: it binds a view model built with the page's Navigation and shows or
 * hides fields based on two pickers' selected indexes. The constructor applies visibility once,
 * and the picker change handlers reapply it on each selection change. Appearing refreshes the view
 * model, and disappearing tells it the page closed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalvaVik.ViewModels.Settings;
using ZalvaVik.Models.BC;

namespace ZalvaVik.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BCAccountSettingsPage : ContentPage
    {
        public BCAccountSettingsPage()
        {
            InitializeComponent();
            BindingContext = new BCSettingsPageViewModel(Navigation);
            // These calls must follow InitializeComponent so the named controls exist; without
            // them, visibility would only update once the user changes a picker.
            SetVisibiltyByProduct(ProductPicker.SelectedIndex);
            SetCustomPageVisibilty(PosClientPicker.SelectedIndex);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ((BCSettingsPageViewModel)BindingContext).Refresh();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ((BCSettingsPageViewModel)BindingContext).OnClosePage();
        }

        private void SetVisibiltyByProduct(int product)
        {
            // The picker index is cast straight to NavProductType, so the picker's item order must
            // match the enum values; -1 (no selection) or any unmatched value falls to default and
            // hides everything.
            switch ((NavProductType)product)
            {
                case NavProductType.Buisness_Central_SaaS:
                    SettingsFrame.IsVisible = true;
                    PasswordEntry.IsVisible = false;
                    EnvironmentFrame.IsVisible = true;
                    CameraButton.IsVisible = false;
                    break;
                case NavProductType.Buisness_Central_OnPrem:
                case NavProductType.Dynamics_Nav:
                    SettingsFrame.IsVisible = true;
                    PasswordEntry.IsVisible = true;
                    EnvironmentFrame.IsVisible = false;
                    CameraButton.IsVisible = true;
                    break;
                case NavProductType.None:
                default:
                    SettingsFrame.IsVisible = false;
                    PasswordEntry.IsVisible = false;
                    EnvironmentFrame.IsVisible = false;
                    CameraButton.IsVisible = false;
                    break;
            }
        }

        private void SetCustomPageVisibilty(int posClient)
        {
            // Index 2 is the picker's Custom entry; any other index, including -1, hides the
            // custom page id entry.
            if (posClient == 2)//Custom
                CustomPageIdEntry.IsVisible = true;
            else
                CustomPageIdEntry.IsVisible = false;
        }

        private void ProductTypePickerChanged(object sender, EventArgs e)
        {
            var pickerIndex = ((Picker)sender).SelectedIndex;
            SetVisibiltyByProduct(pickerIndex);
        }

        private void PosClientPickerChanged(object sender, EventArgs e)
        {
            var pickerIndex = ((Picker)sender).SelectedIndex;
            SetCustomPageVisibilty(pickerIndex);
        }
    }
}
