/*
 * Gives .NET code the Java static objects that name output formats: Bundle, Csv, Json, ShortString
 * and String, each held in a static Java field of type OutputType. Each getter resolves the class
 * through class_ref, caches its field ID on first access, and then reads the static field on every
 * call, returning it as IOutputType. The Java INSTANCE is reachable only inside this class, and
 * there is no public constructor, so outside code uses the class purely through these static
 * values.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	/// <summary>
	/// <para>Registry of output types.
	/// </para>
	/// </summary>
	/// <java-name>io/prisavio/client/OutputTypes</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/OutputTypes", DoNotGenerateAcw=true)]
	public sealed partial class OutputTypes : global::Java.Lang.Object {
		/// <summary>
		/// <para>Bundle output type.
		/// </para>
		/// </summary>
		static IntPtr BUNDLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']/field[@name='BUNDLE']"
		[Register ("BUNDLE")]
		public static IO.Prisavio.Client.IOutputType Bundle {
			get {
				// Only the field ID is cached; the field value is read again on every access
				// rather than stored.
				if (BUNDLE_jfieldId == IntPtr.Zero)
					BUNDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUNDLE", "Lio/prisavio/client/OutputType;");
				// The JNI signature names OutputType, so if the Java field's declared type
				// differs, the ID lookup fails at first access.
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IOutputType> (JNIEnv.GetStaticObjectField (class_ref, BUNDLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>CSV output type.
		/// </para>
		/// </summary>
		static IntPtr CSV_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']/field[@name='CSV']"
		[Register ("CSV")]
		public static IO.Prisavio.Client.IOutputType Csv {
			get {
				// Works like Bundle, but on the Java field CSV.
				if (CSV_jfieldId == IntPtr.Zero)
					CSV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CSV", "Lio/prisavio/client/OutputType;");
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IOutputType> (JNIEnv.GetStaticObjectField (class_ref, CSV_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INSTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		static OutputTypes Instance {
			// Private, so the Java singleton is reachable only from inside this class.
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lio/prisavio/client/OutputTypes;");
				return Java.Lang.Object.GetObject<IO.Prisavio.Client.OutputTypes> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>JSON output type.
		/// </para>
		/// </summary>
		static IntPtr JSON_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']/field[@name='JSON']"
		[Register ("JSON")]
		public static IO.Prisavio.Client.IOutputType Json {
			get {
				// Works like Bundle, but on the Java field JSON.
				if (JSON_jfieldId == IntPtr.Zero)
					JSON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JSON", "Lio/prisavio/client/OutputType;");
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IOutputType> (JNIEnv.GetStaticObjectField (class_ref, JSON_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Short string output type.
		/// </para>
		/// </summary>
		static IntPtr SHORT_STRING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']/field[@name='SHORT_STRING']"
		[Register ("SHORT_STRING")]
		public static IO.Prisavio.Client.IOutputType ShortString {
			get {
				// Works like Bundle; the Java field name SHORT_STRING must match exactly,
				// including the underscore.
				if (SHORT_STRING_jfieldId == IntPtr.Zero)
					SHORT_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHORT_STRING", "Lio/prisavio/client/OutputType;");
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IOutputType> (JNIEnv.GetStaticObjectField (class_ref, SHORT_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>String output type.
		/// </para>
		/// </summary>
		static IntPtr STRING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']/field[@name='STRING']"
		[Register ("STRING")]
		public static IO.Prisavio.Client.IOutputType String {
			get {
				// The property name String hides System.String inside this class, so code here
				// must write string or System.String when it means the text type.
				if (STRING_jfieldId == IntPtr.Zero)
					STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRING", "Lio/prisavio/client/OutputType;");
				return global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IOutputType> (JNIEnv.GetStaticObjectField (class_ref, STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup above depends on this JNI class name resolving, and the resolved
		/// handle is cached in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/OutputTypes", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OutputTypes); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java handle and is internal, so code outside this
		/// assembly gets instances only from the runtime.
		/// </summary>
		internal OutputTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
