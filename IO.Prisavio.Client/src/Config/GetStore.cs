/*
 * Exposes a Java class's static boolean `call` overloads, and the same overloads as instance
 * methods on the object held in its static `Caller` field. The overloads take a config manager and
 * a callback, plus an optional string and up to two boxed longs. Each method caches its JNI method
 * ID the first time it runs, packs its arguments into a stack array in descriptor order, and makes
 * the call. A string argument is copied into a Java string whose local reference is freed in a
 * `finally` block, while object arguments are kept alive until the call is done.
 */
using Android.Runtime;
using System;

namespace IO.Prisavio.Client.Config
{
	/// <summary>
	/// Every public member is static and forwards to the matching static member of the Java class,
	/// and the internal constructor keeps outside code from creating instances.
	/// </summary>
	[Register("io/prisavio/client/config/GetStore", DoNotGenerateAcw = true)]
	public abstract class GetStore : Java.Lang.Object
	{
		/// <summary>
		/// The field ID for `Caller` and the four overload method IDs start at zero and are each
		/// filled on first use. Each method ID is keyed by its full descriptor, since all four
		/// overloads share the name `call`.
		/// </summary>
		static IntPtr Caller_jfieldId;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;

		internal GetStore()
		{
		}

		[Register("Caller")]
		public static GetStoreCaller Caller
		{
			get
			{
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "Caller", "Lio/prisavio/client/config/GetStore$Caller;");
				// The local reference from the static field read is handed to `GetObject` with
				// `TransferLocalRef`, so ownership moves there and this getter must not free it.
				IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, Caller_jfieldId);
				return GetObject<GetStoreCaller>(handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Base overload with only the manager and the callback. The trailing `Z` in the descriptor
		/// maps the Java result to `bool`.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call(IConfigManager p0, ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, args);
			global::System.GC.KeepAlive(p0);
			global::System.GC.KeepAlive(p1);
			return result;
		}

		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call(IConfigManager p0, string p1, ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			// `NewString` makes a Java copy of `p1` and returns a local reference to it. The
			// `finally` block frees that reference even when the Java call throws, so repeated
			// calls do not fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(p0);
				args[1] = new JValue(native_p1);
				args[2] = new JValue(p2);
				bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, args);
				// `p1` is missing from the keep-alive list because Java reads its own string copy,
				// not the managed string.
				global::System.GC.KeepAlive(p0);
				global::System.GC.KeepAlive(p2);
				return result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		/// <summary>
		/// Same as the string overload, with a boxed long added in slot 2 before the callback in
		/// slot 3.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call(IConfigManager p0, string p1, Java.Lang.Long p2, ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(p0);
				args[1] = new JValue(native_p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, args);
				global::System.GC.KeepAlive(p0);
				global::System.GC.KeepAlive(p2);
				global::System.GC.KeepAlive(p3);
				return result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		/// <summary>
		/// The widest overload uses five slots. For example, `Call(m, "s", a, b, cb)` places `m` in
		/// slot 0, the handle of the new Java string `"s"` in slot 1, `a` and `b` in slots 2 and 3,
		/// and `cb` in slot 4.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call(IConfigManager p0, string p1, Java.Lang.Long p2, Java.Lang.Long p3, ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[5];
				args[0] = new JValue(p0);
				args[1] = new JValue(native_p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				args[4] = new JValue(p4);
				bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, args);
				global::System.GC.KeepAlive(p0);
				global::System.GC.KeepAlive(p2);
				global::System.GC.KeepAlive(p3);
				global::System.GC.KeepAlive(p4);
				return result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		/// <summary>
		/// Read by every static member above, and initialised before any of them reads it, so none
		/// of them checks it for zero.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass("io/prisavio/client/config/GetStore");
	}

	/// <summary>
	/// Declared obsolete as an error, with a private constructor, so it cannot be used, created or
	/// subclassed.
	/// </summary>
	[Register("io/prisavio/client/config/GetStore", DoNotGenerateAcw = true)]
	[Obsolete("Use the 'GetStore' type. This type will be removed in a future release.", true)]
	public abstract class GetStoreConsts : GetStore
	{
		private GetStoreConsts()
		{
		}
	}

	/// <summary>
	/// Peer for the object held in the outer class's static `Caller` field. Unlike the outer class,
	/// its `call` overloads are instance methods and run against `Handle`.
	/// </summary>
	[Register("io/prisavio/client/config/GetStore$Caller", DoNotGenerateAcw = true)]
	public sealed class GetStoreCaller : Java.Lang.Object, IActionCaller
	{
		/// <summary>
		/// Handle cache for this class. `class_ref` passes it by `ref` to `FindClass` on every
		/// access, which lets the lookup store the handle here and reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_a_Lio_prisavio_client_Request_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;

		internal static IntPtr class_ref => JNIEnv.FindClass("io/prisavio/client/config/GetStore$Caller", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => typeof(GetStoreCaller);

		internal GetStoreCaller(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Internal static forwarder to the Java static method `a`. It takes one request in a
		/// single slot and returns nothing.
		/// </summary>
		[Register("a", "(Lio/prisavio/client/Request;)V", "")]
		internal static unsafe void A(IRequest p0)
		{
			if (id_a_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID(class_ref, "a", "(Lio/prisavio/client/Request;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallStaticVoidMethod(class_ref, id_a_Lio_prisavio_client_Request_, args);
			GC.KeepAlive(p0);
		}

		/// <summary>
		/// The instance overloads use `GetMethodID` and `CallBooleanMethod` on `Handle`, not the
		/// static lookup and call. The IDs are still stored in static fields, because a method ID
		/// belongs to the class and not to any one object.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call(IConfigManager p0, ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			bool result = JNIEnv.CallBooleanMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, args);
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
			return result;
		}

		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call(IConfigManager p0, string p1, ICallerCallback p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			// `result` is declared outside the `try` block, so the local string reference is freed
			// before the keep-alive calls and the return. If the Java call throws, the keep-alive
			// calls are skipped, and the string is still freed.
			bool result;
			try
			{
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(p0);
				args[1] = new JValue(native_p1);
				args[2] = new JValue(p2);
				result = JNIEnv.CallBooleanMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
			GC.KeepAlive(p0);
			GC.KeepAlive(p2);
			return result;
		}

		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call(IConfigManager p0, string p1, Java.Lang.Long p2, ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			bool result;
			try
			{
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(p0);
				args[1] = new JValue(native_p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				result = JNIEnv.CallBooleanMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p1);
			}
			GC.KeepAlive(p0);
			GC.KeepAlive(p2);
			GC.KeepAlive(p3);
			return result;
		}

		/// <summary>
		/// Unlike the other overloads, this one names its string parameter `acquirerStoreId`. The
		/// string still goes to slot 1 as a new local Java string, and the two longs and the
		/// callback fill slots 2 to 4 in descriptor order.
		/// </summary>
		[Register("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call(IConfigManager manager, string acquirerStoreId, Java.Lang.Long p2, Java.Lang.Long p3, ICallerCallback callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID(class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			IntPtr native_acquirerStoreId = JNIEnv.NewString(acquirerStoreId);
			bool result;
			try
			{
				JValue* args = stackalloc JValue[5];
				args[0] = new JValue(manager);
				args[1] = new JValue(native_acquirerStoreId);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				args[4] = new JValue(callback);
				result = JNIEnv.CallBooleanMethod(Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_acquirerStoreId);
			}
			// The four object arguments stay reachable until the Java call has finished. The store
			// ID is left out because the Java side holds its own copy of it.
			GC.KeepAlive(manager);
			GC.KeepAlive(p2);
			GC.KeepAlive(p3);
			GC.KeepAlive(callback);
			return result;
		}
	}
}
