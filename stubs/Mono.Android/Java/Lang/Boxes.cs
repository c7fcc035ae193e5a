// Stand-in for Mono.Android's java.lang value types (String, Number, Integer, Long, Double, Float, Boolean,
// Character, Void), Enum, Class and the small java.lang interfaces. The boxes hold their value in managed code.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject
	{
		int Length ();
		char CharAt (int index);
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public partial interface IComparable : IJavaObject
	{
		int CompareTo (Java.Lang.Object another);
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public partial interface IIterable : IJavaObject
	{
		Java.Util.IIterator Iterator ();
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject
	{
		void Run ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Object, ICharSequence, IComparable
	{
		readonly string value;

		public String (string value)
		{
			this.value = value ?? string.Empty;
		}

		public int Length () => value.Length;
		public char CharAt (int index) => value [index];
		public int CompareTo (Object another) => string.CompareOrdinal (value, another?.ToString ());
		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract partial class Number : Object
	{
		protected Number () { }
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int IntValue ();
		public abstract long LongValue ();
		public abstract double DoubleValue ();
		public virtual float FloatValue () => (float) DoubleValue ();
		public virtual short ShortValue () => (short) IntValue ();
		public virtual sbyte ByteValue () => (sbyte) IntValue ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Number, IComparable
	{
		readonly int value;

		public Integer (int value) { this.value = value; }
		/// <summary>
		/// Makes a new box on each call; Java's Integer.valueOf returns one cached box per value
		/// from -128 to 127.
		/// </summary>
		public static Integer ValueOf (int i) => new Integer (i);
		public override int IntValue () => value;
		public override long LongValue () => value;
		public override double DoubleValue () => value;
		/// <summary>
		/// Takes any Number and compares through IntValue, so a Long is truncated first; Java's
		/// Integer.compareTo accepts only an Integer.
		/// </summary>
		public int CompareTo (Object another) => value.CompareTo (((Number) another).IntValue ());
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Integer i && i.value == value;
		public override int GetHashCode () => value;
		public static explicit operator int (Integer value) => value.value;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Number, IComparable
	{
		readonly long value;

		public Long (long value) { this.value = value; }
		public static Long ValueOf (long l) => new Long (l);
		public override int IntValue () => (int) value;
		public override long LongValue () => value;
		public override double DoubleValue () => value;
		public int CompareTo (Object another) => value.CompareTo (((Number) another).LongValue ());
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Long l && l.value == value;
		public override int GetHashCode () => value.GetHashCode ();
		public static explicit operator long (Long value) => value.value;
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Number, IComparable
	{
		readonly double value;

		public Double (double value) { this.value = value; }
		public static Double ValueOf (double d) => new Double (d);
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override double DoubleValue () => value;
		public int CompareTo (Object another) => value.CompareTo (((Number) another).DoubleValue ());
		/// <summary>
		/// Prints .NET round-trip text, so 1.0 gives "1" where Java's Double.toString gives "1.0".
		/// </summary>
		public override string ToString () => value.ToString ("R", System.Globalization.CultureInfo.InvariantCulture);
		/// <summary>
		/// Uses .NET double equality, which treats 0.0 and -0.0 as equal; Java's Double.equals
		/// compares bit patterns and tells them apart.
		/// </summary>
		public override bool Equals (object obj) => obj is Double d && d.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
		public static explicit operator double (Double value) => value.value;
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Number, IComparable
	{
		readonly float value;

		public Float (float value) { this.value = value; }
		public static Float ValueOf (float f) => new Float (f);
		public override int IntValue () => (int) value;
		public override long LongValue () => (long) value;
		public override double DoubleValue () => value;
		public override float FloatValue () => value;
		public int CompareTo (Object another) => value.CompareTo (((Number) another).FloatValue ());
		/// <summary>
		/// Like Double, 2.0f prints "2" here and "2.0" in Java.
		/// </summary>
		public override string ToString () => value.ToString ("R", System.Globalization.CultureInfo.InvariantCulture);
		public override bool Equals (object obj) => obj is Float f && f.value.Equals (value);
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object, IComparable
	{
		readonly bool value;

		public static readonly Boolean True = new Boolean (true);
		public static readonly Boolean False = new Boolean (false);

		public Boolean (bool value) { this.value = value; }
		public static Boolean ValueOf (bool b) => b ? True : False;
		public bool BooleanValue () => value;
		public int CompareTo (Object another) => value.CompareTo (((Boolean) another).value);
		public override string ToString () => value ? "true" : "false";
		public override bool Equals (object obj) => obj is Boolean b && b.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
		public static explicit operator bool (Boolean value) => value.value;
	}

	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed partial class Character : Object, IComparable
	{
		readonly char value;

		public Character (char value) { this.value = value; }
		public char CharValue () => value;
		public int CompareTo (Object another) => value.CompareTo (((Character) another).value);
		public override string ToString () => value.ToString ();
		public override bool Equals (object obj) => obj is Character c && c.value == value;
		public override int GetHashCode () => value;
	}

	[Register ("java/lang/Void", DoNotGenerateAcw = true)]
	public sealed partial class Void : Object
	{
		Void (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>Base of bound Java enums; their constants come from Java static fields (no Java VM here).</summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object, IComparable
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Throws here, as do Ordinal and CompareTo, where Mono.Android calls Java's name(),
		/// ordinal() and compareTo() on the constant.
		/// </summary>
		public string Name ()
		{
			throw JniHandles.NoJavaVm (JniHandles.JavaNameOf (GetType ()) + ".name()Ljava/lang/String;");
		}

		public int Ordinal ()
		{
			throw JniHandles.NoJavaVm (JniHandles.JavaNameOf (GetType ()) + ".ordinal()I");
		}

		public virtual int CompareTo (Object another)
		{
			throw JniHandles.NoJavaVm (JniHandles.JavaNameOf (GetType ()) + ".compareTo(Ljava/lang/Enum;)I");
		}
	}

	/// <summary>A Java class, as a managed peer: its JNI name.</summary>
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		readonly string name;

		Class (string name) { this.name = name; }

		public static Class FromType (Type type)
		{
			return new Class (JniHandles.JavaNameOf (type));
		}

		public string Name => name.Replace ('/', '.');
		/// <summary>
		/// Always writes "class "; Java's Class.toString writes "interface " for an interface.
		/// </summary>
		public override string ToString () => "class " + Name;
		public override bool Equals (object obj) => obj is Class c && c.name == name;
		public override int GetHashCode () => name.GetHashCode ();
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public partial interface IIterator : IJavaObject
	{
		bool HasNext { get; }
		Java.Lang.Object Next ();
		void Remove ();
	}
}
