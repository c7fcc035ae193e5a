/*
 * Wraps a Java object that implements io/prisavio/client/FailureHandlerOnFailure, the callback
 * type taken by FailureHandler.Of and FailureHandlerFactory.Of, so .NET code can call its
 * OnFailure. It also supplies the static entry point through which Java reaches a managed
 * implementation. The constructor rejects handles of other classes and keeps a global reference to
 * the object's class, which OnFailure uses to resolve its method ID and Dispose releases.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='FailureHandlerOnFailure']"
	[Register ("io/prisavio/client/FailureHandlerOnFailure", DoNotGenerateAcw=true)]
	internal class IFailureHandlerOnFailureInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IFailureHandlerOnFailure {

		/// <summary>
		/// The static class handle; Validate uses it only for the instanceof check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/FailureHandlerOnFailure");

		/// <summary>
		/// Answers with the wrapped object's own class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFailureHandlerOnFailureInvoker); }
		}

		/// <summary>
		/// A per-object global class reference. It is zero before the constructor runs and again
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looks up or creates the managed wrapper for the handle, with ownership set by transfer.
		/// </summary>
		public static global::IO.Prisavio.Client.IFailureHandlerOnFailure GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandlerOnFailure> (handle, transfer);
		}

		/// <summary>
		/// Called as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws before the wrapper holds it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.FailureHandlerOnFailure"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted and zeroed first, so repeated disposal is harmless for
		/// it; base.Dispose then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFailureHandlerOnFailureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference would become invalid when the JNI frame ends, so a global
			// reference is stored and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshaling delegate once it has been built; the static field keeps it from
		/// being garbage collected.
		/// </summary>
		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			// Built only on the first request; later requests return the cached delegate.
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Entry point used by Java. The handles belong to the caller, hence DoNotTransfer, and
		/// each one becomes a managed wrapper before __this.OnFailure runs.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.IFailureHandlerOnFailure __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandlerOnFailure> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved against class_ref, which differs per object, so the ID is stored per instance.
		/// </summary>
		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// The three JValue slots follow the (Manager, Request, Failure) order of the Java
			// signature; the Java method returns void.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}
}
