/*
 * Lets managed code call the callbacks of a Java object that implements the ConnectionHandler
 * interface through JNI, and turns Java-side calls to those callbacks into calls on a managed
 * IConnectionHandler. The constructor checks the handle's Java type and then keeps a global
 * reference to the object's concrete class. Each outgoing method looks up its JNI method ID
 * against that class on first use and caches it per instance. Each one packs its arguments into a
 * stack-allocated JValue array. Incoming calls go through static n_ entry points that wrap each
 * pointer with DoNotTransfer, so ownership stays with the Java caller. Dispose releases the class
 * reference before the base object is disposed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	[global::Android.Runtime.Register ("io/prisavio/client/ConnectionHandler", DoNotGenerateAcw=true)]
	internal class IConnectionHandlerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IConnectionHandler {

		/// <summary>
		/// Resolved once for the whole type and used only by Validate to test whether an incoming
		/// handle is a ConnectionHandler.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ConnectionHandler");

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, not the interface class,
		/// so method IDs resolve against the implementing class; reset to zero on Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle as an IConnectionHandler; `new` hides the base
		/// GetObject so callers get the interface type directly.
		/// </summary>
		public static new global::IO.Prisavio.Client.IConnectionHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IConnectionHandler> (handle, transfer);
		}
		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is created; the message reports the
		/// handle's real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.ConnectionHandler"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose finds Zero and does not
		/// delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference, which is valid only for the current JNI frame,
		/// so it is promoted to a global reference before the local one is freed.
		/// </summary>
		public IConnectionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the object's concrete class from class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionHandlerInvoker); }
		}

		/// <summary>
		/// Static cache of the marshalling delegate for onCapabilities, shared by every instance
		/// and built on first request.
		/// </summary>
		static Delegate cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_;
#pragma warning disable 0169
		static Delegate GetOnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Handler ()
		{
			if (cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ == null)
				cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_);
			return cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_;
		}

		/// <summary>
		/// Native entry point: wraps the receiver and both arguments as managed peers without
		/// taking ownership, then dispatches through the interface, so a managed implementation
		/// receives the call.
		/// </summary>
		static void n_OnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_capabilities)
		{
			global::IO.Prisavio.Client.IConnectionHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IClient client = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.ICapabilities capabilities = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (native_capabilities, JniHandleOwnership.DoNotTransfer);
			__this.OnCapabilities (client, capabilities);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnCapabilities call on this instance, then holds the ID for the
		/// signature (Client, Capabilities) returning void.
		/// </summary>
		IntPtr id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_;
		public unsafe void OnCapabilities (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.ICapabilities capabilities)
		{
			if (id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
				id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ = JNIEnv.GetMethodID (class_ref, "onCapabilities", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;)V");
			// Two slots in the order of the JNI signature: the client at index 0, the capabilities
			// at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (client);
			__args [1] = new JValue (capabilities);
			JNIEnv.CallVoidMethod  (Handle, id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_, __args);
		}

		/// <summary>
		/// Delegate cache for onConnect, filled lazily by the handler getter below, like the
		/// onCapabilities cache.
		/// </summary>
		static Delegate cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ == null)
				cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_);
			return cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Same pattern as the onCapabilities entry point, with a third argument for the failure.
		/// </summary>
		static void n_OnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_capabilities, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.IConnectionHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IClient client = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.ICapabilities capabilities = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (native_capabilities, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (client, capabilities, failure);
		}
#pragma warning restore 0169

		IntPtr id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
		public unsafe void OnConnect (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.ICapabilities capabilities, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onConnect", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V");
			// Three slots matching (Client, Capabilities, Failure) in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (client);
			__args [1] = new JValue (capabilities);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod  (Handle, id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_, __args);
		}

		static Delegate cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnDispose_Lio_prisavio_client_Client_Ljava_util_List_Handler ()
		{
			if (cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ == null)
				cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDispose_Lio_prisavio_client_Client_Ljava_util_List_);
			return cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_;
		}

		/// <summary>
		/// The Java list of pending requests is exposed to managed code through
		/// JavaList.FromJniHandle without taking ownership of the Java reference.
		/// </summary>
		static void n_OnDispose_Lio_prisavio_client_Client_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_pending)
		{
			global::IO.Prisavio.Client.IConnectionHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IConnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IClient client = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> pending = global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IRequest>.FromJniHandle (native_pending, JniHandleOwnership.DoNotTransfer);
			__this.OnDispose (client, pending);
		}
#pragma warning restore 0169

		IntPtr id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_;
		public unsafe void OnDispose (global::IO.Prisavio.Client.IClient client, global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> pending)
		{
			if (id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ == IntPtr.Zero)
				id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDispose", "(Lio/prisavio/client/Client;Ljava/util/List;)V");
			// The managed list has to become a Java object before it can sit in a JValue.
			// ToLocalJniHandle returns a local reference that this method owns.
			IntPtr native_pending = global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IRequest>.ToLocalJniHandle (pending);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (client);
			__args [1] = new JValue (native_pending);
			JNIEnv.CallVoidMethod  (Handle, id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_, __args);
			// Frees the local reference created for the list once the call returns, so repeated
			// calls within one native frame do not build up local references.
			JNIEnv.DeleteLocalRef (native_pending);
		}

	}
}
