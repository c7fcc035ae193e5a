/*
 * Wraps the Java enum io/prisavio/client/PrisavioKeyTypes over JNI. A static property fetches the
 * PASSWORD constant, and each instance exposes the boolean field "n" and getUnknown. Static
 * members read the array field "o" and call valueOf and values. Every member reaches the Java
 * class through class_ref and caches its own field or method ID in a static IntPtr, which stays
 * zero until first use. References returned by Java are handed to the wrappers built from them,
 * while strings created here for arguments are deleted here.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']"
	[global::Android.Runtime.Register("io/prisavio/client/PrisavioKeyTypes", DoNotGenerateAcw=true)]
	public sealed class PrisavioKeyTypes : global::Java.Lang.Enum, global::IO.Prisavio.Client.IPrisavioKeyType
	{
	
		/// <summary>
		/// Shared by the getter and the setter, so whichever runs first fills it.
		/// </summary>
		static IntPtr flag_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']/field[@name='n']"
		[Register ("n")]
		internal bool Flag {
			get {
				// If GetFieldID throws, the assignment is skipped and the ID stays zero, so the
				// next access retries the lookup.
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Z");
				// Reads the live Java field each time; only the ID is cached, so a change made
				// from the Java side shows up at once.
				return JNIEnv.GetBooleanField (Handle, flag_jfieldId);
			}
			set {
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Z");
				JNIEnv.SetField (Handle, flag_jfieldId, value);
			}
		}

		static IntPtr entries_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']/field[@name='o']"
		[Register ("o")]
		internal static global::System.Collections.Generic.IList<global::IO.Prisavio.Client.PrisavioKeyTypes> Entries {
			get {
				if (entries_jfieldId == IntPtr.Zero)
					entries_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "o", "[Lio/prisavio/client/PrisavioKeyTypes;");
				// The array's local reference goes to the JavaArray wrapper, which takes it over
				// and presents it as an IList.
				return global::Android.Runtime.JavaArray<global::IO.Prisavio.Client.PrisavioKeyTypes>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, entries_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PASSWORD_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']/field[@name='PASSWORD']"
		[Register ("PASSWORD")]
		public static global::IO.Prisavio.Client.PrisavioKeyTypes Password {
			get {
				if (PASSWORD_jfieldId == IntPtr.Zero)
					PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PASSWORD", "Lio/prisavio/client/PrisavioKeyTypes;");
				// Java keeps one object per enum constant, so every read reaches the same Java
				// PASSWORD instance, though each fetch yields a new local reference for GetObject.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.PrisavioKeyTypes>(JNIEnv.GetStaticObjectField(class_ref, PASSWORD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// On the first call FindClass stores the class handle in java_class_handle through
				// ref, and later calls reuse it.
				return JNIEnv.FindClass ("io/prisavio/client/PrisavioKeyTypes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrisavioKeyTypes); }
		}

		internal PrisavioKeyTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']/constructor[@name='PrisavioKeyTypes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe PrisavioKeyTypes (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Argument slots follow the (String, int) signature: the name reference first,
				// then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (PrisavioKeyTypes)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				// StartCreateInstance binds the new Java object's handle to this wrapper before
				// FinishCreateInstance runs the constructor with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				// Runs on success and on exception alike, so the string's local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	
		static IntPtr id_getUnknown;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']/method[@name='getUnknown' and count(parameter)=0]"
		public bool Unknown {
			[Register ("getUnknown", "()Z", "")] get {
				if (id_getUnknown == IntPtr.Zero)
					id_getUnknown = JNIEnv.GetMethodID (class_ref, "getUnknown", "()Z");
				// Calls into Java on every read; the result is not cached.
				return JNIEnv.CallBooleanMethod (Handle, id_getUnknown);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/PrisavioKeyTypes;", "")]
		public static unsafe global::IO.Prisavio.Client.PrisavioKeyTypes ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/PrisavioKeyTypes;");
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's enum valueOf needs an exact, case-sensitive constant name: "PASSWORD"
				// yields the Password constant, while "password" makes Java throw
				// IllegalArgumentException.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.PrisavioKeyTypes> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/enum[@name='PrisavioKeyTypes']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/prisavio/client/PrisavioKeyTypes;", "")]
		public static unsafe global::IO.Prisavio.Client.PrisavioKeyTypes[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/PrisavioKeyTypes;");
			// values() returns a new Java array of all constants in declaration order, and
			// GetArray converts it into a managed array of wrappers.
			return (global::IO.Prisavio.Client.PrisavioKeyTypes[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Prisavio.Client.PrisavioKeyTypes));
		}

	}
}
