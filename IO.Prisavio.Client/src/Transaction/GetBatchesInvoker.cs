/*
 * Wraps a Java object that implements the GetBatches interface, with the same layout as the
 * cancellation invoker: managed calls to OnSuccess and OnFailure go out through JNI, and static n_
 * methods carry Java's calls back into a managed implementation. Validate checks the handle before
 * the base constructor runs, the constructor keeps a global reference to the object's class, and
 * per-instance method IDs are resolved against it on first use. It registers the same Java name as
 * the abstract GetBatches binding, so Validate tests against the class found under that name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Transaction {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='GetBatches']"
	[Register ("io/prisavio/client/transaction/GetBatches", DoNotGenerateAcw=true)]
	internal class IGetBatchesInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Transaction.IGetBatches {
		/// <summary>
		/// Used only by Validate; holds the class found under the GetBatches name at type
		/// initialization.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/GetBatches");
		/// <summary>
		/// Per-instance global reference to the wrapped object's class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static delegates shared by all instances; the IDs beside them are per instance because
		/// each comes from that instance's class_ref.
		/// </summary>
		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetBatchesInvoker); }
		}

		public static IO.Prisavio.Client.Transaction.IGetBatches? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.IGetBatches> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A failing check throws InvalidCastException naming the object's real Java class,
			// before the base constructor can take the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.GetBatches"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so a second Dispose does not delete the global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetBatchesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed right after being promoted, keeping the local
			// reference table from growing.
			var __ns = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__ns);
			JNIEnv.DeleteLocalRef (__ns);
		}

		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			// Created once; the cast types it as env, this and two object handles with a void
			// return.
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			// Handles are borrowed from the Java caller's frame, so none is transferred to the
			// wrappers.
			global::IO.Prisavio.Client.Transaction.IGetBatches __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetBatches> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (request, result);
		}

		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// result alone gets an explicit local handle, deleted after the call; request goes
			// straight into its JValue.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			// Three object handles this time, hence _JniMarshal_PPLLL_V.
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			// Forwards manager, request and failure, in Java's order, to the managed OnFailure.
			global::IO.Prisavio.Client.Transaction.IGetBatches __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetBatches> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (manager, request, failure);
		}

		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			// Looked up against class_ref with the full three-parameter signature, then kept for
			// this instance.
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}
}
