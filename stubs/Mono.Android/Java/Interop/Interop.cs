// Stand-in for the Java.Interop types the bindings use (IJavaPeerable, JniPeerMembers, JniType, JniObjectReference,
// JniArgumentValue, JavaTypeParametersAttribute). No Java VM: creating an instance of a Java library class throws
// Java.Lang.UnsupportedOperationException naming the class and constructor.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>A managed peer of a Java object.</summary>
	public partial interface IJavaPeerable : IDisposable
	{
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	/// <summary>A JNI reference.</summary>
	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	/// <summary>One JNI call argument (jvalue union).</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
	}

	/// <summary>A Java class.</summary>
	public partial class JniType
	{
		public JniType (string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference (JNIEnv.FindClass (classname));
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	/// <summary>The Java class and members of a bound managed type.</summary>
	public partial class JniPeerMembers
	{
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => jniPeerType ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }

		/// <summary>Instance methods and constructors of the Java class.</summary>
		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				throw new Java.Lang.UnsupportedOperationException (members.JniPeerTypeName + ".<init>" + constructorSignature + ": no Java VM on this machine, so this Java code cannot run.");
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				throw new Java.Lang.UnsupportedOperationException (members.JniPeerTypeName + ".<init>" + constructorSignature + ": no Java VM on this machine, so this Java code cannot run.");
			}
		}
	}

	/// <summary>Names the Java type parameters of a generic Java type or method.</summary>
	public partial class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string [] TypeParameters { get; }
	}
}

namespace Android.Runtime
{
	/// <summary>JniPeerMembers of a Mono.Android-style binding.</summary>
	public partial class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
