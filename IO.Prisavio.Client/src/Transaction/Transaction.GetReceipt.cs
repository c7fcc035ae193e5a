/*
 * Exposes the Java GetReceipt type to C# through JNI. GetReceipt's static Call overloads invoke
 * static Java methods, and its Caller property reads a static Java field. That field holds an
 * object wrapped by the sealed GetReceiptCaller, whose Call overloads invoke the same signatures
 * as instance methods. IGetReceiptInvoker wraps any Java object of the GetReceipt type as
 * IGetReceipt, forwarding C# calls to Java and routing Java calls back through cached delegates.
 * Every field and method ID is looked up on first use and cached in a field. The Call overloads
 * turn the C# string into a Java local reference that a finally block deletes, and keep the other
 * arguments' managed peers alive until Java returns.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Transaction;

namespace IO.Prisavio.Client.Transaction
{
	/// <summary>
	/// Abstract with an internal constructor, so it cannot be instantiated and only this assembly
	/// can derive from it. Every member acts on the static class handle class_ref, never on an
	/// instance.
	/// </summary>
	[Register ("io/prisavio/client/transaction/GetReceipt", DoNotGenerateAcw=true)]
	public abstract class GetReceipt : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI field ID for the static Caller field; it stays zero until the first read of Caller
		/// and is reused on later reads.
		/// </summary>
		static IntPtr Caller_jfieldId;

		internal GetReceipt ()
		{
		}

		[Register ("Caller")]
		public static global::IO.Prisavio.Client.Transaction.GetReceiptCaller Caller {
			// Only the ID lookup is cached; each read fetches the field value again.
			// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
			// GetObject, which releases it once the managed peer is obtained.
			get {
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/transaction/GetReceipt$Caller;");
				return Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.GetReceiptCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static method ID for the three-argument overload; the signature string must match
		/// the Java declaration exactly or the lookup fails.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			// The string becomes a new Java local reference with no managed peer, so it is freed
			// explicitly in finally rather than kept alive.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// stackalloc places the argument block on this frame, so it needs no freeing; the
				// slots must follow the Java signature order: manager, string, callback.
				JValue* __args = stackalloc JValue [3];
				__args[0] = new JValue (p0);
				__args[1] = new JValue (native_p1);
				__args[2] = new JValue (p2);
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
				// KeepAlive stops the managed peers of p0 and p2 from being collected, and their
				// Java handles released, while Java still uses them. p1 needs none because its
				// Java copy is a separate reference.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				return __rm;
			} finally {
				// Runs whether the call returned or threw, so repeated calls do not pile up
				// entries in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the overload that adds a Locale in the third slot; the callback moves to
		/// the fourth.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::Java.Util.Locale p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args[0] = new JValue (p0);
				__args[1] = new JValue (native_p1);
				__args[2] = new JValue (p2);
				__args[3] = new JValue (p3);
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the five-argument overload. The Long is a boxed Java object passed by
		/// reference, so unlike the string it is kept alive rather than deleted.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::Java.Util.Locale p2, global::Java.Lang.Long p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [5];
				__args[0] = new JValue (p0);
				__args[1] = new JValue (native_p1);
				__args[2] = new JValue (p2);
				__args[3] = new JValue (p3);
				__args[4] = new JValue (p4);
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Resolved once when the static fields initialize. Its place at the end is harmless
		/// because the ID fields have no initializers and are read only inside methods.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/GetReceipt");
	}

	/// <summary>
	/// error: true on Obsolete turns any reference to this type into a compile error that points
	/// callers to GetReceipt.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetReceipt", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'GetReceipt' type. This type will be removed in a future release.", error: true)]
	public abstract class GetReceiptConsts : GetReceipt {

		/// <summary>
		/// The private constructor means nothing outside the type can derive from it or create it.
		/// </summary>
		GetReceiptConsts ()
		{
		}
	}

	/// <summary>
	/// Serves both directions. Its public members forward C# calls into the wrapped Java object,
	/// and its n_ handlers receive Java calls and pass them on to a managed IGetReceipt.
	/// </summary>
	[Register ("io/prisavio/client/transaction/GetReceipt", DoNotGenerateAcw=true)]
	internal class IGetReceiptInvoker : global::Java.Lang.Object, IGetReceipt, global::IO.Prisavio.Client.Transaction.ITransactionAction
	{
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, owned by this instance. The
		/// method IDs below are looked up against it, which is why they are instance fields rather
		/// than static ones.
		/// </summary>
		IntPtr class_ref;

#pragma warning disable 0649
		/// <summary>
		/// transfer decides whether the caller's reference is taken over or left with the caller.
		/// </summary>
		public static IGetReceipt GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGetReceipt> (handle, transfer)!;
		}
#pragma warning restore 0649

		/// <summary>
		/// Runs before the base constructor receives the handle. A wrong object therefore fails
		/// with InvalidCastException, naming both its actual Java class and the expected type,
		/// before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.GetReceipt"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before base disposal. Zeroing it makes a second Dispose
		/// skip the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetReceiptInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is usable here because the base constructor has already stored the validated
			// handle. GetObjectClass returns a local reference that is valid only in the current
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets it outlive the constructor; the local copy
			// is deleted on the next line.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete class in class_ref, so the base object resolves against the actual
		/// Java class rather than the GetReceipt type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetReceiptInvoker); }
		}

		/// <summary>
		/// Created once and held in a static field so the delegate stays rooted. Java keeps a
		/// native pointer to it, and a collected delegate would leave that pointer dangling.
		/// </summary>
		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestId);
			return cb_getRequestId;
		}

		/// <summary>
		/// Entry point for Java calling getRequestId on a managed implementation. DoNotTransfer
		/// leaves native__this owned by the Java caller's frame.
		/// </summary>
		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.IGetReceipt __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference, which Java receives as the method's result.
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		/// <summary>
		/// Each read calls into Java. GetString converts the returned local reference and, under
		/// TransferLocalRef, deletes it. The ! only silences nullable warnings and does not check
		/// the value.
		/// </summary>
		public string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef)!;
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
		/// Every argument is wrapped with DoNotTransfer because its reference belongs to the Java
		/// caller's JNI frame.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			global::IO.Prisavio.Client.Transaction.IGetReceipt __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// result is turned into a fresh local reference that is deleted once the call returns,
			// while request is placed directly from its peer.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		/// <summary>
		/// Handle to the GetReceipt type itself, used only by Validate; class_ref holds each
		/// instance's concrete class instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/GetReceipt");

		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Same pattern as the success handler, with three peers resolved in signature order before
		/// dispatching to the managed OnFailure.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.Transaction.IGetReceipt __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetReceipt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// The three slots take manager, request and failure in signature order. No local
			// references are created, so nothing needs deleting afterwards.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}

	/// <summary>
	/// Wraps the object read from GetReceipt.Caller. Its Call overloads mirror the static ones but
	/// use GetMethodID and CallBooleanMethod on this instance's Handle.
	/// </summary>
	[Register ("io/prisavio/client/transaction/GetReceipt$Caller", DoNotGenerateAcw=true)]
	public sealed class GetReceiptCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller
	{

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref stores the handle on the first lookup and
				// returns the stored one after that.
				return JNIEnv.FindClass ("io/prisavio/client/transaction/GetReceipt$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class is sealed and bound to one Java class, so the threshold class is fixed rather
		/// than taken per instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetReceiptCaller); }
		}

		/// <summary>
		/// Instances come only from wrapping an existing Java reference, as the Caller property
		/// does.
		/// </summary>
		internal GetReceiptCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_a_Ljava_util_Locale_Lio_prisavio_client_Request_;
		/// <summary>
		/// Internal static wrapper. Both arguments go into slots in signature order, and both peers
		/// are kept alive past the call.
		/// </summary>
		[global::Android.Runtime.Register ("a", "(Ljava/util/Locale;Lio/prisavio/client/Request;)V", "", ApiSince=0)]
		internal static unsafe void A (global::Java.Util.Locale p0, global::IO.Prisavio.Client.IRequest p1)
		{
			if (id_a_Ljava_util_Locale_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Ljava_util_Locale_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/util/Locale;Lio/prisavio/client/Request;)V");
			JValue* __args = stackalloc JValue [2];
			__args[0] = new JValue (p0);
			__args[1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Ljava_util_Locale_Lio_prisavio_client_Request_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// These method IDs are static even though the calls target instances: the class is sealed
		/// and its Java class is fixed, so one ID fits every instance.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "", ApiSince=0)]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Declared outside try so the result survives the finally block. The KeepAlive calls
			// that follow run only when the call returned normally.
			bool __rm;
			try {
				JValue* __args = stackalloc JValue [3];
				__args[0] = new JValue (p0);
				__args[1] = new JValue (native_p1);
				__args[2] = new JValue (p2);
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z", "", ApiSince=0)]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::Java.Util.Locale p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __rm;
			try {
				JValue* __args = stackalloc JValue [4];
				__args[0] = new JValue (p0);
				__args[1] = new JValue (native_p1);
				__args[2] = new JValue (p2);
				__args[3] = new JValue (p3);
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __rm;
		}

		/// <summary>
		/// Same shape as the other overloads. p3 is a boxed Java Long, so a C# long must be wrapped
		/// before it is passed.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "", ApiSince=0)]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager manager, string requestId, global::Java.Util.Locale locale, global::Java.Lang.Long p3, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			bool __rm;
			try {
				JValue* __args = stackalloc JValue [5];
				__args[0] = new JValue (manager);
				__args[1] = new JValue (native_requestId);
				__args[2] = new JValue (locale);
				__args[3] = new JValue (p3);
				__args[4] = new JValue (callback);
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
			// Covers every object argument; requestId was already freed as a local reference in
			// finally.
			GC.KeepAlive (manager);
			GC.KeepAlive (locale);
			GC.KeepAlive (p3);
			GC.KeepAlive (callback);
			return __rm;
		}
	}
}
