namespace IO.Prisavio.Client;

/// <java-name>
/// io/prisavio/client/PrisavioOnTargets
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/PrisavioOnTargets", "", "IO.Prisavio.Client.IPrisavioOnTargetsInvoker")]
public interface IPrisavioOnTargets : global::IO.Prisavio.Client.ICallbackMethod, global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='PrisavioOnTargets']/method[@name='onTargets' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Map&lt;java.lang.String, io.prisavio.client.domain.PrisavioTarget&gt;'] and parameter[3][@type='io.prisavio.client.PrisavioOnTargetsCallback']]"
	[global::Android.Runtime.Register ("onTargets", "(Landroid/content/Context;Ljava/util/Map;Lio/prisavio/client/PrisavioOnTargetsCallback;)V", "GetOnTargets_Landroid_content_Context_Ljava_util_Map_Lio_prisavio_client_PrisavioOnTargetsCallback_Handler:IO.Prisavio.Client.IPrisavioOnTargetsInvoker, prisavio-client-xamarin")]
	void OnTargets (global::Android.Content.Context? context, global::System.Collections.Generic.IDictionary<string, global::IO.Prisavio.Client.Domain.PrisavioTarget>? targets, global::IO.Prisavio.Client.IPrisavioOnTargetsCallback? callback);

}
