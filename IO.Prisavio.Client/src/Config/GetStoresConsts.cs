/*
 * Keeps the GetStoresConsts name as an abstract subclass of GetStores that is marked obsolete as
 * an error. Any use therefore fails to compile and points callers to GetStores.
 */
using System;

using Android.Runtime;

namespace IO.Prisavio.Client.Config {

	/// <java-name>io/prisavio/client/config/GetStores</java-name>
	[global::Android.Runtime.Register ("io/prisavio/client/config/GetStores", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'GetStores' type. This type will be removed in a future release.", true)]
	public abstract class GetStoresConsts : global::IO.Prisavio.Client.Config.GetStores {
		private GetStoresConsts ()
		{
		}
	}
}
