/*
 * Wraps a Java object of class io/prisavio/client/RequestHandlerOnRequest as
 * IRequestHandlerOnRequest, with the single method onRequest. It follows the same pattern as the
 * full handler wrapper: the type check runs before construction, a global reference to the
 * object's runtime class is held until Dispose, and the method ID is looked up lazily. A cached
 * delegate over a static method carries Java calls back to the managed implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestHandler.OnRequest']"
	[global::Android.Runtime.Register ("io/prisavio/client/RequestHandlerOnRequest", DoNotGenerateAcw=true)]
	internal class IRequestHandlerOnRequestInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IRequestHandlerOnRequest {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method lookup and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Prisavio.Client.IRequestHandlerOnRequest? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandlerOnRequest> (handle, transfer);
		}

		/// <summary>
		/// Called from the base-constructor argument, so a mismatched handle throws
		/// InvalidCastException before a peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.RequestHandlerOnRequest"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference to a global one and frees the local right away.
		/// </summary>
		public IRequestHandlerOnRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Class reference resolved once at type load; used by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/RequestHandlerOnRequest");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestHandlerOnRequestInvoker); }
		}

		static Delegate? cb_onRequest_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetOnRequest_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_onRequest_Lio_prisavio_client_Request_ == null)
				cb_onRequest_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequest_Lio_prisavio_client_Request_);
			return cb_onRequest_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Wraps this and request without taking ownership of the caller's references, then
		/// dispatches to the managed OnRequest.
		/// </summary>
		static void n_OnRequest_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.IRequestHandlerOnRequest __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandlerOnRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRequest (request);
		}
#pragma warning restore 0169

		IntPtr id_onRequest_Lio_prisavio_client_Request_;
		/// <summary>
		/// Caches the method ID per instance on first call, then calls onRequest with the request
		/// in the only JValue slot.
		/// </summary>
		public unsafe void OnRequest (global::IO.Prisavio.Client.IRequest? request)
		{
			if (id_onRequest_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_onRequest_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "onRequest", "(Lio/prisavio/client/Request;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			JNIEnv.CallVoidMethod  (Handle, id_onRequest_Lio_prisavio_client_Request_, __args);
		}

	}
}
