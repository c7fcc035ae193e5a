// Stand-in for the members of Android.App.Application (the static application Context) and for the manifest
// attributes of Android.App ([Activity], [IntentFilter], [assembly: UsesPermission]), which the system side reads in
// place of a generated AndroidManifest.xml.
using System;
using Android.Content.PM;

namespace Android.App
{
	public partial class Application
	{
		static Android.Content.Context context;

		/// <summary>The running app's Application object (null before the process has started).</summary>
		public static Android.Content.Context Context => context;

		/// <summary>Called when the app's process starts, before any activity; this becomes <see cref="Context"/>.</summary>
		public virtual void OnCreate ()
		{
			context = this;
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Name { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool Exported { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions)
		{
			Actions = actions;
		}

		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
		public string DataPath { get; set; }
		public string DataPathPrefix { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class UsesPermissionAttribute : Attribute
	{
		public UsesPermissionAttribute ()
		{
		}

		public UsesPermissionAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; set; }
	}
}
