using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Meta {

	/// <summary>
	/// One recorded callback: when it was created, recorded and resumed, on which thread, how long it
	/// took and whether it went over its limit.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']"
	[Register ("io/prisavio/client/meta/CallbackStat", "", "IO.Prisavio.Client.Meta.ICallbackStatInvoker")]
	public partial interface ICallbackStat : global::IO.Prisavio.Client.IOutput, global::Java.Lang.IComparable, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getCreated' and count(parameter)=0]"
		long Created {
			[Register ("getCreated", "()J", "GetCreatedHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getId' and count(parameter)=0]"
		int Id {
			[Register ("getId", "()I", "GetIdHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getName' and count(parameter)=0]"
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getRecorded' and count(parameter)=0]"
		long Recorded {
			[Register ("getRecorded", "()J", "GetRecordedHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getResumed' and count(parameter)=0]"
		global::Java.Lang.Boolean? Resumed {
			[Register ("getResumed", "()Ljava/lang/Boolean;", "GetResumedHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getThread' and count(parameter)=0]"
		global::IO.Prisavio.Client.Meta.ICallbackStatThread Thread {
			[Register ("getThread", "()Lio/prisavio/client/meta/CallbackStat$Thread;", "GetThreadHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getThrowable' and count(parameter)=0]"
		global::Java.Lang.Throwable? Throwable {
			[Register ("getThrowable", "()Ljava/lang/Throwable;", "GetThrowableHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getTime' and count(parameter)=0]"
		long Time {
			[Register ("getTime", "()J", "GetTimeHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStat']/method[@name='getWarn' and count(parameter)=0]"
		bool Warn {
			[Register ("getWarn", "()Z", "GetWarnHandler:IO.Prisavio.Client.Meta.ICallbackStatInvoker, prisavio-client-xamarin")] get;
		}
	}
}
