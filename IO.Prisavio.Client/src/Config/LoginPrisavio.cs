/*
 * Lets C# code reach a Java class's static members over JNI: a static Caller field and eight
 * static `call` overloads that each return an IRequest wrapper. Every overload works the same way.
 * It looks up its JNI method ID once and caches it against the shared class_ref. It then packs its
 * arguments into a stack-allocated JValue array in signature order, invokes the static Java
 * method, and wraps the returned local reference. The overloads form two groups by the second
 * parameter, an ILoginPrisavioOnCredentials or a PrisavioCredentials object. Each group adds, in
 * turn, a primitive boolean, a nullable Boolean and a nullable Long before the trailing callback.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']"
	[global::Android.Runtime.RegisterAttribute ("io/prisavio/client/config/LoginPrisavio", DoNotGenerateAcw=true)]
	public abstract class LoginPrisavio : global::Java.Lang.Object {


		/// <summary>
		/// Internal constructor, so the type cannot be subclassed outside this assembly; only its
		/// static members are used.
		/// </summary>
		internal LoginPrisavio () {}

		/// <summary>
		/// Cached JNI field ID for the static Caller field. IntPtr.Zero means it has not been
		/// looked up yet. Field IDs stay valid while the class is loaded, so caching them in a
		/// static is sound.
		/// </summary>
		static IntPtr Caller_jfieldId;

		/// <summary>
		/// Nullable because the Java static field may hold null; GetObject then returns null
		/// instead of a wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Caller")]
		public static global::IO.Prisavio.Client.Config.LoginPrisavioCaller? Caller {
			// The getter does a lazy lookup with no lock. Two threads reading at the same time may
			// both look up the ID, but both store the same value.
			get {
				// The descriptor string must name the Java field's declared type exactly.
				// Otherwise GetStaticFieldID fails and the property throws on first read.
				if (Caller_jfieldId == IntPtr.Zero)
					Caller_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Caller", "Lio/prisavio/client/config/LoginPrisavio$Caller;");
				// The field value itself is read on every access and never cached, so changes made
				// on the Java side are seen. TransferLocalRef hands the fresh local reference to
				// the wrapper, which releases it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioCaller> (JNIEnv.GetStaticObjectField (class_ref, Caller_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolved once in the static initializer; if the Java class is missing, the type fails to
		/// initialize on first use.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("io/prisavio/client/config/LoginPrisavio");

		/// <summary>
		/// Each Call overload caches its own method ID, keyed by its full JNI signature, because
		/// Java overloads resolve only by exact signature.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.config.LoginPrisavioOnCredentials'] and parameter[3][@type='boolean'] and parameter[4][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials p1, bool p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			// The first call resolves the method by name plus full descriptor and stores the ID.
			// Later calls skip the lookup. The descriptor here must stay identical to the one in
			// the Register attribute above.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Argument order in the array must match the JNI signature order exactly; JNI does not
			// check it, and a mismatch corrupts the call.
			JValue* __args = stackalloc JValue [4];
			// JValue stores only the argument's Java handle, not the managed object. That is why
			// the managed arguments are kept alive after the call below.
			__args [0] = new JValue (p0);
			// A null interface argument becomes a null JNI reference. Any null check happens on
			// the Java side, not here.
			__args [1] = new JValue (p1);
			// A C# bool maps to the primitive Z slot, so it cannot be null, unlike the boxed
			// java.lang.Boolean in the longer overloads.
			__args [2] = new JValue (p2);
			// The callback goes in the last slot, matching the CallerCallback type that ends the
			// descriptor.
			__args [3] = new JValue (p3);
			// The non-null assertion assumes Java never returns null here; a null return would
			// still give null at runtime.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The JValue array holds raw handles that the GC cannot see. Without these KeepAlive
			// calls, a wrapper could be collected and its handle released while Java is still
			// running the call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// p2 needs no KeepAlive because a bool is copied by value into its JValue slot.
			global::System.GC.KeepAlive (p3);
			// The returned wrapper owns the reference it took over through TransferLocalRef. No
			// further cleanup is needed here.
			return __ret;
		}

		/// <summary>
		/// This ID is cached separately from the four-parameter overload. The extra
		/// java.lang.Boolean changes the descriptor, so the Java method is a different one.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.config.LoginPrisavioOnCredentials'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials p1, bool p2, global::Java.Lang.Boolean? p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			// Lazy lookup with the five-parameter descriptor. A mistyped character here would only
			// fail at runtime, on the first call.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The array length must equal the parameter count in the descriptor. Here that is
			// five, for ConfigManager, the callback interface, Z, Boolean and CallerCallback.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The primitive flag is stored as a JNI boolean, so Java receives true or false
			// directly.
			__args [2] = new JValue (p2);
			// A null p3 is passed as a null JNI reference, so Java sees null and not false.
			__args [3] = new JValue (p3);
			// The trailing callback fills the fifth slot, index 4.
			__args [4] = new JValue (p4);
			// The Java result comes back as a local reference and is wrapped as IRequest. The
			// trailing ! only silences the nullable warning.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// p3 is a Java.Lang.Boolean wrapper object with its own handle, so unlike the
			// primitive p2 it must be kept alive.
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			// The caller receives the wrapper. The JValue array is discarded when this frame
			// returns.
			return __ret;
		}

		/// <summary>
		/// This is the cache for the widest callback-interface overload, whose descriptor adds
		/// java.lang.Long after Boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=6 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.config.LoginPrisavioOnCredentials'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.lang.Long'] and parameter[6][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials p1, bool p2, global::Java.Lang.Boolean? p3, global::Java.Lang.Long? p4, global::IO.Prisavio.Client.ICallerCallback p5)
		{
			// A descriptor that does not match the Java method makes GetStaticMethodID fail. The
			// failure shows up on the first call, not at type load.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// The six stack slots live only for this call. JNI reads the arguments during the
			// call, so the array need not outlive the method.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The primitive boolean stays at index 2 in every overload that has one.
			__args [2] = new JValue (p2);
			// The Boolean and Long slots keep their order from the signature; swapping them would
			// pass the wrong object types to Java.
			__args [3] = new JValue (p3);
			// A null p4 reaches Java as a null Long reference, not as zero.
			__args [4] = new JValue (p4);
			// The callback sits at the last index, 5, after the two boxed optional values.
			__args [5] = new JValue (p5);
			// The result is wrapped the same way as in the other overloads: ownership of the local
			// reference moves to the IRequest wrapper.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p3);
			// p4 is a Java.Lang.Long wrapper and must stay alive for the same reason as p3.
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			// Each overload returns the wrapper without checking it against the Java call's
			// success.
			return __ret;
		}
		
		/// <summary>
		/// ID for the shortest callback-interface overload, which has no boolean or optional
		/// arguments.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.config.LoginPrisavioOnCredentials'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			// Same lazy lookup as the other overloads, using the three-object descriptor.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/LoginPrisavioOnCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Three slots, all object references, so every argument needs a KeepAlive afterwards.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// In this overload p2 is the callback, not the boolean flag.
			__args [2] = new JValue (p2);
			// The static call runs against the same class_ref that every overload shares.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_LoginPrisavioOnCredentials_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// p2 is kept alive here because, unlike in the longer overloads, it is a Java object
			// wrapper.
			global::System.GC.KeepAlive (p2);
			// The wrapper returns to the caller, which owns it from here on.
			return __ret;
		}

		/// <summary>
		/// Cache for the first overload that takes a PrisavioCredentials object instead of the
		/// credentials callback interface.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.domain.PrisavioCredentials'] and parameter[3][@type='boolean'] and parameter[4][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Domain.PrisavioCredentials p1, bool p2, global::IO.Prisavio.Client.ICallerCallback p3)
		{
			// The descriptor names io/prisavio/client/domain/PrisavioCredentials. A different
			// second type means a different Java method and a separate ID.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Four slots: ConfigManager, credentials object, boolean flag, callback.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			// p1 is a concrete wrapper class here, not an interface, but it still travels as its
			// Java handle.
			__args [1] = new JValue (p1);
			// Same primitive Z slot as in the callback overloads; only the second parameter's Java
			// type differs between the two groups.
			__args [2] = new JValue (p2);
			// The callback again takes the final slot.
			__args [3] = new JValue (p3);
			// The result is wrapped exactly as in the callback-interface group.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// Only the three object arguments are kept alive; the bool p2 is skipped.
			global::System.GC.KeepAlive (p3);
			// The method returns the IRequest wrapper.
			return __ret;
		}

		/// <summary>
		/// Cached ID for the credentials overload that adds a nullable Boolean.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.domain.PrisavioCredentials'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Domain.PrisavioCredentials p1, bool p2, global::Java.Lang.Boolean? p3, global::IO.Prisavio.Client.ICallerCallback p4)
		{
			// Lazy lookup; a null ID means this overload has not been called yet.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Five slots in descriptor order: ConfigManager, credentials, Z, Boolean,
			// CallerCallback.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A null p3 is sent as a null reference, as in the matching callback-interface
			// overload.
			__args [3] = new JValue (p3);
			// The callback goes into the last index, 4.
			__args [4] = new JValue (p4);
			// The returned local reference is handed to the wrapper.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p3);
			// The callback stays alive until after the Java call, which matters if Java uses it
			// during the call.
			global::System.GC.KeepAlive (p4);
			// The method returns the IRequest wrapper.
			return __ret;
		}

		/// <summary>
		/// Cached ID for the widest credentials overload, with Boolean and Long before the
		/// callback.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=6 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.domain.PrisavioCredentials'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='java.lang.Long'] and parameter[6][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Domain.PrisavioCredentials p1, bool p2, global::Java.Lang.Boolean? p3, global::Java.Lang.Long? p4, global::IO.Prisavio.Client.ICallerCallback p5)
		{
			// This must use the six-parameter descriptor with PrisavioCredentials; reusing the
			// callback-group descriptor would resolve a different method.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;ZLjava/lang/Boolean;Ljava/lang/Long;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Six stack slots match the six descriptor entries.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The nullable Boolean goes at index 3, before the Long.
			__args [3] = new JValue (p3);
			// The nullable Long goes at index 4; null reaches Java as a null reference.
			__args [4] = new JValue (p4);
			// The callback is last, at index 5.
			__args [5] = new JValue (p5);
			// The result is wrapped with TransferLocalRef, as in every overload.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_ZLjava_lang_Boolean_Ljava_lang_Long_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p3);
			// The Long wrapper is kept alive along with the other object arguments.
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			// The method returns the IRequest wrapper.
			return __ret;
		}

		/// <summary>
		/// Cached ID for the shortest credentials overload, which takes only object arguments.
		/// </summary>
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigManager'] and parameter[2][@type='io.prisavio.client.domain.PrisavioCredentials'] and parameter[3][@type='io.prisavio.client.CallerCallback']]"
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequest Call (global::IO.Prisavio.Client.Config.IConfigManager p0, global::IO.Prisavio.Client.Domain.PrisavioCredentials p1, global::IO.Prisavio.Client.ICallerCallback p2)
		{
			// Lazy lookup with the three-object descriptor that ends in CallerCallback.
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/domain/PrisavioCredentials;Lio/prisavio/client/CallerCallback;)Lio/prisavio/client/Request;");
			// Three slots, none of them primitive.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p2 here is the callback, at index 2.
			__args [2] = new JValue (p2);
			// The static method is invoked and its result is wrapped as IRequest.
			global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest>(JNIEnv.CallStaticObjectMethod  (class_ref, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_domain_PrisavioCredentials_Lio_prisavio_client_CallerCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// p2 is kept alive because in this overload it is the callback object.
			global::System.GC.KeepAlive (p2);
			// The method returns the wrapper, the last of the eight overloads.
			return __ret;
		}

	}

	/// <summary>
	/// Kept only so old references fail at compile time: the error flag on Obsolete makes any use a
	/// build error, and it maps to the same Java class.
	/// </summary>
	[global::System.Obsolete ("Use the 'LoginPrisavio' type. This type will be removed in a future release.", true), global::Android.Runtime.RegisterAttribute ("io/prisavio/client/config/LoginPrisavio", DoNotGenerateAcw=true)]
	public abstract class LoginPrisavioConsts : global::IO.Prisavio.Client.Config.LoginPrisavio {
		/// <summary>
		/// Private constructor, so the type cannot be created or subclassed.
		/// </summary>
		private LoginPrisavioConsts () : base ()
		{
		}
	}
}
