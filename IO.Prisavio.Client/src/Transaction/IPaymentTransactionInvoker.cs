/*
 * Wraps a Java object that implements the PaymentTransaction interface so managed code can call it
 * through JNI, and supplies static callbacks so Java can call managed implementations of the same
 * interface. The constructor first checks that the handle is an instance of the Java type, then
 * keeps a global reference to the object's runtime class. Each property and method looks up its
 * JNI method ID against that class on first use and caches it. The n_ callbacks map raw JNI
 * handles back to managed objects without taking ownership and forward to the interface members.
 * Dispose releases the class reference.
 */
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Domain;
using Java.Lang;
using System;
using _Object = Java.Lang.Object;
using _String = Java.Lang.String;

namespace IO.Prisavio.Client.Transaction {

	[global::Android.Runtime.Register ("io/prisavio/client/transaction/PaymentTransaction", DoNotGenerateAcw=true)]
	internal class IPaymentTransactionInvoker : global::Java.Lang.Object, IPaymentTransaction
	{
		/// <summary>
		/// Resolved once for the type and used only by Validate; method lookups use class_ref, the
		/// object's own runtime class, instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/PaymentTransaction");

		/// <summary>
		/// This instance owns the global reference and frees it in Dispose; every cached method ID
		/// depends on it staying valid.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPaymentTransactionInvoker); }
		}

		public static IPaymentTransaction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPaymentTransaction> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so an incompatible handle throws
		/// InvalidCastException before the base class takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.PaymentTransaction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips the delete and cannot
			// free the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);

			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPaymentTransactionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in the current JNI frame, so it is promoted
			// to a global one and the local is freed at once rather than left to fill the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_getAmount;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and stored in a static field, so later calls
		/// return the same instance and it stays referenced while Java may call it.
		/// </summary>
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAmount);
			return cb_getAmount;
		}

		/// <summary>
		/// Java calling into managed code: the handle for this belongs to the caller, hence
		/// DoNotTransfer, and the Amount result goes back as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.IPaymentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Amount);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet resolved; the getter fills it on first access and reuses it after
		/// that.
		/// </summary>
		IntPtr id_getAmount;
		public IO.Prisavio.Client.Domain.Amount Amount {
			get {
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()Lio/prisavio/client/domain/Amount;");
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// this getter does not delete it.
				return Java.Lang.Object.GetObject<IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod  (Handle, id_getAmount), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEarlyResult;
#pragma warning disable 0169
		static Delegate GetGetEarlyResultHandler ()
		{
			if (cb_getEarlyResult == null)
				cb_getEarlyResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEarlyResult);
			return cb_getEarlyResult;
		}

		static bool n_GetEarlyResult (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.IPaymentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EarlyResult;
		}
#pragma warning restore 0169

		IntPtr id_getEarlyResult;
		public bool EarlyResult {
			get {
				if (id_getEarlyResult == IntPtr.Zero)
					id_getEarlyResult = JNIEnv.GetMethodID (class_ref, "getEarlyResult", "()Z");
				// "()Z" is the JNI signature for a method with no arguments that returns boolean,
				// matching CallBooleanMethod.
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

		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.IPaymentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProcessingUpdates;
		}
#pragma warning restore 0169

		IntPtr id_getProcessingUpdates;
		public bool ProcessingUpdates {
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

		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			// None of the three handles is owned by this callback, so each is wrapped with
			// DoNotTransfer and left for the Java caller to release.
			IO.Prisavio.Client.Transaction.IPaymentTransaction __this = Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.IPaymentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IRequest request = Java.Lang.Object.GetObject<IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object result = Java.Lang.Object.GetObject<Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (IO.Prisavio.Client.IRequest request, Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Only result gets its own local handle. This method owns that handle and must delete
			// it after the call, while request goes straight into a JValue.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			// The delete comes after CallVoidMethod because the handle must stay valid for the
			// whole call.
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

		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			// The Java caller owns the manager, request and failure handles, so they are wrapped
			// without transfer before being forwarded to the managed OnFailure.
			IO.Prisavio.Client.Transaction.IPaymentTransaction __this = Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.IPaymentTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IManager manager = Java.Lang.Object.GetObject<IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IRequest request = Java.Lang.Object.GetObject<IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IFailure failure = Java.Lang.Object.GetObject<IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (IO.Prisavio.Client.IManager manager, IO.Prisavio.Client.IRequest request, IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// All three arguments go straight into JValues, so no local references are created
			// here and nothing needs deleting after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}
}
