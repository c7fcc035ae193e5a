/*
 * Lets .NET code read and act on a Java object that implements io/prisavio/client/Failure, and
 * lets Java reach back into managed implementations of the same interface. The constructor checks
 * the handle's class and keeps a global reference to the object's runtime class. Each managed
 * member looks up its Java method ID against that class on first use, caches it per instance and
 * calls through JNIEnv. Each static n_ callback does the reverse: it wraps the incoming Java
 * `this`, calls the managed member and turns the result back into a JNI handle. Dispose releases
 * the class reference that all the method lookups depend on.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	/// <summary>
	/// Invoker that wraps a Java object implementing io/prisavio/client/Failure so .NET code can
	/// call it through JNI. DoNotGenerateAcw means no Java callable wrapper is generated for this
	/// type, since the Java side already has the class.
	/// </summary>
	[Android.Runtime.Register("io/prisavio/client/Failure", DoNotGenerateAcw=true)]
	internal class IFailureInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IFailure, global::IO.Prisavio.Client.IOutput {

		/// <summary>
		/// Resolved once when the type is first used and shared by all instances; Validate uses it
		/// only to test handles against the Failure interface, never for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Failure");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any class
		/// implementing Failure; every GetMethodID call below uses it, so it must stay valid until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base object the per-instance class reference, so base-level calls resolve
		/// against the object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed type that pairs with the threshold class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IFailureInvoker); }
		}

		/// <summary>
		/// Wraps or reuses a managed peer for the handle; transfer decides whether the caller's JNI
		/// reference is handed over or left with the caller.
		/// </summary>
		public static global::IO.Prisavio.Client.IFailure GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure>(handle, transfer);
		}

		/// <summary>
		/// Runs as an argument of the base constructor call, so a handle of the wrong class throws
		/// InvalidCastException before any base state is set up.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			// The message names the handle's actual Java class, for example a plain
			// java.lang.Object handle reports that class against io.prisavio.client.Failure.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Failure"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base class releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose call skips DeleteGlobalRef rather than
			// deleting the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFailureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is set only after the base constructor has run, which is why the class lookup
			// sits in the constructor body; GetObjectClass returns a local reference that would
			// lapse when the current JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting to a global reference keeps the class usable across later calls and
			// threads; the local reference is then no longer needed and is deleted straight away.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate Java calls into; shared by all instances because it does
		/// not depend on any one object.
		/// </summary>
		static Delegate cb_getCallbackId;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first request and returns the same delegate
		/// afterwards; every GetXxxHandler method below follows this pattern for its own member.
		/// </summary>
		static Delegate GetGetCallbackIdHandler ()
		{
			if (cb_getCallbackId == null)
				cb_getCallbackId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallbackId);
			return cb_getCallbackId;
		}

		/// <summary>
		/// Entry point from Java: the incoming `this` is wrapped with DoNotTransfer because the JNI
		/// reference belongs to the calling frame, then the managed CallbackId is read.
		/// </summary>
		static IntPtr n_GetCallbackId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local handle is owned by the Java caller once it leaves this method.
			return JNIEnv.ToLocalJniHandle (__this.CallbackId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call; each id_ field below is filled the
		/// same way against class_ref.
		/// </summary>
		IntPtr id_getCallbackId;
		public unsafe global::Java.Lang.Integer CallbackId {
			get {
				if (id_getCallbackId == IntPtr.Zero)
					id_getCallbackId = JNIEnv.GetMethodID (class_ref, "getCallbackId", "()Ljava/lang/Integer;");
				// CallObjectMethod yields a local reference; TransferLocalRef hands it to
				// GetObject, which takes over its release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getCallbackId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCode);
			return cb_getCode;
		}

		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
#pragma warning restore 0169

		IntPtr id_getCode;
		public unsafe int Code {
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCode);
			}
		}

		static Delegate cb_getDetailedCode;
#pragma warning disable 0169
		static Delegate GetGetDetailedCodeHandler ()
		{
			if (cb_getDetailedCode == null)
				cb_getDetailedCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDetailedCode);
			return cb_getDetailedCode;
		}

		static IntPtr n_GetDetailedCode (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetailedCode);
		}
#pragma warning restore 0169

		IntPtr id_getDetailedCode;
		/// <summary>
		/// Boxed Integer like CallbackId, so a missing detail code can come back as null while Code
		/// always yields a number.
		/// </summary>
		public unsafe global::Java.Lang.Integer DetailedCode {
			get {
				if (id_getDetailedCode == IntPtr.Zero)
					id_getDetailedCode = JNIEnv.GetMethodID (class_ref, "getDetailedCode", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getDetailedCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
			return cb_getError;
		}

		static IntPtr n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error);
		}
#pragma warning restore 0169

		IntPtr id_getError;
		/// <summary>
		/// Returns the Java Throwable held by the failure as a managed peer, not as a .NET
		/// exception.
		/// </summary>
		public unsafe global::Java.Lang.Throwable Error {
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/Throwable;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFailureMessage;
#pragma warning disable 0169
		static Delegate GetGetFailureMessageHandler ()
		{
			if (cb_getFailureMessage == null)
				cb_getFailureMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFailureMessage);
			return cb_getFailureMessage;
		}

		static IntPtr n_GetFailureMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings cross the boundary by copy: NewString builds a new Java string from the
			// managed value and returns a local reference for the caller.
			return JNIEnv.NewString (__this.FailureMessage);
		}
#pragma warning restore 0169

		IntPtr id_getFailureMessage;
		public unsafe string FailureMessage {
			get {
				if (id_getFailureMessage == IntPtr.Zero)
					id_getFailureMessage = JNIEnv.GetMethodID (class_ref, "getFailureMessage", "()Ljava/lang/String;");
				// GetString reads the returned Java string into a .NET string and, with
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFailureMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFullVersion;
#pragma warning disable 0169
		static Delegate GetGetFullVersionHandler ()
		{
			if (cb_getFullVersion == null)
				cb_getFullVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFullVersion);
			return cb_getFullVersion;
		}

		static IntPtr n_GetFullVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FullVersion);
		}
#pragma warning restore 0169

		IntPtr id_getFullVersion;
		public unsafe string FullVersion {
			get {
				if (id_getFullVersion == IntPtr.Zero)
					id_getFullVersion = JNIEnv.GetMethodID (class_ref, "getFullVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFullVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		IntPtr id_getMessage;
		public unsafe string Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOrigin;
#pragma warning disable 0169
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrigin);
			return cb_getOrigin;
		}

		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}
#pragma warning restore 0169

		IntPtr id_getOrigin;
		/// <summary>
		/// Tier is wrapped like any other Java object; the signature names the concrete
		/// io/prisavio/client/Tier type the Java method must return.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.Tier Origin {
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lio/prisavio/client/Tier;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (JNIEnv.CallObjectMethod (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestCode;
#pragma warning disable 0169
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestCode);
			return cb_getRequestCode;
		}

		static IntPtr n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestCode);
		}
#pragma warning restore 0169

		IntPtr id_getRequestCode;
		/// <summary>
		/// Boxed java.lang.Long, so the request code is a nullable 64-bit value on the Java side.
		/// </summary>
		public unsafe global::Java.Lang.Long RequestCode {
			get {
				if (id_getRequestCode == IntPtr.Zero)
					id_getRequestCode = JNIEnv.GetMethodID (class_ref, "getRequestCode", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getRequestCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestId);
			return cb_getRequestId;
		}

		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		public unsafe string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe global::Java.Lang.Object Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		IntPtr id_getVersion;
		public unsafe string Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_asFailureException;
#pragma warning disable 0169
		static Delegate GetAsFailureExceptionHandler ()
		{
			if (cb_asFailureException == null)
				cb_asFailureException = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFailureException);
			return cb_asFailureException;
		}

		static IntPtr n_AsFailureException (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsFailureException ());
		}
#pragma warning restore 0169

		IntPtr id_asFailureException;
		/// <summary>
		/// Parameterless form; the overload below has the same Java name, and the two are kept
		/// apart only by their JNI signatures and separate id_ caches.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.FailureException AsFailureException ()
		{
			if (id_asFailureException == IntPtr.Zero)
				id_asFailureException = JNIEnv.GetMethodID (class_ref, "asFailureException", "()Lio/prisavio/client/FailureException;");
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.FailureException> (JNIEnv.CallObjectMethod (Handle, id_asFailureException), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_asFailureException_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetAsFailureException_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_asFailureException_Lio_prisavio_client_Request_ == null)
				cb_asFailureException_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AsFailureException_Lio_prisavio_client_Request_);
			return cb_asFailureException_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Both `this` and the request argument are borrowed from the Java caller, so neither is
		/// wrapped with ownership.
		/// </summary>
		static IntPtr n_AsFailureException_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsFailureException (request));
		}
#pragma warning restore 0169

		IntPtr id_asFailureException_Lio_prisavio_client_Request_;
		public unsafe global::IO.Prisavio.Client.FailureException AsFailureException (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_asFailureException_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_asFailureException_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "asFailureException", "(Lio/prisavio/client/Request;)Lio/prisavio/client/FailureException;");
			// Arguments travel as a JValue array on the stack; it only has to live for the
			// duration of the CallObjectMethod call below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.FailureException> (JNIEnv.CallObjectMethod (Handle, id_asFailureException_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef);
		}
	
		static Delegate cb_get_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_;
		}

		static IntPtr n_Get_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (type));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_Class_;
		/// <summary>
		/// Asks the Java object for a value keyed by a Java Class, and returns it as an untyped
		/// Java object that the caller must cast.
		/// </summary>
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Class type)
		{
			if (id_get_Ljava_lang_Class_ == IntPtr.Zero)
				id_get_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_immutable;
#pragma warning disable 0169
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Immutable);
			return cb_immutable;
		}

		/// <summary>
		/// Java boolean maps to a .NET bool return, so no handle conversion is needed on the way
		/// back.
		/// </summary>
		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Immutable ();
		}
#pragma warning restore 0169

		IntPtr id_immutable;
		/// <summary>
		/// Signature ()Z is a primitive boolean, read with CallBooleanMethod.
		/// </summary>
		public unsafe bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_immutable);
		}

		static Delegate cb_raiseFailureException_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetRaiseFailureException_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_raiseFailureException_Lio_prisavio_client_Request_ == null)
				cb_raiseFailureException_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RaiseFailureException_Lio_prisavio_client_Request_);
			return cb_raiseFailureException_Lio_prisavio_client_Request_;
		}

		static IntPtr n_RaiseFailureException_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RaiseFailureException (request));
		}
#pragma warning restore 0169

		IntPtr id_raiseFailureException_Lio_prisavio_client_Request_;
		/// <summary>
		/// The Java method is declared to return java.lang.Void, so the call goes through
		/// CallObjectMethod and the result is wrapped as a Void object.
		/// </summary>
		public unsafe global::Java.Lang.Void RaiseFailureException (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_raiseFailureException_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_raiseFailureException_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "raiseFailureException", "(Lio/prisavio/client/Request;)Ljava/lang/Void;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (JNIEnv.CallObjectMethod (Handle, id_raiseFailureException_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		/// <summary>
		/// The tag arrives as a Java string and is read with DoNotTransfer, since its reference
		/// still belongs to the caller; the other three objects are borrowed the same way.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, p1, p2, tag));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		/// <summary>
		/// The four-argument form takes an output type, two boxed Integer values and a tag, and is
		/// the only method here that makes a JNI reference of its own for an argument.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// The managed tag must be turned into a Java string before it can go into a JValue;
			// this method owns that local reference.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			// The result is fully wrapped before the tag reference is freed, so freeing it cannot
			// affect the returned object.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the Java string made for the tag; without it each call would leave a local
			// reference in the current frame.
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToOutput_Lio_prisavio_client_OutputType_);
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			// The call goes through the IOutput interface, which is where the one- and
			// two-argument ToOutput overloads are reached from Java.
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IOutput) __this).ToOutput (type));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		/// <summary>
		/// Single-argument form; it reaches Java's toOutput with only the OutputType in the
		/// signature, separate from the two- and four-argument forms.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			global::IO.Prisavio.Client.IFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IOutput) __this).ToOutput (type, index));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		/// <summary>
		/// Two-argument form whose second value is a boxed Integer, so an index of null can be
		/// passed to Java.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			// Two slots, filled in the same order as the parameters in the JNI signature; swapping
			// them would pass the index where the OutputType is expected.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
