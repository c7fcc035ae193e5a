using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// Identifies a receipt.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='ReceiptId']"
	[Register ("io/prisavio/client/domain/ReceiptId", "", "IO.Prisavio.Client.Domain.IReceiptIdInvoker")]
	public partial interface IReceiptId : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
