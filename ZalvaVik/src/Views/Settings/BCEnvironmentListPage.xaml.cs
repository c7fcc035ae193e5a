/*
 * Xamarin.Forms page whose state and actions live in a BCEnvironmentListViewModel built with the
 * page's Navigation; each appearance reloads the view model's data and a row tap is passed on to
 * it.
 */
using Serilog;
using Xamarin.Forms;
using ZalvaVik.Models.Settings;
using ZalvaVik.ViewModels.Settings;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BCEnvironmentListPage : ContentPage {
        private static ILogger Log => Serilog.Log.Logger.ForContext<BCEnvironmentListPage>();
        public BCEnvironmentListPage() {
            InitializeComponent();
            BindingContext = new BCEnvironmentListViewModel(Navigation);
            Log.Debug("Opened page: {Page}", typeof(BCEnvironmentListPage));
        }
        /// <summary>
        /// Differs from the parameterless constructor only in handing doCompanyAfter to the view
        /// model.
        /// </summary>
        public BCEnvironmentListPage(bool doCompanyAfter) {
            InitializeComponent();
            BindingContext = new BCEnvironmentListViewModel(Navigation, doCompanyAfter);
            Log.Debug("Opened page: {Page}", typeof(BCEnvironmentListPage));
        }

        /// <summary>
        /// Reloading on every appearance refreshes the list when the user returns from a page
        /// pushed from here.
        /// </summary>
        protected override void OnAppearing() {
            base.OnAppearing();
            ((BCEnvironmentListViewModel)BindingContext).LoadDataCommand.Execute(null);
        }

        /// <summary>
        /// Clearing the selection lets the same row be tapped again; that clearing raises this
        /// event once more with a null item, which the check skips.
        /// </summary>
        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e) {
            ((ListView)sender).SelectedItem = null;
            if(e.SelectedItem != null) {
                ((BCEnvironmentListViewModel)BindingContext).HandleSelectedItem();
            }
        }
    }
}
