/*
 * Declares READ_MEDIA_IMAGES in the manifest and exposes it as a Xamarin.Essentials permission
 * type that shared code can check or request through IReadWritePermission.
 */
using System.Collections.Generic;
using Android;
using Android.App;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.DependencyServices;
using Xamarin.Essentials;
using Permissions = Xamarin.Essentials.Permissions;

[assembly: UsesPermission("android.permission.READ_MEDIA_IMAGES")]
namespace ZalvaVik.Droid.DependencyServices
{
    public class ReadMediaImagesPermission : Permissions.BasePlatformPermission, IReadWritePermission
    {
        public override (string, bool)[] RequiredPermissions
        {
            get
            {
                List<(string androidPermission, bool isRuntime)> permissions = new List<(string, bool)>();
                // Marked runtime, so a request prompts the user for it.
                permissions.Add((Android.Manifest.Permission.ReadMediaImages, true));

                return permissions.ToArray();
            }
        }
    }
}
