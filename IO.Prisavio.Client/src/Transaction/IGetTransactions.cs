using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// Gets the transactions of a batch and/or of an origin.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='GetTransactions']"
	[Register ("io/prisavio/client/transaction/GetTransactions", "", "IO.Prisavio.Client.Transaction.IGetTransactionsInvoker")]
	public partial interface IGetTransactions : global::IO.Prisavio.Client.Transaction.ITransactionAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
