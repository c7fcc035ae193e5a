/*
 * Exposes a Java interface registered as ConfigManager to Android .NET code through JNI, and lets
 * managed objects implement it for Java callers. The interface declares Clobber, Process and
 * RequestFor and inherits the rest from IManager, ILogProvider, IIterable and IRequests.
 * IConfigManagerInvoker wraps an existing Java object. It checks the handle when it is constructed
 * and keeps a global reference to the object's runtime class. Each C# call looks up a Java method
 * ID once and calls it with marshalled arguments. For calls coming from Java, each static
 * Get…Handler returns a cached delegate over an n_ method, which turns raw handles into managed
 * objects and calls the managed implementation.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Object = Java.Lang.Object;

namespace IO.Prisavio.Client.Config
{
	// The third argument names the invoker type the runtime uses when a Java object of this
	// interface reaches managed code and has no managed peer yet.
	[Register("io/prisavio/client/config/ConfigManager", "", "IO.Prisavio.Client.Config.IConfigManagerInvoker")]
	#pragma warning disable CA1711
	public partial interface IConfigManager : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::IO.Prisavio.Client.IManager, global::IO.Prisavio.Client.ILogProvider, global::Java.Lang.IIterable, global::IO.Prisavio.Client.IRequests
	{

		/// <summary>
		/// The third string names the static handler and the assembly that the runtime uses to
		/// reach a managed implementation, so renaming GetClobber_…_Handler or the assembly without
		/// updating this string breaks Java-to-managed calls.
		/// </summary>
		[Register ("clobber", "(Lio/prisavio/client/domain/PrisavioCredentials;)Lio/prisavio/client/domain/PrisavioCredentials;", "GetClobber_Lio_prisavio_client_domain_PrisavioCredentials_Handler:IO.Prisavio.Client.Config.IConfigManagerInvoker, prisavio-client-xamarin")]
		IO.Prisavio.Client.Domain.PrisavioCredentials? Clobber (IO.Prisavio.Client.Domain.PrisavioCredentials? credentials);

		[Register ("process", "(Lio/prisavio/client/Request;)Z", "GetProcess_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.Config.IConfigManagerInvoker, prisavio-client-xamarin")]
		bool Process (global::IO.Prisavio.Client.IRequest? request);

		/// <summary>
		/// Java's requestFor is overloaded: this one takes ConfigAction, the one inherited from
		/// IManager takes Action, and the JNI signature strings are what keep the two apart.
		/// </summary>
		[Register ("requestFor", "(Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;Lio/prisavio/client/RequestHandlerOnRequest;)Z", "GetRequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_Handler:IO.Prisavio.Client.Config.IConfigManagerInvoker, prisavio-client-xamarin")]
		bool RequestFor (global::IO.Prisavio.Client.Config.IConfigAction? action, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.IRequestHandlerOnRequest? callback);
	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java-side class is produced for this invoker, because it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigManager", DoNotGenerateAcw=true)]
	internal class IConfigManagerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Config.IConfigManager {
		/// <summary>
		/// Resolved once in the static initializer and used only by Validate to test instances
		/// against the interface; it is not released in Dispose.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigManager");

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class,
		/// matching the class that every method ID below is resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfigManagerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual class, owned by this instance: it is
		/// created in the constructor and deleted in Dispose, and every GetMethodID lookup below
		/// depends on it being non-zero.
		/// </summary>
		IntPtr class_ref;


		/// <summary>
		/// Goes through Java.Lang.Object.GetObject, so an existing managed peer for the handle is
		/// reused when there is one; transfer decides whether the caller's reference is taken over
		/// or left alone.
		/// </summary>
		public static global::IO.Prisavio.Client.Config.IConfigManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException, naming both class names,
		/// before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.ConfigManager"));
			return handle;
		}

		/// <summary>
		/// The zero check plus the reset to IntPtr.Zero make a second Dispose skip DeleteGlobalRef
		/// instead of releasing the same reference twice; the base class is disposed last, after
		/// the class reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate checks the handle, the base constructor takes it per transfer,
		/// and only then is Handle valid for GetObjectClass.
		/// </summary>
		public IConfigManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would lapse when the current JNI frame
			// ends, so it is promoted to a global reference and the local one is deleted right
			// away to keep the local reference table small.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the marshalling delegate so CreateDelegate normally runs once per process for
		/// this method; the same lazy pattern is used for every cb_ field below.
		/// </summary>
		static Delegate? cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Clobber; the runtime calls it when binding a managed
		/// implementation, and it hands back a delegate over n_Clobber….
		/// </summary>
		static Delegate GetClobber_Lio_prisavio_client_domain_PrisavioCredentials_Handler ()
		{
			if (cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ == null)
				cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Clobber_Lio_prisavio_client_domain_PrisavioCredentials_);
			return cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_;
		}

		/// <summary>
		/// Entry point when Java calls clobber on a managed implementation: DoNotTransfer leaves
		/// both incoming references owned by Java, and the managed result is returned as a fresh
		/// local handle for Java to own.
		/// </summary>
		static IntPtr n_Clobber_Lio_prisavio_client_domain_PrisavioCredentials_ (IntPtr jnienv, IntPtr native__this, IntPtr native_credentials)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.Domain.PrisavioCredentials? credentials = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PrisavioCredentials> (native_credentials, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clobber (credentials));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, filled on the first call and reused afterwards; it comes from
		/// class_ref, so it targets the wrapped object's own class.
		/// </summary>
		IntPtr id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_;
		public unsafe global::IO.Prisavio.Client.Domain.PrisavioCredentials? Clobber (global::IO.Prisavio.Client.Domain.PrisavioCredentials? credentials)
		{
			if (id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ == IntPtr.Zero)
				id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ = JNIEnv.GetMethodID (class_ref, "clobber", "(Lio/prisavio/client/domain/PrisavioCredentials;)Lio/prisavio/client/domain/PrisavioCredentials;");
			// Arguments go in a one-element stack array, so no heap allocation is made per call;
			// the JValue carries the credentials object's handle, or a null reference when
			// credentials is null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (credentials);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, which releases it, so nothing is deleted explicitly here.
			global::IO.Prisavio.Client.Domain.PrisavioCredentials? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PrisavioCredentials> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate? cb_process_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetProcess_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_process_Lio_prisavio_client_Request_ == null)
				cb_process_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Process_Lio_prisavio_client_Request_);
			return cb_process_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// A jboolean result needs no handle conversion, so the managed bool from Process is
		/// returned to Java as it is.
		/// </summary>
		static bool n_Process_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (request);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved lazily against the signature (Lio/prisavio/client/Request;)Z, like the other
		/// id_ fields.
		/// </summary>
		IntPtr id_process_Lio_prisavio_client_Request_;
		public unsafe bool Process (global::IO.Prisavio.Client.IRequest? request)
		{
			if (id_process_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_process_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "process", "(Lio/prisavio/client/Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_process_Lio_prisavio_client_Request_, __args);
			return __ret;
		}

		static Delegate? cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ == null)
				cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_);
			return cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
		}

		/// <summary>
		/// Handles all four incoming references: action as IConfigAction, p1 as a boxed
		/// java.lang.Long (so it can be null), and the callback, each without taking ownership.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_p1, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.Config.IConfigAction? action = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigAction> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequestHandlerOnRequest? _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandlerOnRequest> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (action, p1, _callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
		/// <summary>
		/// Passes three JValues in the order of the Java signature: action, p1, callback.
		/// Reordering them would mismatch the parameter types the method ID expects.
		/// </summary>
		public unsafe bool RequestFor (global::IO.Prisavio.Client.Config.IConfigAction? action, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.IRequestHandlerOnRequest? callback)
		{
			if (id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;Lio/prisavio/client/RequestHandlerOnRequest;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (action);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (callback);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_, __args);
			return __ret;
		}

		static Delegate? cb_getClient;
#pragma warning disable 0169
		static Delegate GetGetClientHandler ()
		{
			if (cb_getClient == null)
				cb_getClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClient);
			return cb_getClient;
		}

		/// <summary>
		/// Casts to IManager because Client comes from that inherited interface; the same
		/// cast-to-declaring-interface step is used for Options, Log, Processing, Iterator,
		/// Processed and Requested below.
		/// </summary>
		static IntPtr n_GetClient (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IManager) __this).Client);
		}
#pragma warning restore 0169

		IntPtr id_getClient;
		/// <summary>
		/// Unlike Log, the result is marked non-null with the null-forgiving operator, so a null
		/// returned from Java would not be caught here and would surface later at the caller.
		/// </summary>
		public global::IO.Prisavio.Client.IClient Client {
			get {
				if (id_getClient == IntPtr.Zero)
					id_getClient = JNIEnv.GetMethodID (class_ref, "getClient", "()Lio/prisavio/client/Client;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getClient), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_options_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetOptions_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_options_Lio_prisavio_client_Request_ == null)
				cb_options_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Options_Lio_prisavio_client_Request_);
			return cb_options_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Converts the incoming request handle without ownership, calls IManager.Options, and
		/// returns the options object to Java as a new local handle.
		/// </summary>
		static IntPtr n_Options_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IManager) __this).Options (request));
		}
#pragma warning restore 0169

		IntPtr id_options_Lio_prisavio_client_Request_;
		/// <summary>
		/// Maps to options(Request) and returns RequestOptions; the `!` treats the Java result as
		/// never null.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequestOptions Options (global::IO.Prisavio.Client.IRequest? request)
		{
			if (id_options_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_options_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/RequestOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			global::IO.Prisavio.Client.IRequestOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_options_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate? cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ == null)
				cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_);
			return cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
		}

		/// <summary>
		/// The Action overload arrives as a plain Java.Lang.Object because that is the managed
		/// parameter type of IManager.RequestFor, so no interface-specific cast is applied to
		/// action.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequestHandlerOnRequest? _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandlerOnRequest> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::IO.Prisavio.Client.IManager) __this).RequestFor (action, requestCode, _callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_;
		/// <summary>
		/// Unlike the other outbound calls, action is first turned into a new local reference with
		/// ToLocalJniHandle and passed as a raw handle; the local reference is deleted after the
		/// call returns.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object? action, global::Java.Lang.Long? requestCode, global::IO.Prisavio.Client.IRequestHandlerOnRequest? callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Lio/prisavio/client/RequestHandlerOnRequest;)Z");
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_action);
			__args [1] = new JValue (requestCode);
			__args [2] = new JValue (callback);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_, __args);
			JNIEnv.DeleteLocalRef (native_action);
			return __ret;
		}

		static Delegate? cb_getLog;
#pragma warning disable 0169
		static Delegate GetGetLogHandler ()
		{
			if (cb_getLog == null)
				cb_getLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);
			return cb_getLog;
		}

		/// <summary>
		/// Casts to ILogProvider, the interface that declares Log, and returns the logger as a
		/// local handle, which may be null.
		/// </summary>
		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.ILogProvider) __this).Log);
		}
#pragma warning restore 0169

		IntPtr id_getLog;
		/// <summary>
		/// Nullable, unlike Client: a null from getLog is passed through unchanged, because
		/// GetObject is not followed by `!` here.
		/// </summary>
		public global::IO.Prisavio.Client.ILogger? Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getProcessing;
#pragma warning disable 0169
		static Delegate GetGetProcessingHandler ()
		{
			if (cb_getProcessing == null)
				cb_getProcessing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessing);
			return cb_getProcessing;
		}

		/// <summary>
		/// Reads the IRequests.Processing property and returns it straight to Java as a boolean.
		/// </summary>
		static bool n_GetProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::IO.Prisavio.Client.IRequests) __this).Processing;
		}
#pragma warning restore 0169

		IntPtr id_getProcessing;
		/// <summary>
		/// Maps to the Java getter getProcessing()Z; the result is fetched from Java on every read
		/// and not cached.
		/// </summary>
		public bool Processing {
			get {
				if (id_getProcessing == IntPtr.Zero)
					id_getProcessing = JNIEnv.GetMethodID (class_ref, "getProcessing", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getProcessing);
			}
		}

		static Delegate? cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Needed because the interface also extends Java.Lang.IIterable, so Java's iterator() call
		/// can land on a managed implementation; the iterator is returned as a new local handle.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		/// <summary>
		/// Returns a Java iterator over the wrapped object; the `!` treats a null result as
		/// impossible.
		/// </summary>
		public global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterator), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_processed;
#pragma warning disable 0169
		static Delegate GetProcessedHandler ()
		{
			if (cb_processed == null)
				cb_processed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Processed);
			return cb_processed;
		}

		/// <summary>
		/// JavaList&lt;IProcessed&gt;.ToLocalJniHandle turns the managed list returned by
		/// Processed() into a Java list handle.
		/// </summary>
		static IntPtr n_Processed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::IO.Prisavio.Client.IProcessed>.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Processed ());
		}
#pragma warning restore 0169

		IntPtr id_processed;
		/// <summary>
		/// JavaList.FromJniHandle wraps the returned java.util.List and takes over its local
		/// reference; the result may be null, and the one-argument overload below is a separate
		/// Java method with its own ID.
		/// </summary>
		public global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed>? Processed ()
		{
			if (id_processed == IntPtr.Zero)
				id_processed = JNIEnv.GetMethodID (class_ref, "processed", "()Ljava/util/List;");
			return JavaList<global::IO.Prisavio.Client.IProcessed>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_processed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessed_Ljava_lang_String_Handler ()
		{
			if (cb_processed_Ljava_lang_String_ == null)
				cb_processed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Processed_Ljava_lang_String_);
			return cb_processed_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string without taking ownership of the
		/// Java reference, then looks up a single processed entry by that ID.
		/// </summary>
		static IntPtr n_Processed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Processed (requestId));
		}
#pragma warning restore 0169

		IntPtr id_processed_Ljava_lang_String_;
		/// <summary>
		/// NewString makes a local Java string for requestId, which is passed as a raw handle and
		/// deleted after the call; the TransferLocalRef result is read before that delete.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IProcessed? Processed (string? requestId)
		{
			if (id_processed_Ljava_lang_String_ == IntPtr.Zero)
				id_processed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestId);
			global::IO.Prisavio.Client.IProcessed? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			return __ret;
		}

		static Delegate? cb_requested;
#pragma warning disable 0169
		static Delegate GetRequestedHandler ()
		{
			if (cb_requested == null)
				cb_requested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Requested);
			return cb_requested;
		}

		/// <summary>
		/// Same list conversion as n_Processed, but for the IRequest list from Requested().
		/// </summary>
		static IntPtr n_Requested (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::IO.Prisavio.Client.IRequest>.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Requested ());
		}
#pragma warning restore 0169

		IntPtr id_requested;
		/// <summary>
		/// Wraps the java.util.List returned by requested() in the same way as Processed(), and the
		/// result may be null.
		/// </summary>
		public global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest>? Requested ()
		{
			if (id_requested == IntPtr.Zero)
				id_requested = JNIEnv.GetMethodID (class_ref, "requested", "()Ljava/util/List;");
			return JavaList<global::IO.Prisavio.Client.IRequest>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_requested_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequested_Ljava_lang_String_Handler ()
		{
			if (cb_requested_Ljava_lang_String_ == null)
				cb_requested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Requested_Ljava_lang_String_);
			return cb_requested_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string and returns the matching request as a local handle; a
		/// null managed result is passed back to Java as a null handle.
		/// </summary>
		static IntPtr n_Requested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Requested (requestId));
		}
#pragma warning restore 0169

		IntPtr id_requested_Ljava_lang_String_;
		/// <summary>
		/// Mirrors Processed(string): the string goes in as a temporary local reference that is
		/// freed after the call, and the request object that comes back is owned through
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequest? Requested (string? requestId)
		{
			if (id_requested_Ljava_lang_String_ == IntPtr.Zero)
				id_requested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestId);
			global::IO.Prisavio.Client.IRequest? __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_requestId);
			return __ret;
		}

	}
}
