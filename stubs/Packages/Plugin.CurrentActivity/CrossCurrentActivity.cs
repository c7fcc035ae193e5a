// Stand-in for Plugin.CurrentActivity: the app only imports the namespace (the current activity is read from
// Xamarin.Essentials.Platform.CurrentActivity), so it only has to exist.
namespace Plugin.CurrentActivity
{
    static class CrossCurrentActivity
    {
    }
}
