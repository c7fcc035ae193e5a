using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// A callback method that waits for the app to answer through an Action.Callback.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Action.AwaitingCallbackMethod']"
	[Register ("io/prisavio/client/Action$AwaitingCallbackMethod", "", "IO.Prisavio.Client.IActionAwaitingCallbackMethodInvoker")]
	public partial interface IActionAwaitingCallbackMethod : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
