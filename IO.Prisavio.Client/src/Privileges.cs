/*
 * Binds the Java enum io/prisavio/client/Privileges for managed code. Each static property fetches
 * one named constant from its Java static field. Instances expose the boolean field "n" and the
 * getLate and getUnknown methods, while the static side offers the array field "o", valueOf and
 * values. All lookups go through class_ref, which loads the Java class once, and each member keeps
 * its own JNI field or method ID in a static IntPtr filled on first use. References that Java
 * returns are handed over to the wrappers built from them, and argument strings created here are
 * deleted in finally blocks.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']"
	[global::Android.Runtime.Register("io/prisavio/client/Privileges", DoNotGenerateAcw=true)]
	public sealed class Privileges : global::Java.Lang.Enum, global::IO.Prisavio.Client.IPrivilege
	{
	
		/// <summary>
		/// A JNI field ID belongs to one field only, so every constant keeps a separate cache
		/// rather than sharing one.
		/// </summary>
		static IntPtr CANCELLATION_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='CANCELLATION']"
		[Register ("CANCELLATION")]
		public static global::IO.Prisavio.Client.Privileges Cancellation {
			get {
				// Zero marks an ID not yet resolved; the lookup happens on the first read of
				// Cancellation and not again once it succeeds.
				if (CANCELLATION_jfieldId == IntPtr.Zero)
					CANCELLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELLATION", "Lio/prisavio/client/Privileges;");
				// GetStaticObjectField yields a new local reference on each read, and
				// TransferLocalRef makes GetObject take charge of it, so the getter leaves nothing
				// to delete.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, CANCELLATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Config, ConfigAdmin and ConfigAdminRemote are separate constants with separate Java
		/// fields, so they resolve to distinct Java objects despite the shared prefix.
		/// </summary>
		static IntPtr CONFIG_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='CONFIG']"
		[Register ("CONFIG")]
		public static global::IO.Prisavio.Client.Privileges Config {
			get {
				// The descriptor requires the field to hold this enum type; a field of that name
				// with another type would fail the lookup.
				if (CONFIG_jfieldId == IntPtr.Zero)
					CONFIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG", "Lio/prisavio/client/Privileges;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, CONFIG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONFIG_ADMIN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='CONFIG_ADMIN']"
		[Register ("CONFIG_ADMIN")]
		public static global::IO.Prisavio.Client.Privileges ConfigAdmin {
			get {
				if (CONFIG_ADMIN_jfieldId == IntPtr.Zero)
					CONFIG_ADMIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_ADMIN", "Lio/prisavio/client/Privileges;");
				// Java has one object per enum constant, so repeated reads of ConfigAdmin all
				// reach that same Java instance.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, CONFIG_ADMIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CONFIG_ADMIN_REMOTE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='CONFIG_ADMIN_REMOTE']"
		[Register ("CONFIG_ADMIN_REMOTE")]
		public static global::IO.Prisavio.Client.Privileges ConfigAdminRemote {
			get {
				if (CONFIG_ADMIN_REMOTE_jfieldId == IntPtr.Zero)
					CONFIG_ADMIN_REMOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIG_ADMIN_REMOTE", "Lio/prisavio/client/Privileges;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, CONFIG_ADMIN_REMOTE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Despite its name, GetTransactions is a property over a static field, not a call to a
		/// Java method named getTransactions.
		/// </summary>
		static IntPtr GET_TRANSACTIONS_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='GET_TRANSACTIONS']"
		[Register ("GET_TRANSACTIONS")]
		public static global::IO.Prisavio.Client.Privileges GetTransactions {
			get {
				// If the lookup throws, for instance because the field is missing, the ID stays
				// zero and the next read retries it.
				if (GET_TRANSACTIONS_jfieldId == IntPtr.Zero)
					GET_TRANSACTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_TRANSACTIONS", "Lio/prisavio/client/Privileges;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, GET_TRANSACTIONS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GET_TRANSACTIONS_REMOTE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='GET_TRANSACTIONS_REMOTE']"
		[Register ("GET_TRANSACTIONS_REMOTE")]
		public static global::IO.Prisavio.Client.Privileges GetTransactionsRemote {
			get {
				if (GET_TRANSACTIONS_REMOTE_jfieldId == IntPtr.Zero)
					GET_TRANSACTIONS_REMOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_TRANSACTIONS_REMOTE", "Lio/prisavio/client/Privileges;");
				// As with the other constants, the returned local reference is given to the
				// wrapper rather than deleted here.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, GET_TRANSACTIONS_REMOTE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LOGIN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='LOGIN']"
		[Register ("LOGIN")]
		public static global::IO.Prisavio.Client.Privileges Login {
			get {
				if (LOGIN_jfieldId == IntPtr.Zero)
					LOGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGIN", "Lio/prisavio/client/Privileges;");
				// ValueOf("LOGIN") returns this same Java constant, since a Java enum constant's
				// name is the name of its field.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, LOGIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for "n", shared by the getter and the setter of Flag.
		/// </summary>
		static IntPtr flag_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='n']"
		[Register ("n")]
		internal bool Flag {
			get {
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Z");
				// Unlike the constant getters, this reads a field of the particular Java object
				// behind Handle, so each constant carries its own value.
				return JNIEnv.GetBooleanField (Handle, flag_jfieldId);
			}
			set {
				if (flag_jfieldId == IntPtr.Zero)
					flag_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Z");
				// The write lands in the Java object, and since each enum constant is a single
				// Java object, every wrapper of that constant sees the new value.
				JNIEnv.SetField (Handle, flag_jfieldId, value);
			}
		}

		static IntPtr entries_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='o']"
		[Register ("o")]
		internal static global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Privileges> Entries {
			get {
				if (entries_jfieldId == IntPtr.Zero)
					entries_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "o", "[Lio/prisavio/client/Privileges;");
				// Entries wraps the Java array held in "o" as an IList without going through
				// values(); the wrapper takes over the local reference.
				return global::Android.Runtime.JavaArray<global::IO.Prisavio.Client.Privileges>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, entries_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PURCHASE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='PURCHASE']"
		[Register ("PURCHASE")]
		public static global::IO.Prisavio.Client.Privileges Purchase {
			get {
				if (PURCHASE_jfieldId == IntPtr.Zero)
					PURCHASE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PURCHASE", "Lio/prisavio/client/Privileges;");
				// class_ref is evaluated on every read, but after the first it only returns the
				// handle cached in java_class_handle.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, PURCHASE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PURCHASE_LATE_AMOUNT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='PURCHASE_LATE_AMOUNT']"
		[Register ("PURCHASE_LATE_AMOUNT")]
		public static global::IO.Prisavio.Client.Privileges PurchaseLateAmount {
			get {
				if (PURCHASE_LATE_AMOUNT_jfieldId == IntPtr.Zero)
					PURCHASE_LATE_AMOUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PURCHASE_LATE_AMOUNT", "Lio/prisavio/client/Privileges;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, PURCHASE_LATE_AMOUNT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PURCHASE_POS_LINK_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='PURCHASE_POS_LINK']"
		[Register ("PURCHASE_POS_LINK")]
		public static global::IO.Prisavio.Client.Privileges PurchasePosLink {
			get {
				if (PURCHASE_POS_LINK_jfieldId == IntPtr.Zero)
					PURCHASE_POS_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PURCHASE_POS_LINK", "Lio/prisavio/client/Privileges;");
				// The field is matched by its full name, so PURCHASE, PURCHASE_LATE_AMOUNT and
				// PURCHASE_POS_LINK never resolve to one another.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, PURCHASE_POS_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REFUND_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='REFUND']"
		[Register ("REFUND")]
		public static global::IO.Prisavio.Client.Privileges Refund {
			get {
				if (REFUND_jfieldId == IntPtr.Zero)
					REFUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REFUND", "Lio/prisavio/client/Privileges;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, REFUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REFUND_LATE_AMOUNT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='REFUND_LATE_AMOUNT']"
		[Register ("REFUND_LATE_AMOUNT")]
		public static global::IO.Prisavio.Client.Privileges RefundLateAmount {
			get {
				if (REFUND_LATE_AMOUNT_jfieldId == IntPtr.Zero)
					REFUND_LATE_AMOUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REFUND_LATE_AMOUNT", "Lio/prisavio/client/Privileges;");
				// Looked up by name and descriptor together, so a rename on the Java side makes
				// this getter throw instead of returning a different constant.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, REFUND_LATE_AMOUNT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STORE_CARD_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/field[@name='STORE_CARD']"
		[Register ("STORE_CARD")]
		public static global::IO.Prisavio.Client.Privileges StoreCard {
			get {
				if (STORE_CARD_jfieldId == IntPtr.Zero)
					STORE_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORE_CARD", "Lio/prisavio/client/Privileges;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges>(JNIEnv.GetStaticObjectField(class_ref, STORE_CARD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is looked up by its slash-separated JNI name; java_class_handle
				// receives the handle on the first call and is reused after.
				return JNIEnv.FindClass ("io/prisavio/client/Privileges", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold overrides report this binding's own Java class and managed type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Privileges); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes that
		/// reference over.
		/// </summary>
		internal Privileges (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/constructor[@name='Privileges' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe Privileges (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a JNI string local reference, held until the finally block releases it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in the order of the (String, int) signature: the name reference, then
				// p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (Privileges)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", __args);
					return;
				}

				// The constructor ID is fetched under the special name "<init>", which JNI uses
				// for constructors.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				// The handle is bound to this wrapper by StartCreateInstance before
				// FinishCreateInstance invokes the constructor with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				// Releasing here covers both a normal return and an exception from construction.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	
		static IntPtr id_getLate;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/method[@name='getLate' and count(parameter)=0]"
		public bool Late {
			// Calls getLate on this Java object every time the property is read; only the method
			// ID is cached, not the result.
			[Register ("getLate", "()Z", "")] get {
				if (id_getLate == IntPtr.Zero)
					id_getLate = JNIEnv.GetMethodID (class_ref, "getLate", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getLate);
			}
		}

		static IntPtr id_getUnknown;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/method[@name='getUnknown' and count(parameter)=0]"
		public bool Unknown {
			// Same pattern as Late but for getUnknown; the two keep separate method IDs because an
			// ID names one method.
			[Register ("getUnknown", "()Z", "")] get {
				if (id_getUnknown == IntPtr.Zero)
					id_getUnknown = JNIEnv.GetMethodID (class_ref, "getUnknown", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getUnknown);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/Privileges;", "")]
		public static unsafe global::IO.Prisavio.Client.Privileges ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/Privileges;");
			// The name must match a constant exactly: "LOGIN" yields the Login constant, while
			// "login" makes the Java side throw IllegalArgumentException because enum names are
			// case-sensitive.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned local reference passes to the wrapper, and native_p0 is still
				// deleted in finally even if valueOf throws.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Privileges> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/enum[@name='Privileges']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/prisavio/client/Privileges;", "")]
		public static unsafe global::IO.Prisavio.Client.Privileges[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/Privileges;");
			// values() builds a new Java array of every constant in declaration order on each
			// call, and GetArray converts it to a managed array of Privileges wrappers.
			return (global::IO.Prisavio.Client.Privileges[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Prisavio.Client.Privileges));
		}

	}
}
