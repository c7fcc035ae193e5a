/*
 * Binds the single-method Java interface onRequestOptions(Request, RequestOptions), which returns
 * void. IRequestHandler lists it as a base and redeclares the method with new.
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

[Android.Runtime.Register("io/prisavio/client/RequestHandlerOnRequestOptions", "", "IO.Prisavio.Client.IRequestHandlerOnRequestOptionsInvoker")]
public interface IRequestHandlerOnRequestOptions : global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// Both arguments are Java references marshalled to the IRequest and IRequestOptions bindings,
	/// and the connector is on IRequestHandlerOnRequestOptionsInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("onRequestOptions", "(Lio/prisavio/client/Request;Lio/prisavio/client/RequestOptions;)V", "GetOnRequestOptions_Lio_prisavio_client_Request_Lio_prisavio_client_RequestOptions_Handler:IO.Prisavio.Client.IRequestHandlerOnRequestOptionsInvoker, prisavio-client-xamarin")]
	void OnRequestOptions (IO.Prisavio.Client.IRequest request, IO.Prisavio.Client.IRequestOptions options);
}
