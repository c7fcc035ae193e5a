/*
 * Binds the Java Manager interface, exposing Client, Options, Process and a bound RequestFor
 * through Register attributes handled by IManagerInvoker. The four generic RequestFor default
 * methods adapt .NET-style calls to the bound RequestFor. Each one wraps a plain Action<IRequest>
 * in a RequestForCallback when needed. Each one also boxes a long request code with
 * Java.Lang.Long.ValueOf, or passes null when no code is given. All four constrain A to
 * Java.Lang.Object implementing IAction, so the action can be passed where the bound method
 * expects Java.Lang.Object.
 */
using System;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;

namespace IO.Prisavio.Client {
	[Register ("io/prisavio/client/Manager", "", "IO.Prisavio.Client.IManagerInvoker")]
	[JavaTypeParameters (new string [] { "A extends io.prisavio.client.Action<?>" })]
	public interface IManager : ILogProvider, IJavaObject, IDisposable, IRequests, Java.Lang.IIterable, IJavaPeerable, Kotlin.Jvm.Internal.Markers.IKMappedMarker {
		IClient Client {
			[Register ("getClient", "()Lio/prisavio/client/Client;", "GetGetClientHandler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
			get;
		}

		[Register ("options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/RequestOptions;", "GetOptions_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		IRequestOptions Options (IRequest request);

		[Register ("process", "(Lio/prisavio/client/Request;)Z", "GetProcess_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		bool Process (IRequest request);

		// The request code is a boxed Java Long rather than a primitive, so it can be passed as
		// null.
		[Register ("requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Lio/prisavio/client/RequestHandlerOnRequest;)Z", "GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_Handler:IO.Prisavio.Client.IManagerInvoker, prisavio-client-xamarin")]
		bool RequestFor (Java.Lang.Object action, Java.Lang.Long requestCode, IRequestHandlerOnRequest callback);

		bool RequestFor<A> ([NotNull] A action, [NotNull] Action<IRequest> callback) where A : Java.Lang.Object, IAction
		{
			// When the request code is omitted, null is passed in its place.
			return RequestFor (action, null, new RequestForCallback (callback));
		}
		
		bool RequestFor<A> ([NotNull] A action, long requestCode, [NotNull] Action<IRequest> callback) where A : Java.Lang.Object, IAction
		{
			// ValueOf boxes the primitive, so a code of 42 arrives in Java as a Long holding 42.
			return RequestFor (action, Java.Lang.Long.ValueOf (requestCode), new RequestForCallback (callback));
		}
		
		bool RequestFor<A> ([NotNull] A action, [NotNull] RequestForCallback callback) where A : Java.Lang.Object, IAction
		{
			// The RequestForCallback goes straight through as the IRequestHandlerOnRequest
			// argument, with no further wrapping.
			return RequestFor (action, null, callback);
		}
		
		bool RequestFor<A> ([NotNull] A action, long requestCode, [NotNull] RequestForCallback callback) where A : Java.Lang.Object, IAction
		{
			return RequestFor (action, Java.Lang.Long.ValueOf (requestCode), callback);
		}
	}
}
