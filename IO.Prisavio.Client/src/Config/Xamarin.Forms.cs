/*
 * Exposes the Java interface io.prisavio.client.config.ConfigManager and its nested Caller to C#
 * through JNI. The static ConfigManager.Caller property reads a static Java field and wraps it as
 * a ConfigManagerCaller, whose Call and A forward to Java methods, while ConfigManager.Call
 * forwards to a static Java method. Each call resolves its JNI method ID on first use, caches it
 * in a static field, packs its arguments into a stack-allocated JValue array and invokes through
 * JNIEnv. ConfigManagerConsts is an obsolete alias registered to the same Java class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManager.Caller']"
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigManager$Caller", DoNotGenerateAcw=true)]
	public sealed class ConfigManagerCaller : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by the FindClass call in class_ref, which takes it by ref so the class lookup
		/// is reused on later accesses.
		/// </summary>
		static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/config/ConfigManager$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and managed type reported here are the ones this wrapper binds to, which
		/// the Java.Lang.Object base uses when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigManagerCaller); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference or must leave it to the caller.
		/// </summary>
		internal ConfigManagerCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the first call to A resolves the static Java method "a".
		/// </summary>
		static IntPtr id_a_Lio_prisavio_client_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManager.Caller']/method[@name='a' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Request']]"
		[Register ("a", "(Lio/prisavio/client/Request;)V", "")]
		internal static unsafe void A (global::IO.Prisavio.Client.IRequest p0)
		{
			if (id_a_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lio/prisavio/client/Request;)V");

			// One slot, matching the single Request parameter in the JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);


			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lio_prisavio_client_Request_, __args);
			// Keeps p0 reachable until the Java call returns, so its Java peer cannot be collected
			// while Java still uses the handle.
			GC.KeepAlive (p0);
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManager.Caller']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='A extends io.prisavio.client.config.ConfigAction&lt;?&gt; &amp; io.prisavio.client.RequestHandler'] and parameter[3][@type='java.lang.Long']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends io.prisavio.client.config.ConfigAction<?> & io.prisavio.client.RequestHandler"})]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::Java.Lang.Object action, global::Java.Lang.Long p2)
		{
			// Resolved with GetMethodID rather than GetStaticMethodID because this call runs on
			// the Java instance behind Handle.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;)Z");
			// action is typed only as Java.Lang.Object, so it is turned into a local JNI reference
			// here and released in the finally block.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_action);
				__args [2] = new JValue (p2);
				// The boolean comes straight from the Java method; nothing is mapped or checked on
				// the C# side.
				bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws, so the local reference created for action is
				// always released.
				JNIEnv.DeleteLocalRef (native_action);
			GC.KeepAlive (p0);
			GC.KeepAlive (action);
			GC.KeepAlive (p2);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManager']"
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigManager", DoNotGenerateAcw=true)]
	public abstract class ConfigManager : global::Java.Lang.Object {

		/// <summary>
		/// Internal, so code outside this assembly cannot subclass ConfigManager.
		/// </summary>
		internal ConfigManager ()
		{
		}

		/// <summary>
		/// Looked up once when the type initializes, unlike ConfigManagerCaller, which looks up its
		/// class on first access.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigManager");

		/// <summary>
		/// Cached after the first read of Caller; the field value itself is fetched again on every
		/// access.
		/// </summary>
		static IntPtr Caller_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManager']/field[@name='Caller']"
		[Register ("Caller")]
		public static global::IO.Prisavio.Client.Config.ConfigManagerCaller Caller {
			get {
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/config/ConfigManager$Caller;");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the new wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ConfigManagerCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate cache from the same-named field in ConfigManagerCaller, because this one holds
		/// the static method's ID.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManager']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='A extends io.prisavio.client.config.ConfigAction&lt;?&gt; &amp; io.prisavio.client.RequestHandler'] and parameter[3][@type='java.lang.Long']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends io.prisavio.client.config.ConfigAction<?> & io.prisavio.client.RequestHandler"})]
		public static unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::Java.Lang.Object p1, global::Java.Lang.Long p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;)Z");
			// p1 is converted to a local JNI reference for the call and deleted in the finally
			// block.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_, __args);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManagerConsts']"
	[global::System.Obsolete ("Use the 'ConfigManager' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigManager", DoNotGenerateAcw=true)]
	public abstract class ConfigManagerConsts : global::IO.Prisavio.Client.Config.ConfigManager {

		/// <summary>
		/// Private, so together with the error-level Obsolete attribute this alias can be neither
		/// instantiated nor subclassed.
		/// </summary>
		ConfigManagerConsts ()
		{
		}

	}

}
#pragma warning restore 1591
