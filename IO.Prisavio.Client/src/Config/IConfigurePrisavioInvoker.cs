/*
 * Wraps a Java object that implements io/prisavio/client/config/ConfigurePrisavio so managed code
 * can call its onStore, getProcessingUpdates, onSuccess and onFailure methods over JNI. It also
 * supplies static entry points through which calls from Java reach a managed implementation.
 * Construction first checks the handle against the Java class, then keeps a global reference to
 * the object's own runtime class. Each outgoing call looks up its method ID against that class on
 * first use and caches it per instance. In the other direction, a cached static delegate points at
 * an n_ method, which wraps each raw handle without taking ownership and forwards to the managed
 * interface member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigurePrisavio", DoNotGenerateAcw=true)]
	internal class IConfigurePrisavioInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Config.IConfigurePrisavio {

		/// <summary>
		/// Looked up once, when the type is initialized, and used only by Validate for the instance
		/// check; it is the interface's class, unlike class_ref, which is the concrete class of
		/// each wrapped object.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("io/prisavio/client/config/ConfigurePrisavio");

		/// <summary>
		/// Global reference owned by this instance: created in the constructor, deleted in Dispose,
		/// and used for every GetMethodID lookup, so method IDs come from the wrapped object's own
		/// class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the per-instance class reference to the Java.Lang.Object base, in step with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfigurePrisavioInvoker); }
		}

		/// <summary>
		/// Returns a managed wrapper for handle through the base lookup; transfer states whether
		/// the caller's reference is handed over.
		/// </summary>
		public static IConfigurePrisavio? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavio> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type is rejected
		/// with an InvalidCastException naming its actual class before the base ever stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.ConfigurePrisavio"));
			return handle;
		}

		/// <summary>
		/// Deleting the class reference and then zeroing the field means a second Dispose skips
		/// DeleteGlobalRef instead of freeing the same reference twice; the base then releases the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigurePrisavioInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current
			// native call, so it is promoted to a global one that lives as long as this wrapper,
			// and the local copy is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; the delegate is created on first request and the same one is
		/// handed back afterward.
		/// </summary>
		static Delegate? cb_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_;
#pragma warning disable 0169
		static Delegate GetOnStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_Handler ()
		{
			if (cb_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ == null)
				cb_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_);
			return cb_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_;
		}

		/// <summary>
		/// Entry point for Java calls to onStore: every handle is wrapped with DoNotTransfer
		/// because the references belong to the Java caller, and the Java list is exposed as a
		/// managed IList. Because of the null-forgiving operators, a null argument from Java
		/// reaches the managed OnStore as null rather than being rejected here.
		/// </summary>
		static void n_OnStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_stores, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.IConfigurePrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Domain.IStore>? stores = global::Android.Runtime.JavaList<global::IO.Prisavio.Client.Domain.IStore>.FromJniHandle (native_stores, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallback? _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnStore (request!, stores!, _callback!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnStore call; the lookup is per instance because it resolves
		/// against class_ref.
		/// </summary>
		IntPtr id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_;
		public unsafe void OnStore (global::IO.Prisavio.Client.IRequest request, global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Domain.IStore>? stores, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallback callback)
		{
			if (id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ == IntPtr.Zero)
				id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ = JNIEnv.GetMethodID (class_ref, "onStore", "(Lio/prisavio/client/Request;Ljava/util/List;Lio/prisavio/client/config/ConfigurePrisavioOnStoreCallback;)V");
			// ToLocalJniHandle makes a local reference to a Java List for stores, and it is
			// deleted right after the call, so repeated calls from a managed loop do not pile up
			// local references.
			IntPtr native_stores = global::Android.Runtime.JavaList<global::IO.Prisavio.Client.Domain.IStore>.ToLocalJniHandle (stores);
			// Three stack slots in the order of the JNI signature: request, list, callback;
			// request and callback go in as their existing Java objects, with no extra reference
			// made.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_stores);
			__args [2] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_, __args);
			JNIEnv.DeleteLocalRef (native_stores);
		}

		static Delegate? cb_getProcessingUpdates;
#pragma warning disable 0169
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// Assigning the result to IProcessingAction shows that ProcessingUpdates comes from that
		/// interface, which IConfigurePrisavio therefore extends; the bool goes back to Java to
		/// match the ()Z signature.
		/// </summary>
		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessingAction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProcessingUpdates;
		}
#pragma warning restore 0169

		IntPtr id_getProcessingUpdates;
		/// <summary>
		/// Calls getProcessingUpdates on the Java object on every read; only the method ID is
		/// cached, never the value.
		/// </summary>
		public unsafe bool ProcessingUpdates {
			get {
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getProcessingUpdates);
			}
		}

		static Delegate? cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the handles in the same way as the onStore entry; result arrives as a plain Java
		/// object, so the managed OnSuccess receives it untyped as Java.Lang.Object.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			global::IO.Prisavio.Client.Config.IConfigurePrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (request!, result!);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Only result needs a temporary local handle, created here and deleted after the call;
			// request is passed as its own Java-backed object.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		static Delegate? cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Wraps manager, request and failure without taking ownership and forwards them in the
		/// same order that the Java signature uses.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.Config.IConfigurePrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IManager? manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure? failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (manager!, request!, failure!);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// Unlike OnStore and OnSuccess, every argument here is already a Java-backed object,
			// so no temporary local reference is created or deleted.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}
}
