/*
 * Exposes a Java builder object to managed code through JNI. Each field property and each
 * Java-calling method looks up a Java field or method ID once, caches it, and then forwards reads,
 * writes and calls to the Java object behind Handle. Field properties convert between JNI
 * references and managed wrappers. Fluent setters pass their arguments in a JValue array and wrap
 * the Builder that Java returns, so calls can be chained. The constructors create the Java peer
 * first; every other member acts on Handle and so needs that peer to exist.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	public partial class ClientOptions {

		public sealed partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Reads and writes a Java instance field of type android.os.Handler directly through
			/// JNI field access rather than through a Java accessor method; the other field
			/// properties below follow the same steps.
			/// </summary>
			[Register ("i")]
			internal global::Android.OS.Handler HandlerValue {
				get {
					// The field ID is resolved on first use and then kept. A JNI field ID stays
					// valid while its class is loaded, so later reads and writes skip the lookup.
					if (i_jfieldId == IntPtr.Zero)
						i_jfieldId = JNIEnv.GetFieldID (class_ref, "i", "Landroid/os/Handler;");
					// GetObjectField returns a new local reference to whatever the Java field
					// currently holds.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, i_jfieldId);
					// TransferLocalRef hands that local reference over to the wrapper logic, which
					// takes responsibility for releasing it, so the getter leaks no reference per
					// read.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (i_jfieldId == IntPtr.Zero)
						i_jfieldId = JNIEnv.GetFieldID (class_ref, "i", "Landroid/os/Handler;");
					// The managed value is turned into a temporary local JNI reference just for
					// this assignment.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, i_jfieldId, native_value);
					} finally {
						// The local reference is deleted in finally, so it is freed even if
						// SetField throws. The Java field keeps its own reference to the object,
						// so deleting this one does not clear the field.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Uses a boxed java.lang.Boolean rather than a primitive, so the Java field can hold
			/// null as well as true or false.
			/// </summary>
			[Register ("j")]
			internal global::Java.Lang.Boolean ResumedValue {
				get {
					if (j_jfieldId == IntPtr.Zero)
						j_jfieldId = JNIEnv.GetFieldID (class_ref, "j", "Ljava/lang/Boolean;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, j_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (j_jfieldId == IntPtr.Zero)
						j_jfieldId = JNIEnv.GetFieldID (class_ref, "j", "Ljava/lang/Boolean;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, j_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The same get and set steps apply to a Java field typed
			/// android.content.ComponentName.
			/// </summary>
			[Register ("k")]
			internal global::Android.Content.ComponentName ActivityToResumeValue {
				get {
					if (k_jfieldId == IntPtr.Zero)
						k_jfieldId = JNIEnv.GetFieldID (class_ref, "k", "Landroid/content/ComponentName;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, k_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (k_jfieldId == IntPtr.Zero)
						k_jfieldId = JNIEnv.GetFieldID (class_ref, "k", "Landroid/content/ComponentName;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, k_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The Java field is typed as the FailureHandler interface, so GetObject is asked for
			/// an IFailureHandler wrapper around whatever object it holds.
			/// </summary>
			[Register ("l")]
			internal global::IO.Prisavio.Client.IFailureHandler FailureHandlerValue {
				get {
					if (l_jfieldId == IntPtr.Zero)
						l_jfieldId = JNIEnv.GetFieldID (class_ref, "l", "Lio/prisavio/client/FailureHandler;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, l_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (l_jfieldId == IntPtr.Zero)
						l_jfieldId = JNIEnv.GetFieldID (class_ref, "l", "Lio/prisavio/client/FailureHandler;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, l_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Interface-typed field holding a RequestHandler. Reads and writes go straight to the
			/// Java object, so values set here and values set through the fluent setters meet in
			/// the same Java state.
			/// </summary>
			[Register ("m")]
			internal global::IO.Prisavio.Client.IRequestHandler RequestHandlerValue {
				get {
					if (m_jfieldId == IntPtr.Zero)
						m_jfieldId = JNIEnv.GetFieldID (class_ref, "m", "Lio/prisavio/client/RequestHandler;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, m_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (m_jfieldId == IntPtr.Zero)
						m_jfieldId = JNIEnv.GetFieldID (class_ref, "m", "Lio/prisavio/client/RequestHandler;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, m_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Interface-typed field holding a ClientHandler, handled with the same cached-ID and
			/// local-reference steps as the fields above.
			/// </summary>
			[Register ("n")]
			internal global::IO.Prisavio.Client.IClientHandler ClientHandlerValue {
				get {
					if (n_jfieldId == IntPtr.Zero)
						n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Lio/prisavio/client/ClientHandler;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, n_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClientHandler> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (n_jfieldId == IntPtr.Zero)
						n_jfieldId = JNIEnv.GetFieldID (class_ref, "n", "Lio/prisavio/client/ClientHandler;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, n_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Boxed java.lang.Long, so the field can be null. FirstLongValue and SecondLongValue
			/// are two separate Java fields of the same type, told apart only by their registered
			/// field names.
			/// </summary>
			[Register ("o")]
			internal global::Java.Lang.Long FirstLongValue {
				get {
					if (o_jfieldId == IntPtr.Zero)
						o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Ljava/lang/Long;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, o_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (o_jfieldId == IntPtr.Zero)
						o_jfieldId = JNIEnv.GetFieldID (class_ref, "o", "Ljava/lang/Long;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, o_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("p")]
			internal global::Java.Lang.Long SecondLongValue {
				get {
					if (p_jfieldId == IntPtr.Zero)
						p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Ljava/lang/Long;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, p_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (p_jfieldId == IntPtr.Zero)
						p_jfieldId = JNIEnv.GetFieldID (class_ref, "p", "Ljava/lang/Long;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, p_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// FindClass receives java_class_handle by ref, so the class resolved from its JNI name
			/// can be stored there and reused on later calls. Every field ID and method ID lookup
			/// in this class starts from this class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/prisavio/client/ClientOptions$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// which managed type this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer states whether this wrapper takes over the
			/// given reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Chaining to base with a zero handle builds the wrapper without a Java peer. If
				// Handle is already set, a Java object already backs this wrapper, and the
				// constructor returns early so that no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves and caches the ID of the Java no-argument constructor, whose JNI
				// signature is "()V".
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction are split into two steps. SetHandle attaches the
				// newly allocated object's local reference to this wrapper before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			[Register (".ctor", "(Lio/prisavio/client/ClientOptions;)V", "")]
			public unsafe Builder (global::IO.Prisavio.Client.ClientOptions p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lio/prisavio/client/ClientOptions;)V";
				// One JValue slot on the stack carries the single constructor argument, with no
				// heap allocation.
				JValue* __args = stackalloc JValue [1];
				// A null ClientOptions is passed as a zero handle, which Java receives as a null
				// reference.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);

				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// This constructor has its own cached ID, separate from id_ctor, because JNI tells
				// constructors apart by signature.
				if (id_ctor_Lio_prisavio_client_ClientOptions_ == IntPtr.Zero)
					id_ctor_Lio_prisavio_client_ClientOptions_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/prisavio/client/ClientOptions;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_prisavio_client_ClientOptions_, __args), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_prisavio_client_ClientOptions_, __args);
				// Keeps p0's managed wrapper reachable until the Java constructor has finished.
				// Only its raw handle was copied into __args, so without this the wrapper could be
				// collected during the call.
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// Internal call to a Java method that takes no arguments. Its Integrator result is
			/// wrapped as a managed Integrator; a null result yields null.
			/// </summary>
			[Register ("a", "()Lio/prisavio/client/domain/Integrator;", "")]
			internal unsafe global::IO.Prisavio.Client.Domain.Integrator CurrentIntegrator ()
			{
				if (id_a == IntPtr.Zero)
					id_a = JNIEnv.GetMethodID (class_ref, "a", "()Lio/prisavio/client/domain/Integrator;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Integrator> (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Fluent setter. It caches the Java method ID, passes the ComponentName handle, and
			/// wraps the Builder that Java returns so calls can be chained. Each setter below
			/// repeats these steps with its own method ID.
			/// </summary>
			[Register ("activityToResume", "(Landroid/content/ComponentName;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder ActivityToResume (global::Android.Content.ComponentName p0)
			{
				if (id_activityToResume_Landroid_content_ComponentName_ == IntPtr.Zero)
					id_activityToResume_Landroid_content_ComponentName_ = JNIEnv.GetMethodID (class_ref, "activityToResume", "(Landroid/content/ComponentName;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The result is whichever Builder object Java returns, wrapped anew by GetObject.
				// Callers chain on this return value rather than relying on it being this wrapper.
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_activityToResume_Landroid_content_ComponentName_, __args), JniHandleOwnership.TransferLocalRef);
				// Called after the JNI call and before returning, so p0 stays reachable for the
				// whole time Java may use its handle.
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Asks the Java builder to build from its current Java-side state and wraps the
			/// ClientOptions it returns. Settings reach Build only through the Java object, because
			/// this wrapper keeps nothing but its handle.
			/// </summary>
			[Register ("build", "()Lio/prisavio/client/ClientOptions;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lio/prisavio/client/ClientOptions;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("clientHandler", "(Lio/prisavio/client/ClientHandler;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder ClientHandler (global::IO.Prisavio.Client.IClientHandler p0)
			{
				if (id_clientHandler_Lio_prisavio_client_ClientHandler_ == IntPtr.Zero)
					id_clientHandler_Lio_prisavio_client_ClientHandler_ = JNIEnv.GetMethodID (class_ref, "clientHandler", "(Lio/prisavio/client/ClientHandler;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				// Interface-typed arguments are cast to IJavaObject to reach their Handle, since
				// an interface wrapper need not derive from Java.Lang.Object.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_clientHandler_Lio_prisavio_client_ClientHandler_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Returns a Java Client wrapped as IClient instead of a Builder, so this call ends a
			/// chain.
			/// </summary>
			[Register ("clientOrNew", "()Lio/prisavio/client/Client;", "")]
			public unsafe global::IO.Prisavio.Client.IClient ClientOrNew ()
			{
				if (id_clientOrNew == IntPtr.Zero)
					id_clientOrNew = JNIEnv.GetMethodID (class_ref, "clientOrNew", "()Lio/prisavio/client/Client;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallObjectMethod  (Handle, id_clientOrNew), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("compatibility", "(Lio/prisavio/client/ClientCompatibility;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder Compatibility (global::IO.Prisavio.Client.ClientCompatibility p0)
			{
				if (id_compatibility_Lio_prisavio_client_ClientCompatibility_ == IntPtr.Zero)
					id_compatibility_Lio_prisavio_client_ClientCompatibility_ = JNIEnv.GetMethodID (class_ref, "compatibility", "(Lio/prisavio/client/ClientCompatibility;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				// ClientCompatibility is a class wrapper, so its handle is taken through the
				// Java.Lang.Object cast.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_compatibility_Lio_prisavio_client_ClientCompatibility_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Passes the Android Context handle to Java; GC.KeepAlive after the call keeps the
			/// Context wrapper reachable until Java has returned.
			/// </summary>
			[Register ("context", "(Landroid/content/Context;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder Context (global::Android.Content.Context p0)
			{
				if (id_context_Landroid_content_Context_ == IntPtr.Zero)
					id_context_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "context", "(Landroid/content/Context;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_context_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Takes the FailureHandlerOnFailure type, not the FailureHandler type held by
			/// FailureHandlerValue; the parameter is an interface and goes through the IJavaObject
			/// cast.
			/// </summary>
			[Register ("failureHandler", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder FailureHandler (global::IO.Prisavio.Client.IFailureHandlerOnFailure p0)
			{
				if (id_failureHandler_Lio_prisavio_client_FailureHandlerOnFailure_ == IntPtr.Zero)
					id_failureHandler_Lio_prisavio_client_FailureHandlerOnFailure_ = JNIEnv.GetMethodID (class_ref, "failureHandler", "(Lio/prisavio/client/FailureHandlerOnFailure;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_failureHandler_Lio_prisavio_client_FailureHandlerOnFailure_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Passes an android.os.Handler, the same type that HandlerValue reads and writes.
			/// </summary>
			[Register ("handler", "(Landroid/os/Handler;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder Handler (global::Android.OS.Handler p0)
			{
				if (id_handler_Landroid_os_Handler_ == IntPtr.Zero)
					id_handler_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "handler", "(Landroid/os/Handler;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_handler_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Public setter for an Integrator, the same type that CurrentIntegrator returns.
			/// </summary>
			[Register ("integrator", "(Lio/prisavio/client/domain/Integrator;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder Integrator (global::IO.Prisavio.Client.Domain.Integrator p0)
			{
				if (id_integrator_Lio_prisavio_client_domain_Integrator_ == IntPtr.Zero)
					id_integrator_Lio_prisavio_client_domain_Integrator_ = JNIEnv.GetMethodID (class_ref, "integrator", "(Lio/prisavio/client/domain/Integrator;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_integrator_Lio_prisavio_client_domain_Integrator_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Only a primitive int is passed, so there is no managed object to keep alive and no
			/// GC.KeepAlive follows the call.
			/// </summary>
			[Register ("logOptions", "(I)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder LogOptions (int p0)
			{
				if (id_logOptions_I == IntPtr.Zero)
					id_logOptions_I = JNIEnv.GetMethodID (class_ref, "logOptions", "(I)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_logOptions_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each logOptions overload has its own cached method ID. JNI looks methods up by name
			/// and signature together, so one overload's ID cannot serve another.
			/// </summary>
			[Register ("logOptions", "(ILio/prisavio/client/OutputType;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder LogOptions (int p0, global::IO.Prisavio.Client.IOutputType p1)
			{
				if (id_logOptions_ILio_prisavio_client_OutputType_ == IntPtr.Zero)
					id_logOptions_ILio_prisavio_client_OutputType_ = JNIEnv.GetMethodID (class_ref, "logOptions", "(ILio/prisavio/client/OutputType;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_logOptions_ILio_prisavio_client_OutputType_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p1);
				return __rm;
			}

			/// <summary>
			/// Three arguments need three JValue slots. Both object arguments are kept alive after
			/// the call, while the int needs no such step.
			/// </summary>
			[Register ("logOptions", "(ILio/prisavio/client/OutputType;Ljava/io/File;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder LogOptions (int p0, global::IO.Prisavio.Client.IOutputType p1, global::Java.IO.File p2)
			{
				if (id_logOptions_ILio_prisavio_client_OutputType_Ljava_io_File_ == IntPtr.Zero)
					id_logOptions_ILio_prisavio_client_OutputType_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "logOptions", "(ILio/prisavio/client/OutputType;Ljava/io/File;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_logOptions_ILio_prisavio_client_OutputType_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				return __rm;
			}

			/// <summary>
			/// Takes a ready-made LogOptions object instead of its parts; a null argument reaches
			/// Java as a null reference.
			/// </summary>
			[Register ("logOptions", "(Lio/prisavio/client/LogOptions;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder LogOptions (global::IO.Prisavio.Client.LogOptions p0)
			{
				if (id_logOptions_Lio_prisavio_client_LogOptions_ == IntPtr.Zero)
					id_logOptions_Lio_prisavio_client_LogOptions_ = JNIEnv.GetMethodID (class_ref, "logOptions", "(Lio/prisavio/client/LogOptions;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_logOptions_Lio_prisavio_client_LogOptions_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// NewClient and ClientOrNew are the only methods here that yield an IClient, and each
			/// calls a different Java method.
			/// </summary>
			[Register ("newClient", "()Lio/prisavio/client/Client;", "")]
			public unsafe global::IO.Prisavio.Client.IClient NewClient ()
			{
				if (id_newClient == IntPtr.Zero)
					id_newClient = JNIEnv.GetMethodID (class_ref, "newClient", "()Lio/prisavio/client/Client;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallObjectMethod  (Handle, id_newClient), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes a single RequestHandler object, the same type that RequestHandlerValue holds.
			/// </summary>
			[Register ("requestHandler", "(Lio/prisavio/client/RequestHandler;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder RequestHandler (global::IO.Prisavio.Client.IRequestHandler p0)
			{
				if (id_requestHandler_Lio_prisavio_client_RequestHandler_ == IntPtr.Zero)
					id_requestHandler_Lio_prisavio_client_RequestHandler_ = JNIEnv.GetMethodID (class_ref, "requestHandler", "(Lio/prisavio/client/RequestHandler;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_requestHandler_Lio_prisavio_client_RequestHandler_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

			/// <summary>
			/// Two-callback overload. Both arguments are interface types cast to IJavaObject, and
			/// either may be null, which Java receives as a null reference.
			/// </summary>
			[Register ("requestHandler", "(Lio/prisavio/client/RequestHandlerOnRequest;Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder RequestHandler (global::IO.Prisavio.Client.IRequestHandlerOnRequest p0, global::IO.Prisavio.Client.IRequestHandlerOnRequestOptions p1)
			{
				if (id_requestHandler_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_ == IntPtr.Zero)
					id_requestHandler_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_ = JNIEnv.GetMethodID (class_ref, "requestHandler", "(Lio/prisavio/client/RequestHandlerOnRequest;Lio/prisavio/client/RequestHandlerOnRequestOptions;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_requestHandler_Lio_prisavio_client_RequestHandlerOnRequest_Lio_prisavio_client_RequestHandlerOnRequestOptions_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				return __rm;
			}

			/// <summary>
			/// Takes a boxed Boolean, so null can be passed as well as true or false, matching the
			/// nullable field behind ResumedValue.
			/// </summary>
			[Register ("resumed", "(Ljava/lang/Boolean;)Lio/prisavio/client/ClientOptions$Builder;", "")]
			public unsafe global::IO.Prisavio.Client.ClientOptions.Builder Resumed (global::Java.Lang.Boolean p0)
			{
				if (id_resumed_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_resumed_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "resumed", "(Ljava/lang/Boolean;)Lio/prisavio/client/ClientOptions$Builder;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_resumed_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				GC.KeepAlive (p0);
				return __rm;
			}

		}
	}
}
