/*
 * Lets managed code call invoke on a Java object that implements PrisavioOnTargetsCallback, and
 * supplies the native entry point that Java uses to reach a managed implementation of the same
 * method. The constructor checks the handle's type and then holds a global reference to the
 * object's runtime class. Invoke resolves its method ID against that class on first use and caches
 * it, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace IO.Prisavio.Client {
	/// <summary>
	/// Invoker for the Java PrisavioOnTargetsCallback interface, used when the callback object
	/// comes from Java.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/PrisavioOnTargetsCallback", DoNotGenerateAcw=true)]
	internal class IPrisavioOnTargetsCallbackInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IPrisavioOnTargetsCallback {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/PrisavioOnTargetsCallback");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and freed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrisavioOnTargetsCallbackInvoker); }
		}

		public static new global::IO.Prisavio.Client.IPrisavioOnTargetsCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrisavioOnTargetsCallback> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle that is not a
		/// PrisavioOnTargetsCallback fails with InvalidCastException naming its real Java class
		/// before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (
						string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"io.prisavio.client.PrisavioOnTargetsCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrisavioOnTargetsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame, so it is
			// promoted to a global one and the local entry is deleted to keep the local reference
			// table from growing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke_Lio_prisavio_client_ClientOptions_;
		static Delegate GetInvoke_Lio_prisavio_client_ClientOptions_Handler ()
		{
			if (cb_invoke_Lio_prisavio_client_ClientOptions_ == null)
				cb_invoke_Lio_prisavio_client_ClientOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Invoke_Lio_prisavio_client_ClientOptions_));
			return cb_invoke_Lio_prisavio_client_ClientOptions_;
		}

		static void n_Invoke_Lio_prisavio_client_ClientOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			// The handles belong to the Java caller, so DoNotTransfer wraps them without taking
			// ownership.
			global::IO.Prisavio.Client.IPrisavioOnTargetsCallback __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrisavioOnTargetsCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.ClientOptions options = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (native_options, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Invoke (options);
		}

		IntPtr id_invoke_Lio_prisavio_client_ClientOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='PrisavioOnTargetsCallback']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.ClientOptions']]"
		public unsafe void Invoke (global::IO.Prisavio.Client.ClientOptions? options)
		{
			// Looked up on the first call and reused; it is kept per instance because class_ref is
			// the wrapped object's own class.
			if (id_invoke_Lio_prisavio_client_ClientOptions_ == IntPtr.Zero)
				id_invoke_Lio_prisavio_client_ClientOptions_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Lio/prisavio/client/ClientOptions;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (options);
			JNIEnv.CallVoidMethod (Handle, id_invoke_Lio_prisavio_client_ClientOptions_, __args);
		}
	}
}
