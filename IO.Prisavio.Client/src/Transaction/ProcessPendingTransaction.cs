using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {
	/// <summary>
	/// Static members of the ProcessPendingTransaction action type (the Java interface's static side).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='ProcessPendingTransaction']"
	[Register ("io/prisavio/client/transaction/ProcessPendingTransaction", DoNotGenerateAcw=true)]
	public abstract class ProcessPendingTransaction : global::Java.Lang.Object {
		internal ProcessPendingTransaction () {}
	}
}
