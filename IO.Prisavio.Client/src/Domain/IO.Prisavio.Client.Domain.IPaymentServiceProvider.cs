/*
 * Describes the provider returned by ICardToken.Provider through two nullable string properties,
 * each read through a Java getter.
 */
namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>Payment service provider used for digitization. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/PaymentServiceProvider
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/PaymentServiceProvider", "", "IO.Prisavio.Client.Domain.IPaymentServiceProviderInvoker")]
public interface IPaymentServiceProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Id is read through getId.
	/// </summary>
	string? Id {
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:IO.Prisavio.Client.Domain.IPaymentServiceProviderInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// Unlike Name on IPaymentProcessor, Name here is a property bound to the conventional getter
	/// getName.
	/// </summary>
	string? Name {
		[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:IO.Prisavio.Client.Domain.IPaymentServiceProviderInvoker, prisavio-client-xamarin")]
		get;
	}

}
