/*
 * Wraps the Java enum PrisavioTarget and exposes its ANY constant, which is read from the Java
 * static field on every access instead of being stored as a managed object.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// The Prisavio app (production, test, ...) that the client works with.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='PrisavioTarget']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/PrisavioTarget", DoNotGenerateAcw=true)]
	public sealed class PrisavioTarget : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/PrisavioTarget", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrisavioTarget); }
		}

		/// <summary>
		/// Used when an existing Java enum value is wrapped.
		/// </summary>
		internal PrisavioTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Field ID for ANY, resolved once and reused.
		/// </summary>
		static IntPtr ANY_jfieldId;

		/// <summary>
		/// Any installed Prisavio app.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='PrisavioTarget']/field[@name='ANY']"
		[Register ("ANY")]
		public static global::IO.Prisavio.Client.Domain.PrisavioTarget Any {
			get {
				if (ANY_jfieldId == IntPtr.Zero)
					ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANY", "Lio/prisavio/client/domain/PrisavioTarget;");
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper owns it; the ! only tells the compiler the result is not null.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PrisavioTarget> (JNIEnv.GetStaticObjectField (class_ref, ANY_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
