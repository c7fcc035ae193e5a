/*
 * Binds the single-method Java interface onRequest(Request), which returns void. IRequestHandler
 * extends it and redeclares OnRequest with new.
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

[Android.Runtime.Register("io/prisavio/client/RequestHandlerOnRequest", "", "IO.Prisavio.Client.IRequestHandlerOnRequestInvoker")]
public interface IRequestHandlerOnRequest : global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// The connector names IRequestHandlerOnRequestInvoker, which is where a Java call through this
	/// narrower interface is routed.
	/// </summary>
	[global::Android.Runtime.Register ("onRequest", "(Lio/prisavio/client/Request;)V", "GetOnRequest_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IRequestHandlerOnRequestInvoker, prisavio-client-xamarin")]
	void OnRequest (IO.Prisavio.Client.IRequest request);
}
