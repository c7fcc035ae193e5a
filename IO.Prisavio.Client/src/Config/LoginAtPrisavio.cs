/*
 * Binds the static side of a Java class to C#: a static Caller field and five overloads of a
 * static call method, each taking a config manager, a callback and, depending on the overload, a
 * flag, a locale, a Boolean and a Long, and each returning an IRequest. Every member works the
 * same way: it looks up a JNI ID once into its own static IntPtr field, where zero means not yet
 * resolved, packs the arguments into a stack-allocated JValue array in signature order, invokes
 * the Java static member on class_ref, and wraps the returned local reference. The only shared
 * state is class_ref and these ID caches.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client;
using Java.Lang;
using Java.Util;

namespace IO.Prisavio.Client.Config
{
	[global::Android.Runtime.Register ("io/prisavio/client/config/LoginAtPrisavio", DoNotGenerateAcw=true)]
	public abstract partial class LoginAtPrisavio : global::Java.Lang.Object {
		/// <summary>
		/// Resolved once in the static initializer, so a missing Java class fails when this type is
		/// first touched rather than on the first call.
		/// </summary>
		internal new static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/config/LoginAtPrisavio");

		/// <summary>
		/// Internal constructor: the class is abstract and exposes only static members, so managed
		/// code cannot create instances.
		/// </summary>
		internal LoginAtPrisavio ()
		{
		}

		/// <summary>
		/// JNI field ID for the static Caller field; it stays IntPtr.Zero until the getter first
		/// runs.
		/// </summary>
		static IntPtr Caller_jfieldId;

		/// <summary>
		/// Reads the Java static field on each access, so every read can return a fresh wrapper
		/// around the same Java object.
		/// </summary>
		[global::Android.Runtime.Register ("Caller")]
		public static global::IO.Prisavio.Client.Config.LoginAtPrisavioCaller Caller {
			// The descriptor must name the field's Java type exactly; the "$" marks Caller as a
			// nested class of LoginAtPrisavio, which is wrapped here as LoginAtPrisavioCaller.
			get {
				// The field ID is cached after the first lookup; the field value itself is not
				// cached.
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/config/LoginAtPrisavio$Caller;");
				// The local reference from GetStaticObjectField is owned by the returned wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginAtPrisavioCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for the three-argument overload; it is zero until the first call
		/// resolves it.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_;
		/// <summary>
		/// In the JNI signature, "Z" is a primitive Java boolean, and the parameter order in it
		/// must match the order of the JValue slots filled below.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, bool p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			// Static method ID, cached per signature; each overload keeps its own field because
			// JNI IDs are specific to one signature.
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The argument array lives only for the duration of this call; its length equals the
			// parameter count, so slot i holds parameter pi.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// The bool is passed as a primitive jboolean value and does not refer to any Java
			// object.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Like the Caller overloads, these static calls call GC.KeepAlive on their arguments,
			// so the peers are held reachable until the Java call has returned.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_ZLio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Only p0 and p2 are kept alive; p1 is skipped because a bool holds no peer that the
			// garbage collector could release during the call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the overload that adds a Locale; it is separate from the
		/// three-argument cache because its signature differs.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, bool p1, global::Java.Util.Locale p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Four slots for the four parameters, in the same order as the "call" signature
			// registered above.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps alive every reference argument (p0, p2, p3) and skips the primitive p1.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the overload that adds a java.lang.Boolean after the Locale.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, bool p1, global::Java.Util.Locale p2, global::Java.Lang.Boolean p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Five slots for p0 to p4; a mismatch between the slot count and the signature would
			// pass the wrong arguments to Java.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Unlike p1, p3 is a boxed Java Boolean, so it is passed as an object reference
			// ("Ljava/lang/Boolean;") rather than as a primitive.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// p1 is again the only argument left out, because it is the only value-type parameter.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the six-argument overload; it is resolved on the first call and
		/// reused afterward.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// The widest overload: locale, Boolean and Long are reference types and may be null, while
		/// the flag is a primitive bool.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, bool p1, global::Java.Util.Locale p2, global::Java.Lang.Boolean p3, global::Java.Lang.Long p4, global::IO.Prisavio.Client.ICallerCallback p5)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;ZLjava/util/Locale;Ljava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Six slots hold p0 to p5 in order: manager, flag, locale, Boolean, Long, callback.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The Long is a boxed object ("Ljava/lang/Long;") and not the primitive "J", so it
			// travels as a reference like the Locale and the Boolean.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_ZLjava_util_Locale_Ljava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Five KeepAlive calls cover all five reference arguments; the primitive p1 needs
			// none.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			return __ret;
		}

		/// <summary>
		/// Method ID cache for the narrowest overload, which takes only the manager and the
		/// callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_;
		/// <summary>
		/// This signature has no "Z", so the flag is not passed at all, and the Java method
		/// supplies whatever behaviour applies without it.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.ICallerCallback p1)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Two slots: the manager at index 0 and the callback at index 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Request handle returned from Java is wrapped as IRequest; a null Java result
			// gives a null managed value.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Both arguments are Java peers, so both are kept alive until the Java call has
			// returned.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

	}
}
