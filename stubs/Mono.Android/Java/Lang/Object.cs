// Stand-in for Mono.Android's Java.Lang.Object: the base of every managed peer of a Java object. No Java VM here:
// an object made from C# gets a handle in the managed handle table (Android.Runtime.JniHandles), so it can be
// passed as a JNI argument and found again with GetObject; the bound Java methods of subclasses end in
// Java.Lang.UnsupportedOperationException naming the Java method.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			handle = JniHandles.NewPeer (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			// The transfer argument is ignored here; in Mono.Android it decides whether the passed
			// reference is taken over, copied or freed.
			handle = JniHandles.Bind (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JniHandles.Get (handle);
			var result = JniHandles.Cast<T> (handle, peer);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.DeleteLocal (handle);
			return result;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<Object> (handle, transfer);
		}

		public T JavaCast<T> ()
			where T : class, IJavaObject
		{
			return this.JavaCast<T> ();
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			if (ReferenceEquals (JniHandles.Get (handle), this))
				JniHandles.Release (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString ()
		{
			return JniHandles.JavaNameOf (GetType ()).Replace ('/', '.') + "@" + GetHashCode ().ToString ("x");
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (double value) => new Double (value);
		public static implicit operator Object (float value) => new Float (value);
		public static implicit operator Object (Java.Lang.Object [] value) => value == null ? null : new Android.Runtime.JavaArray<Java.Lang.Object> (value);

		public static explicit operator string (Object value) => value?.ToString ();
		public static explicit operator bool (Object value) => ((Boolean) value).BooleanValue ();
		public static explicit operator int (Object value) => ((Number) value).IntValue ();
		public static explicit operator long (Object value) => ((Number) value).LongValue ();
		public static explicit operator double (Object value) => ((Number) value).DoubleValue ();
		public static explicit operator float (Object value) => ((Number) value).FloatValue ();
	}
}
