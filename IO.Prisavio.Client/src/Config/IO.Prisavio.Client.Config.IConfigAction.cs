// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigAction']"
namespace IO.Prisavio.Client.Config;

/// <summary>
/// <para>Actions related to Prisavios configuration process. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/config/ConfigAction
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/config/ConfigAction", "", "IO.Prisavio.Client.Config.IConfigActionInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
public interface IConfigAction : global::IO.Prisavio.Client.IAction, global::IO.Prisavio.Client.IFailureHandler, global::IO.Prisavio.Client.IFailureHandlerOnFailure, global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigAction']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Request'] and parameter[2][@type='R']]"
	[global::Android.Runtime.Register ("onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.Config.IConfigActionInvoker, prisavio-client-xamarin")]
	void OnSuccess (global::IO.Prisavio.Client.IRequest? request, global::Java.Lang.Object? result);

}
