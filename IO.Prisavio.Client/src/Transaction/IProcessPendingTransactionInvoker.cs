/*
 * Wraps a Java object that implements io.prisavio.client.transaction.ProcessPendingTransaction, so
 * managed code can call it through the IProcessPendingTransaction interface, and supplies the
 * static callbacks Java uses to reach managed implementations. The constructor first checks the
 * handle's Java type and then holds a global reference to the object's runtime class. Each
 * outgoing call looks up its method ID against that class on first use and caches it in an
 * instance field. Incoming calls run the other way: a cached delegate wraps a static n_ method,
 * which finds the managed wrapper for the Java this and forwards to the interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Prisavio.Client;
namespace IO.Prisavio.Client.Transaction {
	/// <java-name>io/prisavio/client/transaction/ProcessPendingTransaction</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/ProcessPendingTransaction", DoNotGenerateAcw=true)]
	internal class IProcessPendingTransactionInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Transaction.IProcessPendingTransaction {
		/// <summary>
		/// Global reference to the interface class, resolved once for the type and used only by
		/// Validate for its instance-of test; method IDs come from class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/ProcessPendingTransaction");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProcessPendingTransactionInvoker); }
		}

		/// <summary>
		/// Global reference to the concrete Java class of Handle, set in the constructor and
		/// released in Dispose, which leaves it zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base lookup so callers get the handle typed as IProcessPendingTransaction,
		/// with transfer deciding who owns the passed reference.
		/// </summary>
		public static new IProcessPendingTransaction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.IProcessPendingTransaction> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type fails with
		/// InvalidCastException before any wrapper state exists; the message names the actual class
		/// and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.ProcessPendingTransaction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProcessPendingTransactionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame, so it is promoted to a global one for the wrapper's lifetime and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances and built on first request, so the marshaling
		/// wrapper for n_GetEarlyResult is created only once.
		/// </summary>
		static Delegate cb_getEarlyResult;
#pragma warning disable 0169
		static Delegate GetGetEarlyResultHandler ()
		{
			if (cb_getEarlyResult == null)
				cb_getEarlyResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEarlyResult);
			return cb_getEarlyResult;
		}

		/// <summary>
		/// Java calls this for getEarlyResult on a managed implementation; DoNotTransfer leaves the
		/// JNI reference owned by the caller, and the found object is read through its
		/// IMustRemainInBackground side.
		/// </summary>
		static bool n_GetEarlyResult (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IMustRemainInBackground __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IProcessPendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EarlyResult;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until first use; the signature ()Z means no arguments and a
		/// boolean result.
		/// </summary>
		IntPtr id_getEarlyResult;
		public unsafe bool EarlyResult {
			get {
				if (id_getEarlyResult == IntPtr.Zero)
					id_getEarlyResult = JNIEnv.GetMethodID (class_ref, "getEarlyResult", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getEarlyResult);
			}
		}

		static Delegate cb_getProcessingUpdates;
#pragma warning disable 0169
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// Same path as n_GetEarlyResult, but it reads ProcessingUpdates through the
		/// IProcessingAction side of the wrapper.
		/// </summary>
		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessingAction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IProcessPendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessingUpdates;
		}
#pragma warning restore 0169

		IntPtr id_getProcessingUpdates;
		public unsafe bool ProcessingUpdates {
			get {
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getProcessingUpdates);
			}
		}

		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Each argument handle is wrapped without taking ownership, and a zero handle becomes a
		/// null argument, before the managed OnSuccess runs.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			global::IO.Prisavio.Client.Transaction.IProcessPendingTransaction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IProcessPendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// The result gets its own local JNI reference, which is deleted after the call
			// returns; the request is passed by its existing handle, so it needs no cleanup.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			// Two stack slots hold the arguments in the order of the Java signature: request
			// first, then result.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Three-argument counterpart of the success callback: manager, request and failure are
		/// each wrapped without owning their references before the managed OnFailure runs.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.Transaction.IProcessPendingTransaction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IProcessPendingTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// All three arguments pass their existing handles, so unlike OnSuccess this method
			// creates and deletes no local references.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}

}
