using System;
using System.Threading.Tasks;

using Acr.UserDialogs;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Webkit;

using FreshMvvm;
using Honeywell.AIDC.CrossPlatform;

using Java.Interop;
using Java.Util;

using Microsoft.Identity.Client;

using ZalvaVik.API.NFC;
using ZalvaVik.Controls;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.Adyen.TapToPay;
using ZalvaVik.Droid.DependencyServices;
using ZalvaVik.Droid.Logging;
using ZalvaVik.Droid.NFC;
using ZalvaVik.Droid.Render;
using ZalvaVik.Droid.ZebraIntegrated;
using ZalvaVik.Logging;

using Rg.Plugins.Popup;

using Serilog;

using ZXing.Mobile;

using Plugin.NFC;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms.Android;
using Application = Android.App.Application;
using Exception = System.Exception;
using Intent = Android.Content.Intent;
using Newtonsoft.Json;
using ZalvaVik.Services;

namespace ZalvaVik.Droid {
    [Activity (Label = "NP Retail POS",
        Icon = "@mipmap/ic_launcher",
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        Name = "com.valvavo.mpos.MainActivity",
        Theme = "@style/Theme.Splash",
        MainLauncher = true,
        Exported = true,
        LaunchMode = LaunchMode.SingleTop)]
    [IntentFilter(new string[] { Intent.ActionView }, DataScheme = "valvavompos", DataHost = "com.valvavo.mpos", Categories = new[] { Intent.CategoryDefault })]
    public class MainActivity : FormsAppCompatActivity {

        #region InternalProperties

        // Holds the most recently created activity, so it points at whichever instance ran
        // OnCreate last.
        internal static MainActivity Instance { get; private set; }
        internal static int AUTHENTICATION_RESULTCODE = 0;
        internal static int FILECHOOSER_RESULTCODE = 1;
        #endregion

        #region PublicProperties
        public static IValueCallback UploadMessage;

        private IZebraDataWedgeScanner _scanner;

        #endregion

        #region protected methods
        protected override void OnCreate(Bundle savedInstanceState) {

            Instance = this;

            // Phones are locked to portrait and tablets to landscape; other idioms keep the system
            // default orientation.
            switch (Device.Idiom) {

                case TargetIdiom.Phone:

                    this.RequestedOrientation = ScreenOrientation.Portrait;
                    break;

                case TargetIdiom.Tablet:

                    this.RequestedOrientation = ScreenOrientation.Landscape;
                    break;

                default:
                    break;
            }
            base.SetTheme(Resource.Style.MainTheme);

            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            AdyenClient.Init(this);

#if DEBUG
            Android.Webkit.WebView.SetWebContentsDebuggingEnabled(true);
#endif

            CrossNFC.Init(this);

            // Orientation, theme and toolbar layouts are set before base.OnCreate because the
            // Forms activity reads them while it builds its window.
            base.OnCreate(savedInstanceState);
            _scanner = new ZebraDataWedge();
            FreshMvvm.FreshIOC.Container.Register<IZebraDataWedgeScanner>(_scanner);

            DependencyService.Register<IAdyenBoardingService, ZalvaVik.Droid.Adyen.TapToPay.BoardingApi>();
            DependencyService.Register<IAdyenTerminalApiService, ZalvaVik.Droid.Adyen.TapToPay.TerminalApi>();

            DependencyService.Register<ILoggingProvider, NativeLogger>();
            DependencyService.Register<INfcPlatform, NfcPlatformImplementation>();

            //Popups namespace
            Popup.Init(this);
            //Zxing
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            MobileBarcodeScanner.Initialize(Application);
            //Acr
            UserDialogs.Init(this);

            JavascriptWebViewClient.UpdateInputMethodManager(this);

            // Essentials, then Forms and Material, must be initialised before LoadApplication,
            // since App and its pages use them when constructed.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);
            FormsMaterial.Init(this, savedInstanceState);

            LoggingClient.Init();

            // Logging only starts after LoggingClient.Init, so nothing before this point is
            // recorded.
            Log.Verbose("Activity.OnCreate");

            // The activity is handed to the permission manager before any permission type is
            // registered, because requests need a foreground activity.
            PermissionManager.SetActivity(this);
            PermissionVersionHandler();
            DependencyService.Register<IPermissionManager, PermissionManager>();

            // AuthService.ParentWindow is only assigned after the app loads, so sign-in started
            // while App is being constructed has no parent window yet.
            LoadApplication(new App());

            AuthService.ParentWindow = this;
        }

        public override void OnRequestPermissionsResult(
            int requestCode,
            string[] permissions,
            [GeneratedEnum] Android.Content.PM.Permission[] grantResults) {

            Log.Verbose("Activity.OnRequestPermissionsResult");

            // Each permission result goes to both Essentials and the app's own manager, since
            // either may have issued the request.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            PermissionManager.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

        }

        private const int RequestCode = 9999; // Unique code to identify the request

        public void LaunchTargetActivity(string packageName, string activityName, string page = null) {
            Intent intent = new Intent();
            intent.SetComponent(new ComponentName(packageName, activityName));
            if (page != null) {
                intent.PutExtra("page", page);
            }
            StartActivity(intent);
        }

        private TaskCompletionSource<string> _tcs;

        public Task<string> LaunchTargetActivityForResult(string packageName, string activityName, string page = null)
        {
            Intent intent = new Intent();
            intent.SetComponent(new ComponentName(packageName, activityName));
            if (page != null) { intent.PutExtra("page", page); }

            // Each call replaces the pending source, so starting a second launch before the first
            // returns leaves the earlier task never completed.
            _tcs = new TaskCompletionSource<string>();
            StartActivityForResult(intent, RequestCode);

            return _tcs.Task;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) {
            base.OnActivityResult(requestCode, resultCode, data);
            Log.Verbose("Activity.OnActivityResult");
            // Results for RequestCode with Result.Ok complete the pending task with the returned
            // value; a cancelled or failed launch completes it with null.
            if (requestCode == RequestCode && resultCode == Result.Ok) {
                string result = data?.GetStringExtra("result_key") ?? "No result returned";

                // SetResult throws if this source was already completed, so a repeated result for
                // the same launch would raise here.
                _tcs?.SetResult(result);
            } else if (requestCode == RequestCode) {
                _tcs?.TrySetResult(null);
            }

            // Every result, including the launch results above, is also passed on so a pending
            // interactive sign-in can resume.
            AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(requestCode, resultCode, data);
        }

        public static event EventHandler<string> ActivityResumer;
        public static event EventHandler<string> ActivityPauser;
        // Subscribers to ActivityResumer and ActivityPauser always receive an empty string; the
        // event only signals the transition.
        protected override void OnResume() {

            base.OnResume();

            Log.Verbose("Activity.OnResume");

            ActivityResumer?.Invoke(this, "");

            // Invalidate the cached NFC adapter value and check if NFC is available 
            CrossNFC.OnResume();

            JavascriptWebViewClient.UpdateInputMethodManager(this);
        }

        protected override void OnPause() {

            Log.Verbose("Activity.OnPause");

            // Pause subscribers run before base.OnPause so they see the activity while it is still
            // in the foreground.
            ActivityPauser?.Invoke(this, "");

            base.OnPause();
        }

        protected override void OnStop() {

            Log.Verbose("Activity.OnStop");

            base.OnStop();
        }

        protected override void OnDestroy() {

            Log.Verbose("Activity.OnDestroy");

            base.OnDestroy();
        }

        // With SingleTop, a deep link or NFC tag arriving while this activity is on top is
        // delivered here instead of creating a new instance.
        protected override void OnNewIntent(Intent intent) {
            base.OnNewIntent(intent);

            Log.Verbose("Activity.OnNewIntent");

            // The intent goes to the payment client first and then to NFC, so both can inspect the
            // same intent.
            AdyenClient.AdyenOnNewIntent(intent);

            CrossNFC.OnNewIntent(intent);
        }

        public override void OnLowMemory() {

            Log.Verbose("Activity.OnLowMemory");

            base.OnLowMemory();
        }

        #endregion

        #region private methods

        private void PermissionVersionHandler()
        {
            /*ref: https://stackoverflow.com/q/63549237
                https://developer.android.com/about/versions/12/breaking-changes 
            */
            if (DeviceInfo.Version.Major >= 12)
            {
                DependencyService.Register<IBLEPermission, BLEPermission>();
            }

            /* ref: https://developer.android.com/about/versions/13 */
            if (DeviceInfo.Version.Major >= 13)
            {
                DependencyService.Register<IReadWritePermission, ReadMediaImagesPermission>();
            }
            else if (DeviceInfo.Version.Major >= 12)
            {
                //Read Write
                DependencyService.Register<IReadWritePermission, ReadWriteStoragePermission>();
            }
        }
        #endregion
    }
}
