/*
 * Wraps the Java UsernamePassword credentials, a subclass of PrisavioCredentials, and creates them
 * through the static Of factory. Of copies both char arrays into new Java arrays, calls the Java
 * factory and wraps the returned object, then copies the arrays back and frees their local
 * references.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// Credentials made of a user name and a password.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='UsernamePassword']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/UsernamePassword", DoNotGenerateAcw=true)]
	public sealed class UsernamePassword : global::IO.Prisavio.Client.Domain.PrisavioCredentials {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/UsernamePassword", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsernamePassword); }
		}

		internal UsernamePassword (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the static of factory, resolved on the first call of Of.
		/// </summary>
		static IntPtr id_of_arrayCarrayC;
		/// <summary>
		/// Credentials from a user name and a password.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='UsernamePassword']/method[@name='of' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='char[]']]"
		[Register ("of", "([C[C)Lio/prisavio/client/domain/UsernamePassword;", "")]
		public static unsafe global::IO.Prisavio.Client.Domain.UsernamePassword Of (char[] username, char[] password)
		{
			if (id_of_arrayCarrayC == IntPtr.Zero)
				id_of_arrayCarrayC = JNIEnv.GetStaticMethodID (class_ref, "of", "([C[C)Lio/prisavio/client/domain/UsernamePassword;");
			IntPtr native_username = JNIEnv.NewArray (username);
			IntPtr native_password = JNIEnv.NewArray (password);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_username);
				__args [1] = new JValue (native_password);
				// The factory's local reference is owned by the returned wrapper; the ! asserts a
				// non-null result.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.UsernamePassword> (JNIEnv.CallStaticObjectMethod (class_ref, id_of_arrayCarrayC, __args), JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs even when the call throws; the Java array's contents are copied back into
				// the caller's username array, so changes made on the Java side show up there, and
				// only a non-null array is copied and freed.
				if (username != null) {
					JNIEnv.CopyArray (native_username, username);
					JNIEnv.DeleteLocalRef (native_username);
				}
				// The password array is handled the same way as the username.
				if (password != null) {
					JNIEnv.CopyArray (native_password, password);
					JNIEnv.DeleteLocalRef (native_password);
				}
			}
		}
	}
}
