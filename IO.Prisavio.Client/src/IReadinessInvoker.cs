/*
 * Wraps a Java io.prisavio.client.Readiness object for managed callers and sends calls made from
 * Java back into managed implementations. It exposes five boolean state getters and a long Created
 * getter, an age query in a chosen TimeUnit, an immutability check, three toOutput overloads, and
 * compareTo. The lifecycle matches the ProcessingAction invoker: the handle is type-checked, a
 * global reference to its runtime class is kept for method-ID lookups, and Dispose frees that
 * reference. Each member pairs an outgoing call that uses a cached JNI method ID with an incoming
 * static n_ callback, reached through the handler name in its Register attribute.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[Android.Runtime.Register ("io/prisavio/client/Readiness", DoNotGenerateAcw=true)]
	internal class IReadinessInvoker : Java.Lang.Object, IReadiness {
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Readiness']"
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Readiness");

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class. Every id_ field
		/// below is resolved against it, so it must stay set until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IReadinessInvoker); }
		}

		public static IReadiness GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IReadiness> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java object is not a Readiness fails here with InvalidCastException,
			// and no wrapper is built for it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Readiness"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only while it is set, then zeroed, so disposing a second
			// time does not free it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IReadinessInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would not outlive this JNI frame. It
			// is copied to a global reference and then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAuthenticated;
		/// <summary>
		/// Every Get…Handler method follows this pattern. The Register attribute names it, and it
		/// wraps the matching n_ method in a delegate on the first call, then returns that cached
		/// delegate afterwards.
		/// </summary>
		static Delegate GetGetAuthenticatedHandler ()
		{
			if (cb_getAuthenticated == null)
				cb_getAuthenticated = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetAuthenticated));
			return cb_getAuthenticated;
		}

		/// <summary>
		/// Reached from Java. The receiver handle is borrowed rather than owned, and it is resolved
		/// to the managed object whose Authenticated value is returned.
		/// </summary>
		static bool n_GetAuthenticated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Authenticated;
		}

		IntPtr id_getAuthenticated;
		[Register ("getAuthenticated", "()Z", "GetGetAuthenticatedHandler")]
		public bool Authenticated {
			get {
				// The ID is looked up on the first access and reused for this instance. Every
				// outgoing member here caches its own ID the same way.
				if (id_getAuthenticated == IntPtr.Zero)
					id_getAuthenticated = JNIEnv.GetMethodID (class_ref, "getAuthenticated", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getAuthenticated);
			}
		}

		static Delegate cb_getConfigured;
		static Delegate GetGetConfiguredHandler ()
		{
			if (cb_getConfigured == null)
				cb_getConfigured = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetConfigured));
			return cb_getConfigured;
		}

		static bool n_GetConfigured (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Configured;
		}

		IntPtr id_getConfigured;
		[Register ("getConfigured", "()Z", "GetGetConfiguredHandler")]
		public bool Configured {
			get {
				if (id_getConfigured == IntPtr.Zero)
					id_getConfigured = JNIEnv.GetMethodID (class_ref, "getConfigured", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getConfigured);
			}
		}

		static Delegate cb_getCreated;
		static Delegate GetGetCreatedHandler ()
		{
			if (cb_getCreated == null)
				cb_getCreated = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetCreated));
			return cb_getCreated;
		}

		/// <summary>
		/// This has the same shape as the boolean getters, but the result is a Java long, so the
		/// delegate type, the return type and the outgoing call all use their long variants.
		/// </summary>
		static long n_GetCreated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Created;
		}

		IntPtr id_getCreated;
		[Register ("getCreated", "()J", "GetGetCreatedHandler")]
		public long Created {
			get {
				if (id_getCreated == IntPtr.Zero)
					id_getCreated = JNIEnv.GetMethodID (class_ref, "getCreated", "()J");
				// CallLongMethod matches the ()J signature of getCreated. The boolean getters use
				// CallBooleanMethod for ()Z instead.
				return JNIEnv.CallLongMethod (Handle, id_getCreated);
			}
		}

		static Delegate cb_getLocked;
		static Delegate GetGetLockedHandler ()
		{
			if (cb_getLocked == null)
				cb_getLocked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetLocked));
			return cb_getLocked;
		}

		static bool n_GetLocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Locked;
		}

		IntPtr id_getLocked;
		[Register ("getLocked", "()Z", "GetGetLockedHandler")]
		public bool Locked {
			get {
				if (id_getLocked == IntPtr.Zero)
					id_getLocked = JNIEnv.GetMethodID (class_ref, "getLocked", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getLocked);
			}
		}

		static Delegate cb_getQuarantined;
		static Delegate GetGetQuarantinedHandler ()
		{
			if (cb_getQuarantined == null)
				cb_getQuarantined = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetQuarantined));
			return cb_getQuarantined;
		}

		static bool n_GetQuarantined (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Quarantined;
		}

		IntPtr id_getQuarantined;
		[Register ("getQuarantined", "()Z", "GetGetQuarantinedHandler")]
		public bool Quarantined {
			get {
				if (id_getQuarantined == IntPtr.Zero)
					id_getQuarantined = JNIEnv.GetMethodID (class_ref, "getQuarantined", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getQuarantined);
			}
		}

		static Delegate cb_getReady;
		static Delegate GetGetReadyHandler ()
		{
			if (cb_getReady == null)
				cb_getReady = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetReady));
			return cb_getReady;
		}

		static bool n_GetReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ready;
		}

		IntPtr id_getReady;
		[Register ("getReady", "()Z", "GetGetReadyHandler")]
		public bool Ready {
			get {
				if (id_getReady == IntPtr.Zero)
					id_getReady = JNIEnv.GetMethodID (class_ref, "getReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getReady);
			}
		}

		static Delegate cb_age_Ljava_util_concurrent_TimeUnit_;
		static Delegate GetAge_Ljava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_age_Ljava_util_concurrent_TimeUnit_ == null)
				cb_age_Ljava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_J (n_Age_Ljava_util_concurrent_TimeUnit_));
			return cb_age_Ljava_util_concurrent_TimeUnit_;
		}

		static long n_Age_Ljava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unit)
		{
			// The TimeUnit argument is wrapped as a borrowed reference and passed to the managed
			// Age. Its long result goes straight back to Java.
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var unit = Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			return __this.Age (unit);
		}

		IntPtr id_age_Ljava_util_concurrent_TimeUnit_;
		[Register ("age", "(Ljava/util/concurrent/TimeUnit;)J", "GetAge_Ljava_util_concurrent_TimeUnit_Handler")]
		public unsafe long Age (global::Java.Util.Concurrent.TimeUnit unit)
		{
			if (id_age_Ljava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_age_Ljava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "age", "(Ljava/util/concurrent/TimeUnit;)J");
			// The unit wrapper is passed directly as the single JValue. No temporary local
			// reference is created, so nothing is deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (unit);
			return JNIEnv.CallLongMethod (Handle, id_age_Ljava_util_concurrent_TimeUnit_, __args);
		}

		static Delegate cb_immutable;
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Immutable));
			return cb_immutable;
		}

		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Immutable is a method rather than a property, but it is dispatched exactly like the
			// boolean getters.
			return __this.Immutable ();
		}

		IntPtr id_immutable;
		[Register ("immutable", "()Z", "GetImmutableHandler")]
		public bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_immutable);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_L (n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_));
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			// The Java string tag is copied into a managed string, while the other three arguments
			// stay as borrowed Java wrappers. The managed result goes back to Java as a new local
			// reference.
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var type = Java.Lang.Object.GetObject<IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			var p1 = Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, p1, p2, tag));
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler")]
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// tag is the only argument that needs conversion. A new Java string is made before the
			// call and deleted after it, once __ret already holds the result.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			// TransferLocalRef lets the returned wrapper take over the local reference that
			// CallObjectMethod produced, so that reference is not deleted here.
			var __ret = Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		/// <summary>
		/// The three toOutput overloads share one Java name and differ only in their JNI signature.
		/// Each one therefore keeps its own delegate, callback and method-ID field.
		/// </summary>
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_;
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ToOutput_Lio_prisavio_client_OutputType_));
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var type = Java.Lang.Object.GetObject<IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			// The one-argument overload is forwarded through the IOutput interface member, and its
			// result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (((IOutput) __this).ToOutput (type));
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Handler")]
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			// As in the four-argument overload, the returned wrapper takes ownership of the local
			// reference from the call.
			return Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_));
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var type = Java.Lang.Object.GetObject<IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			// index arrives as a Java Integer object, not a primitive, matching the
			// Ljava/lang/Integer; part of the signature.
			var index = Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((IOutput) __this).ToOutput (type, index));
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler")]
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			// Both arguments are existing Java wrappers, so this overload creates no temporary
			// references to free.
			__args [1] = new JValue (index);
			return Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_compareTo_Ljava_lang_Object_;
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_CompareTo_Ljava_lang_Object_));
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o)
		{
			// Forwards to the Java.Lang.IComparable member of the managed object and returns its
			// int result to Java as is.
			var __this = Java.Lang.Object.GetObject<IReadiness> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var o = Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_o, JniHandleOwnership.DoNotTransfer);
			return ((global::Java.Lang.IComparable) __this).CompareTo (o);
		}

		IntPtr id_compareTo_Ljava_lang_Object_;
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public unsafe int CompareTo (global::Java.Lang.Object o)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			// The comparison runs entirely on the Java side, and its int result is returned
			// unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			return JNIEnv.CallIntMethod (Handle, id_compareTo_Ljava_lang_Object_, __args);
		}
	}
}
