/*
 * Wraps a Java object implementing Client so managed code can use it as IClient, exposing the
 * read-only properties ClientManager, ClientOptions, ConfigManager, Log and TransactionManager.
 * Each getter calls the matching Java getter through JNI and wraps the returned reference. The
 * method ID is resolved against the object's own class and cached per instance. Each static n_
 * method handles the reverse path, where Java calls a getter on a managed object and receives a
 * local reference to the managed property's value. The constructor validates the handle and takes
 * a global class reference, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[global::Android.Runtime.Register ("io/prisavio/client/Client", DoNotGenerateAcw=true)]
	internal class IClientInvoker : Java.Lang.Object, IClient {
		/// <summary>
		/// Used by Validate to reject handles whose object is not a Client.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Client");
		/// <summary>
		/// Global reference to the wrapped object's own class. The getters' method IDs are resolved
		/// against it, so each instance caches its own IDs.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientInvoker); }
		}

		public static global::IO.Prisavio.Client.IClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the peer exists. It throws
		/// InvalidCastException, naming the actual Java class, when the handle is not a Client.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Client"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after DeleteGlobalRef makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the class of the actual object, which may be a subclass of Client, as a global
			// reference; the local reference from GetObjectClass is dropped immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getClientManager;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetClientManager on the first call and then returns the
		/// cached one; the other Get...Handler methods below follow the same pattern for their
		/// getters.
		/// </summary>
		static Delegate GetGetClientManagerHandler ()
		{
			if (cb_getClientManager == null)
				cb_getClientManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientManager);
			return cb_getClientManager;
		}

		static IntPtr n_GetClientManager (IntPtr jnienv, IntPtr native__this)
		{
			// A value returned to Java must be a local reference, hence ToLocalJniHandle.
			// DoNotTransfer leaves native__this owned by the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClientManager);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getClientManager;
		public unsafe global::IO.Prisavio.Client.IClientManager ClientManager {
			get {
				// Resolved against this instance's class_ref and stored in an instance field, so
				// each wrapper looks the ID up once.
				if (id_getClientManager == IntPtr.Zero)
					id_getClientManager = JNIEnv.GetMethodID (class_ref, "getClientManager", "()Lio/prisavio/client/ClientManager;");
					try {
						 // TransferLocalRef lets the wrapper release the returned local reference.
						 // Every access makes a fresh Java call; only the method ID is cached.
						 return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getClientManager), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getClientOptions;
#pragma warning disable 0169
		static Delegate GetGetClientOptionsHandler ()
		{
			if (cb_getClientOptions == null)
				cb_getClientOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientOptions);
			return cb_getClientOptions;
		}

		static IntPtr n_GetClientOptions (IntPtr jnienv, IntPtr native__this)
		{
			IntPtr __ret = JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClientOptions);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getClientOptions;
		/// <summary>
		/// Same pattern as ClientManager, but the result is wrapped as the ClientOptions class
		/// instead of an interface.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.ClientOptions ClientOptions {
			get {
				if (id_getClientOptions == IntPtr.Zero)
					id_getClientOptions = JNIEnv.GetMethodID (class_ref, "getClientOptions", "()Lio/prisavio/client/ClientOptions;");
					try {
						 return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getClientOptions), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getConfigManager;
#pragma warning disable 0169
		static Delegate GetGetConfigManagerHandler ()
		{
			if (cb_getConfigManager == null)
				cb_getConfigManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfigManager);
			return cb_getConfigManager;
		}

		static IntPtr n_GetConfigManager (IntPtr jnienv, IntPtr native__this)
		{
			IntPtr __ret = JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConfigManager);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getConfigManager;
		/// <summary>
		/// Same pattern; the Java getter returns a ConfigManager from the config package, wrapped
		/// as IConfigManager.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.Config.IConfigManager ConfigManager {
			get {
				if (id_getConfigManager == IntPtr.Zero)
					id_getConfigManager = JNIEnv.GetMethodID (class_ref, "getConfigManager", "()Lio/prisavio/client/config/ConfigManager;");
					try {
						 return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Config.IConfigManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getConfigManager), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLog;
#pragma warning disable 0169
		static Delegate GetGetLogHandler ()
		{
			if (cb_getLog == null)
				cb_getLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);
			return cb_getLog;
		}

		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			IntPtr __ret = JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Log);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLog;
		/// <summary>
		/// Maps to the Java getter getLog, whose Logger result is wrapped as ILogger.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.ILogger Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
					try {
						 return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTransactionManager;
#pragma warning disable 0169
		static Delegate GetGetTransactionManagerHandler ()
		{
			if (cb_getTransactionManager == null)
				cb_getTransactionManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransactionManager);
			return cb_getTransactionManager;
		}

		static IntPtr n_GetTransactionManager (IntPtr jnienv, IntPtr native__this)
		{
			IntPtr __ret = JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransactionManager);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getTransactionManager;
		/// <summary>
		/// Same pattern; returns the Java TransactionManager from the transaction package, wrapped
		/// as ITransactionManager.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.Transaction.ITransactionManager TransactionManager {
			get {
				if (id_getTransactionManager == IntPtr.Zero)
					id_getTransactionManager = JNIEnv.GetMethodID (class_ref, "getTransactionManager", "()Lio/prisavio/client/transaction/TransactionManager;");
					try {
						 return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.ITransactionManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTransactionManager), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
