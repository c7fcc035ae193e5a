using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// The type of a transaction (see TransactionTypes).
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='TransactionType']"
	[Register ("io/prisavio/client/domain/TransactionType", "", "IO.Prisavio.Client.Domain.ITransactionTypeInvoker")]
	public partial interface ITransactionType : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
