// Stand-in for Java.Interop.ExportAttribute: exposes a managed method to Java under a name (a web page calls
// [JavascriptInterface] methods of an object added to a WebView by that name).
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public partial class ExportAttribute : Attribute
	{
		public ExportAttribute ()
		{
		}

		public ExportAttribute (string name)
		{
			Name = name;
		}

		/// <summary>The Java method name; the managed name when not given.</summary>
		public string Name { get; }

		public string SuperArgumentsString { get; set; }
		public Type [] Throws { get; set; }
	}
}
