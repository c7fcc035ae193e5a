/*
 * Wraps a Java object that implements ClientHandler so managed code can use it through
 * IClientHandler, and routes calls in both directions. Managed calls to OnConnect, OnCapabilities
 * and OnDispose are forwarded through JNI to the Java object, using method IDs resolved against
 * that object's own class. The static n_ methods handle the reverse direction. Java calls arrive
 * with raw handles, which are wrapped as managed objects and passed to the IClientHandler behind
 * native__this. The delegates for those n_ methods are created on first request and cached in
 * static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[global::Android.Runtime.Register ("io/prisavio/client/ClientHandler", DoNotGenerateAcw=true)]
	internal class IClientHandlerInvoker : Java.Lang.Object, IClientHandler {
		/// <summary>
		/// Reference to the ClientHandler class. Validate uses it to check that a handle is an
		/// instance before it is wrapped.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ClientHandler");
		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and released in Dispose. The method IDs below are resolved against it, which
		/// is why they are instance fields.
		/// </summary>
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientHandlerInvoker); }
		}

		/// <summary>
		/// Goes through the runtime's peer lookup rather than constructing an invoker directly;
		/// transfer decides who releases the handle.
		/// </summary>
		public static global::IO.Prisavio.Client.IClientHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle of the wrong Java type therefore
		/// throws InvalidCastException, naming its actual class, before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.ClientHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted before base.Dispose and then zeroed, so a second Dispose
			// skips DeleteGlobalRef instead of freeing it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClientHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCapabilities in a delegate on the first request and returns the same delegate
		/// afterwards. The static field keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate GetOnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Handler ()
		{
			if (cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ == null)
				cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_);
			return cb_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_;
		}

		/// <summary>
		/// Entry point for a Java call to onCapabilities. Every handle is wrapped with
		/// DoNotTransfer because the references belong to the calling JNI frame and must not be
		/// deleted here.
		/// </summary>
		static void n_OnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_capabilities)
		{
			global::IO.Prisavio.Client.IClientHandler __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IClient client = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.ICapabilities capabilities = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ICapabilities> (native_capabilities, JniHandleOwnership.DoNotTransfer);
			__this.OnCapabilities (client, capabilities);
		}
#pragma warning restore 0169

		IntPtr id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_;
		public unsafe void OnCapabilities (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.ICapabilities capabilities)
		{
			// The ID is resolved against class_ref, the object's actual class, and cached in this
			// instance.
			if (id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
				id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_ = JNIEnv.GetMethodID (class_ref, "onCapabilities", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;)V");
				// Arguments go in signature order, client then capabilities.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (client);
				__args [1] = new JValue (capabilities);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_, __args);
		}

		static Delegate cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and caching as the onCapabilities handler, for the three-handle
		/// onConnect entry point.
		/// </summary>
		static Delegate GetOnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ == null)
				cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_);
			return cb_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Like the onCapabilities entry point, but with a third handle; client, capabilities and
		/// failure are each wrapped without taking ownership before OnConnect runs.
		/// </summary>
		static void n_OnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_capabilities, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.IClientHandler __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IClient client = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (native_client, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.ICapabilities capabilities = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ICapabilities> (native_capabilities, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (client, capabilities, failure);
		}
#pragma warning restore 0169

		IntPtr id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_;
		/// <summary>
		/// Forwards to the Java onConnect with client, capabilities and failure in the order of its
		/// JNI signature.
		/// </summary>
		public unsafe void OnConnect (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.ICapabilities capabilities, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onConnect", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (client);
				__args [1] = new JValue (capabilities);
				__args [2] = new JValue (failure);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_, __args);
		}

		static Delegate cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation and caching as the other handlers, for the onDispose entry point.
		/// </summary>
		static Delegate GetOnDispose_Lio_prisavio_client_Client_Ljava_util_List_Handler ()
		{
			if (cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ == null)
				cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDispose_Lio_prisavio_client_Client_Ljava_util_List_);
			return cb_onDispose_Lio_prisavio_client_Client_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for a Java call to onDispose, which carries a client and a java.util.List of
		/// pending requests.
		/// </summary>
		static void n_OnDispose_Lio_prisavio_client_Client_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_pending)
		{
			global::IO.Prisavio.Client.IClientHandler __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClientHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IClient client = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as a JavaList of IRequest with DoNotTransfer, so the
			// handler reads the same Java list through JNI.
			global::System.Collections.Generic.IList<IO.Prisavio.Client.IRequest> pending = Android.Runtime.JavaList<IO.Prisavio.Client.IRequest>.FromJniHandle (native_pending, JniHandleOwnership.DoNotTransfer);
			__this.OnDispose (client, pending);
		}
#pragma warning restore 0169

		IntPtr id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_;
		public unsafe void OnDispose (global::IO.Prisavio.Client.IClient client, global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> pending)
		{
			if (id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ == IntPtr.Zero)
				id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onDispose", "(Lio/prisavio/client/Client;Ljava/util/List;)V");
			// pending is turned into a local JNI reference to a Java list so it can be passed as
			// the second argument.
			IntPtr native_pending = JavaList<IO.Prisavio.Client.IRequest>.ToLocalJniHandle (pending);			JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (client);
				__args [1] = new JValue (native_pending);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDispose_Lio_prisavio_client_Client_Ljava_util_List_, __args);
			// Deletes the local reference made for pending once Java returns; client needs no such
			// step because its handle belongs to its managed peer.
			JNIEnv.DeleteLocalRef (native_pending);
		}

	}
}
