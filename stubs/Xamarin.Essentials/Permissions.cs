// Stand-in for Xamarin.Essentials.Permissions (Android): a permission is a list of Android permissions, each of which
// the app's manifest must declare; its status is what the current activity's CheckSelfPermission reports, and a
// request goes out through the activity's RequestPermissions and is answered through
// Platform.OnRequestPermissionsResult, as on the phone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.StandIn;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Disabled = 2,
        Granted = 3,
        Restricted = 4
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message)
            : base(message)
        {
        }
    }

    public static partial class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>()
            where TPermission : BasePermission, new() =>
            new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>()
            where TPermission : BasePermission, new() =>
            new TPermission().RequestAsync();

        /// <summary>
        /// This stub's base class declares only the two status methods; Xamarin.Essentials'
        /// BasePermission also declares EnsureDeclared and ShouldShowRationale.
        /// </summary>
        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();

            public abstract Task<PermissionStatus> RequestAsync();
        }

        public class BasePlatformPermission : BasePermission
        {
            /// <summary>
            /// The Android permissions this permission stands for, each with whether it is asked for at run time.
            /// </summary>
            public virtual (string, bool)[] RequiredPermissions => Array.Empty<(string, bool)>();

            public override Task<PermissionStatus> CheckStatusAsync()
            {
                var activity = Platform.CurrentActivity ?? throw new PermissionException("You must call Xamarin.Essentials.Platform.Init(Activity, Bundle) before checking permissions.");
                var declared = AndroidSystem.DeclaredPermissions;
                foreach (var (androidPermission, isRuntime) in RequiredPermissions)
                {
                    if (!declared.Contains(androidPermission))
                        throw new PermissionException($"You need to declare using the permission: `{androidPermission}` in your AndroidManifest.xml");
                    if (!isRuntime)
                        continue;
                    if (activity.CheckSelfPermission(androidPermission) != Android.Content.PM.Permission.Granted)
                        return Task.FromResult(PermissionStatus.Denied);
                }
                return Task.FromResult(PermissionStatus.Granted);
            }

            public override async Task<PermissionStatus> RequestAsync()
            {
                if (await CheckStatusAsync() == PermissionStatus.Granted)
                    return PermissionStatus.Granted;

                var activity = Platform.CurrentActivity;
                var toRequest = new List<string>();
                foreach (var (androidPermission, isRuntime) in RequiredPermissions)
                {
                    if (isRuntime && activity.CheckSelfPermission(androidPermission) != Android.Content.PM.Permission.Granted)
                        toRequest.Add(androidPermission);
                }

                var results = await Platform.RequestPermissionsAsync(toRequest.ToArray());
                return results.Length > 0 && results.All(r => r == Android.Content.PM.Permission.Granted)
                    ? PermissionStatus.Granted
                    : PermissionStatus.Denied;
            }
        }

        /// <summary>
        /// Camera and LocationWhenInUse are the only permission classes in this stub;
        /// Xamarin.Essentials defines many more.
        /// </summary>
        public class Camera : BasePlatformPermission
        {
            public override (string, bool)[] RequiredPermissions => new[]
            {
                ("android.permission.CAMERA", true)
            };
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
            public override (string, bool)[] RequiredPermissions => new[]
            {
                ("android.permission.ACCESS_COARSE_LOCATION", true),
                ("android.permission.ACCESS_FINE_LOCATION", true)
            };
        }
    }
}
