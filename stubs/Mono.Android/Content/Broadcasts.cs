// Stand-in for Android broadcasts: BroadcastReceiver, IntentFilter, Context.RegisterReceiver/UnregisterReceiver and
// SendBroadcast. A broadcast reaches the app's receivers whose filter matches its action, on the UI thread, and the
// services of the phone that listen on the system side (Android.StandIn.AndroidSystem.BroadcastSent).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.StandIn;

namespace Android.Content
{
	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public partial class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();
		readonly List<string> categories = new List<string> ();

		public IntentFilter ()
		{
		}

		public IntentFilter (string action)
		{
			AddAction (action);
		}

		public void AddAction (string action)
		{
			if (!actions.Contains (action))
				actions.Add (action);
		}

		public void AddCategory (string category)
		{
			if (!categories.Contains (category))
				categories.Add (category);
		}

		public bool HasAction (string action) => actions.Contains (action);

		public int CountActions () => actions.Count;

		public string GetAction (int index) => actions [index];
	}

	public abstract partial class Context
	{
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			AndroidSystem.Register (this, receiver, filter);
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			if (!AndroidSystem.Unregister (receiver))
				throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
		}

		public virtual void SendBroadcast (Intent intent)
		{
			AndroidSystem.SendBroadcast (intent);
		}
	}

	public partial class Intent
	{
		public Intent PutExtra (string name, Bundle value)
		{
			ExtrasForWrite.PutBundle (name, value);
			return this;
		}

		public Bundle GetBundleExtra (string name) => extras?.GetBundle (name);
	}
}

namespace Android.OS
{
	public partial class BaseBundle
	{
		public void PutBundle (string key, Bundle value) => map [key] = value;

		public Bundle GetBundle (string key) => map.TryGetValue (key, out var v) ? v as Bundle : null;

		public void PutStringArray (string key, string [] value) => map [key] = value;

		public string [] GetStringArray (string key) => map.TryGetValue (key, out var v) ? v as string [] : null;
	}
}

namespace Android.StandIn
{
	public static partial class AndroidSystem
	{
		static readonly List<(Android.Content.Context context, Android.Content.BroadcastReceiver receiver, Android.Content.IntentFilter filter)> receivers =
			new List<(Android.Content.Context, Android.Content.BroadcastReceiver, Android.Content.IntentFilter)> ();

		/// <summary>
		/// Every broadcast sent on the phone, for the phone's own services (the device program's DataWedge, ...).
		/// </summary>
		public static event EventHandler<Android.Content.Intent> BroadcastSent;

		internal static void Register (Android.Content.Context context, Android.Content.BroadcastReceiver receiver, Android.Content.IntentFilter filter)
		{
			lock (receivers)
				receivers.Add ((context, receiver, filter));
		}

		internal static bool Unregister (Android.Content.BroadcastReceiver receiver)
		{
			lock (receivers)
				return receivers.RemoveAll (r => r.receiver == receiver) > 0;
		}

		/// <summary>
		/// Sends a broadcast: the app's receivers whose filter has the intent's action get it on the UI thread; the
		/// phone's services are told through <see cref="BroadcastSent"/>.
		/// </summary>
		public static void SendBroadcast (Android.Content.Intent intent)
		{
			List<(Android.Content.Context context, Android.Content.BroadcastReceiver receiver, Android.Content.IntentFilter filter)> targets;
			lock (receivers)
				targets = receivers.Where (r => intent.Action != null && r.filter.HasAction (intent.Action)).ToList ();
			foreach (var target in targets) {
				var main = Looper.MainLooper;
				if (main == null)
					target.receiver.OnReceive (target.context, intent);
				else
					new Handler (main).Post (() => target.receiver.OnReceive (target.context, intent));
			}
			BroadcastSent?.Invoke (null, intent);
		}
	}
}
