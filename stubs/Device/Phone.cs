// The device program's phone: it starts the app as Android does (the app's process, then its main activity through
// OnCreate, OnStart and OnResume on the UI thread), plays the system and the user around it (other apps the app
// starts, permission dialogs, the app's own dialogs, the scanners, the NFC reader, the web page), and reads the
// screen as text. Program.Main drives it from standard input; tests drive it the same way.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Application = Android.App.Application;

namespace ZalvaVik.Device
{
    /// <summary>
    /// One phone with the app installed. <see cref="Start"/> launches the app; <see cref="Execute"/> runs one command
    /// (see <see cref="Help"/>) and returns what the screen shows after it.
    /// </summary>
    public sealed partial class Phone : IDisposable
    {
        /// <summary>
        /// Environment variable naming the device's data folder when none is given.
        /// </summary>
        public const string DataDirectoryVariable = "ZALVAVIK_DATA_DIR";

        readonly object gate = new object();
        readonly List<OtherApp> otherApps = new List<OtherApp>();
        readonly List<PendingDialog> dialogs = new List<PendingDialog>();
        readonly List<Exception> crashes = new List<Exception>();
        readonly DataWedge dataWedge = new DataWedge();
        List<Input> inputs = new List<Input>();
        Thread uiThread;
        Activity activity;
        bool paused;
        int dialogSequence;
        TextWriter logcat;

        /// <param name="dataDirectory">The device's data folder; defaults to $ZALVAVIK_DATA_DIR, else ./device-data.</param>
        public Phone(string dataDirectory = null)
        {
            DataDirectory = Path.GetFullPath(dataDirectory
                ?? Environment.GetEnvironmentVariable(DataDirectoryVariable)
                ?? "device-data");
        }

        /// <summary>
        /// The folder that holds what the phone keeps: the app's data (preferences, files, logs) and the system's
        /// (Android ID, granted permissions).
        /// </summary>
        public string DataDirectory { get; }

        /// <summary>
        /// The app's main activity once started.
        /// </summary>
        public Activity Activity => activity;

        /// <summary>
        /// Exceptions that escaped the app on its UI thread (on a phone, the app would have crashed).
        /// </summary>
        public IReadOnlyList<Exception> Crashes
        {
            get
            {
                lock (gate)
                    return crashes.ToList();
            }
        }

        /// <summary>
        /// Told what happens on the phone between commands: toasts, dialogs that open, other apps that start, calls
        /// from the page that return late, crashes.
        /// </summary>
        public event Action<string> Notice;

        /// <summary>
        /// The phone's DataWedge service (the built-in scanner of a Zebra device).
        /// </summary>
        public DataWedge DataWedge => dataWedge;

        /// <summary>
        /// Starts the app as the launcher does and returns the first screen.
        /// </summary>
        public string Start()
        {
            Directory.CreateDirectory(DataDirectory);
            Xamarin.Essentials.StandIn.DeviceStorage.DataDirectory = DataDirectory;
            AndroidSystem.DataDirectory = DataDirectory;
            // Environment.SpecialFolder.LocalApplicationData: on the phone (Xamarin.Android) it is files/.local/share in
            // the app's data folder; .NET on Linux takes it from $XDG_DATA_HOME, and only while the folder exists.
            var localApplicationData = Path.Combine(DataDirectory, "files", ".local", "share");
            Directory.CreateDirectory(localApplicationData);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", localApplicationData);
            logcat = new StreamWriter(Path.Combine(DataDirectory, "logcat.txt"), true) { AutoFlush = true };
            Serilog.Sinks.Xamarin.StandIn.Logcat.Writer = logcat;

            AndroidSystem.AndroidId = LoadOrCreate("android_id", () => Convert.ToHexString(Guid.NewGuid().ToByteArray(), 0, 8).ToLowerInvariant());
            AndroidSystem.RestoreGrants(File.Exists(SystemFile("permissions")) ? File.ReadAllLines(SystemFile("permissions")).Where(l => l.Length > 0) : new string[0]);
            AndroidSystem.Install(typeof(ZalvaVik.Droid.MainActivity).Assembly);
            AndroidSystem.ActivityStarter = OnStartActivity;
            AndroidSystem.PermissionRequester = OnRequestPermissions;
            AndroidSystem.ActivityFinisher = OnActivityFinished;
            AndroidSystem.ToastShown += OnToast;
            Looper.UncaughtException += OnCrash;
            SubscribeDialogs();

            var ready = new ManualResetEventSlim();
            uiThread = new Thread(() =>
            {
                Looper.PrepareMainLooper();
                ready.Set();
                Looper.Loop();
            })
            { IsBackground = true, Name = "main" };
            uiThread.Start();
            ready.Wait();

            RunOnUi(() =>
            {
                // The app's process starts with its Application, then the launcher's intent creates the main
                // activity.
                new Application().OnCreate();
                activity = (Activity)Activator.CreateInstance(AndroidSystem.MainLauncherActivity);
                activity.Intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
                activity.PerformCreate(null);
                activity.PerformStart();
                activity.PerformResume();
            });
            return SettledScreen();
        }

        /// <summary>
        /// The app goes away as when its task is removed: paused, stopped and destroyed.
        /// </summary>
        public void Quit()
        {
            if (activity == null || uiThread == null)
                return;
            RunOnUi(() =>
            {
                if (!paused)
                    activity.PerformPause();
                activity.PerformStop();
                activity.PerformDestroy();
            });
            Settle();
            Looper.MainLooper?.Quit();
            AndroidSystem.EndProcess();
            activity = null;
        }

        public void Dispose()
        {
            Quit();
            AndroidSystem.ToastShown -= OnToast;
            Looper.UncaughtException -= OnCrash;
            UnsubscribeDialogs();
            logcat?.Dispose();
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it. An exception it throws is the app's crash: it is
        /// recorded and reported, not thrown.
        /// </summary>
        public void RunOnUi(Action action)
        {
            RunOnUi(() =>
            {
                action();
                return true;
            });
        }

        public T RunOnUi<T>(Func<T> func)
        {
            var looper = Looper.MainLooper;
            if (looper.IsCurrentThread)
                return func();
            var result = default(T);
            using (var done = new ManualResetEventSlim())
            {
                new Handler(looper).Post(() =>
                {
                    try
                    {
                        result = func();
                    }
                    catch (Exception e)
                    {
                        OnCrash(looper, e);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            return result;
        }

        /// <summary>
        /// Waits until the UI thread has had nothing to do for a moment and no web page is loading (other work the
        /// app does in the background may still be running).
        /// </summary>
        public void Settle(int quietMillis = 300, int maxMillis = 10000)
        {
            var queue = Looper.MainLooper?.Queue;
            if (queue == null)
                return;
            var start = Environment.TickCount64;
            long idleSince = -1;
            while (Environment.TickCount64 - start < maxMillis)
            {
                if (queue.IsIdle && Android.Webkit.WebView.LoadsInProgress == 0)
                {
                    if (idleSince < 0)
                        idleSince = Environment.TickCount64;
                    else if (Environment.TickCount64 - idleSince >= quietMillis)
                        return;
                }
                else
                    idleSince = -1;
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until the screen text meets the condition; returns false after the timeout.
        /// </summary>
        public bool WaitFor(Func<string, bool> condition, TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                Settle(100, 2000);
                if (condition(Screen()))
                    return true;
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The screen once the app has settled. Reading the screen makes the renderers of new controls (a web view
        /// starts loading its page then), so it settles again after a first read.
        /// </summary>
        string SettledScreen()
        {
            Settle();
            Screen();
            Settle();
            return Screen();
        }

        /// <summary>
        /// The screen as text, each input numbered as the commands take it.
        /// </summary>
        public string Screen()
        {
            return RunOnUi(() =>
            {
                var reader = new ScreenReader(this);
                var text = reader.Read();
                inputs = reader.Inputs;
                return text;
            });
        }

        void Tell(string text)
        {
            Notice?.Invoke(text);
        }

        void OnToast(object sender, string text) => Tell("(toast) " + text);

        void OnCrash(object sender, Exception e)
        {
            lock (gate)
                crashes.Add(e);
            Tell("!! the app crashed (uncaught on the UI thread): " + e);
        }

        string SystemFile(string name)
        {
            var dir = Path.Combine(DataDirectory, "system");
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        string LoadOrCreate(string name, Func<string> create)
        {
            var path = SystemFile(name);
            if (File.Exists(path))
                return File.ReadAllText(path).Trim();
            var value = create();
            File.WriteAllText(path, value);
            return value;
        }

        // The system side: other apps, permission dialogs, finishing.

        /// <summary>
        /// An activity of another app (or of the system) in front of the app.
        /// </summary>
        sealed class OtherApp
        {
            public Intent Intent;
            public int RequestCode;
            public Activity Caller;
        }

        void OnStartActivity(Activity caller, Intent intent, int requestCode)
        {
            if (caller == null)
                caller = activity;
            if (MatchesOwnActivity(intent))
            {
                // A link into the app itself: the single-top main activity gets it.
                DeliverNewIntent(intent);
                return;
            }
            CheckInstalled(intent);
            bool first;
            lock (gate)
            {
                first = otherApps.Count == 0;
                otherApps.Add(new OtherApp { Intent = intent, RequestCode = requestCode, Caller = caller });
            }
            Tell("(the phone opens another app) " + intent);
            if (first)
                Post(() =>
                {
                    if (!paused)
                        caller.PerformPause();
                    caller.PerformStop();
                    paused = true;
                });
        }

        /// <summary>
        /// The app on top goes away: with Result.Ok and the extras given, or cancelled (back). The app comes back
        /// when no other app is left in front of it.
        /// </summary>
        string CloseOtherApp(Result result, Intent data)
        {
            OtherApp top;
            bool last;
            lock (gate)
            {
                top = otherApps.LastOrDefault();
                if (top == null)
                    return "no other app is open";
                otherApps.Remove(top);
                last = otherApps.Count == 0;
            }
            Post(() =>
            {
                if (last)
                {
                    top.Caller.PerformRestart();
                    top.Caller.PerformStart();
                }
                if (top.RequestCode >= 0)
                    top.Caller.PerformActivityResult(top.RequestCode, result, data);
                if (last)
                {
                    top.Caller.PerformResume();
                    paused = false;
                }
            });
            return null;
        }

        bool MatchesOwnActivity(Intent intent)
        {
            var type = activity?.GetType();
            if (type == null)
                return false;
            if (intent.Component != null)
                return intent.Component.PackageName == AndroidSystem.PackageName
                    && (intent.Component.ClassName == type.FullName
                        || intent.Component.ClassName == type.GetCustomAttributes(typeof(ActivityAttribute), false).OfType<ActivityAttribute>().FirstOrDefault()?.Name);
            var data = intent.Data;
            return type.GetCustomAttributes(typeof(IntentFilterAttribute), false).OfType<IntentFilterAttribute>().Any(f =>
                f.Actions.Contains(intent.Action)
                && (f.DataScheme == null || (data != null && string.Equals(f.DataScheme, data.Scheme, StringComparison.OrdinalIgnoreCase)))
                && (f.DataHost == null || (data != null && string.Equals(f.DataHost, data.Host, StringComparison.OrdinalIgnoreCase))));
        }

        /// <summary>
        /// A new intent for the single-top main activity: it comes to the front and gets it in OnNewIntent.
        /// </summary>
        void DeliverNewIntent(Intent intent)
        {
            bool wasStopped;
            lock (gate)
            {
                // The other apps stay behind, in their own tasks.
                wasStopped = otherApps.Count > 0;
                otherApps.Clear();
            }
            Post(() =>
            {
                var resumed = !paused;
                if (resumed)
                    activity.PerformPause();
                activity.PerformNewIntent(intent);
                if (wasStopped)
                {
                    activity.PerformRestart();
                    activity.PerformStart();
                }
                activity.PerformResume();
                paused = false;
            });
        }

        void OnActivityFinished(Activity finished)
        {
            if (finished != activity)
                return;
            Tell("(the app finished its activity and left the screen)");
            Post(() =>
            {
                if (!paused)
                    finished.PerformPause();
                finished.PerformStop();
                finished.PerformDestroy();
                paused = true;
            });
        }

        void OnRequestPermissions(Activity requester, string[] permissions, int requestCode)
        {
            bool first;
            lock (gate)
            {
                first = !dialogs.OfType<PermissionDialog>().Any();
                dialogs.Add(new PermissionDialog(this, requester, permissions, requestCode) { Sequence = ++dialogSequence });
            }
            Tell("(the system asks) allow " + string.Join(", ", permissions) + "?");
            // The permission dialog is an activity over the app: the app pauses until it is answered.
            if (first)
                Post(() =>
                {
                    if (!paused)
                    {
                        requester.PerformPause();
                        paused = true;
                    }
                });
        }

        internal void PermissionAnswered(PermissionDialog dialog, bool allow)
        {
            bool last;
            lock (gate)
            {
                dialogs.Remove(dialog);
                last = !dialogs.OfType<PermissionDialog>().Any();
            }
            AndroidSystem.AnswerPermissions(dialog.Activity, dialog.RequestCode, allow);
            File.WriteAllLines(SystemFile("permissions"), AndroidSystem.GrantedPermissions);
            if (last)
                Post(() =>
                {
                    lock (gate)
                        if (otherApps.Count > 0)
                            return;
                    if (paused)
                    {
                        dialog.Activity.PerformResume();
                        paused = false;
                    }
                });
        }

        void Post(Action action)
        {
            new Handler(Looper.MainLooper).Post(action);
        }
    }
}
