/*
 * Wraps a Java GetPrisavioKey$Caller object so managed code can call its methods through JNI. Each
 * method follows the same path. It resolves the Java class through class_ref and looks up a method
 * id, which it caches in a static field on first use. It then packs the arguments into a stack
 * array of JValue in descriptor order, makes the JNI call, and keeps the managed arguments
 * reachable until the call returns. The three Call overloads are instance calls on Handle that
 * return the Java boolean, while A is a static void call on the class.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	/// <summary>
	/// Wrapper for GetPrisavioKey$Caller. Its call overloads differ by an optional key type and an
	/// optional boxed Long.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/GetPrisavioKey$Caller", DoNotGenerateAcw=true)]
	public sealed class GetPrisavioKeyCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {
		/// <summary>
		/// Zero until class_ref first resolves the class; after that, FindClass with this ref
		/// returns the stored handle instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/config/GetPrisavioKey$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds; both name GetPrisavioKey$Caller.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetPrisavioKeyCaller); }
		}

		/// <summary>
		/// Internal only, so instances wrap Java objects that already exist; transfer decides
		/// whether this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		internal GetPrisavioKeyCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Id for the static a(Request) method, zero until A first runs; a method id stays valid
		/// while its class is loaded, so one lookup serves every later call.
		/// </summary>
		static IntPtr id_a_Lio_prisavio_client_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetPrisavioKey.Caller']/method[@name='a' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Request']]"
		[Register ("a", "(Lio/prisavio/client/Request;)V", "")]
		internal static unsafe void A (global::IO.Prisavio.Client.IRequest? p0)
		{
			if (id_a_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lio/prisavio/client/Request;)V");
			// One slot for the single Request argument; the array only has to live for the
			// duration of this call, so the stack is enough.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lio_prisavio_client_Request_, __args);
			// Keeps p0 reachable until the static call has returned, so its Java reference cannot
			// be released while Java still uses it.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Each call overload has its own id field because JNI resolves an overload by its full
		/// descriptor, not by its name.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetPrisavioKey.Caller']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.ICallerCallback? p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Instance call on Handle, the Java object this wrapper holds; the Z in the descriptor
			// comes back as a C# bool.
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// This overload inserts a key type between manager and callback, and the argument slots
		/// must follow that order.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetPrisavioKey.Caller']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.PrisavioKeyType'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.IPrisavioKeyType? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}

		/// <summary>
		/// Id for the four-argument overload: manager, key type, a boxed java.lang.Long, callback;
		/// p2 is a Java Long object, so it goes through JValue as a reference, not a primitive.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetPrisavioKey.Caller']/method[@name='call' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.PrisavioKeyType'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager? manager, global::IO.Prisavio.Client.IPrisavioKeyType? type, global::Java.Lang.Long? p2, global::IO.Prisavio.Client.ICallerCallback? callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/PrisavioKeyType;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			// Four slots, one per parameter, filled in descriptor order; swapping two would hand
			// Java arguments of the wrong class.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (type);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (callback);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_PrisavioKeyType_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			// All four arguments stay reachable past the call, as in the shorter overloads.
			global::System.GC.KeepAlive (manager);
			global::System.GC.KeepAlive (type);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (callback);
			return __rm;
		}

	}
}
