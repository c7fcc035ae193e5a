/*
 * Abstract managed wrapper for the Java credentials class; beyond resolving and caching its Java
 * class handle it has no members of its own.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// The credentials with which the merchant logs in at Prisavio.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='PrisavioCredentials']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/PrisavioCredentials", DoNotGenerateAcw=true)]
	public abstract class PrisavioCredentials : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/PrisavioCredentials", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrisavioCredentials); }
		}

		/// <summary>
		/// Protected so that subclasses such as UsernamePassword can wrap an existing Java
		/// reference through this base.
		/// </summary>
		protected PrisavioCredentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
