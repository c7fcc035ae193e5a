/*
 * Lets managed code drive a Java transaction API through JNI. Static and instance wrappers forward
 * to Java methods named call, an invoker wraps Java objects seen through IGetTransaction, and the
 * nested Caller class is reached through a static Java field. Each wrapper looks up its JNI field
 * or method ID on first use and keeps it in an IntPtr field, with IntPtr.Zero meaning the ID has
 * not been looked up yet. In the Call overloads, the string argument becomes a Java local
 * reference that is freed in a finally block, and object arguments are held with GC.KeepAlive
 * across the native call. Calls from Java into managed code arrive through the n_ methods, which
 * wrap the raw handles and dispatch to the IGetTransaction members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Transaction
{
	/// <summary>
	/// Binds the existing Java class through its static members; DoNotGenerateAcw means no
	/// Java-side wrapper is produced for this managed type. It is abstract with an internal
	/// constructor, so instances exist only as subclasses declared in this assembly.
	/// </summary>
	[Register ("io/prisavio/client/transaction/GetTransaction", DoNotGenerateAcw = true)]
	public abstract class GetTransaction : Java.Lang.Object
	{
		/// <summary>
		/// Field ID of the Java static field Caller, looked up on the first read of the Caller
		/// property and reused after that.
		/// </summary>
		static IntPtr Caller_jfieldId;

		/// <summary>
		/// Global class reference taken when the type is initialised; every static lookup and call
		/// in this class resolves against it, and no code here releases it.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/GetTransaction");
		internal GetTransaction() {}

		/// <summary>
		/// Reads the Java static field on every access rather than once. TransferLocalRef hands the
		/// local reference from GetStaticObjectField to the wrapper lookup, which then owns and
		/// frees it.
		/// </summary>
		[Register ("Caller")]
		public static GetTransactionCaller Caller {
			get {
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/transaction/GetTransaction$Caller;");
				return Java.Lang.Object.GetObject<GetTransactionCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for the three-argument static call; the field name spells out the JNI
		/// signature so each overload keeps its own ID.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// Returns the boolean result of the static Java method. The (...)Z descriptor must match
		/// the Java method exactly, or GetStaticMethodID fails on the first call.
		/// </summary>
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			// The managed string becomes a new Java local reference that no wrapper owns, so the
			// finally block must delete it even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The stack buffer is freed when the method returns, and slot order must follow
				// the descriptor: manager, string, callback.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// A static call through class_ref; like the instance wrappers, these overloads
				// keep their arguments alive until after the call.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for the four-argument overload, which follows the same pattern with a Locale
		/// inserted as the third argument.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::Java.Util.Locale p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots, and each index must match the descriptor order, with the Locale in
				// slot 2 and the callback moving to slot 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for the five-argument overload, which adds a java.lang.Long before the
		/// callback.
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
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// p3 is a boxed java.lang.Long, so it is passed as an object reference like the
				// other arguments rather than as a primitive long.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransaction']"
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetTransaction", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute ("Use the 'GetTransaction' type. This type will be removed in a future release.", true)]
	public abstract class GetTransactionConsts : IO.Prisavio.Client.Transaction.GetTransaction
	{
		/// <summary>
		/// A private constructor on an abstract type means no instance or subclass can be made.
		/// Because the Obsolete attribute has error set to true, any reference to this type fails
		/// to compile, which steers callers to GetTransaction.
		/// </summary>
		private GetTransactionConsts ()
		{
		}
	}

	/// <summary>
	/// Managed peer for a Java object exposed as IGetTransaction. Managed callers use RequestId,
	/// OnSuccess and OnFailure to reach Java, and Java reaches managed implementations through the
	/// n_ callbacks. Method IDs are resolved against the object's runtime class, which the invoker
	/// holds as its own global reference.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetTransaction", DoNotGenerateAcw=true)]
	internal class IGetTransactionInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Transaction.IGetTransaction {

		/// <summary>
		/// Global reference to the wrapped object's runtime class; the constructor creates it and
		/// Dispose releases it, and all instance method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Declared Java class, used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("io/prisavio/client/transaction/GetTransaction");

		/// <summary>
		/// The new modifier hides the base static of the same name, so callers get the
		/// IGetTransaction interface type directly.
		/// </summary>
		public static new global::IO.Prisavio.Client.Transaction.IGetTransaction GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetTransaction> (handle, transfer);
		}

		/// <summary>
		/// Runs while the base constructor's argument is evaluated, so a handle of the wrong Java
		/// type is rejected before the base class takes it; the exception message names the
		/// handle's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.GetTransaction"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base class disposes; setting it to zero makes a
		/// second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetTransactionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point. GetObjectClass returns
			// a local reference, which is promoted to a global one so it outlives this JNI frame,
			// and the local reference is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
		/// managed type this wrapper binds against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetTransactionInvoker); }
		}

		/// <summary>
		/// Built once by GetGetRequestIdHandler and reused on every later request.
		/// </summary>
		static Delegate cb_getRequestId;
#pragma warning disable 0169
		/// <summary>
		/// The cast fixes the delegate to two pointer arguments and a reference result, which
		/// matches n_GetRequestId; CreateDelegate wraps it for use as a native callback.
		/// </summary>
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestId);
			return cb_getRequestId;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this without taking
		/// ownership, reads RequestId, and returns it as a new Java string local reference that
		/// becomes the Java method's return value.
		/// </summary>
		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.IGetTransaction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		/// <summary>
		/// Calls getRequestId on the Java object at every read. With TransferLocalRef, GetString
		/// converts the returned java.lang.String and frees its local reference.
		/// </summary>
		public unsafe string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for onSuccess, created on the first call to its handler getter.
		/// </summary>
		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Every handle is borrowed from the Java caller, so DoNotTransfer is used throughout; the
		/// result arrives as a plain Java.Lang.Object, whatever its runtime class.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			global::IO.Prisavio.Client.Transaction.IGetTransaction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		/// <summary>
		/// result is turned into a fresh local reference by ToLocalJniHandle and deleted after the
		/// call, while request goes into its JValue directly.
		/// </summary>
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		/// <summary>
		/// Cached delegate for onFailure, built the same way as the onSuccess one but for three
		/// reference arguments.
		/// </summary>
		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Wraps manager, request and failure without taking ownership and forwards them to
		/// OnFailure in that order.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.Transaction.IGetTransaction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetTransaction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		/// <summary>
		/// All three arguments go in as JValue without creating local references, so nothing has to
		/// be deleted after CallVoidMethod.
		/// </summary>
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}

	/// <summary>
	/// Wrapper for the nested Java class GetTransaction$Caller, the type of GetTransaction's static
	/// Caller field. It is sealed and is only built from an existing Java reference through the
	/// internal constructor. Its Call overloads mirror GetTransaction's static ones but invoke Java
	/// instance methods on Handle.
	/// </summary>
	[Register ("io/prisavio/client/transaction/GetTransaction$Caller", DoNotGenerateAcw=true)]
	public sealed class GetTransactionCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {

		/// <summary>
		/// FindClass fills this cache through its ref argument on the first use and returns the
		/// cached reference afterwards.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/transaction/GetTransaction$Caller", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetTransactionCaller); }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped, as in GetTransaction.Caller; transfer
		/// says whether the wrapper takes over that reference.
		/// </summary>
		internal GetTransactionCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_a_Ljava_util_Locale_Lio_prisavio_client_Request_;
		/// <summary>
		/// Static void Java method a, callable only from within this assembly; both arguments are
		/// kept alive until after the call.
		/// </summary>
		[Register ("a", "(Ljava/util/Locale;Lio/prisavio/client/Request;)V", "")]
		internal static unsafe void A (global::Java.Util.Locale p0, global::IO.Prisavio.Client.IRequest p1)
		{
			if (id_a_Ljava_util_Locale_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Ljava_util_Locale_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/util/Locale;Lio/prisavio/client/Request;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Ljava_util_Locale_Lio_prisavio_client_Request_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// __ret is declared outside the try so that the KeepAlive calls and the return run
			// after the finally block has freed the string.
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::Java.Util.Locale p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __ret;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager manager, string requestId, global::Java.Util.Locale locale, global::Java.Lang.Long p3, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (manager);
				__args [1] = new JValue (native_requestId);
				__args [2] = new JValue (locale);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (callback);
				__ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
			global::System.GC.KeepAlive (manager);
			global::System.GC.KeepAlive (locale);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (callback);
			return __ret;
		}
	}
}
