/*
 * Exposes a Java enum class to managed code through JNI, so each static property, instance
 * property and method here forwards to a member of the Java class instead of holding data in .NET.
 * Each member first resolves its JNI field or method ID and stores it in one of the static IntPtr
 * fields, so the lookup runs on first use and later calls reuse the cached ID. All lookups go
 * through class_ref, which keeps the Java class handle in java_class_handle. Results that are Java
 * objects are wrapped, and the wrapper is handed the returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
	[global::Android.Runtime.Register("io/prisavio/client/domain/TransactionStates", DoNotGenerateAcw = true)]
	public sealed class TransactionStates : global::Java.Lang.Enum, ITransactionState, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Cached JNI IDs, each zero until the member that uses it first runs; zero is the only
		/// sign that a lookup is still needed.
		/// </summary>
		static IntPtr CANCELLED_jfieldId;
		static IntPtr COMPLETED_jfieldId;
		static IntPtr DECLINED_jfieldId;
		static IntPtr FAILED_jfieldId;
		static IntPtr flag_jfieldId;
		static IntPtr allValues_jfieldId;
		static IntPtr PROCESSING_jfieldId;
		/// <summary>
		/// Filled in by FindClass through its ref parameter in class_ref; internal, so other types
		/// in the assembly can read it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_getFinal;
		static IntPtr id_getUnknown;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[global::Android.Runtime.Register("CANCELLED")]
		public static TransactionStates Cancelled
		{
			get
			{
				// The field descriptor names this class itself, so the static field holds one of
				// the enum's own constants; each read returns a wrapper for the object the field
				// holds at that moment.
				if (CANCELLED_jfieldId == IntPtr.Zero)
					CANCELLED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CANCELLED", "Lio/prisavio/client/domain/TransactionStates;");
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// wrapper, so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<TransactionStates>(JNIEnv.GetStaticObjectField(class_ref, CANCELLED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("COMPLETED")]
		public static TransactionStates Completed
		{
			get
			{
				// Same lazy lookup and ownership transfer as Cancelled, for the COMPLETED field.
				if (COMPLETED_jfieldId == IntPtr.Zero)
					COMPLETED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "COMPLETED", "Lio/prisavio/client/domain/TransactionStates;");
				return global::Java.Lang.Object.GetObject<TransactionStates>(JNIEnv.GetStaticObjectField(class_ref, COMPLETED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("DECLINED")]
		public static TransactionStates Declined
		{
			get
			{
				if (DECLINED_jfieldId == IntPtr.Zero)
					DECLINED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "DECLINED", "Lio/prisavio/client/domain/TransactionStates;");
				return global::Java.Lang.Object.GetObject<TransactionStates>(JNIEnv.GetStaticObjectField(class_ref, DECLINED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("FAILED")]
		public static TransactionStates Failed
		{
			get
			{
				if (FAILED_jfieldId == IntPtr.Zero)
					FAILED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FAILED", "Lio/prisavio/client/domain/TransactionStates;");
				return global::Java.Lang.Object.GetObject<TransactionStates>(JNIEnv.GetStaticObjectField(class_ref, FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("n")]
		internal bool Flag
		{
			get
			{
				// Descriptor "Z" is a Java boolean instance field; getter and setter share
				// flag_jfieldId, so whichever runs first does the lookup.
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID(class_ref, "n", "Z");
				// Reads through base.Handle, the Java object this wrapper refers to, not a static
				// field.
				return JNIEnv.GetBooleanField(base.Handle, flag_jfieldId);
			}
			set
			{
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID(class_ref, "n", "Z");
				JNIEnv.SetField(base.Handle, flag_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register("o")]
		internal static IList<TransactionStates> AllValues
		{
			get
			{
				// The descriptor starts with '[', so field o is a static array of this class's
				// instances; FromJniHandle turns the returned array reference into an IList and
				// takes over the local reference.
				if (allValues_jfieldId == IntPtr.Zero)
					allValues_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "o", "[Lio/prisavio/client/domain/TransactionStates;");
				return JavaArray<TransactionStates>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, allValues_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register("PROCESSING")]
		public static TransactionStates Processing
		{
			get
			{
				if (PROCESSING_jfieldId == IntPtr.Zero)
					PROCESSING_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PROCESSING", "Lio/prisavio/client/domain/TransactionStates;");
				return global::Java.Lang.Object.GetObject<TransactionStates>(JNIEnv.GetStaticObjectField(class_ref, PROCESSING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get
			{
				// FindClass fills java_class_handle on the first call and returns it afterwards,
				// so all members that use class_ref share one class lookup.
				return JNIEnv.FindClass("io/prisavio/client/domain/TransactionStates", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(TransactionStates); }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference, such as those returned by GetObject;
		/// transfer says whether this wrapper takes over that reference.
		/// </summary>
		internal TransactionStates(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe TransactionStates(string p0, int p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already attached and none must be created.
			if (base.Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned by this method; the finally block deletes
			// it after the constructor call, also when creation throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				// Arguments are packed in the order of the signature (Ljava/lang/String;I)V: the
				// string first, then the int.
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				if (base.GetType() != typeof(TransactionStates))
				{
					SetHandle(JNIEnv.StartCreateInstance(base.GetType(), "(Ljava/lang/String;I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(base.Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}
				// StartCreateInstance allocates the Java object, SetHandle attaches it, and
				// FinishCreateInstance then runs <init> on it with the same arguments, so this
				// order must hold.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		public bool Final
		{
			[global::Android.Runtime.Register("getFinal", "()Z", "")]
			get
			{
				// Calls the Java instance method getFinal with no arguments; descriptor ()Z means
				// it returns a Java boolean.
				if (id_getFinal == IntPtr.Zero)
					id_getFinal = JNIEnv.GetMethodID(class_ref, "getFinal", "()Z");
				return JNIEnv.CallBooleanMethod(base.Handle, id_getFinal);
			}
		}

		public bool Unknown
		{
			[global::Android.Runtime.Register("getUnknown", "()Z", "")]
			get
			{
				if (id_getUnknown == IntPtr.Zero)
					id_getUnknown = JNIEnv.GetMethodID(class_ref, "getUnknown", "()Z");
				return JNIEnv.CallBooleanMethod(base.Handle, id_getUnknown);
			}
		}

		[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/domain/TransactionStates;", "")]
		public static unsafe TransactionStates ValueOf(string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/domain/TransactionStates;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// The result is wrapped with ownership of its local reference, while the string
				// argument is still deleted in finally whether or not the call returns normally.
				return global::Java.Lang.Object.GetObject<TransactionStates>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		[global::Android.Runtime.Register("values", "()[Lio/prisavio/client/domain/TransactionStates;", "")]
		public static TransactionStates[] Values()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lio/prisavio/client/domain/TransactionStates;");
			// GetArray converts the Java array returned by values into a managed
			// TransactionStates[]; TransferLocalRef lets it release that array reference.
			return (TransactionStates[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(TransactionStates));
		}
	}
}
