/*
 * Exposes static members of a Java class to C# through JNI: a getter for its Caller field and four
 * Call overloads that each invoke a static Java call method returning boolean. Every lookup goes
 * through class_ref, which is resolved when the type is first used. Field and method IDs are
 * looked up on first use and cached in static fields, one per signature. Each Call overload packs
 * its arguments into a JValue array in the Java signature's order, makes the call, keeps the
 * wrapper arguments alive until it returns, and frees any Java string it created.
 */
using System;

using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <java-name>io/prisavio/client/config/GetStores</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/config/GetStores", DoNotGenerateAcw=true)]
	public abstract class GetStores : global::Java.Lang.Object {

		/// <summary>
		/// Internal constructor: code outside the assembly can't derive from this class, and it is
		/// only used through its static members.
		/// </summary>
		internal GetStores ()
		{
		}

		/// <summary>
		/// Field ID cached after the first read; the field value itself is read again on every get.
		/// </summary>
		static IntPtr Caller_jfieldId;
		/// <java-name>Caller</java-name>
		[global::Android.Runtime.Register ("Caller")]
		public static unsafe global::IO.Prisavio.Client.Config.GetStoresCaller Caller {
			get {
				// Zero means the field has not been looked up yet; the descriptor must match the
				// Java field's type exactly or the lookup fails.
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/config/GetStores$Caller;");
				// Gives a new local reference; TransferLocalRef hands it to the wrapper, which
				// frees it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId);
				// May return an existing peer for the same Java object instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.GetStoresCaller> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the method ID for the two-argument overload; each overload has its own cache
		/// because a method ID belongs to one exact signature.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// Maps this C# method to the Java method named call with this JNI signature; the trailing
		/// Z in the descriptor means a boolean return.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			// The static method ID is cached after the first lookup against class_ref.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			// The stack array lives only for this call; its two slots must follow the order of the
			// parameters in the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java boolean result is returned as a C# bool without further checks.
			bool __result = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args);
			// Keeps the wrappers reachable until the Java call has returned, so their handles are
			// not released while Java may still use them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __result;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, string p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			// Same lazy lookup as the other overloads, with a descriptor that adds a
			// java.lang.String parameter.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			// Made before the try so that finally only frees a reference that was really created.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots; the string goes in as the native reference native_p1, not as the C#
				// string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				bool __result = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				// Only p1 has no KeepAlive, because Java receives its own copy through native_p1.
				global::System.GC.KeepAlive (p2);
				return __result;
			} finally {
				// Runs even if the Java call throws, so the string's local reference is freed on
				// every path; otherwise each call would leave one more local reference behind.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the method ID for the four-argument overload, which adds a java.lang.Boolean
		/// parameter.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, string p1, global::Java.Lang.Boolean p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// p2 is the boxed Java Boolean, so it is passed as an object reference rather than
				// a primitive value.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				bool __result = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the method ID for the five-argument overload, which adds a boxed java.lang.Long
		/// after the Boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, string p1, global::Java.Lang.Boolean p2, global::Java.Lang.Long p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Five slots in descriptor order: config manager, string, Boolean, Long, callback;
				// swapping any two would pass the wrong types to Java.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				bool __result = JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				// Every wrapper argument gets a KeepAlive; the string is covered by the finally
				// block instead.
				global::System.GC.KeepAlive (p4);
				return __result;
			} finally {
				// Frees the string reference as in the other overloads.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Resolved once on first use of the type; every static lookup here depends on it.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/config/GetStores");

	}
}
