/*
 * Wraps a Java object that implements LoginAtPrisavio so .NET code can call it through the
 * ILoginAtPrisavio interface, and turns calls arriving from Java into calls on the managed
 * interface. The constructor checks the handle against the Java interface class, then holds the
 * object's own runtime class in a global reference. Each outgoing member looks up its Java method
 * ID on first use, caches it in an instance field and invokes it on Handle. The static n_ methods
 * wrap raw JNI pointers without taking ownership and forward to the matching member; their
 * delegates are built once and reused.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	/// <summary>
	/// Invoker that lets .NET code call a Java object implementing LoginAtPrisavio through JNI.
	/// DoNotGenerateAcw means no Java callable wrapper is generated, because the Java side already
	/// owns the implementation.
	/// </summary>
	[Register ("io/prisavio/client/config/LoginAtPrisavio", DoNotGenerateAcw=true)]
	internal class ILoginAtPrisavioInvoker : global::Java.Lang.Object, ILoginAtPrisavio
	{
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface class, and
		/// every method ID below is resolved against it. It is created in the constructor and
		/// released in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoginAtPrisavioInvoker); }
		}

		/// <summary>
		/// Wraps handle as ILoginAtPrisavio; transfer decides whether the returned wrapper takes
		/// over the JNI reference.
		/// </summary>
		public static new ILoginAtPrisavio GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILoginAtPrisavio> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose Java object does not
		/// implement LoginAtPrisavio fails here with InvalidCastException instead of failing later
		/// at a method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is static, so it is looked up once when the type initializes and is
			// shared by every Validate call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.LoginAtPrisavio"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base releases the object handle. Setting
		/// it to zero makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	public ILoginAtPrisavioInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
			// Handle can only be read after the base constructor has stored it. GetObjectClass
			// returns a local reference, which is promoted to a global one so it outlives the
			// current JNI frame, and the local one is then deleted so the local table does not
			// grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
	}


		/// <summary>
		/// Static, so it is shared by all instances: the delegate is created on the first request
		/// and returned unchanged after that.
		/// </summary>
		static Delegate cb_getEarlyResult;
#pragma warning disable 0169
		static Delegate GetGetEarlyResultHandler ()
		{
			if (cb_getEarlyResult == null)
				cb_getEarlyResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetEarlyResult);
			return cb_getEarlyResult;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the JNI reference with the Java caller, so
		/// the wrapper does not free it.
		/// </summary>
		static bool n_GetEarlyResult (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IMustRemainInBackground __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EarlyResult;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not yet looked up. The descriptor ()Z
		/// means no arguments and a Java boolean result.
		/// </summary>
		IntPtr id_getEarlyResult;
		public bool EarlyResult {
			get {
				if (id_getEarlyResult == IntPtr.Zero)
					id_getEarlyResult = JNIEnv.GetMethodID (class_ref, "getEarlyResult", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_getEarlyResult);
			}
		}

		static Delegate cb_getProcessingUpdates;
#pragma warning disable 0169
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IProcessingAction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessingUpdates;
		}
#pragma warning restore 0169

		IntPtr id_getProcessingUpdates;
		/// <summary>
		/// Same lazy lookup and boolean call as EarlyResult, but for getProcessingUpdates.
		/// </summary>
		public bool ProcessingUpdates {
			get {
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_getProcessingUpdates);
			}
		}

		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// All three pointers stay owned by the Java caller; request and result are wrapped without
		/// transfer and passed on unchanged.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			global::IO.Prisavio.Client.Config.IConfigAction __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// result becomes a local reference that this method owns. It is deleted only after
			// CallVoidMethod returns, because Java reads it during the call. request goes into the
			// argument array as it is.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// Same pattern as the success callback, with three wrapped arguments. The explicit
		/// IFailureHandler cast selects that interface's OnFailure.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.Config.ILoginAtPrisavio __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginAtPrisavio> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			((global::IO.Prisavio.Client.IFailureHandler) __this).OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// Arguments are placed in the order of the descriptor (Manager, Request, Failure),
			// because JNI reads them by position.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

		/// <summary>
		/// Interface class used by Validate; it is resolved once when static fields initialize.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/LoginAtPrisavio");
	}
}
