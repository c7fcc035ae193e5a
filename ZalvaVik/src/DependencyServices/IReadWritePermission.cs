/*
 * Declares checking and requesting a permission, both returning a Xamarin.Essentials
 * PermissionStatus asynchronously.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ZalvaVik.DependencyServices
{
    public interface IReadWritePermission
    {
        Task<PermissionStatus> CheckStatusAsync();
        Task<PermissionStatus> RequestAsync();
    }
}
