/*
 * Lets C# code call a Java object of class io/prisavio/client/RequestHandler through
 * IRequestHandler, and gives Java a way to call back into a managed IRequestHandler. The
 * constructor checks the handle against the class found when the type loads, then keeps a global
 * reference to the object's own runtime class. Each outgoing method looks up its JNI method ID on
 * that class the first time it is called, caches it, and passes its arguments in a stack-allocated
 * JValue array. On the incoming side, each Get…Handler builds and caches a delegate over a static
 * n_… method. That method turns the raw handles back into managed wrappers and calls the interface
 * method. Dispose releases the global class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {
	[global::Android.Runtime.Register ("io/prisavio/client/RequestHandler", DoNotGenerateAcw=true)]
	internal class IRequestHandlerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IRequestHandler {

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, not the interface, so
		/// method IDs resolve against the implementing class. It is set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle typed as IRequestHandler; transfer says
		/// whether the peer takes ownership of the passed reference.
		/// </summary>
		public static new global::IO.Prisavio.Client.IRequestHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object that is not an instance of
		/// RequestHandler fails with InvalidCastException before any peer exists. The message names
		/// the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.RequestHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal; zeroing it makes a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame.
		/// Promoting it to a global reference lets later calls from any thread use it, and deleting
		/// the local copy keeps it from piling up in the local reference table.
		/// </summary>
		public IRequestHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for incoming onAbort calls. It stays null until the handler getter first runs
		/// and is then reused for every call.
		/// </summary>
		static Delegate? cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal type matches the JNI descriptor used by OnAbort: environment, this, a
		/// Request object, a boolean and a Failure object, returning void.
		/// </summary>
		static Delegate GetOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_Handler ()
		{
			if (cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ == null)
				cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_OnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_);
			return cb_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
		}

		/// <summary>
		/// The arguments are wrapped with DoNotTransfer because the references belong to the
		/// calling JNI frame and must not be released by the wrappers. The boolean arrives already
		/// marshalled and is passed straight through.
		/// </summary>
		static void n_OnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, bool aborted, IntPtr native_failure)
		{
			global::IO.Prisavio.Client.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAbort (request, aborted, failure);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onAbort method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_;
		public unsafe void OnAbort (global::IO.Prisavio.Client.IRequest? request, bool aborted, global::IO.Prisavio.Client.IFailure? failure)
		{
			if (id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V");
			// The slot order must match the descriptor exactly: request in slot 0, aborted as a
			// JNI boolean in slot 1, failure in slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request);
			__args [1] = new JValue (aborted);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod  (Handle, id_onAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onComplete calls; this and the two members below carry
		/// Obsolete, while OnComplete itself does not.
		/// </summary>
		[Obsolete]
		static Delegate? cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Unlike manager and request, p1 (a boxed java.lang.Long) and produced stay nullable and
		/// are passed on as they arrive.
		/// </summary>
		[Obsolete]
		static void n_OnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_p1, IntPtr native_request, IntPtr native_produced)
		{
			global::IO.Prisavio.Client.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? produced = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_produced, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (manager, p1, request, produced);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onComplete method ID, filled on first call.
		/// </summary>
		IntPtr id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnComplete (global::IO.Prisavio.Client.IManager? manager, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.IRequest? request, global::Java.Lang.Object? produced)
		{
			if (id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Four object slots in descriptor order: Manager, Long, Request, Object.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (request);
			__args [3] = new JValue (produced);
			JNIEnv.CallVoidMethod  (Handle, id_onComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onFinal calls. It uses the same four-reference marshal
		/// shape as onComplete.
		/// </summary>
		static Delegate? cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same unwrapping as n_OnComplete, with the same nullability for p1 and produced, but it
		/// dispatches to OnFinal.
		/// </summary>
		static void n_OnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_p1, IntPtr native_request, IntPtr native_produced)
		{
			global::IO.Prisavio.Client.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? produced = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_produced, JniHandleOwnership.DoNotTransfer);
			__this.OnFinal (manager, p1, request, produced);
		}
#pragma warning restore 0169

		IntPtr id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_;
		/// <summary>
		/// Same argument layout as OnComplete but bound to the Java method named onFinal.
		/// </summary>
		public unsafe void OnFinal (global::IO.Prisavio.Client.IManager? manager, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.IRequest? request, global::Java.Lang.Object? produced)
		{
			if (id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (request);
			__args [3] = new JValue (produced);
			JNIEnv.CallVoidMethod  (Handle, id_onFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_Handler ()
		{
			if (cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ == null)
				cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_);
			return cb_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is converted to a .NET string with GetString, without taking ownership
		/// of the incoming reference.
		/// </summary>
		static void n_OnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_update)
		{
			global::IO.Prisavio.Client.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			string? update = JNIEnv.GetString (native_update, JniHandleOwnership.DoNotTransfer);
			__this.OnProcessing (request, update!);
		}
#pragma warning restore 0169

		IntPtr id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_;
		/// <summary>
		/// The Java-side string is created here rather than passed as a managed object, because
		/// JValue slots hold JNI references.
		/// </summary>
		public unsafe void OnProcessing (global::IO.Prisavio.Client.IRequest? request, string update)
		{
			if (id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ == IntPtr.Zero)
				id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V");
			// NewString yields a local reference, which is deleted right after the call. Otherwise
			// repeated calls from a managed thread that never returns to Java would keep filling
			// the local reference table.
			IntPtr native_update = JNIEnv.NewString (update);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (native_update);
			JNIEnv.CallVoidMethod  (Handle, id_onProcessing_Lio_prisavio_client_Request_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_update);
		}

		/// <summary>
		/// Cached delegate for incoming onRequest calls; the marshal shape is environment, this and
		/// one object.
		/// </summary>
		static Delegate? cb_onRequest_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetOnRequest_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_onRequest_Lio_prisavio_client_Request_ == null)
				cb_onRequest_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRequest_Lio_prisavio_client_Request_);
			return cb_onRequest_Lio_prisavio_client_Request_;
		}

		static void n_OnRequest_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRequest (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onRequest method ID.
		/// </summary>
		IntPtr id_onRequest_Lio_prisavio_client_Request_;
		public unsafe void OnRequest (global::IO.Prisavio.Client.IRequest? request)
		{
			if (id_onRequest_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_onRequest_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "onRequest", "(Lio/prisavio/client/Request;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			JNIEnv.CallVoidMethod  (Handle, id_onRequest_Lio_prisavio_client_Request_, __args);
		}

		/// <summary>
		/// Cached delegate for incoming onRequestOptions calls, taking a Request and a
		/// RequestOptions reference.
		/// </summary>
		static Delegate? cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
#pragma warning disable 0169
		static Delegate GetOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler ()
		{
			if (cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == null)
				cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_);
			return cb_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		}

		static void n_OnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_options)
		{
			global::IO.Prisavio.Client.IRequestHandler __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequestOptions options = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRequestOptions (request, options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onRequestOptions method ID.
		/// </summary>
		IntPtr id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		public unsafe void OnRequestOptions (global::IO.Prisavio.Client.IRequest? request, global::IO.Prisavio.Client.IRequestOptions? options)
		{
			if (id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == IntPtr.Zero)
				id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNIEnv.GetMethodID (class_ref, "onRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (options);
			JNIEnv.CallVoidMethod  (Handle, id_onRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_, __args);
		}

		/// <summary>
		/// Class looked up by name once at type initialization. In this class it is read only by
		/// Validate, to test a handle before the instance exists.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/RequestHandler");

		/// <summary>
		/// Reports the per-instance runtime class, which reads as zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestHandlerInvoker); }
		}
	}
}
