using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// The acquirer that processes the card payments of the merchant.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Acquirer']"
	[Register ("io/prisavio/client/domain/Acquirer", "", "IO.Prisavio.Client.Domain.IAcquirerInvoker")]
	public partial interface IAcquirer : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
