/*
 * Gives .NET code access to the Java enum io/prisavio/client/Entity. Each member resolves the Java
 * class through class_ref and looks up a field or method ID on first use. It caches that ID in a
 * static IntPtr, then reads or calls through JNI and wraps the returned reference in a managed
 * Entity. App, Cloud, Pos and PosLink read Java static fields, Values and ValueOf call the enum's
 * static methods, and Tier calls an instance getter on Handle.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
    [global::Android.Runtime.RegisterAttribute ("io/prisavio/client/Entity", DoNotGenerateAcw=true)]
	public sealed partial class Entity : global::Java.Lang.Enum {
		/// <summary>
		/// Each field ID stays IntPtr.Zero until its property is first read, so zero means "not
		/// looked up yet" and triggers GetStaticFieldID.
		/// </summary>
		static global::System.IntPtr APP_jfieldId;
		static global::System.IntPtr CLOUD_jfieldId;
		/// <summary>
		/// Holds the ID of Java field "n", the array field read by ValuesField, not of a field
		/// named values.
		/// </summary>
		static global::System.IntPtr values_jfieldId;
		static global::System.IntPtr POS_jfieldId;
		static global::System.IntPtr POS_LINK_jfieldId;

		/// <summary>
		/// JNIEnv.FindClass fills this on the first class_ref read and reuses it afterwards; "new"
		/// hides the base member so this type keeps its own handle.
		/// </summary>
		internal static new global::System.IntPtr  java_class_handle;
		internal static new global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/Entity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Entity); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists without running a Java constructor; transfer
		/// says whether the wrapper takes over that reference.
		/// </summary>
		internal Entity (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static global::System.IntPtr id_ctor_Ljava_lang_String_I;
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Need signature to match constructor declaration.")]
		public unsafe Entity (string? p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java object, the constructor returns
			// here and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The name becomes a JNI local reference, and the finally block deletes it whether the
			// Java constructor returns or throws.
			var jniString = JNIEnv.NewString (p0);
			try {
				// The argument order must match (Ljava/lang/String;I)V: the name string first,
				// then the int.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (jniString);
				__args [1] = new Android.Runtime.JValue (p1);
				if (GetType () != typeof (Entity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}

				// The constructor ID is looked up once. StartCreateInstance allocates the object
				// and attaches its handle with TransferLocalRef, then FinishCreateInstance runs
				// <init> with the two arguments.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (jniString);
			}
		}

		static global::System.IntPtr id_getTier;
		public unsafe global::IO.Prisavio.Client.Tier? Tier {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Entity']/method[@name='getTier' and count(parameter)=0]"
			[Register ("getTier", "()Lio/prisavio/client/Tier;", "")]
			get {
				// getTier is called on every read rather than cached, and a Java null comes back
				// as a C# null, which the nullable type allows.
				if (id_getTier == IntPtr.Zero)
					id_getTier = JNIEnv.GetMethodID (class_ref, "getTier", "()Lio/prisavio/client/Tier;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (JNIEnv.CallObjectMethod (Handle, id_getTier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/Entity;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public static unsafe global::IO.Prisavio.Client.Entity? ValueOf (string? p0)
		{
			// For example, ValueOf("POS") calls the static Java valueOf with that name and wraps
			// the constant it returns. The temporary Java string is deleted in finally, even if
			// valueOf throws.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/Entity;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rsval = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Entity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Entity']/field[@name='APP']"
		[Register ("APP")]
		public static global::IO.Prisavio.Client.Entity App {
			get {
				// Only the field ID is cached; the APP value is read from Java again on every
				// access, and the same holds for Cloud, Pos and PosLink below.
				if (APP_jfieldId == IntPtr.Zero)
					APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP", "Lio/prisavio/client/Entity;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Entity> (JNIEnv.GetStaticObjectField (class_ref, APP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Entity']/field[@name='CLOUD']"
		[Register ("CLOUD")]
		public static global::IO.Prisavio.Client.Entity Cloud {
			get {
				if (CLOUD_jfieldId == IntPtr.Zero)
					CLOUD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOUD", "Lio/prisavio/client/Entity;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Entity> (JNIEnv.GetStaticObjectField (class_ref, CLOUD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Entity']/field[@name='n']"
		[Register ("n")]
		internal static global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Entity> ValuesField {
			get {
				// The signature [Lio/prisavio/client/Entity; marks "n" as an array, so the result
				// is wrapped as a JavaArray list, not as a single Entity.
				if (values_jfieldId == IntPtr.Zero)
					values_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "n", "[Lio/prisavio/client/Entity;");
				return global::Android.Runtime.JavaArray<global::IO.Prisavio.Client.Entity>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, values_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Entity']/field[@name='POS']"
		[Register ("POS")]
		public static global::IO.Prisavio.Client.Entity Pos {
			get {
				if (POS_jfieldId == IntPtr.Zero)
					POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POS", "Lio/prisavio/client/Entity;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Entity> (JNIEnv.GetStaticObjectField (class_ref, POS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Entity']/field[@name='POS_LINK']"
		[Register ("POS_LINK")]
		public static global::IO.Prisavio.Client.Entity PosLink {
			get {
				if (POS_LINK_jfieldId == IntPtr.Zero)
					POS_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POS_LINK", "Lio/prisavio/client/Entity;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Entity> (JNIEnv.GetStaticObjectField (class_ref, POS_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.IntPtr id_values;
		[Register ("values", "()[Lio/prisavio/client/Entity;", "")]
		public static unsafe global::IO.Prisavio.Client.Entity[] Values ()
		{
			// JNIEnv.GetArray turns the Java array returned by values() into a managed Entity[],
			// and TransferLocalRef lets it release the local reference to that array.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/Entity;");
			try {
				return (global::IO.Prisavio.Client.Entity[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Prisavio.Client.Entity));
			} finally {
			}
		}

	}
}
