/*
 * Gives .NET code access to a Java class's static members: a Caller object read from a Java static
 * field, a limit constant, and five static call overloads. The overloads pass a transaction
 * manager, optional string, Tier, Entity and Long values and a callback to Java, and return its
 * boolean answer. Each member looks up its JNI field or method ID once, stores it in a static
 * field, and uses the class reference found at type initialization. Arguments go into a
 * stack-allocated JValue array in signature order. An obsolete alias type and an invoker that
 * forwards OnSuccess and OnFailure in both directions complete the file.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Prisavio.Client.Transaction;

namespace IO.Prisavio.Client.Transaction {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']"
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetTransactions", DoNotGenerateAcw=true)]
	public abstract partial class GetTransactions : global::Java.Lang.Object {
		/// <summary>
		/// Resolved once, when the type is first used; every static member below looks up its IDs
		/// against this class and calls through it.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/GetTransactions");

		/// <summary>
		/// Internal and parameterless, so code outside this assembly cannot construct or derive
		/// from the class; its members are reached statically.
		/// </summary>
		internal GetTransactions ()
		{
		}

		/// <summary>
		/// Zero until the first read of Caller, then holds the JNI field ID so later reads skip the
		/// lookup.
		/// </summary>
		static IntPtr Caller_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']/field[@name='Caller']"
		[Register ("Caller")]
		public static global::IO.Prisavio.Client.Transaction.GetTransactionsCaller Caller {
			// Each read fetches the Java static field again, so a value replaced on the Java side
			// is seen on the next access.
			get {
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/transaction/GetTransactions$Caller;");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the wrapper, which then owns releasing it, so this getter must not delete it
				// too.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.GetTransactionsCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A const, so the value 1000 is copied into calling code at compile time; a different Java
		/// value would need a rebuild here and in every assembly that uses it.
		/// </summary>
		[Register ("TRANSACTION_LIMIT")]
		public const int TransactionLimit = 1000;
		/// <summary>
		/// Cached static method ID for the two-argument call; each overload keeps its own field
		/// because each JNI signature resolves to a different method.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			// Lazy lookup: the first call pays for GetStaticMethodID and later calls reuse the
			// stored ID; two threads racing here would each store the same ID.
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Lio/prisavio/client/CallerCallback;)Z");
			// Stack storage, freed when the method returns; slot order must match the JNI
			// signature, manager first and callback last.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Static invocation on class_ref, so no instance is needed; the Java 'Z' result comes
			// back as a .NET bool.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Lio_prisavio_client_CallerCallback_, __args);
			// Keeps the managed wrappers, and so the Java objects their handles refer to, from
			// being collected before the Java call has finished reading the slots.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the overload that adds a string after the manager.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			// The .NET string is copied into a new Java string held as a local reference; only
			// this reference goes into the slot, which is why p1 gets no KeepAlive below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try ensures the finally releases native_p1 even when the Java call throws, so
			// local references do not pile up across repeated failures.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				return __ret;
			} finally {
				// Runs after the return value is taken, on both the success and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the four-argument overload that adds a Tier.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']/method[@name='call' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.Tier'] and parameter[4][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.Tier p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/CallerCallback;)Z");
			// Same string handling as the three-argument overload: a temporary Java string
			// released in the finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Tier is a wrapped Java object, so its handle goes into the slot directly and it
				// needs a KeepAlive after the call.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the five-argument overload that adds an Entity.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']/method[@name='call' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.Tier'] and parameter[4][@type='io.prisavio.client.Entity'] and parameter[5][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.Tier p2, global::IO.Prisavio.Client.Entity p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Five slots: manager, string, Tier, Entity, callback, in that order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The result is stored in __ret before the KeepAlive calls, so the wrappers stay
				// reachable until the Java call has returned.
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Lio_prisavio_client_CallerCallback_, __args);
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
		/// Cached ID for the six-argument overload, which adds a java.lang.Long between the Entity
		/// and the callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']/method[@name='call' and count(parameter)=6 and parameter[1][@type='io.prisavio.client.transaction.TransactionManager'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='io.prisavio.client.Tier'] and parameter[4][@type='io.prisavio.client.Entity'] and parameter[5][@type='java.lang.Long'] and parameter[6][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::IO.Prisavio.Client.Tier p2, global::IO.Prisavio.Client.Entity p3, global::Java.Lang.Long p4, global::IO.Prisavio.Client.ICallerCallback p5)
		{
			if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Lio/prisavio/client/Tier;Lio/prisavio/client/Entity;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// p4 is a boxed Java Long object, not a primitive long, so it is passed by handle
				// and kept alive like the other wrappers.
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Lio_prisavio_client_Tier_Lio_prisavio_client_Entity_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetTransactions']"
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetTransactions", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'GetTransactions' type. This type will be removed in a future release.", true)]
	public abstract partial class GetTransactionsConsts : global::IO.Prisavio.Client.Transaction.GetTransactions {
		/// <summary>
		/// A private constructor on an abstract type means nothing can create or extend it, and the
		/// Obsolete error above stops any code naming it from compiling.
		/// </summary>
		private GetTransactionsConsts ()
		{
		}

	}

	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetTransactions", DoNotGenerateAcw=true)]
	internal partial class IGetTransactionsInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Transaction.IGetTransactions {

		/// <summary>
		/// Static class handle used only by Validate to check incoming objects; the per-instance
		/// class_ref below is kept separately.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/GetTransactions");

		/// <summary>
		/// Returns the per-instance class reference, so the Java.Lang.Object base works with the
		/// class of the wrapped object rather than the declared one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetTransactionsInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; OnSuccess and OnFailure resolve their method IDs against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject and returns the peer already typed as IGetTransactions.
		/// </summary>
		public static new global::IO.Prisavio.Client.Transaction.IGetTransactions? GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetTransactions> (handle, transfer);
		
		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java class throws before
		/// any wrapper is built; the message names the actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.GetTransactions"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete
		/// instead of freeing the same reference twice, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetTransactionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current native frame; it
			// is promoted to a global reference so it outlives this call, and the local copy is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Holds the Java-to-.NET delegate for onSuccess once built, so one delegate instance is
		/// reused and stays reachable while Java may call it.
		/// </summary>
		static Delegate? cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first request; the _JniMarshal_PPLL_V cast matches the
		/// native shape of env, this and two object references, returning void.
		/// </summary>
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry from Java into .NET: each raw handle is wrapped with DoNotTransfer because the
		/// references belong to the Java caller, then the call goes to the managed IGetTransactions
		/// implementation.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			global::IO.Prisavio.Client.Transaction.IGetTransactions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetTransactions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field, not static, because the ID is looked up on this instance's own class
		/// reference.
		/// </summary>
		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object? result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Only result is turned into a fresh local reference; request goes through its
			// existing handle, so native_result is the only reference deleted after the call.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			// CallVoidMethod dispatches virtually, so an override in the wrapped object's own Java
			// class is the one that runs.
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}
		
		/// <summary>
		/// Same caching as the onSuccess delegate, for the three-argument onFailure callback.
		/// </summary>
		static Delegate? cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Wraps manager, request and failure without taking ownership and forwards them to the
		/// managed OnFailure.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.Transaction.IGetTransactions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.IGetTransactions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached ID, resolved against class_ref on first use.
		/// </summary>
		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// All three arguments are existing wrappers, so no temporary references are created
			// and nothing needs deleting after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}

}
