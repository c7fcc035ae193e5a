/*
 * Wraps a Java object of class GetStores$Caller so that C# code can call its Java methods through
 * JNI. Each of the five invoking methods follows the same steps. It looks up a JNI method ID once
 * and caches it, packs its arguments into a stack-allocated JValue array, calls into Java, and
 * hands back any Java boolean result. The four Call overloads each take a ConfigManager and a
 * CallerCallback, and add in turn a string, a boxed Boolean and a boxed Long. All members share
 * the class handle resolved through class_ref.
 */
using System;

using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <java-name>io/prisavio/client/config/GetStores$Caller</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/config/GetStores$Caller", DoNotGenerateAcw=true)]
	public sealed class GetStoresCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {
		/// <summary>
		/// Cached JNI class handle, zero until class_ref is first read; shared by the static A call
		/// and every instance Call.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read passes the cached field by reference to JNIEnv.FindClass, which can fill it on
		/// first use and reuse it afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/config/GetStores$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for, here the same
		/// class_ref used for the method lookups below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetStoresCaller); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over
		/// ownership of that handle.
		/// </summary>
		internal GetStoresCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID for the Java static method "a"; zero until A first runs.
		/// </summary>
		static IntPtr id_a_Lio_prisavio_client_Request_;
		[global::Android.Runtime.Register ("a", "(Lio/prisavio/client/Request;)V", "")]
		internal static unsafe void A (global::IO.Prisavio.Client.IRequest p0)
		{
			// Lazy lookup: a JNI method ID stays valid while its class is loaded, so caching it
			// avoids a lookup on every call.
			if (id_a_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lio/prisavio/client/Request;)V");
			// One slot for the single Request argument; the stack memory only has to last until
			// the synchronous JNI call returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lio_prisavio_client_Request_, __args);
			// Keeps the managed wrapper of p0 reachable until Java has finished with the reference
			// taken from it, so it can't be collected mid-call.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Instance method ID for the two-argument "call"; unlike A, it is invoked on this object's
		/// Handle.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The trailing Z in the signature makes this a Java boolean, returned unchanged to the
			// caller.
			bool __result = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __result;
		}

		/// <summary>
		/// Method ID for the overload that adds a Java String between the manager and the callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			// The C# string is copied into a new Java string local reference, which the Java call
			// receives in place of p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			bool __result = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
			// The local reference is freed once Java returns. p1 needs no KeepAlive because only
			// its Java copy was passed.
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __result;
		}

		/// <summary>
		/// Method ID for the overload that also takes a boxed java.lang.Boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, string p1, global::Java.Lang.Boolean p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// p2 is a Java.Lang.Boolean object, passed as an object reference to match
			// Ljava/lang/Boolean in the signature.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			bool __result = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __result;
		}

		/// <summary>
		/// Method ID for the fullest overload, which adds a boxed java.lang.Long; it is marshalled
		/// like the shorter overloads.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager manager, string query, global::Java.Lang.Boolean p2, global::Java.Lang.Long p3, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_query = JNIEnv.NewString (query);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (native_query);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (callback);
			bool __result = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			// Frees the Java copy of query before the wrappers are released and the result is
			// returned.
			JNIEnv.DeleteLocalRef (native_query);
			global::System.GC.KeepAlive (manager);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (callback);
			return __result;
		}

	}
}
