/*
 * Declares a single async check that reports whether Bluetooth permission is held.
 */
using System.Threading.Tasks;

namespace ZalvaVik.DependencyServices
{
    public interface IPermissionManager
    {
        Task<bool> HasBluetoothPermission();
    }
}
