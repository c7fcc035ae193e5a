using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// Cancels a transaction.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='CancellationTransaction']"
	[Register ("io/prisavio/client/transaction/CancellationTransaction", "", "IO.Prisavio.Client.Transaction.ICancellationTransactionInvoker")]
	public partial interface ICancellationTransaction : global::IO.Prisavio.Client.Transaction.ITransactionAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
