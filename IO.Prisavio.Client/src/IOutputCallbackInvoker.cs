/*
 * Lets managed code call a Java object implementing io.prisavio.client.OutputCallback through JNI,
 * and lets Java calls reach a managed implementation. The constructor checks the handle's type and
 * keeps the object's runtime class as a global reference in class_ref. Invoke looks up its method
 * ID against that class on first use. n_Invoke_Ljava_lang_Object_I runs the other way: it finds
 * the managed peer of the Java receiver and forwards to its Invoke. Dispose releases class_ref, so
 * Invoke must not be called afterwards.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Prisavio.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='OutputCallback']"
	[Register ("io/prisavio/client/OutputCallback", DoNotGenerateAcw=true)]
	internal class IOutputCallbackInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IOutputCallback {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface; it
		/// is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOutputCallbackInvoker); }
		}

		public static IOutputCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOutputCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.OutputCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below let a second Dispose skip DeleteGlobalRef instead
			// of freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a mismatched handle throws before
		/// the base object adopts it.
		/// </summary>
		public IOutputCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local class reference lasts only for the current JNI frame, so it is promoted to a
			// global one and the local is freed.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_Object_IHandler ()
		{
			// The delegate is built once and kept in a static, so every later request returns the
			// same instance.
			if (cb_invoke_Ljava_lang_Object_I == null)
				cb_invoke_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Invoke_Ljava_lang_Object_I);
			return cb_invoke_Ljava_lang_Object_I;
		}

		static void n_Invoke_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int index)
		{
			// DoNotTransfer is used because the incoming references still belong to the JNI
			// caller, so the wrappers must not release them.
			global::IO.Prisavio.Client.IOutputCallback __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Invoke (value, index);
		}
#pragma warning restore 0169

		IntPtr id_invoke_Ljava_lang_Object_I;
		public unsafe void Invoke (global::Java.Lang.Object value, int index)
		{
			// IntPtr.Zero means the ID is not resolved yet; the descriptor takes an Object and an
			// int and returns void.
			if (id_invoke_Ljava_lang_Object_I == IntPtr.Zero)
				id_invoke_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/Object;I)V");
			IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_value);
			__args [1] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_invoke_Ljava_lang_Object_I, __args);
			// The local reference made for value is freed once the call returns, because nothing
			// else owns it.
			JNIEnv.DeleteLocalRef (native_value);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/OutputCallback");
	}
}
