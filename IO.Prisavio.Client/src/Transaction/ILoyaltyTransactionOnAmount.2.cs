/*
 * Exposes a Java interface to .NET code: the Register attribute maps it to its Java type name and
 * names an invoker type that wraps Java-side instances. It also joins the action-awaiting-callback
 * and callback-method interfaces.
 */
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction
{
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/LoyaltyTransactionOnAmount", "", "IO.Prisavio.Client.Transaction.ILoyaltyTransactionOnAmountInvoker")]
	public interface ILoyaltyTransactionOnAmount : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Prisavio.Client.IActionAwaitingCallbackMethod, global::IO.Prisavio.Client.ICallbackMethod
	{
		/// <summary>
		/// In the JNI signature, the method takes a Request, a LoyaltyToken and an Action$Callback
		/// and returns void (V); the connector string names the handler method on the invoker type.
		/// </summary>
		[global::Android.Runtime.Register ("onAmount", "(Lio/prisavio/client/Request;Lio/prisavio/client/domain/LoyaltyToken;Lio/prisavio/client/Action$Callback;)V", "GetOnAmount_Lio_prisavio_client_Request_Lio_prisavio_client_domain_LoyaltyToken_Lio_prisavio_client_Action_Callback_Handler:IO.Prisavio.Client.Transaction.ILoyaltyTransactionOnAmountInvoker, prisavio-client-xamarin")]
		void OnAmount(global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.Domain.ILoyaltyToken loyaltyToken, global::IO.Prisavio.Client.IActionCallback callback);
	}
}
