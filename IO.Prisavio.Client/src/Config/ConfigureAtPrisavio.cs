/*
 * Connects one Java class and its nested Caller class to managed code through JNI.
 * IConfigureAtPrisavioInvoker wraps a Java object behind the IConfigureAtPrisavio interface.
 * Managed calls on it look up a Java method ID on first use and then invoke that method on the
 * wrapped handle. The static n_ methods, reached through the handler getters named in each
 * Register attribute, turn a call coming from Java into a call on the managed object.
 * ConfigureAtPrisavio exposes the Java class's static Caller field and static call overloads, and
 * ConfigureAtPrisavioCaller offers the same call overloads as instance methods on that Caller
 * object. Each JNI ID is cached in a field after its first lookup, so later calls skip the lookup
 * by name and signature.
 */
using System;

using Android;
using Android.Runtime;
using Java;

using IO.Prisavio.Client;

namespace IO.Prisavio.Client.Config
{
	/// <summary>
	/// This invoker lets a Java object implementing ConfigureAtPrisavio be used as
	/// IConfigureAtPrisavio from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigureAtPrisavio", DoNotGenerateAcw=true)]
	internal class IConfigureAtPrisavioInvoker : Java.Lang.Object, global::IO.Prisavio.Client.Config.IConfigureAtPrisavio
	{

		/// <summary>
		/// Looked up once, when the type is first initialized. Validate uses it only for the
		/// instance-of test. Method IDs come from the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigureAtPrisavio");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be an
		/// implementing class rather than the interface itself. Every method ID below is resolved
		/// against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Together with ThresholdType, this gives the Java.Lang.Object base the runtime class and
		/// this invoker type, so the base works against the object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfigureAtPrisavioInvoker); }
		}

		/// <summary>
		/// Maps a raw handle to its managed peer through the runtime's object lookup. The transfer
		/// argument says whether the caller's reference is handed over to the wrapper or left with
		/// the caller.
		/// </summary>
		public static global::IO.Prisavio.Client.Config.IConfigureAtPrisavio? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Config.IConfigureAtPrisavio> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Wrapping a handle whose Java object does not implement ConfigureAtPrisavio would
			// make every later method-ID call undefined, so the type is checked here and the
			// constructor fails early with the runtime class name in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.ConfigureAtPrisavio"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before base disposal. Zeroing it afterwards makes
		/// a second Dispose skip the delete, so the same reference is never released twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws before the base class takes ownership of it.
		/// </summary>
		public IConfigureAtPrisavioInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so class_ref stays usable in later calls and on
			// other threads. The local reference is then freed so the local reference table does
			// not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate per type, shared by all instances. It stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate? cb_getEarlyResult;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter, which is named in the Register attribute on EarlyResult,
		/// to get the native callback for getEarlyResult. The cast to _JniMarshal_PP_Z fixes the
		/// native shape: the JNI environment and this pointers in, a boolean out.
		/// </summary>
		static Delegate GetGetEarlyResultHandler ()
		{
			if (cb_getEarlyResult == null)
				cb_getEarlyResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEarlyResult);
			return cb_getEarlyResult;
		}

		/// <summary>
		/// Runs when Java calls getEarlyResult on an object with a managed implementation. The this
		/// handle is mapped to its managed peer, and that peer's property value is returned to
		/// Java.
		/// </summary>
		static bool n_GetEarlyResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the JNI frame, which frees it when
			// the native call returns. The wrapper must therefore not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigureAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EarlyResult;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first read of EarlyResult triggers the lookup.
		/// </summary>
		IntPtr id_getEarlyResult;
		public bool EarlyResult {
			[Register ("getEarlyResult", "()Z", "GetGetEarlyResultHandler")] get {
				// Looked up against class_ref using the JNI signature ()Z, which means no
				// arguments and a boolean result.
				if (id_getEarlyResult == IntPtr.Zero)
					id_getEarlyResult = JNIEnv.GetMethodID (class_ref, "getEarlyResult", "()Z");
				// CallBooleanMethod dispatches virtually, so the implementation in the wrapped
				// object's own Java class is the one that runs.
				return JNIEnv.CallBooleanMethod (Handle, id_getEarlyResult);
			}
		}

		/// <summary>
		/// Callback cache for getProcessingUpdates. It follows the same lazy pattern as the
		/// getEarlyResult handler above.
		/// </summary>
		static Delegate? cb_getProcessingUpdates;
#pragma warning disable 0169
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// Java-to-managed entry for getProcessingUpdates. The this handle is mapped to its peer
		/// without taking ownership, and the peer's property is read.
		/// </summary>
		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigureAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProcessingUpdates;
		}
#pragma warning restore 0169

		IntPtr id_getProcessingUpdates;
		public bool ProcessingUpdates {
			[Register ("getProcessingUpdates", "()Z", "GetGetProcessingUpdatesHandler")] get {
				// Resolved on first use with signature ()Z: no arguments, boolean result.
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getProcessingUpdates);
			}
		}

		/// <summary>
		/// Callback cache for onSuccess, null until its handler getter first runs.
		/// </summary>
		static Delegate? cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_V describes the environment and this pointers, two object references
		/// and a void return, matching onSuccess(Request, Object).
		/// </summary>
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Each of the three incoming handles is mapped to a managed peer without taking ownership.
		/// The request comes back as IRequest and the result as a plain Java.Lang.Object, matching
		/// the Java parameter types.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigureAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		/// <summary>
		/// Managed-to-Java path for onSuccess. The method ID is resolved lazily, the result gets
		/// its own local handle, and both arguments are passed in signature order.
		/// </summary>
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// ToLocalJniHandle creates a new local reference for result, which this method then
			// owns. Deleting it after the call keeps local references from building up when many
			// calls run in one JNI frame.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			// The argument array lives on the stack for this call only. Slot order must match the
			// signature: Request first, then Object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			// The delete comes only after CallVoidMethod returns, because Java reads the argument
			// during the call.
			JNIEnv.DeleteLocalRef (native_result);
		}

		/// <summary>
		/// Callback cache for onFailure, null until its handler getter first runs.
		/// </summary>
		static Delegate? cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLL_V describes three object references after the environment and this
		/// pointers, with no return, matching onFailure(Manager, Request, Failure).
		/// </summary>
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Maps manager, request and failure to managed peers without owning their references, then
		/// passes them on in the same order Java sent them.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigureAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			var request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			var failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		/// <summary>
		/// The three arguments are packed in signature order: Manager, Request, Failure. Each
		/// JValue is built from the interface object, so this method creates no local reference of
		/// its own and deletes none.
		/// </summary>
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}

	/// <summary>
	/// Managed face of the Java class. It is abstract and its constructor is internal, so code
	/// outside this assembly cannot create or subclass it and reaches it only through its static
	/// members.
	/// </summary>
	[Register ("io/prisavio/client/config/ConfigureAtPrisavio", DoNotGenerateAcw=true)]
	public abstract class ConfigureAtPrisavio : Java.Lang.Object
	{
		/// <summary>
		/// Resolved once at type initialization and shared by the static field and method lookups
		/// below.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigureAtPrisavio");


		/// <summary>
		/// Static field ID, cached after the first read of Caller.
		/// </summary>
		static IntPtr Caller_jfieldId;
		[Register ("Caller")]
		public static global::IO.Prisavio.Client.Config.ConfigureAtPrisavioCaller Caller {
			get {
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/config/ConfigureAtPrisavio$Caller;");
				// Each read fetches the current value of the Java static field. TransferLocalRef
				// hands the returned local reference to the wrapper, which releases it. The field
				// signature names the nested class ConfigureAtPrisavio$Caller, which is the class
				// ConfigureAtPrisavioCaller wraps.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ConfigureAtPrisavioCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal ConfigureAtPrisavio () {}

		/// <summary>
		/// Static method ID for the two-argument call, zero until the first such call.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			// GetStaticMethodID is used because this call is a static Java method. It is invoked
			// on class_ref rather than on an object handle.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Slot order must follow the signature: ConfigManager, then CallerCallback.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallStaticObjectMethod returns a local reference to the Java Request.
			// TransferLocalRef makes the new IRequest wrapper own that reference and free it.
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// KeepAlive keeps each argument wrapper reachable until the Java call has returned.
			// Without it, the garbage collector could finalize a wrapper whose handle is still in
			// use inside __args.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// ID for the overload that adds a Locale between the manager and the callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::Java.Util.Locale p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Three slots in signature order: ConfigManager, Locale, CallerCallback.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}

		/// <summary>
		/// ID for the overload that also takes a java.lang.Boolean. That Boolean is a nullable
		/// object reference, not a primitive.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::Java.Util.Locale p1, global::Java.Lang.Boolean? p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Four slots: manager, locale, the Boolean object, callback.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __rm;
		}

		/// <summary>
		/// ID for the widest overload, which adds a nullable java.lang.Long before the callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::Java.Util.Locale p1, global::Java.Lang.Boolean? p2, global::Java.Lang.Long? p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Five slots in signature order: ConfigManager, Locale, Boolean, Long, CallerCallback.
			// Reordering them would pass values into the wrong Java parameters.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			return __rm;
		}

	}

	// Metadata.xml XPath class reference: path="package[@name='io.prisavio.client.config']/class[@name='ConfigureAtPrisavio']"
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigureAtPrisavio", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ConfigureAtPrisavio' type. This type will be removed in a future release.", true)]
	public abstract class ConfigureAtPrisavioConsts : ConfigureAtPrisavio
	{
		/// <summary>
		/// The constructor is private and never called, so the type cannot be created or
		/// subclassed. Its Obsolete attribute is set to error, so any use of the type fails to
		/// compile.
		/// </summary>
		private ConfigureAtPrisavioConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="package[@name='io.prisavio.client.config']/class[@name='ConfigureAtPrisavio.Caller' and count(parameter)=0]"
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigureAtPrisavio$Caller", DoNotGenerateAcw=true)]
	public sealed class ConfigureAtPrisavioCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller
	{
		/// <summary>
		/// Cache slot for the Caller class handle. The new modifier hides an inherited member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// This FindClass overload resolves the class on the first access and stores it in
			// java_class_handle. Later accesses reuse the stored handle.
			get { return JNIEnv.FindClass ("io/prisavio/client/config/ConfigureAtPrisavio$Caller", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, this reports the Caller class and this wrapper type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigureAtPrisavioCaller); }
		}

		/// <summary>
		/// The constructor only wraps an existing Java object, with the ownership given by
		/// transfer. Instances are obtained from ConfigureAtPrisavio.Caller.
		/// </summary>
		internal ConfigureAtPrisavioCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID for the Java static method that PrepareRequest calls, zero until first
		/// use.
		/// </summary>
		static IntPtr id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		[Register ("a", "(Ljava/util/Locale;Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V", "")]
		internal static unsafe void PrepareRequest (global::Java.Util.Locale p0, global::IO.Prisavio.Client.IRequest p1, global::IO.Prisavio.Client.IRequestOptions p2)
		{
			if (id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == IntPtr.Zero)
				id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/util/Locale;Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallStaticVoidMethod runs against the Caller class itself, not against any Caller
			// object.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_, __args);
			// The three wrappers are kept reachable until the static call has returned.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}

		/// <summary>
		/// The field is static even though Call is an instance method. A method ID belongs to the
		/// class, so one lookup serves every Caller object.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="package[@name='io.prisavio.client.config']/class[@name='ConfigureAtPrisavio.Caller']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			// These overloads are instance methods on the Caller object, unlike the static ones on
			// ConfigureAtPrisavio, so they need Handle and GetMethodID.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallObjectMethod runs the method on this Caller's Handle. TransferLocalRef gives the
			// new IRequest wrapper ownership of the returned local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// Shared ID for the instance overload that adds a Locale.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="package[@name='io.prisavio.client.config']/class[@name='ConfigureAtPrisavio.Caller']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::Java.Util.Locale p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Slots in signature order: ConfigManager, Locale, CallerCallback.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}

		/// <summary>
		/// Shared ID for the instance overload that adds a nullable java.lang.Boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="package[@name='io.prisavio.client.config']/class[@name='ConfigureAtPrisavio.Caller']/method[@name='call' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::Java.Util.Locale p1, global::Java.Lang.Boolean? p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Four slots: manager, locale, the Boolean object, callback.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __rm;
		}

		/// <summary>
		/// Shared ID for the five-argument instance overload.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="package[@name='io.prisavio.client.config']/class[@name='ConfigureAtPrisavio.Caller']/method[@name='call' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='java.util.Locale'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='java.lang.Long'] and parameter[5][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager manager, global::Java.Util.Locale locale, global::Java.Lang.Boolean? p2, global::Java.Lang.Long? p3, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Slot order is ConfigManager, Locale, Boolean, Long, CallerCallback, as in the JNI
			// signature.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (locale);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (callback);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Every argument is held reachable until CallObjectMethod has returned and the result
			// has been wrapped.
			global::System.GC.KeepAlive (manager);
			global::System.GC.KeepAlive (locale);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (callback);
			return __rm;
		}

	}
}
