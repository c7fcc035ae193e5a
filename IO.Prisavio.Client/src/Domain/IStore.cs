using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// A store of the merchant that Prisavio is configured for.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Store']"
	[Register ("io/prisavio/client/domain/Store", "", "IO.Prisavio.Client.Domain.IStoreInvoker")]
	public partial interface IStore : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
