/*
 * Wraps a Java object implementing io.prisavio.client.OutputConsumer so managed code can call its
 * accept method, and routes Java calls back to a managed implementation. Construction first
 * confirms the handle's type, then keeps a global reference to the object's concrete class. Accept
 * resolves its method ID lazily from that class and passes a value and an int.
 * n_Accept_Ljava_lang_Object_I does the reverse by finding the managed peer and calling its
 * Accept. After Dispose frees the class reference, Accept cannot resolve its method ID.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Prisavio.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='OutputConsumer']"
	[Register ("io/prisavio/client/OutputConsumer", DoNotGenerateAcw=true)]
	internal class IOutputConsumerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IOutputConsumer {
		/// <summary>
		/// Holds the global class reference created in the constructor; Accept uses it for method
		/// lookup, and Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOutputConsumerInvoker); }
		}

		public static IOutputConsumer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOutputConsumer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.OutputConsumer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is freed only when it is non-zero, and the field is then zeroed, so
			// repeated disposal is harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOutputConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives the runtime class of the actual object, which may be a subclass
			// of the interface type.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_accept_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetAccept_Ljava_lang_Object_IHandler ()
		{
			// The wrapper delegate is created the first time it is needed and is reused after
			// that.
			if (cb_accept_Ljava_lang_Object_I == null)
				cb_accept_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Accept_Ljava_lang_Object_I);
			return cb_accept_Ljava_lang_Object_I;
		}

		static void n_Accept_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int index)
		{
			// Neither the receiver nor the argument changes ownership; the JNI caller keeps its
			// references.
			global::IO.Prisavio.Client.IOutputConsumer __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputConsumer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.Accept (value, index);
		}
#pragma warning restore 0169

		IntPtr id_accept_Ljava_lang_Object_I;
		public unsafe void Accept (global::Java.Lang.Object value, int index)
		{
			// The ID is cached per instance; the signature string must match the Java method
			// exactly or the lookup fails.
			if (id_accept_Ljava_lang_Object_I == IntPtr.Zero)
				id_accept_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/lang/Object;I)V");
			// ToLocalJniHandle gives a local reference that must be released below after
			// CallVoidMethod returns.
			IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_value);
			__args [1] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_accept_Ljava_lang_Object_I, __args);
			JNIEnv.DeleteLocalRef (native_value);
		}

		/// <summary>
		/// Resolved once when the type is initialized; Validate checks every wrapped handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/OutputConsumer");
	}
}
