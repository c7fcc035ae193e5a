namespace IO.Prisavio.Client.Domain;

/// <summary>
/// <para>Provides the identity of the POS. </para>
/// </summary>
/// <java-name>
/// io/prisavio/client/domain/Pos
/// </java-name>
[global::Android.Runtime.RegisterAttribute("io/prisavio/client/domain/Pos", "", "IO.Prisavio.Client.Domain.IPosInvoker")]
public interface IPos : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	/// <summary>
	/// Returns an Android PersistableBundle, so the POS data is limited to the types that bundle
	/// can persist.
	/// </summary>
	global::Android.OS.PersistableBundle? PosData {
		[global::Android.Runtime.Register ("getPosData", "()Landroid/os/PersistableBundle;", "GetGetPosDataHandler:IO.Prisavio.Client.Domain.IPosInvoker, prisavio-client-xamarin")]
		get;
	}

}
