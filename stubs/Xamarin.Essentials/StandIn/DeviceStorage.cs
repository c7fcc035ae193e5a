// Stand-in for the phone's app data folder as Xamarin.Essentials and the package stand-ins use it: the one folder
// on this machine that holds every file the device keeps (preferences, secure storage, what the device stand-ins
// write). It is the Android stand-in's data folder (Android.StandIn.AndroidSystem.DataDirectory: set it there, or
// set the environment variable ZALVAVIK_DATA_DIR before first use, to point it elsewhere).
using System.IO;
using Android.StandIn;

namespace Xamarin.Essentials.StandIn
{
    /// <summary>
    /// The device's data folder, shared by Xamarin.Essentials (Preferences, SecureStorage) and the
    /// other stand-ins (Plugin.Settings, the Bluetooth printer, ...).
    /// </summary>
    public static class DeviceStorage
    {
        /// <summary>
        /// Full path of the data folder (created when read); setting it sets AndroidSystem.DataDirectory.
        /// </summary>
        public static string DataDirectory
        {
            get => AndroidSystem.DataDirectory;
            set => AndroidSystem.DataDirectory = value;
        }

        /// <summary>
        /// Path of a file in the data folder (sub folders are created).
        /// </summary>
        public static string PathOf(params string[] parts)
        {
            var path = Path.Combine(DataDirectory, Path.Combine(parts));
            var dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            return path;
        }
    }
}
