/*
 * Lets managed code hold a Java object that implements the Java Processed interface and read it
 * through IProcessed, and lets Java call back into managed implementations of that interface.
 * Calls from .NET go through IProcessedInvoker: the constructor checks the handle against the Java
 * interface and keeps a global reference to the object's own class. Each member then resolves its
 * JNI method ID once against that class and calls through Handle. Calls from Java arrive at the
 * static n_ methods. Their delegates are built lazily by the Get...Handler methods, which the
 * Register attributes on IProcessed name as strings. Most members return Java objects as wrappers;
 * Cancellable, Completed and Immutable give primitives and RequestId gives a .NET string.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']"
	[Register ("io/prisavio/client/Processed", DoNotGenerateAcw=true)]
	internal class IProcessedInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IProcessed {
		/// <summary>
		/// Resolved once, when the class is first initialized; Validate tests each handle given to
		/// the constructor against this interface class, while method lookups use the per-instance
		/// class_ref instead.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Processed");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// every id_ lookup below resolves against it, and it is valid only between construction
		/// and Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class this wrapper binds; because it
		/// is the per-instance class_ref, it reads IntPtr.Zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass to name the managed type that the base class treats as this
		/// binding's type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IProcessedInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject with a typed version, so a caller holding a raw JNI handle gets
		/// an IProcessed back; transfer says whether the wrapper takes over that handle's
		/// reference.
		/// </summary>
		public static new global::IO.Prisavio.Client.IProcessed GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle that is not a Processed
		/// instance is rejected before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception text names both the handle's actual Java class and the expected
			// interface, so a mismatched handle shows in the message what was really passed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Processed"));
			return handle;
		}

		/// <summary>
		/// Releases the cached class reference before the base disposes the object handle, so the
		/// global reference does not outlive the wrapper.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, makes a second Dispose skip
			// DeleteGlobalRef instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws InvalidCastException for a wrong handle before base runs; once the base
		/// has adopted the handle according to transfer, the body caches the object's class.
		/// </summary>
		public IProcessedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// call frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets the class survive past this frame for the
			// later GetMethodID calls, from any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances: the delegate Java invokes for getAction, created on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getAction;
#pragma warning disable 0169
		static Delegate GetGetActionHandler ()
		{
			// CreateDelegate wraps n_GetAction; the cast to _JniMarshal_PP_L selects a delegate
			// shape that matches its (IntPtr, IntPtr) to IntPtr signature.
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Entry point when Java calls getAction on a managed implementation; jnienv and
		/// native__this come from the Java side.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this, so the wrapper must
			// not release it.
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference, which this method
			// returns to Java as the result of getAction.
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getAction method ID; zero means it has not been looked up yet,
		/// so the first read of Action pays for GetMethodID and later reads reuse the ID.
		/// </summary>
		IntPtr id_getAction;
		public global::Java.Lang.Class Action {
			get {
				if (id_getAction == IntPtr.Zero)
					id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Ljava/lang/Class;");
				// CallObjectMethod returns a local reference; TransferLocalRef makes the new
				// wrapper its owner, so the wrapper releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCancellable;
#pragma warning disable 0169
		static Delegate GetGetCancellableHandler ()
		{
			if (cb_getCancellable == null)
				cb_getCancellable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCancellable);
			return cb_getCancellable;
		}

		/// <summary>
		/// Boolean callback: the value goes back to Java directly, with no reference to create,
		/// which is why its delegate has the _JniMarshal_PP_Z shape rather than _L.
		/// </summary>
		static bool n_GetCancellable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cancellable;
		}
#pragma warning restore 0169

		IntPtr id_getCancellable;
		public bool Cancellable {
			get {
				if (id_getCancellable == IntPtr.Zero)
					id_getCancellable = JNIEnv.GetMethodID (class_ref, "getCancellable", "()Z");
				// getCancellable has the primitive descriptor ()Z, so CallBooleanMethod returns a
				// plain value and there is no reference to own or free.
				return JNIEnv.CallBooleanMethod (Handle, id_getCancellable);
			}
		}

		static Delegate cb_getCompleted;
#pragma warning disable 0169
		static Delegate GetGetCompletedHandler ()
		{
			if (cb_getCompleted == null)
				cb_getCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCompleted);
			return cb_getCompleted;
		}

		/// <summary>
		/// Returns Completed's primitive long straight to Java; with the ()J descriptor there is no
		/// boxing and no null.
		/// </summary>
		static long n_GetCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Completed;
		}
#pragma warning restore 0169

		IntPtr id_getCompleted;
		public long Completed {
			get {
				if (id_getCompleted == IntPtr.Zero)
					id_getCompleted = JNIEnv.GetMethodID (class_ref, "getCompleted", "()J");
				// Unlike Duration, this is a primitive Java long, so it can never be null on
				// either side of the call.
				return JNIEnv.CallLongMethod (Handle, id_getCompleted);
			}
		}

		static Delegate cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDuration);
			return cb_getDuration;
		}

		static IntPtr n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Duration);
		}
#pragma warning restore 0169

		IntPtr id_getDuration;
		/// <summary>
		/// Boxed java.lang.Long rather than long: the Java getter returns Ljava/lang/Long; and
		/// IProcessed marks it Nullable, so callers must check for null before reading the number.
		/// </summary>
		public global::Java.Lang.Long Duration {
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getDuration), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDurationTotal;
#pragma warning disable 0169
		static Delegate GetGetDurationTotalHandler ()
		{
			if (cb_getDurationTotal == null)
				cb_getDurationTotal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDurationTotal);
			return cb_getDurationTotal;
		}

		static IntPtr n_GetDurationTotal (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DurationTotal);
		}
#pragma warning restore 0169

		IntPtr id_getDurationTotal;
		/// <summary>
		/// Same boxed, nullable shape as Duration, read through its own cached method ID.
		/// </summary>
		public global::Java.Lang.Long DurationTotal {
			get {
				if (id_getDurationTotal == IntPtr.Zero)
					id_getDurationTotal = JNIEnv.GetMethodID (class_ref, "getDurationTotal", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getDurationTotal), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExecStats;
#pragma warning disable 0169
		static Delegate GetGetExecStatsHandler ()
		{
			if (cb_getExecStats == null)
				cb_getExecStats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExecStats);
			return cb_getExecStats;
		}

		static IntPtr n_GetExecStats (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecStats);
		}
#pragma warning restore 0169

		IntPtr id_getExecStats;
		/// <summary>
		/// Wraps the returned CallbackStats as the ICallbackStats interface; ExecStats, RespStats
		/// and WaitStats share that return descriptor, but each has its own Java getter and cached
		/// method ID.
		/// </summary>
		public global::IO.Prisavio.Client.Meta.ICallbackStats ExecStats {
			get {
				if (id_getExecStats == IntPtr.Zero)
					id_getExecStats = JNIEnv.GetMethodID (class_ref, "getExecStats", "()Lio/prisavio/client/meta/CallbackStats;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (JNIEnv.CallObjectMethod  (Handle, id_getExecStats), JniHandleOwnership.TransferLocalRef);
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
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestCode);
		}
#pragma warning restore 0169

		IntPtr id_getRequestCode;
		/// <summary>
		/// A boxed Long like Duration, so a missing code comes back as null rather than zero.
		/// </summary>
		public global::Java.Lang.Long RequestCode {
			get {
				if (id_getRequestCode == IntPtr.Zero)
					id_getRequestCode = JNIEnv.GetMethodID (class_ref, "getRequestCode", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getRequestCode), JniHandleOwnership.TransferLocalRef);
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
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns a local
			// reference for Java to receive.
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		public string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				// GetString reads the returned Java string into a .NET string and, with
				// TransferLocalRef, frees the local reference, so no wrapper object stays behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRespStats;
#pragma warning disable 0169
		static Delegate GetGetRespStatsHandler ()
		{
			if (cb_getRespStats == null)
				cb_getRespStats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRespStats);
			return cb_getRespStats;
		}

		static IntPtr n_GetRespStats (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RespStats);
		}
#pragma warning restore 0169

		IntPtr id_getRespStats;
		public global::IO.Prisavio.Client.Meta.ICallbackStats RespStats {
			get {
				if (id_getRespStats == IntPtr.Zero)
					id_getRespStats = JNIEnv.GetMethodID (class_ref, "getRespStats", "()Lio/prisavio/client/meta/CallbackStats;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (JNIEnv.CallObjectMethod  (Handle, id_getRespStats), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		IntPtr id_getState;
		/// <summary>
		/// RequestState is bound as a class, not an interface, so GetObject&lt;RequestState&gt;
		/// builds that class's wrapper around the returned handle.
		/// </summary>
		public global::IO.Prisavio.Client.RequestState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lio/prisavio/client/RequestState;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.RequestState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWaitStats;
#pragma warning disable 0169
		static Delegate GetGetWaitStatsHandler ()
		{
			if (cb_getWaitStats == null)
				cb_getWaitStats = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWaitStats);
			return cb_getWaitStats;
		}

		static IntPtr n_GetWaitStats (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitStats);
		}
#pragma warning restore 0169

		IntPtr id_getWaitStats;
		/// <summary>
		/// Read through getWaitStats with its own method ID; the result may be null, as IProcessed
		/// marks it Nullable.
		/// </summary>
		public global::IO.Prisavio.Client.Meta.ICallbackStats WaitStats {
			get {
				if (id_getWaitStats == IntPtr.Zero)
					id_getWaitStats = JNIEnv.GetMethodID (class_ref, "getWaitStats", "()Lio/prisavio/client/meta/CallbackStats;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.ICallbackStats> (JNIEnv.CallObjectMethod  (Handle, id_getWaitStats), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_immutable;
#pragma warning disable 0169
		/// <summary>
		/// immutable is a plain Java method, not a getter, so IProcessed exposes it as Immutable()
		/// rather than as a property; the callback plumbing is otherwise the same as for
		/// Cancellable.
		/// </summary>
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Immutable);
			return cb_immutable;
		}

		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Immutable ();
		}
#pragma warning restore 0169

		IntPtr id_immutable;
		public bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_immutable);
		}

		/// <summary>
		/// The long field and method names spell out the Java parameter list, so the three toOutput
		/// overloads each get their own delegate, handler and method ID despite sharing one Java
		/// name.
		/// </summary>
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes four more references, for type, p1, p2 and tag, all still owned by the Java
		/// caller, hence DoNotTransfer on each.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			// tag is copied into a .NET string; the Java string reference itself stays with the
			// caller.
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			// This overload calls the ToOutput that IProcessed redeclares with new, unlike the
			// one- and two-argument callbacks below, which go through IOutput.
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, p1, p2, tag));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		/// <summary>
		/// Fills a four-slot JValue array in the order of the Java descriptor, calls toOutput and
		/// wraps the Java Object it returns; p1 and p2 may be null, per the interface's Nullable
		/// marks.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// Only tag needs a new Java object; type, p1 and p2 already wrap Java handles and are
			// passed as they are.
			IntPtr native_tag = JNIEnv.NewString (tag);
			// stackalloc puts the argument array on the stack for this call only, which is why the
			// method is unsafe; it is gone once the method returns.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call, because Java reads the string during toOutput; the
			// result is already wrapped, so freeing tag does not affect it.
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
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			// The cast sends the call through IOutput.ToOutput rather than the member that
			// IProcessed redeclares with new; an implementation that gives the two different
			// bodies answers with the IOutput one here.
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IOutput) __this).ToOutput (type));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		/// <summary>
		/// One-argument overload: a single JValue slot and no local references of its own to free,
		/// because its only argument is already a Java object wrapper.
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
			global::IO.Prisavio.Client.IProcessed __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			// As in the one-argument callback, the IOutput member is the one invoked; index may
			// arrive as null, since Java passes a boxed Integer.
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IOutput) __this).ToOutput (type, index));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		/// <summary>
		/// Looked up by its own two-parameter descriptor, so its cached ID never collides with the
		/// other toOutput overloads even though the Java method name is the same.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	[global::Android.Runtime.Register ("io/prisavio/client/Processed", DoNotGenerateAcw=true)]
	public partial interface IProcessed : global::Android.Runtime.IJavaObject, global::IO.Prisavio.Client.IOutput {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getAction' and count(parameter)=0]"
		[Register ("getAction", "()Ljava/lang/Class;", "GetGetActionHandler", ApiSince=212)]
		global::Java.Lang.Class Action { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getCancellable' and count(parameter)=0]"
		[Register ("getCancellable", "()Z", "GetGetCancellableHandler", ApiSince=212)]
		bool Cancellable { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getCompleted' and count(parameter)=0]"
		[Register ("getCompleted", "()J", "GetGetCompletedHandler", ApiSince=212)]
		long Completed { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getDuration' and count(parameter)=0]"
		[Register ("getDuration", "()Ljava/lang/Long;", "GetGetDurationHandler", ApiSince=212)]
		[return: global::Android.Runtime.Nullable]
		global::Java.Lang.Long Duration { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getDurationTotal' and count(parameter)=0]"
		[Register ("getDurationTotal", "()Ljava/lang/Long;", "GetGetDurationTotalHandler", ApiSince=212)]
		[return: global::Android.Runtime.Nullable]
		global::Java.Lang.Long DurationTotal { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getExecStats' and count(parameter)=0]"
		[Register ("getExecStats", "()Lio/prisavio/client/meta/CallbackStats;", "GetGetExecStatsHandler", ApiSince=212)]
		[return: global::Android.Runtime.Nullable]
		global::IO.Prisavio.Client.Meta.ICallbackStats ExecStats { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getRequestCode' and count(parameter)=0]"
		[Register ("getRequestCode", "()Ljava/lang/Long;", "GetGetRequestCodeHandler", ApiSince=212)]
		[return: global::Android.Runtime.Nullable]
		global::Java.Lang.Long RequestCode { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getRequestId' and count(parameter)=0]"
		[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler", ApiSince=212)]
		string RequestId { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getRespStats' and count(parameter)=0]"
		[Register ("getRespStats", "()Lio/prisavio/client/meta/CallbackStats;", "GetGetRespStatsHandler", ApiSince=212)]
		[return: global::Android.Runtime.Nullable]
		global::IO.Prisavio.Client.Meta.ICallbackStats RespStats { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lio/prisavio/client/RequestState;", "GetGetStateHandler", ApiSince=212)]
		[return: global::Android.Runtime.Nullable]
		global::IO.Prisavio.Client.RequestState State { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='getWaitStats' and count(parameter)=0]"
		[Register ("getWaitStats", "()Lio/prisavio/client/meta/CallbackStats;", "GetGetWaitStatsHandler", ApiSince=212)]
		[return: global::Android.Runtime.Nullable]
		global::IO.Prisavio.Client.Meta.ICallbackStats WaitStats { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='immutable' and count(parameter)=0]"
		[Register ("immutable", "()Z", "GetImmutableHandler")]
		bool Immutable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='toOutput' and count(parameter)=4 and parameter[1]['io.prisavio.client.OutputType'] and parameter[2]['java.lang.Integer'] and parameter[3]['java.lang.Integer'] and parameter[4]['java.lang.String']]"
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler")]
		[return: global::Android.Runtime.Nullable]
		new unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, [global::Android.Runtime.Nullable] global::Java.Lang.Integer p1, [global::Android.Runtime.Nullable] global::Java.Lang.Integer p2, string tag);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='toOutput' and count(parameter)=1 and parameter[1]['io.prisavio.client.OutputType']]"
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Handler")]
		[return: global::Android.Runtime.Nullable]
		new unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Processed']/method[@name='toOutput' and count(parameter)=2 and parameter[1]['io.prisavio.client.OutputType'] and parameter[2]['java.lang.Integer']]"
		[Register ("toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;", "GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler")]
		[return: global::Android.Runtime.Nullable]
		new unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, [global::Android.Runtime.Nullable] global::Java.Lang.Integer index);

	}
}
