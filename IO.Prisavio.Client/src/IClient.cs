/*
 * Declares the managed face of the Java client object: five read-only properties, each bound by a
 * Register attribute to a Java getter whose JNI signature names the Java type it returns. Callers
 * reach the client's manager, options, configuration manager, transaction manager and logger
 * through these getters. The interface holds no managed state, so every read is a call into Java.
 */
using Android.Runtime;
using IO.Prisavio.Client.Config;
using IO.Prisavio.Client.Transaction;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;

namespace IO.Prisavio.Client;

/// <summary>
/// Managed binding for the Java interface io/prisavio/client/Client, and the Java name and invoker
/// type must stay in step with the Java side. Its members are reached through IClientInvoker, so
/// renaming either breaks the lookup at run time.
/// </summary>
[global::Android.Runtime.Register("io/prisavio/client/Client", "", "IO.Prisavio.Client.IClientInvoker")]
public interface IClient : IO.Prisavio.Client.ILogProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// The third Register argument names a handler method on IClientInvoker in the
	/// prisavio-client-xamarin assembly. It must match that method's name even if the managed
	/// property is renamed.
	/// </summary>
	IO.Prisavio.Client.IClientManager ClientManager {
		[global::Android.Runtime.Register ("getClientManager", "()Lio/prisavio/client/ClientManager;", "GetGetClientManagerHandler:IO.Prisavio.Client.IClientInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.ClientOptions ClientOptions {
		[global::Android.Runtime.Register ("getClientOptions", "()Lio/prisavio/client/ClientOptions;", "GetGetClientOptionsHandler:IO.Prisavio.Client.IClientInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.Config.IConfigManager ConfigManager {
		[global::Android.Runtime.Register ("getConfigManager", "()Lio/prisavio/client/config/ConfigManager;", "GetGetConfigManagerHandler:IO.Prisavio.Client.IClientInvoker, prisavio-client-xamarin")]
		get;
	}

	/// <summary>
	/// new hides ILogProvider.Log. Both bind Java getLog with the same signature, but this
	/// connector points at IClientInvoker. A read through IClient and a read through ILogProvider
	/// therefore resolve handlers on different invoker types.
	/// </summary>
	new IO.Prisavio.Client.ILogger Log {
		[global::Android.Runtime.Register("getLog", "()Lio/prisavio/client/Logger;", "GetGetLogHandler:IO.Prisavio.Client.IClientInvoker, prisavio-client-xamarin")]
		get;
	}

	IO.Prisavio.Client.Transaction.ITransactionManager TransactionManager {
		[global::Android.Runtime.Register ("getTransactionManager", "()Lio/prisavio/client/transaction/TransactionManager;", "GetGetTransactionManagerHandler:IO.Prisavio.Client.IClientInvoker, prisavio-client-xamarin")]
		get;
	}

}
