// Stand-in for Android.Content.PM: PackageManager answers from the installed app's manifest (package name,
// versionName, declared permissions; see Android.StandIn.AndroidSystem), plus the Permission, PackageInfoFlags,
// ConfigChanges, LaunchMode and ScreenOrientation enums.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.StandIn;

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object
	{
		/// <summary>
		/// The package's info; only the installed app is known. <see cref="PackageInfoFlags.Permissions"/> adds the
		/// declared permissions.
		/// </summary>
		public virtual PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName == null || packageName != AndroidSystem.PackageName)
				throw new NameNotFoundException (packageName);
			// This stub ignores the Activities flag, unlike Android, which lists the package's
			// activities when that flag is given. Only the name, the versionName and, with
			// Permissions, the declared permissions are set.
			return new PackageInfo {
				PackageName = packageName,
				VersionName = AndroidSystem.VersionName,
				RequestedPermissions = (flags & PackageInfoFlags.Permissions) != 0 ? AndroidSystem.DeclaredPermissions : null,
			};
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException () { }
			public NameNotFoundException (string name) : base (name) { }
		}
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public IList<string> RequestedPermissions { get; set; }
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		Permissions = 4096,
	}

	[Flags]
	public enum ConfigChanges
	{
		Mcc = 1,
		Mnc = 2,
		Locale = 4,
		Touchscreen = 8,
		Keyboard = 16,
		KeyboardHidden = 32,
		Navigation = 64,
		Orientation = 128,
		ScreenLayout = 256,
		UiMode = 512,
		ScreenSize = 1024,
		SmallestScreenSize = 2048,
		Density = 4096,
		LayoutDirection = 8192,
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
	}
}
