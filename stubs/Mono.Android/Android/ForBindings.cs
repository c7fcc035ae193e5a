// Stand-in for the Android types the Java bindings (004, 005) name beyond the app-surface anchors:
// Android.Util.LogPriority and Android.Util.Pair.
using System;
using Android.Runtime;

namespace Android.Util
{
	/// <summary>android.util.Log priorities.</summary>
	public enum LogPriority
	{
		Verbose = 2,
		Debug = 3,
		Info = 4,
		Warn = 5,
		Error = 6,
		Assert = 7,
	}

	/// <summary>Two objects held together (android.util.Pair).</summary>
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object
	{
		public Pair (Java.Lang.Object first, Java.Lang.Object second)
		{
			First = first;
			Second = second;
		}

		protected Pair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Java.Lang.Object First { get; }
		public Java.Lang.Object Second { get; }

		public static Pair Create (Java.Lang.Object a, Java.Lang.Object b) => new Pair (a, b);
	}
}
