// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='LoginPrisavio']"
namespace IO.Prisavio.Client.Config;

/// <summary>
/// <para>Logs in to Prisavio. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/config/LoginPrisavio
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/config/LoginPrisavio", "", "IO.Prisavio.Client.Config.ILoginPrisavioInvoker")]
public interface ILoginPrisavio : global::IO.Prisavio.Client.IProcessingAction, global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Prisavio.Client.Config.IConfigAction, global::IO.Prisavio.Client.Config.ILoginPrisavioOnCredentials, global::IO.Prisavio.Client.IActionAwaitingCallbackMethod
{

	// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='LoginPrisavio']/method[@name='onCredentials' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='io.prisavio.client.config.LoginPrisavio.State'] and parameter[3][@type='io.prisavio.client.PrisavioKey'] and parameter[4][@type='io.prisavio.client.Action.Callback']]"
	[global::Android.Runtime.Register ("onCredentials", "(Lio/prisavio/client/Request;Lio/prisavio/client/config/LoginPrisavio$State;Lio/prisavio/client/PrisavioKey;Lio/prisavio/client/Action$Callback;)V", "GetOnCredentials_Lio_prisavio_client_Request_Lio_prisavio_client_config_LoginPrisavio_State_Lio_prisavio_client_PrisavioKey_Lio_prisavio_client_Action_Callback_Handler:IO.Prisavio.Client.Config.ILoginPrisavioInvoker, prisavio-client-xamarin")]
	void OnCredentials (global::IO.Prisavio.Client.IRequest? request, global::IO.Prisavio.Client.Config.LoginPrisavioState? state, global::IO.Prisavio.Client.IPrisavioKey? key, global::IO.Prisavio.Client.IActionCallback? callback);

}
