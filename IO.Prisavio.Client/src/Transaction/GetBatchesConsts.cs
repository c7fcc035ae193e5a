/*
 * Marks GetBatchesConsts, registered to the same Java class as GetBatches, obsolete with error
 * set, so any use fails to compile; its private constructor blocks instances and subclasses.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {
	[global::System.Obsolete ("Use the 'GetBatches' type. This type will be removed in a future release.", true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']"
	[Register ("io/prisavio/client/transaction/GetBatches", DoNotGenerateAcw=true)]
	public abstract class GetBatchesConsts : global::IO.Prisavio.Client.Transaction.GetBatches {
		private GetBatchesConsts ()
		{
		}
	}
}
