// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='LoginPrisavioOnCredentials']"
namespace IO.Prisavio.Client.Config;

/// <summary>
/// <para>Provides the client key for login. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/config/LoginPrisavioOnCredentials
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/config/LoginPrisavioOnCredentials", "", "IO.Prisavio.Client.Config.ILoginPrisavioOnCredentialsInvoker")]
public interface ILoginPrisavioOnCredentials : global::IO.Prisavio.Client.IActionAwaitingCallbackMethod, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='LoginPrisavioOnCredentials']/method[@name='onCredentials' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='io.prisavio.client.config.LoginPrisavio.State'] and parameter[3][@type='io.prisavio.client.PrisavioKey'] and parameter[4][@type='io.prisavio.client.Action.Callback']]"
	[global::Android.Runtime.Register ("onCredentials", "(Lio/prisavio/client/Request;Lio/prisavio/client/config/LoginPrisavio$State;Lio/prisavio/client/PrisavioKey;Lio/prisavio/client/Action$Callback;)V", "GetOnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_Handler:IO.Prisavio.Client.Config.ILoginPrisavioOnCredentialsInvoker, prisavio-client-xamarin")]
	void OnCredentials (global::IO.Prisavio.Client.IRequest? request, global::IO.Prisavio.Client.Config.LoginPrisavioState? state, global::IO.Prisavio.Client.IPrisavioKey? key, global::IO.Prisavio.Client.IActionCallback? callback);

}
