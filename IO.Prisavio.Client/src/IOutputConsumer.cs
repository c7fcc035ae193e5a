/*
 * Binds a Java generic consumer, accept(T, int), with the same parameter shape as
 * IOutputCallback.Invoke, and T is erased to Java.Lang.Object.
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

/// <summary>
/// The Obsolete attribute flags every managed use of this interface at build time. IOutputCallback
/// takes the same parameters without that flag.
/// </summary>
[global::Android.Runtime.Register("io/prisavio/client/OutputConsumer", "", "IO.Prisavio.Client.IOutputConsumerInvoker")]
[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public interface IOutputConsumer : global::Android.Runtime.IJavaObject, global::System.IDisposable {

	[global::Android.Runtime.Register ("accept", "(Ljava/lang/Object;I)V", "GetAccept_Ljava_lang_Object_IHandler:IO.Prisavio.Client.IOutputConsumerInvoker, prisavio-client-xamarin")]
	void Accept (global::Java.Lang.Object value, int index);
}
