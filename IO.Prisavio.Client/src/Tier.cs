/*
 * Binds the Java enum Tier, exposing the Local and Remote constants plus IsLocal, which compares
 * an instance with Local. Constants are read from static fields whose IDs are resolved once and
 * kept in static IntPtr fields. The constructor, ValueOf and Values look up their JNI method IDs
 * on first use in the same way, against the class handle cached by class_ref.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[Register ("io/prisavio/client/Tier", DoNotGenerateAcw = true)]
	public sealed class Tier : Java.Lang.Enum {
		static IntPtr LOCAL_jfieldId;
		static IntPtr AllValues_jfieldId;
		static IntPtr REMOTE_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// This fetches Local through GetConstant on each evaluation and compares this instance
		/// with the result.
		/// </summary>
		public bool IsLocal => this == Local;

		/// <summary>
		/// The field ID is cached through ref on the first call. Every call still reads the static
		/// field and wraps it, handing over the local reference.
		/// </summary>
		static Tier GetConstant (ref IntPtr fieldId, string name)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, name, "Lio/prisavio/client/Tier;");
			return Java.Lang.Object.GetObject<Tier> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LOCAL")]
		public static Tier Local => GetConstant (ref LOCAL_jfieldId, "LOCAL");

		/// <summary>
		/// This reads the static array field named n and wraps it as an IList of Tier.
		/// </summary>
		[Register ("n")]
		internal static IList<Tier> AllValues {
			get {
				if (AllValues_jfieldId == IntPtr.Zero)
					AllValues_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "n", "[Lio/prisavio/client/Tier;");
				return JavaArray<Tier>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, AllValues_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REMOTE")]
		public static Tier Remote => GetConstant (ref REMOTE_jfieldId, "REMOTE");

		/// <summary>
		/// The class handle is stored in java_class_handle by FindClass.
		/// </summary>
		internal static IntPtr class_ref => JNIEnv.FindClass ("io/prisavio/client/Tier", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => typeof (Tier);

		internal Tier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe Tier (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already bound, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference to the name string is released in finally, even if creation
			// fails.
			IntPtr nativeName = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (nativeName);
				args [1] = new JValue (p1);
				if (GetType () != typeof (Tier)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", args);
					return;
				}

				// The constructor ID is looked up only when the cached field is still zero.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/Tier;", "")]
		public static unsafe Tier ValueOf (string p0)
		{
			// The static valueOf method ID is resolved on first use and kept for later lookups by
			// name.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/Tier;");

			IntPtr nativeName = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (nativeName);
				return Java.Lang.Object.GetObject<Tier> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lio/prisavio/client/Tier;", "")]
		public static Tier[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/Tier;");
			// The Java array returned by values is copied into a Tier[], and the local reference
			// passes to GetArray.
			return (Tier[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Tier));
		}
	}
}
