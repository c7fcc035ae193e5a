using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// Told when the client connects to Prisavio, learns its capabilities and is disposed.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ConnectionHandler']"
	[Register ("io/prisavio/client/ConnectionHandler", "", "IO.Prisavio.Client.IConnectionHandlerInvoker")]
	public partial interface IConnectionHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ConnectionHandler']/method[@name='onCapabilities' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Client'] and parameter[2][@type='io.prisavio.client.Capabilities']]"
		[Register ("onCapabilities", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;)V", "GetOnCapabilities_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Handler:IO.Prisavio.Client.IConnectionHandlerInvoker, prisavio-client-xamarin")]
		void OnCapabilities (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.ICapabilities capabilities);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ConnectionHandler']/method[@name='onConnect' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Client'] and parameter[2][@type='io.prisavio.client.Capabilities'] and parameter[3][@type='io.prisavio.client.Failure']]"
		[Register ("onConnect", "(Lio/prisavio/client/Client;Lio/prisavio/client/Capabilities;Lio/prisavio/client/Failure;)V", "GetOnConnect_Lio_prisavio_client_Client_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Failure_Handler:IO.Prisavio.Client.IConnectionHandlerInvoker, prisavio-client-xamarin")]
		void OnConnect (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.ICapabilities capabilities, global::IO.Prisavio.Client.IFailure failure);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ConnectionHandler']/method[@name='onDispose' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Client'] and parameter[2][@type='java.util.List&lt;io.prisavio.client.Request&gt;']]"
		[Register ("onDispose", "(Lio/prisavio/client/Client;Ljava/util/List;)V", "GetOnDispose_Lio_prisavio_client_Client_Ljava_util_List_Handler:IO.Prisavio.Client.IConnectionHandlerInvoker, prisavio-client-xamarin")]
		void OnDispose (global::IO.Prisavio.Client.IClient client, global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> pending);
	}
}
