/*
 * Binds a Java collection of requests that is iterable and also answers lookups, either for every
 * requested or processed entry as a list or for one entry by request id. It carries Kotlin's
 * IKMappedMarker and IJavaPeerable. Its Processing flag is a primitive boolean.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/Requests", "", "IO.Prisavio.Client.IRequestsInvoker")]
public interface IRequests : global::Java.Lang.IIterable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker {
	bool Processing {
		[global::Android.Runtime.Register ("getProcessing", "()Z", "GetGetProcessingHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// new hides IIterable.Iterator with a connector on IRequestsInvoker. It yields a raw
	/// Java.Util.IIterator whose items are Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
	new global::Java.Util.IIterator Iterator ();

	/// <summary>
	/// Processed and Requested each form an overload pair told apart by JNI signature. With no
	/// argument they return a java.util.List marshalled to a managed IList. With a string request
	/// id they return a single item.
	/// </summary>
	[global::Android.Runtime.Register ("processed", "()Ljava/util/List;", "GetProcessedHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
	global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed> Processed ();

	[global::Android.Runtime.Register ("processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;", "GetProcessed_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
	global::IO.Prisavio.Client.IProcessed Processed (string requestId);

	[global::Android.Runtime.Register ("requested", "()Ljava/util/List;", "GetRequestedHandler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
	global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> Requested ();

	[global::Android.Runtime.Register ("requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;", "GetRequested_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestsInvoker, prisavio-client-xamarin")]
	global::IO.Prisavio.Client.IRequest Requested (string requestId);
}
