/*
 * Binds the Java callback interface that the client library calls into for capabilities, connect
 * and dispose events. A managed class implementing it is handed to Java, and each Java call
 * reaches it through the connector named in the matching Register attribute. Every method returns
 * void (V), so nothing flows back to Java through a return value.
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

[global::Android.Runtime.Register("io/prisavio/client/ClientHandler", "", "IO.Prisavio.Client.IClientHandlerInvoker")]
public interface IClientHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {

	[global::Android.Runtime.Register ("onCapabilities", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;)V", "GetOnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Handler:IO.Prisavio.Client.IClientHandlerInvoker, prisavio-client-xamarin")]
	void OnCapabilities (IO.Prisavio.Client.IClient client, IO.Prisavio.Client.ICapabilities capabilities);

	/// <summary>
	/// Capabilities and a failure object arrive together. Both are Java references, so either may
	/// be null.
	/// </summary>
	[global::Android.Runtime.Register ("onConnect", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V", "GetOnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_Handler:IO.Prisavio.Client.IClientHandlerInvoker, prisavio-client-xamarin")]
	void OnConnect (IO.Prisavio.Client.IClient client, IO.Prisavio.Client.ICapabilities capabilities, IO.Prisavio.Client.IFailure failure);

	/// <summary>
	/// The Java java.util.List parameter is marshalled into a managed IList&lt;IRequest&gt; before
	/// the implementation sees it.
	/// </summary>
	[global::Android.Runtime.Register ("onDispose", "(Lio/prisavio/client/Client;Ljava/util/List;)V", "GetOnDispose_Lio_prisavio_client_Client_Ljava_util_List_Handler:IO.Prisavio.Client.IClientHandlerInvoker, prisavio-client-xamarin")]
	void OnDispose (IO.Prisavio.Client.IClient client, global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> pending);
}
