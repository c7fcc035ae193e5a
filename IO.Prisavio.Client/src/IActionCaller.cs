using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// The static caller of an action type: creates the request for it on a manager.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Action.Caller']"
	[Register ("io/prisavio/client/Action$Caller", "", "IO.Prisavio.Client.IActionCallerInvoker")]
	public partial interface IActionCaller : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
