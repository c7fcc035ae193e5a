using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain {

	/// <summary>
	/// A card application (EMV AID) with its card scheme and name.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Aid']"
	[Register ("io/prisavio/client/domain/Aid", "", "IO.Prisavio.Client.Domain.IAidInvoker")]
	public partial interface IAid : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Aid']/method[@name='getAid' and count(parameter)=0]"
		string Aid {
			[Register ("getAid", "()Ljava/lang/String;", "GetAidHandler:IO.Prisavio.Client.Domain.IAidInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Aid']/method[@name='getName' and count(parameter)=0]"
		string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.Domain.IAidInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/interface[@name='Aid']/method[@name='getScheme' and count(parameter)=0]"
		string? Scheme {
			[Register ("getScheme", "()Ljava/lang/String;", "GetSchemeHandler:IO.Prisavio.Client.Domain.IAidInvoker, prisavio-client-xamarin")] get;
		}
	}
}
