/*
 * Exposes the static members of a Java class to C#: a static field that holds a caller object, and
 * five overloads of a static call method. Every overload takes a transaction manager first and a
 * callback last, with an optional string, Locale, Boolean and Long in between. Each overload looks
 * up its Java method ID once and keeps it in its own static field. It then packs its arguments
 * into a stack array of JValue, invokes the Java method through JNI and wraps the returned
 * reference as IRequest. A managed string is first copied into a Java string, and that local
 * reference is deleted in a finally block, so it is released even when the call throws.
 */
using Android.Runtime;
using IO.Prisavio.Client;
using Java.Lang;
using Java.Util;
using System;

namespace IO.Prisavio.Client.Transaction;

/// <summary>
/// DoNotGenerateAcw binds the existing Java class instead of creating a Java peer for it. The class
/// is abstract, and its constructor is internal, so no code outside this assembly can derive from
/// it; every other member is static.
/// </summary>
[global::Android.Runtime.Register("io/prisavio/client/transaction/CancellationTransaction", DoNotGenerateAcw = true)]
public abstract class CancellationTransaction : global::Java.Lang.Object {
	/// <summary>
	/// Resolved once, when the type initializes, and passed to every static field and method lookup
	/// and call in this class.
	/// </summary>
	static new IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/CancellationTransaction");

	/// <summary>
	/// Zero until the first read of Caller, then holds the JNI field ID for every later read.
	/// </summary>
	static IntPtr Caller_jfieldId;

	internal CancellationTransaction ()
	{
	}

	/// <summary>
	/// Reads the Java static field on every get, so each read reflects the field's current value
	/// rather than a cached managed object.
	/// </summary>
	[Register ("Caller")]
	public unsafe static global::IO.Prisavio.Client.Transaction.CancellationTransactionCaller Caller {
		get {
			if (Caller_jfieldId == IntPtr.Zero)
				Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/transaction/CancellationTransaction$Caller;");
			// TransferLocalRef hands the local reference returned by GetStaticObjectField to the
			// wrapper, so this getter needs no separate DeleteLocalRef.
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.CancellationTransactionCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Each overload has its own ID field because JNI identifies a method by name plus signature,
	/// and all five overloads share the name "call".
	/// </summary>
	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public static unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, global::IO.Prisavio.Client.ICallerCallback? p1)
	{
		// The signature string must match the Java declaration exactly, including the Request
		// return type, or the lookup fails at run time.
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		// The array is sized to the parameter count in the signature and is freed when the method
		// returns. Slot order must follow the Java parameter order.
		JValue* __args = stackalloc JValue [2];
		// JValue stores the raw Java handle of the wrapper, which is why the wrappers must stay
		// reachable after this point.
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// Like the Caller overloads, these static versions make GC.KeepAlive calls on the
		// managed arguments.
		global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Keeps both wrappers reachable until the JNI call has returned, so finalization cannot
		// release the Java references that the JValue slots still point at.
		global::System.GC.KeepAlive (p0);
		global::System.GC.KeepAlive (p1);
		return __ret;
	}

	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public static unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, string? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		// The Java method receives this new Java string, not p1, so p1 needs no KeepAlive; the
		// reference is released at the finally below.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		// The try block makes the DeleteLocalRef in finally run whether the Java call returns or
		// throws.
		try {
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// p1 is skipped here because its Java copy is tracked separately in native_p1.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __ret;
		} finally {
			// Without this delete, repeated calls on a thread that stays in managed code would
			// pile up local references in the current JNI frame, whose capacity is limited.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Adds a Locale between the string and the callback; it is passed as an object handle and kept
	/// alive like the other wrappers.
	/// </summary>
	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public static unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, string? p1, Java.Util.Locale? p2, global::IO.Prisavio.Client.ICallerCallback? p3)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// The Boolean here is the boxed java.lang.Boolean object named in the signature, not a
	/// primitive, so it goes through JValue as a handle.
	/// </summary>
	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public static unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, string? p1, Java.Util.Locale? p2, Java.Lang.Boolean? p3, global::IO.Prisavio.Client.ICallerCallback? p4)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The Boolean wrapper occupies slot 3, matching its position in the signature after
			// the Locale.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// The widest overload adds a boxed java.lang.Long before the callback, giving six JValue slots
	/// in all.
	/// </summary>
	static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
	[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
	public static unsafe global::IO.Prisavio.Client.IRequest? Call (global::IO.Prisavio.Client.Transaction.ITransactionManager? p0, string? p1, Java.Util.Locale? p2, Java.Lang.Boolean? p3, Java.Lang.Long? p4, global::IO.Prisavio.Client.ICallerCallback? p5)
	{
		if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
			id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// As in the other overloads, ownership of the returned local reference passes to the
			// IRequest wrapper.
			global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			return __ret;
		} finally {
			// The same cleanup as the smaller overloads: only the string copy needs explicit
			// deletion.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}

/// <summary>
/// Obsolete with error set to true makes any use of this type a compile error. It is registered to
/// the same Java class as CancellationTransaction, and its private constructor means it can never
/// be instantiated.
/// </summary>
[Obsolete ("Use the 'CancellationTransaction' type. This type will be removed in a future release.", true)]
[global::Android.Runtime.Register ("io/prisavio/client/transaction/CancellationTransaction", DoNotGenerateAcw = true)]
public abstract class CancellationTransactionConsts : global::IO.Prisavio.Client.Transaction.CancellationTransaction {
	private CancellationTransactionConsts ()
	{
	}
}
