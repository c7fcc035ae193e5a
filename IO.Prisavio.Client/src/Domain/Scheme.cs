/*
 * Wraps the Java Scheme class with no callable members: managed code can only hold and pass on
 * instances made on the Java side, since its only constructor is internal.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// A card scheme (Visa, Mastercard, ...).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Scheme']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/Scheme", DoNotGenerateAcw=true)]
	public sealed class Scheme : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/Scheme", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scheme); }
		}

		/// <summary>
		/// Takes an existing Java reference; transfer decides ownership.
		/// </summary>
		internal Scheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
