using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <summary>
	/// Configures Prisavio in the Prisavio app itself, where the merchant chooses the store.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigureAtPrisavio']"
	[Register ("io/prisavio/client/config/ConfigureAtPrisavio", "", "IO.Prisavio.Client.Config.IConfigureAtPrisavioInvoker")]
	public partial interface IConfigureAtPrisavio : global::IO.Prisavio.Client.IMustRemainInBackground, global::IO.Prisavio.Client.IProcessingAction, global::IO.Prisavio.Client.Config.IConfigAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
