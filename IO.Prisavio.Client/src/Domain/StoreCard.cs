/*
 * Wraps the Java StoreCard class without exposing any members; instances come only from Java,
 * because the one constructor is internal and takes an existing reference.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// A store card to pay with.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='StoreCard']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/StoreCard", DoNotGenerateAcw=true)]
	public sealed class StoreCard : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first use and caches its handle in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/StoreCard", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StoreCard); }
		}

		internal StoreCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
