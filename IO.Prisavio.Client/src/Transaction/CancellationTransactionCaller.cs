/*
 * Wraps instances of the nested Java class CancellationTransaction$Caller, which the outer class's
 * static Caller property returns. Each instance Call overload caches a method ID from GetMethodID
 * and invokes it on this object's Handle with CallObjectMethod, while the outer class uses static
 * lookups and static calls. The constructor that takes a raw reference and an ownership flag is
 * what Java.Lang.Object.GetObject uses to build the wrapper. An internal static A forwards a
 * Locale, a Request and two option objects to a static void Java method. All of these members
 * share one lazily resolved class handle.
 */
using Android.Runtime;
using IO.Prisavio.Client;
using Java.Lang;
using Java.Util;
using System;

namespace IO.Prisavio.Client.Transaction;

/// <summary>
/// Sealed, and bound to the existing Java class without a generated peer; IActionCaller is the only
/// interface it declares.
/// </summary>
[global::Android.Runtime.Register("io/prisavio/client/transaction/CancellationTransaction$Caller", DoNotGenerateAcw = true)]
public sealed class CancellationTransactionCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {
	/// <summary>
	/// Zero until class_ref is first read; FindClass fills it through the ref parameter so the
	/// lookup happens once.
	/// </summary>
	internal static IntPtr java_class_handle;

	/// <summary>
	/// Unlike the outer class, which resolves its class when the type initializes, this one
	/// resolves on first use and returns the cached handle afterwards.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("io/prisavio/client/transaction/CancellationTransaction$Caller", ref java_class_handle);
		}
	}

	/// <summary>
	/// Reports the Java class that the base Java.Lang.Object pairs with this wrapper type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Reports the managed type that goes with ThresholdClass; both name this sealed class.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (CancellationTransactionCaller); }
	}

	/// <summary>
	/// Adopts an existing Java reference under the given ownership rule, for example
	/// TransferLocalRef when called through GetObject from the Call methods or the Caller property.
	/// </summary>
	internal CancellationTransactionCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached ID for the static void method "a"; it is looked up with GetStaticMethodID, not
	/// GetMethodID, because the Java method is static.
	/// </summary>
	static IntPtr id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Lio_prisavio_client_transaction_TransactionRequestOptions_;
	[Register ("a", "(Ljava/util/Locale;Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;Lio/prisavio/client/transaction/TransactionRequestOptions;)V", "")]
	internal unsafe static void A (Java.Util.Locale? p0, global::IO.Prisavio.Client.IRequest? p1, global::IO.Prisavio.Client.IRequestOptions? p2, global::IO.Prisavio.Client.Transaction.ITransactionRequestOptions? p3)
	{
		if (id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Lio_prisavio_client_transaction_TransactionRequestOptions_ == IntPtr.Zero)
			id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Lio_prisavio_client_transaction_TransactionRequestOptions_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/util/Locale;Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;Lio/prisavio/client/transaction/TransactionRequestOptions;)V");
		// Four slots in the same order as the Locale, Request, RequestOptions and
		// TransactionRequestOptions parameters of the signature.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		// Runs the static method on the class handle, not on an instance, and has no return value
		// to wrap.
		global::Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Lio_prisavio_client_transaction_TransactionRequestOptions_, __args);
		// All four arguments are wrapper objects, so each is kept alive until after the JNI call.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
		GC.KeepAlive (p2);
		GC.KeepAlive (p3);
	}

	/// <summary>
	/// Separate from the outer class's ID fields because these IDs come from GetMethodID on the
	/// nested class and apply to instance calls only.
	/// </summary>
	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, global::IO.Prisavio.Client.ICallerCallback? p1)
	{
		// The signature matches the outer static overload, but the lookup here resolves the
		// instance method.
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// Invokes the method on this object's Handle; the returned local reference becomes owned
		// by the IRequest wrapper.
		global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Keeps the manager and callback wrappers reachable until the Java call has returned.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
		return __ret;
	}

	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, string? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		// Copies the managed string into a Java local reference that goes into slot 1 in place of
		// p2's predecessor p1.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (p2);
		global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Releases the Java string once the call has returned; p1 itself was never passed to Java,
		// so it is left out of the KeepAlive list.
		JNIEnv.DeleteLocalRef (native_p1);
		GC.KeepAlive (p0);
		GC.KeepAlive (p2);
		return __ret;
	}

	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, string? p1, Java.Util.Locale? p2, global::IO.Prisavio.Client.ICallerCallback? p3)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		// Same string handling as the three-argument overload, with a Locale added after the
		// string.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Deleted immediately after the call, before the KeepAlive calls, since only the Java side
		// used it.
		JNIEnv.DeleteLocalRef (native_p1);
		GC.KeepAlive (p0);
		GC.KeepAlive (p2);
		GC.KeepAlive (p3);
		return __ret;
	}

	/// <summary>
	/// Adds the boxed java.lang.Boolean object after the Locale, giving five slots.
	/// </summary>
	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, string? p1, Java.Util.Locale? p2, Java.Lang.Boolean? p3, global::IO.Prisavio.Client.ICallerCallback? p4)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		// The string copy is again the only argument that needs an explicit delete.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [5];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Frees the local string reference once the Java call is done.
		JNIEnv.DeleteLocalRef (native_p1);
		GC.KeepAlive (p0);
		GC.KeepAlive (p2);
		GC.KeepAlive (p3);
		GC.KeepAlive (p4);
		return __ret;
	}

	/// <summary>
	/// The widest instance overload: manager, requestId, locale, a boxed Boolean, a boxed Long and
	/// the callback, in signature order.
	/// </summary>
	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? manager, string? requestId, Java.Util.Locale? locale, Java.Lang.Boolean? p3, Java.Lang.Long? p4, global::IO.Prisavio.Client.ICallerCallback? callback)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		// requestId is copied to a Java string; that copy, not requestId, fills slot 1.
		IntPtr native_requestId = JNIEnv.NewString (requestId);
		JValue* __args = stackalloc JValue [6];
		__args [0] = new JValue (manager);
		__args [1] = new JValue (native_requestId);
		__args [2] = new JValue (locale);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		__args [5] = new JValue (callback);
		// Calls on this instance's Handle and wraps the returned Request reference.
		global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Releases the Java copy of requestId; every other argument is a wrapper kept alive below
		// until after the call.
		JNIEnv.DeleteLocalRef (native_requestId);
		GC.KeepAlive (manager);
		GC.KeepAlive (locale);
		GC.KeepAlive (p3);
		GC.KeepAlive (p4);
		GC.KeepAlive (callback);
		return __ret;
	}

}
