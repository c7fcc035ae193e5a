using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Meta {

	/// <summary>
	/// Which callback statistics the client records, and the limits above which a callback is reported.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.meta']/class[@name='StatsOptions']"
	[global::Android.Runtime.Register ("io/prisavio/client/meta/StatsOptions", DoNotGenerateAcw=true)]
	public sealed class StatsOptions : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/meta/StatsOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatsOptions); }
		}

		internal StatsOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A nullable long as a Java Long: null stays null on the Java side rather than becoming zero.
		/// </summary>
		public static global::Java.Lang.Long? ToLong (long? value)
		{
			return value.HasValue ? global::Java.Lang.Long.ValueOf (value.Value) : null;
		}
	}
}
