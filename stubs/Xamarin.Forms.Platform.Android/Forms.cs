// Stand-in for Xamarin.Forms.Forms and Xamarin.Forms.FormsMaterial of Xamarin.Forms' Android platform: Init gives
// Forms core what the Android platform gives it (Device.PlatformServices with the UI thread, timers and the animation
// ticker; Device.Info and the idiom; the system resources; the store of Application.Properties; the renderers,
// dependencies and fonts the loaded assemblies export).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		static bool initialized;

		/// <summary>The context Forms was initialised with (the main activity).</summary>
		[Obsolete ("Context is obsolete as of version 2.5. Please use a local context instead.")]
		public static Context Context { get; private set; }

		public static bool IsInitialized => initialized;

		public static void Init (Context activity, Bundle bundle)
		{
#pragma warning disable 618
			Context = activity;
#pragma warning restore 618
			if (initialized)
				return;

			Device.PlatformServices = new AndroidPlatformServices ();
			Device.Info = new AndroidDeviceInfo ();
			// The device program plays a phone.
			Device.SetIdiom (TargetIdiom.Phone);
			// Always left to right in this stub; Xamarin.Forms takes the flow direction from the
			// activity's layout direction.
			Device.SetFlowDirection (FlowDirection.LeftToRight);

			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
			DependencyService.Register<IDeserializer, Deserializer> ();

			// Only renderer and font exports are gathered here; Xamarin.Forms also registers cell
			// and image source handler exports in this call.
			Registrar.RegisterAll (new [] {
				typeof (ExportRendererAttribute),
				typeof (ExportFontAttribute)
			});

			initialized = true;
		}
	}

	public static class FormsMaterial
	{
		/// <summary>Material renderers are drawn like the default ones here; nothing more to set up.</summary>
		public static void Init (Context context, Bundle bundle)
		{
		}
	}

	/// <summary>Registers a renderer for a Forms element type.</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target)
			: base (handler, target)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>What Forms core asks the platform for, answered by the phone's UI thread (Looper.MainLooper).</summary>
	sealed class AndroidPlatformServices : IPlatformServices
	{
		static readonly HttpClient http = new HttpClient ();

#pragma warning disable 618
		static Context CurrentContext => Forms.Context;
#pragma warning restore 618

		public bool IsInvokeRequired => Looper.MainLooper != null && !Looper.MainLooper.IsCurrentThread;

		/// <summary>
		/// Always Light in this stub; Xamarin.Forms reads night mode from the current UI
		/// configuration.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public string RuntimePlatform => Device.Android;

		public void BeginInvokeOnMainThread (Action action)
		{
			// With no main looper the action runs at once on the calling thread; Xamarin.Forms
			// always posts it to the UI thread.
			if (Looper.MainLooper == null)
				action ();
			else
				new Handler (Looper.MainLooper).Post (action);
		}

		public Ticker CreateTicker () => new AndroidTicker ();

		public Assembly [] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).ToArray ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input)
		{
			using (var md5 = MD5.Create ())
				return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
		}

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 96;
			case NamedSize.Title: return 24;
			case NamedSize.Subtitle: return 16;
			default: return 14;
			}
		}

		/// <summary>
		/// The name is ignored and every name gives Color.Default; Xamarin.Forms maps the named
		/// platform colors to Android system colors.
		/// </summary>
		public Color GetNamedColor (string name) => Color.Default;

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			var response = await http.GetAsync (uri, cancellationToken).ConfigureAwait (false);
			response.EnsureSuccessStatusCode ();
			return await response.Content.ReadAsStreamAsync ().ConfigureAwait (false);
		}

		public IIsolatedStorageFile GetUserStoreForApplication () => new IsolatedStorageFile (Path.Combine (AndroidSystem.DataDirectory, "files", ".config", ".isolated-storage"));

		/// <summary>Asks the system for an app that shows the URI (Device.OpenUri).</summary>
		public void OpenUriAction (Uri uri)
		{
			CurrentContext.StartActivity (new Intent (Intent.ActionView, global::Android.Net.Uri.Parse (uri.OriginalString)));
		}

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			var handler = new Handler (Looper.MainLooper);
			void Tick ()
			{
				if (callback ())
					handler.PostDelayed (Tick, (long) interval.TotalMilliseconds);
			}
			handler.PostDelayed (Tick, (long) interval.TotalMilliseconds);
		}

		public void QuitApplication ()
		{
			(CurrentContext as global::Android.App.Activity)?.Finish ();
		}

		/// <summary>Views have no native size here: nothing is drawn.</summary>
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (Size.Zero);
	}

	/// <summary>Drives Forms animations from a 60 Hz timer on the UI thread.</summary>
	sealed class AndroidTicker : Ticker
	{
		Timer timer;
		int pending;

		protected override void EnableTimer ()
		{
			// A thread-pool timer every 16 ms drives the signals in this stub; Xamarin.Forms'
			// Android ticker runs on a ValueAnimator.
			timer = new Timer (_ => {
				if (Interlocked.Exchange (ref pending, 1) == 1)
					return;
				Device.BeginInvokeOnMainThread (() => {
					pending = 0;
					SendSignals (-1);
				});
			}, null, 0, 16);
		}

		protected override void DisableTimer ()
		{
			timer?.Dispose ();
			timer = null;
		}
	}

	/// <summary>A phone screen of 1080 x 2340 pixels at 2.75 pixels per unit, held upright.</summary>
	sealed class AndroidDeviceInfo : Internals.DeviceInfo
	{
		const double Density = 2.75;

		/// <summary>
		/// Fixed size and density in this stub; Xamarin.Forms reads them from the display metrics
		/// of the context.
		/// </summary>
		public override Size PixelScreenSize => new Size (1080, 2340);

		public override Size ScaledScreenSize => new Size (1080 / Density, 2340 / Density);

		public override double ScalingFactor => Density;
	}

	/// <summary>The styles Device.Styles names, as Android's default text appearances.</summary>
	sealed class ResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources ()
		{
			return new ResourceDictionary {
				[Device.Styles.TitleStyleKey] = TextStyle (24),
				[Device.Styles.SubtitleStyleKey] = TextStyle (16),
				[Device.Styles.BodyStyleKey] = TextStyle (14),
				[Device.Styles.CaptionStyleKey] = TextStyle (12),
				[Device.Styles.ListItemTextStyleKey] = TextStyle (16),
				[Device.Styles.ListItemDetailTextStyleKey] = TextStyle (14),
			};
		}

		static Style TextStyle (double size) => new Style (typeof (Label)) {
			Setters = { new Setter { Property = Label.FontSizeProperty, Value = size } }
		};
	}

	/// <summary>Keeps Application.Properties in the app's isolated storage ("PropertyStore.forms").</summary>
	sealed class Deserializer : IDeserializer
	{
		const string PropertyStoreFile = "PropertyStore.forms";

		public Task<IDictionary<string, object>> DeserializePropertiesAsync ()
		{
			return Task.Run (() => {
				var store = Device.PlatformServices.GetUserStoreForApplication ();
				if (!store.GetFileExistsAsync (PropertyStoreFile).Result)
					return null;
				try {
					using (var stream = store.OpenFileAsync (PropertyStoreFile, FileMode.Open, FileAccess.Read).Result)
					using (var reader = XmlDictionaryReader.CreateBinaryReader (stream, XmlDictionaryReaderQuotas.Max)) {
						if (stream.Length == 0)
							return null;
						var dcs = new DataContractSerializer (typeof (Dictionary<string, object>));
						return (IDictionary<string, object>) dcs.ReadObject (reader);
					}
				} catch (Exception e) {
					Log.Warning ("Xamarin.Forms PropertyStore", $"Exception while reading Application properties: {e}");
					return null;
				}
			});
		}

		public Task SerializePropertiesAsync (IDictionary<string, object> properties)
		{
			properties = new Dictionary<string, object> (properties);
			return Task.Run (() => {
				var store = Device.PlatformServices.GetUserStoreForApplication ();
				var temp = PropertyStoreFile + ".tmp";
				try {
					using (var stream = store.OpenFileAsync (temp, FileMode.Create, FileAccess.Write).Result)
					using (var writer = XmlDictionaryWriter.CreateBinaryWriter (stream)) {
						var dcs = new DataContractSerializer (typeof (Dictionary<string, object>));
						dcs.WriteObject (writer, properties);
						writer.Flush ();
					}
					((IsolatedStorageFile) store).Move (temp, PropertyStoreFile);
				} catch (Exception e) {
					Log.Warning ("Xamarin.Forms PropertyStore", $"Exception while writing Application properties: {e}");
					((IsolatedStorageFile) store).Delete (temp);
				}
			});
		}
	}

	/// <summary>The app's isolated storage: a folder in the app's data folder.</summary>
	sealed class IsolatedStorageFile : IIsolatedStorageFile
	{
		readonly string root;

		public IsolatedStorageFile (string root)
		{
			this.root = root;
			Directory.CreateDirectory (root);
		}

		string PathOf (string path) => Path.Combine (root, path);

		public Task CreateDirectoryAsync (string path)
		{
			Directory.CreateDirectory (PathOf (path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (PathOf (path)));

		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (PathOf (path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTime (PathOf (path))));

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) =>
			Task.FromResult<Stream> (new FileStream (PathOf (path), mode, access));

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) =>
			Task.FromResult<Stream> (new FileStream (PathOf (path), mode, access, share));

		public void Move (string from, string to) => File.Move (PathOf (from), PathOf (to), true);

		public void Delete (string path) => File.Delete (PathOf (path));
	}
}
