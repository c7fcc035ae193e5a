using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// A card transaction processed by Prisavio: its request, store, terminal, amount, card and receipt.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']"
	[Register ("io/prisavio/client/domain/Transaction", "", "IO.Prisavio.Client.Domain.ITransactionInvoker")]
	public partial interface ITransaction : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getAid' and count(parameter)=0]"
		global::IO.Prisavio.Client.Domain.IAid? Aid {
			[Register ("getAid", "()Lio/prisavio/client/domain/Aid;", "GetAidHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getAmount' and count(parameter)=0]"
		global::IO.Prisavio.Client.Domain.Amount? Amount {
			[Register ("getAmount", "()Lio/prisavio/client/domain/Amount;", "GetAmountHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getPartialPan' and count(parameter)=0]"
		string? PartialPan {
			[Register ("getPartialPan", "()Ljava/lang/String;", "GetPartialPanHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getReceipt' and count(parameter)=0]"
		global::IO.Prisavio.Client.Domain.IReceipt? Receipt {
			[Register ("getReceipt", "()Lio/prisavio/client/domain/Receipt;", "GetReceiptHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getRequestId' and count(parameter)=0]"
		string? RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetRequestIdHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getState' and count(parameter)=0]"
		global::IO.Prisavio.Client.Domain.ITransactionState? State {
			[Register ("getState", "()Lio/prisavio/client/domain/TransactionState;", "GetStateHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getStoreId' and count(parameter)=0]"
		long StoreId {
			[Register ("getStoreId", "()J", "GetStoreIdHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Transaction']/method[@name='getTerminalId' and count(parameter)=0]"
		string? TerminalId {
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetTerminalIdHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}
	}
}
