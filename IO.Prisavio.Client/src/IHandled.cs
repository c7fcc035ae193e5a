using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// Something whose callbacks are run on a handler (see ClientOptions.Handler).
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Handled']"
	[Register ("io/prisavio/client/Handled", "", "IO.Prisavio.Client.IHandledInvoker")]
	public partial interface IHandled : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
