// Stand-in for Xamarin.Essentials.Preferences: the calls the app makes, on the device's preferences file
// (StandIn.PreferenceStore.Default, which the Plugin.Settings stand-in shares).
using Xamarin.Essentials.StandIn;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        public static bool ContainsKey(string key) => PreferenceStore.Default.ContainsKey(key);

        public static void Remove(string key) => PreferenceStore.Default.Remove(key);

        public static string Get(string key, string defaultValue) => PreferenceStore.Default.Get(key, defaultValue);

        public static bool Get(string key, bool defaultValue) => PreferenceStore.Default.Get(key, defaultValue);

        public static int Get(string key, int defaultValue) => PreferenceStore.Default.Get(key, defaultValue);

        /// <summary>
        /// A null value removes the key, as on the phone.
        /// </summary>
        public static void Set(string key, string value) => PreferenceStore.Default.Set(key, value);

        public static void Set(string key, bool value) => PreferenceStore.Default.Set(key, value);

        public static void Set(string key, int value) => PreferenceStore.Default.Set(key, value);
    }
}
