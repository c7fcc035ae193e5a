// Stand-in for Android.Widget.Toast: a short message over the screen; Show hands its text to the system side
// (AndroidSystem.ToastShown), where the device program prints it.
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text, ToastLength duration)
		{
			this.text = text;
			Duration = duration;
		}

		public ToastLength Duration { get; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text, duration);

		public void Show () => Android.StandIn.AndroidSystem.ShowToast (text);
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}
}
