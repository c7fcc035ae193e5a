using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <summary>
	/// Gets one store of the merchant, by acquirer store id or by store id.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='GetStore']"
	[Register ("io/prisavio/client/config/GetStore", "", "IO.Prisavio.Client.Config.IGetStoreInvoker")]
	public partial interface IGetStore : global::IO.Prisavio.Client.Config.IConfigAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
