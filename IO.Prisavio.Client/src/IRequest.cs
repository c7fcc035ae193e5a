using System;
using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// A request made to Prisavio for an action: created by a manager's RequestFor, then processed.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Request']"
	[Register ("io/prisavio/client/Request", "", "IO.Prisavio.Client.IRequestInvoker")]
	public partial interface IRequest : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Request']/method[@name='getId' and count(parameter)=0]"
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:IO.Prisavio.Client.IRequestInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Request']/method[@name='getOptions' and count(parameter)=0]"
		global::IO.Prisavio.Client.IRequestOptions Options {
			[Register ("getOptions", "()Lio/prisavio/client/RequestOptions;", "GetGetOptionsHandler:IO.Prisavio.Client.IRequestInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Request']/method[@name='getState' and count(parameter)=0]"
		global::IO.Prisavio.Client.RequestState State {
			[Register ("getState", "()Lio/prisavio/client/RequestState;", "GetGetStateHandler:IO.Prisavio.Client.IRequestInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/interface[@name='Request']/method[@name='process' and count(parameter)=0]"
		[Register ("process", "()Z", "GetProcessHandler:IO.Prisavio.Client.IRequestInvoker, prisavio-client-xamarin")]
		bool Process ();
	}
}
