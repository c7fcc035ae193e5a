// Stand-in for Mono.Android's Java.Lang.Throwable and the java.lang exceptions: Throwable derives from
// System.Exception and is also a Java peer. UnsupportedOperationException is what a JNI call ends in here
// (no Java VM), with the Java class and method in its message.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : global::System.Exception, IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable ()
			: this ((string) null)
		{
		}

		public Throwable (string message)
			: base (message)
		{
			handle = JniHandles.NewPeer (this);
		}

		public Throwable (string message, Throwable cause)
			: base (message, cause)
		{
			handle = JniHandles.NewPeer (this);
		}

		/// <summary>
		/// The message is the cause's Message, whereas java.lang.Throwable(Throwable) uses
		/// cause.toString(), which puts the class name before the message.
		/// </summary>
		public Throwable (Throwable cause)
			: base (cause?.Message, cause)
		{
			handle = JniHandles.NewPeer (this);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");

		protected virtual Type ThresholdType => typeof (Throwable);

		public virtual Throwable Cause => InnerException as Throwable;

		public virtual string LocalizedMessage => Message;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			// The transfer argument is ignored here; in Mono.Android it decides whether the
			// incoming JNI reference is deleted once the object has taken it over.
			handle = JniHandles.Bind (value, this);
		}

		public static Throwable FromException (global::System.Exception e)
		{
			// A managed exception that is not a Throwable becomes a new Throwable that keeps only
			// its message, whereas Mono.Android wraps it in a proxy Throwable that still carries
			// the original exception.
			return e as Throwable ?? new Throwable (e?.Message);
		}

		public static global::System.Exception ToException (Throwable e)
		{
			return e;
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
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (Throwable cause) : base (cause) { }
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Throwable cause) : base (message, cause) { }
		public RuntimeException (Throwable cause) : base (cause) { }
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
	public partial class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException () { }
		public UnsupportedOperationException (string message) : base (message) { }
		protected UnsupportedOperationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public partial class NullPointerException : RuntimeException
	{
		public NullPointerException () { }
		public NullPointerException (string message) : base (message) { }
		protected NullPointerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public partial class Error : Throwable
	{
		public Error () { }
		public Error (string message) : base (message) { }
		protected Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
