/*
 * Lets managed code call a Java object that implements the Java Manager interface, and lets Java
 * call back into a managed IManager. The constructor checks the handle's class, then keeps a
 * global reference to the object's runtime class. Each managed member looks up its Java method ID
 * against that reference on first use and caches it in an instance field. Managed-to-Java calls
 * pack their arguments into a stack-allocated JValue array and go through JNIEnv. Each static n_
 * method works the other way: it turns raw handles into managed objects and forwards them to the
 * IManager, reached through a delegate that its Get...Handler method builds once and keeps in a
 * static field.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;
namespace IO.Prisavio.Client
{
	/// <summary>
	/// Wraps a Java object that implements io/prisavio/client/Manager when no managed type exists
	/// for it, so calls go to Java through JNI.
	/// </summary>
	[Register ("io/prisavio/client/Manager", DoNotGenerateAcw=true)]
	internal class IManagerInvoker : Java.Lang.Object, IManager, ILogProvider {

		/// <summary>
		/// Resolved when the type is initialized and used by Validate to check that an incoming
		/// handle implements the Manager interface, as opposed to class_ref, which holds the
		/// object's own runtime class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Manager");

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID below is looked
		/// up against it. It is created in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Returns the handle as an IManager; transfer decides whether ownership of the JNI
		/// reference passes to the result.
		/// </summary>
		public static new IManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) call, so a handle of the wrong class is rejected
		/// before the base class takes it over. For example, a handle to a java.lang.String throws
		/// an InvalidCastException naming java.lang.String and io.prisavio.client.Manager.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Manager"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base releases the object handle. Zeroing the
		/// field makes a second Dispose skip the delete instead of freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only for the current JNI frame.
		/// It is promoted to a global reference that lasts as long as this wrapper, and the local
		/// one is deleted at once so it does not take up a slot in the local reference table.
		/// </summary>
		public IManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Supplies the base class with the runtime class held in class_ref rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IManagerInvoker); }
		}


#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to getClient on a managed implementation; it is built on the
		/// first GetGetClientHandler call and reused afterwards.
		/// </summary>
		static Delegate cb_getClient;
		static Delegate GetGetClientHandler ()
		{
			if (cb_getClient == null)
				cb_getClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClient);
			return cb_getClient;
		}

		/// <summary>
		/// Wraps the Java 'this' handle as an IManager without taking ownership, since the Java
		/// caller still owns it. The Client value goes back as a new local reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetClient (IntPtr jnienv, IntPtr native__this)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Client);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Client read, then holds the getClient method ID. A JNI method ID
		/// stays valid while its class is loaded, so one lookup serves every later call on this
		/// instance.
		/// </summary>
		IntPtr id_getClient;
		public IClient Client {
			get {
				if (id_getClient == IntPtr.Zero)
					id_getClient = JNIEnv.GetMethodID (class_ref, "getClient", "()Lio/prisavio/client/Client;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, which takes over releasing it, so no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<IClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getClient), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_options_Lio_prisavio_client_Request_;
		static Delegate GetOptions_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_options_Lio_prisavio_client_Request_ == null)
				cb_options_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Options_Lio_prisavio_client_Request_);
			return cb_options_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// The receiver and request handles both belong to the Java caller, so both are wrapped
		/// with DoNotTransfer. The resulting options go back as a fresh local reference.
		/// </summary>
		static IntPtr n_Options_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Options (request));
		}
#pragma warning restore 0169

		IntPtr id_options_Lio_prisavio_client_Request_;
		public unsafe global::IO.Prisavio.Client.IRequestOptions Options (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_options_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_options_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/RequestOptions;");
			// One slot per Java parameter, kept on the stack for this call only. The request goes
			// in as its existing handle, so no extra reference is created or deleted here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_options_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_process_Lio_prisavio_client_Request_;
		static Delegate GetProcess_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_process_Lio_prisavio_client_Request_ == null)
				cb_process_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Process_Lio_prisavio_client_Request_);
			return cb_process_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// A Java call to process lands here, and the managed implementation's boolean is returned
		/// as the jboolean result.
		/// </summary>
		static bool n_Process_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return __this.Process (request);
		}
#pragma warning restore 0169

		IntPtr id_process_Lio_prisavio_client_Request_;
		public unsafe bool Process (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_process_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_process_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "process", "(Lio/prisavio/client/Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_process_Lio_prisavio_client_Request_, __args);
		}

#pragma warning disable 0169
		static Delegate cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
		static Delegate GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ == null)
				cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_);
			return cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
		}

		/// <summary>
		/// Wraps all four incoming handles without taking ownership. On the managed side the action
		/// is typed only as java.lang.Object, even though the Java signature names an Action.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequestHandlerOnRequest _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandlerOnRequest> (native__callback, JniHandleOwnership.DoNotTransfer);
			return __this.RequestFor (action, requestCode, _callback);
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
		/// <summary>
		/// Calls Java's requestFor with the action, a boxed Long request code and a callback, and
		/// returns the boolean Java gives back.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::IO.Prisavio.Client.IRequestHandlerOnRequest callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Lio/prisavio/client/RequestHandlerOnRequest;)Z");
			// The action is a plain Java.Lang.Object, so it gets a new local reference that is
			// deleted after the call; requestCode and callback go in as their existing handles.
			// The delete has to wait until CallBooleanMethod returns, because Java reads the
			// reference during the call.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_action);
			__args [1] = new JValue (requestCode);
			__args [2] = new JValue (callback);
			// The result is held in __ret so native_action can be released before returning.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_, __args);
			JNIEnv.DeleteLocalRef (native_action);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_getLog;
		static Delegate GetGetLogHandler ()
		{
			if (cb_getLog == null)
				cb_getLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);
			return cb_getLog;
		}

		/// <summary>
		/// Forwards a Java getLog call to the managed Log property and returns the logger as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Log);
		}
#pragma warning restore 0169

		IntPtr id_getLog;
		public global::IO.Prisavio.Client.ILogger Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				// The Java signature returns a Logger. It is wrapped as ILogger, and the wrapper
				// takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getProcessing;
		static Delegate GetGetProcessingHandler ()
		{
			if (cb_getProcessing == null)
				cb_getProcessing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessing);
			return cb_getProcessing;
		}

		static bool n_GetProcessing (IntPtr jnienv, IntPtr native__this)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Processing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the method ID is cached. Each read of Processing calls Java's getProcessing again,
		/// so the value follows the Java object's current state.
		/// </summary>
		IntPtr id_getProcessing;
		public bool Processing {
			get {
				if (id_getProcessing == IntPtr.Zero)
					id_getProcessing = JNIEnv.GetMethodID (class_ref, "getProcessing", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getProcessing);
			}
		}

#pragma warning disable 0169
		static Delegate cb_iterator;
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Iterator result is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		public global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			// The returned java.util.Iterator handle passes to the IIterator wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_processed;
		static Delegate GetProcessedHandler ()
		{
			if (cb_processed == null)
				cb_processed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Processed);
			return cb_processed;
		}

		static IntPtr n_Processed (IntPtr jnienv, IntPtr native__this)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed IList into a local java.util.List
			// reference for the Java caller.
			return JavaList<global::IO.Prisavio.Client.IProcessed>.ToLocalJniHandle (__this.Processed ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java interface has two overloads named processed. This field holds the ID of the
		/// no-argument one, whose signature "()Ljava/util/List;" differs from the String
		/// overload's, so each overload keeps its own cached ID.
		/// </summary>
		IntPtr id_processed;
		public IList<global::IO.Prisavio.Client.IProcessed> Processed ()
		{
			if (id_processed == IntPtr.Zero)
				id_processed = JNIEnv.GetMethodID (class_ref, "processed", "()Ljava/util/List;");
			// FromJniHandle takes over the returned local reference and exposes the Java list as
			// an IList of IProcessed.
			return JavaList<global::IO.Prisavio.Client.IProcessed>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_processed_Ljava_lang_String_;
		static Delegate GetProcessed_Ljava_lang_String_Handler ()
		{
			if (cb_processed_Ljava_lang_String_ == null)
				cb_processed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Processed_Ljava_lang_String_);
			return cb_processed_Ljava_lang_String_;
		}

		static IntPtr n_Processed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string argument into a managed string without taking ownership of its
			// handle.
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Processed (requestId));
		}
#pragma warning restore 0169

		IntPtr id_processed_Ljava_lang_String_;
		public unsafe global::IO.Prisavio.Client.IProcessed Processed (string requestId)
		{
			if (id_processed_Ljava_lang_String_ == IntPtr.Zero)
				id_processed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;");
			// NewString creates a Java string as a local reference. It must outlive
			// CallObjectMethod, so it is deleted only after the result has been wrapped. For
			// example, Processed("r1") creates one Java string, passes it as the single argument,
			// wraps the returned Processed and then deletes that string.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestId);
			global::IO.Prisavio.Client.IProcessed __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_requested;
		static Delegate GetRequestedHandler ()
		{
			if (cb_requested == null)
				cb_requested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Requested);
			return cb_requested;
		}

		static IntPtr n_Requested (IntPtr jnienv, IntPtr native__this)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of requests into a local java.util.List reference for the
			// Java caller.
			return JavaList<global::IO.Prisavio.Client.IRequest>.ToLocalJniHandle (__this.Requested ());
		}
#pragma warning restore 0169

		IntPtr id_requested;
		/// <summary>
		/// Looks up the no-argument requested overload, which returns a java.util.List, separately
		/// from the String overload below.
		/// </summary>
		public IList<global::IO.Prisavio.Client.IRequest> Requested ()
		{
			if (id_requested == IntPtr.Zero)
				id_requested = JNIEnv.GetMethodID (class_ref, "requested", "()Ljava/util/List;");
			return JavaList<global::IO.Prisavio.Client.IRequest>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_requested_Ljava_lang_String_;
		static Delegate GetRequested_Ljava_lang_String_Handler ()
		{
			if (cb_requested_Ljava_lang_String_ == null)
				cb_requested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Requested_Ljava_lang_String_);
			return cb_requested_Ljava_lang_String_;
		}

		static IntPtr n_Requested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			IManager __this = global::Java.Lang.Object.GetObject<IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Requested (requestId));
		}
#pragma warning restore 0169

		IntPtr id_requested_Ljava_lang_String_;
		public unsafe global::IO.Prisavio.Client.IRequest Requested (string requestId)
		{
			if (id_requested_Ljava_lang_String_ == IntPtr.Zero)
				id_requested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;");
			// Works the same way as Processed(string): create a Java string for the ID, make the
			// call, wrap the returned Request, then delete the string's local reference.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestId);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			return __ret;
		}

	}
}
