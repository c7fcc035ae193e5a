/*
 * Creates the Java object behind the managed ClientOptions wrapper through JNI, with four
 * constructor overloads taking 11, 12, 13 or 14 settings. Each longer overload adds one argument
 * to the previous one: first resumedDeadline as a primitive long, then switchBackTimeout as a
 * nullable boxed Java Long, then statsOptions. Every overload runs the same sequence. It returns
 * at once if a Java handle already exists. Otherwise it packs the arguments into a stack buffer of
 * JValue slots in declared order, creates the Java object in two JNI steps (allocate, then run the
 * constructor), and adopts the new reference as this wrapper's handle. A managed subclass is built
 * from its own registered Java type and a descriptor string, while ClientOptions itself uses
 * class_ref and a per-overload cached constructor method ID.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	
	public partial class ClientOptions : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=11 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness'] and parameter[10][@type='io.prisavio.client.ClientCompatibility'] and parameter[11][@type='java.lang.Boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;)V", "")]
		public unsafe ClientOptions (global::Android.Content.Context? context, global::IO.Prisavio.Client.Domain.Integrator? integrator, global::Android.Content.ComponentName? activityToResume, global::Android.OS.Handler? handler, global::IO.Prisavio.Client.LogOptions? logOptions, global::IO.Prisavio.Client.IFailureHandler? failureHandler, global::IO.Prisavio.Client.IRequestHandler? requestHandler, global::IO.Prisavio.Client.IClientHandler? clientHandler, global::IO.Prisavio.Client.ClientStickiness? stickiness, global::IO.Prisavio.Client.ClientCompatibility? compatibility, global::Java.Lang.Boolean? resumed) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so creating
			// another Java instance would give one wrapper two Java objects; construction stops
			// here instead. The base call passes IntPtr.Zero with DoNotTransfer, so the wrapper
			// starts with no peer unless one was attached before this body runs.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the eleven-argument Java constructor: each L...; entry is an
			// object parameter type and the trailing V is the void return. It is used only on the
			// subclass path, where the constructor is found by descriptor on the subclass's Java
			// type instead of through the cached method ID.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;)V";
			// The finally block is empty, so an exception from JavaCast or from any JNI call
			// propagates to the caller unchanged, and nothing done before the throw is undone
			// here.
			try {
				// One JValue slot per Java parameter, allocated on the stack so no managed array
				// is needed. The count must equal the number of parameters in __id and in the
				// cached method ID's signature, and every slot is written below before any JNI
				// call reads the buffer.
				JValue* __args = stackalloc JValue [11];
				// __w walks the buffer while __args keeps pointing at its start, so each
				// assignment fills the next slot in declared parameter order; reordering them
				// would hand values to the wrong Java parameters. A null argument becomes a
				// default JValue, which Java receives as null. A non-null argument contributes its
				// JNI Handle: values already deriving from Java.Lang.Object are cast directly,
				// while interface-typed ones such as failureHandler, requestHandler and
				// clientHandler may be implemented by other types and are converted with JavaCast
				// first. resumed is a boxed java.lang.Boolean, so null stays distinct from false.
				JValue* __w = __args;
				(*__w++) = (context == null) ? new JValue () : new JValue ((context is global::Java.Lang.Object ? (global::Java.Lang.Object) context : context.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (integrator == null) ? new JValue () : new JValue ((integrator is global::Java.Lang.Object ? (global::Java.Lang.Object) integrator : integrator.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (activityToResume == null) ? new JValue () : new JValue ((activityToResume is global::Java.Lang.Object ? (global::Java.Lang.Object) activityToResume : activityToResume.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (handler == null) ? new JValue () : new JValue ((handler is global::Java.Lang.Object ? (global::Java.Lang.Object) handler : handler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (logOptions == null) ? new JValue () : new JValue ((logOptions is global::Java.Lang.Object ? (global::Java.Lang.Object) logOptions : logOptions.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (failureHandler == null) ? new JValue () : new JValue ((failureHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) failureHandler : failureHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (requestHandler == null) ? new JValue () : new JValue ((requestHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) requestHandler : requestHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (clientHandler == null) ? new JValue () : new JValue ((clientHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) clientHandler : clientHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (stickiness == null) ? new JValue () : new JValue ((stickiness is global::Java.Lang.Object ? (global::Java.Lang.Object) stickiness : stickiness.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (compatibility == null) ? new JValue () : new JValue ((compatibility is global::Java.Lang.Object ? (global::Java.Lang.Object) compatibility : compatibility.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (resumed == null) ? new JValue () : new JValue ((resumed is global::Java.Lang.Object ? (global::Java.Lang.Object) resumed : resumed.JavaCast<global::Java.Lang.Object> ()).Handle);

				// A managed subclass needs a Java object of the Java type registered for that
				// subclass, not of ClientOptions' own class, so this branch creates it from
				// GetType() and __id. For example, new ClientOptions(...) skips this branch, while
				// constructing a class derived from ClientOptions takes it.
				if (GetType () != typeof (ClientOptions)) {
					// StartCreateInstance allocates the Java object without running its
					// constructor and returns a local reference. TransferLocalRef hands ownership
					// of that reference to this wrapper, so it is not released here.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle, so this wrapper is already
					// bound to its Java object if that constructor calls back into overridden
					// methods.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// The subclass path ends here; the method-ID lookup below refers to
					// ClientOptions' own Java class and is not needed.
					return;
				}

				// The constructor's method ID is looked up on first use and stored in this field,
				// so later constructions skip the JNI lookup; zero means not yet resolved.
				// "<init>" is the JNI name for a Java constructor, and the descriptor must match
				// an existing constructor exactly or the lookup fails.
				if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;)V");
				// Same two-step creation as the subclass path, but against class_ref and the
				// cached method ID: allocate the Java object, then adopt its local reference as
				// this wrapper's handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the eleven-argument Java constructor on the object just allocated, reading
				// the slots packed above.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_, __args);
				// The JValue slots hold raw JNI handles, which do not keep the managed wrappers
				// reachable. Without these calls an argument wrapper could be collected, and its
				// handle released, while Java is still reading it. Each KeepAlive keeps one
				// argument alive until the Java constructor has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (integrator);
				global::System.GC.KeepAlive (activityToResume);
				global::System.GC.KeepAlive (handler);
				global::System.GC.KeepAlive (logOptions);
				global::System.GC.KeepAlive (failureHandler);
				global::System.GC.KeepAlive (requestHandler);
				global::System.GC.KeepAlive (clientHandler);
				global::System.GC.KeepAlive (stickiness);
				global::System.GC.KeepAlive (compatibility);
				// KeepAlive on a null argument does nothing, so optional arguments left null need
				// no separate handling here.
				global::System.GC.KeepAlive (resumed);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=12 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness'] and parameter[10][@type='io.prisavio.client.ClientCompatibility'] and parameter[11][@type='java.lang.Boolean'] and parameter[12][@type='long']]"
		[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;J)V", "")]
		public unsafe ClientOptions (global::Android.Content.Context? context, global::IO.Prisavio.Client.Domain.Integrator? integrator, global::Android.Content.ComponentName? activityToResume, global::Android.OS.Handler? handler, global::IO.Prisavio.Client.LogOptions? logOptions, global::IO.Prisavio.Client.IFailureHandler? failureHandler, global::IO.Prisavio.Client.IRequestHandler? requestHandler, global::IO.Prisavio.Client.IClientHandler? clientHandler, global::IO.Prisavio.Client.ClientStickiness? stickiness, global::IO.Prisavio.Client.ClientCompatibility? compatibility, global::Java.Lang.Boolean? resumed, long resumedDeadline) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the eleven-argument constructor: a wrapper that already holds a Java
			// handle returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Differs from the eleven-argument descriptor only by the trailing J, the JNI code for
			// a primitive long, which matches resumedDeadline.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;J)V";
			// As in the first overload, the empty finally lets exceptions from argument conversion
			// or creation reach the caller unchanged.
			try {
				// Twelve slots: the eleven object arguments of the shorter overload, then
				// resumedDeadline.
				JValue* __args = stackalloc JValue [12];
				// Object arguments are packed exactly as in the eleven-argument constructor.
				// resumedDeadline goes in the twelfth slot as a primitive long copied by value
				// into its JValue, so it has no null case and needs no handle. For example,
				// passing 0 reaches Java as the number 0, whereas a null resumed reaches Java as a
				// null Boolean reference.
				JValue* __w = __args;
				(*__w++) = (context == null) ? new JValue () : new JValue ((context is global::Java.Lang.Object ? (global::Java.Lang.Object) context : context.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (integrator == null) ? new JValue () : new JValue ((integrator is global::Java.Lang.Object ? (global::Java.Lang.Object) integrator : integrator.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (activityToResume == null) ? new JValue () : new JValue ((activityToResume is global::Java.Lang.Object ? (global::Java.Lang.Object) activityToResume : activityToResume.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (handler == null) ? new JValue () : new JValue ((handler is global::Java.Lang.Object ? (global::Java.Lang.Object) handler : handler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (logOptions == null) ? new JValue () : new JValue ((logOptions is global::Java.Lang.Object ? (global::Java.Lang.Object) logOptions : logOptions.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (failureHandler == null) ? new JValue () : new JValue ((failureHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) failureHandler : failureHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (requestHandler == null) ? new JValue () : new JValue ((requestHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) requestHandler : requestHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (clientHandler == null) ? new JValue () : new JValue ((clientHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) clientHandler : clientHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (stickiness == null) ? new JValue () : new JValue ((stickiness is global::Java.Lang.Object ? (global::Java.Lang.Object) stickiness : stickiness.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (compatibility == null) ? new JValue () : new JValue ((compatibility is global::Java.Lang.Object ? (global::Java.Lang.Object) compatibility : compatibility.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (resumed == null) ? new JValue () : new JValue ((resumed is global::Java.Lang.Object ? (global::Java.Lang.Object) resumed : resumed.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = new JValue (resumedDeadline);


				// Subclass path as in the first overload, but __id here carries the trailing J, so
				// the twelve-argument Java constructor is the one resolved.
				if (GetType () != typeof (ClientOptions)) {
					// Allocates the subclass's Java object and transfers its local reference to
					// this wrapper before any Java constructor code runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the twelve-argument constructor on the freshly allocated subclass
					// object, using the same packed slots.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Ends construction for subclasses without touching this overload's cached
					// method ID.
					return;
				}

				// This overload caches its own method ID in a separate field, because each ID
				// names exactly one constructor signature and the twelve packed slots must go to
				// the twelve-parameter constructor.
				if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_J == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;J)V");
				// Allocates a ClientOptions Java object and makes its reference this wrapper's
				// handle, the same order as in the other overloads.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_J, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the twelve-argument Java constructor, passing resumedDeadline by value
				// in the last slot.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_J, __args);
				// resumedDeadline is not in this list: a primitive value has no managed wrapper
				// whose collection could release a handle, so only the eleven reference arguments
				// are kept alive.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (integrator);
				global::System.GC.KeepAlive (activityToResume);
				global::System.GC.KeepAlive (handler);
				global::System.GC.KeepAlive (logOptions);
				global::System.GC.KeepAlive (failureHandler);
				global::System.GC.KeepAlive (requestHandler);
				global::System.GC.KeepAlive (clientHandler);
				global::System.GC.KeepAlive (stickiness);
				global::System.GC.KeepAlive (compatibility);
				global::System.GC.KeepAlive (resumed);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=13 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness'] and parameter[10][@type='io.prisavio.client.ClientCompatibility'] and parameter[11][@type='java.lang.Boolean'] and parameter[12][@type='long'] and parameter[13][@type='java.lang.Long']]"
		[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;)V", "")]
		public unsafe ClientOptions (global::Android.Content.Context? context, global::IO.Prisavio.Client.Domain.Integrator? integrator, global::Android.Content.ComponentName? activityToResume, global::Android.OS.Handler? handler, global::IO.Prisavio.Client.LogOptions? logOptions, global::IO.Prisavio.Client.IFailureHandler? failureHandler, global::IO.Prisavio.Client.IRequestHandler? requestHandler, global::IO.Prisavio.Client.IClientHandler? clientHandler, global::IO.Prisavio.Client.ClientStickiness? stickiness, global::IO.Prisavio.Client.ClientCompatibility? compatibility, global::Java.Lang.Boolean? resumed, long resumedDeadline, global::Java.Lang.Long? switchBackTimeout) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java handle is already attached, as in the shorter overloads.
			if (Handle != IntPtr.Zero)
				return;

			// Extends the twelve-argument descriptor with Ljava/lang/Long;, so switchBackTimeout
			// is a boxed Java Long passed by reference and, unlike resumedDeadline, may be null.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;)V";
			// Exceptions from JavaCast or the JNI calls pass through this try unchanged, as in the
			// other overloads.
			try {
				// Thirteen slots: slot twelve holds the primitive resumedDeadline and slot
				// thirteen the switchBackTimeout reference.
				JValue* __args = stackalloc JValue [13];
				// Packing follows descriptor order. A null switchBackTimeout produces a default
				// JValue, which Java receives as null, a value distinct from every numeric timeout
				// including 0. A non-null one passes the handle of its Java Long object.
				JValue* __w = __args;
				(*__w++) = (context == null) ? new JValue () : new JValue ((context is global::Java.Lang.Object ? (global::Java.Lang.Object) context : context.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (integrator == null) ? new JValue () : new JValue ((integrator is global::Java.Lang.Object ? (global::Java.Lang.Object) integrator : integrator.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (activityToResume == null) ? new JValue () : new JValue ((activityToResume is global::Java.Lang.Object ? (global::Java.Lang.Object) activityToResume : activityToResume.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (handler == null) ? new JValue () : new JValue ((handler is global::Java.Lang.Object ? (global::Java.Lang.Object) handler : handler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (logOptions == null) ? new JValue () : new JValue ((logOptions is global::Java.Lang.Object ? (global::Java.Lang.Object) logOptions : logOptions.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (failureHandler == null) ? new JValue () : new JValue ((failureHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) failureHandler : failureHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (requestHandler == null) ? new JValue () : new JValue ((requestHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) requestHandler : requestHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (clientHandler == null) ? new JValue () : new JValue ((clientHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) clientHandler : clientHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (stickiness == null) ? new JValue () : new JValue ((stickiness is global::Java.Lang.Object ? (global::Java.Lang.Object) stickiness : stickiness.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (compatibility == null) ? new JValue () : new JValue ((compatibility is global::Java.Lang.Object ? (global::Java.Lang.Object) compatibility : compatibility.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (resumed == null) ? new JValue () : new JValue ((resumed is global::Java.Lang.Object ? (global::Java.Lang.Object) resumed : resumed.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = new JValue (resumedDeadline);
				(*__w++) = (switchBackTimeout == null) ? new JValue () : new JValue ((switchBackTimeout is global::Java.Lang.Object ? (global::Java.Lang.Object) switchBackTimeout : switchBackTimeout.JavaCast<global::Java.Lang.Object> ()).Handle);

				// Subclass path resolved by the thirteen-argument descriptor, so the derived
				// type's Java constructor that accepts the extra Long is used.
				if (GetType () != typeof (ClientOptions)) {
					// Allocation and handle adoption happen before the Java constructor runs,
					// keeping the wrapper bound during any callbacks from it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the thirteen-argument constructor on the subclass object with the
					// packed slots.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Subclasses finish here; the cached ID below is only for ClientOptions' own
					// Java class.
					return;
				}

				// Separate cached ID for the thirteen-parameter constructor, resolved once on
				// first use through class_ref and the matching descriptor.
				if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;)V");
				// Creates an uninitialised ClientOptions Java object and takes ownership of its
				// local reference as this wrapper's handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the thirteen-argument Java constructor on that object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_, __args);
				// The reference arguments stay reachable until the Java constructor has returned,
				// because the JValue slots hold only raw handles; the primitive resumedDeadline is
				// left out as in the twelve-argument overload.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (integrator);
				global::System.GC.KeepAlive (activityToResume);
				global::System.GC.KeepAlive (handler);
				global::System.GC.KeepAlive (logOptions);
				global::System.GC.KeepAlive (failureHandler);
				global::System.GC.KeepAlive (requestHandler);
				global::System.GC.KeepAlive (clientHandler);
				global::System.GC.KeepAlive (stickiness);
				global::System.GC.KeepAlive (compatibility);
				global::System.GC.KeepAlive (resumed);
				// switchBackTimeout is a wrapped Java object rather than a primitive, so, unlike
				// resumedDeadline, it is kept alive with the other references.
				global::System.GC.KeepAlive (switchBackTimeout);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=14 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness'] and parameter[10][@type='io.prisavio.client.ClientCompatibility'] and parameter[11][@type='java.lang.Boolean'] and parameter[12][@type='long'] and parameter[13][@type='java.lang.Long'] and parameter[14][@type='io.prisavio.client.meta.StatsOptions']]"
		[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;)V", "")]
		public unsafe ClientOptions (global::Android.Content.Context? context, global::IO.Prisavio.Client.Domain.Integrator? integrator, global::Android.Content.ComponentName? activityToResume, global::Android.OS.Handler? handler, global::IO.Prisavio.Client.LogOptions? logOptions, global::IO.Prisavio.Client.IFailureHandler? failureHandler, global::IO.Prisavio.Client.IRequestHandler? requestHandler, global::IO.Prisavio.Client.IClientHandler? clientHandler, global::IO.Prisavio.Client.ClientStickiness? stickiness, global::IO.Prisavio.Client.ClientCompatibility? compatibility, global::Java.Lang.Boolean? resumed, long resumedDeadline, global::Java.Lang.Long? switchBackTimeout, global::IO.Prisavio.Client.Meta.StatsOptions? statsOptions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating a Java object if this wrapper already has a handle, as in
			// the other three overloads.
			if (Handle != IntPtr.Zero)
				return;

			// The thirteen-argument descriptor with the StatsOptions object type appended as the
			// fourteenth parameter.
			const string __id = "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;)V";
			// Exceptions from argument conversion or from JNI creation propagate to the caller
			// unchanged.
			try {
				// Fourteen slots, one per parameter; statsOptions takes the last.
				JValue* __args = stackalloc JValue [14];
				// Slots are filled in the same order as the thirteen-argument overload, then
				// statsOptions is appended: null becomes a Java null, and a non-null value passes
				// its handle after the direct cast or JavaCast conversion.
				JValue* __w = __args;
				(*__w++) = (context == null) ? new JValue () : new JValue ((context is global::Java.Lang.Object ? (global::Java.Lang.Object) context : context.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (integrator == null) ? new JValue () : new JValue ((integrator is global::Java.Lang.Object ? (global::Java.Lang.Object) integrator : integrator.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (activityToResume == null) ? new JValue () : new JValue ((activityToResume is global::Java.Lang.Object ? (global::Java.Lang.Object) activityToResume : activityToResume.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (handler == null) ? new JValue () : new JValue ((handler is global::Java.Lang.Object ? (global::Java.Lang.Object) handler : handler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (logOptions == null) ? new JValue () : new JValue ((logOptions is global::Java.Lang.Object ? (global::Java.Lang.Object) logOptions : logOptions.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (failureHandler == null) ? new JValue () : new JValue ((failureHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) failureHandler : failureHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (requestHandler == null) ? new JValue () : new JValue ((requestHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) requestHandler : requestHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (clientHandler == null) ? new JValue () : new JValue ((clientHandler is global::Java.Lang.Object ? (global::Java.Lang.Object) clientHandler : clientHandler.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (stickiness == null) ? new JValue () : new JValue ((stickiness is global::Java.Lang.Object ? (global::Java.Lang.Object) stickiness : stickiness.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (compatibility == null) ? new JValue () : new JValue ((compatibility is global::Java.Lang.Object ? (global::Java.Lang.Object) compatibility : compatibility.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (resumed == null) ? new JValue () : new JValue ((resumed is global::Java.Lang.Object ? (global::Java.Lang.Object) resumed : resumed.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = new JValue (resumedDeadline);
				(*__w++) = (switchBackTimeout == null) ? new JValue () : new JValue ((switchBackTimeout is global::Java.Lang.Object ? (global::Java.Lang.Object) switchBackTimeout : switchBackTimeout.JavaCast<global::Java.Lang.Object> ()).Handle);
				(*__w++) = (statsOptions == null) ? new JValue () : new JValue ((statsOptions is global::Java.Lang.Object ? (global::Java.Lang.Object) statsOptions : statsOptions.JavaCast<global::Java.Lang.Object> ()).Handle);

				// A derived managed type gets the Java type registered for it, constructed with
				// the fourteen-argument descriptor.
				if (GetType () != typeof (ClientOptions)) {
					// Allocates the subclass's Java object and adopts its local reference before
					// the constructor runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the fourteen-argument constructor on the subclass object with the
					// packed slots.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Subclass construction is complete; the ClientOptions-only lookup below is
					// skipped.
					return;
				}

				// The fourteen-parameter constructor has its own cached method ID, resolved once
				// against class_ref; the other overloads' IDs name different signatures and cannot
				// be reused here.
				if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;Ljava/lang/Boolean;JLjava/lang/Long;Lio/prisavio/client/meta/StatsOptions;)V");
				// Allocates a ClientOptions Java object and transfers its local reference into
				// this wrapper's handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the fourteen-argument Java constructor on the allocated object, which
				// reads all fourteen slots.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_Ljava_lang_Boolean_JLjava_lang_Long_Lio_prisavio_client_meta_StatsOptions_, __args);
				// Keeps every reference argument alive through the Java constructor call, because
				// the stack slots hold only raw handles; the primitive resumedDeadline is again
				// not included.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (integrator);
				global::System.GC.KeepAlive (activityToResume);
				global::System.GC.KeepAlive (handler);
				global::System.GC.KeepAlive (logOptions);
				global::System.GC.KeepAlive (failureHandler);
				global::System.GC.KeepAlive (requestHandler);
				global::System.GC.KeepAlive (clientHandler);
				global::System.GC.KeepAlive (stickiness);
				global::System.GC.KeepAlive (compatibility);
				global::System.GC.KeepAlive (resumed);
				global::System.GC.KeepAlive (switchBackTimeout);
				// statsOptions, the one argument this overload adds, is also a wrapped Java object
				// and must stay reachable until the constructor has returned.
				global::System.GC.KeepAlive (statsOptions);
			} finally {
			}
		}
	}
}
