// Stand-in for Xamarin.Essentials.Platform (Android): Init takes the activity, OnRequestPermissionsResult completes
// the permission requests that Permissions made through that activity, and CurrentActivity is the last activity
// given to Init.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        static readonly object gate = new object();
        static readonly Dictionary<int, TaskCompletionSource<Android.Content.PM.Permission[]>> pendingRequests = new Dictionary<int, TaskCompletionSource<Android.Content.PM.Permission[]>>();
        static int nextRequestCode = 1100;

        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }

        /// <summary>
        /// Completes the request that Permissions.RequestAsync made under this request code; other codes are ignored.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            TaskCompletionSource<Android.Content.PM.Permission[]> tcs;
            lock (gate)
            {
                if (!pendingRequests.TryGetValue(requestCode, out tcs))
                    return;
                pendingRequests.Remove(requestCode);
            }
            tcs.TrySetResult(grantResults);
        }

        /// <summary>
        /// Asks the current activity for the permissions and waits for OnRequestPermissionsResult.
        /// </summary>
        internal static Task<Android.Content.PM.Permission[]> RequestPermissionsAsync(string[] permissions)
        {
            var activity = CurrentActivity ?? throw new PermissionException("You must call Xamarin.Essentials.Platform.Init(Activity, Bundle) before asking for permissions.");
            var tcs = new TaskCompletionSource<Android.Content.PM.Permission[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            int requestCode;
            lock (gate)
            {
                requestCode = nextRequestCode++;
                pendingRequests[requestCode] = tcs;
            }
            activity.RequestPermissions(permissions, requestCode);
            return tcs.Task;
        }
    }
}
