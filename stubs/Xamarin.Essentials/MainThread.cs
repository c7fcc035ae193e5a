// Stand-in for Xamarin.Essentials.MainThread: the action is not posted to the main looper that the device program
// runs (Android.OS.Looper.MainLooper) but runs inline on the calling thread, whichever it is, so a caller that waits
// on the task from the UI thread cannot deadlock; its exception ends up in the returned task.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static Task InvokeOnMainThreadAsync(Action action)
        {
            try
            {
                action();
                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }
    }
}
