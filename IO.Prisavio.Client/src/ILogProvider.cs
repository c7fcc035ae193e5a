/*
 * Binds a Java interface with one getter, getLog, that returns the Logger. IClient extends it and
 * redeclares Log with new.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;

namespace IO.Prisavio.Client;

[global::Android.Runtime.Register("io/prisavio/client/LogProvider", "", "IO.Prisavio.Client.ILogProviderInvoker")]
public interface ILogProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable {

	/// <summary>
	/// This getter's connector names ILogProviderInvoker, which is distinct from the invoker
	/// IClient's Log uses.
	/// </summary>
	IO.Prisavio.Client.ILogger Log {
		[global::Android.Runtime.Register ("getLog", "()Lio/prisavio/client/Logger;", "GetGetLogHandler:IO.Prisavio.Client.ILogProviderInvoker, prisavio-client-xamarin")]
		get;
	}
}
