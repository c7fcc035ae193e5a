// Stand-in for the members of Android.Content.Intent and ComponentName: an intent carries its action, data URI,
// categories, target component and extras, as it does on Android.
using System;
using System.Collections.Generic;
using System.Text;
using Android.OS;

namespace Android.Content
{
	public partial class Intent
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";

		/// <summary>
		/// Extras hands out this bundle itself, so changes made to it change the intent; Android's
		/// getExtras returns a copy.
		/// </summary>
		Bundle extras;
		readonly List<string> categories = new List<string> ();

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		/// <summary>An intent for a class of this app.</summary>
		public Intent (Context packageContext, Type type)
		{
			// Uses the managed full type name as the class, and a null context falls back to the
			// system's package name; Mono.Android uses the type's generated Java name and throws
			// on a null context.
			Component = new ComponentName (packageContext?.PackageName ?? StandIn.AndroidSystem.PackageName, type.FullName);
		}

		public string Action { get; private set; }

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Android.Net.Uri Data { get; private set; }

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public string DataString => Data?.ToString ();

		public ICollection<string> Categories => categories.Count == 0 ? null : categories;

		public Intent AddCategory (string category)
		{
			if (!categories.Contains (category))
				categories.Add (category);
			return this;
		}

		public string Package { get; private set; }

		public Intent SetPackage (string packageName)
		{
			Package = packageName;
			return this;
		}

		public ComponentName Component { get; private set; }

		public Intent SetComponent (ComponentName component)
		{
			Component = component;
			return this;
		}

		/// <summary>The extras, or null when there are none.</summary>
		public Bundle Extras => extras;

		Bundle ExtrasForWrite => extras ??= new Bundle ();

		public bool HasExtra (string name) => extras != null && extras.ContainsKey (name);

		public Intent PutExtra (string name, string value)
		{
			ExtrasForWrite.PutString (name, value);
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			ExtrasForWrite.PutInt (name, value);
			return this;
		}

		public Intent PutExtra (string name, bool value)
		{
			ExtrasForWrite.PutBoolean (name, value);
			return this;
		}

		public string GetStringExtra (string name) => extras?.GetString (name);

		public int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt (name, defaultValue);

		public bool GetBooleanExtra (string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean (name, defaultValue);

		public override string ToString ()
		{
			var sb = new StringBuilder ("Intent {");
			if (Action != null)
				sb.Append (" act=").Append (Action);
			if (categories.Count > 0)
				sb.Append (" cat=[").Append (string.Join (",", categories)).Append (']');
			if (Data != null)
				sb.Append (" dat=").Append (Data);
			if (Package != null)
				sb.Append (" pkg=").Append (Package);
			if (Component != null)
				sb.Append (" cmp=").Append (Component.FlattenToShortString ());
			// Lists each extra as key=value, where Android's Intent.toString prints only "(has
			// extras)".
			if (extras != null && !extras.IsEmpty) {
				sb.Append (" (has extras:");
				foreach (var key in extras.KeySet ())
					sb.Append (' ').Append (key).Append ('=').Append (extras.Get (key));
				sb.Append (')');
			}
			return sb.Append (" }").ToString ();
		}
	}

	public partial class ComponentName
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg ?? throw new Java.Lang.NullPointerException ("package name is null");
			ClassName = cls ?? throw new Java.Lang.NullPointerException ("class name is null");
		}

		public string PackageName { get; }

		public string ClassName { get; }

		public string FlattenToString () => PackageName + "/" + ClassName;

		public string FlattenToShortString () =>
			PackageName + "/" + (ClassName.StartsWith (PackageName + ".", StringComparison.Ordinal) ? ClassName.Substring (PackageName.Length) : ClassName);

		public override string ToString () => "ComponentInfo{" + FlattenToString () + "}";
	}
}
