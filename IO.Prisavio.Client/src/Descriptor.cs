/*
 * Lets managed code call a Java object that implements the io.prisavio.client.Descriptor
 * interface, and lets Java call back into a managed implementation of the same interface. Each
 * outbound member looks up its Java method ID on the object's runtime class the first time it is
 * used and caches it in an instance field. It then packs arguments into JValue slots and converts
 * the returned JNI value into a managed string, bool or wrapper. Each inbound path pairs a lazily
 * built, statically cached delegate with an n_ method; that method finds the managed peer for the
 * Java this-reference, calls the matching IDescriptor member and returns the result as a new local
 * reference or a primitive. class_ref, created in the constructor and released in Dispose, must
 * exist before any member is called.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']"
	[global::Android.Runtime.Register ("io/prisavio/client/Descriptor", DoNotGenerateAcw=true)]
	internal class IDescriptorInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IDescriptor {
		/// <summary>
		/// Wraps a Java object implementing io.prisavio.client.Descriptor so managed code can call
		/// it through IDescriptor.
		/// </summary>
		public IDescriptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the class of the wrapped instance, not of the interface, so every later
			// GetMethodID lookup resolves against the concrete Java class of this particular
			// object.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because class_ref is reused for method ID lookups
			// long after this constructor returns, when the local reference would no longer be
			// valid.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists the local reference is not needed; deleting it keeps
			// local references from piling up when many wrappers are built within one native
			// frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Both threshold properties hand the Java.Lang.Object base the cached class reference of
		/// this object and the invoker type, which the base class consults.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (IDescriptorInvoker); } }

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; set in the constructor,
		/// deleted and zeroed in Dispose, and used as the lookup class for every method ID cached
		/// below.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Returns an existing managed peer for the handle or creates one through
		/// Java.Lang.Object.GetObject; transfer tells it whether the caller's reference is handed
		/// over.
		/// </summary>
		public static new IDescriptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDescriptor> (handle, transfer);
		}

		

		/// <summary>
		/// Called inside the base-constructor argument, so a handle that is not a Descriptor
		/// instance is rejected before the base class adopts it and before any class reference is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class itself; the exception message places the
			// actual Java class name of the handle next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Descriptor"));
			// Passed back unchanged so the base constructor receives exactly the handle the caller
			// supplied.
			return handle;
		}

		/// <summary>
		/// Frees the class reference this wrapper owns first, then lets the base class release the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below keeps a second Dispose call from
			// deleting the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resolved once when the type is initialised and shared by every instance; Validate relies
		/// on it, and static field initialisation ensures it is set before any constructor runs.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Descriptor");

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getApp' and count(parameter)=0]"
		static Delegate cb_getApp;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and stores it statically, so every later
		/// request returns the same delegate. JNINativeWrapper.CreateDelegate wraps n_GetApp for
		/// calls that arrive from Java.
		/// </summary>
		static Delegate GetGetAppHandler ()
		{
			if (cb_getApp == null)
				cb_getApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApp);
			return cb_getApp;
		}

		/// <summary>
		/// Entry point when Java calls getApp on an object backed by a managed IDescriptor.
		/// DoNotTransfer is used because the this-reference stays owned by the Java caller, and
		/// NewString produces a fresh local reference that Java receives as the result.
		/// </summary>
		static IntPtr n_GetApp (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.App);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache; zero means not looked up yet. The ID is found on this wrapper's
		/// class_ref, so it is stored per instance.
		/// </summary>
		IntPtr id_getApp;
		public unsafe string App {
			get {
				if (id_getApp == IntPtr.Zero)
					id_getApp = JNIEnv.GetMethodID (class_ref, "getApp", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java String or null;
				// TransferLocalRef lets GetString release that reference after copying the text,
				// and a null reference becomes a null string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApp), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getAppId' and count(parameter)=0]"
		static Delegate cb_getAppId;
#pragma warning disable 0169
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppId);
			return cb_getAppId;
		}

		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppId);
		}
#pragma warning restore 0169

		IntPtr id_getAppId;
		public unsafe string AppId {
			get {
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetMethodID (class_ref, "getAppId", "()Ljava/lang/String;");
				// Follows the same lookup, call and transfer steps as App, differing only in the
				// Java method name; AppName, AppPackage, AppVersion, Sdk, SdkName and SdkVersion
				// repeat it with their own cached IDs.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getAppName' and count(parameter)=0]"
		static Delegate cb_getAppName;
#pragma warning disable 0169
		static Delegate GetGetAppNameHandler ()
		{
			if (cb_getAppName == null)
				cb_getAppName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppName);
			return cb_getAppName;
		}

		static IntPtr n_GetAppName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppName);
		}
#pragma warning restore 0169

		IntPtr id_getAppName;
		public unsafe string AppName {
			get {
				if (id_getAppName == IntPtr.Zero)
					id_getAppName = JNIEnv.GetMethodID (class_ref, "getAppName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppName), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getAppPackage' and count(parameter)=0]"
		static Delegate cb_getAppPackage;
#pragma warning disable 0169
		static Delegate GetGetAppPackageHandler ()
		{
			if (cb_getAppPackage == null)
				cb_getAppPackage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppPackage);
			return cb_getAppPackage;
		}

		static IntPtr n_GetAppPackage (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppPackage);
		}
#pragma warning restore 0169

		IntPtr id_getAppPackage;
		public unsafe string AppPackage {
			get {
				if (id_getAppPackage == IntPtr.Zero)
					id_getAppPackage = JNIEnv.GetMethodID (class_ref, "getAppPackage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppPackage), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getAppVersion' and count(parameter)=0]"
		static Delegate cb_getAppVersion;
#pragma warning disable 0169
		static Delegate GetGetAppVersionHandler ()
		{
			if (cb_getAppVersion == null)
				cb_getAppVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppVersion);
			return cb_getAppVersion;
		}

		static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppVersion);
		}
#pragma warning restore 0169

		IntPtr id_getAppVersion;
		public unsafe string AppVersion {
			get {
				if (id_getAppVersion == IntPtr.Zero)
					id_getAppVersion = JNIEnv.GetMethodID (class_ref, "getAppVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getOrigin' and count(parameter)=0]"
		static Delegate cb_getOrigin;
#pragma warning disable 0169
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrigin);
			return cb_getOrigin;
		}

		/// <summary>
		/// Origin is a Java object rather than text, so ToLocalJniHandle gives Java a new local
		/// reference to the Tier's Java object instead of building a string.
		/// </summary>
		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}
#pragma warning restore 0169

		IntPtr id_getOrigin;
		public unsafe global::IO.Prisavio.Client.Tier Origin {
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lio/prisavio/client/Tier;");
				// The returned reference is wrapped as a Tier peer by GetObject; TransferLocalRef
				// hands the local reference to that wrapper, and a null result gives a null Tier.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getSdk' and count(parameter)=0]"
		static Delegate cb_getSdk;
#pragma warning disable 0169
		static Delegate GetGetSdkHandler ()
		{
			if (cb_getSdk == null)
				cb_getSdk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdk);
			return cb_getSdk;
		}

		static IntPtr n_GetSdk (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sdk);
		}
#pragma warning restore 0169

		IntPtr id_getSdk;
		public unsafe string Sdk {
			get {
				if (id_getSdk == IntPtr.Zero)
					id_getSdk = JNIEnv.GetMethodID (class_ref, "getSdk", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSdk), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getSdkName' and count(parameter)=0]"
		static Delegate cb_getSdkName;
#pragma warning disable 0169
		static Delegate GetGetSdkNameHandler ()
		{
			if (cb_getSdkName == null)
				cb_getSdkName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkName);
			return cb_getSdkName;
		}

		static IntPtr n_GetSdkName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SdkName);
		}
#pragma warning restore 0169

		IntPtr id_getSdkName;
		public unsafe string SdkName {
			get {
				if (id_getSdkName == IntPtr.Zero)
					id_getSdkName = JNIEnv.GetMethodID (class_ref, "getSdkName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSdkName), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='getSdkVersion' and count(parameter)=0]"
		static Delegate cb_getSdkVersion;
#pragma warning disable 0169
		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SdkVersion);
		}
#pragma warning restore 0169

		IntPtr id_getSdkVersion;
		public unsafe string SdkVersion {
			get {
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSdkVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='appVersionAtLeast' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		static Delegate cb_appVersionAtLeast_III;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in L because appVersionAtLeast returns a boxed java.lang.Boolean
		/// rather than a primitive, so its result crosses JNI as an object reference.
		/// </summary>
		static Delegate GetAppVersionAtLeast_IIIHandler ()
		{
			if (cb_appVersionAtLeast_III == null)
				cb_appVersionAtLeast_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_AppVersionAtLeast_III);
			return cb_appVersionAtLeast_III;
		}

		static IntPtr n_AppVersionAtLeast_III (IntPtr jnienv, IntPtr native__this, int major, int minor, int patch)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Java.Lang.Boolean is returned as a local reference; a null managed
			// result reaches Java as a null Boolean.
			return JNIEnv.ToLocalJniHandle (__this.AppVersionAtLeast (major, minor, patch));
		}
#pragma warning restore 0169

		IntPtr id_appVersionAtLeast_III;
		public unsafe global::Java.Lang.Boolean AppVersionAtLeast (int major, int minor, int patch)
		{
			if (id_appVersionAtLeast_III == IntPtr.Zero)
				id_appVersionAtLeast_III = JNIEnv.GetMethodID (class_ref, "appVersionAtLeast", "(III)Ljava/lang/Boolean;");
			// Three stack slots filled in the order of the (III) descriptor: AppVersionAtLeast(2,
			// 5, 0) sends major 2 in slot 0, minor 5 in slot 1 and patch 0 in slot 2; swapping
			// slots would compare against a different version.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (major);
			__args [1] = new JValue (minor);
			__args [2] = new JValue (patch);
			// A Java implementation may return null here, which surfaces as a null
			// Java.Lang.Boolean, so callers must check before unboxing.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_appVersionAtLeast_III, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='sdkVersionAtLeast' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		static Delegate cb_sdkVersionAtLeast_III;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in Z, matching the primitive boolean that n_SdkVersionAtLeast_III
		/// returns directly.
		/// </summary>
		static Delegate GetSdkVersionAtLeast_IIIHandler ()
		{
			if (cb_sdkVersionAtLeast_III == null)
				cb_sdkVersionAtLeast_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_Z) n_SdkVersionAtLeast_III);
			return cb_sdkVersionAtLeast_III;
		}

		/// <summary>
		/// Returns the bool itself because the Java signature ends in Z, so no reference is created
		/// for the result.
		/// </summary>
		static bool n_SdkVersionAtLeast_III (IntPtr jnienv, IntPtr native__this, int major, int minor, int patch)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SdkVersionAtLeast (major, minor, patch);
		}
#pragma warning restore 0169

		IntPtr id_sdkVersionAtLeast_III;
		public unsafe bool SdkVersionAtLeast (int major, int minor, int patch)
		{
			if (id_sdkVersionAtLeast_III == IntPtr.Zero)
				id_sdkVersionAtLeast_III = JNIEnv.GetMethodID (class_ref, "sdkVersionAtLeast", "(III)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (major);
			__args [1] = new JValue (minor);
			__args [2] = new JValue (patch);
			// CallBooleanMethod yields a plain C# bool, so this check cannot come back null,
			// unlike AppVersionAtLeast.
			return JNIEnv.CallBooleanMethod (Handle, id_sdkVersionAtLeast_III, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='toOutput' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.OutputType'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String']]"
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		/// <summary>
		/// Every object argument is wrapped with DoNotTransfer because those references belong to
		/// the Java caller's frame; tag is copied into a managed string while type, p1 and p2
		/// become managed peers, and a null reference from Java yields null for that argument.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, p1, p2, tag));
		}
#pragma warning restore 0169

		/// <summary>
		/// Each ToOutput overload keeps its own ID field because the three Java methods share one
		/// name and differ only in their descriptors.
		/// </summary>
		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// tag is the only argument with no Java object yet, so a local reference is created
			// for it here and must be freed after the call.
			IntPtr native_tag = JNIEnv.NewString (tag);
			JValue* __args = stackalloc JValue [4];
			// type, p1 and p2 are already Java-backed, so JValue uses their existing handles; no
			// references are created for them here and none are deleted below.
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			// The Java call and the wrapping of its result both finish before native_tag is
			// deleted, so Java sees a live string for the whole call.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the reference made for tag; repeated calls within one native frame would
			// otherwise accumulate local references.
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='immutable' and count(parameter)=0]"
		static Delegate cb_immutable;
#pragma warning disable 0169
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Immutable);
			return cb_immutable;
		}

		/// <summary>
		/// Takes no arguments and returns a primitive, so neither argument conversion nor result
		/// wrapping is needed on the way back to Java.
		/// </summary>
		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Immutable ();
		}
#pragma warning restore 0169

		IntPtr id_immutable;
		public unsafe bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			// No argument array is passed because the ()Z descriptor has no parameters.
			return JNIEnv.CallBooleanMethod (Handle, id_immutable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='toOutput' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.OutputType']]"
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToOutput_Lio_prisavio_client_OutputType_);
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		/// <summary>
		/// Single-argument overload: type is wrapped with DoNotTransfer, and whatever
		/// Java.Lang.Object the managed ToOutput returns goes back to Java through
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			// One slot, matching the single OutputType parameter in the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Descriptor']/method[@name='toOutput' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.OutputType'] and parameter[2][@type='java.lang.Integer']]"
		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		/// <summary>
		/// index is the java.lang.Integer from the descriptor; a null reference from Java becomes a
		/// null managed Integer, which the managed ToOutput receives as is.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			global::IO.Prisavio.Client.IDescriptor __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, index));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			// Two slots, type first and index second, in the order of
			// (Lio/prisavio/client/OutputType;Ljava/lang/Integer;).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			// The returned object reference is handed to the wrapper with TransferLocalRef, so the
			// caller gets a managed peer and no local reference is left behind.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
