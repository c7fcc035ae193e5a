// Stand-in for Mono.Android's Android.Runtime JNI surface (IJavaObject, JniHandleOwnership, RegisterAttribute,
// JValue, JNINativeWrapper, Extensions): the shapes the Java bindings (004, 005) and the app head use.
// There is no Java VM here; handles are keys into a table of managed peers (see JniHandles).
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	/// <summary>A managed object that stands for a Java object; <see cref="Handle"/> is its JNI reference.</summary>
	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>What a wrapper does with a JNI reference it is given.</summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		DoNotRegister = 0x10,
		TransferGlobalRef = 2,
	}

	/// <summary>Names the Java type, member and JNI signature a managed member binds.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	/// <summary>One JNI call argument (jvalue union).</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public static JValue Zero = new JValue (IntPtr.Zero);

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		public bool Z => z;
		public int I => i;
		public long J => j;
		public double D => d;
		public IntPtr L => l;
	}

	/// <summary>Wraps the managed callbacks that Java would call (none are called here: no Java VM).</summary>
	public static partial class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	/// <summary>Marks a type as a Java annotation.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
	public partial class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}

	/// <summary>Marks a parameter or return value that may be null in Java.</summary>
	[AttributeUsage (AttributeTargets.All, AllowMultiple = true)]
	public partial class NullableAttribute : Attribute
	{
	}

	/// <summary>Marks an int parameter or return value that holds a Java enum-like constant.</summary>
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	public partial class GeneratedEnumAttribute : Attribute
	{
	}

	/// <summary>Keeps a member from being trimmed.</summary>
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed partial class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}

	public static partial class Extensions
	{
		/// <summary>
		/// Casts a Java peer to another bound type. A managed peer that already is a <typeparamref name="TResult"/>
		/// is returned as is; otherwise the interface's invoker would ask Java, which is not here.
		/// </summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult result)
				return result;
			return JniHandles.Cast<TResult> (instance.Handle, instance);
		}
	}
}
