using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// How strongly the client keeps its connection to the Prisavio app between requests.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']"
	[global::Android.Runtime.Register ("io/prisavio/client/ClientStickiness", DoNotGenerateAcw=true)]
	public sealed class ClientStickiness : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/ClientStickiness", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientStickiness); }
		}

		internal ClientStickiness (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
