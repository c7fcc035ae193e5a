// Stand-in for Mono.Android's JNIEnv array helpers: a "Java array" is a managed array in the handle table.
using System;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		static Array ArrayOf (IntPtr handle)
		{
			var peer = JniHandles.Get (handle);
			if (peer is Array a)
				return a;
			if (peer is System.Collections.ICollection c) {
				var copy = new object [c.Count];
				c.CopyTo (copy, 0);
				return copy;
			}
			throw new InvalidOperationException ("JNI handle 0x" + handle.ToString ("x") + " names no Java array: no Java VM on this machine.");
		}

		/// <summary>
		/// Instead of making a Java array, NewArray puts a clone of the managed array into the
		/// handle table, so later writes to the caller's array do not show through the handle.
		/// </summary>
		public static IntPtr NewArray (string [] array) => JniHandles.NewLocal (array?.Clone ());
		public static IntPtr NewArray (int [] array) => JniHandles.NewLocal (array?.Clone ());
		public static IntPtr NewArray (long [] array) => JniHandles.NewLocal (array?.Clone ());
		public static IntPtr NewArray (byte [] array) => JniHandles.NewLocal (array?.Clone ());
		public static IntPtr NewArray (char [] array) => JniHandles.NewLocal (array?.Clone ());
		public static IntPtr NewArray (bool [] array) => JniHandles.NewLocal (array?.Clone ());
		public static IntPtr NewArray (double [] array) => JniHandles.NewLocal (array?.Clone ());
		public static IntPtr NewArray<T> (T [] array) => JniHandles.NewLocal (array?.Clone ());

		public static int GetArrayLength (IntPtr array_ptr) => array_ptr == IntPtr.Zero ? 0 : ArrayOf (array_ptr).Length;

		static void CopyInto (IntPtr src, Array dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var a = ArrayOf (src);
			// Only the first Math.Min(source length, destination length) elements are copied. For
			// example, a 5-element source into a 3-element destination copies 3 elements and
			// reports nothing about the other 2; the same holds for CopyOut.
			for (int i = 0; i < Math.Min (a.Length, dest.Length); i++)
				dest.SetValue (a.GetValue (i), i);
		}

		static void CopyOut (Array src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var a = ArrayOf (dest);
			for (int i = 0; i < Math.Min (a.Length, src.Length); i++)
				a.SetValue (src.GetValue (i), i);
		}

		public static void CopyArray (IntPtr src, string [] dest) => CopyInto (src, dest);
		public static void CopyArray (IntPtr src, int [] dest) => CopyInto (src, dest);
		public static void CopyArray (IntPtr src, long [] dest) => CopyInto (src, dest);
		public static void CopyArray (IntPtr src, byte [] dest) => CopyInto (src, dest);
		public static void CopyArray (IntPtr src, char [] dest) => CopyInto (src, dest);
		public static void CopyArray (IntPtr src, bool [] dest) => CopyInto (src, dest);
		public static void CopyArray (IntPtr src, double [] dest) => CopyInto (src, dest);
		public static void CopyArray<T> (IntPtr src, T [] dest) => CopyInto (src, dest);
		public static void CopyArray (string [] src, IntPtr dest) => CopyOut (src, dest);
		public static void CopyArray (int [] src, IntPtr dest) => CopyOut (src, dest);
		public static void CopyArray (long [] src, IntPtr dest) => CopyOut (src, dest);
		public static void CopyArray (byte [] src, IntPtr dest) => CopyOut (src, dest);
		public static void CopyArray (char [] src, IntPtr dest) => CopyOut (src, dest);
		public static void CopyArray (bool [] src, IntPtr dest) => CopyOut (src, dest);
		public static void CopyArray (double [] src, IntPtr dest) => CopyOut (src, dest);
		public static void CopyArray<T> (T [] src, IntPtr dest) => CopyOut (src, dest);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var a = ArrayOf (array_ptr);
			var copy = Array.CreateInstance (element_type ?? a.GetType ().GetElementType (), a.Length);
			for (int i = 0; i < a.Length; i++)
				copy.SetValue (a.GetValue (i), i);
			// Only a TransferLocalRef flag releases the handle here; any other ownership flag
			// leaves it in the table.
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.DeleteLocal (array_ptr);
			return copy;
		}

		public static T [] GetArray<T> (IntPtr array_ptr)
		{
			return (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}
	}
}
