/*
 * Exposes the Java constructors of the bound ClientOptions class to managed code. Each of the
 * seven overloads takes the arguments of the one before it plus one more trailing argument, from
 * four up to ten. Each overload packs its arguments into a stack array of JNI values, creates the
 * Java object, and attaches the new handle to this managed peer. A managed subclass is created
 * through its own registered Java type and a signature string. The exact ClientOptions type is
 * created through class_ref and a constructor method ID that is looked up once and then cached. In
 * both paths the handle is attached between starting and finishing creation, and the arguments are
 * kept alive until the JNI calls have returned.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client;

public partial class ClientOptions : Java.Lang.Object, IHandled
{
	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler']]"
	[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;)V", "")]
	public unsafe ClientOptions (Android.Content.Context context, IO.Prisavio.Client.Domain.Integrator integrator, Android.Content.ComponentName activityToResume, Android.OS.Handler handler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call passed a zero handle, so a non-zero handle here means a Java object is
		// already bound to this peer. Creating another object would leave a second Java instance
		// that nothing refers to, so the constructor stops.
		if (Handle != IntPtr.Zero)
			return;

			  	// The JNI argument array lives on the stack and is freed when the constructor
			  	// returns. Its length must equal the number of parameters in the signature, here
			  	// four. A JNI jvalue is an 8-byte union, so four slots take 32 bytes.
			  	JValue* __args = stackalloc JValue [4];
			// Slot order must match the descriptor order in the signature: slot 0 pairs with
			// Landroid/content/Context; and slot 3 pairs with Landroid/os/Handler;. Swapping two
			// slots would hand Java an object of the wrong type for that position.
			__args[0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			// A managed subclass of ClientOptions needs a Java object of its own registered Java
			// type, not the base class, so that Java calls into overridden members reach the
			// subclass. That type is resolved from GetType() and the constructor is named by its
			// signature string instead of by the cached ID.
			if (GetType () != typeof (ClientOptions)) {
				// StartCreateInstance only allocates the Java object and does not run its
				// constructor yet. TransferLocalRef gives the returned local reference to this
				// peer, so the code must not use or delete that raw reference afterwards.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object that is already
				// bound. It reads Handle, so it must follow SetHandle. Binding first also means
				// that any call from the Java constructor back into managed code finds this peer
				// already in place.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;)V", __args);
				// The subclass path ends here, and the class_ref path below is for the exact
				// ClientOptions type only.
				return;
			}

			// The constructor ID is kept in a static field. The first construction of the exact
			// type pays for the GetMethodID lookup, and every later construction reuses the stored
			// ID because the field is then non-zero.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;)V");
			// This is the same two-step creation as the subclass branch, but it targets class_ref
			// with the cached ID, so no signature string has to be parsed on this path.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is attached, for the same reason as
			// in the subclass branch: Handle must be valid before it is passed here.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_, __args);

			// The slots in __args hold only raw Java handles, which the garbage collector cannot
			// see. Keeping each managed wrapper reachable until now prevents a wrapper from being
			// collected, and its Java reference released, while the JNI calls above are still
			// using it.
			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions']]"
	[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;)V", "")]
	public unsafe ClientOptions (Android.Content.Context context, IO.Prisavio.Client.Domain.Integrator integrator, Android.Content.ComponentName activityToResume, Android.OS.Handler handler, LogOptions logOptions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// This check works as in the four-argument overload: a handle that is already attached
		// means the Java object exists, and nothing is created.
		if (Handle != IntPtr.Zero)
			return;

			  	// Five slots match the five descriptors in the signature, 5 × 8 = 40 bytes of
			  	// stack. Adding a parameter means changing this size, the slot writes, both
			  	// signature strings and the cached ID field together.
			  	JValue* __args = stackalloc JValue [5];
			__args[0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			// The new trailing argument goes into index 4, which pairs with the fifth descriptor,
			// Lio/prisavio/client/LogOptions;. Slots 0 to 3 are filled exactly as in the
			// four-argument overload.
			__args [4] = new JValue (logOptions);
			// A subclass is again created through its own Java type. The signature string here
			// must be character-for-character identical to the one in the Register attribute
			// above, or the JNI lookup finds no matching constructor.
			if (GetType () != typeof (ClientOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;)V", __args);
				return;
			}

			// This overload has its own cached ID field, separate from the four-argument one. A
			// Java class gives each constructor signature a distinct method ID, so the fields
			// cannot be shared.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The handle was already set from StartCreateInstance's result, so
			// FinishCreateInstance now runs the five-argument Java constructor on that object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_, __args);

			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			// logOptions is kept alive along with the four earlier arguments, so every slot filled
			// above is covered until the JNI calls are done.
			GC.KeepAlive (logOptions);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler']]"
	[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;)V", "")]
	public unsafe ClientOptions (Android.Content.Context context, IO.Prisavio.Client.Domain.Integrator integrator, Android.Content.ComponentName activityToResume, Android.OS.Handler handler, LogOptions logOptions, IFailureHandler failureHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// As in the shorter overloads, an already-bound Java object means there is nothing left to
		// create.
		if (Handle != IntPtr.Zero)
			return;

			  	// There are six slots for six descriptors. The managed parameter failureHandler
			  	// has the interface type IFailureHandler, while the JNI descriptor names
			  	// Lio/prisavio/client/FailureHandler;, the Java type behind that interface.
			  	JValue* __args = stackalloc JValue [6];
			__args[0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			__args [4] = new JValue (logOptions);
			// Slot 5 takes the handle of the object implementing IFailureHandler. That handle is
			// what the Java constructor receives as its sixth argument.
			__args [5] = new JValue (failureHandler);
			// The signature string gains one trailing descriptor for FailureHandler. All other
			// parts of the creation steps are the same as in the five-argument overload.
			if (GetType () != typeof (ClientOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;)V", __args);
				return;
			}

			// The ID is cached lazily under a field named after the full six-parameter signature.
			// It is looked up only while the field is still zero.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_, __args);

			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			GC.KeepAlive (logOptions);
			// failureHandler is the newest argument and is kept alive after the earlier five for
			// the same reason: its Java reference must outlive the constructor call.
			GC.KeepAlive (failureHandler);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler']]"
	[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;)V", "")]
	public unsafe ClientOptions (Android.Content.Context context, IO.Prisavio.Client.Domain.Integrator integrator, Android.Content.ComponentName activityToResume, Android.OS.Handler handler, LogOptions logOptions, IFailureHandler failureHandler, IRequestHandler requestHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// This is the same early exit as in the other overloads, which keeps one Java object per
		// managed peer.
		if (Handle != IntPtr.Zero)
			return;

			  	// Seven slots are used, 7 × 8 = 56 bytes. Index i holds parameter i+1, so
			  	// requestHandler at index 6 is the seventh descriptor.
			  	JValue* __args = stackalloc JValue [7];
			__args[0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			__args [4] = new JValue (logOptions);
			__args [5] = new JValue (failureHandler);
			// As with failureHandler, the managed parameter is typed IRequestHandler and maps to
			// the Java type Lio/prisavio/client/RequestHandler; in the signature.
			__args [6] = new JValue (requestHandler);
			// In the subclass branch, the signature string must list all seven descriptors in the
			// same order as the slots written above.
			if (GetType () != typeof (ClientOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;)V", __args);
				return;
			}

			// This overload uses a separate static ID cache for the seven-parameter constructor,
			// filled on first use of the exact ClientOptions type.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_, __args);

			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			GC.KeepAlive (logOptions);
			GC.KeepAlive (failureHandler);
			// All seven managed arguments stay reachable until the JNI calls above have finished
			// with the raw handles taken from them.
			GC.KeepAlive (requestHandler);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=8 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler']]"
	[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;)V", "")]
	public unsafe ClientOptions (Android.Content.Context context, IO.Prisavio.Client.Domain.Integrator integrator, Android.Content.ComponentName activityToResume, Android.OS.Handler handler, LogOptions logOptions, IFailureHandler failureHandler, IRequestHandler requestHandler, IClientHandler clientHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already bound, this overload creates nothing, just like the others.
		if (Handle != IntPtr.Zero)
			return;

			  	// Eight slots match eight descriptors, 8 × 8 = 64 bytes. The array must not grow
			  	// or shrink without changing the signature strings to match.
			  	JValue* __args = stackalloc JValue [8];
			__args[0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			__args [4] = new JValue (logOptions);
			__args [5] = new JValue (failureHandler);
			__args [6] = new JValue (requestHandler);
			// The added argument clientHandler, typed IClientHandler, goes into the last slot,
			// index 7. That slot pairs with the eighth descriptor,
			// Lio/prisavio/client/ClientHandler;.
			__args [7] = new JValue (clientHandler);
			if (GetType () != typeof (ClientOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;)V", __args);
				return;
			}

			// The ID for the eight-parameter constructor is resolved once from class_ref and kept
			// in its own static field for later constructions.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_, __args);

			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			GC.KeepAlive (logOptions);
			GC.KeepAlive (failureHandler);
			GC.KeepAlive (requestHandler);
			// clientHandler joins the list kept alive, so each of the eight slots is backed by a
			// reachable wrapper until the calls return.
			GC.KeepAlive (clientHandler);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=9 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness']]"
	[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;)V", "")]
	public unsafe ClientOptions (Android.Content.Context context, IO.Prisavio.Client.Domain.Integrator integrator, Android.Content.ComponentName activityToResume, Android.OS.Handler handler, LogOptions logOptions, IFailureHandler failureHandler, IRequestHandler requestHandler, IClientHandler clientHandler, ClientStickiness stickiness) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The same guard as the shorter overloads stops a second Java object from being created
		// for a peer that already has one.
		if (Handle != IntPtr.Zero)
			return;

			  	// Nine slots are used, 9 × 8 = 72 bytes. The ninth descriptor is
			  	// Lio/prisavio/client/ClientStickiness;, a Java object type, so it is passed as a
			  	// handle like the others.
			  	JValue* __args = stackalloc JValue [9];
			__args[0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			__args [4] = new JValue (logOptions);
			__args [5] = new JValue (failureHandler);
			__args [6] = new JValue (requestHandler);
			__args [7] = new JValue (clientHandler);
			// stickiness fills index 8, the last of the nine slots, because JNI arguments are
			// positional.
			__args [8] = new JValue (stickiness);
			if (GetType () != typeof (ClientOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;)V", __args);
				return;
			}

			// The nine-parameter constructor ID is cached separately, looked up through class_ref
			// only while this field is still zero.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_, __args);

			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			GC.KeepAlive (logOptions);
			GC.KeepAlive (failureHandler);
			GC.KeepAlive (requestHandler);
			GC.KeepAlive (clientHandler);
			// stickiness is kept alive last, matching its position as the newest trailing
			// argument.
			GC.KeepAlive (stickiness);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=10 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.prisavio.client.domain.Integrator'] and parameter[3][@type='android.content.ComponentName'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='io.prisavio.client.LogOptions'] and parameter[6][@type='io.prisavio.client.FailureHandler'] and parameter[7][@type='io.prisavio.client.RequestHandler'] and parameter[8][@type='io.prisavio.client.ClientHandler'] and parameter[9][@type='io.prisavio.client.ClientStickiness'] and parameter[10][@type='io.prisavio.client.ClientCompatibility']]"
	[Register (".ctor", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;)V", "")]
	public unsafe ClientOptions (Android.Content.Context context, IO.Prisavio.Client.Domain.Integrator integrator, Android.Content.ComponentName activityToResume, Android.OS.Handler handler, LogOptions logOptions, IFailureHandler failureHandler, IRequestHandler requestHandler, IClientHandler clientHandler, ClientStickiness stickiness, ClientCompatibility compatibility) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// This is the longest overload, with the same early exit when a Java object is already
		// bound to this peer.
		if (Handle != IntPtr.Zero)
			return;

			  	// Ten slots cover the ten descriptors, 10 × 8 = 80 bytes of stack. Every argument
			  	// of the nine-parameter overload keeps its index, and compatibility is appended at
			  	// index 9.
			  	JValue* __args = stackalloc JValue [10];
			__args[0] = new JValue (context);
			__args [1] = new JValue (integrator);
			__args [2] = new JValue (activityToResume);
			__args [3] = new JValue (handler);
			__args [4] = new JValue (logOptions);
			__args [5] = new JValue (failureHandler);
			__args [6] = new JValue (requestHandler);
			__args [7] = new JValue (clientHandler);
			__args [8] = new JValue (stickiness);
			// compatibility maps to the tenth descriptor,
			// Lio/prisavio/client/ClientCompatibility;, which is the last entry in both the slot
			// array and the signature.
			__args [9] = new JValue (compatibility);
			// For a subclass, the full ten-descriptor signature identifies the Java constructor.
			// Any mismatch with the Register attribute or the slot count would make the
			// constructor lookup fail.
			if (GetType () != typeof (ClientOptions)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;)V", __args);
				return;
			}

			// The ten-parameter ID gets its own lazily filled static field, so the cost of
			// GetMethodID is paid only on first use.
			if (id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lio/prisavio/client/domain/Integrator;Landroid/content/ComponentName;Landroid/os/Handler;Lio/prisavio/client/LogOptions;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientHandler;Lio/prisavio/client/ClientStickiness;Lio/prisavio/client/ClientCompatibility;)V");
			// Allocating the object first and attaching its handle before the constructor runs
			// keeps the same order as all the other overloads.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lio_prisavio_client_domain_Integrator_Landroid_content_ComponentName_Landroid_os_Handler_Lio_prisavio_client_LogOptions_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientHandler_Lio_prisavio_client_ClientStickiness_Lio_prisavio_client_ClientCompatibility_, __args);

			GC.KeepAlive (context);
			GC.KeepAlive (integrator);
			GC.KeepAlive (activityToResume);
			GC.KeepAlive (handler);
			GC.KeepAlive (logOptions);
			GC.KeepAlive (failureHandler);
			GC.KeepAlive (requestHandler);
			GC.KeepAlive (clientHandler);
			GC.KeepAlive (stickiness);
			// All ten arguments are kept alive until the JNI calls complete. The order of the
			// KeepAlive calls does not matter, since they all come after the last JNI call.
			GC.KeepAlive (compatibility);
	}
}
