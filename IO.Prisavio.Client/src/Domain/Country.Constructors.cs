/*
 * Lets .NET code reach a Java enum class named Country through JNI: it can build new Java Country
 * objects and read the Java class's static fields as managed wrappers. Every member resolves the
 * Java class through class_ref and caches JNI method or field IDs in static fields on first use,
 * so later calls skip the lookup. Each constructor turns its managed arguments into JNI local
 * references, packs them into a JValue array in the order its JNI signature lists them, has the
 * Java constructor bind the new object to this wrapper, and frees the temporary references in a
 * finally block. The static properties read a Java static field and hand the returned local
 * reference to GetObject, which takes ownership of it.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {
	public sealed partial class Country : global::Java.Lang.Enum {
		/// <summary>
		/// Maps to the Java constructor whose JNI signature lists ten parameters in this order:
		/// String, int, String, String, int, String, boolean, String array, int and the Kotlin
		/// DefaultConstructorMarker type; p0 through p9 follow that same order.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Country (string? p0, int p1, string? p2, string? p3, int p4, string? p5, bool p6, string[]? p7, int p8, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p9)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with a zero handle, so a nonzero Handle here means the
			// wrapper is already bound to a Java object; building a second Java instance would
			// leave that binding unused.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new JNI local reference that must be released later,
			// which the finally block does for p0, p2, p3 and p5; value-type arguments need no
			// conversion.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p5 = JNIEnv.NewString (p5);
			// The managed string array is copied into a new Java String array, and that local
			// reference goes into slot 7 of the argument block.
			var native_p7 = JNIEnv.NewArray (p7);
			// Everything that can fail after the local references exist sits inside this try, so
			// the finally block releases them whether creation succeeds or throws.
			try {
				// One JValue per parameter in the JNI signature: the ten descriptors give ten
				// slots, filled in the same order, so __args[6] holds the boolean p6 and __args[7]
				// the array reference.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				// When the runtime type is not exactly Country, the object is created from that
				// type and the signature string, instead of the cached constructor ID of the
				// Country class.
				if (GetType () != typeof (Country)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation has two steps: StartCreateInstance yields a reference that
					// SetHandle binds to this wrapper, and FinishCreateInstance then runs the
					// constructor with __args on the bound handle.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args);
					return;
				}

				// Method ID lookup for the Java constructor ("<init>") happens once and is kept in
				// a static field; if two threads race here, both get the same ID for the same
				// class and signature, so the second write changes nothing.
				if (id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V");
				// TransferLocalRef gives this wrapper ownership of the local reference that
				// StartCreateInstance returns, so it must not be deleted here as well.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after SetHandle, so Handle already refers to the new
				// Java object when the arguments are applied.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_, __args);
			} finally {
				// Every string reference made before the try is freed here, whether or not
				// creation succeeded, so repeated construction does not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p5);
				if (p7 != null) {
					if (p7 != null) {
						// CopyArray writes the Java array's elements back into p7 before the
						// reference is freed, so any element the Java constructor changed shows up
						// in the caller's managed array.
						JNIEnv.CopyArray (native_p7, p7);
						JNIEnv.DeleteLocalRef (native_p7);
					}
					// GC.KeepAlive keeps the managed arguments reachable up to this point, after
					// the native call and the copy-back are done.
					GC.KeepAlive (p7);
					GC.KeepAlive (p9);
				}
			}
		}

		/// <summary>
		/// Same steps as the constructor above, but for the overload whose seventh Java parameter
		/// is a String instead of a boolean, so p6 becomes a fifth string local reference.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Country (string? p0, int p1, string? p2, string? p3, int p4, string? p5, string? p6, string[]? p7, int p8, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? p9)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p5 = JNIEnv.NewString (p5);
			// p6 is a string in this overload, so it gets its own local reference, which the
			// finally block frees next to the other strings.
			var native_p6 = JNIEnv.NewString (p6);
			var native_p7 = JNIEnv.NewArray (p7);
			try {
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				// Subclass path as in the first constructor, matched by this overload's own
				// signature string.
				if (GetType () != typeof (Country)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", __args);
					return;
				}

				// This overload keeps its method ID in a separate static field named after its
				// signature, so the two ten-parameter constructors never share an ID.
				if (id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;ILkotlin/jvm/internal/DefaultConstructorMarker;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ILkotlin_jvm_internal_DefaultConstructorMarker_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				if (p7 != null) {
					if (p7 != null) {
						JNIEnv.CopyArray (native_p7, p7);
						JNIEnv.DeleteLocalRef (native_p7);
					}
					GC.KeepAlive (p7);
					GC.KeepAlive (p9);
				}
			}
		}

		/// <summary>
		/// Maps to the eight-parameter Java constructor: String, String, int, String, boolean,
		/// String array, boolean, String array; params lets callers pass the last String array as a
		/// trailing list of strings.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;Z[Ljava/lang/String;)V", "")]
		public unsafe Country (string? p0, string? p1, int p2, string? p3, bool p4, string []? p5, bool p6, params string[]? p7)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p3 = JNIEnv.NewString (p3);
			// This overload has two array arguments, p5 and p7, each copied into its own Java
			// String array, and each is copied back and freed in the finally block on its own.
			var native_p5 = JNIEnv.NewArray (p5);
			var native_p7 = JNIEnv.NewArray (p7);
			try {
				// Eight signature descriptors give eight slots; booleans p4 and p6 go in as value
				// slots at indexes 4 and 6 between the reference slots.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (native_p7);
				if (GetType () != typeof (Country)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;Z[Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;Z[Ljava/lang/String;)V", __args);
					return;
				}

				// Cached the first time any caller uses this overload, in the ID field that
				// belongs to this signature only.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ZarrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ZarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Z[Ljava/lang/String;Z[Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ZarrayLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ZarrayLjava_lang_String_ZarrayLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				// After the Java call, p5 gets its elements copied back from the Java array and
				// its reference is freed, before the same steps for p7.
				if (p5 != null) {
					if (p5 != null) {
						JNIEnv.CopyArray (native_p5, p5);
						JNIEnv.DeleteLocalRef (native_p5);
					}
				}
				if (p7 != null) {
					if (p7 != null) {
						JNIEnv.CopyArray (native_p7, p7);
						JNIEnv.DeleteLocalRef (native_p7);
					}
					// Both managed arrays are kept alive past the native call and the copy-back.
					GC.KeepAlive (p5);
					GC.KeepAlive (p7);
				}
			}
		}

		/// <summary>
		/// Smallest overload: String, String, int, String, int, giving five slots, with no arrays
		/// and so no copy-back step.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;I)V", "")]
		public unsafe Country (string? p0, string? p1, int p2, string? p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p3 = JNIEnv.NewString (p3);
			try {
				// Five signature descriptors map to __args[0] through __args[4]: three string
				// references at indexes 0, 1 and 3, and the ints p2 and p4 at indexes 2 and 4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				if (GetType () != typeof (Country)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;I)V", __args);
					return;
				}

				// Looked up once with the five-parameter signature and reused by later calls to
				// this overload.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_I, __args);
			} finally {
				// Only the three string references need freeing here; ints hold no JNI references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Eight-parameter overload like the one taking booleans, except that positions 4 and 6 in
		/// the signature are Strings, so p4 and p6 become local references too.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe Country (string? p0, string? p1, int p2, string? p3, string? p4, string []? p5, string? p6, params string[]? p7)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p3 = JNIEnv.NewString (p3);
			var native_p4 = JNIEnv.NewString (p4);
			var native_p5 = JNIEnv.NewArray (p5);
			// The string references p4 and p6 are made alongside the arrays and freed one by one
			// in the finally block, with p6 freed between the two array copy-backs.
			var native_p6 = JNIEnv.NewString (p6);
			var native_p7 = JNIEnv.NewArray (p7);
			try {
				// Every one of the eight slots except index 2 holds a JNI reference here, because
				// p2 is the only value-type argument.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (native_p7);
				if (GetType () != typeof (Country)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", __args);
					return;
				}

				// Own cached ID for this signature, separate from the boolean overload with the
				// same parameter count.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				// The copy-back happens only for a non-null p5, so a null array argument is passed
				// to Java without any copying.
				if (p5 != null) {
					if (p5 != null) {
						JNIEnv.CopyArray (native_p5, p5);
						JNIEnv.DeleteLocalRef (native_p5);
					}
				}
				JNIEnv.DeleteLocalRef (native_p6);
				if (p7 != null) {
					if (p7 != null) {
						JNIEnv.CopyArray (native_p7, p7);
						JNIEnv.DeleteLocalRef (native_p7);
					}
					GC.KeepAlive (p5);
					GC.KeepAlive (p7);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='UnitedStatesMinorOutlyingIslands']"
		[Register ("UnitedStatesMinorOutlyingIslands")]
		public static global::IO.Prisavio.Client.Domain.Country? UnitedStatesMinorOutlyingIslands {
			// Each static getter below works the same way: find the field ID once, read the static
			// field as a new local reference, and wrap it.
			get {
				// The field ID is looked up by name and the JNI type descriptor of the Country
				// class, then cached in a static field so later reads skip the lookup.
				if (UnitedStatesMinorOutlyingIslands_jfieldId == IntPtr.Zero)
					UnitedStatesMinorOutlyingIslands_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnitedStatesMinorOutlyingIslands", "Lio/prisavio/client/domain/Country;");
				// GetObject takes ownership of the local reference from GetStaticObjectField
				// through TransferLocalRef and returns a Country wrapper, or null if the Java
				// field holds null.
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, UnitedStatesMinorOutlyingIslands_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='UnitedStatesOfAmerica']"
		[Register ("UnitedStatesOfAmerica")]
		public static global::IO.Prisavio.Client.Domain.Country? UnitedStatesOfAmerica {
			get {
				if (UnitedStatesOfAmerica_jfieldId == IntPtr.Zero)
					UnitedStatesOfAmerica_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnitedStatesOfAmerica", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, UnitedStatesOfAmerica_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Uruguay']"
		[Register ("Uruguay")]
		public static global::IO.Prisavio.Client.Domain.Country? Uruguay {
			get {
				if (Uruguay_jfieldId == IntPtr.Zero)
					Uruguay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Uruguay", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Uruguay_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Uzbekistan']"
		[Register ("Uzbekistan")]
		public static global::IO.Prisavio.Client.Domain.Country? Uzbekistan {
			get {
				if (Uzbekistan_jfieldId == IntPtr.Zero)
					Uzbekistan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Uzbekistan", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Uzbekistan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='v']"
		[Register ("v")]
		internal static global::Kotlin.ILazy? V {
			// Reads the static field v, whose JNI descriptor is kotlin.Lazy, and returns it as
			// ILazy; it is internal, so only this assembly can see it.
			get {
				if (v_jfieldId == IntPtr.Zero)
					v_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "v", "Lkotlin/Lazy;");
				// Same read and wrap steps as the enum constant getters, with ILazy as the target
				// wrapper type.
				return GetObject<global::Kotlin.ILazy?> (JNIEnv.GetStaticObjectField (class_ref, v_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Vanuatu']"
		[Register ("Vanuatu")]
		public static global::IO.Prisavio.Client.Domain.Country? Vanuatu {
			get {
				if (Vanuatu_jfieldId == IntPtr.Zero)
					Vanuatu_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Vanuatu", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Vanuatu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Venezuela']"
		[Register ("Venezuela")]
		public static global::IO.Prisavio.Client.Domain.Country? Venezuela {
			get {
				if (Venezuela_jfieldId == IntPtr.Zero)
					Venezuela_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Venezuela", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Venezuela_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Vietnam']"
		[Register ("Vietnam")]
		public static global::IO.Prisavio.Client.Domain.Country? Vietnam {
			get {
				if (Vietnam_jfieldId == IntPtr.Zero)
					Vietnam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Vietnam", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Vietnam_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='VirginIslandsGB']"
		[Register ("VirginIslandsGB")]
		public static global::IO.Prisavio.Client.Domain.Country? VirginIslandsGB {
			get {
				if (VirginIslandsGB_jfieldId == IntPtr.Zero)
					VirginIslandsGB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VirginIslandsGB", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, VirginIslandsGB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='VirginIslandsUS']"
		[Register ("VirginIslandsUS")]
		public static global::IO.Prisavio.Client.Domain.Country? VirginIslandsUS {
			get {
				if (VirginIslandsUS_jfieldId == IntPtr.Zero)
					VirginIslandsUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VirginIslandsUS", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, VirginIslandsUS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='w']"
		[Register ("w")]
		internal static global::Kotlin.ILazy? W {
			// The getter for w matches the one for v: same kotlin.Lazy descriptor, own cached
			// field ID.
			get {
				if (w_jfieldId == IntPtr.Zero)
					w_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "w", "Lkotlin/Lazy;");
				return GetObject<global::Kotlin.ILazy?> (JNIEnv.GetStaticObjectField (class_ref, w_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='WallisAndFutuna']"
		[Register ("WallisAndFutuna")]
		public static global::IO.Prisavio.Client.Domain.Country? WallisAndFutuna {
			get {
				if (WallisAndFutuna_jfieldId == IntPtr.Zero)
					WallisAndFutuna_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WallisAndFutuna", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, WallisAndFutuna_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='WesternSahara']"
		[Register ("WesternSahara")]
		public static global::IO.Prisavio.Client.Domain.Country? WesternSahara {
			get {
				if (WesternSahara_jfieldId == IntPtr.Zero)
					WesternSahara_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WesternSahara", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, WesternSahara_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='x']"
		[Register ("x")]
		internal static global::Kotlin.ILazy? X {
			// The getter for x also reads a kotlin.Lazy static field and keeps its own cached
			// field ID.
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "x", "Lkotlin/Lazy;");
				return GetObject<global::Kotlin.ILazy?> (JNIEnv.GetStaticObjectField (class_ref, x_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='y']"
		[Register ("y")]
		internal static global::Java.Util.Concurrent.ConcurrentHashMap? Y {
			// y is read with the java.util.concurrent.ConcurrentHashMap descriptor and wrapped as
			// the managed ConcurrentHashMap binding type.
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "y", "Ljava/util/concurrent/ConcurrentHashMap;");
				// A new wrapper comes back for each call that gets a non-null reference, so
				// callers that read the map often can keep the result instead of calling the
				// getter again.
				return GetObject<global::Java.Util.Concurrent.ConcurrentHashMap?> (JNIEnv.GetStaticObjectField (class_ref, y_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Yemen']"
		[Register ("Yemen")]
		public static global::IO.Prisavio.Client.Domain.Country? Yemen {
			get {
				if (Yemen_jfieldId == IntPtr.Zero)
					Yemen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Yemen", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Yemen_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='z']"
		[Register ("z")]
		internal static global::Java.Util.Concurrent.ConcurrentHashMap? Z {
			// z follows the same steps as y, using its own cached field ID.
			get {
				if (z_jfieldId == IntPtr.Zero)
					z_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "z", "Ljava/util/concurrent/ConcurrentHashMap;");
				return GetObject<global::Java.Util.Concurrent.ConcurrentHashMap?> (JNIEnv.GetStaticObjectField (class_ref, z_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Zambia']"
		[Register ("Zambia")]
		public static global::IO.Prisavio.Client.Domain.Country? Zambia {
			get {
				if (Zambia_jfieldId == IntPtr.Zero)
					Zambia_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zambia", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Zambia_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='Zimbabwe']"
		[Register ("Zimbabwe")]
		public static global::IO.Prisavio.Client.Domain.Country? Zimbabwe {
			get {
				if (Zimbabwe_jfieldId == IntPtr.Zero)
					Zimbabwe_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zimbabwe", "Lio/prisavio/client/domain/Country;");
				return GetObject<global::IO.Prisavio.Client.Domain.Country?> (JNIEnv.GetStaticObjectField (class_ref, Zimbabwe_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every member above depends on this reference to the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle through the ref
				// parameter, so the class is looked up on the first call and the stored handle
				// serves later ones.
				return JNIEnv.FindClass ("io/prisavio/client/domain/Country", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base wrapper the Java class of this binding level, the same class_ref that the
		/// constructors and getters use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base wrapper the managed type that goes with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Country); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer tells the
		/// base class whether to take ownership of that reference, as the getters do when GetObject
		/// wraps a field value.
		/// </summary>
		internal Country (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
