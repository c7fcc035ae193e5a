/*
 * Wraps instances of the nested Java class GetTransactions$Caller, the object returned by
 * GetTransactions.Caller, so .NET code can invoke its five call overloads on that object and get a
 * boolean back. Unlike the static overloads in GetTransactions, these resolve instance method IDs
 * and invoke through the wrapper's Handle. The Java class reference is found lazily and kept, and
 * each method ID is stored in its own static field after first use. A static one-argument method A
 * is also bound, and string arguments become temporary Java strings deleted right after each call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Prisavio.Client.Transaction;

namespace IO.Prisavio.Client.Transaction {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions.Caller']"
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetTransactions$Caller", DoNotGenerateAcw=true)]
	public sealed partial class GetTransactionsCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {
		/// <summary>
		/// Filled by the FindClass overload below on first access and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets the lookup store the class, so every read
				// of class_ref after the first reuses it.
				return JNIEnv.FindClass ("io/prisavio/client/transaction/GetTransactions$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// Same value as GetTransactions.TransactionLimit, 1000, but bound to the nested class's
		/// own field; as a const it is copied into callers at compile time.
		/// </summary>
		[Register ("TRANSACTION_LIMIT")]
		public const int TransactionLimit = 1000;
		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which managed type this wrapper
		/// represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (GetTransactionsCaller); }
		}

		/// <summary>
		/// Internal and built from an existing Java reference: instances come from wrapping an
		/// object Java already holds, such as the one read through the Caller property, with
		/// ownership following transfer.
		/// </summary>
		internal GetTransactionsCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached static method ID for A, filled on its first call.
		/// </summary>
		static IntPtr id_a_Lio_prisavio_client_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions.Caller']/method[@name='a' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Request']]"
		[Register ("a", "(Lio/prisavio/client/Request;)V", "")]
		internal unsafe static void A (global::IO.Prisavio.Client.IRequest p0)
		{
			// A static lookup, so A runs through CallStaticVoidMethod on the class and needs no
			// instance.
			if (id_a_Lio_prisavio_client_Request_ == IntPtr.Zero) {
				id_a_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lio/prisavio/client/Request;)V");
			}
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lio_prisavio_client_Request_, __args);
			// Keeps p0's wrapper alive until the Java call has read its handle.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Instance method ID from GetMethodID, stored statically and so shared by every wrapper of
		/// this class.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions.Caller']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe global::System.Boolean Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invoked on this wrapper's Handle; Java dispatches by the object's class and its
			// boolean result is returned as is.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions.Caller']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe global::System.Boolean Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			// Temporary Java copy of p1, deleted after CallBooleanMethod returns and before the
			// KeepAlive calls.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __ret;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions.Caller']/method[@name='call' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.Tier'] and parameter[4][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe global::System.Boolean Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.Tier p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/CallerCallback;)Z");
			// Same string handling as the three-argument overload: created before the call,
			// deleted right after it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __ret;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions.Caller']/method[@name='call' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.Tier'] and parameter[4][@type='io.prisavio.client.Entity'] and parameter[5][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe global::System.Boolean Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.Tier p2, global::IO.Prisavio.Client.Entity p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Slots in JNI signature order: manager, string, Tier, Entity, callback.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the six-argument overload; its parameters are all marked nullable except
		/// manager, so the annotations let callers pass null for the string, Tier, Entity, Long and
		/// callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions.Caller']/method[@name='call' and count(parameter)=6 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.Tier'] and parameter[4][@type='io.prisavio.client.Entity'] and parameter[5][@type='java.lang.Long'] and parameter[6][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe global::System.Boolean Call (global::IO.Prisavio.Client.Transaction.ITransactionManager manager, string? batchNumber, global::IO.Prisavio.Client.Tier? origin, global::IO.Prisavio.Client.Entity? entity, global::Java.Lang.Long? p4, global::IO.Prisavio.Client.ICallerCallback? callback)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			// batchNumber becomes a local Java string reference, freed as soon as the call
			// returns.
			IntPtr native_batchNumber = JNIEnv.NewString (batchNumber);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (native_batchNumber);
			__args [2] = new JValue (origin);
			__args [3] = new JValue (entity);
			// p4 is a Java Long wrapper passed by handle and kept alive below like the other
			// objects.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (callback);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			JNIEnv.DeleteLocalRef (native_batchNumber);
			// The KeepAlive calls follow the Java call so no wrapper can be collected while Java
			// is using its handle; batchNumber needs none, since only its Java copy was passed.
			GC.KeepAlive (manager);
			GC.KeepAlive (origin);
			GC.KeepAlive (entity);
			GC.KeepAlive (p4);
			GC.KeepAlive (callback);
			return __ret;
		}

	}
}
