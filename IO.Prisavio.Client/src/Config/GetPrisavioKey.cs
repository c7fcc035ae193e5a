/*
 * Exposes a Java class's static field and three static boolean `call` overloads to managed code,
 * and wraps Java objects of that class behind a set of managed interfaces. Each member looks up
 * its JNI field or method ID on first use, caches it in a field, and then makes the JNI call with
 * arguments packed into a stack array in descriptor order. The invoker class holds a global
 * reference to the wrapped object's runtime class and looks up its method IDs against that class.
 * Its static `n_` handlers carry calls from Java into managed code, and its instance methods carry
 * calls from managed code into Java.
 */
using Android.Runtime;
using System;

namespace IO.Prisavio.Client.Config
{
	/// <summary>
	/// The internal constructor keeps outside assemblies from subclassing or creating this type, so
	/// its static members are the only way to use it.
	/// </summary>
	[Register("io/prisavio/client/config/GetPrisavioKey", DoNotGenerateAcw = true)]
	public abstract class GetPrisavioKey : Java.Lang.Object
	{
		/// <summary>
		/// Stays zero until the first read of `Caller`, which looks up the ID once and then reuses
		/// it.
		/// </summary>
		static IntPtr Caller_jfieldId;
		/// <summary>
		/// Each of these three IDs caches the lookup for one `call` overload, and each is keyed by
		/// that overload's full JNI descriptor, because the name alone does not tell the overloads
		/// apart.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;

		internal GetPrisavioKey()
		{
		}

		[Register("Caller")]
		public static GetPrisavioKeyCaller Caller
		{
			get
			{
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Caller", "Lio/prisavio/client/config/GetPrisavioKey$Caller;");
				// The static field read returns a local reference. `TransferLocalRef` gives
				// ownership of it to `GetObject`, which releases it, so this getter must not
				// delete it.
				IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, Caller_jfieldId);
				return GetObject<GetPrisavioKeyCaller>(handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor chooses which Java overload runs, and its trailing `Z` makes the Java
		/// return value a boolean, which comes back here as `bool`.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call(IConfigManager p0, ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			// The slots must follow the descriptor order: the config manager goes in slot 0 and
			// the callback in slot 1. Swapping them would pass the wrong object types to Java.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			var __rm = JNIEnv.CallStaticBooleanMethod(class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, args);
			// `JValue` holds only the raw handles, so these calls keep the managed peers reachable
			// until the Java call returns and stop their handles from being released during the
			// call.
			global::System.GC.KeepAlive(p0);
			global::System.GC.KeepAlive(p1);
			return __rm;
		}

		/// <summary>
		/// Adds a key-type argument between the manager and the callback, so the array holds three
		/// slots in descriptor order.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call(IConfigManager p0, IPrisavioKeyType p1, ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Lio/prisavio/client/CallerCallback;)Z");
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			var __rm = JNIEnv.CallStaticBooleanMethod(class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_, args);
			global::System.GC.KeepAlive(p0);
			global::System.GC.KeepAlive(p1);
			global::System.GC.KeepAlive(p2);
			return __rm;
		}

		/// <summary>
		/// Adds a boxed `java.lang.Long` in slot 2 before the callback in slot 3, giving four slots
		/// in all.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call(IConfigManager p0, IPrisavioKeyType p1, Java.Lang.Long p2, ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);
			var __rm = JNIEnv.CallStaticBooleanMethod(class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, args);
			global::System.GC.KeepAlive(p0);
			global::System.GC.KeepAlive(p1);
			global::System.GC.KeepAlive(p2);
			global::System.GC.KeepAlive(p3);
			return __rm;
		}

		/// <summary>
		/// Read by every static member above, and initialised before any of them reads it, so none
		/// of them checks it for zero.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass("io/prisavio/client/config/GetPrisavioKey");
	}

	/// <summary>
	/// Declared obsolete as an error, with a private constructor, so any use of it fails at compile
	/// time, and it cannot be created or subclassed.
	/// </summary>
	[Register("io/prisavio/client/config/GetPrisavioKey", DoNotGenerateAcw = true)]
	[Obsolete("Use the 'GetPrisavioKey' type. This type will be removed in a future release.", true)]
	public abstract class GetPrisavioKeyConsts : GetPrisavioKey
	{
		private GetPrisavioKeyConsts()
		{
		}
	}

	[Register("io/prisavio/client/config/GetPrisavioKey", DoNotGenerateAcw = true)]
	internal class IGetPrisavioKeyInvoker : Java.Lang.Object, IGetPrisavioKey, IConfigAction, IAction, IFailureHandler, IFailureHandlerOnFailure, ICallbackMethod
	{
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a subclass. The
		/// method IDs below are looked up against it, so they are cached per instance rather than
		/// shared.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The static delegate cache keeps one wrapper delegate alive for the whole process, so the
		/// native side never calls into a collected delegate.
		/// </summary>
		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => typeof(IGetPrisavioKeyInvoker);

		public static IGetPrisavioKey GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IGetPrisavioKey>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object of the wrong Java type
		/// throws `InvalidCastException` before any peer exists.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "io.prisavio.client.config.GetPrisavioKey"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Zeroing the field after the delete means a second `Dispose` does not delete the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IGetPrisavioKeyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// `GetObjectClass` yields a local reference, which is only good for the current native
			// frame. It is promoted to a global reference for the invoker's lifetime, and the
			// local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Builds the wrapper delegate on first request and returns the same instance on every
		/// later call.
		/// </summary>
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_));
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// This entry point runs when Java calls `onSuccess`. Every handle belongs to the Java
		/// caller's frame, so `DoNotTransfer` keeps `GetObject` from freeing them. The call then
		/// dispatches through the interface to the managed implementation.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			IGetPrisavioKey __this = GetObject<IGetPrisavioKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRequest request = GetObject<IRequest>(native_request, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object result = GetObject<Java.Lang.Object>(native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess(request, result);
		}

		public unsafe void OnSuccess(IRequest request, Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Only `result` is turned into a fresh local handle, and it is freed right after the
			// call. `request` is passed straight in through `JValue`.
			IntPtr native_result = JNIEnv.ToLocalJniHandle(result);
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(request);
			args[1] = new JValue(native_result);
			JNIEnv.CallVoidMethod(Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, args);
			JNIEnv.DeleteLocalRef(native_result);
		}

		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_));
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Same pattern as the success path, with three Java arguments resolved to peers before the
		/// interface call.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_(IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			IGetPrisavioKey __this = GetObject<IGetPrisavioKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IManager manager = GetObject<IManager>(native_manager, JniHandleOwnership.DoNotTransfer);
			IRequest request = GetObject<IRequest>(native_request, JniHandleOwnership.DoNotTransfer);
			IFailure failure = GetObject<IFailure>(native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure(manager, request, failure);
		}

		public unsafe void OnFailure(IManager manager, IRequest request, IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID(class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// The three slots follow the `onFailure` descriptor order: manager, request, then
			// failure.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(manager);
			args[1] = new JValue(request);
			args[2] = new JValue(failure);
			JNIEnv.CallVoidMethod(Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, args);
		}

		/// <summary>
		/// Read only by `Validate`, to check an incoming handle's type before a peer wraps it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("io/prisavio/client/config/GetPrisavioKey");
	}
}
