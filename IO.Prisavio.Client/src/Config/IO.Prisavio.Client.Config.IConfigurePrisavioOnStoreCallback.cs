// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigurePrisavioOnStoreCallback']"
namespace IO.Prisavio.Client.Config;

/// <summary>
/// <para>Callback with acquirer store identifier. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/config/ConfigurePrisavioOnStoreCallback
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/config/ConfigurePrisavioOnStoreCallback", "", "IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallbackInvoker")]
public interface IConfigurePrisavioOnStoreCallback : global::IO.Prisavio.Client.IActionChunkableCallback, global::IO.Prisavio.Client.IActionCallback, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Prisavio.Client.IChunkable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigurePrisavioOnStoreCallback']/method[@name='invoke' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("invoke", "(Lio/prisavio/client/Request;Ljava/lang/String;)Z", "GetInvoke_Lio_prisavio_client_Request_Ljava_lang_String_Handler:IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallbackInvoker, prisavio-client-xamarin")]
	bool Invoke (global::IO.Prisavio.Client.IRequest? request, string? acquirerStoreId);

}
