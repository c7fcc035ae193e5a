/*
 * Exposes the Java class io/prisavio/client/ClientOptions to managed code as a peer object whose
 * state lives on the Java side. The two public constructors build the Java instance through JNI
 * from a context, an integrator and, in one of them, a component name, then bind the returned
 * reference as this object's handle. The internal properties read and write that Java instance's
 * fields directly by field name and JNI type descriptor, so no value is kept in managed memory.
 * The Java class reference and the method and field IDs are held in statics, resolved on first use
 * and shared by all instances. A handle must be bound, by a public constructor or the protected
 * wrapping constructor, before any property is used.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	/// <summary>
	/// <para>Options for initializing a client-instance.</para>
	/// </summary>
	/// <remarks>
	/// <para>Options for initializing a client-instance.</para>
	/// <para>Optionally can specify the activity to bring to the foreground, if the client is initializing in a context other than an <see cref="T:Android.App.Activity" />-context,
	///  or should not bring the activity to the foreground.</para>
	/// <para>The <see cref="T:IO.Prisavio.Client.ClientStickiness" /> option defines the stickiness with the current (since last call) activity context given.</para>
	/// <para>The <see cref="T:IO.Prisavio.Client.ClientCompatibility" /> option defines the compatibility to use with certain API functionality for the client.</para>
	/// <para>The failure handler is an event subscriber that can subscribe to failures in the service.</para>
	/// <para>The request handler is an event subscriber that handles request-events sent from the service.</para>
	/// <para>The client handler is an event subscriber that handles client-events.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/prisavio/client/ClientOptions", DoNotGenerateAcw=true)]
	public partial class ClientOptions : global::Java.Lang.Object, IHandled
	{
		/// <summary>
		/// Cached JNI field IDs, one per internal property below, each named after the Java field
		/// it resolves. Each stays zero until its property is first read or written, and is then
		/// reused by every instance, because a field ID belongs to the class and not to one object.
		/// </summary>
		private static nint A_jfieldId;
		private static nint B_jfieldId;
		private static nint n_jfieldId;
		private static nint o_jfieldId;
		private static nint p_jfieldId;
		private static nint q_jfieldId;
		private static nint r_jfieldId;
		private static nint s_jfieldId;
		private static nint t_jfieldId;
		private static nint u_jfieldId;
		private static nint v_jfieldId;
		private static nint w_jfieldId;
		private static nint x_jfieldId;
		private static nint y_jfieldId;
		private static nint z_jfieldId;
		/// <summary>
		/// Global reference to the Java class. The first class_ref access fills it in, and later
		/// calls pass it back into FindClass so the lookup is not repeated.
		/// </summary>
		internal static nint java_class_handle;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_J;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_;
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z;
		/// <summary>
		/// The longest signature ends in an int and a kotlin.jvm.internal.DefaultConstructorMarker.
		/// That is the shape Kotlin gives the synthetic constructor that fills in default
		/// arguments, where the int is a bit mask of which parameters take their default.
		/// </summary>
		private static nint id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZILkotlin_jvm_internal_DefaultConstructorMarker_;

		/// <summary>
		/// <para>Creates options with given integrator and context.</para>
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;)V", "")]
		public unsafe ClientOptions(global::Android.Content.Context context, global::IO.Prisavio.Client.Domain.Integrator integrator)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when the runtime
			// activates this managed peer for an instance created from Java. In that case a second
			// Java object must not be built.
			if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			// JNI constructor descriptor with two object parameters and a void return. It must
			// match the Java constructor exactly, or the method lookup fails.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;)V";
			// The arguments live on the stack only for this call, so nothing is allocated on the
			// managed heap. The array length must equal the number of parameters in the
			// descriptor.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is passed as a null Java reference rather than rejected
			// here. Whether null is accepted is left to the Java constructor.
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
			__args [1] = new JValue ((integrator == null) ? IntPtr.Zero : ((global::Java.Lang.Object)integrator).Handle);
			// A managed subclass needs its own Java callable wrapper class, so the instance is
			// created by runtime type and JNI signature rather than through the cached constructor
			// ID of io/prisavio/client/ClientOptions.
			if (((object)this).GetType () != typeof (ClientOptions)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance allocated just above, found by the
				// same descriptor string on the subclass's own Java class.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;)V", __args);
				return;
			}

			// The method ID is looked up on first use and then reused. The lookup needs class_ref,
			// which resolves the Java class on its first access.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;)V");
			// Allocates the Java object and binds it as this peer's handle before its constructor
			// runs. TransferLocalRef lets the wrapper take over the returned local reference, so
			// that reference is not leaked.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Second phase: invokes the cached constructor on the object that is already bound, so
			// the handle is in place while the Java constructor runs.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_, __args);

			// Keeps the managed wrappers reachable until after the JNI calls. Otherwise their Java
			// references could be released while the raw handles copied into the argument array
			// are still in use.
			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
		}

		/// <summary>
		/// <para>Creates options with given integrator and context, and the activity to bring to the foreground.</para>
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;)V", "")]
		public unsafe ClientOptions(global::Android.Content.Context context, global::IO.Prisavio.Client.Domain.Integrator integrator, global::Android.Content.ComponentName activityToResume)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
				return;

			// Same two-phase creation as the two-argument constructor, with activityToResume
			// appended as a third object argument. The descriptor, the argument array length and
			// the cached ID must all agree on three parameters.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;)V";
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
			__args [1] = new JValue ((integrator == null) ? IntPtr.Zero : ((global::Java.Lang.Object)integrator).Handle);
			// A null component name is sent as a null Java reference, leaving the Java side to
			// decide what to do when no component is given.
			__args [2] = new JValue ((activityToResume == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activityToResume).Handle);
			if (((object)this).GetType () != typeof (ClientOptions)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object)this).GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;)V", __args);
				return;
			}

			// This overload uses its own ID slot, because a method ID identifies one exact
			// overload. Sharing the two-argument slot would call the wrong constructor.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_, __args);

			// All three wrappers are kept alive past the JNI calls for the same reason as in the
			// two-argument constructor.
			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java ClientOptions. transfer says whether this
		/// wrapper takes over the given reference, and no Java object is created.
		/// </summary>
		protected ClientOptions(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}


		/// <summary>
		/// Static method-ID slots named after Java getters. Each starts at zero, the value the lazy
		/// lookups in this class treat as not yet resolved.
		/// </summary>
		static IntPtr id_getActivityToResume;
		static IntPtr id_getApplication;

		/// <summary>
		/// Every constructor and field accessor goes through this property, so the first use of any
		/// of them triggers the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class name uses slashes, the JNI form of io.prisavio.client.ClientOptions.
				// The ref argument lets FindClass store the global reference it creates and return
				// it directly on later calls.
				return JNIEnv.FindClass ("io/prisavio/client/ClientOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the runtime so it can tell when an instance is a managed subclass rather
		/// than exactly ClientOptions. Subclasses inherit these values unless they override them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientOptions); }
		}

		static IntPtr id_getClientHandler;

		static IntPtr id_getCompatibility;

		static IntPtr id_getFailureHandler;

		static IntPtr id_getHandler;

		static IntPtr id_getIntegrator;
		static IntPtr id_getLogOptions;

		static IntPtr id_getRequestHandler;

		static IntPtr id_getResumed;

		static IntPtr id_getResumedDeadline;

		static IntPtr id_getStatsOptions;


		static IntPtr id_getStickiness;

		static IntPtr id_getSwitchBackTimeout;

		static IntPtr id_getThreadNaming;

		static IntPtr id_builder;
		/// <summary>
		/// Method-ID slots for the copy overloads, named by the same JNI scheme as the constructor
		/// slots. Each slot in the run adds one parameter, and the longest ends with a
		/// StatsOptions, a primitive boolean (Z) and an Integrator.
		/// </summary>
		static IntPtr id_copy;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_Z;
		static IntPtr id_copy_Lio_prisavio_client_LogOptions_Lio_prisavio_client_ClientCompatibility_Lio_prisavio_client_ClientStickiness_Landroid_os_Handler_Landroid_content_ComponentName_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Ljava_lang_Long_Ljava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ZLio_prisavio_client_domain_Integrator_;

		/// <summary>
		/// Reads and writes the Java instance field A as a primitive boolean (descriptor Z). The
		/// Register name and the GetFieldID string must match the Java field exactly, while the C#
		/// property name can be anything.
		/// </summary>
		[global::Android.Runtime.Register ("A")]
		internal bool A {
			get {
				// The field ID is resolved on the first get or set and cached in the shared
				// static. Both accessors check for zero, so either one may run first.
				if (A_jfieldId == IntPtr.Zero)
					A_jfieldId = JNIEnv.GetFieldID (class_ref, "A", "Z");
				// A primitive value comes back by value, so no JNI reference is created and
				// nothing needs releasing.
				return JNIEnv.GetBooleanField (((global::Java.Lang.Object) this).Handle, A_jfieldId);
			}
			set {
				if (A_jfieldId == IntPtr.Zero)
					A_jfieldId = JNIEnv.GetFieldID (class_ref, "A", "Z");
				// A primitive boolean needs no local reference, so this finally block has nothing
				// to release, unlike the object-typed setters below.
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, A_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps the Java field B, typed android.app.Application, to a managed Application wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("B")]
		internal global::Android.App.Application B {
			get {
				if (B_jfieldId == IntPtr.Zero)
					B_jfieldId = JNIEnv.GetFieldID (class_ref, "B", "Landroid/app/Application;");
				// GetObjectField returns a new local reference. GetObject on the next line takes
				// it over with TransferLocalRef, so the getter leaves no local reference behind. A
				// null Java field comes back as null.
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, B_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.App.Application> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (B_jfieldId == IntPtr.Zero)
					B_jfieldId = JNIEnv.GetFieldID (class_ref, "B", "Landroid/app/Application;");
				// ToLocalJniHandle makes a fresh local reference to the value's Java object. A
				// null value gives zero, which clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, B_jfieldId, native_value);
				} finally {
					// The local reference is released even if SetField throws. The Java field now
					// holds the object, so it stays reachable from Java. Without this release,
					// each set would use up a slot in the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field n, which has the same Integrator type the constructors take, under
		/// the C# name N. Only the string passed to GetFieldID ties the property to the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("n")]
		internal global::IO.Prisavio.Client.Domain.Integrator N {
			get {
				if (n_jfieldId == IntPtr.Zero)
					n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Lio/prisavio/client/domain/Integrator;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, n_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Integrator> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (n_jfieldId == IntPtr.Zero)
					n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Lio/prisavio/client/domain/Integrator;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, n_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field o, typed ComponentName like the activityToResume constructor
		/// argument. It uses the same local-reference handling as B.
		/// </summary>
		[global::Android.Runtime.Register ("o")]
		internal global::Android.Content.ComponentName O {
			get {
				if (o_jfieldId == IntPtr.Zero)
					o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Landroid/content/ComponentName;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, o_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (o_jfieldId == IntPtr.Zero)
					o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Landroid/content/ComponentName;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, o_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field p as an android.os.Handler, with the same reference handling as the
		/// other object fields.
		/// </summary>
		[global::Android.Runtime.Register ("p")]
		internal global::Android.OS.Handler P {
			get {
				if (p_jfieldId == IntPtr.Zero)
					p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Landroid/os/Handler;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, p_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (p_jfieldId == IntPtr.Zero)
					p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Landroid/os/Handler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, p_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field q as a LogOptions object.
		/// </summary>
		[global::Android.Runtime.Register ("q")]
		internal global::IO.Prisavio.Client.LogOptions Q {
			get {
				if (q_jfieldId == IntPtr.Zero)
					q_jfieldId = JNIEnv.GetFieldID (class_ref, "q", "Lio/prisavio/client/LogOptions;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, q_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.LogOptions> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (q_jfieldId == IntPtr.Zero)
					q_jfieldId = JNIEnv.GetFieldID (class_ref, "q", "Lio/prisavio/client/LogOptions;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, q_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field r, whose Java type is io/prisavio/client/FailureHandler, to the
		/// managed IFailureHandler interface. GetObject returns whatever wrapper the runtime
		/// resolves for that interface.
		/// </summary>
		[global::Android.Runtime.Register ("r")]
		internal global::IO.Prisavio.Client.IFailureHandler R {
			get {
				if (r_jfieldId == IntPtr.Zero)
					r_jfieldId = JNIEnv.GetFieldID (class_ref, "r", "Lio/prisavio/client/FailureHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, r_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (r_jfieldId == IntPtr.Zero)
					r_jfieldId = JNIEnv.GetFieldID (class_ref, "r", "Lio/prisavio/client/FailureHandler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, r_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field s the same way, for io/prisavio/client/RequestHandler through
		/// IRequestHandler.
		/// </summary>
		[global::Android.Runtime.Register ("s")]
		internal global::IO.Prisavio.Client.IRequestHandler S {
			get {
				if (s_jfieldId == IntPtr.Zero)
					s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "Lio/prisavio/client/RequestHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, s_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (s_jfieldId == IntPtr.Zero)
					s_jfieldId = JNIEnv.GetFieldID (class_ref, "s", "Lio/prisavio/client/RequestHandler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, s_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field t the same way, for io/prisavio/client/ClientHandler through
		/// IClientHandler.
		/// </summary>
		[global::Android.Runtime.Register ("t")]
		internal global::IO.Prisavio.Client.IClientHandler T {
			get {
				if (t_jfieldId == IntPtr.Zero)
					t_jfieldId = JNIEnv.GetFieldID (class_ref, "t", "Lio/prisavio/client/ClientHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, t_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClientHandler> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (t_jfieldId == IntPtr.Zero)
					t_jfieldId = JNIEnv.GetFieldID (class_ref, "t", "Lio/prisavio/client/ClientHandler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, t_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field u as a ClientStickiness object. Because it is an object-typed field
		/// it can hold null, which the getter returns as null.
		/// </summary>
		[global::Android.Runtime.Register ("u")]
		internal global::IO.Prisavio.Client.ClientStickiness U {
			get {
				if (u_jfieldId == IntPtr.Zero)
					u_jfieldId = JNIEnv.GetFieldID (class_ref, "u", "Lio/prisavio/client/ClientStickiness;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, u_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (u_jfieldId == IntPtr.Zero)
					u_jfieldId = JNIEnv.GetFieldID (class_ref, "u", "Lio/prisavio/client/ClientStickiness;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, u_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field v as a ClientCompatibility object.
		/// </summary>
		[global::Android.Runtime.Register ("v")]
		internal global::IO.Prisavio.Client.ClientCompatibility V {
			get {
				if (v_jfieldId == IntPtr.Zero)
					v_jfieldId = JNIEnv.GetFieldID (class_ref, "v", "Lio/prisavio/client/ClientCompatibility;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, v_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientCompatibility> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (v_jfieldId == IntPtr.Zero)
					v_jfieldId = JNIEnv.GetFieldID (class_ref, "v", "Lio/prisavio/client/ClientCompatibility;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, v_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field w as a boxed java.lang.Boolean rather than a primitive. Unlike A, it
		/// can hold null as a third state besides true and false.
		/// </summary>
		[global::Android.Runtime.Register ("w")]
		internal global::Java.Lang.Boolean W {
			get {
				if (w_jfieldId == IntPtr.Zero)
					w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "Ljava/lang/Boolean;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, w_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (w_jfieldId == IntPtr.Zero)
					w_jfieldId = JNIEnv.GetFieldID (class_ref, "w", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, w_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java field x as a primitive long (descriptor J). No reference handling is
		/// needed, and a Java long has the same 64-bit range as a C# long, so values pass through
		/// unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("x")]
		internal long X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "J");
				return JNIEnv.GetLongField (((global::Java.Lang.Object) this).Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "J");
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, x_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps the Java field y as a boxed java.lang.Long, which, unlike X, can be null.
		/// </summary>
		[global::Android.Runtime.Register ("y")]
		internal global::Java.Lang.Long Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, y_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "Ljava/lang/Long;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, y_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The field type is in the io.prisavio.client.meta package, which matches the StatsOptions
		/// parameter of the longer constructor signatures.
		/// </summary>
		[global::Android.Runtime.Register ("z")]
		internal global::IO.Prisavio.Client.Meta.StatsOptions Z {
			get {
				if (z_jfieldId == IntPtr.Zero)
					z_jfieldId = JNIEnv.GetFieldID (class_ref, "z", "Lio/prisavio/client/meta/StatsOptions;");
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, z_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Meta.StatsOptions> (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (z_jfieldId == IntPtr.Zero)
					z_jfieldId = JNIEnv.GetFieldID (class_ref, "z", "Lio/prisavio/client/meta/StatsOptions;");
				// Setting null stores a null reference in z, because ToLocalJniHandle gives zero
				// for a null value and there is then nothing to release.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, z_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
