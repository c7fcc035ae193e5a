/*
 * Wraps a Java object of the LoginPrisavio type so that managed code can use it through
 * ILoginPrisavio, and routes calls in both directions. Managed calls to OnCredentials,
 * ProcessingUpdates, OnSuccess and OnFailure look up a JNI method ID against class_ref on first
 * use. They cache that ID in an instance field and invoke the Java method on the wrapped handle.
 * Calls from Java enter through the static n_ methods, which the Get…Handler methods expose as
 * statically cached delegates; each turns raw JNI handles back into managed wrappers and forwards
 * to the managed implementation. class_ref is taken in the constructor and released in Dispose,
 * and every method ID lookup depends on it.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client;

namespace IO.Prisavio.Client.Config
{
    /// <summary>
    /// Binds this invoker to the Java type so a Java object of that type can be wrapped as
    /// ILoginPrisavio; DoNotGenerateAcw means no Java peer class is generated for it.
    /// </summary>
    [global::Android.Runtime.Register("io/prisavio/client/config/LoginPrisavio", DoNotGenerateAcw=true)]
    internal class ILoginPrisavioInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Config.ILoginPrisavio {

        /// <summary>
        /// Validate runs as the base-constructor argument, so a handle of the wrong Java type
        /// throws before the base class takes ownership of it under transfer.
        /// </summary>
        public ILoginPrisavioInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
			// The runtime class of the instance is used rather than the static LoginPrisavio
			// class, so method IDs resolve against the object's actual class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that stays usable across later calls
			// and is deleted in Dispose; the local one is freed right after.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static, so one delegate is shared by every instance of this invoker; it is built on the
        /// first handler request and handed back unchanged afterwards.
        /// </summary>
        static Delegate cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback that Java invokes for onCredentials: the null check makes the
		/// first request create the wrapped delegate, and later requests reuse it. The six IntPtr
		/// parameters of the Action match n_OnCredentials: the JNI environment, the receiver and
		/// the four arguments.
		/// </summary>
		static Delegate GetOnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_Handler ()
		{
			if (cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ is null)
				cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_);
			return cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_;
		}

		/// <summary>
		/// Java-to-managed entry for onCredentials. Each handle is resolved to its managed wrapper
		/// with DoNotTransfer, so the JNI references stay owned by the caller and are not released
		/// here. A null Java argument becomes null, and the ! operators pass it on unchanged to the
		/// managed implementation.
		/// </summary>
		unsafe static void n_OnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_state, IntPtr native_key, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.ILoginPrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.Config.LoginPrisavioState? state = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioState> (native_state, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IPrisavioKey? key = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrisavioKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IActionCallback? _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnCredentials (request!, state!, key!, _callback!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_;
		public unsafe void OnCredentials (global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.Config.LoginPrisavioState state, global::IO.Prisavio.Client.IPrisavioKey key, global::IO.Prisavio.Client.IActionCallback callback)
		{
			// The ID is resolved against class_ref on the first call only. The signature decodes
			// as four object parameters: Request, LoginPrisavio$State, PrisavioKey and
			// Action$Callback, where $ marks a nested class. The trailing V means a void return.
			if (id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ == IntPtr.Zero)
				id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ = JNIEnv.GetMethodID (class_ref, "onCredentials", "(Lio/prisavio/client/Request;Lio/prisavio/client/config/LoginPrisavio$State;Lio/prisavio/client/PrisavioKey;Lio/prisavio/client/Action$Callback;)V");
			// There are four JValue slots on the stack, one per parameter, filled in signature
			// order; putting an argument at another index would pass it to the wrong Java
			// parameter.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (request);
			__args [1] = new JValue (state);
			__args [2] = new JValue (key);
			__args [3] = new JValue (callback);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_, __args);
		}

		static Delegate cb_getProcessingUpdates;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the onCredentials handler, but for the boolean getter; the Func
		/// returns the bool that Java receives as the getter's result.
		/// </summary>
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates is null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// Java-to-managed entry for getProcessingUpdates: it resolves the managed object for the
		/// receiver handle and returns its property value.
		/// </summary>
		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.ILoginPrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast calls the implementation through IProcessingAction, where ProcessingUpdates
			// is declared, rather than through ILoginPrisavio.
			return ((IProcessingAction) __this).ProcessingUpdates;
		}
#pragma warning restore 0169

		IntPtr id_getProcessingUpdates;
		public unsafe bool ProcessingUpdates {
			get {
				// "()Z" means no parameters and a boolean result, which is why CallBooleanMethod
				// is the matching call; the ID is cached after the first lookup.
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getProcessingUpdates);
			}
		}

		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ is null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for onSuccess. The result arrives as a plain java.lang.Object and
		/// is wrapped as Java.Lang.Object, then passed through IConfigAction, whose OnSuccess the
		/// cast selects.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			global::IO.Prisavio.Client.Config.ILoginPrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			((IConfigAction) __this).OnSuccess (request!, result!);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			// The signature takes a Request and a java.lang.Object and returns void, so two
			// argument slots follow.
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// The result is turned into a local JNI reference just for this call. That reference
			// is deleted once the Java method returns, so repeated calls do not accumulate local
			// references.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ is null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Java-to-managed entry for onFailure, forwarding through IFailureHandler; manager,
		/// request and failure are wrapped without taking ownership of their handles.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.Config.ILoginPrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IManager? manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure? failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			((IFailureHandler) __this).OnFailure (manager!, request!, failure!);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			// The signature decodes as three object parameters (Manager, Request, Failure) and a
			// void return, which matches the three stack slots filled below.
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

		/// <summary>
		/// Looked up by name once, when the type is initialized, and used by Validate for the
		/// instance-of check; method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/LoginPrisavio");

		/// <summary>
		/// Tells the base class which Java class this wrapper stands for; it returns the instance's
		/// own class_ref, which is IntPtr.Zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoginPrisavioInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the result comes back typed as ILoginPrisavio; it is null
		/// when no object is obtained for the handle, for example for IntPtr.Zero.
		/// </summary>
		public static new ILoginPrisavio? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILoginPrisavio> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not a LoginPrisavio, naming the actual Java class in
			// the error message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.LoginPrisavio"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base releases the object handle; zeroing
		/// the field stops a repeated Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
