/*
 * Wraps a Java result holder that pairs a value of the erased type parameter T with a failure,
 * giving .NET code access to both through JNI. The public constructor passes a value and a failure
 * to the Java constructor. Failure, Result, ResultNonNull and GetOutcome call Java getters on that
 * instance, while the internal A and B properties read and write the fields a and b directly.
 * Because T is erased, values come back as Java.Lang.Object and callers must cast them. The nested
 * NullResult wraps a Java object that hands out a NullPointerException, and the static field c
 * holds one as well.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	/// <summary>
	/// <para>Command outcome.
	/// </para>
	/// </summary>
	/// <java-name>io/prisavio/client/Outcome</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/Outcome", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class Outcome : global::Java.Lang.Object {
		// Field IDs belong to the class, so this one cached ID serves every Outcome instance.
		static IntPtr a_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/field[@name='a']"
		[Register ("a")]
		internal Java.Lang.Object A {
			get {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "Ljava/lang/Object;");
				// Reads field a directly, bypassing any logic in the Java getters.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.GetObjectField (Handle, a_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "Ljava/lang/Object;");
				// The value becomes a temporary local JNI reference for SetField. The finally
				// block deletes it even if SetField throws, so repeated writes do not use up the
				// JNI local reference table.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, a_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		static IntPtr b_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/field[@name='b']"
		[Register ("b")]
		internal IO.Prisavio.Client.IFailure B {
			get {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Lio/prisavio/client/Failure;");
				// The field's JNI type is Failure, which is the Java type behind the IFailure
				// wrapper.
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IFailure> (JNIEnv.GetObjectField (Handle, b_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Lio/prisavio/client/Failure;");
				// Uses the same temporary local-reference handling as the setter of A.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, b_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Static field c holds a NullPointerException on the Java side; C exposes it read-only
		// within this assembly.
		static IntPtr c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/field[@name='c']"
		[Register ("c")]
		internal static Java.Lang.NullPointerException C {
			get {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Ljava/lang/NullPointerException;");
				return global::Java.Lang.Object.GetObject<Java.Lang.NullPointerException> (JNIEnv.GetStaticObjectField (class_ref, c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		// Resolves the Outcome class once and caches it in java_class_handle; every field and
		// method ID in this class is looked up against it.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/Outcome", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType identify this wrapper's Java class and .NET type to the
		// Java.Lang.Object base.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Outcome); }
		}

		// Wraps an existing Java Outcome reference, with transfer stating who owns the handle.
		internal Outcome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Object_Lio_prisavio_client_Failure_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/constructor[@name='Outcome' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='io.prisavio.client.Failure']]"
		[Register (".ctor", "(Ljava/lang/Object;Lio/prisavio/client/Failure;)V", "")]
		public unsafe Outcome (Java.Lang.Object p0, IO.Prisavio.Client.IFailure p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java handle skips creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// p0 needs a local JNI reference created here and released in finally, while p1 goes
			// straight into a JValue, which uses its wrapper's handle and is null when p1 is null.
			IntPtr local_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// The two arguments must keep Java parameter order, the value first and the
				// failure second, to match the constructor signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (local_p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (Outcome)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;Lio/prisavio/client/Failure;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;Lio/prisavio/client/Failure;)V", __args);
					return;
				}

				// Caches the two-argument constructor ID. StartCreateInstance allocates, SetHandle
				// binds, and FinishCreateInstance runs the constructor with the same argument
				// array.
				if (id_ctor_Ljava_lang_Object_Lio_prisavio_client_Failure_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Object_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;Lio/prisavio/client/Failure;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_Lio_prisavio_client_Failure_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_Lio_prisavio_client_Failure_, __args);
			} finally {
				// Runs whether construction succeeds or throws. It frees the temporary reference
				// to p0, and KeepAlive holds p0 and p1 until now so the collector cannot finalize
				// them and drop their Java handles while JNI still uses them.
				JNIEnv.DeleteLocalRef (local_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static IntPtr id_getFailure;
		public IO.Prisavio.Client.IFailure Failure {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/method[@name='getFailure' and count(parameter)=0]"
			[Register ("getFailure", "()Lio/prisavio/client/Failure;", "")]
			get {
				// Asks Java's getFailure for the failure part; a null Java reference comes back as
				// null.
				if (id_getFailure == IntPtr.Zero)
					id_getFailure = JNIEnv.GetMethodID (class_ref, "getFailure", "()Lio/prisavio/client/Failure;");
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IFailure> (JNIEnv.CallObjectMethod  (Handle, id_getFailure), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getResult;
		public unsafe global::Java.Lang.Object Result {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/method[@name='getResult' and count(parameter)=0]"
			[Register ("getResult", "()Ljava/lang/Object;", "")]
			get {
				// Reads the value through the Java getResult; whether it yields null when a
				// failure is set is decided by the Java code.
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getResultNonNull;
		public unsafe global::Java.Lang.Object ResultNonNull {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/method[@name='getResultNonNull' and count(parameter)=0]"
			[Register ("getResultNonNull", "()Ljava/lang/Object;", "")]
			get {
				// Calls getResultNonNull, a separate Java getter from getResult; any check or
				// exception it raises comes from the Java side.
				if (id_getResultNonNull == IntPtr.Zero)
					id_getResultNonNull = JNIEnv.GetMethodID (class_ref, "getResultNonNull", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getResultNonNull), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOutcome;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome']/method[@name='getOutcome' and count(parameter)=0]"
		[Register ("getOutcome", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetOutcome ()
		{
			// Returns whatever Java's getOutcome yields as an untyped Java.Lang.Object; how it
			// relates to Result and Failure is defined in Java.
			if (id_getOutcome == IntPtr.Zero)
				id_getOutcome = JNIEnv.GetMethodID (class_ref, "getOutcome", "()Ljava/lang/Object;");
			try {
				global::Java.Lang.Object __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getOutcome), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <java-name>io/prisavio/client/Outcome$NullResult</java-name>
		[global::Android.Runtime.Register ("io/prisavio/client/Outcome$NullResult", DoNotGenerateAcw=true)]
		public sealed partial class NullResult : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Nested Java classes use the Outer$Inner JNI name, so the lookup string must keep the
			/// dollar sign.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/prisavio/client/Outcome$NullResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NullResult); }
			}

			/// <summary>
			/// Wraps an existing Java NullResult reference.
			/// </summary>
			internal NullResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='Outcome$NullResult']/constructor[@name='Outcome.NullResult' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe NullResult (Kotlin.Jvm.Internal.DefaultConstructorMarker p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already bound wrapper skips creating a new Java object.
				if (Handle != IntPtr.Zero)
					return;

				// The marker argument fills one stack JValue; a null marker becomes a null Java
				// reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (NullResult)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", __args);
					return;
				}

				// Caches the constructor ID, then allocates, binds and constructs in the same
				// order as in Outcome.
				if (id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_ == IntPtr.Zero)
					id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lkotlin_jvm_internal_DefaultConstructorMarker_, __args);
				// Keeps the marker's wrapper reachable until the Java constructor has run.
				global::System.GC.KeepAlive (p0);
			}

			static IntPtr id_getNullResult;
			[Register ("getNullResult", "()Ljava/lang/NullPointerException;", "")]
			public unsafe global::Java.Lang.NullPointerException GetNullResult ()
			{
				// Each call asks the Java instance for its NullPointerException and wraps it; the
				// exception is returned as a value, not thrown.
				if (id_getNullResult == IntPtr.Zero)
					id_getNullResult = JNIEnv.GetMethodID (class_ref, "getNullResult", "()Ljava/lang/NullPointerException;");
				return global::Java.Lang.Object.GetObject<Java.Lang.NullPointerException> (JNIEnv.CallObjectMethod  (Handle, id_getNullResult), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
