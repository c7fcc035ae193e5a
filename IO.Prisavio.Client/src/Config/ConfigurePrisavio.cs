/*
 * Exposes a Java class's static members to managed code through JNI: the static Caller field and
 * ten static call overloads, each of which returns a Request wrapper. Every member works the same
 * way. It looks up its JNI field or method ID the first time it runs and caches it in a static
 * IntPtr. It packs the arguments into a JValue array in the exact order of the Java descriptor,
 * calls through class_ref, and wraps the returned local reference as a managed object. Every call
 * overload takes a ConfigManager first and a CallerCallback last. Between them it takes a
 * ConfigurePrisavioOnStore with extras, a Store, or a String, optionally followed by boxed Boolean
 * and Long values. ConfigurePrisavioConsts is an obsolete alias of the same Java class that cannot
 * be compiled against.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type. The Register
	/// name must match the existing Java class exactly, because class_ref is found under that same
	/// name.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigurePrisavio", DoNotGenerateAcw=true)]
	public abstract class ConfigurePrisavio : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached JNI field ID for the static Caller field. Zero means it has not been looked up
		/// yet, and the Caller getter fills it on first access.
		/// </summary>
		static IntPtr Caller_jfieldId;
		[global::Android.Runtime.Register ("Caller")]
		public static global::IO.Prisavio.Client.Config.ConfigurePrisavioCaller? Caller
		{
			// Each get reads the Java static field again rather than caching the object, so a
			// later change on the Java side is seen on the next access.
			get  {
				// The ID lookup happens only once. After that, IntPtr.Zero no longer matches, and
				// the cached ID is reused for every read.
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/config/ConfigurePrisavio$Caller;");
				// The JNI read returns a local reference. TransferLocalRef hands that reference to
				// GetObject, so the wrapper takes ownership and no local reference is leaked per
				// access.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ConfigurePrisavioCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cache for the three-argument call taking a ConfigurePrisavioOnStore. Each overload has
		/// its own cache field, because JNI method IDs are specific to one descriptor.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// The descriptor here and in the GetStaticMethodID call below must be identical to the
		/// Java method signature. If they differ, the lookup fails at runtime rather than at
		/// compile time.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			// Resolves the static method ID on first use only, keyed by name plus descriptor, so
			// the overloads of call resolve to distinct Java methods.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The array is stack-allocated, so it lives only for this call. Its length of 3
			// matches the three parameters in the descriptor, and element i becomes Java parameter
			// i.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallStaticObjectMethod invokes the Java method synchronously. The returned local
			// reference is wrapped as IRequest, with ownership of the reference passed to the
			// wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The KeepAlive calls keep the managed wrappers reachable until the Java call has
			// returned. Without them, a wrapper whose last use was building its JValue could be
			// collected while Java is still using its handle.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// Same as the three-argument form, with a Java String inserted before the callback. The
		/// String needs explicit conversion, so the call body is wrapped in try/finally.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? p1, string? p2, global::IO.Prisavio.Client.ICallerCallback? p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// A managed string has no Java handle, so a new Java string is created as a local
			// reference. The JValue below carries that handle, not p2 itself.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The finally block frees native_p2 even when the Java call throws. Local references
			// are a limited resource per JNI frame, so leaking them in a loop can exhaust the
			// table.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Index 2 takes the converted handle, which matches the Ljava/lang/String;
				// position in the descriptor.
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				// p2 is not kept alive, because the Java side holds its own string created by
				// NewString. Only the Java-object wrappers need to stay reachable.
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				// Deletes the local reference after the call returns. By then Java has finished
				// with it, and the returned Request holds whatever it kept.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// Adds a boxed Java Boolean after the String. Being a Java object, it is passed as a
		/// reference like the other wrappers, not as a primitive.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? p1, string? p2, global::Java.Lang.Boolean? p3, global::IO.Prisavio.Client.ICallerCallback? p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// The Boolean wrapper goes straight into a JValue as a reference. Like p0, p1 and
				// p4, it is listed in KeepAlive below.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// The longest overload: six arguments, with a boxed Java Long after the Boolean. The
		/// callback stays last.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? p1, string? p2, global::Java.Lang.Boolean? p3, global::Java.Lang.Long? p4, global::IO.Prisavio.Client.ICallerCallback? p5)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// As in the other String overloads, only this argument is converted to a new local
			// reference; the rest are passed as the wrappers' existing handles.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Six slots, in descriptor order: ConfigManager, ConfigurePrisavioOnStore, String,
				// Boolean, Long, CallerCallback.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// This family takes a Store object in place of the ConfigurePrisavioOnStore plus String
		/// pair. None of its three overloads has a string parameter, so none needs try/finally
		/// cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Domain.IStore? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			// Lazily resolves the (ConfigManager, Store, CallerCallback) variant. Its descriptor
			// differs from the first overload only in the second parameter's type.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// All three values are existing Java object handles, so they go into the array
			// unchanged.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// All arguments are wrapper objects here, so each one is kept alive until after the
			// Java call returns.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// Store variant with a boxed Boolean before the callback, four slots in total.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Domain.IStore? p1, global::Java.Lang.Boolean? p2, global::IO.Prisavio.Client.ICallerCallback? p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __rm;
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// Store variant with both boxed Boolean and Long, five slots in total, callback last.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Domain.IStore? p1, global::Java.Lang.Boolean? p2, global::Java.Lang.Long? p3, global::IO.Prisavio.Client.ICallerCallback? p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			return __rm;
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// The third family passes a String directly after the ConfigManager, with no store
		/// argument. It converts that String the same way the first family does.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, string? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Here the string is p1, so the converted handle goes into slot 1. The remaining slots
			// hold p0 and the callback.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				// p1 is skipped because the Java side received its own string created by
				// NewString. Only the wrappers p0 and p2 need to stay reachable.
				global::System.GC.KeepAlive (p2);
				return __rm;
			} finally {
				// Releases the local string reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// String variant with a boxed Boolean, giving four slots: ConfigManager, String, Boolean,
		/// CallerCallback.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, string? p1, global::Java.Lang.Boolean? p2, global::IO.Prisavio.Client.ICallerCallback? p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// String variant with boxed Boolean and Long, five slots in descriptor order, callback
		/// last.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, string? p1, global::Java.Lang.Boolean? p2, global::Java.Lang.Long? p3, global::IO.Prisavio.Client.ICallerCallback? p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// As in the other String overloads, this is the only argument that needs converting
			// and releasing.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		/// <summary>
		/// Looks up the Java class once, when the type is initialized. Every field read and method
		/// call above goes through this handle, so the lookup must succeed before any member can
		/// work.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigurePrisavio");
		/// <summary>
		/// The internal constructor keeps code outside this assembly from deriving from or creating
		/// the class. Together with abstract, this leaves only the static members usable.
		/// </summary>
		internal ConfigurePrisavio () {}
	}
	
	/// <summary>
	/// Binds the same Java class as ConfigurePrisavio, so it is a second managed name for one Java
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigurePrisavio", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ConfigurePrisavio' type. This type will be removed in a future release.", true)]
	public abstract class ConfigurePrisavioConsts : global::IO.Prisavio.Client.Config.ConfigurePrisavio {
		/// <summary>
		/// The private constructor lets no code derive from or create this type. Because the
		/// Obsolete attribute is marked as an error, any reference to it fails to compile and
		/// points users to ConfigurePrisavio.
		/// </summary>
		private ConfigurePrisavioConsts () {}
		
	}
}
