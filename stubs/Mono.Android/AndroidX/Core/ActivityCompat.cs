// Stand-in for AndroidX.Core.App.ActivityCompat and AndroidX.Core.Content.ContextCompat: the permission helpers,
// answered by the activity and the system side (Android.StandIn.AndroidSystem).
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace AndroidX.Core.App
{
	[Register ("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
	public partial class ActivityCompat : Java.Lang.Object
	{
		/// <summary>True when the user denied the permission before (and it is not granted now).</summary>
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) =>
			Android.StandIn.AndroidSystem.WasDenied (permission);

		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode) =>
			activity.RequestPermissions (permissions, requestCode);
	}
}

namespace AndroidX.Core.Content
{
	[Register ("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
	public partial class ContextCompat : Java.Lang.Object
	{
		public static Permission CheckSelfPermission (Context context, string permission) =>
			context.CheckSelfPermission (permission);
	}
}
