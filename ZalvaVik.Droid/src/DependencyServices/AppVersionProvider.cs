/*
 * Reports the app's version name to shared code through the Xamarin.Forms DependencyService,
 * reading it from the package manager's entry for this app's own package.
 */
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.DependencyServices;
using Serilog;
using Xamarin.Forms;

[assembly: Dependency(typeof(AppVersionProvider))]
namespace ZalvaVik.Droid.DependencyServices
{
    public class AppVersionProvider : IAppVersionProvider
    {
        public string AppVersion()
        {
            Android.Content.Context context = Android.App.Application.Context;
            Android.Content.PM.PackageInfo info = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            return info.VersionName;
        }
    }
}
