/*
 * Exposes a Java ClientOptions object to managed code by forwarding each property read and method
 * call over JNI to the Java instance behind Handle. Each member resolves its Java method ID once
 * into a static field, packs any arguments into a stack-allocated JValue array, invokes the Java
 * method, and wraps a returned object reference in a managed peer that takes ownership of that
 * local reference. The StatsOptions, Stickiness, SwitchBackTimeout and ThreadNaming getters also
 * have connector methods and cached callback delegates, so Java code calling them on a managed
 * subclass is routed back to the managed property. The Copy overloads form a ladder: each passes
 * one more argument than the previous one, and all keep the same fixed order.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// Represents prisavio client options.
	/// </summary>
	public partial class ClientOptions : global::Java.Lang.Object, IHandled, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// <para>Optional deadline in milliseconds before resumed checkout requests are ignored.</para>
		/// </summary>
		/// <returns>
		///   <para>value indicating deadline in milliseconds</para>
		/// </returns>
		public virtual unsafe long ResumedDeadline {
			// The Register attribute ties this getter to the Java method getResumedDeadline with
			// descriptor "()J", meaning no parameters and a primitive long result. The value
			// therefore can never be null, unlike SwitchBackTimeout. The third argument names the
			// connector the runtime looks for when a managed subclass overrides this property.
			[global::Android.Runtime.Register ("getResumedDeadline", "()J", "GetGetResumedDeadlineHandler")]
			get {
				// The method ID is looked up against class_ref on first use and stored, so later
				// reads skip the JNI lookup. IntPtr.Zero marks an ID that has not been resolved
				// yet.
				if (id_getResumedDeadline == IntPtr.Zero)
					id_getResumedDeadline = JNIEnv.GetMethodID (class_ref, "getResumedDeadline", "()J");
				// When the instance is exactly the bound type, a normal virtual Java call is
				// correct. For a managed subclass the call is made nonvirtually against
				// ThresholdClass, so the Java implementation runs directly instead of Java
				// dispatching back into a managed override, which would recurse if that override
				// reads the base property. This branch looks up its method ID on every call rather
				// than using the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getResumedDeadline);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResumedDeadline", "()J"));
			}
		}

		/// <summary>
		/// <para>Optional stats options.</para>
		/// </summary>
		/// <returns>
		///   <para>prisavio statistics options</para>
		/// </returns>
		/// <java-name>getStatsOptions</java-name>
		public virtual unsafe global::IO.Prisavio.Client.Meta.StatsOptions StatsOptions {
			// The descriptor "()Lio/prisavio/client/meta/StatsOptions;" declares no parameters and
			// an object return of the Java class io.prisavio.client.meta.StatsOptions, which the
			// getter surfaces as the managed StatsOptions type.
			[global::Android.Runtime.Register ("getStatsOptions", "()Lio/prisavio/client/meta/StatsOptions;", "GetGetStatsOptionsHandler")]
			get {
				if (id_getStatsOptions == IntPtr.Zero)
					id_getStatsOptions = JNIEnv.GetMethodID (class_ref, "getStatsOptions", "()Lio/prisavio/client/meta/StatsOptions;");
				// TransferLocalRef hands the local reference returned by JNI to the wrapper, which
				// then releases it, so repeated reads do not pile up local references. If Java
				// returns null, the handle is zero and GetObject yields null. The trailing ! only
				// silences the nullable warning and does not turn that null into an object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.StatsOptions> (JNIEnv.CallObjectMethod (Handle, id_getStatsOptions), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.StatsOptions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatsOptions", "()Lio/prisavio/client/meta/StatsOptions;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Holds the callback delegate for Java-to-managed calls of getStatsOptions. It stays null
		/// until the runtime first asks for the handler and is reused after that.
		/// </summary>
		static Delegate? cb_getStatsOptions;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the StatsOptions getter. The runtime calls it when
		/// binding native methods for the Java peer of a managed subclass, and the returned
		/// delegate becomes the native implementation of getStatsOptions. The _JniMarshal_PP_L cast
		/// fixes the shape: two pointers in (environment and this) and one reference out.
		/// </summary>
		static Delegate GetGetStatsOptionsHandler ()
		{
			// Creating the wrapper delegate once and storing it in a static field keeps it
			// reachable for as long as native code may call it. Two threads racing here may each
			// create one, in which case the last assignment is kept.
			if (cb_getStatsOptions == null)
				cb_getStatsOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatsOptions);
			return cb_getStatsOptions;
		}

		/// <summary>
		/// Entry point Java reaches through the delegate. It maps native__this to its managed peer,
		/// reads StatsOptions through normal virtual dispatch so a managed override takes effect,
		/// and returns a fresh local JNI reference to the result for Java to own.
		/// </summary>
		static IntPtr n_GetStatsOptions (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller's frame,
			// and taking ownership would release a reference the caller still holds.
			// ToLocalJniHandle gives IntPtr.Zero for a null result, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatsOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Indicates what stickiness should be when multiple client options are applied</para>
		/// </summary>
		/// <returns>
		///   <para>stickiness</para>
		/// </returns>
		/// <java-name>getStickiness</java-name>
		public virtual unsafe global::IO.Prisavio.Client.ClientStickiness Stickiness {
			// Follows the same steps as StatsOptions: a cached method ID, a virtual call for the
			// exact bound type, a nonvirtual call for subclasses, and ownership of the returned
			// local reference passed to the managed ClientStickiness wrapper.
			[global::Android.Runtime.Register ("getStickiness", "()Lio/prisavio/client/ClientStickiness;", "GetGetStickinessHandler")]
			get {
				if (id_getStickiness == IntPtr.Zero)
					id_getStickiness = JNIEnv.GetMethodID (class_ref, "getStickiness", "()Lio/prisavio/client/ClientStickiness;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (JNIEnv.CallObjectMethod (Handle, id_getStickiness), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStickiness", "()Lio/prisavio/client/ClientStickiness;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getStickiness calls coming from Java, filled by
		/// GetGetStickinessHandler on the first request.
		/// </summary>
		static Delegate? cb_getStickiness;
#pragma warning disable 0169
		static Delegate GetGetStickinessHandler ()
		{
			if (cb_getStickiness == null)
				cb_getStickiness = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStickiness);
			return cb_getStickiness;
		}

		/// <summary>
		/// Reverse path for getStickiness: the caller's this is resolved to the managed
		/// ClientOptions without taking ownership, the possibly overridden Stickiness property is
		/// read, and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetStickiness (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Stickiness);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Optional timeout to set when switching back to primary cloud target.</para>
		/// </summary>
		/// <returns>
		///   <para>milliseconds before switching back to primary target</para>
		/// </returns>
		/// <java-name>getSwitchBackTimeout</java-name>
		public virtual unsafe global::Java.Lang.Long SwitchBackTimeout {
			// The descriptor "()Ljava/lang/Long;" returns a boxed java.lang.Long rather than a
			// primitive. Unlike ResumedDeadline, this value is an object reference and is null
			// whenever the Java method returns null.
			[global::Android.Runtime.Register ("getSwitchBackTimeout", "()Ljava/lang/Long;", "GetGetSwitchBackTimeoutHandler")]
			get {
				if (id_getSwitchBackTimeout == IntPtr.Zero)
					id_getSwitchBackTimeout = JNIEnv.GetMethodID (class_ref, "getSwitchBackTimeout", "()Ljava/lang/Long;");
				// For a null Java result GetObject returns null, so callers should check
				// SwitchBackTimeout before reading its numeric value, even though the declared
				// type is non-nullable.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getSwitchBackTimeout), JniHandleOwnership.TransferLocalRef)!;
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwitchBackTimeout", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getSwitchBackTimeout calls coming from Java. It stays null until its
		/// handler is first requested.
		/// </summary>
		static Delegate? cb_getSwitchBackTimeout;
#pragma warning disable 0169
		static Delegate GetGetSwitchBackTimeoutHandler ()
		{
			if (cb_getSwitchBackTimeout == null)
				cb_getSwitchBackTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwitchBackTimeout);
			return cb_getSwitchBackTimeout;
		}

		/// <summary>
		/// Reverse path: the managed SwitchBackTimeout, possibly overridden, is read and its Java
		/// Long handle is returned to Java as a new local reference, or as zero for null.
		/// </summary>
		static IntPtr n_GetSwitchBackTimeout (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SwitchBackTimeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Value indicating whether thread names should be set/unset on prisavio execution.</para>
		/// </summary>
		/// <returns>
		///   <para>value indicating whether thread names should be set/unset</para>
		/// </returns>
		/// <java-name>getThreadNaming</java-name>
		public virtual unsafe bool ThreadNaming {
			// The descriptor "()Z" declares no parameters and a primitive boolean result, which
			// JNI hands back directly as a C# bool with no object wrapper.
			[global::Android.Runtime.Register ("getThreadNaming", "()Z", "GetGetThreadNamingHandler")]
			get {
				if (id_getThreadNaming == IntPtr.Zero)
					id_getThreadNaming = JNIEnv.GetMethodID (class_ref, "getThreadNaming", "()Z");
				// CallBooleanMethod returns the value itself, so unlike the object-returning
				// getters there is no reference whose ownership must be taken.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getThreadNaming);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThreadNaming", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for getThreadNaming calls coming from Java.
		/// </summary>
		static Delegate? cb_getThreadNaming;
#pragma warning disable 0169
		static Delegate GetGetThreadNamingHandler ()
		{
			// The _JniMarshal_PP_Z cast selects a signature with a boolean result instead of the
			// reference result used by the other handlers. It must match the return type of
			// n_GetThreadNaming.
			if (cb_getThreadNaming == null)
				cb_getThreadNaming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetThreadNaming);
			return cb_getThreadNaming;
		}

		/// <summary>
		/// Returns the bool straight to Java, so no local reference is created, unlike the
		/// object-returning connectors.
		/// </summary>
		static bool n_GetThreadNaming (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of native__this, for the same reason as in
			// the other connectors.
			var __this = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ThreadNaming;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lio/prisavio/client/ClientOptions$Builder;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions.Builder InvokeBuilder ()
		{
			// InvokeBuilder and every Copy overload use a plain virtual Java call with no
			// ThresholdType check. Their Register attributes name no connector and they are not
			// virtual in C#, so Java calls on a managed subclass always reach the Java
			// implementation.
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetMethodID (class_ref, "builder", "()Lio/prisavio/client/ClientOptions$Builder;");
			// The returned ClientOptions.Builder wrapper takes ownership of the local reference
			// that Java returns.
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod (Handle, id_builder), JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("copy", "()Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy ()
		{
			// The parameterless copy keeps its method ID in its own static field, separate from
			// every overload below, because each Java signature has a distinct ID.
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lio/prisavio/client/ClientOptions;");
			// The result is wrapped as a ClientOptions peer that takes ownership of the returned
			// local reference.
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy), JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.LogOptions']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0)
		{
			// The descriptor "(Lio/prisavio/client/LogOptions;)Lio/prisavio/client/ClientOptions;"
			// takes one LogOptions and returns a ClientOptions. It must match the Java declaration
			// exactly, or the lookup fails with a Java exception.
			if (id_copy_Lio_prisavio_client_LogOptions_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;)Lio/prisavio/client/ClientOptions;");
			// stackalloc puts the argument array on the stack, so the call allocates nothing on
			// the managed heap. The array length must equal the parameter count in the descriptor.
			JValue* __args = stackalloc JValue [1];
			// JValue stores only the Java handle of p0, and a null p0 reaches Java as null.
			__args [0] = new JValue (p0);
			// JNI reads exactly one argument from __args, matching the single parameter in the
			// cached method's descriptor.
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Only the raw handle went into __args, so nothing else keeps p0 reachable during the
			// call. KeepAlive after the call stops the garbage collector from finalizing the
			// wrapper, and releasing its Java reference, while Java may still be using it.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1)
		{
			// Two-argument overload taking LogOptions, then ClientCompatibility. Each longer
			// overload keeps these two in the same leading positions and appends one more
			// parameter.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;)Lio/prisavio/client/ClientOptions;");
			// Two slots, one per parameter, in descriptor order: __args[0] is p0 and __args[1] is
			// p1. Swapping them would pass each object in the other's position with no
			// compile-time check.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Java receives arguments strictly by position in the JValue array, so the descriptor
			// string, the array length and the slot order must all describe the same parameter
			// list.
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Each argument gets its own KeepAlive after the call, so both wrappers stay reachable
			// until Java has returned.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility'] and parameter[3][@type='io.prisavio.client.ClientStickiness']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1, global::IO.Prisavio.Client.ClientStickiness? p2)
		{
			// Three-argument overload adds ClientStickiness, the same Java type that the
			// Stickiness getter returns.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;)Lio/prisavio/client/ClientOptions;");
			// Three slots: p0 is LogOptions, p1 is ClientCompatibility and p2 is ClientStickiness.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Calling, wrapping the result and transferring ownership of its local reference work
			// as in the shorter overloads. Only the method ID and the argument count differ.
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			// The result is returned only after all three KeepAlive calls have run.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility'] and parameter[3][@type='io.prisavio.client.ClientStickiness'] and parameter[4][@type='android.os.Handler']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1, global::IO.Prisavio.Client.ClientStickiness? p2, global::Android.OS.Handler? p3)
		{
			// Four-argument overload adds an android.os.Handler, written "Landroid/os/Handler;" in
			// the descriptor, as the fourth parameter.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;)Lio/prisavio/client/ClientOptions;");
			// Four slots. The Handler's JNI handle goes into index 3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For example, Copy(log, compat, stick, null) places a zero handle at index 3, so the
			// Java copy method receives null for its Handler parameter.
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			// p3 is kept alive as well. Every overload in this ladder keeps each of its arguments
			// alive the same way.
			global::System.GC.KeepAlive (p3);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility'] and parameter[3][@type='io.prisavio.client.ClientStickiness'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='android.content.ComponentName']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1, global::IO.Prisavio.Client.ClientStickiness? p2, global::Android.OS.Handler? p3, global::Android.Content.ComponentName? p4)
		{
			// Five-argument overload adds an android.content.ComponentName as the fifth parameter.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;)Lio/prisavio/client/ClientOptions;");
			// Five slots, filled in descriptor order. Index 4 carries the ComponentName.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The cached ID used here belongs only to the five-parameter signature. Reusing a
			// shorter overload's ID with five arguments would call a Java method with a different
			// parameter list.
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility'] and parameter[3][@type='io.prisavio.client.ClientStickiness'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='android.content.ComponentName'] and parameter[6][@type='io.prisavio.client.FailureHandler']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1, global::IO.Prisavio.Client.ClientStickiness? p2, global::Android.OS.Handler? p3, global::Android.Content.ComponentName? p4, global::IO.Prisavio.Client.IFailureHandler? p5)
		{
			// Six-argument overload adds a failure handler. The managed parameter is the interface
			// IFailureHandler, while the descriptor names the Java type
			// io.prisavio.client.FailureHandler.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;)Lio/prisavio/client/ClientOptions;");
			// Six slots. p5 goes in by its Java handle, like the other reference arguments.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// One JNI call carries all six arguments, and the new peer owns the returned
			// reference.
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			// Returned after p0 through p5 have each been kept alive past the call.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility'] and parameter[3][@type='io.prisavio.client.ClientStickiness'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='android.content.ComponentName'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1, global::IO.Prisavio.Client.ClientStickiness? p2, global::Android.OS.Handler? p3, global::Android.Content.ComponentName? p4, global::IO.Prisavio.Client.IFailureHandler? p5, global::IO.Prisavio.Client.IRequestHandler? p6)
		{
			// Seven-argument overload adds the request handler, managed as IRequestHandler and in
			// Java as io.prisavio.client.RequestHandler, in seventh position.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;)Lio/prisavio/client/ClientOptions;");
			// Seven slots. Index 6 carries the request handler.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
			// Returned after all seven arguments have been kept alive past the call.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility'] and parameter[3][@type='io.prisavio.client.ClientStickiness'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='android.content.ComponentName'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1, global::IO.Prisavio.Client.ClientStickiness? p2, global::Android.OS.Handler? p3, global::Android.Content.ComponentName? p4, global::IO.Prisavio.Client.IFailureHandler? p5, global::IO.Prisavio.Client.IRequestHandler? p6, global::IO.Prisavio.Client.IClientHandler? p7)
		{
			// Eight-argument overload adds the client handler, managed as IClientHandler and in
			// Java as io.prisavio.client.ClientHandler, in eighth position.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;)Lio/prisavio/client/ClientOptions;");
			// Eight slots. Index 7 carries the client handler.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
			global::System.GC.KeepAlive (p7);
			// Returned after all eight arguments have been kept alive past the call.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='io.prisavio.client.LogOptions'] and parameter[2][@type='io.prisavio.client.ClientCompatibility'] and parameter[3][@type='io.prisavio.client.ClientStickiness'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='android.content.ComponentName'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='java.lang.Long']]"
		[global::Android.Runtime.Register ("copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions;", "")]
		public unsafe global::IO.Prisavio.Client.ClientOptions Copy (global::IO.Prisavio.Client.LogOptions? p0, global::IO.Prisavio.Client.ClientCompatibility? p1, global::IO.Prisavio.Client.ClientStickiness? p2, global::Android.OS.Handler? p3, global::Android.Content.ComponentName? p4, global::IO.Prisavio.Client.IFailureHandler? p5, global::IO.Prisavio.Client.IRequestHandler? p6, global::IO.Prisavio.Client.IClientHandler? p7, global::Java.Lang.Long? p8)
		{
			// The longest overload adds a java.lang.Long in last position, the same boxed type
			// SwitchBackTimeout returns, so a caller can pass null for it.
			if (id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_ == IntPtr.Zero)
				id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "copy", "(Lio/prisavio/client/LogOptions;Lio/prisavio/client/ClientCompatibility;Lio/prisavio/client/ClientStickiness;Landroid/os/Handler;Landroid/content/ComponentName;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Ljava/lang/Long;)Lio/prisavio/client/ClientOptions;");
			// Nine slots in descriptor order: LogOptions, ClientCompatibility, ClientStickiness,
			// Handler, ComponentName, FailureHandler, RequestHandler, ClientHandler, Long.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// The Long goes in by handle at index 8, so a C# long must first be wrapped as a
			// Java.Lang.Long before it can be passed here.
			__args [8] = new JValue (p8);
			// JNI reads all nine slots in order, so the array must be fully filled before this
			// call.
			global::IO.Prisavio.Client.ClientOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod (Handle, id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef)!;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p4);
			global::System.GC.KeepAlive (p5);
			global::System.GC.KeepAlive (p6);
			global::System.GC.KeepAlive (p7);
			// The last KeepAlive closes the window in which p8's wrapper must stay alive. After
			// it, nothing in this method keeps the argument wrappers reachable.
			global::System.GC.KeepAlive (p8);
			return __ret;
		}
	}
}
