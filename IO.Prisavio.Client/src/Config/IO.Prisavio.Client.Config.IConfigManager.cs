/*
 * Declares the .NET side of a Java configuration manager. Each member's Register attribute ties it
 * to a Java method name and JNI signature, and names the connector on IConfigManagerInvoker that
 * carries calls between Java and .NET. Besides its three own methods, the interface inherits
 * manager, log-provider, request-list and Java iterable contracts and carries the Kotlin
 * mapped-collection marker, so an implementation has to satisfy all of them. RequestFor takes an
 * IConfigAction, whose OnSuccess receives the request and its result.
 */
namespace IO.Prisavio.Client.Config;

/// <summary>
/// <para>Manages Prisavio Client configuration. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/config/ConfigManager
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/config/ConfigManager", "", "IO.Prisavio.Client.Config.IConfigManagerInvoker")]
public interface IConfigManager : global::IO.Prisavio.Client.IManager, global::IO.Prisavio.Client.ILogProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Prisavio.Client.IRequests, global::Java.Lang.IIterable, global::Java.Interop.IJavaPeerable, global::Kotlin.Jvm.Internal.Markers.IKMappedMarker
{

	/// <summary>
	/// Clobber takes a PrisavioCredentials and returns one, as the JNI signature shows. Both are
	/// nullable at this boundary, so callers must handle a null result.
	/// </summary>
	[global::Android.Runtime.Register ("clobber", "(Lio/prisavio/client/domain/PrisavioCredentials;)Lio/prisavio/client/domain/PrisavioCredentials;", "GetClobber_Lio_prisavio_client_domain_PrisavioCredentials_Handler:IO.Prisavio.Client.Config.IConfigManagerInvoker, prisavio-client-xamarin")]
	global::IO.Prisavio.Client.Domain.PrisavioCredentials? Clobber (global::IO.Prisavio.Client.Domain.PrisavioCredentials? credentials);


	/// <summary>
	/// Process is bound to Java process(Request), which returns a Java boolean (Z). The meaning of
	/// true or false is left to the implementation.
	/// </summary>
	[global::Android.Runtime.Register ("process", "(Lio/prisavio/client/Request;)Z", "GetProcess_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.Config.IConfigManagerInvoker, prisavio-client-xamarin")]
	bool Process (global::IO.Prisavio.Client.IRequest? request);


	// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigManager']/method[@name='requestFor' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.config.ConfigAction&lt;?&gt;'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='io.prisavio.client.RequestHandlerOnRequest']]"
	[global::Android.Runtime.Register ("requestFor", "(Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;Lio/prisavio/client/RequestHandlerOnRequest;)Z", "GetRequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lio_prisavio_client_RequestHandlerOnRequest_Handler:IO.Prisavio.Client.Config.IConfigManagerInvoker, prisavio-client-xamarin")]
	bool RequestFor (global::IO.Prisavio.Client.Config.IConfigAction? action, global::Java.Lang.Long? p1, global::IO.Prisavio.Client.IRequestHandlerOnRequest? callback);

}
