/*
 * Wraps a Java object implementing io/prisavio/client/Action$Caller so managed code can use it as
 * IActionCaller. The object is type-checked on construction, and a global reference to its class
 * is held until Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace IO.Prisavio.Client {
	[Register ("io/prisavio/client/Action$Caller", DoNotGenerateAcw=true)]
	internal class IActionCallerInvoker : Java.Lang.Object, IActionCaller {
		IntPtr class_ref;

		/// <summary>
		/// Looked up once when the type initializes, and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Action$Caller");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IActionCallerInvoker); }
		}

		public static new IActionCaller GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IActionCaller> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an Action$Caller instance throws here, before the base
			// constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Action.Caller"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	    public IActionCallerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// ThresholdClass reports the object's concrete class; the local reference is turned
			// into a global one so it stays valid beyond the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
