/*
 * Wraps a Java object that implements io/prisavio/client/RequestOptions so managed code can use it
 * through IRequestOptions, and it also provides the callbacks for the opposite direction. Each
 * managed property or method looks up its JNI method ID against the runtime class held in
 * class_ref the first time it is used. It then packs its arguments into a stack-allocated JValue
 * array, calls through JNIEnv and wraps the local reference that comes back. The static n_ methods
 * run the other way: from a JNI env and a receiver handle they find the managed IRequestOptions
 * peer, call the matching member and return a JNI handle or primitive. Each Get...Handler method
 * builds its delegate once and caches it in a static field. The constructor must finish before any
 * member is called, because it checks the handle and creates the global class reference that every
 * method lookup needs; Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='RequestOptions']"
	[global::Android.Runtime.Register ("io/prisavio/client/RequestOptions", DoNotGenerateAcw=true)]
	internal class IRequestOptionsInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IRequestOptions {
		/// <summary>
		/// Global reference to the Java runtime class of the wrapped instance. It is created in the
		/// constructor and deleted in Dispose, and every GetMethodID call below resolves against
		/// it, so it has to be non-zero whenever a member is first used.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the Java.Lang.Object base the class of this particular instance (class_ref),
		/// rather than the interface class looked up by name in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type that goes with the Java handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestOptionsInvoker); }
		}

		/// <summary>
		/// Hides the base static so that callers get the result typed as IRequestOptions. The
		/// transfer value decides whether the returned wrapper takes over the handle that was
		/// passed in or leaves it with the caller.
		/// </summary>
		public static new global::IO.Prisavio.Client.IRequestOptions GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (handle, transfer);
		}
		/// <summary>
		/// Runs as the constructor's base-initializer argument, so a handle of the wrong Java type
		/// throws InvalidCastException before the base constructor runs. The message names the
		/// handle's actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is filled in by the static initializer at the end of the class, which
			// runs during type initialization, so it is already set when any constructor calls
			// this.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.RequestOptions"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance class reference before handing the rest of the cleanup to the
		/// base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, makes a second Dispose call
			// skip DeleteGlobalRef instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Lets Java.Lang.Object release the instance handle itself after the class reference
			// is gone.
			base.Dispose (disposing);
		}

	
		/// <summary>
		/// Validate runs first; only after the base constructor has stored the handle can the
		/// runtime class be read from it.
		/// </summary>
		public IRequestOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the concrete class of the object, which may be any class
			// implementing RequestOptions. Method IDs resolved against it therefore find that
			// class's own implementations.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference because a local reference stays valid only until the
			// current native call returns, while this one must last as long as the wrapper.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists, so it is freed
			// here rather than left to the end of the native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getActivityToResume callback. It stays null until the handler is
		/// first requested and is shared by all instances.
		/// </summary>
		static Delegate cb_getActivityToResume;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate on first request and returns the same one after that.
		/// JNINativeWrapper.CreateDelegate wraps n_GetActivityToResume so it can be called from
		/// native code.
		/// </summary>
		static Delegate GetGetActivityToResumeHandler ()
		{
			if (cb_getActivityToResume == null)
				cb_getActivityToResume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivityToResume);
			return cb_getActivityToResume;
		}

		/// <summary>
		/// Java-to-managed entry point: it receives the JNI environment and the Java receiver, and
		/// returns a JNI object handle.
		/// </summary>
		static IntPtr n_GetActivityToResume (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver handle belongs to the native caller's
			// frame, so the managed wrapper must not delete it.
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands back a new local reference to the Java peer of the result; a
			// null ComponentName becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ActivityToResume);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setActivityToResume callback, built on first request by the
		/// method below.
		/// </summary>
		static Delegate cb_setActivityToResume_Landroid_content_ComponentName_;
#pragma warning disable 0169
		static Delegate GetSetActivityToResume_Landroid_content_ComponentName_Handler ()
		{
			if (cb_setActivityToResume_Landroid_content_ComponentName_ == null)
				cb_setActivityToResume_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActivityToResume_Landroid_content_ComponentName_);
			return cb_setActivityToResume_Landroid_content_ComponentName_;
		}

		/// <summary>
		/// Wraps both the receiver and the argument without taking ownership, because both
		/// references stay with the Java caller, and then assigns through the managed property.
		/// </summary>
		static void n_SetActivityToResume_Landroid_content_ComponentName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.ComponentName value = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ActivityToResume = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID caches, where zero means not yet resolved. They belong to the
		/// instance because they are resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getActivityToResume;
		IntPtr id_setActivityToResume_Landroid_content_ComponentName_;
		/// <summary>
		/// Managed-to-Java path. Each accessor resolves its own method ID once, then calls the Java
		/// getter or setter on Handle.
		/// </summary>
		public unsafe global::Android.Content.ComponentName ActivityToResume {
			get {
				// The signature string has to match the Java method's descriptor exactly, or the
				// lookup fails and no call is made.
				if (id_getActivityToResume == IntPtr.Zero)
					id_getActivityToResume = JNIEnv.GetMethodID (class_ref, "getActivityToResume", "()Landroid/content/ComponentName;");
				// CallObjectMethod returns a new local reference. TransferLocalRef hands it to the
				// wrapper, which releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (JNIEnv.CallObjectMethod  (Handle, id_getActivityToResume), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setActivityToResume_Landroid_content_ComponentName_ == IntPtr.Zero)
					id_setActivityToResume_Landroid_content_ComponentName_ = JNIEnv.GetMethodID (class_ref, "setActivityToResume", "(Landroid/content/ComponentName;)V");
				// One argument slot on the stack; it lives only for this call and needs no heap
				// allocation.
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java object carries that object's handle; a null value
				// gives a zero handle, which the Java setter receives as null.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setActivityToResume_Landroid_content_ComponentName_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getAppData callback. Like the other AppData handler members it
		/// is marked Obsolete.
		/// </summary>
		static Delegate cb_getAppData;
#pragma warning disable 0169
		/// <summary>
		/// The Obsolete attribute makes the compiler warn on any reference to this handler from
		/// code not itself marked obsolete; the runtime behavior is unchanged.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetAppDataHandler ()
		{
			if (cb_getAppData == null)
				cb_getAppData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppData);
			return cb_getAppData;
		}

		[global::System.Obsolete]
		static IntPtr n_GetAppData (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAppData callback, built on first request.
		/// </summary>
		static Delegate cb_setAppData_Landroid_os_PersistableBundle_;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetSetAppData_Landroid_os_PersistableBundle_Handler ()
		{
			if (cb_setAppData_Landroid_os_PersistableBundle_ == null)
				cb_setAppData_Landroid_os_PersistableBundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppData_Landroid_os_PersistableBundle_);
			return cb_setAppData_Landroid_os_PersistableBundle_;
		}

		[global::System.Obsolete]
		static void n_SetAppData_Landroid_os_PersistableBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.PersistableBundle value = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AppData = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for getAppData and setAppData, scoped to this instance's
		/// class.
		/// </summary>
		IntPtr id_getAppData;
		IntPtr id_setAppData_Landroid_os_PersistableBundle_;
		/// <summary>
		/// Same lookup, call and wrap path as ActivityToResume, with a PersistableBundle in place
		/// of a ComponentName.
		/// </summary>
		public unsafe global::Android.OS.PersistableBundle AppData {
			get {
				if (id_getAppData == IntPtr.Zero)
					id_getAppData = JNIEnv.GetMethodID (class_ref, "getAppData", "()Landroid/os/PersistableBundle;");
				// The returned local reference is handed to the bundle wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallObjectMethod  (Handle, id_getAppData), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAppData_Landroid_os_PersistableBundle_ == IntPtr.Zero)
					id_setAppData_Landroid_os_PersistableBundle_ = JNIEnv.GetMethodID (class_ref, "setAppData", "(Landroid/os/PersistableBundle;)V");
				JValue* __args = stackalloc JValue [1];
				// A null bundle is passed to the Java setter as a null reference.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAppData_Landroid_os_PersistableBundle_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getAppLocale callback.
		/// </summary>
		static Delegate cb_getAppLocale;
#pragma warning disable 0169
		static Delegate GetGetAppLocaleHandler ()
		{
			if (cb_getAppLocale == null)
				cb_getAppLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppLocale);
			return cb_getAppLocale;
		}

		/// <summary>
		/// Converts the managed Locale result to a new local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetAppLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppLocale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAppLocale callback.
		/// </summary>
		static Delegate cb_setAppLocale_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetSetAppLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setAppLocale_Ljava_util_Locale_ == null)
				cb_setAppLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppLocale_Ljava_util_Locale_);
			return cb_setAppLocale_Ljava_util_Locale_;
		}

		/// <summary>
		/// Wraps the Java Locale argument as Java.Util.Locale without taking ownership, then
		/// assigns it.
		/// </summary>
		static void n_SetAppLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale value = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.AppLocale = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Locale getter and setter, looked up on first use.
		/// </summary>
		IntPtr id_getAppLocale;
		IntPtr id_setAppLocale_Ljava_util_Locale_;
		/// <summary>
		/// The managed value is the Java.Util.Locale wrapper, not a .NET CultureInfo, so no
		/// conversion between the two takes place here.
		/// </summary>
		public unsafe global::Java.Util.Locale AppLocale {
			get {
				if (id_getAppLocale == IntPtr.Zero)
					id_getAppLocale = JNIEnv.GetMethodID (class_ref, "getAppLocale", "()Ljava/util/Locale;");
				// The local reference from the call goes to the Locale wrapper under
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod  (Handle, id_getAppLocale), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAppLocale_Ljava_util_Locale_ == IntPtr.Zero)
					id_setAppLocale_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "setAppLocale", "(Ljava/util/Locale;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAppLocale_Ljava_util_Locale_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getCompatibility callback.
		/// </summary>
		static Delegate cb_getCompatibility;
#pragma warning disable 0169
		static Delegate GetGetCompatibilityHandler ()
		{
			if (cb_getCompatibility == null)
				cb_getCompatibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompatibility);
			return cb_getCompatibility;
		}

		/// <summary>
		/// Returns the Java peer of the managed ClientCompatibility value as a new local reference.
		/// </summary>
		static IntPtr n_GetCompatibility (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Compatibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCompatibility callback.
		/// </summary>
		static Delegate cb_setCompatibility_Lio_prisavio_client_ClientCompatibility_;
#pragma warning disable 0169
		static Delegate GetSetCompatibility_Lio_prisavio_client_ClientCompatibility_Handler ()
		{
			if (cb_setCompatibility_Lio_prisavio_client_ClientCompatibility_ == null)
				cb_setCompatibility_Lio_prisavio_client_ClientCompatibility_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompatibility_Lio_prisavio_client_ClientCompatibility_);
			return cb_setCompatibility_Lio_prisavio_client_ClientCompatibility_;
		}

		/// <summary>
		/// Wraps the argument as ClientCompatibility and assigns it through the managed property.
		/// </summary>
		static void n_SetCompatibility_Lio_prisavio_client_ClientCompatibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.ClientCompatibility value = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Compatibility = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getCompatibility and setCompatibility, resolved against class_ref.
		/// </summary>
		IntPtr id_getCompatibility;
		IntPtr id_setCompatibility_Lio_prisavio_client_ClientCompatibility_;
		/// <summary>
		/// Same path as the other object-valued properties; the descriptors name
		/// io/prisavio/client/ClientCompatibility as both the return type and the parameter type.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.ClientCompatibility Compatibility {
			get {
				if (id_getCompatibility == IntPtr.Zero)
					id_getCompatibility = JNIEnv.GetMethodID (class_ref, "getCompatibility", "()Lio/prisavio/client/ClientCompatibility;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (JNIEnv.CallObjectMethod  (Handle, id_getCompatibility), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCompatibility_Lio_prisavio_client_ClientCompatibility_ == IntPtr.Zero)
					id_setCompatibility_Lio_prisavio_client_ClientCompatibility_ = JNIEnv.GetMethodID (class_ref, "setCompatibility", "(Lio/prisavio/client/ClientCompatibility;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCompatibility_Lio_prisavio_client_ClientCompatibility_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getPosData callback.
		/// </summary>
		static Delegate cb_getPosData;
#pragma warning disable 0169
		static Delegate GetGetPosDataHandler ()
		{
			if (cb_getPosData == null)
				cb_getPosData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosData);
			return cb_getPosData;
		}

		/// <summary>
		/// Returns the managed PosData bundle as a new local reference.
		/// </summary>
		static IntPtr n_GetPosData (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PosData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setPosData callback.
		/// </summary>
		static Delegate cb_setPosData_Landroid_os_PersistableBundle_;
#pragma warning disable 0169
		static Delegate GetSetPosData_Landroid_os_PersistableBundle_Handler ()
		{
			if (cb_setPosData_Landroid_os_PersistableBundle_ == null)
				cb_setPosData_Landroid_os_PersistableBundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosData_Landroid_os_PersistableBundle_);
			return cb_setPosData_Landroid_os_PersistableBundle_;
		}

		/// <summary>
		/// Wraps the bundle argument without taking ownership and assigns it.
		/// </summary>
		static void n_SetPosData_Landroid_os_PersistableBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.PersistableBundle value = global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.PosData = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getPosData and setPosData. These are separate from the posData(String,
		/// Object) method that InvokePosData calls further down.
		/// </summary>
		IntPtr id_getPosData;
		IntPtr id_setPosData_Landroid_os_PersistableBundle_;
		/// <summary>
		/// Reads and writes the whole bundle through the Java getter and setter; per-key access
		/// goes through InvokePosData instead.
		/// </summary>
		public unsafe global::Android.OS.PersistableBundle PosData {
			get {
				if (id_getPosData == IntPtr.Zero)
					id_getPosData = JNIEnv.GetMethodID (class_ref, "getPosData", "()Landroid/os/PersistableBundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.PersistableBundle> (JNIEnv.CallObjectMethod  (Handle, id_getPosData), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPosData_Landroid_os_PersistableBundle_ == IntPtr.Zero)
					id_setPosData_Landroid_os_PersistableBundle_ = JNIEnv.GetMethodID (class_ref, "setPosData", "(Landroid/os/PersistableBundle;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPosData_Landroid_os_PersistableBundle_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getProcessingUpdates callback.
		/// </summary>
		static Delegate cb_getProcessingUpdates;
#pragma warning disable 0169
		static Delegate GetGetProcessingUpdatesHandler ()
		{
			if (cb_getProcessingUpdates == null)
				cb_getProcessingUpdates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProcessingUpdates);
			return cb_getProcessingUpdates;
		}

		/// <summary>
		/// The value is a boxed Java.Lang.Boolean, so a null result passes through as a zero handle
		/// instead of being forced to true or false.
		/// </summary>
		static IntPtr n_GetProcessingUpdates (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProcessingUpdates);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setProcessingUpdates callback.
		/// </summary>
		static Delegate cb_setProcessingUpdates_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetProcessingUpdates_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setProcessingUpdates_Ljava_lang_Boolean_ == null)
				cb_setProcessingUpdates_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProcessingUpdates_Ljava_lang_Boolean_);
			return cb_setProcessingUpdates_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The argument comes in as a handle to a java.lang.Boolean object, not a primitive, so it
		/// is wrapped like any other object.
		/// </summary>
		static void n_SetProcessingUpdates_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessingUpdates = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Boolean getter and setter.
		/// </summary>
		IntPtr id_getProcessingUpdates;
		IntPtr id_setProcessingUpdates_Ljava_lang_Boolean_;
		/// <summary>
		/// Uses the boxed type because the descriptors use Ljava/lang/Boolean; rather than Z, which
		/// lets null move in both directions.
		/// </summary>
		public unsafe global::Java.Lang.Boolean ProcessingUpdates {
			get {
				if (id_getProcessingUpdates == IntPtr.Zero)
					id_getProcessingUpdates = JNIEnv.GetMethodID (class_ref, "getProcessingUpdates", "()Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getProcessingUpdates), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setProcessingUpdates_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setProcessingUpdates_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setProcessingUpdates", "(Ljava/lang/Boolean;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setProcessingUpdates_Ljava_lang_Boolean_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getRequestId callback. RequestId has no setter, so there is no
		/// matching set callback.
		/// </summary>
		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
			return cb_getRequestId;
		}

		/// <summary>
		/// Strings are not Java.Lang.Object wrappers, so NewString builds a new Java string local
		/// reference from the managed result instead of calling ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRequestId; no setter ID exists because the property is read-only.
		/// </summary>
		IntPtr id_getRequestId;
		public unsafe string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference the call returned.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getResumedDeadline callback.
		/// </summary>
		static Delegate cb_getResumedDeadline;
#pragma warning disable 0169
		static Delegate GetGetResumedDeadlineHandler ()
		{
			if (cb_getResumedDeadline == null)
				cb_getResumedDeadline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResumedDeadline);
			return cb_getResumedDeadline;
		}

		/// <summary>
		/// Returns the boxed Long as a new local reference; a null value becomes a zero handle.
		/// </summary>
		static IntPtr n_GetResumedDeadline (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResumedDeadline);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setResumedDeadline callback.
		/// </summary>
		static Delegate cb_setResumedDeadline_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetResumedDeadline_Ljava_lang_Long_Handler ()
		{
			if (cb_setResumedDeadline_Ljava_lang_Long_ == null)
				cb_setResumedDeadline_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResumedDeadline_Ljava_lang_Long_);
			return cb_setResumedDeadline_Ljava_lang_Long_;
		}

		/// <summary>
		/// Wraps the incoming java.lang.Long without taking ownership and assigns it.
		/// </summary>
		static void n_SetResumedDeadline_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResumedDeadline = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Long getter and setter.
		/// </summary>
		IntPtr id_getResumedDeadline;
		IntPtr id_setResumedDeadline_Ljava_lang_Long_;
		/// <summary>
		/// A boxed Java.Lang.Long rather than a .NET long, so null is a possible value, as the
		/// descriptors show.
		/// </summary>
		public unsafe global::Java.Lang.Long ResumedDeadline {
			get {
				if (id_getResumedDeadline == IntPtr.Zero)
					id_getResumedDeadline = JNIEnv.GetMethodID (class_ref, "getResumedDeadline", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getResumedDeadline), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setResumedDeadline_Ljava_lang_Long_ == IntPtr.Zero)
					id_setResumedDeadline_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setResumedDeadline", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setResumedDeadline_Ljava_lang_Long_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getSwitchBackTimeout callback.
		/// </summary>
		static Delegate cb_getSwitchBackTimeout;
#pragma warning disable 0169
		static Delegate GetGetSwitchBackTimeoutHandler ()
		{
			if (cb_getSwitchBackTimeout == null)
				cb_getSwitchBackTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchBackTimeout);
			return cb_getSwitchBackTimeout;
		}

		/// <summary>
		/// Returns the boxed timeout value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSwitchBackTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SwitchBackTimeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setSwitchBackTimeout callback.
		/// </summary>
		static Delegate cb_setSwitchBackTimeout_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetSwitchBackTimeout_Ljava_lang_Long_Handler ()
		{
			if (cb_setSwitchBackTimeout_Ljava_lang_Long_ == null)
				cb_setSwitchBackTimeout_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchBackTimeout_Ljava_lang_Long_);
			return cb_setSwitchBackTimeout_Ljava_lang_Long_;
		}

		/// <summary>
		/// Wraps the Long argument and stores it through the managed property.
		/// </summary>
		static void n_SetSwitchBackTimeout_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SwitchBackTimeout = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getSwitchBackTimeout and setSwitchBackTimeout.
		/// </summary>
		IntPtr id_getSwitchBackTimeout;
		IntPtr id_setSwitchBackTimeout_Ljava_lang_Long_;
		/// <summary>
		/// Same boxed-Long handling as ResumedDeadline; only the Java method names differ.
		/// </summary>
		public unsafe global::Java.Lang.Long SwitchBackTimeout {
			get {
				if (id_getSwitchBackTimeout == IntPtr.Zero)
					id_getSwitchBackTimeout = JNIEnv.GetMethodID (class_ref, "getSwitchBackTimeout", "()Ljava/lang/Long;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getSwitchBackTimeout), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setSwitchBackTimeout_Ljava_lang_Long_ == IntPtr.Zero)
					id_setSwitchBackTimeout_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setSwitchBackTimeout", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSwitchBackTimeout_Ljava_lang_Long_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getToken callback.
		/// </summary>
		static Delegate cb_getToken;
#pragma warning disable 0169
		static Delegate GetGetTokenHandler ()
		{
			if (cb_getToken == null)
				cb_getToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetToken);
			return cb_getToken;
		}

		/// <summary>
		/// Builds a new Java string from the managed Token for the Java caller.
		/// </summary>
		static IntPtr n_GetToken (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Token);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setToken callback.
		/// </summary>
		static Delegate cb_setToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetToken_Ljava_lang_String_Handler ()
		{
			if (cb_setToken_Ljava_lang_String_ == null)
				cb_setToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetToken_Ljava_lang_String_);
			return cb_setToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string. DoNotTransfer leaves the caller's
		/// reference untouched.
		/// </summary>
		static void n_SetToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Token = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Token getter and setter.
		/// </summary>
		IntPtr id_getToken;
		IntPtr id_setToken_Ljava_lang_String_;
		/// <summary>
		/// Unlike the object-valued properties, a string needs an explicit conversion in each
		/// direction, because System.String has no Java peer.
		/// </summary>
		public unsafe string Token {
			get {
				if (id_getToken == IntPtr.Zero)
					id_getToken = JNIEnv.GetMethodID (class_ref, "getToken", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getToken), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setToken_Ljava_lang_String_ == IntPtr.Zero)
					id_setToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setToken", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference; it has to stay valid until
				// the Java setter returns.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setToken_Ljava_lang_String_, __args);
				// Freed right after the call, since the Java side has already received it. Without
				// this, every assignment would leave a local reference alive until the enclosing
				// native frame ends.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached delegate for the immutable callback. Its delegate type returns bool, not IntPtr.
		/// </summary>
		static Delegate cb_immutable;
#pragma warning disable 0169
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Immutable);
			return cb_immutable;
		}

		/// <summary>
		/// Returns the managed bool directly, because primitives need no handle conversion.
		/// </summary>
		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Immutable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for immutable, resolved on first call.
		/// </summary>
		IntPtr id_immutable;
		public unsafe bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			// The descriptor ()Z names a primitive boolean, so CallBooleanMethod is used and no
			// wrapper object is created.
			return JNIEnv.CallBooleanMethod (Handle, id_immutable);
		}

		/// <summary>
		/// Cached delegate for the posData(String, Object) callback, which takes two arguments and
		/// returns an object handle.
		/// </summary>
		static Delegate cb_posData_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetInvokePosData_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_posData_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_posData_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokePosData_Ljava_lang_String_Ljava_lang_Object_);
			return cb_posData_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the key to a managed string and the value to a generic Java.Lang.Object, calls
		/// InvokePosData, and returns the resulting IRequestOptions as a new local reference.
		/// </summary>
		static IntPtr n_InvokePosData_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokePosData (key, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for posData(String, Object), kept apart from the getPosData and setPosData
		/// IDs.
		/// </summary>
		IntPtr id_posData_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Calls the Java posData method with a key and an arbitrary object value, and wraps the
		/// RequestOptions object that the Java method returns.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequestOptions InvokePosData (string key, global::Java.Lang.Object value)
		{
			if (id_posData_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_posData_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "posData", "(Ljava/lang/String;Ljava/lang/Object;)Lio/prisavio/client/RequestOptions;");
			// The key has to become a Java string local reference before it can go into the
			// argument array.
			IntPtr native_key = JNIEnv.NewString (key);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (value);
			// The result is wrapped under TransferLocalRef before the key reference is freed, so
			// both arguments stay valid for the whole Java call.
			global::IO.Prisavio.Client.IRequestOptions __retVal = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (JNIEnv.CallObjectMethod  (Handle, id_posData_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the key string once the call has returned; the value argument belongs to the
			// caller and is not freed here.
			JNIEnv.DeleteLocalRef (native_key);
			return __retVal;
		}

		/// <summary>
		/// Cached delegate for the four-argument toOutput callback. The three ToOutput overloads
		/// each have their own cache field because their JNI signatures differ.
		/// </summary>
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the type, the two boxed Integers and the tag, all without taking ownership, then
		/// returns the managed result's Java peer as a new local reference.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, p1, p2, tag));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the four-argument toOutput overload. Its descriptor tells it apart from
		/// the one- and two-argument overloads that share the Java name.
		/// </summary>
		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		/// <summary>
		/// The tag string is converted to a local reference and freed after the call. The other
		/// three arguments are passed as the handles of their existing wrappers, and null ones
		/// become zero handles.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// Created before the argument array is filled, because the array slot holds the
			// handle, not the managed string.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			// The returned object is wrapped as a plain Java.Lang.Object; callers cast it to
			// whatever type they expect.
			global::Java.Lang.Object __retVal = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Freed only after CallObjectMethod has returned, because the Java method may still
			// read the tag during the call.
			JNIEnv.DeleteLocalRef (native_tag);
			return __retVal;
		}

		/// <summary>
		/// Cached delegate for the one-argument toOutput callback.
		/// </summary>
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToOutput_Lio_prisavio_client_OutputType_);
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		/// <summary>
		/// Entry point for toOutput(OutputType) called from Java.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			// The cast to IOutput makes the call go through that interface's ToOutput(type)
			// member; the result's Java peer is returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IOutput) __this).ToOutput (type));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toOutput(OutputType), separate from the other overloads' IDs.
		/// </summary>
		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		/// <summary>
		/// Passes only the output type. The result comes back as a generic Java object under
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the two-argument toOutput(OutputType, Integer) callback.
		/// </summary>
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the type and the boxed index, then calls through IOutput in the same way as the
		/// one-argument callback.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			global::IO.Prisavio.Client.IRequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			// As at the one-argument callback, the cast selects IOutput's ToOutput(type, index);
			// the result is converted to a new local reference.
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IOutput) __this).ToOutput (type, index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toOutput(OutputType, Integer).
		/// </summary>
		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		/// <summary>
		/// No string argument, so no local reference is created or freed; both arguments go in as
		/// the handles of their wrappers.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static class reference found by Java class name during type initialization and used only
		/// by Validate for the instance check. Nothing in this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/RequestOptions");
	}
}
