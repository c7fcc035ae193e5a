// Stand-in for the members of Android.Views.View and ViewGroup that the app head uses (id, parent, child views,
// posting to the UI thread, key dispatch), plus KeyEvent, Keycode, KeyEventActions, IViewParent and
// Android.Views.InputMethods.InputMethodManager.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
	}

	public partial class View
	{
		public const int NoId = -1;

		static int nextGeneratedId = 1;

		public View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public virtual int Id { get; set; } = NoId;

		public IViewParent Parent { get; internal set; }

		/// <summary>A fresh id for a view made in code.</summary>
		public static int GenerateViewId () => Interlocked.Increment (ref nextGeneratedId);

		/// <summary>Runs the action on the UI thread.</summary>
		public bool Post (Action action)
		{
			var main = Looper.MainLooper;
			if (main == null)
				action ();
			else
				new Handler (main).Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			var main = Looper.MainLooper;
			if (main == null)
				return false;
			return new Handler (main).PostDelayed (action, delayMillis);
		}

		/// <summary>A key for this view; not taken unless a subclass takes it.</summary>
		public virtual bool DispatchKeyEvent (KeyEvent e) => false;
	}

	public abstract partial class ViewGroup : IViewParent
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context)
			: base (context)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			children.Add (child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : Java.Lang.Object
	{
		readonly int unicodeChar;

		public KeyEvent (KeyEventActions action, Keycode code)
		{
			Action = action;
			KeyCode = code;
			unicodeChar = CharOf (code);
		}

		/// <summary>A key event for one typed character, as a hardware keyboard (or a scanner in keyboard mode) sends it.</summary>
		public KeyEvent (KeyEventActions action, char c)
		{
			Action = action;
			KeyCode = CodeOf (c);
			unicodeChar = c == '\n' ? '\n' : c;
		}

		/// <summary>An ACTION_MULTIPLE event carrying a string of characters (KEYCODE_UNKNOWN).</summary>
		public KeyEvent (long time, string characters, int deviceId, KeyEventFlags flags)
		{
			Action = KeyEventActions.Multiple;
			KeyCode = Keycode.Unknown;
			Characters = characters;
		}

		public KeyEventActions Action { get; }

		public Keycode KeyCode { get; }

		public string Characters { get; }

		public int UnicodeChar => unicodeChar;

		static Keycode CodeOf (char c)
		{
			if (c >= '0' && c <= '9')
				return Keycode.Num0 + (c - '0');
			if (c >= 'a' && c <= 'z')
				return Keycode.A + (c - 'a');
			if (c >= 'A' && c <= 'Z')
				return Keycode.A + (c - 'A');
			switch (c) {
			case '\n':
			case '\r':
				return Keycode.Enter;
			case ' ':
				return Keycode.Space;
			case '\t':
				return Keycode.Tab;
			case '-':
				return Keycode.Minus;
			case '.':
				return Keycode.Period;
			case ',':
				return Keycode.Comma;
			case '/':
				return Keycode.Slash;
			default:
				return Keycode.Unknown;
			}
		}

		static int CharOf (Keycode code)
		{
			if (code >= Keycode.Num0 && code <= Keycode.Num9)
				return '0' + (code - Keycode.Num0);
			if (code >= Keycode.A && code <= Keycode.Z)
				return 'a' + (code - Keycode.A);
			switch (code) {
			case Keycode.Enter: return '\n';
			case Keycode.Space: return ' ';
			case Keycode.Tab: return '\t';
			default: return 0;
			}
		}
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
		Multiple = 2,
	}

	[Flags]
	public enum KeyEventFlags
	{
		None = 0,
		SoftKeyboard = 2,
	}

	public enum Keycode
	{
		Unknown = 0,
		Back = 4,
		Num0 = 7,
		Num1 = 8,
		Num2 = 9,
		Num3 = 10,
		Num4 = 11,
		Num5 = 12,
		Num6 = 13,
		Num7 = 14,
		Num8 = 15,
		Num9 = 16,
		A = 29,
		Z = 54,
		Comma = 55,
		Period = 56,
		Tab = 61,
		Space = 62,
		Enter = 66,
		Minus = 69,
		Slash = 76,
	}
}

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
		internal InputMethodManager ()
		{
		}

		/// <summary>True while the on-screen keyboard is taking text for a focused text field.</summary>
		public bool IsAcceptingText => Android.StandIn.AndroidSystem.KeyboardAcceptingText;
	}
}
