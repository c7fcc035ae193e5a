using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	/// <summary>
	/// The options of a transaction request: which receipt is made, and in which locale the card holder
	/// is addressed.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='TransactionRequestOptions']"
	[Register ("io/prisavio/client/transaction/TransactionRequestOptions", "", "IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker")]
	public partial interface ITransactionRequestOptions : global::IO.Prisavio.Client.IRequestOptions, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='TransactionRequestOptions']/method[@name='getCardHolderLocale' and count(parameter)=0]"
		global::Java.Util.Locale? CardHolderLocale {
			[Register ("getCardHolderLocale", "()Ljava/util/Locale;", "GetCardHolderLocaleHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
			[Register ("setCardHolderLocale", "(Ljava/util/Locale;)V", "GetSetCardHolderLocale_Ljava_util_Locale_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.transaction']/interface[@name='TransactionRequestOptions']/method[@name='getReceipt' and count(parameter)=0]"
		global::IO.Prisavio.Client.Tier? Receipt {
			[Register ("getReceipt", "()Lio/prisavio/client/Tier;", "GetReceiptHandler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] get;
			[Register ("setReceipt", "(Lio/prisavio/client/Tier;)V", "GetSetReceipt_Lio_prisavio_client_Tier_Handler:IO.Prisavio.Client.Transaction.ITransactionRequestOptionsInvoker, prisavio-client-xamarin")] set;
		}
	}
}
