/*
 * Asks the user in turn for location, camera, Bluetooth and file-storage permissions, and reports
 * whether all of them ended up granted. Each Ask method first reads the current status and returns
 * true at once if it is already Granted. Otherwise it requests the permission and, on refusal,
 * shows an alert built from the shared title format and that permission's message.
 * SetAllPermissions runs the four methods in order under one static semaphore and combines their
 * results with a logical AND. Bluetooth and storage go through platform services resolved from
 * DependencyService instead of Xamarin.Essentials.
 */
using Acr.UserDialogs;
using ZalvaVik.DependencyServices;
using Serilog;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalvaVik.Services
{
    class PermissionService
    {
        /// <summary>
        /// Filled with the permission name and its status, e.g. "Camera permission is Denied".
        /// </summary>
        private readonly static string _alertTitle = "{0} permission is {1}";
        /// <summary>
        /// Each message becomes the body of the alert shown when its request ends in any status
        /// other than Granted.
        /// </summary>
        private readonly static string _alertMsg_Location = "The app needs locations for payment integration. Please add location permissions manually.";
        private readonly static string _alertMsg_Camera = "The app needs the camara for scanning. Please add camaera permissions manually.";
        private readonly static string _alertMsg_BT = "The app needs the Bluetooth for connection to bluetooth scanners. Please add bluetooth permissions manually.";
        private readonly static string _alertMsg_Storage = "The app needs the permission to handle and upload photos. Please add File and media permissions manually.";
        /// <summary>
        /// Initial and maximum count are both 1, so only one caller can hold it at a time.
        /// Semaphore has no thread affinity, so Release works even when the awaits resume on a
        /// different thread.
        /// </summary>
        private static Semaphore sema = new Semaphore(1, 1);
        /// <summary>
        /// Each access builds a logger that tags events with this class as their source context.
        /// </summary>
        static ILogger Log => Serilog.Log.Logger.ForContext<PermissionService>();
        /// <summary>
        /// Asks for each permission in turn. The await on the right of &amp;= always runs, so a
        /// refusal does not stop the later requests. The semaphore keeps concurrent calls from
        /// prompting at the same time.
        /// </summary>
        public static async Task<bool> SetAllPermissions()
        {
            // Starting at true makes the result the AND of all four calls; for example, Granted,
            // Denied, Granted, Granted gives true, then false, and it stays false.
            bool callResult = true;
            // WaitOne blocks its thread, so it runs on a pool thread and the caller's thread stays
            // free while another call holds the semaphore.
            await Task.Run(() => sema.WaitOne());
            callResult &= await AskLocationPermission();

            callResult &= await AskCameraPermission();

            callResult &= await AskBluetoothPermission();

            callResult &= await AskReadWriteStoragePermission();

            // Lets the next waiting caller start its own round of prompts.
            sema.Release();
            return callResult;


        }

        public static async Task<bool> AskLocationPermission()
        {
            try
            {
                // Only reads the status and shows no prompt, so an already granted permission
                // never triggers a request or an alert.
                var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
                switch (status)
                {
                    case PermissionStatus.Granted:
                        return true;
                    // Covers every status other than Granted, whatever the reason.
                    default:
                        // The request runs on the main thread because it shows a system prompt.
                        var result = await Device.InvokeOnMainThreadAsync(async () =>
                        {
                            return await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                        });
                        if (result == PermissionStatus.Granted)
                        {
                            return true;
                        }
                        else
                        {
                            // Any status other than Granted shows a dialog asking the user to
                            // grant the permission manually, and returns false.
                            await UserDialogs.Instance.AlertAsync(_alertMsg_Location, string.Format(_alertTitle, "Location", result), "OK");
                            return false;
                        }

                }
            }
            catch (Exception ex)
            {
                // An exception shows its message, is logged, and the method returns false.
                await UserDialogs.Instance.AlertAsync(ex.Message, "Locations permissions Exception", "OK");
                Log.Error(ex, "Failed when trying to get permission for location");
            }
            // Reached only through the catch, because every path inside the try returns.
            return false;
        }
        public static async Task<bool> AskCameraPermission()
        {
            try
            {
                // Same check, request and alert sequence as location, using the Essentials camera
                // permission.
                var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
                switch (status)
                {
                    case PermissionStatus.Granted:
                        return true;
                    default:
                        var result = await Device.InvokeOnMainThreadAsync(async () =>
                        {
                            return await Permissions.RequestAsync<Permissions.Camera>();
                        });
                        if (result == PermissionStatus.Granted)
                        {
                            return true;
                        }
                        else
                        {
                            // With result Denied, the title reads "Camera permission is Denied".
                            await UserDialogs.Instance.AlertAsync(_alertMsg_Camera, string.Format(_alertTitle, "Camera", result), "OK");

                            return false;
                        }

                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync(ex.Message, "Camera permissions Exception", "OK");
                Log.Error(ex, "Failed when trying to get permission for camera");

            }
            return false;
        }
        public static async Task<bool> AskBluetoothPermission()
        {

            // Checked only on Android with major version 12 or higher, through the platform
            // IBLEPermission service. Every other platform returns true without asking.
            if (Device.RuntimePlatform == Device.Android && DeviceInfo.Version.Major >= 12)
            {
                try
                {
                    // Resolves the Bluetooth permission service registered for the running
                    // platform.
                    var blePermission = DependencyService.Get<IBLEPermission>();
                    var status = await blePermission.CheckStatusAsync();
                    switch (status)
                    {
                        case PermissionStatus.Granted:
                            return true;
                        default:
                            // The request is marshalled to the main thread, as with the Essentials
                            // permissions.
                            var result = await Device.InvokeOnMainThreadAsync(async () =>
                            {
                                return await blePermission.RequestAsync();
                            });
                            if (result == PermissionStatus.Granted)
                            {
                                return true;
                            }
                            else
                            {
                                await UserDialogs.Instance.AlertAsync(_alertMsg_BT, string.Format(_alertTitle, "Bluetooth", result), "OK");
                                return false;
                            }

                    }
                }
                catch (Exception ex)
                {
                    await UserDialogs.Instance.AlertAsync(ex.Message, "Bluetooth permissions Exception", "OK");
                    Log.Error(ex, "Failed when trying to get permission for bluetooth");
                }
                // Reached only after an exception on Android 12 or higher.
                return false;
            }

            // Reporting true here means these platforms never lower the combined result of
            // SetAllPermissions.
            return true;

        }
        public static async Task<bool> AskReadWriteStoragePermission()
        {

            // Same gate as Bluetooth: only Android 12 or higher asks through IReadWritePermission;
            // elsewhere the result is true.
            if (Device.RuntimePlatform == Device.Android && DeviceInfo.Version.Major >= 12)
            {
                try
                {
                    // Resolves the storage permission service registered for the running platform.
                    var readWritePermission = DependencyService.Get<IReadWritePermission>();
                    var status = await readWritePermission.CheckStatusAsync();
                    switch (status)
                    {
                        case PermissionStatus.Granted:
                            return true;
                        default:
                            var result = await Device.InvokeOnMainThreadAsync(async () =>
                            {
                                return await readWritePermission.RequestAsync();
                            });
                            if (result == PermissionStatus.Granted)
                            {
                                return true;
                            }
                            else
                            {
                                // With result Denied, the title reads "Files and Media permission
                                // is Denied".
                                await UserDialogs.Instance.AlertAsync(_alertMsg_Storage, string.Format(_alertTitle, "Files and Media", result), "OK");
                                return false;
                            }

                    }
                }
                catch (Exception ex)
                {
                    await UserDialogs.Instance.AlertAsync(ex.Message, "Files and Media permissions Exception", "OK");
                    Log.Error(ex, "Failed when trying to get permission for Files and Media");
                }
                // Reached only after an exception was shown and logged.
                return false;
            }

            // Other platforms and older Android versions count as granted without showing any
            // prompt.
            return true;

        }
    }
}
