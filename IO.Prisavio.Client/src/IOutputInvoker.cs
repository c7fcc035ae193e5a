/*
 * Exposes a Java object implementing io.prisavio.client.Output to managed code and lets Java reach
 * managed implementations. It offers immutable and three overloads of toOutput, which take an
 * OutputType plus optional boxed Integers and a string. Each managed method caches its JNI method
 * ID per instance, resolves it against the concrete class kept in class_ref, packs its arguments
 * into a stack array of JValue, and wraps any returned reference. Each static n_ method receives
 * raw JNI handles, finds the managed peers without taking ownership, calls the matching managed
 * member and turns the result back into a local handle. Dispose releases class_ref.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Prisavio.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Output']"
	[Register ("io/prisavio/client/Output", DoNotGenerateAcw=true)]
	internal class IOutputInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IOutput {
		/// <summary>
		/// The concrete class of the wrapped object, kept as a global reference; it stays valid
		/// across JNI frames until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Both overrides report which Java class and managed type this wrapper stands for; the
		/// class is zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOutputInvoker); }
		}

		/// <summary>
		/// Looks up or creates the managed wrapper for the handle; the transfer mode decides who
		/// releases the reference.
		/// </summary>
		public static IOutput? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is static, so every instance is checked against the same Output class
			// resolved at type initialization.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Output"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field lets a repeated Dispose pass the check above without a second
			// DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle must implement io.prisavio.client.Output, or Validate throws
		/// InvalidCastException.
		/// </summary>
		public IOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor here, so the object's class can be
			// read from it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global copy is kept; the local reference would stop being valid once the
			// current JNI frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_immutable;
#pragma warning disable 0169
		static Delegate GetImmutableHandler ()
		{
			// The delegate is made once and cached in a static field shared by all instances.
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Immutable);
			return cb_immutable;
		}

		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IOutput __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool result goes straight back to JNI as the method's boolean return.
			return __this.Immutable ();
		}
#pragma warning restore 0169

		IntPtr id_immutable;
		public bool Immutable ()
		{
			// The descriptor ()Z means no arguments and a boolean result, which CallBooleanMethod
			// returns directly.
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_immutable);
		}

		static Delegate? cb_toOutput_Lio_prisavio_client_OutputType_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToOutput_Lio_prisavio_client_OutputType_);
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.IOutput __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IOutputType? type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a fresh local reference for the Java caller; a null
			// result yields a null handle.
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// JValue built from a Java object wrapper carries its handle, so no extra local
			// reference needs freeing here.
			__args [0] = new JValue (type);
			// TransferLocalRef hands the returned local reference to the new wrapper, which then
			// releases it; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			global::IO.Prisavio.Client.IOutput __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IOutputType? type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			// Integer arrives boxed, so Java can pass null for the index and the managed side sees
			// null.
			global::Java.Lang.Integer? index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, index));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type, global::Java.Lang.Integer? index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			// Both arguments are already Java objects, so only their handles are copied into the
			// argument array.
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index, IntPtr native_logLevel, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.IOutput __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IOutputType? type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? logLevel = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_logLevel, JniHandleOwnership.DoNotTransfer);
			// The Java string becomes a managed string copy; the JNI caller keeps its reference.
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, index, logLevel, tag));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object? ToOutput (global::IO.Prisavio.Client.IOutputType? type, global::Java.Lang.Integer? index, global::Java.Lang.Integer? logLevel, string? tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// Unlike the other arguments, the managed string has no Java handle, so a new Java
			// string is made as a local reference.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			__args [2] = new JValue (logLevel);
			__args [3] = new JValue (native_tag);
			// The result is wrapped before native_tag is deleted, so the string stays alive for
			// the whole call.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Freed here because this method created it; leaving it would keep one local reference
			// per call until the frame ends.
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		/// <summary>
		/// Resolved once by FindClass; Validate compares handles against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Output");
	}
}
