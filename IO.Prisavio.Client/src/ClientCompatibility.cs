using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// How compatible the client and the installed Prisavio app are, per action type.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientCompatibility']"
	[global::Android.Runtime.Register ("io/prisavio/client/ClientCompatibility", DoNotGenerateAcw=true)]
	public sealed class ClientCompatibility : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/ClientCompatibility", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientCompatibility); }
		}

		internal ClientCompatibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
