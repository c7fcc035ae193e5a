// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigurePrisavioOnStore']"
namespace IO.Prisavio.Client.Config;

/// <summary>
/// <para>Selects store by acquirer store identifier. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/config/ConfigurePrisavioOnStore
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/config/ConfigurePrisavioOnStore", "", "IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreInvoker")]
public interface IConfigurePrisavioOnStore : global::IO.Prisavio.Client.IActionAwaitingCallbackMethod, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigurePrisavioOnStore']/method[@name='onStore' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='java.util.List&lt;? extends io.prisavio.client.domain.Store&gt;'] and parameter[3][@type='io.prisavio.client.config.ConfigurePrisavioOnStoreCallback']]"
	[global::Android.Runtime.Register ("onStore", "(Lio/prisavio/client/Request;Ljava/util/List;Lio/prisavio/client/config/ConfigurePrisavioOnStoreCallback;)V", "GetOnStore_Lio_prisavio_client_Request_Ljava_util_List_Lio_prisavio_client_config_ConfigurePrisavioOnStoreCallback_Handler:IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreInvoker, prisavio-client-xamarin")]
	void OnStore (global::IO.Prisavio.Client.IRequest? request, global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Domain.IStore>? stores, global::IO.Prisavio.Client.Config.IConfigurePrisavioOnStoreCallback? callback);

}
