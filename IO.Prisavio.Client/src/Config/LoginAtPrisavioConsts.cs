/*
 * Registers a second managed name for the Java LoginAtPrisavio class. Obsolete with error set
 * makes any use fail to compile, and its only constructor is private.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config
{
	[global::Android.Runtime.Register ("io/prisavio/client/config/LoginAtPrisavio", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'LoginAtPrisavio' type. This type will be removed in a future release.", true)]
	public abstract partial class LoginAtPrisavioConsts : global::IO.Prisavio.Client.Config.LoginAtPrisavio {

		LoginAtPrisavioConsts ()
		{
		}
	}
}
