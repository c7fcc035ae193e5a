using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// The client's own manager: what Prisavio reported it can do, and whether it is quarantined.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ClientManager']"
	[Register ("io/prisavio/client/ClientManager", "", "IO.Prisavio.Client.IClientManagerInvoker")]
	public partial interface IClientManager : global::IO.Prisavio.Client.IManager, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ClientManager']/method[@name='getCapabilities' and count(parameter)=0]"
		global::IO.Prisavio.Client.ICapabilities? Capabilities {
			[Register ("getCapabilities", "()Lio/prisavio/client/Capabilities;", "GetGetCapabilitiesHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='ClientManager']/method[@name='getQuarantinedUntil' and count(parameter)=0]"
		global::Java.Lang.Long? QuarantinedUntil {
			[Register ("getQuarantinedUntil", "()Ljava/lang/Long;", "GetGetQuarantinedUntilHandler:IO.Prisavio.Client.IClientManagerInvoker, prisavio-client-xamarin")] get;
		}
	}
}
