/*
 * Declares the four Bluetooth permissions in the Android manifest and gives Xamarin.Essentials a
 * permission type whose check and request cover only Bluetooth scan and connect.
 */
using System.Collections.Generic;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.DependencyServices;
using Xamarin.Essentials;
using Permissions = Xamarin.Essentials.Permissions;

[assembly: UsesPermission("android.permission.BLUETOOTH")]
[assembly: UsesPermission("android.permission.BLUETOOTH_ADMIN")]
[assembly: UsesPermission("android.permission.BLUETOOTH_SCAN")]
[assembly: UsesPermission("android.permission.BLUETOOTH_CONNECT")]
namespace ZalvaVik.Droid.DependencyServices
{
    public class BLEPermission : Xamarin.Essentials.Permissions.BasePlatformPermission, IBLEPermission
    {
        public override (string, bool)[] RequiredPermissions
        {
            get
            {
                // Both entries are flagged as runtime, so a request prompts the user for them; the
                // older Bluetooth and admin permissions are left to the manifest declarations
                // alone.
                List<(string androidPermission, bool isRuntime)> permissions = new List<(string, bool)>();
                permissions.Add((Android.Manifest.Permission.BluetoothScan, true));
                permissions.Add((Android.Manifest.Permission.BluetoothConnect, true));

                return permissions.ToArray();
            }
        }
    }
}
