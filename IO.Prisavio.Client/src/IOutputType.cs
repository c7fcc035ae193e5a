/*
 * Binds a Java generic conversion that turns an IOutput into a value of type T. OutputFrom takes
 * the same two nullable Integers and tag string that the ToOutput methods on IDescriptor,
 * IFailure, IProcessed and IReadiness take alongside an IOutputType.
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

[global::Android.Runtime.Register("io/prisavio/client/OutputType", "", "IO.Prisavio.Client.IOutputTypeInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public interface IOutputType : global::Android.Runtime.IJavaObject, global::System.IDisposable {

	// Returns T erased to Java.Lang.Object, which callers must convert to the expected type.
	[global::Android.Runtime.Register ("outputFrom", "(Lio/prisavio/client/Output;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetOutputFrom_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IOutputTypeInvoker, prisavio-client-xamarin")]
	global::Java.Lang.Object OutputFrom (global::IO.Prisavio.Client.IOutput output, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string tag);
}
