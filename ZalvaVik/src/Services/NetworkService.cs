/*
 * Reports whether the device currently has internet access, using Xamarin.Essentials connectivity.
 */
using Xamarin.Essentials;

namespace ZalvaVik.Services
{
    public class NetworkService
    {
        public static bool IsInternet() => Connectivity.NetworkAccess == NetworkAccess.Internet;
    }
}
