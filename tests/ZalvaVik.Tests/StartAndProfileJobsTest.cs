using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZalvaVik.Device;
using ZalvaVik.Servers;

// Every test drives the one app process of the phone (the UI thread, Forms and the platform are process-wide), so
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalvaVik.Tests
{
    /// <summary>
    /// Jobs 1, 2, 3, 13 and 16: the start (main page, scanner defaults after the permissions), the sign-in sheet, the
    /// cloud sign-in, the profile page and the log settings.
    /// </summary>
    public class StartAndProfileJobsTest
    {
        static readonly TimeSpan Short = TimeSpan.FromSeconds(3);

        [Fact]
        public void Job01_StartShowsMainPageAndStoresScannerDefaultsAfterPermissions()
        {
            using (var phone = new Phone(TestPhone.NewDataFolder()))
            {
                var screen = phone.Start();

                // Init waits for the permissions: while the first dialog is open nothing is stored yet.
                Assert.Contains("--- permission:", screen);
                Assert.Null(AppProperty(phone, "OpMode"));

                screen = AllowPermissions(phone);

                Assert.Contains("=== MainPage ===", screen);
                Assert.Contains("button: POS", screen);
                Assert.Contains("button: SETUP", screen);
                Assert.True(Eventually(() => AppProperty(phone, "ComProtocol") != null));
                Assert.Equal("SSI", AppProperty(phone, "OpMode"));
                Assert.Equal("SSIBluetooth", AppProperty(phone, "ComProtocol"));

                // Going to sleep saves Application.Properties in the app's isolated storage.
                phone.Quit();
                var store = Path.Combine(phone.DataDirectory, "files", ".config", ".isolated-storage", "PropertyStore.forms");
                Assert.True(Eventually(() => File.Exists(store)));
                var saved = Encoding.UTF8.GetString(File.ReadAllBytes(store));
                Assert.Contains("OpMode", saved);
                Assert.Contains("SSIBluetooth", saved);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job01_DeniedPermissionSkipsScannerDefaultsButAppStarts()
        {
            using (var phone = new Phone(TestPhone.NewDataFolder()))
            {
                phone.Start();

                // The location dialog comes first; refused, the app tells how to grant it by hand and goes on.
                var screen = phone.Execute("answer deny");
                Assert.True(phone.WaitFor(s => s.Contains("--- alert:"), Short));
                screen = phone.Execute("answer OK");
                screen = AllowPermissions(phone);

                Assert.Contains("=== MainPage ===", screen);
                Thread.Sleep(500);
                Assert.Null(AppProperty(phone, "OpMode"));
                Assert.Null(AppProperty(phone, "ComProtocol"));
                Assert.Empty(phone.Crashes);
            }
        }

        [Theory]
        [InlineData("SETUP")]
        [InlineData("POS")]
        public void Job02_SetupOrPosWhileNotConfiguredOpensSignInSheet(string button)
        {
            using (var phone = StartedPhone())
            {
                var screen = phone.Execute("tap " + button);

                Assert.Contains("SIGN IN", screen);
                Assert.Contains("button: D365 Business Central - Cloud", screen);
                Assert.Contains("button: D365 Business Central - OnPrem", screen);
                Assert.Contains("tap: CUSTOM SETUP", screen);
                Assert.DoesNotContain("=== PosPage ===", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job03_CloudSignInFailsToTheAppsAlert()
        {
            using (var phone = StartedPhone())
            {
                phone.Execute("tap SETUP");
                phone.Execute("tap D365 Business Central - Cloud");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Sign in ---"), TimeSpan.FromSeconds(10)));
                Assert.Contains("The sign-in to Business Central did not succeed.", phone.Screen());

                // Nothing was configured: SETUP still offers the sign-in.
                var screen = phone.Execute("answer Ok");
                screen = phone.Execute("tap SETUP");
                Assert.Contains("SIGN IN", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job13_ProfilePageShowsSetupAndClearAppSettingsForgetsIt()
        {
            using (var phone = StartedPhone())
            {
                ScanSetupQr(phone, "http://127.0.0.1:" + LocalHttpServer.FreePort() + "/BC/");

                var screen = phone.Execute("tap SETUP");

                Assert.Contains("PROFILE", screen);
                Assert.Contains("Android 13.0) - App version", screen);
                Assert.Contains("Device No.:", screen);
                Assert.Contains("Account" + Environment.NewLine + "POSUSER", screen);
                Assert.Contains("No scanner connected", screen);
                Assert.Contains("button: Connect a printer", screen);

                screen = phone.Execute("tap Clear App Settings");

                Assert.DoesNotContain("POSUSER", screen);
                Assert.DoesNotContain("NavUrl", File.ReadAllText(Path.Combine(phone.DataDirectory, "shared_prefs.xml")));
                phone.Execute("back");
                screen = phone.Execute("tap SETUP");
                Assert.Contains("SIGN IN", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job13_ClearTemporaryDataDropsTheWebPosCookies()
        {
            using (var site = new CookieSite())
            using (var phone = StartedPhone())
            {
                site.Start();
                ScanSetupQr(phone, site.BaseUrl + "/BC/");

                // The POS page sets a cookie; opened again, the web view sends it back.
                OpenAndLeavePos(phone);
                OpenAndLeavePos(phone);
                phone.Execute("tap SETUP");
                phone.Execute("tap Clear Tempoary Data");
                phone.Execute("back");
                OpenAndLeavePos(phone);

                var cookies = site.CookiesReceived;
                Assert.Equal(3, cookies.Count);
                Assert.Contains("session=", cookies[1]);
                Assert.Null(cookies[2]);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job16_LogFileGrowsClearsAndUploadRunsToLogStorage()
        {
            using (var phone = StartedPhone())
            {
                phone.Execute("tap SETUP");
                phone.Execute("tap CUSTOM SETUP");
                phone.Execute("tap Logging");
                var screen = phone.Execute("toggle 1");
                Assert.Contains("checkbox: checked", screen);

                // From now on every log event goes to the file, which LocalApplicationData puts in the device's data
                // folder; the page shows its size when it opens.
                phone.Execute("back");
                phone.Execute("tap Logging");
                phone.Execute("back");
                screen = phone.Execute("tap Logging");
                Assert.True(File.Exists(Path.Combine(phone.DataDirectory, "files", ".local", "share", "mpos.log")));
                Assert.Matches(@"Log file size\s+[1-9][0-9.,]* (b|Kb)", screen);

                // The page reads the size again right after the file is deleted.
                screen = phone.Execute("tap Clear Log");
                Assert.Matches(@"Log file size\s+0 b", screen);

                // The device number comes from registering with the maker's service, which is not reachable here.
                phone.Execute("back");
                phone.Execute("tap Logging");
                phone.Execute("tap Upload Log");
                Assert.True(phone.WaitFor(s => s.Contains("No DeviceNo please setup the device before uploading logs!"), Short));
                phone.Execute("answer OK");

                // With a device number from an earlier registration, the upload goes to the log storage, which
                // cannot be reached: the exception leaves the Upload Log command, as it would on a phone offline.
                phone.RunOnUi(() => Xamarin.Essentials.Preferences.Set("DeviceNo", "7"));
                phone.Execute("tap Upload Log");
                Assert.True(Eventually(() => phone.Crashes.Any(e => e is HttpRequestException && e.Message.Contains("logstorage.example")), TimeSpan.FromSeconds(10)));
            }
        }

        /// <summary>
        /// The runtime permissions the app asks for on its first start (job 1).
        /// </summary>
        static readonly string[] FirstStartPermissions =
        {
            "android.permission.ACCESS_COARSE_LOCATION",
            "android.permission.ACCESS_FINE_LOCATION",
            "android.permission.CAMERA",
            "android.permission.BLUETOOTH_SCAN",
            "android.permission.BLUETOOTH_CONNECT",
            "android.permission.READ_MEDIA_IMAGES",
        };

        /// <summary>
        /// A phone on a new data folder where the user allowed the app's permissions before; started, it asks again
        /// only for any permission not yet allowed.
        /// </summary>
        static Phone StartedPhone()
        {
            var data = TestPhone.NewDataFolder();
            Directory.CreateDirectory(Path.Combine(data, "system"));
            File.WriteAllLines(Path.Combine(data, "system", "permissions"), FirstStartPermissions);
            var phone = new Phone(data);
            phone.Start();
            AllowPermissions(phone);
            return phone;
        }

        static string AllowPermissions(Phone phone)
        {
            var screen = phone.Screen();
            while (phone.WaitFor(s => s.Contains("--- permission:"), TimeSpan.FromSeconds(0.5)))
                screen = phone.Execute("answer allow");
            return screen;
        }

        /// <summary>
        /// The on-premises setup from the sign-in sheet: the camera reads a setup QR for the server at the URL.
        /// </summary>
        static void ScanSetupQr(Phone phone, string url)
        {
            var screen = TestPhone.ScanSetupQr(phone, "{\"A\":\"" + url + "\",\"B\":\"" + url + "WS/Services\",\"C\":\"POSUSER\",\"D\":\"Pos-1234\",\"F\":\"CRONUS Danmark\",\"O\":2,\"J\":0,\"H\":1}");
            Assert.Contains("=== MainPage ===", screen);
        }

        static void OpenAndLeavePos(Phone phone)
        {
            TestPhone.OpenPos(phone);
            phone.Execute("back");
            Assert.Contains("=== MainPage ===", phone.Execute("answer Yes"));
        }

        static string AppProperty(Phone phone, string key)
        {
            return phone.RunOnUi(() => Xamarin.Forms.Application.Current.Properties.TryGetValue(key, out var value) ? value?.ToString() : null);
        }

        static bool Eventually(Func<bool> condition, TimeSpan? timeout = null)
        {
            var end = DateTime.UtcNow + (timeout ?? Short);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>
        /// A web POS that keeps its session in a cookie: it sets one on every page and records the cookies each
        /// request brought (null for none).
        /// </summary>
        sealed class CookieSite : LocalHttpServer
        {
            readonly List<string> cookies = new List<string>();

            public IReadOnlyList<string> CookiesReceived
            {
                get { lock (cookies) return cookies.ToList(); }
            }

            public void Start() => StartHttp(0);

            protected override Task HandleAsync(HttpListenerContext context)
            {
                lock (cookies)
                    cookies.Add(context.Request.Headers["Cookie"]);
                context.Response.AddHeader("Set-Cookie", "session=" + Guid.NewGuid().ToString("N") + "; Path=/");
                Respond(context, 200, "text/html", "<html><body>POS</body></html>");
                return Task.CompletedTask;
            }
        }
    }
}
