using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <summary>
	/// Gets a Prisavio key of a given key type.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='GetPrisavioKey']"
	[Register ("io/prisavio/client/config/GetPrisavioKey", "", "IO.Prisavio.Client.Config.IGetPrisavioKeyInvoker")]
	public partial interface IGetPrisavioKey : global::IO.Prisavio.Client.Config.IConfigAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
