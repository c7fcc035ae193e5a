using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// The receipt of a transaction, formatted as text.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Receipt']"
	[Register ("io/prisavio/client/domain/Receipt", "", "IO.Prisavio.Client.Domain.IReceiptInvoker")]
	public partial interface IReceipt : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Receipt']/method[@name='getRequestId' and count(parameter)=0]"
		string? RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetRequestIdHandler:IO.Prisavio.Client.Domain.IReceiptInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Receipt']/method[@name='format' and count(parameter)=0]"
		[Register ("format", "()Ljava/lang/String;", "GetFormatHandler:IO.Prisavio.Client.Domain.IReceiptInvoker, prisavio-client-xamarin")]
		string Format ();
	}
}
