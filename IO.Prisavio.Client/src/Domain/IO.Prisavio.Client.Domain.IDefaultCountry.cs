/*
 * Wraps a single Java method, invoke(), which takes no arguments and returns a Country. The
 * Invoker type named in the attribute carries calls between Java and .NET.
 */
namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>Provides the default country of operating. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/DefaultCountry
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/DefaultCountry", "", "IO.Prisavio.Client.Domain.IDefaultCountryInvoker")]
public interface IDefaultCountry : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// The returned Country is nullable, so callers must handle null.
	/// </summary>
	[global::Android.Runtime.Register ("invoke", "()Lio/prisavio/client/domain/Country;", "GetInvokeHandler:IO.Prisavio.Client.Domain.IDefaultCountryInvoker, prisavio-client-xamarin")]
	global::IO.Prisavio.Client.Domain.Country? Invoke ();

}
