/*
 * Lets managed code invoke a Java object that implements the MustRemainInBackground interface, and
 * lets Java reach a managed implementation of it. The constructor validates the handle and keeps a
 * global reference to its runtime class. Each member resolves its method ID against that reference
 * on first use, and Dispose frees it. Two boolean getters read flags from Java, and OnSuccess and
 * OnFailure pass a request to Java along with its result or its failure. The static n_ methods,
 * reached through lazily built and cached delegates, carry the same four calls from Java back into
 * managed code.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
namespace IO.Prisavio.Client
{
	/// <summary>
	/// Wraps a Java object implementing io/prisavio/client/MustRemainInBackground. Calls to it go
	/// through JNI with the same reference rules as the Manager wrapper.
	/// </summary>
	[Register ("io/prisavio/client/MustRemainInBackground", DoNotGenerateAcw=true)]
	internal class IMustRemainInBackgroundInvoker : Java.Lang.Object, IMustRemainInBackground {

		/// <summary>
		/// Used by Validate and holds the interface class, while class_ref holds the object's
		/// concrete runtime class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/MustRemainInBackground");

		IntPtr class_ref;
		public static new IMustRemainInBackground GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMustRemainInBackground> (handle, transfer);
		}

		/// <summary>
		/// Called from within the constructor's base call, so a handle that is not a
		/// MustRemainInBackground throws InvalidCastException before the base class ever owns it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.MustRemainInBackground"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first and zeroes it, so a repeated Dispose does not delete the
		/// same global reference a second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one that is kept
		/// until Dispose, and the local one is dropped immediately.
		/// </summary>
		public IMustRemainInBackgroundInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMustRemainInBackgroundInvoker); }
		}


#pragma warning disable 0169
		static Delegate cb_getEarlyResult;
		static Delegate GetGetEarlyResultHandler ()
		{
			if (cb_getEarlyResult == null)
				cb_getEarlyResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEarlyResult);
			return cb_getEarlyResult;
		}

		/// <summary>
		/// A Java call to getEarlyResult is forwarded to the managed EarlyResult, and the boolean
		/// comes back unchanged.
		/// </summary>
		static bool n_GetEarlyResult (IntPtr jnienv, IntPtr native__this)
		{
			IMustRemainInBackground __this = global::Java.Lang.Object.GetObject<IMustRemainInBackground> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EarlyResult;
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached after the first read, but each read still calls Java's
		/// getEarlyResult, so the value follows the Java object's current state.
		/// </summary>
		IntPtr id_getEarlyResult;
		public bool EarlyResult {
			get {
				if (id_getEarlyResult == IntPtr.Zero)
					id_getEarlyResult = JNIEnv.GetMethodID (class_ref, "getEarlyResult", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getEarlyResult);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getProcessingUpdates;
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// Forwards a Java getProcessingUpdates call to the managed ProcessingUpdates property.
		/// </summary>
		static bool n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			IMustRemainInBackground __this = global::Java.Lang.Object.GetObject<IMustRemainInBackground> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProcessingUpdates;
		}
#pragma warning restore 0169

		IntPtr id_getProcessingUpdates;
		/// <summary>
		/// Looks up the method ID the same way as EarlyResult and calls Java's getProcessingUpdates
		/// on every read.
		/// </summary>
		public bool ProcessingUpdates {
			get {
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getProcessingUpdates);
			}
		}

#pragma warning disable 0169
		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// The request and result handles belong to the Java caller and are wrapped without taking
		/// ownership. The result arrives as a plain Java object.
		/// </summary>
		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			IMustRemainInBackground __this = global::Java.Lang.Object.GetObject<IMustRemainInBackground> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// The result is a plain Java.Lang.Object, so it gets its own local reference, which is
			// deleted once CallVoidMethod returns; the request goes in as its existing handle.
			// Deleting before the call would hand Java a reference that is no longer valid.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_result);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_result);
		}

#pragma warning disable 0169
		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		/// <summary>
		/// All three argument handles are borrowed from the Java caller and wrapped with
		/// DoNotTransfer before being passed to the managed OnFailure.
		/// </summary>
		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			IMustRemainInBackground __this = global::Java.Lang.Object.GetObject<IMustRemainInBackground> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// All three arguments are typed wrappers passed as their existing handles, so unlike
			// OnSuccess no local reference is created or deleted here.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

	}
}
