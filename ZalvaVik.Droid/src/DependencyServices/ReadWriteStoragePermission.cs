/*
 * Declares external storage read and write in the manifest and gives Xamarin.Essentials a
 * permission type covering both, reachable through the same IReadWritePermission interface as the
 * media images type.
 */
using System.Collections.Generic;
using Android;
using Android.App;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.DependencyServices;
using Xamarin.Essentials;
using Permissions = Xamarin.Essentials.Permissions;

[assembly: UsesPermission("android.permission.READ_EXTERNAL_STORAGE")]
[assembly: UsesPermission("android.permission.WRITE_EXTERNAL_STORAGE")]
namespace ZalvaVik.Droid.DependencyServices
{
    public class ReadWriteStoragePermission : Permissions.BasePlatformPermission, IReadWritePermission
    {
        public override (string, bool)[] RequiredPermissions
        {
            get
            {
                List<(string androidPermission, bool isRuntime)> permissions = new List<(string, bool)>();
                // Both entries are runtime, so a request prompts for read and write together.
                permissions.Add((Android.Manifest.Permission.ReadExternalStorage, true));
                permissions.Add((Android.Manifest.Permission.WriteExternalStorage, true));

                return permissions.ToArray();
            }
        }
    }
}
