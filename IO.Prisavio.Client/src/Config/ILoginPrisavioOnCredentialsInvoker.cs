/*
 * Wraps a Java LoginPrisavioOnCredentials object so that managed code can call its single
 * onCredentials method through ILoginPrisavioOnCredentials, and lets Java reach a managed
 * implementation through a static callback. Managed calls resolve the method ID against the
 * instance's class_ref on first use and cache it per instance. Java calls enter through
 * n_OnCredentials via a statically cached delegate. class_ref lives from construction until
 * Dispose.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Config;

namespace IO.Prisavio.Client.Config
{
	/// <summary>
	/// Same pattern as the LoginPrisavio invoker, but wraps the narrower LoginPrisavioOnCredentials
	/// type that declares only onCredentials.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/LoginPrisavioOnCredentials", DoNotGenerateAcw=true)]
	internal class ILoginPrisavioOnCredentialsInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials {

		/// <summary>
		/// The handle is checked against LoginPrisavioOnCredentials before the base constructor
		/// takes it.
		/// </summary>
		public ILoginPrisavioOnCredentialsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to the global reference kept in class_ref, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate shared by all instances, created on the first handler request.
		/// </summary>
		static Delegate cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the wrapped delegate for n_OnCredentials, creating it on first use; the six
		/// IntPtr parameters are the JNI environment, the receiver and the four arguments.
		/// </summary>
		static Delegate GetOnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_Handler ()
		{
			if (cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ is null)
				cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_);
			return cb_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_;
		}

		/// <summary>
		/// Resolves the receiver and each argument to managed wrappers without taking ownership of
		/// the handles, then forwards to the managed OnCredentials; nulls from Java are passed on
		/// as null.
		/// </summary>
		unsafe static void n_OnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_state, IntPtr native_key, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.Config.LoginPrisavioState? state = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.LoginPrisavioState> (native_state, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IPrisavioKey? key = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrisavioKey> (native_key, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IActionCallback? _callback = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IActionCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.OnCredentials (request!, state!, key!, _callback!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero marks an ID not yet resolved.
		/// </summary>
		IntPtr id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_;
		/// <summary>
		/// The JNI signature names LoginPrisavio$State even on this type, so the lookup depends on
		/// that nested class existing in the Java library.
		/// </summary>
		public unsafe void OnCredentials (global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.Config.LoginPrisavioState state, global::IO.Prisavio.Client.IPrisavioKey key, global::IO.Prisavio.Client.IActionCallback callback)
		{
			if (id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ == IntPtr.Zero)
				id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_ = JNIEnv.GetMethodID (class_ref, "onCredentials", "(Lio/prisavio/client/Request;Lio/prisavio/client/config/LoginPrisavio$State;Lio/prisavio/client/PrisavioKey;Lio/prisavio/client/Action$Callback;)V");
			// One stack slot per signature parameter, filled in signature order: Request, State,
			// PrisavioKey, Callback. The V at the end of the signature is why CallVoidMethod is
			// used.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (request);
			__args [1] = new JValue (state);
			__args [2] = new JValue (key);
			__args [3] = new JValue (callback);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_, __args);
		}

		/// <summary>
		/// Resolved by name during type initialization; within this class only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/LoginPrisavioOnCredentials");

		/// <summary>
		/// Returns the instance's class_ref rather than the static class, and yields IntPtr.Zero
		/// once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoginPrisavioOnCredentialsInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Returns the object typed as ILoginPrisavioOnCredentials, or null when nothing is
		/// obtained for the handle, for example for IntPtr.Zero.
		/// </summary>
		public static new ILoginPrisavioOnCredentials? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILoginPrisavioOnCredentials> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for objects that are not LoginPrisavioOnCredentials
			// instead of wrapping them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.LoginPrisavioOnCredentials"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposes the object handle, and
		/// zeroes it so a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
