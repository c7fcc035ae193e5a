// Stand-in for Mono.Android's app-surface classes: empty anchors of the Android types that the app head (003) and
// the other stand-ins derive from or pass around. Their members are added in other partial files of this project.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		/// <summary>
		/// This parameterless constructor has an empty body in this stub, whereas the Mono.Android
		/// one starts the Java peer through JNIEnv; the other parameterless constructors in this
		/// file are empty in the same way.
		/// </summary>
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public Intent () { }
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public partial class ComponentName : Java.Lang.Object
	{
		/// <summary>
		/// Android's ComponentName has no parameterless constructor, so Mono.Android binds none;
		/// this stub adds one.
		/// </summary>
		public ComponentName () { }
		protected ComponentName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public partial class ContextThemeWrapper : Android.Content.ContextWrapper
	{
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		/// <summary>
		/// Android's View and ViewGroup have no parameterless constructor, so Mono.Android binds
		/// none; this stub adds one to each.
		/// </summary>
		public View () { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		public ViewGroup () { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Views.ContextThemeWrapper
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.ContextWrapper
	{
		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/BaseBundle", DoNotGenerateAcw = true)]
	public partial class BaseBundle : Java.Lang.Object
	{
		public BaseBundle () { }
		protected BaseBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public partial class Bundle : BaseBundle
	{
		public Bundle () { }
		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/PersistableBundle", DoNotGenerateAcw = true)]
	public partial class PersistableBundle : BaseBundle
	{
		public PersistableBundle () { }
		protected PersistableBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public Handler () { }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Widget
{
	/// <summary>Namespace anchor: the Android widgets are added in other partial files of this project.</summary>
	internal static partial class WidgetNamespace
	{
	}
}
