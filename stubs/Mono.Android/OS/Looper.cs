// Stand-in for Android.OS.Looper, MessageQueue, Handler and Message: a thread that runs posted work one item at a
// time, as the phone's main (UI) thread does. The thread that calls Looper.PrepareMainLooper and Looper.Loop becomes
// the UI thread; it carries a SynchronizationContext, so `await` on it comes back to it as on Android.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper current;
		static Looper mainLooper;

		Looper ()
		{
			Queue = new MessageQueue ();
		}

		/// <summary>The looper of the UI thread.</summary>
		public static Looper MainLooper => mainLooper;

		/// <summary>The looper of the calling thread, or null.</summary>
		public static Looper MyLooper () => current;

		public MessageQueue Queue { get; }

		public Thread Thread { get; private set; }

		public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

		public static void Prepare ()
		{
			if (current != null)
				throw new Java.Lang.RuntimeException ("Only one Looper may be created per thread");
			current = new Looper { Thread = System.Threading.Thread.CurrentThread };
		}

		public static void PrepareMainLooper ()
		{
			Prepare ();
			mainLooper = current;
		}

		/// <summary>
		/// Runs the calling thread's queue until <see cref="Quit"/>. An exception that escapes a message ends the
		/// loop, as it ends the app on a phone, unless <see cref="UncaughtException"/> takes it.
		/// </summary>
		public static void Loop ()
		{
			var me = current ?? throw new Java.Lang.RuntimeException ("No Looper; Looper.prepare() wasn't called on this thread.");
			SynchronizationContext.SetSynchronizationContext (new LooperSynchronizationContext (me));
			while (me.Queue.Next (out var work)) {
				try {
					work ();
				} catch (Exception e) {
					var handler = UncaughtException;
					if (handler == null)
						throw;
					handler (me, e);
				} finally {
					me.Queue.Done ();
				}
			}
		}

		/// <summary>
		/// Told of an exception that escaped a message on any looper (the app would crash on a phone).
		/// </summary>
		public static event EventHandler<Exception> UncaughtException;

		public void Quit () => Queue.Quit ();

		internal void Post (Action action, long delayMillis = 0) => Queue.Enqueue (action, delayMillis);

		sealed class LooperSynchronizationContext : SynchronizationContext
		{
			readonly Looper looper;

			public LooperSynchronizationContext (Looper looper)
			{
				this.looper = looper;
			}

			public override void Post (SendOrPostCallback d, object state) => looper.Post (() => d (state));

			public override void Send (SendOrPostCallback d, object state)
			{
				if (looper.IsCurrentThread) {
					d (state);
					return;
				}
				using (var done = new ManualResetEventSlim ()) {
					Exception error = null;
					looper.Post (() => {
						try {
							d (state);
						} catch (Exception e) {
							error = e;
						} finally {
							done.Set ();
						}
					});
					done.Wait ();
					if (error != null)
						throw error;
				}
			}

			public override SynchronizationContext CreateCopy () => this;
		}
	}

	[Register ("android/os/MessageQueue", DoNotGenerateAcw = true)]
	public sealed partial class MessageQueue : Java.Lang.Object
	{
		readonly object gate = new object ();
		readonly List<(long due, long seq, Action work)> items = new List<(long, long, Action)> ();
		long seq;
		bool running;
		bool quitting;

		internal MessageQueue ()
		{
		}

		static long Now => Environment.TickCount64;

		/// <summary>
		/// True when no work is running and none is due now (work posted with a delay may be waiting).
		/// </summary>
		public bool IsIdle {
			get {
				lock (gate)
					return !running && (items.Count == 0 || items [0].due > Now);
			}
		}

		internal void Enqueue (Action work, long delayMillis)
		{
			lock (gate) {
				var item = (Now + Math.Max (0, delayMillis), seq++, work);
				var i = items.FindIndex (x => x.due > item.Item1);
				if (i < 0)
					items.Add (item);
				else
					items.Insert (i, item);
				Monitor.PulseAll (gate);
			}
		}

		internal bool Next (out Action work)
		{
			lock (gate) {
				while (true) {
					if (quitting) {
						work = null;
						return false;
					}
					if (items.Count > 0) {
						var wait = items [0].due - Now;
						if (wait <= 0) {
							work = items [0].work;
							items.RemoveAt (0);
							running = true;
							return true;
						}
						Monitor.Wait (gate, (int) Math.Min (wait, int.MaxValue));
					} else
						Monitor.Wait (gate);
				}
			}
		}

		internal void Done ()
		{
			lock (gate)
				running = false;
		}

		internal void Quit ()
		{
			lock (gate) {
				quitting = true;
				Monitor.PulseAll (gate);
			}
		}
	}

	public partial class Handler
	{
		Looper looper;

		public Handler (Looper looper)
		{
			this.looper = looper ?? throw new ArgumentNullException (nameof (looper));
		}

		/// <summary>The looper this handler posts to: the one it was made with, else the creating thread's, else the UI thread's.</summary>
		public Looper Looper => looper ??= Looper.MyLooper () ?? Looper.MainLooper;

		public bool Post (Action action)
		{
			Looper.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Looper.Post (action, delayMillis);
			return true;
		}

		public virtual void HandleMessage (Message msg)
		{
		}

		public void DispatchMessage (Message msg)
		{
			if (msg.Callback != null)
				msg.Callback ();
			else
				HandleMessage (msg);
		}

		public bool SendMessage (Message msg)
		{
			msg.Target = this;
			return Post (() => DispatchMessage (msg));
		}

		public Message ObtainMessage () => new Message { Target = this };
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object
	{
		public int What { get; set; }

		public Java.Lang.Object Obj { get; set; }

		public Handler Target { get; set; }

		internal Action Callback { get; set; }

		public static Message Obtain (Handler h, Action callback) => new Message { Target = h, Callback = callback };

		/// <summary>Sends this message to its <see cref="Target"/> handler.</summary>
		public void SendToTarget () => Target.SendMessage (this);
	}
}
