/*
 * Wraps a single Java method, invoke(), which takes no arguments and returns the default
 * java.util.Currency.
 */
namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>Provides the default currency of operating. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/DefaultCurrency
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/DefaultCurrency", "", "IO.Prisavio.Client.Domain.IDefaultCurrencyInvoker")]
public interface IDefaultCurrency : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// java.util.Currency is the JDK's ISO 4217 currency class. The result can be null at this
	/// boundary.
	/// </summary>
	[global::Android.Runtime.Register ("invoke", "()Ljava/util/Currency;", "GetInvokeHandler:IO.Prisavio.Client.Domain.IDefaultCurrencyInvoker, prisavio-client-xamarin")]
	global::Java.Util.Currency? Invoke ();

}
