// Stand-in for the Kotlin standard library binding (Xamarin.Kotlin.StdLib) types the payment-client binding
// names: ILazy, the IFunction1..3 function types, DefaultConstructorMarker and the IKMappedMarker marker.
using System;
using Android.Runtime;

namespace Kotlin
{
	[Register ("kotlin/Lazy", "", "Kotlin.ILazyInvoker")]
	public partial interface ILazy : IJavaObject
	{
		Java.Lang.Object Value { get; }
		bool IsInitialized { get; }
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public partial interface IFunction1 : IJavaObject
	{
		Java.Lang.Object Invoke (Java.Lang.Object p0);
	}

	[Register ("kotlin/jvm/functions/Function2", "", "Kotlin.Jvm.Functions.IFunction2Invoker")]
	public partial interface IFunction2 : IJavaObject
	{
		Java.Lang.Object Invoke (Java.Lang.Object p0, Java.Lang.Object p1);
	}

	[Register ("kotlin/jvm/functions/Function3", "", "Kotlin.Jvm.Functions.IFunction3Invoker")]
	public partial interface IFunction3 : IJavaObject
	{
		Java.Lang.Object Invoke (Java.Lang.Object p0, Java.Lang.Object p1, Java.Lang.Object p2);
	}
}

namespace Kotlin.Jvm.Internal
{
	/// <summary>The extra parameter type of Kotlin's synthetic constructors with default arguments.</summary>
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed partial class DefaultConstructorMarker : Java.Lang.Object
	{
		DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Jvm.Internal.Markers
{
	[Register ("kotlin/jvm/internal/markers/KMappedMarker", "", "Kotlin.Jvm.Internal.Markers.IKMappedMarkerInvoker")]
	public partial interface IKMappedMarker : IJavaObject
	{
	}
}
