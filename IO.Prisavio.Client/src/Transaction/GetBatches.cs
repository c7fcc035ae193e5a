/*
 * Binds the abstract Java class GetBatches: a static Caller property that reads the Java static
 * field on each access, and two static call overloads that invoke the Java static method and
 * return its boolean. The field ID and both method IDs are looked up on first use against
 * class_ref, which is resolved once at type initialization, and then kept in static fields.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']"
	[Register ("io/prisavio/client/transaction/GetBatches", DoNotGenerateAcw=true)]
	public abstract class GetBatches : global::Java.Lang.Object {
		/// <summary>
		/// Set on the first read of Caller; zero means not yet looked up.
		/// </summary>
		static IntPtr Caller_jfieldId;

		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/GetBatches");
		/// <summary>
		/// Internal, so only code in this assembly can derive from the class.
		/// </summary>
		internal GetBatches () {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']/field[@name='Caller']"
		[Register ("Caller")]
		public static global::IO.Prisavio.Client.Transaction.GetBatchesCaller Caller {
			get {
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/transaction/GetBatches$Caller;");
				// The field is read afresh on every access; TransferLocalRef hands the local
				// reference returned by GetStaticObjectField to the wrapper, so nothing else has
				// to delete it.
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.Transaction.GetBatchesCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe static bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			// Static method ID, looked up once with the two-argument signature; the three-argument
			// overload keeps its own ID because the signatures differ.
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [2];
			// Arguments go in Java parameter order: the transaction manager, then the callback.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Like the Caller overloads, GC.KeepAlive follows, so the arguments stay reachable
			// until the Java call has returned.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe static bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// p1 is a java.lang.Long reference and is declared nullable, so it goes through JValue
			// like the other objects rather than as a primitive long.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			// Kept reachable until after the call, the same as in the two-argument overload.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}

	}
}
