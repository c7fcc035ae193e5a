/*
 * Wraps a Java options object so .NET code can build it and read its settings. The two
 * constructors create the Java instance through JNI: one passes 15 values and the other passes 17,
 * adding Kotlin's default-arguments mask and marker. Each property calls the matching Java getter
 * through a JNI method ID that is looked up once and then cached in a static field. Each
 * overridable getter also has a callback pair (a cached delegate and an n_Get method), so Java can
 * call back into a .NET subclass that overrides the property. A getter works only after a
 * constructor has set Handle.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace IO.Prisavio.Client {
	public partial class ClientOptions : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=15 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness'] and parameter[10][@type='io.prisavio.client.ClientCompatibility'] and parameter[11][@type='java.lang.Boolean'] and parameter[12][@type='long'] and parameter[13][@type='java.lang.Long'] and parameter[14][@type='io.prisavio.client.meta.StatsOptions'] and parameter[15][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;Z)V", "")]
		public unsafe ClientOptions (global::Android.Content.Context context, global::IO.Prisavio.Client.Domain.Integrator integrator, global::Android.Content.ComponentName? activityToResume, global::Android.OS.Handler? handler, global::IO.Prisavio.Client.LogOptions? logOptions, global::IO.Prisavio.Client.IFailureHandler? failureHandler, global::IO.Prisavio.Client.IRequestHandler? requestHandler, global::IO.Prisavio.Client.IClientHandler? clientHandler, global::IO.Prisavio.Client.ClientStickiness? stickiness, global::IO.Prisavio.Client.ClientCompatibility? compatibility, global::Java.Lang.Boolean? resumed, long resumedDeadline, global::Java.Lang.Long? switchBackTimeout, global::IO.Prisavio.Client.Meta.StatsOptions statsOptions, bool threadNaming)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached to this object, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// In this JNI signature Z is a primitive boolean and J is a primitive long, and the
			// types appear in parameter order. The signature must match the __args slots one for
			// one, or the Java constructor gets the wrong values.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;Z)V";
			// There is one stack slot per parameter (15 in all). The array lives only for the
			// duration of this constructor call.
			JValue* __args = stackalloc JValue [15];
			// Slot index is the parameter position minus one, and the order must follow the
			// signature above.
			__args [0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			__args [4] = new JValue (logOptions);
			__args [5] = new JValue (failureHandler);
			__args [6] = new JValue (requestHandler);
			__args [7] = new JValue (clientHandler);
			__args [8] = new JValue (stickiness);
			__args [9] = new JValue (compatibility);
			__args [10] = new JValue (resumed);
			// resumedDeadline fills the primitive long J slot, while switchBackTimeout in the next
			// slot is a boxed java.lang.Long and may be null.
			__args [11] = new JValue (resumedDeadline);
			__args [12] = new JValue (switchBackTimeout);
			__args [13] = new JValue (statsOptions);
			// threadNaming is passed as the primitive boolean Z at the end of the signature.
			__args [14] = new JValue (threadNaming);
			// When the object is a subclass of ClientOptions, the instance is created from the
			// runtime type so the Java side matches that subclass. This path does not use the
			// cached ClientOptions constructor ID and returns early.
			if (GetType () != typeof (ClientOptions)) {
				// StartCreateInstance returns a local reference, and TransferLocalRef hands
				// ownership of that reference to SetHandle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation has two steps: the handle is stored first, and then
				// FinishCreateInstance completes it with the same signature and arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// A zero ID means the constructor has not been looked up yet. It is resolved against
			// class_ref on first use and then reused.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;Z)V");
			// When the type is exactly ClientOptions, the instance is created from class_ref and
			// the cached constructor ID.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z, __args);
			// Each reference argument is kept reachable until after the JNI call so the Java
			// object behind its __args slot stays valid. resumedDeadline and threadNaming are
			// plain values and need no KeepAlive.
			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			GC.KeepAlive (logOptions);
			GC.KeepAlive (failureHandler);
			GC.KeepAlive (requestHandler);
			GC.KeepAlive (clientHandler);
			GC.KeepAlive (stickiness);
			GC.KeepAlive (compatibility);
			GC.KeepAlive (resumed);
			GC.KeepAlive (switchBackTimeout);
			GC.KeepAlive (statsOptions);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=18 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness'] and parameter[10][@type='io.prisavio.client.ClientCompatibility'] and parameter[11][@type='java.lang.Boolean'] and parameter[12][@type='long'] and parameter[13][@type='java.lang.Long'] and parameter[14][@type='io.prisavio.client.meta.StatsOptions'] and parameter[15][@type='boolean'] and parameter[16][@type='int'] and parameter[17][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;ZILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe ClientOptions (global::Android.Content.Context context, global::IO.Prisavio.Client.Domain.Integrator integrator, global::Android.Content.ComponentName? activityToResume, global::Android.OS.Handler? handler, global::IO.Prisavio.Client.LogOptions? logOptions, global::IO.Prisavio.Client.IFailureHandler? failureHandler, global::IO.Prisavio.Client.IRequestHandler? requestHandler, global::IO.Prisavio.Client.IClientHandler? clientHandler, global::IO.Prisavio.Client.ClientStickiness? stickiness, global::IO.Prisavio.Client.ClientCompatibility? compatibility, global::Java.Lang.Boolean? resumed, long resumedDeadline, global::Java.Lang.Long? switchBackTimeout, global::IO.Prisavio.Client.Meta.StatsOptions statsOptions, bool threadNaming, int p15, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p16)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the same early exit used when a Java instance is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The signature adds I (int) and a DefaultConstructorMarker. Under Kotlin's
			// default-arguments convention, p15 is a bit mask in which bit n set means parameter
			// n+1 takes its default value. For example, p15 = 4 sets bit 2, so the third
			// parameter, activityToResume, uses its default.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;ZILkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// There are 17 slots: the 15 option values followed by the mask and the marker.
			JValue* __args = stackalloc JValue [17];
			__args [0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			__args [4] = new JValue (logOptions);
			__args [5] = new JValue (failureHandler);
			__args [6] = new JValue (requestHandler);
			__args [7] = new JValue (clientHandler);
			__args [8] = new JValue (stickiness);
			__args [9] = new JValue (compatibility);
			__args [10] = new JValue (resumed);
			__args [11] = new JValue (resumedDeadline);
			__args [12] = new JValue (switchBackTimeout);
			__args [13] = new JValue (statsOptions);
			__args [14] = new JValue (threadNaming);
			// p15 is passed as a plain int. Its bits refer to positions in the slots above, so
			// reordering parameters would change which ones get defaults.
			__args [15] = new JValue (p15);
			// The marker fills the last object slot of the signature, and its nullable type allows
			// null.
			__args [16] = new JValue (p16);
			if (GetType () != typeof (ClientOptions)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// This constructor has its own cached ID, separate from the 15-parameter constructor's
			// ID, because the signatures differ.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZILkotlin_jvm_internal_DefaultConstructorMarker_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZILkotlin_jvm_internal_DefaultConstructorMarker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;ZILkotlin/jvm/internal/DefaultConstructorMarker;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZILkotlin_jvm_internal_DefaultConstructorMarker_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZILkotlin_jvm_internal_DefaultConstructorMarker_, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			GC.KeepAlive (logOptions);
			GC.KeepAlive (failureHandler);
			GC.KeepAlive (requestHandler);
			GC.KeepAlive (clientHandler);
			GC.KeepAlive (stickiness);
			GC.KeepAlive (compatibility);
			GC.KeepAlive (resumed);
			GC.KeepAlive (switchBackTimeout);
			GC.KeepAlive (statsOptions);
			// The marker is kept alive like the other reference arguments, while p15, being an
			// int, needs no KeepAlive.
			GC.KeepAlive (p16);
		}

		/// <summary>
		/// This field caches the delegate that Java calls for getActivityToResume. The static field
		/// keeps one delegate alive for reuse instead of building a new one on each request.
		/// </summary>
		static Delegate cb_getActivityToResume;
		/// <summary>
		/// This method is named as the connector in the Register attribute of ActivityToResume. The
		/// delegate is created on the first call and returned from the cache afterwards.
		/// </summary>
		static Delegate GetGetActivityToResumeHandler ()
		{
			if (cb_getActivityToResume == null)
				cb_getActivityToResume = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetActivityToResume));
			return cb_getActivityToResume;
		}

		/// <summary>
		/// Java calls this method when it invokes getActivityToResume on an object whose .NET type
		/// overrides the property. It finds the .NET peer without taking ownership of native__this
		/// (DoNotTransfer), reads the virtual property so any override runs, and returns a new
		/// local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetActivityToResume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActivityToResume);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getActivityToResume' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.ComponentName? ActivityToResume {
			// The third Register argument names the connector method, which lets a .NET subclass
			// override this getter as seen from Java.
			[Register ("getActivityToResume", "()Landroid/content/ComponentName;", "GetGetActivityToResumeHandler")]
			get {
				// The ID is looked up on first access and cached, and only the virtual-call path
				// uses it.
				if (id_getActivityToResume == IntPtr.Zero)
					id_getActivityToResume = JNIEnv.GetMethodID (class_ref, "getActivityToResume", "()Landroid/content/ComponentName;");
				// If the runtime type equals ThresholdType, a normal virtual call is made.
				// Otherwise the getter calls ThresholdClass's implementation non-virtually, so a
				// .NET override that calls base does not dispatch back into itself. That branch
				// looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (JNIEnv.CallObjectMethod (Handle, id_getActivityToResume), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivityToResume", "()Landroid/content/ComponentName;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getApplication' and count(parameter)=0]"
		public unsafe global::Android.App.Application Application {
			// The connector is empty and the property is not virtual, so a .NET subclass cannot
			// override it for Java callers.
			[Register ("getApplication", "()Landroid/app/Application;", "")]
			get {
				if (id_getApplication == IntPtr.Zero)
					id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Landroid/app/Application;");
				// The call is always virtual. TransferLocalRef gives the returned local reference
				// to the wrapper that GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallObjectMethod (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getClientHandler callback, which is created on
		/// the first request.
		/// </summary>
		static Delegate cb_getClientHandler;
		static Delegate GetGetClientHandlerHandler ()
		{
			if (cb_getClientHandler == null)
				cb_getClientHandler = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetClientHandler));
			return cb_getClientHandler;
		}

		/// <summary>
		/// The callback returns the value of the virtual ClientHandler property, so a .NET override
		/// is what Java receives.
		/// </summary>
		static IntPtr n_GetClientHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClientHandler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getClientHandler' and count(parameter)=0]"
		public virtual unsafe global::IO.Prisavio.Client.IClientHandler? ClientHandler {
			// The Java getter returns the io.prisavio.client.ClientHandler type, which maps here
			// to the IClientHandler interface.
			[Register ("getClientHandler", "()Lio/prisavio/client/ClientHandler;", "GetGetClientHandlerHandler")]
			get {
				if (id_getClientHandler == IntPtr.Zero)
					id_getClientHandler = JNIEnv.GetMethodID (class_ref, "getClientHandler", "()Lio/prisavio/client/ClientHandler;");
				// GetObject is asked for the interface type, so the returned Java object is
				// exposed through IClientHandler. The two branches differ only in virtual versus
				// non-virtual dispatch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClientHandler> (JNIEnv.CallObjectMethod (Handle, id_getClientHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClientHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClientHandler", "()Lio/prisavio/client/ClientHandler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getCompatibility callback, reused after the first
		/// request.
		/// </summary>
		static Delegate cb_getCompatibility;
		static Delegate GetGetCompatibilityHandler ()
		{
			if (cb_getCompatibility == null)
				cb_getCompatibility = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCompatibility));
			return cb_getCompatibility;
		}

		/// <summary>
		/// This is the Java-to-.NET entry for getCompatibility. It resolves the peer without
		/// ownership and returns a fresh local reference to the property's value.
		/// </summary>
		static IntPtr n_GetCompatibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Compatibility);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getCompatibility' and count(parameter)=0]"
		public virtual unsafe global::IO.Prisavio.Client.ClientCompatibility? Compatibility {
			[Register ("getCompatibility", "()Lio/prisavio/client/ClientCompatibility;", "GetGetCompatibilityHandler")]
			get {
				// The method ID is resolved against class_ref once and then cached for later
				// virtual calls.
				if (id_getCompatibility == IntPtr.Zero)
					id_getCompatibility = JNIEnv.GetMethodID (class_ref, "getCompatibility", "()Lio/prisavio/client/ClientCompatibility;");
				// The exact threshold type uses a virtual call, while subclasses call
				// ThresholdClass's getter non-virtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (JNIEnv.CallObjectMethod (Handle, id_getCompatibility), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompatibility", "()Lio/prisavio/client/ClientCompatibility;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getFailureHandler callback.
		/// </summary>
		static Delegate cb_getFailureHandler;
		static Delegate GetGetFailureHandlerHandler ()
		{
			if (cb_getFailureHandler == null)
				cb_getFailureHandler = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFailureHandler));
			return cb_getFailureHandler;
		}

		/// <summary>
		/// The callback reads FailureHandler through the virtual property so an override in a .NET
		/// subclass is honoured.
		/// </summary>
		static IntPtr n_GetFailureHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FailureHandler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getFailureHandler' and count(parameter)=0]"
		public virtual unsafe global::IO.Prisavio.Client.IFailureHandler? FailureHandler {
			[Register ("getFailureHandler", "()Lio/prisavio/client/FailureHandler;", "GetGetFailureHandlerHandler")]
			get {
				// The cached ID is used only on the virtual path, while the non-virtual path
				// resolves its ID on each call.
				if (id_getFailureHandler == IntPtr.Zero)
					id_getFailureHandler = JNIEnv.GetMethodID (class_ref, "getFailureHandler", "()Lio/prisavio/client/FailureHandler;");
				// The returned Java object is exposed through the IFailureHandler interface.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler> (JNIEnv.CallObjectMethod (Handle, id_getFailureHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFailureHandler", "()Lio/prisavio/client/FailureHandler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getHandler callback. Its connector name is
		/// GetGetHandlerHandler because the property itself is named Handler.
		/// </summary>
		static Delegate cb_getHandler;
		static Delegate GetGetHandlerHandler ()
		{
			if (cb_getHandler == null)
				cb_getHandler = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetHandler));
			return cb_getHandler;
		}

		/// <summary>
		/// This callback returns the android.os.Handler held by the options, converted to a local
		/// JNI reference for Java.
		/// </summary>
		static IntPtr n_GetHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Handler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getHandler' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Handler? Handler {
			[Register ("getHandler", "()Landroid/os/Handler;", "GetGetHandlerHandler")]
			get {
				// The method ID is looked up once on first access and then reused.
				if (id_getHandler == IntPtr.Zero)
					id_getHandler = JNIEnv.GetMethodID (class_ref, "getHandler", "()Landroid/os/Handler;");
				// Same dispatch rule as the other getters: a virtual call for the threshold type,
				// otherwise a non-virtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallObjectMethod (Handle, id_getHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHandler", "()Landroid/os/Handler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getIntegrator' and count(parameter)=0]"
		public unsafe global::IO.Prisavio.Client.Domain.Integrator Integrator {
			// Like Application, this getter is not virtual and has no connector, so it has no
			// callback pair.
			[Register ("getIntegrator", "()Lio/prisavio/client/domain/Integrator;", "")]
			get {
				if (id_getIntegrator == IntPtr.Zero)
					id_getIntegrator = JNIEnv.GetMethodID (class_ref, "getIntegrator", "()Lio/prisavio/client/domain/Integrator;");
				// There is only the virtual call path, and the returned local reference is handed
				// to the wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Integrator> (JNIEnv.CallObjectMethod (Handle, id_getIntegrator), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getLogOptions callback.
		/// </summary>
		static Delegate cb_getLogOptions;
		static Delegate GetGetLogOptionsHandler ()
		{
			if (cb_getLogOptions == null)
				cb_getLogOptions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLogOptions));
			return cb_getLogOptions;
		}

		/// <summary>
		/// The callback reads the virtual LogOptions property and hands Java a new local reference
		/// to the result.
		/// </summary>
		static IntPtr n_GetLogOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogOptions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getLogOptions' and count(parameter)=0]"
		public virtual unsafe global::IO.Prisavio.Client.LogOptions? LogOptions {
			[Register ("getLogOptions", "()Lio/prisavio/client/LogOptions;", "GetGetLogOptionsHandler")]
			get {
				// The method ID is resolved once against class_ref and cached.
				if (id_getLogOptions == IntPtr.Zero)
					id_getLogOptions = JNIEnv.GetMethodID (class_ref, "getLogOptions", "()Lio/prisavio/client/LogOptions;");
				// The threshold check chooses between a virtual and a non-virtual Java call, as in
				// the other getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.LogOptions> (JNIEnv.CallObjectMethod (Handle, id_getLogOptions), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.LogOptions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogOptions", "()Lio/prisavio/client/LogOptions;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getRequestHandler callback.
		/// </summary>
		static Delegate cb_getRequestHandler;
		static Delegate GetGetRequestHandlerHandler ()
		{
			if (cb_getRequestHandler == null)
				cb_getRequestHandler = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRequestHandler));
			return cb_getRequestHandler;
		}

		/// <summary>
		/// The callback reads RequestHandler through the virtual property so a .NET override is
		/// used.
		/// </summary>
		static IntPtr n_GetRequestHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestHandler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getRequestHandler' and count(parameter)=0]"
		public virtual unsafe global::IO.Prisavio.Client.IRequestHandler? RequestHandler {
			[Register ("getRequestHandler", "()Lio/prisavio/client/RequestHandler;", "GetGetRequestHandlerHandler")]
			get {
				// The ID is looked up on first access and reused afterwards.
				if (id_getRequestHandler == IntPtr.Zero)
					id_getRequestHandler = JNIEnv.GetMethodID (class_ref, "getRequestHandler", "()Lio/prisavio/client/RequestHandler;");
				// The returned Java object is exposed through the IRequestHandler interface.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (JNIEnv.CallObjectMethod (Handle, id_getRequestHandler), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestHandler", "()Lio/prisavio/client/RequestHandler;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getResumed callback.
		/// </summary>
		static Delegate cb_getResumed;
		static Delegate GetGetResumedHandler ()
		{
			if (cb_getResumed == null)
				cb_getResumed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetResumed));
			return cb_getResumed;
		}

		/// <summary>
		/// Resumed is a boxed java.lang.Boolean, so the callback returns it as an object reference
		/// rather than a primitive.
		/// </summary>
		static IntPtr n_GetResumed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Resumed);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='getResumed' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Boolean? Resumed {
			// The Java getter returns java.lang.Boolean, so the value has three states: true,
			// false or null.
			[Register ("getResumed", "()Ljava/lang/Boolean;", "GetGetResumedHandler")]
			get {
				// The method ID is cached after the first lookup.
				if (id_getResumed == IntPtr.Zero)
					id_getResumed = JNIEnv.GetMethodID (class_ref, "getResumed", "()Ljava/lang/Boolean;");
				// Dispatch follows the same threshold rule as the other overridable getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getResumed), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResumed", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This delegate uses the _JniMarshal_PP_J shape because getResumedDeadline returns a
		/// primitive long instead of an object.
		/// </summary>
		static Delegate cb_getResumedDeadline;
		static Delegate GetGetResumedDeadlineHandler ()
		{
			if (cb_getResumedDeadline == null)
				cb_getResumedDeadline = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetResumedDeadline));
			return cb_getResumedDeadline;
		}

		/// <summary>
		/// The long is returned directly, with no JNI reference conversion, unlike the
		/// object-returning callbacks above.
		/// </summary>
		static long n_GetResumedDeadline (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResumedDeadline;
		}
	}
}
