// The device program's other apps: every app the app names is on the phone, unless the user uninstalled it. An
// explicit intent for an app that is not on the phone finds no activity, and StartActivity throws, as on Android.
using System;
using System.Collections.Generic;
using Android.Content;

namespace ZalvaVik.Device
{
    public sealed partial class Phone
    {
        readonly HashSet<string> uninstalledApps = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>
        /// Removes the app with this package name from the phone (or puts it back): activities of it are not found.
        /// </summary>
        public void SetInstalled(string packageName, bool installed)
        {
            lock (gate)
            {
                if (installed)
                    uninstalledApps.Remove(packageName);
                else
                    uninstalledApps.Add(packageName);
            }
        }

        /// <summary>
        /// Throws ActivityNotFoundException for an explicit intent whose app is not on the phone.
        /// </summary>
        void CheckInstalled(Intent intent)
        {
            var component = intent.Component;
            if (component == null)
                return;
            lock (gate)
                if (!uninstalledApps.Contains(component.PackageName))
                    return;
            throw new ActivityNotFoundException("Unable to find explicit activity class {" + component.PackageName + "/"
                + component.ClassName + "}; have you declared this activity in your AndroidManifest.xml?");
        }

        string Install(string packageName, bool installed)
        {
            if (packageName.Length == 0)
                return "give the app's package name";
            SetInstalled(packageName, installed);
            return packageName + (installed ? " is on the phone" : " was removed from the phone");
        }
    }
}
