using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Meta {

	/// <summary>
	/// Statistics of the callbacks of one request: count, sum, minimum, maximum and average time, the
	/// threads they ran on, and the callbacks themselves by callback id.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']"
	[Register ("io/prisavio/client/meta/CallbackStats", "", "IO.Prisavio.Client.Meta.ICallbackStatsInvoker")]
	public partial interface ICallbackStats : global::IO.Prisavio.Client.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getAvg' and count(parameter)=0]"
		double Avg {
			[Register ("getAvg", "()D", "GetAvgHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getCount' and count(parameter)=0]"
		int Count {
			[Register ("getCount", "()I", "GetCountHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getLimit' and count(parameter)=0]"
		long Limit {
			[Register ("getLimit", "()J", "GetLimitHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getMax' and count(parameter)=0]"
		long Max {
			[Register ("getMax", "()J", "GetMaxHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getMin' and count(parameter)=0]"
		long Min {
			[Register ("getMin", "()J", "GetMinHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getName' and count(parameter)=0]"
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getRequestId' and count(parameter)=0]"
		string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetRequestIdHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getSum' and count(parameter)=0]"
		long Sum {
			[Register ("getSum", "()J", "GetSumHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getThreads' and count(parameter)=0]"
		global::System.Collections.Generic.ICollection<global::Java.Lang.Long> Threads {
			[Register ("getThreads", "()Ljava/util/Set;", "GetThreadsHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='getWarn' and count(parameter)=0]"
		int Warn {
			[Register ("getWarn", "()I", "GetWarnHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='get' and count(parameter)=1]"
		[Register ("get", "(I)Ljava/util/List;", "GetGet_IHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")]
		global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Meta.ICallbackStat> Get (int callbackId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.meta']/interface[@name='CallbackStats']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler:IO.Prisavio.Client.Meta.ICallbackStatsInvoker, prisavio-client-xamarin")]
		global::Java.Util.IIterator Iterator ();
	}
}
