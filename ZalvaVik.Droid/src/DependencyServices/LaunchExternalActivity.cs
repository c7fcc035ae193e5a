/*
 * Lets shared code start another app's activity, with or without waiting for a result, by
 * forwarding each call to the running MainActivity instance.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.DependencyServices;
using Xamarin.Forms;
using System.Threading.Tasks;



[assembly: Dependency(typeof(LaunchExternalActivity))]
namespace ZalvaVik.Droid.DependencyServices
{
    public class LaunchExternalActivity : ILaunchExternalActivity
    {
        public void Launch(string packageName, string activityName, string page = null)
        {
            MainActivity.Instance.LaunchTargetActivity(packageName, activityName, page);
        }

        public Task<string> LaunchAndGetResult(string packageName, string activityName, string page = null)
        {
            // The task comes straight from MainActivity, so when and how it completes is decided
            // there; nothing is added here.
            return MainActivity.Instance.LaunchTargetActivityForResult(packageName, activityName, page);
        }
    }
}
