/*
 * Lets .NET code call the Java onRequestOptions callback through JNI, and lets Java calls to it
 * reach a .NET implementation. A constructor checks the handle against a class reference found
 * once per type, then keeps a global reference to the object's own class. Each outgoing call uses
 * a method ID that is looked up on that class and cached per instance. Incoming calls pass through
 * a static handler delegate that is created once and reused.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	
	

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestHandlerOnRequestOptions']"
	[global::Android.Runtime.Register ("io/prisavio/client/RequestHandlerOnRequestOptions", DoNotGenerateAcw=true)]
	internal class IRequestHandlerOnRequestOptionsInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IRequestHandlerOnRequestOptions, global::IO.Prisavio.Client.ICallbackMethod {

		/// <summary>
		/// Resolved once for the whole type; Validate uses it to check every handle passed to the
		/// constructor.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("io/prisavio/client/RequestHandlerOnRequestOptions");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestHandlerOnRequestOptionsInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual class. It stays valid across JNI frames
		/// until Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static new IRequestHandlerOnRequestOptions? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequestHandlerOnRequestOptions> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so an incompatible handle throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.RequestHandlerOnRequestOptions"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestHandlerOnRequestOptionsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global one, and the local one is deleted so it does not take a
			// slot in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
#pragma warning disable 0169
		static Delegate GetOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler ()
		{
			// The delegate is built on first request and then reused, so every registration shares
			// one instance.
			if (cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == null)
				cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_);
			
			return cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		}

		static void n_OnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_options)
		{
			// DoNotTransfer is used because Java still owns these references; the wrappers must
			// not release them.
			IRequestHandlerOnRequestOptions? __this = global::Java.Lang.Object.GetObject<IRequestHandlerOnRequestOptions> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequestOptions? options = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (native_options, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this!.OnRequestOptions (request!, options!);
		}
#pragma warning restore 0169

		IntPtr id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		public unsafe void OnRequestOptions (global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IRequestOptions options)
		{
			// The ID is resolved against the object's runtime class on the first call. Later calls
			// reuse it.
			if (id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == IntPtr.Zero)
				id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNIEnv.GetMethodID (class_ref, "onRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V");
			// The argument order must match the signature string: request first, then options.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) request);
			__args [1] = new JValue ((global::Android.Runtime.IJavaObject) options);
			JNIEnv.CallVoidMethod (Handle, id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_, __args);
		}

	}
}
