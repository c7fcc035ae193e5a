/*
 * Wraps a Java object that implements io/prisavio/client/config/ConfigurePrisavioOnStore, which
 * has a single onStore method, using the same scheme as the ConfigurePrisavio wrapper. That scheme
 * is a type check before construction, a per-instance global class reference for method lookup,
 * method IDs cached on first use for calls into Java, and a cached static delegate whose entry
 * method forwards Java calls to the managed OnStore. The onStore JNI signature matches the one in
 * the ConfigurePrisavio wrapper exactly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	/// <summary>
	/// Binds this invoker to the Java type ConfigurePrisavioOnStore; no Java wrapper is generated
	/// because the type already exists in Java.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigurePrisavioOnStore", DoNotGenerateAcw=true)]
	internal class IConfigurePrisavioOnStoreInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore {

		/// <summary>
		/// Class of the interface itself, looked up when the type is initialized and used only by
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("io/prisavio/client/config/ConfigurePrisavioOnStore");

		/// <summary>
		/// Concrete class of the wrapped object, owned by this instance from construction until
		/// Dispose and used for method lookup.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfigurePrisavioOnStoreInvoker); }
		}

		public static IConfigurePrisavioOnStore? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not a ConfigurePrisavioOnStore before the base
		/// constructor stores it, throwing InvalidCastException with the object's real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.ConfigurePrisavioOnStore"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete makes a repeat Dispose skip DeleteGlobalRef, so the reference
		/// is never freed twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigurePrisavioOnStoreInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would be invalid once the current
			// native call ends, so it is promoted to a global one and then freed immediately.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances; created on first request and reused, so the same delegate is
		/// handed out each time.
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
		/// Wraps each incoming handle without taking ownership, since the references belong to the
		/// Java caller, and forwards to the managed OnStore; a null from Java passes through as
		/// null.
		/// </summary>
		static void n_OnStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_stores, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Domain.IStore>? stores = global::Android.Runtime.JavaList<global::IO.Prisavio.Client.Domain.IStore>.FromJniHandle (native_stores, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallback? _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnStore (request!, stores!, _callback!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnStore call, then holds the method ID resolved against this
		/// object's class.
		/// </summary>
		IntPtr id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_;
		public unsafe void OnStore (global::IO.Prisavio.Client.IRequest request, global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Domain.IStore>? stores, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallback callback)
		{
			if (id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ == IntPtr.Zero)
				id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_ = JNIEnv.GetMethodID (class_ref, "onStore", "(Lio/prisavio/client/Request;Ljava/util/List;Lio/prisavio/client/config/ConfigurePrisavioOnStoreCallback;)V");
			// The Java list for stores is a local reference that must be deleted after
			// CallVoidMethod, as is done once the call returns; otherwise it would stay alive
			// until the native frame ends.
			IntPtr native_stores = global::Android.Runtime.JavaList<global::IO.Prisavio.Client.Domain.IStore>.ToLocalJniHandle (stores);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_stores);
			__args [2] = new JValue (callback);
			JNIEnv.CallVoidMethod (Handle, id_onStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_, __args);
			JNIEnv.DeleteLocalRef (native_stores);
		}

	}
}
