/*
 * Exposes the Java refund-transaction interface to .NET, bound by Register to its Java type and an
 * invoker class. It inherits the same action, failure-handler and callback interfaces as payments
 * and adds only a read-only Amount.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Transaction
{
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/RefundTransaction", "", "IO.Prisavio.Client.Transaction.IRefundTransactionInvoker")]
	public interface IRefundTransaction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Prisavio.Client.IMustRemainInBackground, global::IO.Prisavio.Client.IProcessingAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.Transaction.ITransactionAction, global::IO.Prisavio.Client.ICallbackMethod
	{
		global::IO.Prisavio.Client.Domain.Amount Amount {
			// Binds to Java getAmount, a no-argument method returning a domain Amount, through
			// this type's own invoker handler.
			[global::Android.Runtime.Register ("getAmount", "()Lio/prisavio/client/domain/Amount;", "GetGetAmountHandler:IO.Prisavio.Client.Transaction.IRefundTransactionInvoker, prisavio-client-xamarin")] get;
		}
	}
}
