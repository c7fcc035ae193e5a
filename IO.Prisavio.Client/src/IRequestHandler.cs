/*
 * Binds a Java request callback that extends IRequestHandlerOnRequest and
 * IRequestHandlerOnRequestOptions and adds abort, processing, complete and final notifications.
 * Java calls each method through IRequestHandlerInvoker. All of them return void (V), so the
 * handler reports nothing back through return values.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;
using Void = Java.Lang.Void;

namespace IO.Prisavio.Client;

[Android.Runtime.Register("io/prisavio/client/RequestHandler", "", "IO.Prisavio.Client.IRequestHandlerInvoker")]
public interface IRequestHandler : global::IO.Prisavio.Client.IRequestHandlerOnRequest, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable, IRequestHandlerOnRequestOptions {

	/// <summary>
	/// OnAbort passes a primitive aborted flag alongside a Failure reference. The flag is always
	/// true or false, while the failure may be null.
	/// </summary>
	[global::Android.Runtime.Register ("onAbort", "(Lio/prisavio/client/Request;ZLio/prisavio/client/Failure;)V", "GetOnAbort_Lio_prisavio_client_Request_ZLio_prisavio_client_Failure_Handler:IO.Prisavio.Client.IRequestHandlerInvoker, prisavio-client-xamarin")]
	void OnAbort (IO.Prisavio.Client.IRequest request, bool aborted, IO.Prisavio.Client.IFailure failure);

	/// <summary>
	/// OnComplete carries the Obsolete attribute. OnFinal has the same Java parameter list
	/// (Manager, Long, Request, Object), so an implementation can share one body between them.
	/// </summary>
	[global::Android.Runtime.Register ("onComplete", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnComplete_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.IRequestHandlerInvoker, prisavio-client-xamarin")]
	[global::System.Obsolete ("deprecated")]
	void OnComplete (IO.Prisavio.Client.IManager manager, global::Java.Lang.Long p1, IO.Prisavio.Client.IRequest request, global::Java.Lang.Object produced);

	/// <summary>
	/// p1 is a boxed java.lang.Long and may be null, and produced is the erased result typed as
	/// Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("onFinal", "(Lio/prisavio/client/Manager;Ljava/lang/Long;Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnFinal_Lio_prisavio_client_Manager_Ljava_lang_Long_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.IRequestHandlerInvoker, prisavio-client-xamarin")]
	void OnFinal (IO.Prisavio.Client.IManager manager, global::Java.Lang.Long p1, IO.Prisavio.Client.IRequest request, global::Java.Lang.Object produced);

	[global::Android.Runtime.Register ("onProcessing", "(Lio/prisavio/client/Request;Ljava/lang/String;)V", "GetOnProcessing_Lio_prisavio_client_Request_Ljava_lang_String_Handler:IO.Prisavio.Client.IRequestHandlerInvoker, prisavio-client-xamarin")]
	void OnProcessing (IO.Prisavio.Client.IRequest request, string update);

	/// <summary>
	/// new redeclares OnRequest and OnRequestOptions from the base interfaces with connectors on
	/// IRequestHandlerInvoker. One implementing method satisfies both declarations.
	/// </summary>
	[global::Android.Runtime.Register ("onRequest", "(Lio/prisavio/client/Request;)V", "GetOnRequest_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IRequestHandlerInvoker, prisavio-client-xamarin")]
	new void OnRequest (IO.Prisavio.Client.IRequest request);

	[global::Android.Runtime.Register ("onRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V", "GetOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler:IO.Prisavio.Client.IRequestHandlerInvoker, prisavio-client-xamarin")]
	new void OnRequestOptions (IO.Prisavio.Client.IRequest request, IO.Prisavio.Client.IRequestOptions options);
}
