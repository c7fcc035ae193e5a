// Stand-in for the members of Android.Content.Context and ContextWrapper that the app head uses (system services,
// package manager, content resolver, permission checks, starting activities, theme), plus ContentResolver and
// ActivityNotFoundException. The system's side is Android.StandIn.AndroidSystem.
using System;
using Android.Content.PM;
using Android.Runtime;
using Android.StandIn;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string InputMethodService = "input_method";
		public const string NfcService = "nfc";

		static PackageManager packageManager;
		static ContentResolver contentResolver;
		static Android.Views.InputMethods.InputMethodManager inputMethodManager;

		/// <summary>The system service with the given name; null for a service this phone doesn't offer.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case InputMethodService:
				return inputMethodManager ??= new Android.Views.InputMethods.InputMethodManager ();
			default:
				return null;
			}
		}

		public virtual PackageManager PackageManager => packageManager ??= new PackageManager ();

		public virtual string PackageName => AndroidSystem.PackageName;

		public virtual ContentResolver ContentResolver => contentResolver ??= new ContentResolver ();

		/// <summary>The application object of the running app (this context when there is none yet).</summary>
		public virtual Context ApplicationContext => Android.App.Application.Context ?? this;

		/// <summary>Granted when the manifest declares the permission and the user granted it.</summary>
		public virtual Permission CheckSelfPermission (string permission)
		{
			if (permission == null)
				throw new Java.Lang.IllegalArgumentException ("permission is null");
			return AndroidSystem.DeclaredPermissions.Contains (permission) && AndroidSystem.IsGranted (permission)
				? Permission.Granted : Permission.Denied;
		}

		/// <summary>Hands the intent to the system, which starts the activity it names (new task when not from an activity).</summary>
		public virtual void StartActivity (Intent intent)
		{
			var starter = AndroidSystem.ActivityStarter;
			if (starter == null)
				throw new ActivityNotFoundException ("No Activity found to handle " + intent);
			starter (this as Android.App.Activity, intent, -1);
		}

		/// <summary>The theme resource set with <see cref="SetTheme"/>.</summary>
		public int ThemeResId { get; private set; }

		public virtual void SetTheme (int resid)
		{
			ThemeResId = resid;
		}
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object
	{
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public partial class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException () { }
		public ActivityNotFoundException (string message) : base (message) { }
	}
}
