using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <summary>
	/// Gets runtime information of the Prisavio app.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='GetRuntime']"
	[Register ("io/prisavio/client/config/GetRuntime", "", "IO.Prisavio.Client.Config.IGetRuntimeInvoker")]
	public partial interface IGetRuntime : global::IO.Prisavio.Client.Config.IConfigAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
