/*
 * Exposes the Java payment-transaction interface to .NET, bound through its Register attribute to
 * the Java type and an invoker class. Beyond the marker, action and failure-handler interfaces it
 * inherits, it adds only a read-only Amount.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client.Domain;

namespace IO.Prisavio.Client.Transaction
{
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/PaymentTransaction", "", "IO.Prisavio.Client.Transaction.IPaymentTransactionInvoker")]
	public interface IPaymentTransaction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Prisavio.Client.IMustRemainInBackground, global::IO.Prisavio.Client.IProcessingAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.Transaction.ITransactionAction, global::IO.Prisavio.Client.ICallbackMethod
	{
		global::IO.Prisavio.Client.Domain.Amount Amount {
			// The getter binds to Java getAmount, which takes no arguments and returns a domain
			// Amount.
			[global::Android.Runtime.Register ("getAmount", "()Lio/prisavio/client/domain/Amount;", "GetGetAmountHandler:IO.Prisavio.Client.Transaction.IPaymentTransactionInvoker, prisavio-client-xamarin")] get;
		}
	}
}
