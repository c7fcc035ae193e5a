// Stand-in for Android.Provider.Settings.Secure: the secure system settings the app reads (the Android ID, which the
// device program keeps in its data folder).
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public partial class Settings : Java.Lang.Object
	{
		[Register ("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
		public partial class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";

			/// <summary>The setting's value, or null when the phone has no such setting.</summary>
			public static string GetString (ContentResolver resolver, string name)
			{
				switch (name) {
				case AndroidId:
					return Android.StandIn.AndroidSystem.AndroidId;
				default:
					return null;
				}
			}
		}
	}
}
