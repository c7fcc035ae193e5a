namespace IO.Prisavio.Client;

/// <summary>
/// <para>A callback with the client options for the targets. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/PrisavioOnTargetsCallback
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/PrisavioOnTargetsCallback", "", "IO.Prisavio.Client.IPrisavioOnTargetsCallbackInvoker")]
public interface IPrisavioOnTargetsCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// The single invoke method matches a Kotlin function-type callback that hands back
	/// ClientOptions and returns void ("V").
	/// </summary>
	[global::Android.Runtime.Register ("invoke", "(Lio/prisavio/client/ClientOptions;)V", "GetInvoke_Lio_prisavio_client_ClientOptions_Handler:IO.Prisavio.Client.IPrisavioOnTargetsCallbackInvoker, prisavio-client-xamarin")]
	void Invoke (global::IO.Prisavio.Client.ClientOptions? options);

}
