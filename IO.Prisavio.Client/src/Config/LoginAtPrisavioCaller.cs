/*
 * Binds the Java class LoginAtPrisavio$Caller, one of the IActionCaller implementations, so
 * managed code can call its Java methods through JNI. Each wrapper does the same steps. It
 * resolves the Java class and its own method ID once and caches both in static fields. It packs
 * its arguments into a stack JValue array in the order the descriptor lists them. It makes the JNI
 * call, then wraps any returned Request reference in a managed IRequest. The Call overloads differ
 * only in how many optional Java arguments they pass along.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client;
using Java.Lang;
using Java.Util;

namespace IO.Prisavio.Client.Config
{
	[global::Android.Runtime.Register ("io/prisavio/client/config/LoginAtPrisavio$Caller", DoNotGenerateAcw=true)]
	public sealed partial class LoginAtPrisavioCaller : Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {
		/// <summary>
		/// Starts as IntPtr.Zero; class_ref passes it by ref to FindClass, which stores the class
		/// handle in it so later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below resolves against this handle, so the class is found on the
		/// first member access and not again.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/config/LoginAtPrisavio$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class handle and managed type that this binding stands for to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (LoginAtPrisavioCaller);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether to take over
		/// the passed reference or leave its lifetime to the caller.
		/// </summary>
		internal LoginAtPrisavioCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached JNI method ID for static a(Locale, Request, RequestOptions); zero means not yet
		/// looked up.
		/// </summary>
		static IntPtr id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_;
		[global::Android.Runtime.Register ("a", "(Ljava/util/Locale;Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V", "")]
		internal static unsafe void A (global::Java.Util.Locale p0, global::IO.Prisavio.Client.IRequest p1, global::IO.Prisavio.Client.IRequestOptions p2)
		{
			// The ID is looked up on the first call and reused after; GetStaticMethodID is used
			// because the Java method is static, so no instance Handle is involved.
			if (id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ == IntPtr.Zero)
				id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/util/Locale;Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V");
			// Three slots, one per parameter, filled in the order of the Java descriptor; a
			// different order would pass arguments into the wrong parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Called on the class rather than an instance, so this works without any
			// LoginAtPrisavioCaller object.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Ljava_util_Locale_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_, __args);
			// Keeps each managed wrapper reachable until the call returns, so its Java reference
			// is not released while Java may still be using it.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, bool p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			// Instance method, so the ID comes from GetMethodID and the call goes through this
			// object's Handle.
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// The bool travels as a Java primitive boolean (Z), so it needs no KeepAlive
			// afterwards, unlike p0 and p2.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallObjectMethod returns a JNI local reference; GetObject wraps it as IRequest, and
			// TransferLocalRef hands that reference to the wrapper.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the overload that adds a Locale between the flag and the callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, bool p1, global::Java.Util.Locale p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Four slots: manager, flag, locale, callback.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the overload that also takes a java.lang.Boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, bool p1, global::Java.Util.Locale p2, global::Java.Lang.Boolean p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// p3 is a boxed java.lang.Boolean object rather than a primitive, so unlike p1 it is
			// passed by reference and kept alive after the call.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the longest overload, which adds a boxed java.lang.Long after the Boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager manager, bool force, global::Java.Util.Locale locale, global::Java.Lang.Boolean p3, global::Java.Lang.Long p4, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Six slots in descriptor order: manager, force, locale, p3, p4, callback; only force
			// is a primitive.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (force);
			__args [2] = new JValue (locale);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (callback);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Every reference argument is kept alive here; force is skipped because it is a plain
			// bool.
			GC.KeepAlive (manager);
			GC.KeepAlive (locale);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (callback);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the shortest overload, which passes only the manager and the callback with
		/// no flag.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Two slots; both are object references, so both are kept alive after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

	}
}
