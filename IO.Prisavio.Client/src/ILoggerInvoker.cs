/*
 * Wraps a Java Logger object for managed code and, in the other direction, lets a managed ILogger
 * implementation answer calls coming from Java. Each interface method has a pair: a managed method
 * that marshals its arguments into new JNI references, calls the Java method through a lazily
 * cached method ID and wraps the returned Logger, and a static n_ callback that turns Java
 * arguments into managed values and calls the managed implementation. The handler getters each
 * hand out one cached delegate per callback. Every method ID is resolved on the class_ref that the
 * constructor stores and Dispose releases.
 */
using System;
using System.Text;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[global::Android.Runtime.Register ("io/prisavio/client/Logger", DoNotGenerateAcw=true)]
	internal class ILoggerInvoker : global::Java.Lang.Object, ILogger {
		/// <summary>
		/// Looked up once per type; only Validate uses it, to test whether an incoming object
		/// implements the Java Logger interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Logger");

		IntPtr class_ref;

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the runtime Java
		/// class held in class_ref and this wrapper's managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoggerInvoker); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "Reflection fallback code path that should never execute.")]
		public static new ILogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogger> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base initializer, before any reference is kept, so a
		/// mismatched object fails with InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Logger"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and zeroes the field, so a second Dispose skips the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's runtime class rather than the interface, so
		/// method lookups resolve against the actual implementation; the temporary local reference
		/// is deleted once it has been promoted.
		/// </summary>
		public ILoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for the n_ callback on first use and returns that same
		/// delegate on every later call.
		/// </summary>
		static Delegate GetErr_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Called from Java: native__this is mapped to the managed ILogger, and throwable, message
		/// and args are converted, all without taking ownership of the Java references; the managed
		/// result becomes a new local handle that Java receives.
		/// </summary>
		static IntPtr n_Err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable, IntPtr native_message, IntPtr native_args)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[]? args = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Err (throwable, message!, args!));
			// Writes the managed array's elements back into the Java array, so any element the
			// implementation replaced is seen by the Java caller; with no array there is nothing
			// to copy.
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_;
		public unsafe global::IO.Prisavio.Client.ILogger Err (global::Java.Lang.Throwable? throwable, string message, params global::Java.Lang.Object[]? args)
		{
			// The method ID is resolved on the first call and cached in this instance field, so
			// each wrapper pays for the lookup only once.
			if (id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "err", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;");
			// Message and args become new local Java references that the Java method only borrows;
			// they stay alive until CallObjectMethod returns and are deleted afterwards.
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_args = JNIEnv.NewArray (args);
			// Three JValue slots in the order of the JNI signature: Throwable, String, Object
			// array. For example Err(ex, msg, code) fills slot 0 with ex's handle, slot 1 with the
			// new string and slot 2 with a new one-element array holding code.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (throwable);
			__args [1] = new JValue (native_message);
			__args [2] = new JValue (native_args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then
			// becomes responsible for releasing it.
			global::IO.Prisavio.Client.ILogger __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_message);
			if (args != null) {
				// Copies the Java array back into args after the call, so elements the Java side
				// replaced show up in the caller's managed array; only after that is the temporary
				// array deleted.
				JNIEnv.CopyArray (native_args, args);
				JNIEnv.DeleteLocalRef (native_args);
			}
			return __ret;
		}

		static Delegate cb_invoke_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as the other handler getters, here for the two-argument invoke
		/// callback.
		/// </summary>
		static Delegate GetInvoke_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_invoke_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_invoke_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Invoke_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_invoke_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for invoke without a throwable; it follows the Err callback with one
		/// argument fewer and copies args back to Java the same way.
		/// </summary>
		static IntPtr n_Invoke_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_args)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[]? args = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Invoke (message!, args!));
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_invoke_Ljava_lang_String_arrayLjava_lang_Object_;
		public unsafe global::IO.Prisavio.Client.ILogger Invoke (string? message, params global::Java.Lang.Object[]? args)
		{
			// Kept apart from the three-argument invoke's ID because both Java methods are named
			// invoke and JNI tells the overloads apart only by signature.
			if (id_invoke_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_invoke_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;");
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_args = JNIEnv.NewArray (args);
			// Two slots, message then args, matching the (String, Object[]) signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_message);
			__args [1] = new JValue (native_args);
			global::IO.Prisavio.Client.ILogger __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_invoke_Ljava_lang_String_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_message);
			if (args != null) {
				JNIEnv.CopyArray (native_args, args);
				JNIEnv.DeleteLocalRef (native_args);
			}
			return __ret;
		}

		static Delegate cb_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Three-argument invoke callback; like the Err callback it converts throwable, message and
		/// args, calls the managed Invoke, then copies args back into the Java array.
		/// </summary>
		static IntPtr n_Invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_throwable, IntPtr native_message, IntPtr native_args)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[]? args = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Invoke (throwable, message!, args!));
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_;
		public unsafe global::IO.Prisavio.Client.ILogger Invoke (global::Java.Lang.Throwable? throwable, string message, params global::Java.Lang.Object[]? args)
		{
			// Resolves the invoke overload whose signature starts with Throwable and caches it in
			// its own field.
			if (id_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;");
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_args = JNIEnv.NewArray (args);
			JValue* __args = stackalloc JValue [3];
			// The throwable is passed by its own existing handle, so unlike message and args no
			// temporary reference is created for it or deleted after the call.
			__args [0] = new JValue (throwable);
			__args [1] = new JValue (native_message);
			__args [2] = new JValue (native_args);
			global::IO.Prisavio.Client.ILogger __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_invoke_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_message);
			if (args != null) {
				JNIEnv.CopyArray (native_args, args);
				JNIEnv.DeleteLocalRef (native_args);
			}
			return __ret;
		}

		static Delegate cb_log_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetLog_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_log_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_log_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Log_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_log_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for log; converts message and args, calls the managed Log and copies
		/// args back into the Java array.
		/// </summary>
		static IntPtr n_Log_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message, IntPtr native_args)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[]? args = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.Log (message!, args!));
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_log_Ljava_lang_String_arrayLjava_lang_Object_;
		public unsafe global::IO.Prisavio.Client.ILogger Log (string? message, params global::Java.Lang.Object[]? args)
		{
			// Resolves log on the runtime class on the first call and reuses the ID afterwards.
			if (id_log_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_log_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;[Ljava/lang/Object;)Lio/prisavio/client/Logger;");
			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_args = JNIEnv.NewArray (args);
			// Two slots in signature order: the new message string, then the new Object array.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_message);
			__args [1] = new JValue (native_args);
			global::IO.Prisavio.Client.ILogger __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_log_Ljava_lang_String_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_message);
			if (args != null) {
				JNIEnv.CopyArray (native_args, args);
				JNIEnv.DeleteLocalRef (native_args);
			}
			return __ret;
		}

		static Delegate cb_withTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithTag_Ljava_lang_String_Handler ()
		{
			if (cb_withTag_Ljava_lang_String_ == null)
				cb_withTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTag_Ljava_lang_String_);
			return cb_withTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Only a string argument arrives here, so after WithTag runs there is no array to copy
		/// back.
		/// </summary>
		static IntPtr n_WithTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.WithTag (tag!));
		}
#pragma warning restore 0169

		IntPtr id_withTag_Ljava_lang_String_;
		public unsafe global::IO.Prisavio.Client.ILogger WithTag (string? tag)
		{
			if (id_withTag_Ljava_lang_String_ == IntPtr.Zero)
				id_withTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withTag", "(Ljava/lang/String;)Lio/prisavio/client/Logger;");
			// The tag string is the only temporary reference; it is deleted once the returned
			// Logger has been wrapped.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_tag);
			global::IO.Prisavio.Client.ILogger __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_withTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}
	}

}
