using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// A method of an action that Prisavio calls back on the app's side.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Action.CallbackMethod']"
	[Register ("io/prisavio/client/Action$CallbackMethod", "", "IO.Prisavio.Client.ICallbackMethodInvoker")]
	public partial interface ICallbackMethod : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
