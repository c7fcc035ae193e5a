/*
 * Points callers to ProcessPendingTransaction: Obsolete with true makes any use a compile error,
 * and the private constructor prevents subclassing.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {

	[global::Android.Runtime.Register ("io/prisavio/client/transaction/ProcessPendingTransaction", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ProcessPendingTransaction' type. This type will be removed in a future release.", true)]
	public abstract class ProcessPendingTransactionConsts : global::IO.Prisavio.Client.Transaction.ProcessPendingTransaction {

		private ProcessPendingTransactionConsts () : base ()
		{
		}
	}
}
