// Stand-in for what the phone reports about itself (Android's Build, display metrics and network state), read by
// Xamarin.Essentials' DeviceInfo, DeviceDisplay and Connectivity. The device program and tests set these.
using System;

namespace Xamarin.Essentials.StandIn
{
    /// <summary>
    /// The phone's identity, screen and network. Defaults describe a physical Android 13 phone on a network.
    /// </summary>
    public static class DeviceState
    {
        public static string Manufacturer { get; set; } = "Generic";

        public static string Model { get; set; } = "Phone";

        public static string Name { get; set; } = "Phone";

        /// <summary>
        /// Android release (Build.VERSION.Release); the app checks Version.Major for 12 and 13.
        /// </summary>
        public static Version Version { get; set; } = new Version(13, 0);

        public static DevicePlatform Platform { get; set; } = DevicePlatform.Android;

        public static DeviceIdiom Idiom { get; set; } = DeviceIdiom.Phone;

        public static DeviceType DeviceType { get; set; } = DeviceType.Physical;

        /// <summary>
        /// Screen width in pixels.
        /// </summary>
        public static double DisplayWidth { get; set; } = 1080;

        /// <summary>
        /// Screen height in pixels.
        /// </summary>
        public static double DisplayHeight { get; set; } = 2340;

        static NetworkAccess networkAccess = NetworkAccess.Internet;

        /// <summary>
        /// The phone's network access; a change raises Connectivity.ConnectivityChanged.
        /// </summary>
        public static NetworkAccess NetworkAccess
        {
            get => networkAccess;
            set
            {
                if (networkAccess == value)
                    return;
                networkAccess = value;
                Connectivity.OnConnectivityChanged(value);
            }
        }
    }
}
