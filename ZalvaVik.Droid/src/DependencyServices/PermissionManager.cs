/*
 * Checks Bluetooth permissions and prompts for them where needed, reporting the outcome as a bool.
 * HasBluetoothPermission picks the set by OS version and passes it to RequestPermission, which
 * checks the manifest and current grants, then calls RequestPermissions and awaits a
 * TaskCompletionSource. SetActivity must run first, and MainActivity must forward its permission
 * callback to OnRequestPermissionsResult, which completes that source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using Acr.UserDialogs;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.DependencyServices;
using Xamarin.Essentials;

[assembly: Xamarin.Forms.Dependency(typeof(PermissionManager))]
namespace ZalvaVik.Droid.DependencyServices
{
    public class PermissionManager : IPermissionManager
    {
        /// <summary>
        /// One slot, so a second prompt waits until the first has its answer, since both would
        /// share the single s_SRC.
        /// </summary>
        static Semaphore Semaphore = new Semaphore(1, 1);
        /// <summary>
        /// Passed to RequestPermissions and matched in OnRequestPermissionsResult, so callbacks for
        /// other requests leave s_SRC untouched.
        /// </summary>
        private const int PERMISSION_REQUESTCODE = 446853;

        public static MainActivity MainActivity { get; private set; }

        public static void SetActivity(MainActivity activity)
        {
            MainActivity = activity;
        }

        private static TaskCompletionSource<bool> s_SRC;

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode == PERMISSION_REQUESTCODE)
            {
                bool hasPermissions = true;
                for (var i = 0; i < permissions.Length; ++i)
                {
                    // Results are ANDed, so one denied permission out of two makes the whole
                    // request false.
                    hasPermissions &= grantResults[i] == Android.Content.PM.Permission.Granted;
                }

                s_SRC.SetResult(hasPermissions);
            }
        }

        static bool ShouldShowRationale(string permission, bool isRuntime)
        {
            if (isRuntime && ActivityCompat.ShouldShowRequestPermissionRationale(MainActivity, permission))
            {
                return true;
            }

            return false;
        }
        static bool IsDeclaredInManifest(string permission)
        {
            var info = MainActivity.ApplicationContext.PackageManager.GetPackageInfo(MainActivity.ApplicationContext.PackageName, PackageInfoFlags.Permissions);
            var requestedPermissions = info?.RequestedPermissions;
            if (requestedPermissions == null)
                return false;
            return requestedPermissions.Any(r => r.Equals(permission, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Item1 is the Android permission name; Item2 says whether it is a runtime permission that
        /// may be prompted for.
        /// </summary>
        private async Task<bool> RequestPermission(List<Tuple<string, bool>> permissions)
        {
            var permissionsToRequest = new List<string>();
            bool hasPermissions = true;
            foreach (var p in permissions)
            {
                // One undeclared permission ends the check with false before any prompt is shown.
                if (!IsDeclaredInManifest(p.Item1))
                {
                    return await Task.FromResult(false);
                }

                var status = MainActivity.ApplicationContext.CheckSelfPermission(p.Item1);
                hasPermissions &= status == Android.Content.PM.Permission.Granted;

                // Non-runtime entries count towards hasPermissions but never go into the prompt.
                if (p.Item2)
                {
                    permissionsToRequest.Add(p.Item1);
                }
            }
            // A list of only non-runtime permissions leaves nothing to request, so it returns true
            // once they are declared, whatever their grant status.
            if (permissionsToRequest.Count == 0 || hasPermissions)
            {
                return await Task.FromResult(true);
            }

            // Waits, without blocking the calling thread, until any earlier prompt has finished.
            await Task.Run(() => Semaphore.WaitOne());

            s_SRC = new TaskCompletionSource<bool>();
            MainActivity.RequestPermissions(permissionsToRequest.ToArray(), PERMISSION_REQUESTCODE);
            var result = await s_SRC.Task;

            // Released only after the answer arrives, so the next queued prompt starts once this
            // result is known.
            Semaphore.Release();

            return result;
        }

        /// <summary>
        /// Ask user for the required bluetooth permission if there are not already permissions
        /// </summary>
        /// <returns>If the user already has the permission or they were granted with the prompt</returns>
        public async Task<bool> HasBluetoothPermission()
        {
            try
            {
                List <Tuple<string, bool>> permissions= new List<Tuple<string, bool>>();

                // Example: on Android 12 or later scan and connect are prompted for; on Android 11
                // the legacy pair is non-runtime, so the result only reflects whether both are
                // declared.
                if(DeviceInfo.Version.Major >= 12)
                {
                    permissions.Add(new Tuple<string, bool>(Android.Manifest.Permission.BluetoothScan, true));
                    permissions.Add(new Tuple<string, bool>(Android.Manifest.Permission.BluetoothConnect, true));
                }
                else
                {
                    permissions.Add(new Tuple<string, bool>(Android.Manifest.Permission.Bluetooth, false));
                    permissions.Add(new Tuple<string, bool>(Android.Manifest.Permission.BluetoothAdmin, false));
                }

                bool blueToothPermission = await RequestPermission(permissions);
                return blueToothPermission;
            }
            catch (Exception)
            {
                // Any exception, such as MainActivity not yet set, is reported as no permission.
                return false;
            }
        }
    }
}
