// Stand-in for the members of Android.OS.BaseBundle/Bundle: a map of keys to values (what an Intent's extras and
// saved instance state hold).
using System.Collections.Generic;

namespace Android.OS
{
	public partial class BaseBundle
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public int Size () => map.Count;

		public bool IsEmpty => map.Count == 0;

		public bool ContainsKey (string key) => map.ContainsKey (key);

		public ICollection<string> KeySet () => map.Keys;

		public void Remove (string key) => map.Remove (key);

		public void Clear () => map.Clear ();

		public void PutString (string key, string value) => map [key] = value;

		public string GetString (string key) => map.TryGetValue (key, out var v) ? v as string : null;

		public string GetString (string key, string defaultValue) => map.TryGetValue (key, out var v) && v is string s ? s : defaultValue;

		public void PutInt (string key, int value) => map [key] = value;

		public int GetInt (string key, int defaultValue = 0) => map.TryGetValue (key, out var v) && v is int i ? i : defaultValue;

		public void PutBoolean (string key, bool value) => map [key] = value;

		public bool GetBoolean (string key, bool defaultValue = false) => map.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;

		/// <summary>The value under the key, boxed as a Java object, or null.</summary>
		public Java.Lang.Object Get (string key)
		{
			if (!map.TryGetValue (key, out var v) || v == null)
				return null;
			switch (v) {
			case string s: return s;
			case int i: return i;
			case bool b: return b;
			default: return v as Java.Lang.Object;
			}
		}
	}
}
