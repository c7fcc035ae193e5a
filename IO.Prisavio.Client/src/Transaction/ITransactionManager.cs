using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// The manager through which transaction actions are requested.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='TransactionManager']"
	[Register ("io/prisavio/client/transaction/TransactionManager", "", "IO.Prisavio.Client.Transaction.ITransactionManagerInvoker")]
	public partial interface ITransactionManager : global::IO.Prisavio.Client.IManager, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
