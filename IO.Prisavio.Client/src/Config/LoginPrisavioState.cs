/*
 * Exposes a Java enum of login states to C# through JNI. Every member resolves the Java class
 * through class_ref, which caches its handle in java_class_handle. On first use each member also
 * caches a field or method ID in its own static IntPtr, then reads the static field or calls the
 * static method and wraps the returned local reference as a managed object. The constructor builds
 * a new Java instance only when the object has no handle yet.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	/// <summary>
	/// Managed mirror of the Java enum nested in LoginPrisavio; DoNotGenerateAcw means no Java
	/// callable wrapper is emitted, so the Java class must already exist at runtime.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("io/prisavio/client/config/LoginPrisavio$State", DoNotGenerateAcw=true)]
	public sealed class LoginPrisavioState : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID. IntPtr.Zero means it has not been looked up, so the first getter
		/// call does the lookup and later calls reuse the stored ID.
		/// </summary>
		static IntPtr ENTER_CREDENTIALS_jfieldId;

		[global::Android.Runtime.RegisterAttribute("ENTER_CREDENTIALS")]
		public static global::IO.Prisavio.Client.Config.LoginPrisavioState EnterCredentials {
			get {
				if (ENTER_CREDENTIALS_jfieldId == IntPtr.Zero)
					ENTER_CREDENTIALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENTER_CREDENTIALS", "Lio/prisavio/client/config/LoginPrisavio$State;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, so this getter does not delete it. Each access reads the Java field
				// again; only the ID is cached.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioState> (JNIEnv.GetStaticObjectField (class_ref, ENTER_CREDENTIALS_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr INCOMPLETE_jfieldId;

		[global::Android.Runtime.RegisterAttribute("INCOMPLETE")]
		public static global::IO.Prisavio.Client.Config.LoginPrisavioState Incomplete {
			get {
				if (INCOMPLETE_jfieldId == IntPtr.Zero)
					INCOMPLETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOMPLETE", "Lio/prisavio/client/config/LoginPrisavio$State;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioState> (JNIEnv.GetStaticObjectField (class_ref, INCOMPLETE_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr INVALID_CREDENTIALS_jfieldId;

		[global::Android.Runtime.RegisterAttribute("INVALID_CREDENTIALS")]
		public static global::IO.Prisavio.Client.Config.LoginPrisavioState InvalidCredentials {
			get {
				if (INVALID_CREDENTIALS_jfieldId == IntPtr.Zero)
					INVALID_CREDENTIALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_CREDENTIALS", "Lio/prisavio/client/config/LoginPrisavio$State;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioState> (JNIEnv.GetStaticObjectField (class_ref, INVALID_CREDENTIALS_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy-ID pattern as the constants, but for the field n, whose descriptor begins with
		/// "[", so it holds an array of State.
		/// </summary>
		static IntPtr n_jfieldId;

		[global::Android.Runtime.RegisterAttribute("n")]
		internal static global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Config.LoginPrisavioState> N {
			get {
				if (n_jfieldId == IntPtr.Zero)
					n_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "n", "[Lio/prisavio/client/config/LoginPrisavio$State;");
				// FromJniHandle exposes the returned Java array as an IList of State wrappers,
				// taking ownership of the local reference.
				return global::Android.Runtime.JavaArray<global::IO.Prisavio.Client.Config.LoginPrisavioState>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, n_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr PRISAVIO_LOCKED_jfieldId;

		[global::Android.Runtime.RegisterAttribute("PRISAVIO_LOCKED")]
		public static global::IO.Prisavio.Client.Config.LoginPrisavioState PrisavioLocked {
			get {
				if (PRISAVIO_LOCKED_jfieldId == IntPtr.Zero)
					PRISAVIO_LOCKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRISAVIO_LOCKED", "Lio/prisavio/client/config/LoginPrisavio$State;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioState> (JNIEnv.GetStaticObjectField (class_ref, PRISAVIO_LOCKED_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// FindClass stores the resolved class handle in java_class_handle through the ref
		/// argument, so later accesses reuse it. Every static member here depends on this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/config/LoginPrisavio$State", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides report this binding's own Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginPrisavioState); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this object takes ownership of
		/// that reference.
		/// </summary>
		internal LoginPrisavioState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio.State']/constructor[@name='LoginPrisavio.State' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe LoginPrisavioState (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for p0. The finally block frees it whether
			// construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, creation goes by the runtime type so that the subclass's
				// Java class is instantiated. Only the exact type uses the cached constructor ID
				// below.
				if (GetType () != typeof (LoginPrisavioState)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused on later constructions of this
				// exact type.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				// Deleting the string reference here matters because the call does not keep it.
				// Without the delete, repeated calls would keep filling the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/config/LoginPrisavio$State;", "")]
		public static unsafe global::IO.Prisavio.Client.Config.LoginPrisavioState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/config/LoginPrisavio$State;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches the exact constant name; for example, "INCOMPLETE" yields
				// the same constant as Incomplete. A name with no matching constant makes the Java
				// call throw.
				global::IO.Prisavio.Client.Config.LoginPrisavioState __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioState>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LoginPrisavio.State']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/prisavio/client/config/LoginPrisavio$State;", "")]
		public static unsafe global::IO.Prisavio.Client.Config.LoginPrisavioState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/config/LoginPrisavio$State;");
			// Java's values() returns a fresh array on each call. GetArray converts it into a
			// managed array of wrapped constants in declaration order.
			return (global::IO.Prisavio.Client.Config.LoginPrisavioState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Prisavio.Client.Config.LoginPrisavioState));
		}

	}
}
