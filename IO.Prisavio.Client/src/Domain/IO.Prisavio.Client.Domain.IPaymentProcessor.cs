/*
 * Binds a Java type that exposes an Unknown flag, a Name() method and toString(). IPrisavioKeyType
 * has the same three members.
 */
namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>Payment processor provider. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/PaymentProcessor
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/PaymentProcessor", "", "IO.Prisavio.Client.Domain.IPaymentProcessorInvoker")]
public interface IPaymentProcessor : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Unknown is read from the Java getter getUnknown, a boolean (Z).
	/// </summary>
	bool Unknown {
		[global::Android.Runtime.Register ("getUnknown", "()Z", "GetGetUnknownHandler:IO.Prisavio.Client.Domain.IPaymentProcessorInvoker, prisavio-client-xamarin")]
		get;
	}


	/// <summary>
	/// The Java method is looked up by the exact name Name, with a capital N, not as a getName
	/// getter. For that reason it is bound as a method rather than a property.
	/// </summary>
	[global::Android.Runtime.Register ("Name", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.Domain.IPaymentProcessorInvoker, prisavio-client-xamarin")]
	string? Name ();


	/// <summary>
	/// Bound to Java toString(). The result is nullable here.
	/// </summary>
	[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:IO.Prisavio.Client.Domain.IPaymentProcessorInvoker, prisavio-client-xamarin")]
	string? ToString ();

}
