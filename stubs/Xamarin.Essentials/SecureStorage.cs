// Stand-in for Xamarin.Essentials.SecureStorage: values are kept in their own file in the device's data folder
// (StandIn.PreferenceStore.Secure); there is no key store here to encrypt them with.
using System.Threading.Tasks;
using Xamarin.Essentials.StandIn;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        public static Task SetAsync(string key, string value)
        {
            PreferenceStore.Secure.Set(key, value);
            return Task.CompletedTask;
        }
    }
}
