/*
 * Exposes a Java enum of payment processors to .NET through JNI. Static properties fetch each enum
 * constant from its static field, instance properties read or write per-constant fields or call
 * Java getters, and ValueOf and Values call the enum's static methods. Every member resolves its
 * JNI field or method ID on first use and caches it in a static IntPtr, and all of them go through
 * class_ref, which looks up and caches the Java class handle. Returned local references are handed
 * to the wrapper with TransferLocalRef, while strings created for arguments are deleted in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	[global::Android.Runtime.Register ("io/prisavio/client/domain/PaymentProcessors", DoNotGenerateAcw=true)]
	public sealed class PaymentProcessors : global::Java.Lang.Enum, global::IO.Prisavio.Client.Domain.IPaymentProcessor {

		/// <summary>
		/// Cached static field ID for ELAVON; zero means it has not been looked up yet, and each
		/// constant below follows the same pattern.
		/// </summary>
		static IntPtr ELAVON_jfieldId;

		[Register ("ELAVON")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors Elavon {
			get {
				// The lookup runs only on the first access, and later calls reuse the cached ID.
				if (ELAVON_jfieldId == IntPtr.Zero)
					ELAVON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ELAVON", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ELAVON_jfieldId);
				// TransferLocalRef gives ownership of the local reference to the wrapper lookup,
				// so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached instance field ID for the Java String field n, shared by the getter and setter
		/// below.
		/// </summary>
		static IntPtr terminalPrefixValue_jfieldId;

		[Register ("n")]
		internal string TerminalPrefixValue {
			get {
				if (terminalPrefixValue_jfieldId == IntPtr.Zero)
					terminalPrefixValue_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Ljava/lang/String;");
				// Reads field n directly on this constant's Java object, without calling any Java
				// getter.
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, terminalPrefixValue_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (terminalPrefixValue_jfieldId == IntPtr.Zero)
					terminalPrefixValue_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Ljava/lang/String;");
				// NewString creates a local reference that must be released after SetField, so it
				// is deleted in finally even if SetField throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, terminalPrefixValue_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr NETS_jfieldId;

		[Register ("NETS")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors Nets {
			get {
				if (NETS_jfieldId == IntPtr.Zero)
					NETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETS", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached instance field ID for the Java int field o.
		/// </summary>
		static IntPtr posReferenceNumberMaxSizeValue_jfieldId;

		[Register ("o")]
		internal int PosReferenceNumberMaxSizeValue {
			get {
				if (posReferenceNumberMaxSizeValue_jfieldId == IntPtr.Zero)
					posReferenceNumberMaxSizeValue_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "I");
				return JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, posReferenceNumberMaxSizeValue_jfieldId);
			}
			set {
				if (posReferenceNumberMaxSizeValue_jfieldId == IntPtr.Zero)
					posReferenceNumberMaxSizeValue_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "I");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, posReferenceNumberMaxSizeValue_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached instance field ID for the Java boolean field p, whose JNI type is Z.
		/// </summary>
		static IntPtr unknownValue_jfieldId;

		[Register ("p")]
		internal bool UnknownValue {
			get {
				if (unknownValue_jfieldId == IntPtr.Zero)
					unknownValue_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Z");
				return JNIEnv.GetBooleanField (((global::Java.Lang.Object) this).Handle, unknownValue_jfieldId);
			}
			set {
				if (unknownValue_jfieldId == IntPtr.Zero)
					unknownValue_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Z");
				JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, unknownValue_jfieldId, value);
			}
		}

		static IntPtr PAYCORE_jfieldId;

		[Register ("PAYCORE")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors Paycore {
			get {
				if (PAYCORE_jfieldId == IntPtr.Zero)
					PAYCORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYCORE", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYCORE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PEP_jfieldId;

		[Register ("PEP")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors Pep {
			get {
				if (PEP_jfieldId == IntPtr.Zero)
					PEP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PEP", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PEP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr POST_FINANCE_jfieldId;

		/// <summary>
		/// Marked obsolete, so uses of PostFinance produce a compiler warning, but the constant is
		/// still read the same way as the others.
		/// </summary>
		[Register ("POST_FINANCE")]
		[global::System.Obsolete ("deprecated")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors PostFinance {
			get {
				if (POST_FINANCE_jfieldId == IntPtr.Zero)
					POST_FINANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST_FINANCE", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POST_FINANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached static field ID for the static array field q.
		/// </summary>
		static IntPtr allValues_jfieldId;

		[Register ("q")]
		internal static IList<global::IO.Prisavio.Client.Domain.PaymentProcessors> AllValues {
			get {
				if (allValues_jfieldId == IntPtr.Zero)
					allValues_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "q", "[Lio/prisavio/client/domain/PaymentProcessors;");
				// Reads the static array q and wraps its handle as an IList of PaymentProcessors.
				return global::Android.Runtime.JavaArray<global::IO.Prisavio.Client.Domain.PaymentProcessors>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, allValues_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RAPYD_jfieldId;

		[Register ("RAPYD")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors Rapyd {
			get {
				if (RAPYD_jfieldId == IntPtr.Zero)
					RAPYD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RAPYD", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RAPYD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SIA_jfieldId;

		[Register ("SIA")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors Sia {
			get {
				if (SIA_jfieldId == IntPtr.Zero)
					SIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIA", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SWEDBANK_jfieldId;

		[Register ("SWEDBANK")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors Swedbank {
			get {
				if (SWEDBANK_jfieldId == IntPtr.Zero)
					SWEDBANK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWEDBANK", "Lio/prisavio/client/domain/PaymentProcessors;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWEDBANK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Global class handle that FindClass fills on the first access to class_ref and reuses
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/PaymentProcessors", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaymentProcessors); }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership instead of creating a new Java
		/// object.
		/// </summary>
		internal PaymentProcessors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_ILjava_lang_String_I;

		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;I)V", "")]
		public unsafe PaymentProcessors (string p0, int p1, string p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, there is nothing left to
			// construct.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both Java strings are created before the try, so the finally block can delete both
			// local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Arguments are packed in the order of the JNI signature: String, int, String,
				// int.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// A managed subclass needs its own Java peer type, so creation goes through the
				// runtime by type and signature instead of using this class's cached constructor
				// ID.
				if (((object) this).GetType () != typeof (PaymentProcessors)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;ILjava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;ILjava/lang/String;I)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused on later constructions.
				if (id_ctor_Ljava_lang_String_ILjava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILjava/lang/String;I)V");
				// StartCreateInstance allocates the object and SetHandle binds it to this wrapper
				// before FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_I, __args);
			} finally {
				// The argument strings are only needed during the constructor call, so both are
				// freed here.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached constructor ID for the overload that takes an extra int and a Kotlin
		/// DefaultConstructorMarker.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_ILjava_lang_String_IILkotlin_jvm_internal_DefaultConstructorMarker_;

		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;IILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe PaymentProcessors (string p0, int p1, string p2, int p3, int p4, global::Kotlin.Jvm.Internal.DefaultConstructorMarker p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Six slots, matching String, int, String, int, int, DefaultConstructorMarker in
				// the signature.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The marker is passed as a Java object reference through its wrapper's handle.
				__args [5] = new JValue (p5);
				if (((object) this).GetType () != typeof (PaymentProcessors)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;ILjava/lang/String;IILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;ILjava/lang/String;IILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ILjava_lang_String_IILkotlin_jvm_internal_DefaultConstructorMarker_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILjava_lang_String_IILkotlin_jvm_internal_DefaultConstructorMarker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILjava/lang/String;IILkotlin/jvm/internal/DefaultConstructorMarker;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_IILkotlin_jvm_internal_DefaultConstructorMarker_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_IILkotlin_jvm_internal_DefaultConstructorMarker_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				// KeepAlive prevents the managed wrapper p5 from being collected while the JNI
				// call that uses its handle is still running.
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Unlike PosReferenceNumberMaxSizeValue, which reads field o directly, this property calls
		/// the Java getter.
		/// </summary>
		static IntPtr id_getPosReferenceNumberMaxSize;
		public int PosReferenceNumberMaxSize {
			[Register ("getPosReferenceNumberMaxSize", "()I", "")]
			get {
				if (id_getPosReferenceNumberMaxSize == IntPtr.Zero)
					id_getPosReferenceNumberMaxSize = JNIEnv.GetMethodID (class_ref, "getPosReferenceNumberMaxSize", "()I");
				// CallIntMethod dispatches virtually, so the getter's Java implementation decides
				// the returned value.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getPosReferenceNumberMaxSize);
			}
		}

		static IntPtr id_getTerminalPrefix;
		public string TerminalPrefix {
			[Register ("getTerminalPrefix", "()Ljava/lang/String;", "")]
			get {
				if (id_getTerminalPrefix == IntPtr.Zero)
					id_getTerminalPrefix = JNIEnv.GetMethodID (class_ref, "getTerminalPrefix", "()Ljava/lang/String;");
				// The returned String local reference is converted to a .NET string, and
				// TransferLocalRef releases it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTerminalPrefix), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getUnknown;
		public bool Unknown {
			[Register ("getUnknown", "()Z", "")]
			get {
				if (id_getUnknown == IntPtr.Zero)
					id_getUnknown = JNIEnv.GetMethodID (class_ref, "getUnknown", "()Z");
				// The result comes from the Java getter getUnknown rather than a direct read of
				// field p.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getUnknown);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Calls the enum's static valueOf, which matches a constant by exact name; for example,
		/// ValueOf("NETS") refers to the same Java constant as Nets.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/domain/PaymentProcessors;", "")]
		public static unsafe global::IO.Prisavio.Client.Domain.PaymentProcessors ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/domain/PaymentProcessors;");
			// The name is converted to a Java string and deleted in finally after the call returns
			// or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PaymentProcessors> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lio/prisavio/client/domain/PaymentProcessors;", "")]
		public static global::IO.Prisavio.Client.Domain.PaymentProcessors[] Values ()
		{
			// Unlike AllValues, which reads static field q, this calls the enum's static values
			// method.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/domain/PaymentProcessors;");
			// GetArray converts the returned Java array into a managed PaymentProcessors array,
			// and TransferLocalRef releases the local reference.
			return (global::IO.Prisavio.Client.Domain.PaymentProcessors[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Prisavio.Client.Domain.PaymentProcessors));
		}
	}
}
