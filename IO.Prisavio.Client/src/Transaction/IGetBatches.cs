using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// Gets the batches of transactions.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='GetBatches']"
	[Register ("io/prisavio/client/transaction/GetBatches", "", "IO.Prisavio.Client.Transaction.IGetBatchesInvoker")]
	public partial interface IGetBatches : global::IO.Prisavio.Client.Transaction.ITransactionAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
