// Stand-in for Xamarin.Essentials.Connectivity, NetworkAccess and ConnectivityChangedEventArgs: the phone's network
// state comes from StandIn.DeviceState.NetworkAccess (Internet unless the device program takes the network away);
// setting it raises ConnectivityChanged.
using System;
using Xamarin.Essentials.StandIn;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => DeviceState.NetworkAccess;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        internal static void OnConnectivityChanged(NetworkAccess access) =>
            ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(access));
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }
}
