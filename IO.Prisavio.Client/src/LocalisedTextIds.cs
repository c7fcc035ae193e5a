/*
 * Exposes a Java class of integer text identifiers to .NET through JNI. Three identifiers are
 * compile-time constants, while the full set, membership tests and iteration are answered by the
 * Java side. Each member that touches Java first resolves the class through class_ref, which
 * caches the class handle in java_class_handle. It then looks up a field or method ID on first use
 * and keeps it in a static IntPtr, so later calls skip the lookup. Object results are wrapped with
 * TransferLocalRef, so the wrapper takes over the local JNI reference each call returns.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	/// <summary>
	/// <para>Localised text identifiers.
	/// </para>
	/// </summary>
	/// <java-name>io/prisavio/client/LocalisedTextIds</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/LocalisedTextIds", DoNotGenerateAcw=true)]
	public sealed partial class LocalisedTextIds : global::Java.Lang.Object, global::Java.Lang.IIterable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker {
		/// <summary>
		/// Cached JNI field ID for the Java static INSTANCE field; IntPtr.Zero means it has not
		/// been looked up yet.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		static LocalisedTextIds Instance {
			get {
				// The lookup is lazy and takes no lock, so two threads reading for the first time
				// may both perform it; each stores an ID for the same field.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lio/prisavio/client/LocalisedTextIds;");
				// The static field is read afresh on every access. The property has no access
				// modifier, so it is private and only this class can reach the Java singleton.
				return Java.Lang.Object.GetObject<IO.Prisavio.Client.LocalisedTextIds> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Loyalty confirm amount.
		/// </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/field[@name='TEXT_CONFIRM_AMOUNT_CHANGE_LOYALTY']"
		[Register ("TEXT_CONFIRM_AMOUNT_CHANGE_LOYALTY")]
		public const int TextConfirmAmountChangeLoyalty = (int) 100;
		/// <summary>
		/// <para>Surcharge confirm amount.
		/// </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/field[@name='TEXT_CONFIRM_AMOUNT_CHANGE_SURCHARGE']"
		[Register ("TEXT_CONFIRM_AMOUNT_CHANGE_SURCHARGE")]
		public const int TextConfirmAmountChangeSurcharge = (int) 110;
		/// <summary>
		/// <para>Store card confirm.
		/// </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/field[@name='TEXT_CONFIRM_STORE_CARD']"
		[Register ("TEXT_CONFIRM_STORE_CARD")]
		public const int TextConfirmStoreCard = (int) 200;
		/// <summary>
		/// Cached field ID for the Java static field n, whose JNI signature types it as
		/// kotlin.Lazy.
		/// </summary>
		static IntPtr n_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/field[@name='n']"
		[Register ("n")]
		internal static Kotlin.ILazy N {
			get {
				if (n_jfieldId == IntPtr.Zero)
					n_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "n", "Lkotlin/Lazy;");
				// Returns the Lazy holder itself rather than its computed value; code that needs
				// the contents must read them through the ILazy.
				return Java.Lang.Object.GetObject<Kotlin.ILazy> (JNIEnv.GetStaticObjectField (class_ref, n_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the resolved Java class handle between calls; FindClass fills it on first use
		/// through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class depends on this JNI class name, so a wrong
		/// name breaks all of them at first access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/LocalisedTextIds", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this wrapper stands for; Iterator compares against ThresholdType to choose its
		/// call path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalisedTextIds); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// that handle.
		/// </summary>
		internal LocalisedTextIds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/constructor[@name='LocalisedTextIds' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LocalisedTextIds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the wrapper is already bound to a Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (LocalisedTextIds)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Caches the no-argument constructor ID. StartCreateInstance allocates the Java
			// object, SetHandle binds it to this wrapper, and FinishCreateInstance then runs the
			// constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getIds;
		/// <summary>
		/// Each read calls the static Java getIds, whose signature returns a java.util.Set. The
		/// result is wrapped as a .NET collection of boxed Java Integer values, so a fresh set is
		/// fetched on every access rather than reused.
		/// </summary>
		public static unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> Ids {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/method[@name='getIds' and count(parameter)=0]"
			[Register ("getIds", "()Ljava/util/Set;", "")]
			get {
				if (id_getIds == IntPtr.Zero)
					id_getIds = JNIEnv.GetStaticMethodID (class_ref, "getIds", "()Ljava/util/Set;");
				return Android.Runtime.JavaSet<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_contains_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("contains", "(I)Z", "")]
		public static unsafe bool Contains (int p0)
		{
			if (id_contains_I == IntPtr.Zero)
				id_contains_I = JNIEnv.GetStaticMethodID (class_ref, "contains", "(I)Z");
			try {
				// The single int argument travels in a stack-allocated JValue, so the call needs
				// no heap allocation. For example, Contains(110) forwards 110 unchanged and
				// returns whatever the Java contains method reports.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_I, __args);
				return __rm;
			} finally {
			}
		}

		static IntPtr id_iterator;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='LocalisedTextIds']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Ljava/util/Iterator;", "")]
		public unsafe global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			try {
				global::Java.Util.IIterator __rm;
				// When this object is exactly LocalisedTextIds, it calls the Java iterator
				// virtually and wraps the returned java.util.Iterator; this method backs the
				// IIterable implementation.
				if (GetType () == ThresholdType)
					__rm = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
				else
					__rm = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_iterator), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

	}
}
