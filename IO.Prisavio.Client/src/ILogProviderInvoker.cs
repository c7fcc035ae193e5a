/*
 * Wraps a Java object that implements the Java LogProvider interface so managed code can use it as
 * an ILogProvider, and lets a managed ILogProvider answer Java calls to getLog. The constructor
 * first checks the handle against the interface class, then keeps a global reference to the
 * object's own runtime class. The Log getter looks up getLog on that class once and calls it
 * through JNI. Dispose releases the class reference, and Log depends on it still being held.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[global::Android.Runtime.Register ("io/prisavio/client/LogProvider", DoNotGenerateAcw=true)]
	internal class ILogProviderInvoker : global::Java.Lang.Object, ILogProvider {
		/// <summary>
		/// Resolved once when the type is first used; only Validate reads it, to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/LogProvider");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILogProviderInvoker); }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "Reflection fallback code path that should never execute.")]
		public static new ILogProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base initializer, before the handle is stored, so an
		/// object that does not implement the interface throws InvalidCastException naming its
		/// actual class and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.LogProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILogProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// promoting it to a global one keeps it usable for later method lookups, and the local
			// slot is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getLog;
#pragma warning disable 0169
		static Delegate GetGetLogHandler ()
		{
			if (cb_getLog == null)
				cb_getLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);
			return cb_getLog;
		}

		/// <summary>
		/// Entry point for Java callers: finds the managed object behind native__this without
		/// taking ownership, reads its Log and returns that as a new local handle for Java.
		/// </summary>
		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Log);
		}
#pragma warning restore 0169

		IntPtr id_getLog;
		public unsafe global::IO.Prisavio.Client.ILogger Log {
			get {
				// The method ID is looked up on the runtime class at the first read and reused by
				// every later read on this wrapper.
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
