/*
 * Wraps a Java object implementing io.prisavio.client.Privilege so managed code can read its
 * getUnknown flag and call its Name and toString methods through JNI. The constructor keeps the
 * object's concrete class as a global reference. Each member looks up and caches its method ID
 * against that class, then calls it. The matching static n_ methods serve the reverse direction:
 * they find the managed peer and return its result to Java as a boolean or a newly created Java
 * string. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace IO.Prisavio.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Privilege']"
	[Register ("io/prisavio/client/Privilege", DoNotGenerateAcw=true)]
	internal class IPrivilegeInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IPrivilege {
		/// <summary>
		/// Concrete class of the wrapped Java object, held globally from construction until Dispose
		/// resets it to zero.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrivilegeInvoker); }
		}

		public static IPrivilege? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrivilege> (handle, transfer);
		}

		/// <summary>
		/// Throws for handles that do not implement io.prisavio.client.Privilege, before the base
		/// object adopts them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Privilege"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleted only when set, then zeroed, so disposing twice does not free the same
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrivilegeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Local references expire with the current JNI frame, so a global copy is kept and the
			// local one is freed.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getUnknown;
#pragma warning disable 0169
		static Delegate GetGetUnknownHandler ()
		{
			// The delegate is created once and kept for every later request.
			if (cb_getUnknown == null)
				cb_getUnknown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUnknown);
			return cb_getUnknown;
		}

		static bool n_GetUnknown (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IPrivilege __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrivilege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property and returns the bool to the JNI caller.
			return __this.Unknown;
		}
#pragma warning restore 0169

		IntPtr id_getUnknown;
		/// <summary>
		/// Exposed as a property because it maps to the Java getter getUnknown, whose descriptor
		/// ()Z means no arguments and a boolean result.
		/// </summary>
		public bool Unknown {
			get {
				if (id_getUnknown == IntPtr.Zero)
					id_getUnknown = JNIEnv.GetMethodID (class_ref, "getUnknown", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getUnknown);
			}
		}

		static Delegate? cb_Name;
#pragma warning disable 0169
		static Delegate GetNameHandler ()
		{
			if (cb_Name == null)
				cb_Name = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Name);
			return cb_Name;
		}

		static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IPrivilege __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrivilege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string as a local reference, which is returned to the JNI
			// caller.
			return JNIEnv.NewString (__this.Name ());
		}
#pragma warning restore 0169

		IntPtr id_Name;
		public string? Name ()
		{
			if (id_Name == IntPtr.Zero)
				id_Name = JNIEnv.GetMethodID (class_ref, "Name", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned reference after copying it into
			// a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_Name), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IPrivilege __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrivilege> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed ToString of the peer and hands a new Java string back.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resolved once by FindClass and used only in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Privilege");
	}
}
