/*
 * Wraps the Java Integrator class so managed code can create one. The public constructor converts
 * its strings and char array to JNI values, builds the Java object in two phases and then frees
 * each temporary local reference. The class handle and the constructor's method ID are looked up
 * once and kept in static fields shared by all instances, while the internal constructor wraps a
 * Java object that already exists.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// The integrator of the app with Prisavio: who integrates, with which credentials, and for which
	/// Prisavio app.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Integrator']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/Integrator", DoNotGenerateAcw=true)]
	public sealed class Integrator : global::Java.Lang.Object {
		/// <summary>
		/// Cached Java class reference, filled by JNIEnv.FindClass on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/Integrator", ref java_class_handle);
			}
		}

		/// <summary>
		/// These tell the Java.Lang.Object base which Java class and managed type this wrapper
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Integrator); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		internal Integrator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, resolved on the first construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_arrayCLjava_lang_String_Ljava_lang_String_Lio_prisavio_client_domain_PrisavioTarget_;
		/// <summary>
		/// Creates an integrator: the integrator's id, user and credentials, the app's name and
		/// short name, and the Prisavio app to work with.
		/// </summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Integrator']/constructor[@name='Integrator' and count(parameter)=6]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[CLjava/lang/String;Ljava/lang/String;Lio/prisavio/client/domain/PrisavioTarget;)V", "")]
		public unsafe Integrator (string id, string? user, char[] credentials, string? name, string? shortName, global::IO.Prisavio.Client.Domain.PrisavioTarget? target)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;[CLjava/lang/String;Ljava/lang/String;Lio/prisavio/client/domain/PrisavioTarget;)V";

			// When a Java peer is already attached, no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_user = JNIEnv.NewString (user);
			// The credentials are copied into a new Java char array rather than shared with the
			// caller's array.
			IntPtr native_credentials = JNIEnv.NewArray (credentials);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_shortName = JNIEnv.NewString (shortName);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_id);
				__args [1] = new JValue (native_user);
				__args [2] = new JValue (native_credentials);
				__args [3] = new JValue (native_name);
				__args [4] = new JValue (native_shortName);
				__args [5] = new JValue (target);
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_arrayCLjava_lang_String_Ljava_lang_String_Lio_prisavio_client_domain_PrisavioTarget_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_arrayCLjava_lang_String_Ljava_lang_String_Lio_prisavio_client_domain_PrisavioTarget_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// The Java object is allocated and attached to this wrapper before its constructor
				// runs, and the wrapper takes over the local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_arrayCLjava_lang_String_Ljava_lang_String_Lio_prisavio_client_domain_PrisavioTarget_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_arrayCLjava_lang_String_Ljava_lang_String_Lio_prisavio_client_domain_PrisavioTarget_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_user);
				// Changes the Java side made to the char array are copied back into the caller's
				// array before the local reference is freed.
				if (credentials != null) {
					JNIEnv.CopyArray (native_credentials, credentials);
					JNIEnv.DeleteLocalRef (native_credentials);
				}
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_shortName);
				// Keeps the target wrapper, and so its Java handle, alive until the JNI call has
				// used it.
				global::System.GC.KeepAlive (target);
			}
		}
	}
}
