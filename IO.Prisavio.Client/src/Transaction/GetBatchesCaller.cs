/*
 * Wraps instances of the nested Java class GetBatches$Caller, such as the value read from
 * GetBatches.Caller, and implements IActionCaller over them. Its two Call overloads invoke the
 * Java instance methods on this object's Handle and return their booleans, while the internal
 * static A passes a request to the Java static method a. The class reference is found lazily
 * through java_class_handle, and each method ID is kept in a static field after its first lookup.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']/nested-type[@name='Caller']"
	[Register ("io/prisavio/client/transaction/GetBatches$Caller", DoNotGenerateAcw=true)]
	public sealed class GetBatchesCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {
		/// <summary>
		/// Filled by the FindClass overload with a ref argument on the first access of class_ref,
		/// which then returns this stored handle on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/transaction/GetBatches$Caller", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetBatchesCaller); }
		}

		/// <summary>
		/// Has the handle-and-ownership shape that Java.Lang.Object.GetObject uses to build a
		/// wrapper around an existing Java object; being internal, code outside this assembly
		/// cannot call it directly.
		/// </summary>
		internal GetBatchesCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_a_Lio_prisavio_client_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']/nested-type[@name='Caller']/method[@name='a' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Request']]"
		[Register ("a", "(Lio/prisavio/client/Request;)V", "")]
		internal unsafe static void A (global::IO.Prisavio.Client.IRequest p0)
		{
			// Uses GetStaticMethodID because a is static in Java, so no instance is needed.
			if (id_a_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lio/prisavio/client/Request;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lio_prisavio_client_Request_, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Static although Call is an instance method: the ID is looked up once against the Caller
		/// class and then dispatched on each instance's Handle by CallBooleanMethod.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']/nested-type[@name='Caller']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An instance call, unlike the static GetBatches.Call overloads with the same Java
			// signature, which run against the class reference.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']/nested-type[@name='Caller']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager manager, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			// Kept apart from the two-argument overload's ID, as the JNI signature includes the
			// Long parameter.
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			// p1 may be null and sits between manager and callback, matching the Java parameter
			// order.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (callback);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			GC.KeepAlive (manager);
			GC.KeepAlive (p1);
			GC.KeepAlive (callback);
			return __ret;
		}

	}
}
