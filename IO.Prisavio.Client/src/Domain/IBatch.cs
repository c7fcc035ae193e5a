using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// A batch of transactions.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Batch']"
	[Register ("io/prisavio/client/domain/Batch", "", "IO.Prisavio.Client.Domain.IBatchInvoker")]
	public partial interface IBatch : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
