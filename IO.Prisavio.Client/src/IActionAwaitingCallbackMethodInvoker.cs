/*
 * Lets managed code hold a Java object implementing
 * io/prisavio/client/Action$AwaitingCallbackMethod as IActionAwaitingCallbackMethod. The
 * constructor checks the handle's type first, then keeps a global reference to the object's class
 * for ThresholdClass until Dispose releases it.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace IO.Prisavio.Client {
	[Register ("io/prisavio/client/Action$AwaitingCallbackMethod", DoNotGenerateAcw=true)]
	internal class IActionAwaitingCallbackMethodInvoker : Java.Lang.Object, IActionAwaitingCallbackMethod {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Action$AwaitingCallbackMethod");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IActionAwaitingCallbackMethodInvoker); }
		}

		public static new IActionAwaitingCallbackMethod GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IActionAwaitingCallbackMethod> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of another Java type fails with an
			// InvalidCastException that names both types before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Action.AwaitingCallbackMethod"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a second Dispose does not delete the global
			// reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	    public IActionAwaitingCallbackMethodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the object's runtime class, not the interface, as a local
			// reference valid only in the current JNI frame, so a global copy is kept and the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
