using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// Processes a transaction that is still pending.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='ProcessPendingTransaction']"
	[Register ("io/prisavio/client/transaction/ProcessPendingTransaction", "", "IO.Prisavio.Client.Transaction.IProcessPendingTransactionInvoker")]
	public partial interface IProcessPendingTransaction : global::IO.Prisavio.Client.IMustRemainInBackground, global::IO.Prisavio.Client.IProcessingAction, global::IO.Prisavio.Client.Transaction.ITransactionAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
