using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ZalvaVik.DependencyServices
{
    /// <summary>
    /// Bluetooth permission check and request, mirroring the Xamarin.Essentials permission status
    /// values.
    /// </summary>
    public interface IBLEPermission
   {
        //This is used to request user for permission to access BLE adapter for Zebra BLE service
        Task<PermissionStatus> CheckStatusAsync();
        Task<PermissionStatus> RequestAsync();

    }
}
