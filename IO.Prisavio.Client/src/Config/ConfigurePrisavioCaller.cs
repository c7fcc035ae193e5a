#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <summary>
	/// DoNotGenerateAcw tells the Android runtime not to emit a Java callable wrapper, because the
	/// named Java class already exists. Instances of this type only ever wrap handles obtained from
	/// Java.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigurePrisavio$Caller", DoNotGenerateAcw=true)]
	public sealed class ConfigurePrisavioCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {


		/// <summary>
		/// Cached JNI field ID for the static field a. It stays zero until the first read of A.
		/// </summary>
		static IntPtr a_jfieldId;

		/// <summary>
		/// Each read goes back to Java, so callers get whatever the static field holds at that
		/// moment rather than a cached managed value.
		/// </summary>
		[Register ("a")]
		internal static global::IO.Prisavio.Client.Config.ConfigurePrisavioCaller A {
			get {
				// The field ID is looked up once and reused afterwards. The type descriptor string
				// must match the Java field's declared type, or the lookup fails.
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lio/prisavio/client/config/ConfigurePrisavio$Caller;");
				// TransferLocalRef hands the local reference returned by JNI to the wrapper, which
				// then owns it and releases it. This prevents the reference from leaking across
				// repeated reads.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ConfigurePrisavioCaller> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, a_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills in on its first call, so later calls to
		/// class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class name uses slash-separated JNI form with $ for the nested class. Every
				// field and method lookup in this type depends on this exact name.
				return JNIEnv.FindClass ("io/prisavio/client/config/ConfigurePrisavio$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to. The base object uses it together with
		/// ThresholdType to compare the bound type with the runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. Both must name the same bound type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigurePrisavioCaller); }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java reference. The transfer argument decides
		/// whether the wrapper takes over the reference or makes its own copy.
		/// </summary>
		internal ConfigurePrisavioCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cached method ID per overload, keyed by its full JNI signature. Each overload reads
		/// and writes only its own field.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			// The ID is zero until the first call and is looked up once. The signature string must
			// list parameter types in the same order the arguments are stored below.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The array size equals the parameter count, three here. Slot i must hold the argument
			// for the i-th type in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned local reference is given to the IRequest wrapper. A null Java result
			// comes back as null.
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The JValue slots hold only raw handles, so without these calls the managed peers
			// could be collected, and their Java references released, while Java is still running.
			// Keeping them alive past the call prevents this.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __rm;
		}

		/// <summary>
		/// Same pattern as the three-argument form, with a Java String inserted after the
		/// ConfigurePrisavioOnStore argument.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? p1, string p2, global::IO.Prisavio.Client.ICallerCallback? p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The managed string is copied into a new Java string local reference. This method
			// owns that reference and must delete it.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Java.Lang.Object? __result;
			// The try block ensures the string's local reference is deleted even when the Java
			// call throws.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__result = (global::Java.Lang.Object?) global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference created above is deleted. The returned Request
				// reference is already owned by its wrapper.
				JNIEnv.DeleteLocalRef (native_p2);
			}
			var __rm = default (global::IO.Prisavio.Client.IRequest);
			// The result is cast back from Java.Lang.Object to IRequest. The ! only silences the
			// nullable warning, and a null result passes through the cast without throwing.
			__rm = (global::IO.Prisavio.Client.IRequest) __result!;

			// p2 is not kept alive because Java received a separate string copy rather than a
			// managed peer's handle.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			return __rm;
		}

		/// <summary>
		/// Adds a boxed java.lang.Boolean after the string. Because it is an object reference, it
		/// may be null, unlike a primitive boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? p1, string p2, global::Java.Lang.Boolean? p3, global::IO.Prisavio.Client.ICallerCallback? p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Java.Lang.Object? __result;
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// The Boolean is passed as an object reference in slot 3, matching
				// Ljava/lang/Boolean; in the signature.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__result = (global::Java.Lang.Object?) global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
			var __rm = default (global::IO.Prisavio.Client.IRequest);
			__rm = (global::IO.Prisavio.Client.IRequest) __result!;

			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return __rm;
		}

		/// <summary>
		/// This is the longest overload, with six arguments. Trace: manager is in slot 0, onStore
		/// in 1, the converted query in 2, the Boolean in 3, the Long in 4, and the callback in 5.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? manager, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStore? onStore, string? query, global::Java.Lang.Boolean? p3, global::Java.Lang.Long? p4, global::IO.Prisavio.Client.ICallerCallback? callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigurePrisavioOnStore;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The converted query string must be placed in slot 2 to match the Ljava/lang/String;
			// position in the signature.
			IntPtr native_query = JNIEnv.NewString (query);
			global::Java.Lang.Object? __result;
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (manager);
				__args [1] = new JValue (onStore);
				// Slot 2 receives the Java copy of query rather than the managed string itself.
				__args [2] = new JValue (native_query);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (callback);
				__result = (global::Java.Lang.Object?) global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigurePrisavioOnStore_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The native query reference is deleted before the result is cast and the other
				// arguments are released from KeepAlive.
				JNIEnv.DeleteLocalRef (native_query);
			}
			var __rm = default (global::IO.Prisavio.Client.IRequest);
			__rm = (global::IO.Prisavio.Client.IRequest) __result!;

			// Every managed peer passed by handle is kept alive until after the call. That is five
			// of the six arguments; query is excluded because it was copied.
			GC.KeepAlive (manager);
			GC.KeepAlive (onStore);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (callback);
			return __rm;
		}

		/// <summary>
		/// This group takes a Store object in place of ConfigurePrisavioOnStore. It has no string,
		/// so no local reference needs to be created or deleted.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Domain.IStore? p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The layout is three slots: manager, Store, callback. The result is wrapped directly
			// without a try/finally, since nothing here needs cleanup.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __rm;
		}

		/// <summary>
		/// Adds a boxed Boolean after the Store. It is passed by reference in slot 2, and the
		/// callback moves to slot 3.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, global::IO.Prisavio.Client.Domain.IStore? p1, global::Java.Lang.Boolean? p2, global::IO.Prisavio.Client.ICallerCallback? p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __rm;
		}

		/// <summary>
		/// The five-argument Store form has slots manager, store, Boolean, Long, and callback. All
		/// five are kept alive after the call.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? manager, global::IO.Prisavio.Client.Domain.IStore? store, global::Java.Lang.Boolean? p2, global::Java.Lang.Long? p3, global::IO.Prisavio.Client.ICallerCallback? callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/Store;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (store);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (callback);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_Store_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (manager);
			GC.KeepAlive (store);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (callback);
			return __rm;
		}

		/// <summary>
		/// This group replaces the second object with a Java String. Slot 1 therefore carries a
		/// converted string reference that must be deleted.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, string p1, global::IO.Prisavio.Client.ICallerCallback? p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The string is converted before the try block, so the finally clause always has a
			// reference to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Java.Lang.Object? __result;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__result = (global::Java.Lang.Object?) global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference here keeps the JNI local reference table from
				// growing when this method is called repeatedly from a long-running native frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			var __rm = default (global::IO.Prisavio.Client.IRequest);
			// A null Java result stays null through this cast, so callers of every Call overload
			// may receive a null IRequest.
			__rm = (global::IO.Prisavio.Client.IRequest) __result!;

			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return __rm;
		}

		/// <summary>
		/// Same as the three-argument string form, with a boxed Boolean in slot 2 and the callback
		/// moved to slot 3.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? p0, string p1, global::Java.Lang.Boolean? p2, global::IO.Prisavio.Client.ICallerCallback? p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Java.Lang.Object? __result;
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__result = (global::Java.Lang.Object?) global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
			var __rm = default (global::IO.Prisavio.Client.IRequest);
			__rm = (global::IO.Prisavio.Client.IRequest) __result!;

			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __rm;
		}

		/// <summary>
		/// Trace for the five-argument string form: manager is in slot 0, the converted
		/// acquirerStoreId in 1, the Boolean in 2, the Long in 3, and the callback in 4.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager? manager, string? acquirerStoreId, global::Java.Lang.Boolean? p2, global::Java.Lang.Long? p3, global::IO.Prisavio.Client.ICallerCallback? callback)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// acquirerStoreId is copied into a Java string that this method owns until the finally
			// clause deletes it.
			IntPtr native_acquirerStoreId = JNIEnv.NewString (acquirerStoreId);
			global::Java.Lang.Object? __result;
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (manager);
				__args [1] = new JValue (native_acquirerStoreId);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (callback);
				__result = (global::Java.Lang.Object?) global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java copy of acquirerStoreId whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_acquirerStoreId);
			}
			var __rm = default (global::IO.Prisavio.Client.IRequest);
			__rm = (global::IO.Prisavio.Client.IRequest) __result!;

			GC.KeepAlive (manager);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			// Of the five arguments, only the four managed peers are kept alive. The string was
			// copied, so it needs no KeepAlive.
			GC.KeepAlive (callback);
			return __rm;
		}
	}
}
