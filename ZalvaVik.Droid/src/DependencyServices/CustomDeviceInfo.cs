/*
 * Gives shared code a device identifier: the hardware serial when one is set, otherwise the
 * Android ID from secure settings, otherwise an empty string.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.DependencyServices;
using Serilog;
using Xamarin.Forms;

[assembly: Dependency(typeof(CustomDeviceInfo))]
namespace ZalvaVik.Droid.DependencyServices
{
    public class CustomDeviceInfo : ICustomDeviceInfo
    {
        /// <summary>
        /// A hardware serial number, if available. Alphanumeric only, case-insensitive.
        /// </summary>
        [Android.Runtime.Register("SERIAL", ApiSince = 9)]
        public static string Serial
        {
            get;
        }

        public string GetUniqueIdentifier()
        {
            var serial = Serial;

            // A null, blank, "unknown" or "0" serial counts as no serial, so each falls through to
            // the Android ID lookup.
            if (string.IsNullOrWhiteSpace(serial) || serial is "unknown" or "0")
            {
                var context = global::Android.App.Application.Context;
                try
                {
                    serial = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
                }
                catch
                {
                    // Any failure reading secure settings yields an empty string rather than an
                    // exception for the caller.
                    serial = string.Empty;
                }
            }

            return serial;
        }
    }
}
