using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// Actions related to transactions; the value they produce is a transaction.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='TransactionAction']"
	[Register ("io/prisavio/client/transaction/TransactionAction", "", "IO.Prisavio.Client.Transaction.ITransactionActionInvoker")]
	public partial interface ITransactionAction : global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='TransactionAction']/method[@name='onSuccess' and count(parameter)=2]"
		[Register ("onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.Transaction.ITransactionActionInvoker, prisavio-client-xamarin")]
		void OnSuccess (global::IO.Prisavio.Client.IRequest? request, global::Java.Lang.Object? result);
	}
}
