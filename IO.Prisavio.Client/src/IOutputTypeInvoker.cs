/*
 * Lets managed code call outputFrom on a Java object implementing io.prisavio.client.OutputType,
 * and lets Java reach a managed implementation of the same method. The constructor checks the
 * handle against the interface class, then keeps a global reference to the object's concrete
 * class. OutputFrom resolves its method ID against that class the first time it runs, then passes
 * an Output, two boxed Integers and a string.
 * n_OutputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_
 * converts raw handles to managed values without taking ownership and returns the managed result
 * as a local handle. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Prisavio.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='OutputType']"
	[Register ("io/prisavio/client/OutputType", DoNotGenerateAcw=true)]
	internal class IOutputTypeInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IOutputType {
		/// <summary>
		/// Global reference to the wrapped object's concrete class, used for method-ID lookup and
		/// cleared by Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOutputTypeInvoker); }
		}

		public static IOutputType? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOutputType> (handle, transfer);
		}

		/// <summary>
		/// Fails with InvalidCastException if the handle is not an io.prisavio.client.OutputType.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.OutputType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference must be freed explicitly; the zero check and the reset below
			// keep a second Dispose from freeing it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOutputTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global copy outlives the current JNI frame, so the short-lived local class
			// reference can be deleted at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOutputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			// Created only on first request and then reused for every later call.
			if (cb_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_OutputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		static IntPtr n_OutputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_output, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.IOutputType __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// All incoming references stay owned by the JNI caller, so each is wrapped with
			// DoNotTransfer; null handles become null managed values.
			global::IO.Prisavio.Client.IOutput? output = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__this.OutputFrom (output, p1, p2, tag));
		}
#pragma warning restore 0169

		IntPtr id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object? OutputFrom (global::IO.Prisavio.Client.IOutput? output, global::Java.Lang.Integer? p1, global::Java.Lang.Integer? p2, string? tag)
		{
			// Cached per instance with zero meaning unresolved; the descriptor lists Output,
			// Integer, Integer, String and returns Object.
			if (id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "outputFrom", "(Lio/prisavio/client/Output;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// The only argument without its own Java handle, so a Java string is created here and
			// released after the call.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (output);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			// TransferLocalRef gives the returned reference to the wrapper; the result is kept
			// before native_tag is deleted.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		/// <summary>
		/// Looked up once at type initialization and shared by every instance for the Validate
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/OutputType");
	}
}
