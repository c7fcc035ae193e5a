/*
 * Wraps a Java object that implements io/prisavio/client/Handled. The type declares no methods of
 * its own, so the wrapper only checks the handle's class on construction, keeps a global reference
 * to the object's class for ThresholdClass, and releases it on Dispose.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Handled']"
	[Register ("io/prisavio/client/Handled", DoNotGenerateAcw=true)]
	internal class IHandledInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IHandled {

		/// <summary>
		/// Used only by Validate's instanceof check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Handled");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHandledInvoker); }
		}

		/// <summary>
		/// A global reference owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::IO.Prisavio.Client.IHandled GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IHandled> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor wraps a handle whose object is
		/// not a Handled.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Handled"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class is promoted from a local to a global reference, and the local
		/// reference is freed.
		/// </summary>
		public IHandledInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
