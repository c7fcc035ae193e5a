using System.Threading.Tasks;

namespace ZalvaVik.DependencyServices
{
    //Interface for Launching an externalActivity for the Respective Platform
    public interface ILaunchExternalActivity
    {
        /// <summary>
        /// Opens another app's activity by package and activity name; page is optional and may be
        /// null.
        /// </summary>
        Task<string> LaunchAndGetResult(string packageName, string activityName, string page = null);
        void Launch(string packageName, string activityName, string page = null);
    }
}
