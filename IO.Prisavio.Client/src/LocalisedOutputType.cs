/*
 * Wraps the Java LocalisedOutputType class, an OutputType that reports a delegate output type, a
 * locale and an int display currency, and produces output through two OutputFrom overloads.
 * Instances are built by one of two constructors or wrapped from an existing handle. Every member
 * then works through the shared class reference and caches each JNI field or method ID in a static
 * on first use. Properties A, B and C read and write the Java fields a, b and c directly, while
 * Delegate, Locale and DisplayCurrency go through the Java getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace IO.Prisavio.Client {
	/// <summary>
	///   An output type delegating to another output type, with a locale and a display currency.
	/// </summary>
	/// <java-name>
	/// io/prisavio/client/LocalisedOutputType
	/// </java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/LocalisedOutputType", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class LocalisedOutputType : global::Java.Lang.Object, global::IO.Prisavio.Client.IOutputType {

		// The following are fields from: io.prisavio.client.LocalisedOutputType

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/field[@name='a']"
		static IntPtr a_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/field[@name='b']"
		static IntPtr b_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/field[@name='c']"
		static IntPtr c_jfieldId;

		// Reads and writes the Java field a directly, not through any getter; the field ID is
		// resolved once and shared by the getter and setter.
		[Register ("a")]
		internal global::IO.Prisavio.Client.IOutputType A {
			get {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "Lio/prisavio/client/OutputType;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the wrapper, which releases it, so nothing leaks per read.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (JNIEnv.GetObjectField (Handle, a_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "Lio/prisavio/client/OutputType;");
				// The value is converted to a local reference for SetField and deleted in finally,
				// so it is released even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, a_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("b")]
		internal global::Java.Util.Locale B {
			get {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Ljava/util/Locale;");
				// Same pattern as A: the local reference from GetObjectField passes to the
				// returned Locale wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.GetObjectField (Handle, b_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Ljava/util/Locale;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, b_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// An int field needs no reference handling, so C reads and writes the value directly.
		[Register ("c")]
		internal int C {
			get {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "I");
				return JNIEnv.GetIntField (Handle, c_jfieldId);
			}
			set {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "I");
				JNIEnv.SetField (Handle, c_jfieldId, value);
			}
		}

		internal static new IntPtr java_class_handle;

		// Looked up on first access through the ref field and cached there for later calls; hides
		// the inherited class_ref.
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/LocalisedOutputType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalisedOutputType); }
		}

		// Wraps an existing Java instance without constructing a new one; transfer decides whether
		// the wrapper owns the handle.
		internal LocalisedOutputType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/constructor[@name='LocalisedOutputType' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.OutputType&lt;T&gt;'] and parameter[2][@type='java.util.Locale?'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;I)V", "")]
		public unsafe LocalisedOutputType (global::IO.Prisavio.Client.IOutputType p0, global::Java.Util.Locale? p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and no second one is built.
			if (Handle != IntPtr.Zero)
				return;

			// p1 may be null and is then passed as a null reference; p2 is passed as a Java int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () != typeof (LocalisedOutputType)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/prisavio/client/OutputType;Ljava/util/Locale;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/prisavio/client/OutputType;Ljava/util/Locale;I)V", __args);
				return;
			}

			// The constructor ID for this signature is resolved once and cached in a static shared
			// by all instances.
			if (id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_I == IntPtr.Zero)
				id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_I, __args);
			// p0 and p1 stay reachable until the Java constructor has run, so their handles cannot
			// be collected while Java reads them; p2 is a plain int and needs no such guard.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}


		// Constructor ID for the five-argument form, whose signature has the shape Kotlin uses for
		// constructors with default arguments: an extra int followed by a
		// DefaultConstructorMarker.
		static IntPtr id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_IILkotlin_jvm_internal_DefaultConstructorMarker_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/constructor[@name='LocalisedOutputType' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.OutputType&lt;T&gt;'] and parameter[2][@type='java.util.Locale?'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='kotlin.jvm.internal.DefaultConstructorMarker?']]"
		[Register (".ctor", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;IILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe LocalisedOutputType (global::IO.Prisavio.Client.IOutputType p0, global::Java.Util.Locale? p1, int p2, int p3, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// All five arguments go into one stack array in Java parameter order; p4 may be null.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (GetType () != typeof (LocalisedOutputType)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lio/prisavio/client/OutputType;Ljava/util/Locale;IILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lio/prisavio/client/OutputType;Ljava/util/Locale;IILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args);
				return;
			}

			if (id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_IILkotlin_jvm_internal_DefaultConstructorMarker_ == IntPtr.Zero)
				id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_IILkotlin_jvm_internal_DefaultConstructorMarker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;IILkotlin/jvm/internal/DefaultConstructorMarker;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_IILkotlin_jvm_internal_DefaultConstructorMarker_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_prisavio_client_OutputType_Ljava_util_Locale_IILkotlin_jvm_internal_DefaultConstructorMarker_, __args);
			// Only the reference arguments p0, p1 and p4 need keeping alive; p2 and p3 are ints
			// copied into the argument array.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p4);
		}

		static IntPtr id_getDelegate;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/method[@name='getDelegate' and count(parameter)=0]"
		[Register ("getDelegate", "()Lio/prisavio/client/OutputType;", "")]
		public global::IO.Prisavio.Client.IOutputType Delegate {
			get {
				// Calls the Java getter getDelegate rather than reading field a, so whatever that
				// getter does applies; the result is assumed non-null.
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Lio/prisavio/client/OutputType;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (JNIEnv.CallObjectMethod (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr id_getDisplayCurrency;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/method[@name='getDisplayCurrency' and count(parameter)=0]"
		[Register ("getDisplayCurrency", "()I", "")]
		public int DisplayCurrency {
			get {
				if (id_getDisplayCurrency == IntPtr.Zero)
					id_getDisplayCurrency = JNIEnv.GetMethodID (class_ref, "getDisplayCurrency", "()I");
				// Returns the int from getDisplayCurrency unchanged.
				return JNIEnv.CallIntMethod (Handle, id_getDisplayCurrency);
			}
		}

		static IntPtr id_getLocale;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/method[@name='getLocale' and count(parameter)=0]"
		[Register ("getLocale", "()Ljava/util/Locale;", "")]
		public global::Java.Util.Locale? Locale {
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/util/Locale;");
				// Unlike Delegate, this result is nullable: a null Java return gives a null
				// Locale.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod (Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/method[@name='outputFrom' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Output'] and parameter[2][@type='java.lang.Integer?']]"
		[Register ("outputFrom", "(Lio/prisavio/client/Output;Ljava/lang/Integer;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? OutputFrom (global::IO.Prisavio.Client.IOutput? p0, global::Java.Lang.Integer? p1)
		{
			// Resolved once and cached; the two OutputFrom overloads keep separate IDs because
			// their signatures differ.
			if (id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_ == IntPtr.Zero)
				id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "outputFrom", "(Lio/prisavio/client/Output;Ljava/lang/Integer;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The wrapper takes over the returned local reference; the result is a plain
			// Java.Lang.Object, so its concrete type is left to the caller.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedOutputType']/method[@name='outputFrom' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Output'] and parameter[2][@type='java.lang.Integer?'] and parameter[3][@type='java.lang.Integer?'] and parameter[4][@type='java.lang.String']]"
		[Register ("outputFrom", "(Lio/prisavio/client/Output;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? OutputFrom (global::IO.Prisavio.Client.IOutput? p0, global::Java.Lang.Integer? p1, global::Java.Lang.Integer? p2, string? p3)
		{
			if (id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "outputFrom", "(Lio/prisavio/client/Output;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// p3 is turned into a new Java string local reference before the arguments are built.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_outputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string's local reference is deleted once the call returns, while the Output and
			// Integer arguments are wrapped objects and are kept alive instead.
			JNIEnv.DeleteLocalRef (native_p3);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}
	}
}
