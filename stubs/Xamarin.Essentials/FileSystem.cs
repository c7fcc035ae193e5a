// Stand-in for Xamarin.Essentials.FileSystem: the app's data folder is the device's data folder
// (StandIn.DeviceStorage.DataDirectory).
using Xamarin.Essentials.StandIn;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory => DeviceStorage.DataDirectory;
    }
}
