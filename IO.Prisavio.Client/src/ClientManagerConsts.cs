/*
 * Maps the same Java class as ClientManager, but its Obsolete attribute has error set to true, so
 * any use fails to compile. The private constructor blocks instantiation and subclassing.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client {
	[global::System.Obsolete ("Use the 'ClientManager' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("io/prisavio/client/ClientManager", DoNotGenerateAcw=true)]
	public abstract partial class ClientManagerConsts : ClientManager {
		private ClientManagerConsts () : base ()
		{
		}
	}
}
