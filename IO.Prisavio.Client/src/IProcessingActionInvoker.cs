/*
 * Wraps a Java object that implements io.prisavio.client.ProcessingAction so managed code can call
 * it, and routes calls made from Java back into a managed implementation. The constructor first
 * checks the handle's Java type, then keeps a global reference to the object's runtime class. Each
 * outgoing member looks up its JNI method ID against that class on first use, caches it in the
 * instance and calls through JNIEnv. Each incoming call goes from a handler getter named in the
 * member's Register attribute, to a cached delegate, to a static n_ method that finds the managed
 * object.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[Android.Runtime.Register ("io/prisavio/client/ProcessingAction", DoNotGenerateAcw=true)]
	internal class IProcessingActionInvoker : Java.Lang.Object, IProcessingAction {
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ProcessingAction']"
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ProcessingAction");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class. Every id_ field is resolved
		/// against it, and Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IProcessingActionInvoker); }
		}

		public static IProcessingAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IProcessingAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base-constructor argument, so a handle of the wrong Java type
			// throws before any base state is built. The message names the handle's actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.ProcessingAction"));
			return handle;
		}

		/// <summary>
		/// The field is zeroed after the delete, so a second Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProcessingActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for later calls, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getProcessingUpdates;
		/// <summary>
		/// The Register attribute names this getter. It builds the delegate around
		/// n_GetProcessingUpdates on the first request and returns that same delegate on every
		/// later one.
		/// </summary>
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetProcessingUpdates));
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// Entry point from Java. The receiver handle belongs to the calling frame, so it is looked
		/// up without taking ownership, and the managed property's value is returned to Java.
		/// </summary>
		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IProcessingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessingUpdates;
		}

		IntPtr id_getProcessingUpdates;
		[Register ("getProcessingUpdates", "()Z", "GetGetProcessingUpdatesHandler")]
		public bool ProcessingUpdates {
			get {
				// The method ID is resolved on the first read and kept for this instance.
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getProcessingUpdates);
			}
		}

		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_));
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			// All three handles are borrowed from the caller, and the call is forwarded through
			// the IAction member.
			var __this = Java.Lang.Object.GetObject<IProcessingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var request = Java.Lang.Object.GetObject<IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var result = Java.Lang.Object.GetObject<Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			((IAction) __this).OnSuccess (request, result);
		}

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		[Register ("onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler")]
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// result becomes a new local reference for the call and is deleted right after it, so
			// the delete must stay after CallVoidMethod. request is passed straight from its
			// wrapper and needs no cleanup.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_));
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			// Wraps the three borrowed handles and forwards them to the IFailureHandler member, in
			// the order of the JNI signature.
			var __this = Java.Lang.Object.GetObject<IProcessingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var manager = Java.Lang.Object.GetObject<IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			var request = Java.Lang.Object.GetObject<IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			var failure = Java.Lang.Object.GetObject<IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			((IFailureHandler) __this).OnFailure (manager, request, failure);
		}

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		[Register ("onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", "GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler")]
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// The arguments go in signature order: manager, request, failure. None is turned into
			// a new local reference here, so nothing is deleted after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}
	}
}
