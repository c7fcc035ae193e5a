/*
 * Exposes the static methods of a Java utility class to managed code over JNI, turning output
 * objects or collections of them into CSV or JSON strings, persistable bundles, short strings and
 * output-type values. Every wrapper follows the same path. It looks up and caches its static
 * method ID on first use, packs its arguments into a stack-allocated JValue array in signature
 * order, and calls the Java method on the class handle from class_ref. It then turns the returned
 * local reference into a managed string or wrapper. All wrappers share the cached class handle,
 * and the two list helpers near the top only forward to the three-argument collection overloads.
 */
namespace IO.Prisavio.Client {

	/// <summary> The Output Util CS class.</summary>
	[global::Android.Runtime.Register("io/prisavio/client/OutputUtil", DoNotGenerateAcw = true)]
	public sealed class OutputUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for io/prisavio/client/OutputUtil. FindClass fills it on
		/// first use through the ref argument, and every later call to class_ref reuses it.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;

		/// <summary>
		/// Each of these fields holds the JNI method ID for exactly one Java overload, and its name
		/// spells out that overload's parameter types. A field stays IntPtr.Zero until its wrapper
		/// first runs, and this class never resets it afterwards. A change to a Java signature must
		/// therefore be made in three places: the field, the lookup string and the matching
		/// Register attribute.
		/// </summary>
		static global::System.IntPtr id_delegate_Lio_prisavio_client_OutputType_;
		/// <summary>
		/// The Object and Locale variants of localised are distinct Java methods with distinct
		/// signatures, so each variant needs its own ID field.
		/// </summary>
		static global::System.IntPtr id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_;
		static global::System.IntPtr id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_;
		static global::System.IntPtr id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_;
		static global::System.IntPtr id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_Ljava_lang_Integer_;
		/// <summary>
		/// toBundle, toCsv and toJson each have one ID per arity, from the output alone up to
		/// output, object and two integers.
		/// </summary>
		static global::System.IntPtr id_toBundle_Lio_prisavio_client_Output_;
		static global::System.IntPtr id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_;
		static global::System.IntPtr id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_;
		static global::System.IntPtr id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_;
		static global::System.IntPtr id_toCsv_Lio_prisavio_client_Output_;
		static global::System.IntPtr id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_;
		static global::System.IntPtr id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_;
		static global::System.IntPtr id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_;
		/// <summary>
		/// The collection-taking overloads are separate Java methods from the single-output ones of
		/// the same name, so they get their own IDs even where the arity matches.
		/// </summary>
		static global::System.IntPtr id_toCsv_Ljava_util_Collection_;
		static global::System.IntPtr id_toCsv_Ljava_util_Collection_Ljava_lang_Object_;
		static global::System.IntPtr id_toCsv_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_;
		static global::System.IntPtr id_toJson_Lio_prisavio_client_Output_;
		static global::System.IntPtr id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_;
		static global::System.IntPtr id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_;
		static global::System.IntPtr id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_;
		static global::System.IntPtr id_toJson_Ljava_util_Collection_;
		static global::System.IntPtr id_toJson_Ljava_util_Collection_Ljava_lang_Object_;
		static global::System.IntPtr id_toJson_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_;
		/// <summary>
		/// toOutput has only one overload, so a single ID field covers it.
		/// </summary>
		static global::System.IntPtr id_toOutput_Ljava_util_Collection_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_Lio_prisavio_client_OutputCallback_;
		/// <summary>
		/// Used only by ToShortString, the last wrapper in the class.
		/// </summary>
		static global::System.IntPtr id_toShortString_Lio_prisavio_client_Output_;

		/// <summary> To json.</summary>
		public static   string ToJson (  global::System.Collections.Generic.IList < global::IO.Prisavio.Client.IOutput > list ,  [global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute] global::Java.Lang.Object countryCode = null ,  int displayCurrency = 1 ) =>
			ToJson ( list as System.Collections.ICollection , countryCode , global::Java.Lang.Integer.ValueOf (displayCurrency) );
		/// <summary> To csv.</summary>
		public static   string ToCsv < T > (  global::System.Collections.Generic.IList < T > list ,  [global::System.Diagnostics.CodeAnalysis.MaybeNullAttribute] global::Java.Lang.Object countryCode = null ,  int displayCurrency = 1 ) where T : global::IO.Prisavio.Client.IOutput =>
			ToCsv (list as System.Collections.ICollection, countryCode, global::Java.Lang.Integer.ValueOf (displayCurrency));

		/// <summary>
		/// Every wrapper reads this property for its call, and on a method's first use it reads it
		/// a second time for the ID lookup. The first read anywhere in the process also runs the
		/// FindClass that fills java_class_handle. If the Java class cannot be found, that access
		/// throws, so every wrapper here fails with it.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return global::Android.Runtime.JNIEnv.FindClass ("io/prisavio/client/OutputUtil", ref java_class_handle); }
		}

		/// <summary>
		/// The Java.Lang.Object base reads this together with ThresholdType to relate an instance
		/// to its Java class. It returns the same cached handle that the static wrappers use.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming this exact managed type. Since the class is sealed,
		/// no subclass can report a different type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OutputUtil); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a new Java object. The transfer
		/// argument tells the base class how to treat ownership of that handle. It is internal, and
		/// every other member is static, so callers outside this assembly use the class without an
		/// instance.
		/// </summary>
		internal OutputUtil (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Sends one output-type object to the Java delegate method and wraps whatever comes back.
		/// The Java type parameter T is erased in the JNI signature, so the managed return type
		/// stays IOutputType whatever T is in Java.
		/// </summary>
		[global::Android.Runtime.Register ("delegate", "(Lio/prisavio/client/OutputType;)Lio/prisavio/client/OutputType;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::IO.Prisavio.Client.IOutputType Delegate (global::IO.Prisavio.Client.IOutputType p0)
		{
			// A zero ID means the method has not been looked up yet. The check takes no lock, so
			// two threads making their first call together may both run the lookup and both store
			// the ID.
			if (id_delegate_Lio_prisavio_client_OutputType_ == global::System.IntPtr.Zero)
				id_delegate_Lio_prisavio_client_OutputType_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "delegate", "(Lio/prisavio/client/OutputType;)Lio/prisavio/client/OutputType;");
			try {
				// stackalloc puts the argument array on the stack, sized to the JNI signature's
				// parameter count. Here that is one, so nothing needs freeing and the array
				// disappears when the method returns.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// JValue stores the wrapper's Java handle. A null p0 becomes a zero handle, which
				// Java receives as a null reference.
				__args [0] = new global::Android.Runtime.JValue (p0);
				// CallStaticObjectMethod returns a JNI local reference. TransferLocalRef hands
				// ownership of it to GetObject, which wraps it as IOutputType and releases the
				// local reference, so nothing is left in the local reference table. A null result
				// from Java comes back as a managed null.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_delegate_Lio_prisavio_client_OutputType_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive in finally keeps the managed wrapper reachable until after the native
				// call has returned. Without it, the wrapper could be collected, and its Java
				// handle released, while Java is still using the value taken from __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// C# picks between this overload and the Locale one from the static type of the second
		/// argument. A Locale held in a Java.Lang.Object variable lands here and calls the Java
		/// Object variant, not the Locale variant.
		/// </summary>
		[global::Android.Runtime.Register ("localised", "(Lio/prisavio/client/OutputType;Ljava/lang/Object;)Lio/prisavio/client/OutputType;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::IO.Prisavio.Client.IOutputType Localised (global::IO.Prisavio.Client.IOutputType p0, global::Java.Lang.Object p1)
		{
			// The lookup string must match the Register attribute exactly. If it does not,
			// GetStaticMethodID throws on this first call instead of failing when the app loads.
			if (id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "localised", "(Lio/prisavio/client/OutputType;Ljava/lang/Object;)Lio/prisavio/client/OutputType;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// Argument order in __args must follow the JNI signature: the output type first,
				// then the object.
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive, because both handles were copied into __args
				// before the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Adds a boxed java.lang.Integer as the third argument. Because the parameter is a Java
		/// Integer and not an int, a caller can pass null, and Java receives a null reference for
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("localised", "(Lio/prisavio/client/OutputType;Ljava/lang/Object;Ljava/lang/Integer;)Lio/prisavio/client/OutputType;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::IO.Prisavio.Client.IOutputType Localised (global::IO.Prisavio.Client.IOutputType p0, global::Java.Lang.Object countryCode, global::Java.Lang.Integer p2)
		{
			// This ID has a distinct signature from the two-argument Object variant, so the two
			// cache fields never share a value.
			if (id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "localised", "(Lio/prisavio/client/OutputType;Ljava/lang/Object;Ljava/lang/Integer;)Lio/prisavio/client/OutputType;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (countryCode);
				// The Integer wrapper goes in as its own Java handle, not as a primitive int, to
				// match the Ljava/lang/Integer; entry in the signature.
				__args [2] = new global::Android.Runtime.JValue (p2);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_localised_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				// countryCode is kept alive like the other arguments, even when it is null.
				// KeepAlive on null does nothing.
				global::System.GC.KeepAlive (countryCode);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Same shape as the Object variant, but the second parameter is typed as java.util.Locale,
		/// so the JNI signature and the cached ID differ.
		/// </summary>
		[global::Android.Runtime.Register ("localised", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;)Lio/prisavio/client/OutputType;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::IO.Prisavio.Client.IOutputType Localised (global::IO.Prisavio.Client.IOutputType p0, global::Java.Util.Locale p1)
		{
			// Looked up only the first time this Locale overload runs; after that the cached ID is
			// reused.
			if (id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_ == global::System.IntPtr.Zero)
				id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "localised", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;)Lio/prisavio/client/OutputType;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The Locale-plus-Integer variant completes the four localised overloads: Object or
		/// Locale, each with or without a trailing Integer.
		/// </summary>
		[global::Android.Runtime.Register ("localised", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;Ljava/lang/Integer;)Lio/prisavio/client/OutputType;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::IO.Prisavio.Client.IOutputType Localised (global::IO.Prisavio.Client.IOutputType p0, global::Java.Util.Locale locale, global::Java.Lang.Integer p2)
		{
			// This field is separate from the Object-plus-Integer one because the second parameter
			// type differs in the signature.
			if (id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "localised", "(Lio/prisavio/client/OutputType;Ljava/util/Locale;Ljava/lang/Integer;)Lio/prisavio/client/OutputType;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (locale);
				__args [2] = new global::Android.Runtime.JValue (p2);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_localised_Lio_prisavio_client_OutputType_Ljava_util_Locale_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (locale);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Converts one output into an Android PersistableBundle through the Java toBundle method.
		/// The returned local reference is wrapped as a PersistableBundle, and a null from Java
		/// becomes a managed null.
		/// </summary>
		[global::Android.Runtime.Register ("toBundle", "(Lio/prisavio/client/Output;)Landroid/os/PersistableBundle;", "")]
		public static unsafe global::Android.OS.PersistableBundle ToBundle (global::IO.Prisavio.Client.IOutput p0)
		{
			// Each of the four toBundle arities has its own cached ID, so calling one overload
			// does not warm up the others.
			if (id_toBundle_Lio_prisavio_client_Output_ == global::System.IntPtr.Zero)
				id_toBundle_Lio_prisavio_client_Output_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toBundle", "(Lio/prisavio/client/Output;)Landroid/os/PersistableBundle;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// Only the wrapping step differs from the output-type wrappers above; the lookup,
				// argument packing and release follow the same pattern.
				return global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toBundle_Lio_prisavio_client_Output_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The second argument is passed as a plain Java object handle. A null value reaches Java
		/// as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("toBundle", "(Lio/prisavio/client/Output;Ljava/lang/Object;)Landroid/os/PersistableBundle;", "")]
		public static unsafe global::Android.OS.PersistableBundle ToBundle (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object p1)
		{
			if (id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toBundle", "(Lio/prisavio/client/Output;Ljava/lang/Object;)Landroid/os/PersistableBundle;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				return global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Three arguments in signature order: output, object, then Integer.
		/// </summary>
		[global::Android.Runtime.Register ("toBundle", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;)Landroid/os/PersistableBundle;", "")]
		public static unsafe global::Android.OS.PersistableBundle ToBundle (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object p1, global::Java.Lang.Integer p2)
		{
			if (id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toBundle", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;)Landroid/os/PersistableBundle;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				__args [2] = new global::Android.Runtime.JValue (p2);
				return global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The widest toBundle overload takes two trailing Integers. Both are passed as object
		/// handles, so either may be null.
		/// </summary>
		[global::Android.Runtime.Register ("toBundle", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;Ljava/lang/Integer;)Landroid/os/PersistableBundle;", "")]
		public static unsafe global::Android.OS.PersistableBundle ToBundle (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object countryCode, global::Java.Lang.Integer p2, global::Java.Lang.Integer p3)
		{
			if (id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toBundle", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;Ljava/lang/Integer;)Landroid/os/PersistableBundle;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (countryCode);
				__args [2] = new global::Android.Runtime.JValue (p2);
				// p3 fills the last of the four stack slots, matching the second
				// Ljava/lang/Integer; in the signature.
				__args [3] = new global::Android.Runtime.JValue (p3);
				return global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toBundle_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (countryCode);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Returns the Java toCsv result for one output as a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("toCsv", "(Lio/prisavio/client/Output;)Ljava/lang/String;", "")]
		public static unsafe string ToCsv (global::IO.Prisavio.Client.IOutput p0)
		{
			if (id_toCsv_Lio_prisavio_client_Output_ == global::System.IntPtr.Zero)
				id_toCsv_Lio_prisavio_client_Output_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toCsv", "(Lio/prisavio/client/Output;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// JNIEnv.GetString reads the returned java.lang.String into a managed string and,
				// under TransferLocalRef, releases the local reference. A null Java string gives a
				// null managed string.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toCsv_Lio_prisavio_client_Output_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same conversion as the single-argument overload, with one extra object argument passed
		/// through unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("toCsv", "(Lio/prisavio/client/Output;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string ToCsv (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object p1)
		{
			if (id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toCsv", "(Lio/prisavio/client/Output;Ljava/lang/Object;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The Integer parameter is a nullable Java object, so leaving it out in Java terms means
		/// passing null here, not zero.
		/// </summary>
		[global::Android.Runtime.Register ("toCsv", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe string ToCsv (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object p1, global::Java.Lang.Integer p2)
		{
			if (id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toCsv", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				__args [2] = new global::Android.Runtime.JValue (p2);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The widest single-output toCsv overload. Arguments go in the order output, countryCode,
		/// p2, p3, matching the four entries of the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("toCsv", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe string ToCsv (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object countryCode, global::Java.Lang.Integer p2, global::Java.Lang.Integer p3)
		{
			if (id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toCsv", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (countryCode);
				__args [2] = new global::Android.Runtime.JValue (p2);
				__args [3] = new global::Android.Runtime.JValue (p3);
				// The result string is converted and its local reference released before the
				// finally block runs.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toCsv_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (countryCode);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// CSV for a collection of outputs. The Java type parameter limits elements to
		/// io.prisavio.client.Output, but a managed ICollection cannot enforce that, so wrong
		/// element types only fail on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("toCsv", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"O extends io.prisavio.client.Output"})]
		public static unsafe string ToCsv (global::System.Collections.ICollection p0)
		{
			// The collection overloads use a separate cache from the single-output toCsv IDs,
			// because their first parameter type differs.
			if (id_toCsv_Ljava_util_Collection_ == global::System.IntPtr.Zero)
				id_toCsv_Ljava_util_Collection_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toCsv", "(Ljava/util/Collection;)Ljava/lang/String;");
			// A managed ICollection has no Java handle of its own, so it is first converted into a
			// local JNI reference to a Java collection. This method owns that reference and must
			// delete it. The conversion happens before the try, so a failure here leaves nothing
			// to release.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toCsv_Ljava_util_Collection_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references count against a limited per-thread JNI table. Deleting in
				// finally releases the collection's reference whether the call returns or throws,
				// so repeated calls do not use up the table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed collection reachable for the whole call, in addition to
				// deleting its converted handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Adds one object argument after the collection. Only the collection needs conversion; the
		/// object already carries a Java handle.
		/// </summary>
		[global::Android.Runtime.Register ("toCsv", "(Ljava/util/Collection;Ljava/lang/Object;)Ljava/lang/String;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"O extends io.prisavio.client.Output"})]
		public static unsafe string ToCsv (global::System.Collections.ICollection p0, global::Java.Lang.Object p1)
		{
			if (id_toCsv_Ljava_util_Collection_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_toCsv_Ljava_util_Collection_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toCsv", "(Ljava/util/Collection;Ljava/lang/Object;)Ljava/lang/String;");
			// The conversion happens once per call, so a collection passed repeatedly is converted
			// again each time.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toCsv_Ljava_util_Collection_Ljava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The generic ToCsv list helper forwards here. With defaults, ToCsv(list) passes the list
		/// as an ICollection, a null countryCode and Integer.ValueOf(1), so this overload receives
		/// the converted list handle, a null reference and a boxed Integer 1.
		/// </summary>
		[global::Android.Runtime.Register ("toCsv", "(Ljava/util/Collection;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"O extends io.prisavio.client.Output"})]
		public static unsafe string ToCsv (global::System.Collections.ICollection p0, global::Java.Lang.Object countryCode, global::Java.Lang.Integer p2)
		{
			// Looked up by the exact three-parameter collection signature, separate from the
			// single-output three-parameter toCsv.
			if (id_toCsv_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toCsv_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toCsv", "(Ljava/util/Collection;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;");
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (countryCode);
				__args [2] = new global::Android.Runtime.JValue (p2);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toCsv_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The collection's local reference is deleted first, then every managed argument
				// is kept alive to the end of the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (countryCode);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Returns the Java toJson result for one output as a managed string, following the same
		/// conversion path as the CSV wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "(Lio/prisavio/client/Output;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::IO.Prisavio.Client.IOutput p0)
		{
			if (id_toJson_Lio_prisavio_client_Output_ == global::System.IntPtr.Zero)
				id_toJson_Lio_prisavio_client_Output_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toJson", "(Lio/prisavio/client/Output;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// The returned string's local reference is released by GetString, so this wrapper
				// has no cleanup of its own.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toJson_Lio_prisavio_client_Output_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// A two-argument JSON overload; its ID is cached independently of the CSV overload with
		/// the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "(Lio/prisavio/client/Output;Ljava/lang/Object;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object p1)
		{
			if (id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toJson", "(Lio/prisavio/client/Output;Ljava/lang/Object;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The third argument is a Java Integer handle and may be null, in the same way as in the
		/// CSV and bundle variants.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object p1, global::Java.Lang.Integer p2)
		{
			if (id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toJson", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				__args [2] = new global::Android.Runtime.JValue (p2);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The widest single-output toJson overload takes four arguments, and the order of __args
		/// must match its signature.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Object countryCode, global::Java.Lang.Integer p2, global::Java.Lang.Integer p3)
		{
			if (id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toJson", "(Lio/prisavio/client/Output;Ljava/lang/Object;Ljava/lang/Integer;Ljava/lang/Integer;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (countryCode);
				__args [2] = new global::Android.Runtime.JValue (p2);
				__args [3] = new global::Android.Runtime.JValue (p3);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toJson_Lio_prisavio_client_Output_Ljava_lang_Object_Ljava_lang_Integer_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (countryCode);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Collection-to-JSON overload. The element bound shown in JavaTypeParameters is only
		/// metadata; nothing on the managed side checks it.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "(Ljava/util/Collection;)Ljava/lang/String;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"O extends io.prisavio.client.Output"})]
		public static unsafe string ToJson (global::System.Collections.ICollection p0)
		{
			if (id_toJson_Ljava_util_Collection_ == global::System.IntPtr.Zero)
				id_toJson_Ljava_util_Collection_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toJson", "(Ljava/util/Collection;)Ljava/lang/String;");
			// Converts the managed collection to a local JNI reference that this method must
			// delete in finally.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toJson_Ljava_util_Collection_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the converted collection handle even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Collection plus one object argument. The converted collection is deleted in finally,
		/// while p1 is only kept alive.
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "(Ljava/util/Collection;Ljava/lang/Object;)Ljava/lang/String;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"O extends io.prisavio.client.Output"})]
		public static unsafe string ToJson (global::System.Collections.ICollection p0, global::Java.Lang.Object p1)
		{
			if (id_toJson_Ljava_util_Collection_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_toJson_Ljava_util_Collection_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toJson", "(Ljava/util/Collection;Ljava/lang/Object;)Ljava/lang/String;");
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toJson_Ljava_util_Collection_Ljava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The ToJson list helper at the top forwards here. Calling ToJson(list) with defaults
		/// gives this overload the converted list, a null countryCode and Integer.ValueOf(1).
		/// </summary>
		[global::Android.Runtime.Register ("toJson", "(Ljava/util/Collection;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"O extends io.prisavio.client.Output"})]
		public static unsafe string ToJson (global::System.Collections.ICollection p0, global::Java.Lang.Object countryCode, global::Java.Lang.Integer p2)
		{
			if (id_toJson_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_ == global::System.IntPtr.Zero)
				id_toJson_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toJson", "(Ljava/util/Collection;Ljava/lang/Object;Ljava/lang/Integer;)Ljava/lang/String;");
			// Conversion again precedes the try, so the finally block deletes the reference only
			// when one was actually created.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (countryCode);
				__args [2] = new global::Android.Runtime.JValue (p2);
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toJson_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Integer_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// The order in finally matters: the Java handle is released first, then the
				// managed arguments are kept alive until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (countryCode);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Passes a collection, an output type, an object, an Integer and a callback to the Java
		/// toOutput method, and wraps the returned output type. It declares two Java type
		/// parameters, O and T, and both are erased from the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("toOutput", "(Ljava/util/Collection;Lio/prisavio/client/OutputType;Ljava/lang/Object;Ljava/lang/Integer;Lio/prisavio/client/OutputCallback;)Lio/prisavio/client/OutputType;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"O extends io.prisavio.client.Output", "T"})]
		public static unsafe global::IO.Prisavio.Client.IOutputType ToOutput (global::System.Collections.ICollection p0, global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Object countryCode, global::Java.Lang.Integer p3, global::IO.Prisavio.Client.IOutputCallback callback)
		{
			if (id_toOutput_Ljava_util_Collection_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_Lio_prisavio_client_OutputCallback_ == global::System.IntPtr.Zero)
				id_toOutput_Ljava_util_Collection_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_Lio_prisavio_client_OutputCallback_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toOutput", "(Ljava/util/Collection;Lio/prisavio/client/OutputType;Ljava/lang/Object;Ljava/lang/Integer;Lio/prisavio/client/OutputCallback;)Lio/prisavio/client/OutputType;");
			// Only the collection needs a temporary local reference. The other four arguments
			// already carry Java handles.
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				// Five stack slots, one for each parameter of the toOutput signature.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (type);
				__args [2] = new global::Android.Runtime.JValue (countryCode);
				__args [3] = new global::Android.Runtime.JValue (p3);
				// The callback goes in as the Java handle of its managed wrapper. Any calls Java
				// makes on it reach that same wrapper.
				__args [4] = new global::Android.Runtime.JValue (callback);
				// The returned output type is wrapped with TransferLocalRef like the other
				// object-returning wrappers, and a null comes back as null.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toOutput_Ljava_util_Collection_Lio_prisavio_client_OutputType_Ljava_lang_Object_Ljava_lang_Integer_Lio_prisavio_client_OutputCallback_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the collection's local reference before the keep-alive calls, whether
				// the Java call succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (countryCode);
				global::System.GC.KeepAlive (p3);
				// The callback is kept alive until the Java call returns, so its wrapper cannot be
				// collected while Java still holds the handle passed in __args.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Returns the Java toShortString result for one output as a managed string. It has only
		/// this single-argument form.
		/// </summary>
		[global::Android.Runtime.Register ("toShortString", "(Lio/prisavio/client/Output;)Ljava/lang/String;", "")]
		public static unsafe string ToShortString (global::IO.Prisavio.Client.IOutput p0)
		{
			if (id_toShortString_Lio_prisavio_client_Output_ == global::System.IntPtr.Zero)
				id_toShortString_Lio_prisavio_client_Output_ = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "toShortString", "(Lio/prisavio/client/Output;)Ljava/lang/String;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// GetString turns a null Java result into a null managed string and releases the
				// returned local reference.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_toShortString_Lio_prisavio_client_Output_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}

}
