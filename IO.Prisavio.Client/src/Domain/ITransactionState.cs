using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// The state of a transaction (see TransactionStates).
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='TransactionState']"
	[Register ("io/prisavio/client/domain/TransactionState", "", "IO.Prisavio.Client.Domain.ITransactionStateInvoker")]
	public partial interface ITransactionState : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='TransactionState']/method[@name='name' and count(parameter)=0]"
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.Domain.ITransactionStateInvoker, prisavio-client-xamarin")]
		string Name ();
	}
}
