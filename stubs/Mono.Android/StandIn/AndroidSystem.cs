// Stand-in for the parts of the Android system that sit outside the app: the installed app's manifest, the activity
// manager that starts other apps' activities, the permission dialogs and the runtime permissions the user granted,
// the phone's Android ID and its NFC hardware. The device program (stubs/Device) sets these hooks and plays the
// user; nothing here answers by itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;

namespace Android.StandIn
{
	/// <summary>
	/// The phone's system side, as the app sees it through Context, Activity, PackageManager and NfcAdapter.
	/// </summary>
	public static partial class AndroidSystem
	{
		static readonly object gate = new object ();
		static readonly HashSet<string> granted = new HashSet<string> ();
		static readonly HashSet<string> deniedBefore = new HashSet<string> ();

		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static XElement manifest;

		/// <summary>
		/// The installed app: the assembly holding its main activity, with its manifest packed in it as the embedded
		/// resource "AndroidManifest.xml". The build would add the [Activity] and [UsesPermission] attributes of the
		/// code to it; they are read from the assemblies here.
		/// </summary>
		public static Assembly AppAssembly { get; private set; }

		/// <summary>
		/// The app's package name: the manifest's package, else the assembly's name.
		/// </summary>
		public static string PackageName { get; private set; }

		/// <summary>
		/// The app's versionName: the manifest's, else the informational version of <see cref="AppAssembly"/> (without
		/// its build metadata).
		/// </summary>
		public static string VersionName { get; private set; }

		/// <summary>
		/// Installs the app whose main activity lives in <paramref name="appAssembly"/>.
		/// </summary>
		public static void Install (Assembly appAssembly)
		{
			AppAssembly = appAssembly;
			using (var stream = appAssembly.GetManifestResourceStream ("AndroidManifest.xml"))
				manifest = stream == null ? null : XDocument.Load (stream).Root;
			PackageName = (string) manifest?.Attribute ("package") ?? appAssembly.GetName ().Name.ToLowerInvariant ();
			VersionName = (string) manifest?.Attribute (android + "versionName")
				?? appAssembly.GetCustomAttribute<AssemblyInformationalVersionAttribute> ()?.InformationalVersion?.Split ('+') [0]
				?? appAssembly.GetName ().Version?.ToString ();
		}

		/// <summary>
		/// The activity the launcher starts: the [Activity(MainLauncher = true)] class of the installed app.
		/// </summary>
		public static Type MainLauncherActivity =>
			AppAssembly?.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);

		/// <summary>
		/// The permissions the merged manifest declares: the manifest's uses-permission entries and every
		/// [assembly: UsesPermission] of the app and the libraries loaded with it, as the manifest merger collects them.
		/// </summary>
		public static IList<string> DeclaredPermissions =>
			(manifest?.Elements ("uses-permission").Select (e => (string) e.Attribute (android + "name")) ?? Enumerable.Empty<string> ())
				.Concat (AppDomain.CurrentDomain.GetAssemblies ()
					.Where (a => !a.IsDynamic)
					.SelectMany (a => a.GetCustomAttributes<UsesPermissionAttribute> ())
					.Select (p => p.Name))
				.Where (n => n != null)
				.Distinct ()
				.ToList ();

		/// <summary>
		/// Called for StartActivity (request code -1) and StartActivityForResult; the system finds the activity the
		/// intent names and brings it to the front. When unset, no activity handles any intent.
		/// </summary>
		public static Action<Activity, Intent, int> ActivityStarter { get; set; }

		/// <summary>
		/// Called for Activity.RequestPermissions with the declared, not yet granted permissions that need the user's
		/// answer; the answer goes back through <see cref="AnswerPermissions"/>. When unset, the request is answered
		/// with the current grants.
		/// </summary>
		public static Action<Activity, string [], int> PermissionRequester { get; set; }

		/// <summary>
		/// Called when an activity finishes (Finish, or back pressed on the last screen).
		/// </summary>
		public static Action<Activity> ActivityFinisher { get; set; }

		/// <summary>
		/// Raised when the app shows a toast, with its text.
		/// </summary>
		public static event EventHandler<string> ToastShown;

		/// <summary>
		/// The runtime permissions the user has granted (kept by the device program between starts).
		/// </summary>
		public static IReadOnlyCollection<string> GrantedPermissions {
			get { lock (gate) return granted.ToArray (); }
		}

		public static bool IsGranted (string permission)
		{
			lock (gate)
				return granted.Contains (permission);
		}

		/// <summary>
		/// True after the user denied the permission once (ActivityCompat.ShouldShowRequestPermissionRationale).
		/// </summary>
		public static bool WasDenied (string permission)
		{
			lock (gate)
				return deniedBefore.Contains (permission) && !granted.Contains (permission);
		}

		/// <summary>
		/// Records the user's answer to the activity's pending permission request and delivers the result to its
		/// OnRequestPermissionsResult on the UI thread.
		/// </summary>
		public static void AnswerPermissions (Activity activity, int requestCode, bool allow)
		{
			var asked = activity.PendingPermissionRequest (requestCode);
			if (asked == null)
				return;
			lock (gate) {
				foreach (var p in asked) {
					if (allow)
						granted.Add (p);
					else {
						granted.Remove (p);
						deniedBefore.Add (p);
					}
				}
			}
			activity.DeliverPermissionsResult (requestCode);
		}

		/// <summary>
		/// Sets the grants restored from the device's data folder.
		/// </summary>
		public static void RestoreGrants (IEnumerable<string> permissions)
		{
			lock (gate) {
				granted.Clear ();
				foreach (var p in permissions)
					granted.Add (p);
			}
		}

		static string dataDirectory;

		/// <summary>
		/// The app's private data folder (/data/data/&lt;package&gt; on a phone): set by the device program; defaults
		/// to $ZALVAVIK_DATA_DIR, else "zalvavik-device" in the temp folder (as Xamarin.Essentials.StandIn.DeviceStorage).
		/// Created when read.
		/// </summary>
		public static string DataDirectory {
			get {
				var dir = dataDirectory;
				if (string.IsNullOrEmpty (dir)) {
					dir = Environment.GetEnvironmentVariable ("ZALVAVIK_DATA_DIR");
					if (string.IsNullOrEmpty (dir))
						dir = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "zalvavik-device");
					dataDirectory = dir = System.IO.Path.GetFullPath (dir);
				}
				System.IO.Directory.CreateDirectory (dir);
				return dir;
			}
			set {
				dataDirectory = string.IsNullOrEmpty (value) ? null : System.IO.Path.GetFullPath (value);
			}
		}

		/// <summary>
		/// Settings.Secure.ANDROID_ID of this phone; the device program sets the one it keeps in its data folder.
		/// </summary>
		public static string AndroidId { get; set; }

		/// <summary>
		/// Whether the phone has an NFC controller, and whether it is switched on.
		/// </summary>
		public static bool HasNfc { get; set; } = true;
		public static bool NfcEnabled { get; set; } = true;

		/// <summary>
		/// Whether an on-screen keyboard is taking text (InputMethodManager.IsAcceptingText).
		/// </summary>
		public static bool KeyboardAcceptingText { get; set; }

		/// <summary>
		/// The app's process ends: what it registered with the system (broadcast receivers, NFC reader mode) goes with it.
		/// </summary>
		public static void EndProcess ()
		{
			lock (receivers)
				receivers.Clear ();
			Android.Nfc.NfcAdapter.EndReaderMode ();
		}

		internal static void ShowToast (string text) => ToastShown?.Invoke (null, text);
	}
}
