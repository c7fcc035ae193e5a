using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <summary>
	/// Gets the stores of the merchant, optionally filtered by a query or by whether they are linked.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='GetStores']"
	[Register ("io/prisavio/client/config/GetStores", "", "IO.Prisavio.Client.Config.IGetStoresInvoker")]
	public partial interface IGetStores : global::IO.Prisavio.Client.Config.IConfigAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
