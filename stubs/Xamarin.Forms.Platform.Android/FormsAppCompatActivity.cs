// Stand-in for Xamarin.Forms' FormsAppCompatActivity: the Android activity that hosts a Forms Application. It hands
// the activity's lifecycle to the application (start on the first start, sleep when stopped, resume when started
// again), shows its pages through the Platform (Appearing on resume, Disappearing on pause, as the AppCompat
// platform's defaults say), and offers the back key to the pages before the activity finishes.
using System;
using Android.App;
using Android.OS;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific.AppCompat;
using AndroidPlatform = Xamarin.Forms.PlatformConfiguration.Android;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : Activity
	{
		enum LifecycleState
		{
			None,
			OnCreate,
			OnStart,
			OnResume,
			OnPause,
			OnStop,
			OnRestart,
			OnDestroy,
		}

		Application application;
		Platform platform;
		LifecycleState previousState;
		LifecycleState currentState;

		/// <summary>Layout resource of the tab bar of tabbed pages.</summary>
		public static int TabLayoutResource { get; set; }

		/// <summary>Layout resource of the navigation bar.</summary>
		public static int ToolbarResource { get; set; }

		/// <summary>The platform showing the loaded application's pages (null before LoadApplication).</summary>
		public Platform Platform => platform;

		protected void LoadApplication (Application application)
		{
			if (!Forms.IsInitialized)
				throw new InvalidOperationException ("Call Forms.Init (Activity, Bundle) before this");
			this.application = application ?? throw new ArgumentNullException (nameof (application));
			Xamarin.Forms.Application.SetCurrentApplication (application);
			platform = new Platform (this, application);
			// Loaded after the activity started: the start it missed is sent now.
			if (currentState == LifecycleState.OnStart || currentState == LifecycleState.OnResume)
				application.SendStart ();
			if (currentState == LifecycleState.OnResume)
				platform.Show ();
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetState (LifecycleState.OnCreate);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			SetState (LifecycleState.OnStart);
		}

		protected override void OnRestart ()
		{
			base.OnRestart ();
			SetState (LifecycleState.OnRestart);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			SetState (LifecycleState.OnResume);
			platform?.Show ();
		}

		protected override void OnPause ()
		{
			if (platform != null)
				platform.Hide (application.On<AndroidPlatform> ().GetSendDisappearingEventOnPause ());
			base.OnPause ();
			SetState (LifecycleState.OnPause);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			SetState (LifecycleState.OnStop);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			SetState (LifecycleState.OnDestroy);
		}

		/// <summary>The back key goes to the pages first; when none takes it, the activity finishes.</summary>
		public override void OnBackPressed ()
		{
			if (platform != null && platform.SendBackButtonPressed ())
				return;
			base.OnBackPressed ();
		}

		void SetState (LifecycleState state)
		{
			previousState = currentState;
			currentState = state;
			if (application == null)
				return;
			if (previousState == LifecycleState.OnCreate && currentState == LifecycleState.OnStart)
				application.SendStart ();
			else if (previousState == LifecycleState.OnRestart && currentState == LifecycleState.OnStart)
				application.SendResume ();
			else if (previousState == LifecycleState.OnPause && currentState == LifecycleState.OnStop)
				application.SendSleep ();
		}
	}
}
