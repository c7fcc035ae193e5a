using Android.Runtime;

namespace IO.Prisavio.Client {

	/// <summary>
	/// <para>Client Options.</para>
	/// <para>State holder for the client transaction handling capabilities. The instance is immutable.</para>
	/// </summary>
	/// <java-name>
	/// io/prisavio/client/ClientOptions
	/// </java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/ClientOptions", DoNotGenerateAcw=true)]
	public partial class ClientOptions : global::Java.Lang.Object, IHandled {
	}
}
