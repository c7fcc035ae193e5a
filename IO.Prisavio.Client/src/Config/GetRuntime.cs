/*
 * Binds the Java class GetRuntime and its nested GetRuntime$Caller for calls from managed code
 * through JNI. GetRuntimeCaller wraps a Java Caller instance: it forwards two instance call
 * overloads and a static a(Request) method. GetRuntime cannot be created outside the assembly. Its
 * Caller property reads the Java static field of that name and wraps the object it holds, and its
 * own Call overloads forward to static Java methods with the same descriptors. Both types cache
 * class references and method ids, pass arguments in stack JValue arrays and keep them alive
 * across the call.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	[global::Android.Runtime.Register ("io/prisavio/client/config/GetRuntime$Caller", DoNotGenerateAcw=true)]
	public sealed class GetRuntimeCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {
		/// <summary>
		/// Holds the class reference after class_ref has looked it up, so later reads of class_ref
		/// reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/config/GetRuntime$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members name GetRuntime$Caller and GetRuntimeCaller, the pair this
		/// wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetRuntimeCaller); }
		}

		/// <summary>
		/// Internal, so managed code gets a GetRuntimeCaller only by wrapping an existing Java
		/// object, for example through GetRuntime.Caller.
		/// </summary>
		internal GetRuntimeCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Zero until A first runs; then holds the id of the static a(Request) method.
		/// </summary>
		static IntPtr id_a_Lio_prisavio_client_Request_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetRuntime.Caller']/method[@name='a' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Request']]"
		[Register ("a", "(Lio/prisavio/client/Request;)V", "")]
		internal static unsafe void A (global::IO.Prisavio.Client.IRequest? p0)
		{
			if (id_a_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_a_Lio_prisavio_client_Request_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Lio/prisavio/client/Request;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Static call on the class itself, so no instance Handle is involved.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Lio_prisavio_client_Request_, __args);
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Id for the two-argument instance overload, resolved with GetMethodID on the first Call.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetRuntime.Caller']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.ICallerCallback? p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Runs the Java method on the wrapped instance and returns its boolean result.
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// The Long overload takes manager, a boxed java.lang.Long and callback; unlike the
		/// four-argument overload on GetPrisavioKeyCaller, it has no key type slot.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetRuntime.Caller']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager? manager, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.ICallerCallback? callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			// Three slots, filled in the order the descriptor lists its parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (callback);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (manager);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (callback);
			return __rm;
		}

	}

	/// <summary>
	/// Abstract, with an internal constructor, so code outside this assembly can neither create nor
	/// subclass it; all of its bound members are static.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/GetRuntime", DoNotGenerateAcw=true)]
	public abstract class GetRuntime : global::Java.Lang.Object {
		/// <summary>
		/// Resolved once when the type initializes, unlike GetRuntimeCaller's lazy class_ref
		/// property; every static member below uses this handle.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/config/GetRuntime");

		/// <summary>
		/// Field id for the Java static field Caller, looked up on the first read of the property
		/// and reused afterwards.
		/// </summary>
		static IntPtr Caller_jfieldId;

		[global::Android.Runtime.Register ("Caller")]
		public static global::IO.Prisavio.Client.Config.GetRuntimeCaller Caller {
			get {
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/config/GetRuntime$Caller;");
				// Each read fetches the field again and wraps what it finds, so a change to the
				// Java field shows up on the next read; TransferLocalRef gives the wrapper
				// ownership of the local reference that GetStaticObjectField returned.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.GetRuntimeCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal GetRuntime () : base ()
		{}

		/// <summary>
		/// Id for a static Java method, so it comes from GetStaticMethodID; it is kept apart from
		/// GetRuntimeCaller's instance id even though the descriptor is the same.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetRuntime']/method[@name='call' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.ICallerCallback? p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Like the instance overloads on GetRuntimeCaller, these static forwards call
			// KeepAlive on their arguments after the JNI call.
			bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		/// <summary>
		/// Id for the static three-argument overload, with a boxed Long in the middle slot; looked
		/// up on first use.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='GetRuntime']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z", "")]
		public static unsafe bool Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Z");
			// Manager, Long and callback go into the slots in that order, matching the descriptor.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Targets the class, not an instance, and returns the Java method's boolean result.
			bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}
	}

	/// <summary>
	/// Because the Obsolete attribute is error-level, any use of GetRuntimeConsts fails to compile,
	/// and the private constructor prevents subclassing. It registers the same Java class as
	/// GetRuntime and adds no members.
	/// </summary>
	[global::System.Obsolete ("Use the 'GetRuntime' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("io/prisavio/client/config/GetRuntime", DoNotGenerateAcw=true)]
	public abstract class GetRuntimeConsts : global::IO.Prisavio.Client.Config.GetRuntime {
		private GetRuntimeConsts () : base ()
		{}
	}
}
