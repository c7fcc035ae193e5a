// Stand-in for Mono.Android's Java collection wrappers (JavaList, JavaSet, JavaDictionary, JavaCollection,
// JavaArray). Here each wraps a .NET collection and lives in the managed handle table, so a collection passed to
// or from a binding method as a JNI handle is the same managed data on both sides.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	static partial class JniHandles
	{
		/// <summary>The managed collection behind a handle, or null for a null handle.</summary>
		public static object Collection (IntPtr handle, JniHandleOwnership transfer, string javaType)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = Get (handle);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				DeleteLocal (handle);
			if (peer == null)
				throw new InvalidOperationException ("JNI handle 0x" + handle.ToString ("x") + " names no " + javaType + ": no Java VM on this machine.");
			return peer;
		}

		public static T Convert<T> (object item)
		{
			if (item == null)
				return default;
			if (item is T t)
				return t;
			if (typeof (IJavaObject).IsAssignableFrom (typeof (T)) && item is string s)
				return (T) (object) new Java.Lang.String (s);
			if (typeof (T) == typeof (string))
				return (T) (object) item.ToString ();
			return (T) item;
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object, IList
	{
		readonly ArrayList items;

		public JavaList () { items = new ArrayList (); }
		public JavaList (IEnumerable items) { this.items = new ArrayList (); foreach (var i in items) this.items.Add (i); }

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var peer = JniHandles.Collection (handle, transfer, "java.util.List");
			// A handle with no managed peer makes Collection throw here, where Mono.Android would
			// wrap the Java list behind it. A peer that is not an IList is copied into a new
			// JavaList, so changes made through the result do not reach that peer.
			return peer == null ? null : peer as IList ?? new JavaList ((IEnumerable) peer);
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			// A Java peer hands back its own handle here, not a new local reference as in
			// Mono.Android. That handle's table entry is not marked local, so DeleteLocal leaves
			// it in place.
			return items is IJavaObject j ? j.Handle : JniHandles.NewLocal (new JavaList (items));
		}

		public object this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items.SyncRoot;
		public int Add (object value) => items.Add (value);
		public void Clear () => items.Clear ();
		public bool Contains (object value) => items.Contains (value);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (object value) => items.IndexOf (value);
		public void Insert (int index, object value) => items.Insert (index, value);
		public void Remove (object value) => items.Remove (value);
		public void RemoveAt (int index) => items.RemoveAt (index);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : Java.Lang.Object, IList<T>, IList
	{
		readonly List<T> items;

		public JavaList () { items = new List<T> (); }
		public JavaList (IEnumerable<T> items) { this.items = new List<T> (items); }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var peer = JniHandles.Collection (handle, transfer, "java.util.List");
			if (peer == null)
				return null;
			// A peer that is not an IList<T> is copied, with each item passed through Convert, so
			// the caller and the peer no longer share later changes.
			return peer as IList<T> ?? new JavaList<T> (((IEnumerable) peer).Cast<object> ().Select (JniHandles.Convert<T>));
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject j ? j.Handle : JniHandles.NewLocal (new JavaList<T> (items));
		}

		public T this [int index] { get => items [index]; set => items [index] = value; }
		object IList.this [int index] { get => items [index]; set => items [index] = (T) value; }
		public int Count => items.Count;
		public bool IsReadOnly => false;
		bool IList.IsFixedSize => false;
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => this;
		public void Add (T item) => items.Add (item);
		int IList.Add (object value) { items.Add ((T) value); return items.Count - 1; }
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		bool IList.Contains (object value) => value is T t && items.Contains (t);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		void ICollection.CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (T item) => items.IndexOf (item);
		int IList.IndexOf (object value) => value is T t ? items.IndexOf (t) : -1;
		public void Insert (int index, T item) => items.Insert (index, item);
		void IList.Insert (int index, object value) => items.Insert (index, (T) value);
		public bool Remove (T item) => items.Remove (item);
		void IList.Remove (object value) { if (value is T t) items.Remove (t); }
		public void RemoveAt (int index) => items.RemoveAt (index);
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet : Java.Lang.Object, ICollection
	{
		/// <summary>
		/// Items are kept in insertion order and matched by Equals through a linear search.
		/// java.util.HashSet matches by hashCode and equals and keeps no set order.
		/// </summary>
		readonly List<object> items = new List<object> ();

		public JavaSet () { }
		public JavaSet (IEnumerable items) { foreach (var i in items) Add (i); }

		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var peer = JniHandles.Collection (handle, transfer, "java.util.Set");
			return peer == null ? null : peer as ICollection ?? new JavaSet ((IEnumerable) peer);
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject j ? j.Handle : JniHandles.NewLocal (new JavaSet (items));
		}

		public void Add (object item) { if (!items.Contains (item)) items.Add (item); }
		public int Count => items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet<T> : Java.Lang.Object, ICollection<T>, ICollection
	{
		readonly List<T> items = new List<T> ();

		public JavaSet () { }
		public JavaSet (IEnumerable<T> items) { foreach (var i in items) Add (i); }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var peer = JniHandles.Collection (handle, transfer, "java.util.Set");
			if (peer == null)
				return null;
			return peer as ICollection<T> ?? new JavaSet<T> (((IEnumerable) peer).Cast<object> ().Select (JniHandles.Convert<T>));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject j ? j.Handle : JniHandles.NewLocal (new JavaSet<T> (items));
		}

		public int Count => items.Count;
		public bool IsReadOnly => false;
		bool ICollection.IsSynchronized => false;
		object ICollection.SyncRoot => this;
		public void Add (T item) { if (!items.Contains (item)) items.Add (item); }
		public void Clear () => items.Clear ();
		public bool Contains (T item) => items.Contains (item);
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		void ICollection.CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);
		public bool Remove (T item) => items.Remove (item);
		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		/// <summary>
		/// A null key throws here, as Dictionary does, while java.util.HashMap accepts one.
		/// </summary>
		readonly Dictionary<K, V> items;

		public JavaDictionary () { items = new Dictionary<K, V> (); }
		public JavaDictionary (IDictionary<K, V> items) { this.items = new Dictionary<K, V> (items); }

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var peer = JniHandles.Collection (handle, transfer, "java.util.Map");
			if (peer == null)
				return null;
			if (peer is IDictionary<K, V> d)
				return d;
			var copy = new JavaDictionary<K, V> ();
			foreach (DictionaryEntry e in (IDictionary) peer)
				copy [JniHandles.Convert<K> (e.Key)] = JniHandles.Convert<V> (e.Value);
			return copy;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			return dictionary is IJavaObject j ? j.Handle : JniHandles.NewLocal (new JavaDictionary<K, V> (dictionary));
		}

		public V this [K key] { get => items [key]; set => items [key] = value; }
		public ICollection<K> Keys => items.Keys;
		public ICollection<V> Values => items.Values;
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => items.Add (key, value);
		public void Add (KeyValuePair<K, V> item) => items.Add (item.Key, item.Value);
		public void Clear () => items.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Contains (item);
		public bool ContainsKey (K key) => items.ContainsKey (key);
		public void CopyTo (KeyValuePair<K, V> [] array, int arrayIndex) => ((ICollection<KeyValuePair<K, V>>) items).CopyTo (array, arrayIndex);
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
		public bool Remove (K key) => items.Remove (key);
		public bool Remove (KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>) items).Remove (item);
		public bool TryGetValue (K key, out V value) => items.TryGetValue (key, out value);
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaCollection : JavaList
	{
		public JavaCollection () { }
		public JavaCollection (IEnumerable items) : base (items) { }

		public static new ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return JavaList.FromJniHandle (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			return items is IJavaObject j ? j.Handle : JniHandles.NewLocal (new JavaCollection (items));
		}
	}

	/// <summary>A Java array as a fixed-size managed list.</summary>
	public partial class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		readonly T [] items;

		public JavaArray (IList<T> items) { this.items = items.ToArray (); }

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var peer = JniHandles.Collection (handle, transfer, "Java array");
			if (peer == null)
				return null;
			return peer as IList<T> ?? new JavaArray<T> (((IEnumerable) peer).Cast<object> ().Select (JniHandles.Convert<T>).ToArray ());
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			// The list is copied into a managed array and stored as a local entry. Writes into
			// that array are seen only by code reading the same handle, not by the list passed in.
			return value is IJavaObject j ? j.Handle : JniHandles.NewLocal (value.ToArray ());
		}

		public T this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Length;
		public bool IsReadOnly => false;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public bool Contains (T item) => Array.IndexOf (items, item) >= 0;
		public void CopyTo (T [] array, int arrayIndex) => items.CopyTo (array, arrayIndex);
		public IEnumerator<T> GetEnumerator () => ((IEnumerable<T>) items).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (T item) => Array.IndexOf (items, item);
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
	}
}
