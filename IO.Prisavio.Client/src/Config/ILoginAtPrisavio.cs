using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <summary>
	/// Logs in at Prisavio in the Prisavio app itself, where the merchant enters the credentials.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='LoginAtPrisavio']"
	[Register ("io/prisavio/client/config/LoginAtPrisavio", "", "IO.Prisavio.Client.Config.ILoginAtPrisavioInvoker")]
	public partial interface ILoginAtPrisavio : global::IO.Prisavio.Client.IMustRemainInBackground, global::IO.Prisavio.Client.IProcessingAction, global::IO.Prisavio.Client.Config.IConfigAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
