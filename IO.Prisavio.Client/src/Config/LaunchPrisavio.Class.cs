using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config {
	/// <summary>
	/// Static members of the LaunchPrisavio action type (the Java interface's static side).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.config']/class[@name='LaunchPrisavio']"
	[Register ("io/prisavio/client/config/LaunchPrisavio", DoNotGenerateAcw=true)]
	public abstract class LaunchPrisavio : global::Java.Lang.Object {
		internal LaunchPrisavio () {}
	}
}
