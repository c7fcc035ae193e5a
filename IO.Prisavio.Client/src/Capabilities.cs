/*
 * Exposes a Java object that implements the bound Java Capabilities interface to .NET as
 * ICapabilities, forwarding every property and method over JNI. The constructor first checks that
 * the handle really is an instance of that interface. It then pins the object's concrete runtime
 * class in class_ref, and each member uses that class to look up its Java method ID on first use
 * and cache it in its own instance field. Managed callers go through the instance members, which
 * call into Java and wrap whatever comes back. Java-side callers enter through the static n_
 * methods, whose delegates the Get…Handler methods build once and keep in static cb_ fields.
 * Dispose releases class_ref and sets it to zero.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Capabilities']"
	[Register ("io/prisavio/client/Capabilities", DoNotGenerateAcw=true)]
	internal class ICapabilitiesInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.ICapabilities {
		/// <summary>
		/// Resolved once per type and shared by all instances; it is used only by Validate for the
		/// instance-of check, never for method lookup.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Capabilities");

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not the interface, so
		/// GetMethodID resolves against the implementing class. It is set by the constructor and
		/// released and zeroed by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returning the instance's own class_ref makes the base Java.Lang.Object treat the
		/// concrete Java class as this wrapper's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the invoker type itself as the managed threshold type, paired with
		/// ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICapabilitiesInvoker); }
		}

		/// <summary>
		/// Static factory: whether the wrapper takes ownership of the incoming reference depends on
		/// transfer, exactly as in the base GetObject it delegates to.
		/// </summary>
		public static new global::IO.Prisavio.Client.ICapabilities GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong class throws
		/// InvalidCastException before any base state is set up. The message names the object's
		/// real Java class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Capabilities"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then zeroes it. A
		/// second Dispose therefore skips the delete instead of releasing the same global reference
		/// twice. The base Dispose runs last, after class_ref is cleared.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is called inside the base initializer, so the body below only ever runs for a
		/// handle that passed the instance check.
		/// </summary>
		public ICapabilitiesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only inside the current
			// native frame. It is promoted to a global reference so class_ref stays usable across
			// later calls, and the local one is then deleted so it does not use up a slot in the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the Java-to-.NET entry point of getAcquirer; null until the handler
		/// is first requested.
		/// </summary>
		static Delegate cb_getAcquirer;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate lazily and reuses it afterwards. There is no lock,
		/// so concurrent first calls may each create a delegate and only the last one stays stored.
		/// </summary>
		static Delegate GetGetAcquirerHandler ()
		{
			if (cb_getAcquirer == null)
				cb_getAcquirer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcquirer);
			return cb_getAcquirer;
		}

		/// <summary>
		/// Java calls this with a borrowed reference to the receiver, hence DoNotTransfer: the
		/// managed peer must not free it. The result is handed back as a fresh local reference
		/// owned by the Java caller.
		/// </summary>
		static IntPtr n_GetAcquirer (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Acquirer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means getAcquirer has not been resolved on
		/// this instance yet.
		/// </summary>
		IntPtr id_getAcquirer;
		public global::IO.Prisavio.Client.Domain.IAcquirer Acquirer {
			get {
				// The ID is looked up by name plus full JNI signature on first read only; every
				// later read reuses it.
				if (id_getAcquirer == IntPtr.Zero)
					id_getAcquirer = JNIEnv.GetMethodID (class_ref, "getAcquirer", "()Lio/prisavio/client/domain/Acquirer;");
				// CallObjectMethod returns a new local reference, and TransferLocalRef gives it to
				// the wrapper so it is released there rather than left in the local table.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.IAcquirer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAcquirer), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete]
		static Delegate cb_getAuthenticated;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetAuthenticatedHandler ()
		{
			if (cb_getAuthenticated == null)
				cb_getAuthenticated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthenticated);
			return cb_getAuthenticated;
		}

		[global::System.Obsolete]
		static IntPtr n_GetAuthenticated (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Boolean object back into a local JNI handle for the Java
			// caller, the reverse direction of the property below.
			return JNIEnv.ToLocalJniHandle (__this.Authenticated);
		}
#pragma warning restore 0169

		IntPtr id_getAuthenticated;
		/// <summary>
		/// The result is a Java.Lang.Boolean object, not a C# bool, because the Java signature
		/// "()Ljava/lang/Boolean;" returns a boxed value that is passed through unconverted.
		/// </summary>
		public global::Java.Lang.Boolean Authenticated {
			get {
				if (id_getAuthenticated == IntPtr.Zero)
					id_getAuthenticated = JNIEnv.GetMethodID (class_ref, "getAuthenticated", "()Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAuthenticated), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCancellationInterval;
#pragma warning disable 0169
		static Delegate GetGetCancellationIntervalHandler ()
		{
			if (cb_getCancellationInterval == null)
				cb_getCancellationInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCancellationInterval);
			return cb_getCancellationInterval;
		}

		/// <summary>
		/// A primitive long crosses JNI by value, so there is no reference to wrap, transfer or
		/// release in either direction.
		/// </summary>
		static long n_GetCancellationInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CancellationInterval;
		}
#pragma warning restore 0169

		IntPtr id_getCancellationInterval;
		/// <summary>
		/// Signature "()J" means no parameters and a Java long return, which maps directly onto the
		/// 64-bit C# long.
		/// </summary>
		public long CancellationInterval {
			get {
				if (id_getCancellationInterval == IntPtr.Zero)
					id_getCancellationInterval = JNIEnv.GetMethodID (class_ref, "getCancellationInterval", "()J");
				// CallLongMethod returns the value itself; unlike the object-returning members,
				// there is no local reference to hand off.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getCancellationInterval);
			}
		}

		static Delegate cb_getCompatibility;
#pragma warning disable 0169
		static Delegate GetGetCompatibilityHandler ()
		{
			if (cb_getCompatibility == null)
				cb_getCompatibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompatibility);
			return cb_getCompatibility;
		}

		static IntPtr n_GetCompatibility (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local handle, owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Compatibility);
		}
#pragma warning restore 0169

		IntPtr id_getCompatibility;
		/// <summary>
		/// Unlike the interface-typed properties, the return type here is a concrete
		/// ClientCompatibility class, and GetObject wraps the returned handle as that class.
		/// </summary>
		public global::IO.Prisavio.Client.ClientCompatibility Compatibility {
			get {
				if (id_getCompatibility == IntPtr.Zero)
					id_getCompatibility = JNIEnv.GetMethodID (class_ref, "getCompatibility", "()Lio/prisavio/client/ClientCompatibility;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCompatibility), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDefaultScheme;
#pragma warning disable 0169
		static Delegate GetGetDefaultSchemeHandler ()
		{
			if (cb_getDefaultScheme == null)
				cb_getDefaultScheme = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultScheme);
			return cb_getDefaultScheme;
		}

		static IntPtr n_GetDefaultScheme (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java through a new local reference, just like the other
			// object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.DefaultScheme);
		}
#pragma warning restore 0169

		IntPtr id_getDefaultScheme;
		/// <summary>
		/// DefaultScheme is typed as the concrete Scheme class; the Java signature returns
		/// io/prisavio/client/domain/Scheme, which GetObject wraps as that class.
		/// </summary>
		public global::IO.Prisavio.Client.Domain.Scheme DefaultScheme {
			get {
				if (id_getDefaultScheme == IntPtr.Zero)
					id_getDefaultScheme = JNIEnv.GetMethodID (class_ref, "getDefaultScheme", "()Lio/prisavio/client/domain/Scheme;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Scheme> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDefaultScheme), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDescriptor;
#pragma warning disable 0169
		static Delegate GetGetDescriptorHandler ()
		{
			if (cb_getDescriptor == null)
				cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
			return cb_getDescriptor;
		}

		static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java through a new local reference, just like the other
			// object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.Descriptor);
		}
#pragma warning restore 0169

		IntPtr id_getDescriptor;
		/// <summary>
		/// The Java signature's return type is the Descriptor interface, so the result is wrapped
		/// as IDescriptor rather than as a concrete class.
		/// </summary>
		public global::IO.Prisavio.Client.IDescriptor Descriptor {
			get {
				if (id_getDescriptor == IntPtr.Zero)
					id_getDescriptor = JNIEnv.GetMethodID (class_ref, "getDescriptor", "()Lio/prisavio/client/Descriptor;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IDescriptor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDescriptor), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete]
		static Delegate cb_getLocked;
#pragma warning disable 0169
		[global::System.Obsolete]
		static Delegate GetGetLockedHandler ()
		{
			if (cb_getLocked == null)
				cb_getLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocked);
			return cb_getLocked;
		}

		[global::System.Obsolete]
		static IntPtr n_GetLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Boolean object to Java as a new local reference, mirroring
			// n_GetAuthenticated.
			return JNIEnv.ToLocalJniHandle (__this.Locked);
		}
#pragma warning restore 0169

		IntPtr id_getLocked;
		/// <summary>
		/// Like Authenticated, this returns the boxed Java.Lang.Boolean as is rather than unboxing
		/// it to bool.
		/// </summary>
		public global::Java.Lang.Boolean Locked {
			get {
				if (id_getLocked == IntPtr.Zero)
					id_getLocked = JNIEnv.GetMethodID (class_ref, "getLocked", "()Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocked), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPaymentServiceProvider;
#pragma warning disable 0169
		static Delegate GetGetPaymentServiceProviderHandler ()
		{
			if (cb_getPaymentServiceProvider == null)
				cb_getPaymentServiceProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaymentServiceProvider);
			return cb_getPaymentServiceProvider;
		}

		static IntPtr n_GetPaymentServiceProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java through a new local reference, just like the other
			// object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.PaymentServiceProvider);
		}
#pragma warning restore 0169

		IntPtr id_getPaymentServiceProvider;
		/// <summary>
		/// Wraps the Java PaymentServiceProvider result through its managed interface, with
		/// ownership of the local reference passed to the wrapper.
		/// </summary>
		public global::IO.Prisavio.Client.Domain.IPaymentServiceProvider PaymentServiceProvider {
			get {
				if (id_getPaymentServiceProvider == IntPtr.Zero)
					id_getPaymentServiceProvider = JNIEnv.GetMethodID (class_ref, "getPaymentServiceProvider", "()Lio/prisavio/client/domain/PaymentServiceProvider;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.IPaymentServiceProvider> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPaymentServiceProvider), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrivileges;
#pragma warning disable 0169
		static Delegate GetGetPrivilegesHandler ()
		{
			if (cb_getPrivileges == null)
				cb_getPrivileges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivileges);
			return cb_getPrivileges;
		}

		static IntPtr n_GetPrivileges (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Set-typed results need JavaSet.ToLocalJniHandle rather than JNIEnv.ToLocalJniHandle,
			// which turns the managed collection into a java.util.Set handle for the Java caller.
			return global::Android.Runtime.JavaSet<global::IO.Prisavio.Client.IPrivilege>.ToLocalJniHandle (__this.Privileges);
		}
#pragma warning restore 0169

		IntPtr id_getPrivileges;
		/// <summary>
		/// Java returns a java.util.Set; JavaSet.FromJniHandle presents it as an ICollection of
		/// IPrivilege and takes over the local reference via TransferLocalRef.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::IO.Prisavio.Client.IPrivilege> Privileges {
			get {
				if (id_getPrivileges == IntPtr.Zero)
					id_getPrivileges = JNIEnv.GetMethodID (class_ref, "getPrivileges", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<global::IO.Prisavio.Client.IPrivilege>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPrivileges), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReadiness;
#pragma warning disable 0169
		static Delegate GetGetReadinessHandler ()
		{
			if (cb_getReadiness == null)
				cb_getReadiness = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReadiness);
			return cb_getReadiness;
		}

		static IntPtr n_GetReadiness (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java through a new local reference, just like the other
			// object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.Readiness);
		}
#pragma warning restore 0169

		IntPtr id_getReadiness;
		/// <summary>
		/// Reads getReadiness and wraps the result as IReadiness, following the same cache-ID,
		/// call, transfer pattern as the other object getters.
		/// </summary>
		public global::IO.Prisavio.Client.IReadiness Readiness {
			get {
				if (id_getReadiness == IntPtr.Zero)
					id_getReadiness = JNIEnv.GetMethodID (class_ref, "getReadiness", "()Lio/prisavio/client/Readiness;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IReadiness> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getReadiness), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStore;
#pragma warning disable 0169
		static Delegate GetGetStoreHandler ()
		{
			if (cb_getStore == null)
				cb_getStore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStore);
			return cb_getStore;
		}

		static IntPtr n_GetStore (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java through a new local reference, just like the other
			// object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.Store);
		}
#pragma warning restore 0169

		IntPtr id_getStore;
		/// <summary>
		/// Reads getStore and wraps the result as IStore, with the local reference transferred to
		/// the wrapper.
		/// </summary>
		public global::IO.Prisavio.Client.Domain.IStore Store {
			get {
				if (id_getStore == IntPtr.Zero)
					id_getStore = JNIEnv.GetMethodID (class_ref, "getStore", "()Lio/prisavio/client/domain/Store;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.IStore> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStore), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSupportedActions;
#pragma warning disable 0169
		static Delegate GetGetSupportedActionsHandler ()
		{
			if (cb_getSupportedActions == null)
				cb_getSupportedActions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedActions);
			return cb_getSupportedActions;
		}

		static IntPtr n_GetSupportedActions (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Map-typed results are turned into a java.util.Map handle by JavaDictionary, keyed by
			// Java Class objects with ClientCompatibility values.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::IO.Prisavio.Client.ClientCompatibility>.ToLocalJniHandle (__this.SupportedActions);
		}
#pragma warning restore 0169

		IntPtr id_getSupportedActions;
		/// <summary>
		/// The map's keys are java.lang.Class objects, the same kind of value that Contains(Class)
		/// takes. The Java signature only says Map, so the key and value types here come from the
		/// managed declaration.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::IO.Prisavio.Client.ClientCompatibility> SupportedActions {
			get {
				if (id_getSupportedActions == IntPtr.Zero)
					id_getSupportedActions = JNIEnv.GetMethodID (class_ref, "getSupportedActions", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::IO.Prisavio.Client.ClientCompatibility>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSupportedActions), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSupportedApplicationIds;
#pragma warning disable 0169
		static Delegate GetGetSupportedApplicationIdsHandler ()
		{
			if (cb_getSupportedApplicationIds == null)
				cb_getSupportedApplicationIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedApplicationIds);
			return cb_getSupportedApplicationIds;
		}

		static IntPtr n_GetSupportedApplicationIds (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string keys are converted along with the map when it is handed back to Java as a
			// java.util.Map handle.
			return global::Android.Runtime.JavaDictionary<string, global::IO.Prisavio.Client.Domain.IAid>.ToLocalJniHandle (__this.SupportedApplicationIds);
		}
#pragma warning restore 0169

		IntPtr id_getSupportedApplicationIds;
		/// <summary>
		/// The map is keyed by string with IAid values; Get(string) below looks up a single Aid by
		/// a string argument through its own Java method.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, global::IO.Prisavio.Client.Domain.IAid> SupportedApplicationIds {
			get {
				if (id_getSupportedApplicationIds == IntPtr.Zero)
					id_getSupportedApplicationIds = JNIEnv.GetMethodID (class_ref, "getSupportedApplicationIds", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<string, global::IO.Prisavio.Client.Domain.IAid>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSupportedApplicationIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSupportedCurrencies;
#pragma warning disable 0169
		static Delegate GetGetSupportedCurrenciesHandler ()
		{
			if (cb_getSupportedCurrencies == null)
				cb_getSupportedCurrencies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedCurrencies);
			return cb_getSupportedCurrencies;
		}

		static IntPtr n_GetSupportedCurrencies (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed collection of Currency back into a java.util.Set local handle for
			// the Java caller.
			return global::Android.Runtime.JavaSet<global::Java.Util.Currency>.ToLocalJniHandle (__this.SupportedCurrencies);
		}
#pragma warning restore 0169

		IntPtr id_getSupportedCurrencies;
		/// <summary>
		/// A java.util.Set of java.util.Currency, exposed through JavaSet as an ICollection.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Java.Util.Currency> SupportedCurrencies {
			get {
				if (id_getSupportedCurrencies == IntPtr.Zero)
					id_getSupportedCurrencies = JNIEnv.GetMethodID (class_ref, "getSupportedCurrencies", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<global::Java.Util.Currency>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSupportedCurrencies), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSupportedLocales;
#pragma warning disable 0169
		static Delegate GetGetSupportedLocalesHandler ()
		{
			if (cb_getSupportedLocales == null)
				cb_getSupportedLocales = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedLocales);
			return cb_getSupportedLocales;
		}

		static IntPtr n_GetSupportedLocales (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed collection of Locale back into a java.util.Set local handle for
			// the Java caller.
			return global::Android.Runtime.JavaSet<global::Java.Util.Locale>.ToLocalJniHandle (__this.SupportedLocales);
		}
#pragma warning restore 0169

		IntPtr id_getSupportedLocales;
		/// <summary>
		/// A java.util.Set of java.util.Locale, wrapped the same way as SupportedCurrencies.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Java.Util.Locale> SupportedLocales {
			get {
				if (id_getSupportedLocales == IntPtr.Zero)
					id_getSupportedLocales = JNIEnv.GetMethodID (class_ref, "getSupportedLocales", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<global::Java.Util.Locale>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSupportedLocales), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSupportedSchemes;
#pragma warning disable 0169
		static Delegate GetGetSupportedSchemesHandler ()
		{
			if (cb_getSupportedSchemes == null)
				cb_getSupportedSchemes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedSchemes);
			return cb_getSupportedSchemes;
		}

		static IntPtr n_GetSupportedSchemes (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed collection of Scheme back into a java.util.Set local handle for
			// the Java caller.
			return global::Android.Runtime.JavaSet<global::IO.Prisavio.Client.Domain.Scheme>.ToLocalJniHandle (__this.SupportedSchemes);
		}
#pragma warning restore 0169

		IntPtr id_getSupportedSchemes;
		/// <summary>
		/// A java.util.Set of Scheme; DefaultScheme returns a value of the same type.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::IO.Prisavio.Client.Domain.Scheme> SupportedSchemes {
			get {
				if (id_getSupportedSchemes == IntPtr.Zero)
					id_getSupportedSchemes = JNIEnv.GetMethodID (class_ref, "getSupportedSchemes", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<global::IO.Prisavio.Client.Domain.Scheme>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSupportedSchemes), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTarget;
#pragma warning disable 0169
		static Delegate GetGetTargetHandler ()
		{
			if (cb_getTarget == null)
				cb_getTarget = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTarget);
			return cb_getTarget;
		}

		static IntPtr n_GetTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java through a new local reference, just like the other
			// object-returning callbacks.
			return JNIEnv.ToLocalJniHandle (__this.Target);
		}
#pragma warning restore 0169

		IntPtr id_getTarget;
		/// <summary>
		/// Wraps the getTarget result as the concrete PrisavioTarget class.
		/// </summary>
		public global::IO.Prisavio.Client.Domain.PrisavioTarget Target {
			get {
				if (id_getTarget == IntPtr.Zero)
					id_getTarget = JNIEnv.GetMethodID (class_ref, "getTarget", "()Lio/prisavio/client/domain/PrisavioTarget;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PrisavioTarget> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTarget), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTerminalId;
#pragma warning disable 0169
		static Delegate GetGetTerminalIdHandler ()
		{
			if (cb_getTerminalId == null)
				cb_getTerminalId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalId);
			return cb_getTerminalId;
		}

		static IntPtr n_GetTerminalId (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings are not Java objects on the managed side, so NewString creates a new
			// java.lang.String local reference for the Java caller to own.
			return JNIEnv.NewString (__this.TerminalId);
		}
#pragma warning restore 0169

		IntPtr id_getTerminalId;
		/// <summary>
		/// The only string getter here: the Java String result is converted to a .NET string
		/// instead of being wrapped.
		/// </summary>
		public string TerminalId {
			get {
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the characters into a managed string and
				// then frees the Java local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_contains_Lio_prisavio_client_Privilege_;
#pragma warning disable 0169
		static Delegate GetContains_Lio_prisavio_client_Privilege_Handler ()
		{
			if (cb_contains_Lio_prisavio_client_Privilege_ == null)
				cb_contains_Lio_prisavio_client_Privilege_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lio_prisavio_client_Privilege_);
			return cb_contains_Lio_prisavio_client_Privilege_;
		}

		/// <summary>
		/// Both the receiver and the privilege argument are borrowed from the Java caller, so each
		/// is looked up with DoNotTransfer and neither is released here.
		/// </summary>
		static bool n_Contains_Lio_prisavio_client_Privilege_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privilege)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IPrivilege privilege = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IPrivilege> (native_privilege, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on the static type IPrivilege picks the matching Contains, not
			// the Class overload.
			return __this.Contains (privilege);
		}
#pragma warning restore 0169

		IntPtr id_contains_Lio_prisavio_client_Privilege_;
		/// <summary>
		/// Java has two contains overloads, and they differ only in parameter type. Each one
		/// therefore has its own cached method ID, keyed by its full signature
		/// "(Lio/prisavio/client/Privilege;)Z".
		/// </summary>
		public unsafe bool Contains (global::IO.Prisavio.Client.IPrivilege privilege)
		{
			if (id_contains_Lio_prisavio_client_Privilege_ == IntPtr.Zero)
				id_contains_Lio_prisavio_client_Privilege_ = JNIEnv.GetMethodID (class_ref, "contains", "(Lio/prisavio/client/Privilege;)Z");
			// One JValue slot for one parameter; stack allocation avoids a heap array for each
			// call.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the wrapper's underlying Java handle, so the Java method receives the
			// original object and not a copy.
			__args [0] = new JValue (privilege);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_contains_Lio_prisavio_client_Privilege_, __args);
		}

		static Delegate cb_contains_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetContains_Ljava_lang_Class_Handler ()
		{
			if (cb_contains_Ljava_lang_Class_ == null)
				cb_contains_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_Class_);
			return cb_contains_Ljava_lang_Class_;
		}

		/// <summary>
		/// The action argument is borrowed from the Java caller and wrapped as a Java.Lang.Class
		/// with DoNotTransfer.
		/// </summary>
		static bool n_Contains_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class action = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_action, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (action);
		}
#pragma warning restore 0169

		IntPtr id_contains_Ljava_lang_Class_;
		/// <summary>
		/// The Class overload of contains, resolved separately through its own signature
		/// "(Ljava/lang/Class;)Z". It takes the same kind of value that SupportedActions uses as
		/// map keys.
		/// </summary>
		public unsafe bool Contains (global::Java.Lang.Class action)
		{
			if (id_contains_Ljava_lang_Class_ == IntPtr.Zero)
				id_contains_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "contains", "(Ljava/lang/Class;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (action);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_contains_Ljava_lang_Class_, __args);
		}

		static Delegate cb_get_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Integer_Handler ()
		{
			if (cb_get_Ljava_lang_Integer_ == null)
				cb_get_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Integer_);
			return cb_get_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The Integer argument comes in as a borrowed object reference and is wrapped without
		/// taking ownership.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_Integer_;
		/// <summary>
		/// The parameter is a boxed java.lang.Integer rather than an int, matching the Java
		/// signature, so the caller passes a Java object. The result is wrapped as Scheme with the
		/// local reference transferred.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.Domain.Scheme Get (global::Java.Lang.Integer p0)
		{
			if (id_get_Ljava_lang_Integer_ == IntPtr.Zero)
				id_get_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Integer;)Lio/prisavio/client/domain/Scheme;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Scheme> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// The aid string is copied out of the borrowed Java reference with DoNotTransfer, so the
		/// Java caller keeps ownership of its string.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_aid)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string aid = JNIEnv.GetString (native_aid, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get (aid));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_String_;
		/// <summary>
		/// Unlike the Integer overload, this get takes a string and returns IAid; the two are
		/// distinct Java methods with separate cached IDs.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.Domain.IAid Get (string aid)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Lio/prisavio/client/domain/Aid;");
			// The .NET string has to become a Java string before it can go into a JValue; this
			// creates a local reference that this method owns.
			IntPtr native_aid = JNIEnv.NewString (aid);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_aid);
			// The result is wrapped before native_aid is released, because the argument must stay
			// valid for the whole Java call.
			global::IO.Prisavio.Client.Domain.IAid __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.IAid> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary Java string right away instead of leaving it until the native
			// frame returns.
			JNIEnv.DeleteLocalRef (native_aid);
			return __ret;
		}

		static Delegate cb_immutable;
#pragma warning disable 0169
		static Delegate GetImmutableHandler ()
		{
			if (cb_immutable == null)
				cb_immutable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Immutable);
			return cb_immutable;
		}

		static bool n_Immutable (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive boolean result needs no handle conversion on the way back to Java.
			return __this.Immutable ();
		}
#pragma warning restore 0169

		IntPtr id_immutable;
		/// <summary>
		/// Signature "()Z" means no arguments and a Java boolean, so CallBooleanMethod returns a C#
		/// bool directly.
		/// </summary>
		public bool Immutable ()
		{
			if (id_immutable == IntPtr.Zero)
				id_immutable = JNIEnv.GetMethodID (class_ref, "immutable", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_immutable);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		}

		/// <summary>
		/// All four arguments are borrowed from Java. The two Integers stay as Java objects, while
		/// the tag is copied into a .NET string before the managed ToOutput is called.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_p1, IntPtr native_p2, IntPtr native_tag)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, p1, p2, tag));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_;
		/// <summary>
		/// The widest of the three toOutput overloads: an output type, two boxed Integers and a
		/// string tag, returning a plain Java.Lang.Object.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// Only the tag needs a temporary Java string; the other three arguments are already
			// Java objects.
			IntPtr native_tag = JNIEnv.NewString (tag);
			// Four slots filled in Java parameter order, 0 type, 1 p1, 2 p2, 3 tag; a different
			// order would pass values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (type);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_tag);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The temporary tag string is deleted after the result is wrapped, once the Java call
			// has returned.
			JNIEnv.DeleteLocalRef (native_tag);
			return __ret;
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToOutput_Lio_prisavio_client_OutputType_);
			return cb_toOutput_Lio_prisavio_client_OutputType_;
		}

		/// <summary>
		/// The single-argument callback; the output type is borrowed from Java and wrapped without
		/// ownership.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_;
		/// <summary>
		/// Overload with only the output type, resolved through signature
		/// "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;" and cached separately from the
		/// other two.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (type);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toOutput_Lio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Handler ()
		{
			if (cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == null)
				cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_);
			return cb_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The index arrives as a borrowed java.lang.Integer and is passed on as an object without
		/// conversion to int.
		/// </summary>
		static IntPtr n_ToOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_index)
		{
			global::IO.Prisavio.Client.ICapabilities __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ICapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IOutputType type = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer index = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_index, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToOutput (type, index));
		}
#pragma warning restore 0169

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_;
		/// <summary>
		/// Two-argument overload taking an output type and a boxed Integer index. Both go into the
		/// two JValue slots in that order, and the untyped Java result is wrapped as
		/// Java.Lang.Object.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType type, global::Java.Lang.Integer index)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (type);
			__args [1] = new JValue (index);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
