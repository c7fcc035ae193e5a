// Stand-in for Mono.Android's java.math, java.io, java.security, java.nio.channels and java.text types that the
// bindings name. BigDecimal and RoundingMode hold their values in managed code; File names a path.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public partial class BigDecimal : Java.Lang.Number
	{
		readonly decimal value;

		public BigDecimal (string val) { value = decimal.Parse (val, NumberStyles.Float, CultureInfo.InvariantCulture); }
		/// <summary>
		/// (decimal) val keeps at most 15 significant digits and throws OverflowException for NaN,
		/// infinities or very large values, whereas java.math.BigDecimal(double) keeps the exact
		/// binary value, e.g. 0.1000000000000000055511... for 0.1.
		/// </summary>
		public BigDecimal (double val) { value = (decimal) val; }
		public BigDecimal (long val) { value = val; }
		protected BigDecimal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override double DoubleValue () => (double) value;
		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
		/// <summary>
		/// Scale is ignored, so 2.0 equals 2.00, unlike java.math.BigDecimal.equals.
		/// </summary>
		public override bool Equals (object obj) => obj is BigDecimal b && b.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/math/RoundingMode", DoNotGenerateAcw = true)]
	public sealed partial class RoundingMode : Java.Lang.Object
	{
		readonly string name;

		RoundingMode (string name) { this.name = name; }

		public static RoundingMode Up { get; } = new RoundingMode ("UP");
		public static RoundingMode Down { get; } = new RoundingMode ("DOWN");
		public static RoundingMode Ceiling { get; } = new RoundingMode ("CEILING");
		public static RoundingMode Floor { get; } = new RoundingMode ("FLOOR");
		public static RoundingMode HalfUp { get; } = new RoundingMode ("HALF_UP");
		public static RoundingMode HalfDown { get; } = new RoundingMode ("HALF_DOWN");
		public static RoundingMode HalfEven { get; } = new RoundingMode ("HALF_EVEN");
		public static RoundingMode Unnecessary { get; } = new RoundingMode ("UNNECESSARY");

		public override string ToString () => name;
	}
}

namespace Java.IO
{
	/// <summary>A file system path.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		public File (string pathname) { Path = pathname; }
		public File (File parent, string child) { Path = System.IO.Path.Combine (parent.Path, child); }
		public File (string parent, string child) { Path = System.IO.Path.Combine (parent, child); }
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		public string Name => System.IO.Path.GetFileName (Path);
		public bool Exists () => System.IO.File.Exists (Path) || System.IO.Directory.Exists (Path);
		public bool IsDirectory => System.IO.Directory.Exists (Path);
		/// <summary>
		/// Returns true even if the directory already existed, where java.io.File.mkdirs returns
		/// false, and a failure throws here instead of returning false.
		/// </summary>
		public bool Mkdirs () { System.IO.Directory.CreateDirectory (Path); return true; }
		public override string ToString () => Path;
	}
}

namespace Java.Security
{
	[Register ("java/security/Key", "", "Java.Security.IKeyInvoker")]
	public partial interface IKey : IJavaObject
	{
	}

	[Register ("java/security/PublicKey", "", "Java.Security.IPublicKeyInvoker")]
	public partial interface IPublicKey : IKey
	{
	}
}

namespace Java.Nio.Channels
{
	[Register ("java/nio/channels/Channel", "", "Java.Nio.Channels.IChannelInvoker")]
	public partial interface IChannel : IJavaObject
	{
	}
}

namespace Java.Text
{
	[Register ("java/text/Format", DoNotGenerateAcw = true)]
	public abstract partial class Format : Java.Lang.Object
	{
		protected Format () { }
		protected Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
