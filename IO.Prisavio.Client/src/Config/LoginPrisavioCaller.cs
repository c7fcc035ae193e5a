/*
 * Binds the Java class LoginPrisavio$Caller so .NET code can start a request through it and get
 * the Java Request back as an IRequest. The Java class handle is resolved once and cached;
 * Instance reads a static Java field of that class and wraps whatever it holds. Eight Call
 * overloads mirror Java overloads that take a ConfigManager and a callback, with credentials given
 * either as a LoginPrisavioOnCredentials provider or as a PrisavioCredentials value, plus optional
 * boolean, Boolean and Long arguments. Each overload caches its method ID, fills a stack-allocated
 * argument array in descriptor order, calls Java, wraps the returned reference and keeps its
 * object arguments alive until Java returns.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio.Caller']"
	[global::Android.Runtime.Register ("io/prisavio/client/config/LoginPrisavio$Caller", DoNotGenerateAcw=true)]
	public sealed class LoginPrisavioCaller : global::Java.Lang.Object, global::IO.Prisavio.Client.IActionCaller {

		/// <summary>
		/// Static field ID used by Instance; it stays zero until the first access.
		/// </summary>
		static IntPtr instance_jfieldId;
		/// <summary>
		/// Filled in by FindClass on the first read of class_ref, so later reads reuse it instead
		/// of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument stores the handle in java_class_handle on the
				// first call. ThresholdClass and every Call overload go through this property.
				return JNIEnv.FindClass ("io/prisavio/client/config/LoginPrisavio$Caller", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginPrisavioCaller); }
		}

		[global::Android.Runtime.Register ("a")]
		internal static global::IO.Prisavio.Client.Config.LoginPrisavioCaller Instance {
			get {
				// Only the field ID is cached. Each read of Instance fetches the field again and
				// gets a new local reference, which TransferLocalRef hands to the wrapper to free.
				// The descriptor gives the field's type as LoginPrisavio$Caller itself.
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lio/prisavio/client/config/LoginPrisavio$Caller;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioCaller> (JNIEnv.GetStaticObjectField (class_ref, instance_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Constructor used when an existing Java handle is wrapped, for example by GetObject in
		/// Instance; transfer decides whether this object takes over javaReference.
		/// </summary>
		internal LoginPrisavioCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID caches are static because every instance resolves against the one class
		/// returned by class_ref.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials p1, bool p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			// The descriptor lists ConfigManager, LoginPrisavioOnCredentials, Z and
			// CallerCallback, and returns Request. Z is a primitive boolean, so p2 travels as a
			// Java boolean value.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// stackalloc keeps the four JValues on this frame for the duration of the call. Their
			// order must match the descriptor, because JNI reads arguments by position.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// wrapper, which releases it, so no DeleteLocalRef follows.
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// p2 is a bool copied into its JValue, so only the reference arguments need KeepAlive.
			// Without it, a wrapper and its Java reference could be collected before the Java call
			// returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials p1, bool p2, global::Java.Lang.Boolean p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			// The descriptor adds Ljava/lang/Boolean; after the primitive Z, which makes five
			// slots. p3 is passed as an object reference, not as a value.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			// p3 is a Java.Lang.Boolean wrapper, a reference type, so it is kept alive like the
			// other objects.
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager manager, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials onCredentials, bool force, global::Java.Lang.Boolean p3, global::Java.Lang.Long p4, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			// Longest provider form, with six slots: manager, onCredentials, force, p3, p4 (a
			// java.lang.Long object) and callback. JNI selects an overload by its full descriptor,
			// so each form needs its own cached ID.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (onCredentials);
			__args [2] = new JValue (force);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (callback);
			// The Java result is wrapped as IRequest with TransferLocalRef, as in the other
			// overloads.
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Every argument except the bool force is a reference and is kept alive until this
			// point.
			GC.KeepAlive (manager);
			GC.KeepAlive (onCredentials);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (callback);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			// Shortest provider form: the descriptor has no Z, so there are three slots and all
			// three arguments are kept alive afterwards.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_;
		/// <summary>
		/// Same call family, but it takes PrisavioCredentials directly instead of an
		/// ILoginPrisavioOnCredentials provider.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Domain.PrisavioCredentials p1, bool p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			// Only the second descriptor entry changes, to
			// Lio/prisavio/client/domain/PrisavioCredentials;. That gives a distinct method ID,
			// cached in its own field.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			// p1 is passed as the Java reference held by the PrisavioCredentials wrapper, so it is
			// kept alive below.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Domain.PrisavioCredentials p1, bool p2, global::Java.Lang.Boolean p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			// Five slots, matching the Boolean provider form; p3 again travels as an object
			// reference.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The local reference from Java goes straight to the wrapper; nothing here deletes it.
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager manager, global::IO.Prisavio.Client.Domain.PrisavioCredentials credentials, bool force, global::Java.Lang.Boolean p3, global::Java.Lang.Long p4, global::IO.Prisavio.Client.ICallerCallback callback)
		{
			// Six slots in the order manager, credentials, force, p3, p4, callback; only force is
			// a primitive.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (credentials);
			__args [2] = new JValue (force);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (callback);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The five reference arguments are held until after CallObjectMethod.
			GC.KeepAlive (manager);
			GC.KeepAlive (credentials);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			GC.KeepAlive (callback);
			return __rm;
		}

		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Domain.PrisavioCredentials p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			// Three-slot credentials form without any flag, the counterpart of the shortest
			// provider overload.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// None of the three arguments is a primitive, so each one is kept alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __rm;
		}
	}
}
