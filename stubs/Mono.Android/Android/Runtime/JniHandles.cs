// Stand-in for the JNI reference table of Mono.Android. There is no Java VM on this machine, so a "JNI handle"
// here is a key into a table of managed values: peers made from C# (Java.Lang.Object, Java.Lang.Throwable),
// strings, arrays and collections passed as arguments, and Java class names from FindClass. Method and field ids
// remember class, name and signature, so a call that would have to run Java code can name it in its exception.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Android.Runtime
{
	internal static partial class JniHandles
	{
		sealed partial class Entry
		{
			public WeakReference<object> Weak;
			public object Strong;
			public bool Local;

			public object Target {
				get {
					if (Strong != null)
						return Strong;
					object t = null;
					Weak?.TryGetTarget (out t);
					return t;
				}
			}
		}

		/// <summary>A Java class found by name.</summary>
		internal sealed partial class JavaClass
		{
			public string Name;
			public IntPtr Handle;
		}

		/// <summary>A method or field id: the Java class, member name and JNI signature.</summary>
		internal sealed partial class MemberId
		{
			public string ClassName;
			public string Name;
			public string Signature;
			public bool IsField;
			public bool IsStatic;

			public override string ToString ()
			{
				return IsField
					? ClassName + "." + Name + " (" + Signature + ")"
					: ClassName + "." + Name + Signature;
			}
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Entry> table = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<IntPtr, MemberId> members = new Dictionary<IntPtr, MemberId> ();
		static readonly Dictionary<string, IntPtr> memberKeys = new Dictionary<string, IntPtr> ();
		static long next = 0x10000;

		static IntPtr NextKey ()
		{
			return new IntPtr (Interlocked.Add (ref next, 8));
		}

		static int peersSincePrune;

		/// <summary>A handle for a peer made from C#; the table does not keep the peer alive.</summary>
		public static IntPtr NewPeer (object peer)
		{
			var key = NextKey ();
			lock (gate) {
				table [key] = new Entry { Weak = new WeakReference<object> (peer) };
				if (++peersSincePrune >= 4096)
					PruneDeadPeers ();
			}
			return key;
		}

		/// <summary>Drops the entries of peers that were collected without being disposed.</summary>
		static void PruneDeadPeers ()
		{
			peersSincePrune = 0;
			var dead = new List<IntPtr> ();
			foreach (var e in table)
				if (e.Value.Strong == null && e.Value.Weak != null && !e.Value.Weak.TryGetTarget (out _))
					dead.Add (e.Key);
			foreach (var key in dead)
				table.Remove (key);
		}

		/// <summary>A local handle for a value passed to Java (string, array, collection); freed by DeleteLocalRef.</summary>
		public static IntPtr NewLocal (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var key = NextKey ();
			lock (gate)
				table [key] = new Entry { Strong = value, Local = true };
			return key;
		}

		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return table.TryGetValue (handle, out var e) && e.Strong != pending ? e.Target : null;
		}

		public static bool Contains (IntPtr handle)
		{
			lock (gate)
				return table.ContainsKey (handle);
		}

		public static void DeleteLocal (IntPtr handle)
		{
			lock (gate) {
				if (table.TryGetValue (handle, out var e) && e.Local)
					table.Remove (handle);
			}
		}

		public static void Release (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (table.TryGetValue (handle, out var e) && e.Strong == null)
					table.Remove (handle);
			}
		}

		public static IntPtr FindClass (string name)
		{
			if (name == null)
				throw new ArgumentNullException (nameof (name));
			name = name.Replace ('.', '/');
			lock (gate) {
				if (!classes.TryGetValue (name, out var c)) {
					c = new JavaClass { Name = name, Handle = NextKey () };
					classes [name] = c;
					table [c.Handle] = new Entry { Strong = c };
				}
				return c.Handle;
			}
		}

		public static string ClassName (IntPtr classHandle)
		{
			return Get (classHandle) is JavaClass c ? c.Name : "(unknown class)";
		}

		public static IntPtr Member (IntPtr classHandle, string name, string signature, bool isField, bool isStatic)
		{
			var cls = ClassName (classHandle);
			var key = (isField ? "F" : "M") + (isStatic ? "S" : "I") + cls + "\0" + name + "\0" + signature;
			lock (gate) {
				if (!memberKeys.TryGetValue (key, out var id)) {
					id = NextKey ();
					memberKeys [key] = id;
					members [id] = new MemberId { ClassName = cls, Name = name, Signature = signature, IsField = isField, IsStatic = isStatic };
				}
				return id;
			}
		}

		public static string Describe (IntPtr memberId)
		{
			lock (gate)
				return members.TryGetValue (memberId, out var m) ? m.ToString () : "(unknown Java member)";
		}

		/// <summary>The Java class name of a managed type: the nearest [Register] on it or its bases.</summary>
		public static string JavaNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return "java/lang/Object";
		}

		/// <summary>Whether a managed type is, or implements, the Java type of that name.</summary>
		public static bool IsJavaInstance (Type type, string javaName)
		{
			if (javaName == "java/lang/Object")
				return true;
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.Name == javaName)
					return true;
			}
			foreach (var i in type.GetInterfaces ()) {
				var r = i.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.Name == javaName)
					return true;
			}
			return false;
		}

		/// <summary>The exception a call into Java ends in: it names the Java member.</summary>
		public static Exception NoJavaVm (string what)
		{
			return new Java.Lang.UnsupportedOperationException (what + ": no Java VM on this machine, so this Java code cannot run.");
		}

		public static Exception NoJavaVm (IntPtr memberId)
		{
			return NoJavaVm (Describe (memberId));
		}

		/// <summary>Casts the peer of a handle to a bound type, as GetObject and JavaCast do.</summary>
		public static T Cast<T> (IntPtr handle, object peer)
			where T : class, IJavaObject
		{
			if (peer is T t)
				return t;
			if (peer is string s && typeof (T).IsAssignableFrom (typeof (Java.Lang.String)))
				return (T) (object) new Java.Lang.String (s);
			if (peer is JavaClass jc)
				throw NoJavaVm ("java/lang/Class " + jc.Name);
			if (peer != null)
				throw new InvalidCastException ("Unable to convert instance of type '" + peer.GetType ().FullName + "' to type '" + typeof (T).FullName + "'.");
			throw new InvalidOperationException ("JNI handle 0x" + handle.ToString ("x") + " names no managed peer: no Java VM on this machine, so no Java object can exist.");
		}
	}
}

namespace Android.Runtime
{
	internal static partial class JniHandles
	{
		static readonly object pending = new object ();

		/// <summary>A handle for a peer that C# is creating (StartCreateInstance); SetHandle binds it.</summary>
		public static IntPtr NewPending ()
		{
			var key = NextKey ();
			lock (gate)
				table [key] = new Entry { Strong = pending };
			return key;
		}

		/// <summary>Makes a handle (new, or from StartCreateInstance) name the given peer.</summary>
		public static IntPtr Bind (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return NewPeer (peer);
			lock (gate) {
				if (!table.TryGetValue (handle, out var e)) {
					table [handle] = new Entry { Weak = new WeakReference<object> (peer) };
				} else if (e.Strong == pending || e.Target == null) {
					e.Weak = new WeakReference<object> (peer);
					e.Strong = null;
					e.Local = false;
				}
			}
			return handle;
		}
	}
}
