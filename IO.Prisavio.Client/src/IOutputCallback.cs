/*
 * Binds a Java generic callback, invoke(T, int), that receives a value and an int index. T is
 * erased to Java.Lang.Object, so an implementation must convert the value itself.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util.Concurrent;
using Object = Java.Lang.Object;
using IDisposable = System.IDisposable;
using Integer = Java.Lang.Integer;
using Character = Java.Lang.Character;
using CharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;

namespace IO.Prisavio.Client;

[Android.Runtime.Register("io/prisavio/client/OutputCallback", "", "IO.Prisavio.Client.IOutputCallbackInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public interface IOutputCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {

	// The index is a primitive int and always present, while value is a Java reference and may be
	// null.
	[global::Android.Runtime.Register ("invoke", "(Ljava/lang/Object;I)V", "GetInvoke_Ljava_lang_Object_IHandler:IO.Prisavio.Client.IOutputCallbackInvoker, prisavio-client-xamarin")]
	void Invoke (global::Java.Lang.Object value, int index);
}
