using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// Gets the receipt of a transaction by the id of the request that made it.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='GetReceipt']"
	[Register ("io/prisavio/client/transaction/GetReceipt", "", "IO.Prisavio.Client.Transaction.IGetReceiptInvoker")]
	public partial interface IGetReceipt : global::IO.Prisavio.Client.Transaction.ITransactionAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='GetReceipt']/method[@name='getRequestId' and count(parameter)=0]"
		string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetRequestIdHandler:IO.Prisavio.Client.Transaction.IGetReceiptInvoker, prisavio-client-xamarin")] get;
		}
	}
}
