// Stand-in for Xamarin.Essentials.AppInfo (Android): ShowSettingsUI opens the system's settings page of this app by
// starting its intent from the current activity, which hands it to the phone (the device program).
using Android.Content;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public static void ShowSettingsUI()
        {
            Context context = Platform.CurrentActivity ?? Android.App.Application.Context;
            var settingsIntent = new Intent(ActionApplicationDetailsSettings);
            settingsIntent.AddCategory(Intent.CategoryDefault);
            settingsIntent.SetData(Android.Net.Uri.Parse("package:" + context.PackageName));
            context.StartActivity(settingsIntent);
        }
    }
}
