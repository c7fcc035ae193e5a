// Stand-in for the members of Android.App.Activity that the app head uses. The lifecycle methods are virtual and are
// driven by the device program through the Perform* methods, on the UI thread, in the order Android calls them.
// StartActivity/StartActivityForResult and RequestPermissions hand over to the system side
// (Android.StandIn.AndroidSystem), which the device program plays.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.StandIn;

namespace Android.App
{
	public partial class Activity
	{
		readonly Dictionary<int, (string [] all, string [] asked)> permissionRequests = new Dictionary<int, (string [], string [])> ();

		/// <summary>The intent that started this activity.</summary>
		public virtual Intent Intent { get; set; }

		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		/// <summary>The application that owns this activity.</summary>
		public Application Application => Application.Context as Application;

		public bool IsFinishing { get; private set; }

		public bool IsDestroyed { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnRestart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		protected virtual void OnNewIntent (Intent intent)
		{
		}

		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults)
		{
		}

		public virtual void OnLowMemory ()
		{
		}

		/// <summary>Finishes the activity; subclasses (the Forms activity) first offer the key to the pages.</summary>
		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			AndroidSystem.ActivityFinisher?.Invoke (this);
		}

		// The system's calls into the activity (ActivityThread's perform* steps), made by the device program.

		public void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		public void PerformStart () => OnStart ();
		public void PerformRestart () => OnRestart ();
		public void PerformResume () => OnResume ();
		public void PerformPause () => OnPause ();
		public void PerformStop () => OnStop ();
		public void PerformNewIntent (Intent intent) => OnNewIntent (intent);
		public void PerformActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);
		public void PerformBackPressed () => OnBackPressed ();
		public void PerformLowMemory () => OnLowMemory ();

		public void PerformDestroy ()
		{
			OnDestroy ();
			IsDestroyed = true;
		}

		/// <summary>Hands the intent to the system, which starts the activity it names.</summary>
		public override void StartActivity (Intent intent)
		{
			StartActivityForResult (intent, -1);
		}

		/// <summary>
		/// Hands the intent to the system; with a request code of 0 or more, the started activity's result comes back
		/// through OnActivityResult.
		/// </summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			var starter = AndroidSystem.ActivityStarter;
			if (starter == null)
				throw new ActivityNotFoundException ("No Activity found to handle " + intent);
			starter (this, intent, requestCode);
		}

		/// <summary>Runs the action on the UI thread: at once when called there, else posted to it.</summary>
		public void RunOnUiThread (Action action)
		{
			var main = Looper.MainLooper;
			if (main == null || main.IsCurrentThread)
				action ();
			else
				new Handler (main).Post (action);
		}

		/// <summary>
		/// Asks for runtime permissions. Permissions the manifest doesn't declare are denied and granted ones stay
		/// granted without asking; the others go to the system's permission dialog. The answer arrives in
		/// OnRequestPermissionsResult.
		/// </summary>
		public void RequestPermissions (string [] permissions, int requestCode)
		{
			if (requestCode < 0)
				throw new Java.Lang.IllegalArgumentException ("requestCode should be >= 0");
			var declared = AndroidSystem.DeclaredPermissions;
			var asked = permissions.Where (p => declared.Contains (p) && !AndroidSystem.IsGranted (p)).ToArray ();
			lock (permissionRequests)
				permissionRequests [requestCode] = (permissions, asked);
			var requester = AndroidSystem.PermissionRequester;
			if (asked.Length == 0 || requester == null)
				DeliverPermissionsResult (requestCode);
			else
				requester (this, asked, requestCode);
		}

		internal string [] PendingPermissionRequest (int requestCode)
		{
			lock (permissionRequests)
				return permissionRequests.TryGetValue (requestCode, out var r) ? r.asked : null;
		}

		internal void DeliverPermissionsResult (int requestCode)
		{
			string [] all;
			lock (permissionRequests) {
				if (!permissionRequests.TryGetValue (requestCode, out var r))
					return;
				permissionRequests.Remove (requestCode);
				all = r.all;
			}
			var results = all.Select (p => CheckSelfPermission (p)).ToArray ();
			var main = Looper.MainLooper;
			if (main == null)
				OnRequestPermissionsResult (requestCode, all, results);
			else
				new Handler (main).Post (() => OnRequestPermissionsResult (requestCode, all, results));
		}
	}

	/// <summary>The result code an activity returns to the one that started it.</summary>
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}
}
