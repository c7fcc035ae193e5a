/*
 * Checks the app's setup and POS paths end to end against a local Business Central server started
 * for each test: configuring by setup QR, typing account details and fetching the company list
 * over SOAP, and opening the POS web page. Each test starts a fresh phone, drives it with text
 * commands, and checks the rendered screen, the values stored in SettingsModel and the requests
 * the server recorded. The POS URL theory ties the QR's product, view and POS client fields to the
 * URL's path and page number. OpenAccountSetup types into fields by their index, so it depends on
 * the order in which the on-prem product lays out the account page.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZalvaVik.Device;
using ZalvaVik.Models;
using ZalvaVik.Servers;

namespace ZalvaVik.Tests
{
    /// <summary>
    /// Job 4 (on-prem setup by a setup QR code), job 5 (manual setup with the company list fetched over SOAP from the
    /// Business Central stand-in) and job 6 (the POS page: the web view loads the POS URL built from the settings and
    /// the login script gets the stored user and password).
    /// </summary>
    public class SetupAndPosJobsTest : IDisposable
    {
        private static readonly TimeSpan Short = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The server the QR and the typed URLs point at, with a request log the tests read; xUnit
        /// builds one per test.
        /// </summary>
        private readonly BusinessCentralServer bc;

        public SetupAndPosJobsTest()
        {
            bc = new BusinessCentralServer(ServerDataSet.LoadSample().BusinessCentral);
            bc.Start();
        }

        public void Dispose()
        {
            // Called after every test, so each server is stopped even when assertions fail.
            bc.Stop();
        }

        [Fact]
        public void Job04_OnPremQrSetupFillsSettingsFromQr()
        {
            using (var phone = TestPhone.Start())
            {
                phone.Execute("tap SETUP");
                var screen = phone.Execute("tap D365 Business Central - OnPrem");
                Assert.Contains("=== camera scanner: Scan Setup QR ===", screen);

                // The QR names only the URLs and company; user POSUSER, password Pos-1234 and
                // tenant default are the defaults of SetupQr that the assertions below expect.
                phone.Execute("scan camera " + TestPhone.SetupQr(bc.ClientUrl, bc.WebServicesUrl, "Shop North"));

                Assert.Equal(bc.ClientUrl, SettingsModel.NavUrl);
                Assert.Equal(bc.WebServicesUrl, SettingsModel.NavWSUrl);
                Assert.Equal("POSUSER", SettingsModel.NavUsername);
                Assert.Equal("Pos-1234", SettingsModel.NavPassword);
                Assert.Equal("default", SettingsModel.NavTenant);
                Assert.Equal("Shop North", SettingsModel.NavCompany);
                Assert.Equal(ZalvaVik.Models.BC.NavProductType.Buisness_Central_OnPrem, SettingsModel.NavProduct);

                // Configured: SETUP now opens the profile, and the account page shows what the code held.
                screen = phone.Execute("tap SETUP");
                Assert.Contains("=== SettingsPage ===", screen);
                screen = phone.Execute("tap Setup account");
                Assert.Contains("(Base Url) " + bc.ClientUrl, screen);
                Assert.Contains("(Web Service Url) " + bc.WebServicesUrl, screen);
                Assert.Contains("(Company) Shop North", screen);
                // The company name is percent-encoded in the URL, and the default POS client gives
                // page 6150750.
                Assert.Contains($"(POS Url) {bc.ClientUrl}phone?page=6150750&tenant=default&company=Shop%20North", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job04_QrWithoutSetupShowsAlertAndLeavesAppUnconfigured()
        {
            using (var phone = TestPhone.Start())
            {
                TestPhone.ScanSetupQr(phone, "https://example.invalid/not-a-setup");

                // A code that holds no setup must leave NavUrl empty, so SETUP still offers CUSTOM
                // SETUP afterwards.
                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Setup QR ---"), Short));
                Assert.Contains("The scanned code does not hold a setup.", phone.Screen());
                phone.Execute("answer OK");

                Assert.Equal("", SettingsModel.NavUrl);
                Assert.Contains("CUSTOM SETUP", phone.Execute("tap SETUP"));
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job04_AccountPageQrSetupFillsPageAndKeepsPickers()
        {
            using (var phone = TestPhone.Start())
            {
                phone.Execute("tap SETUP");
                phone.Execute("tap CUSTOM SETUP");
                phone.Execute("tap Setup account");
                phone.Execute("pick 1 Dynamics 365 Buisness Central (OnPrem)");
                // On the account page, tapping control 1 opens the setup-QR camera scanner.
                Assert.Contains("=== camera scanner: Scan Setup QR ===", phone.Execute("tap 1"));

                var screen = phone.Execute("scan camera " + TestPhone.SetupQr(bc.ClientUrl, bc.WebServicesUrl, "Shop North"));

                var posUrl = $"{bc.ClientUrl}phone?page=6150750&tenant=default&company=Shop%20North";
                Assert.Contains("=== BCAccountSettingsPage ===", screen);
                Assert.Contains("(Username) POSUSER", screen);
                Assert.Contains("(Web Service Url) " + bc.WebServicesUrl, screen);
                Assert.Contains("(Select POS Client) Dragonglass", screen);
                Assert.Contains("(POS Url) " + posUrl, screen);
                Assert.Equal(ZalvaVik.Models.BC.NavProductType.Buisness_Central_OnPrem, SettingsModel.NavProduct);
                Assert.Equal(ZalvaVik.Models.BC.ViewType.Tablet_Phone, SettingsModel.ViewType);
                Assert.Equal(ZalvaVik.Models.BC.PosClientType.Dragonglass, SettingsModel.POSClientType);
                // The QR fills the page's entries and also sets its pickers: the Tablet_Phone view
                // and the Dragonglass client.
                Assert.Equal(posUrl, SettingsModel.NavPOSUrl);
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// The POS URL follows the product, view and POS client the setup code gives (BcUrlHelper.CreatePOSUrl): the
        /// client page of BC or NAV on a phone, the POS page of the client type or the custom page ID, and the tenant.
        /// </summary>
        [Theory]
        [InlineData("2", "1", "0", null, "CRONUS Danmark", "phone?page=6150750&tenant=default&company=CRONUS%20Danmark")]
        [InlineData("2", "1", "1", null, "CRONUS Danmark", "phone?page=6150700&tenant=default&company=CRONUS%20Danmark")]
        [InlineData("2", "1", "2", "50010", "CRONUS Danmark", "phone?page=50010&tenant=default&company=CRONUS%20Danmark")]
        [InlineData("3", "1", "0", null, "CRONUS Danmark", "WebClient/phone.aspx?page=6150750&tenant=default&company=CRONUS%20Danmark")]
        [InlineData("2", "0", "0", null, "CRONUS Danmark", "?page=6150750&tenant=default&company=CRONUS%20Danmark")]
        [InlineData("2", "1", "0", null, "Smith & Sons", "phone?page=6150750&tenant=default&company=Smith%20%26%20Sons")]
        public void Job04_PosUrlBuiltFromQrSettings(string product, string view, string posClient, string customPage, string company, string expected)
        {
            // Rows traced: BC with phone view and client 0 gives phone?page=6150750; client 1
            // gives 6150700; client 2 uses the custom page 50010; product 3 gives
            // WebClient/phone.aspx; view 0 drops "phone" and leaves ?page=; "Smith & Sons" is
            // encoded as Smith%20%26%20Sons.
            using (var phone = TestPhone.Start())
            {
                TestPhone.ScanSetupQr(phone, TestPhone.SetupQr(bc.ClientUrl, bc.WebServicesUrl, company, product, view, posClient, customPage));

                // The expected path is appended straight to ClientUrl, so ClientUrl must end with
                // "/".
                Assert.Equal(bc.ClientUrl + expected, SettingsModel.NavPOSUrl);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job05_ManualSetupFetchesCompaniesOverSoap()
        {
            using (var phone = TestPhone.Start())
            {
                var screen = OpenAccountSetup(phone, "Pos-1234");
                // Before a company is chosen, the POS URL is empty and its entry is disabled.
                Assert.Contains("(POS Url)  (disabled)", screen);

                screen = phone.Execute("tap SELECT COMPANY");
                Assert.True(phone.WaitFor(s => s.Contains("item: Shop North"), Short));
                screen = phone.Screen();
                Assert.Contains("=== CompanyListPage ===", screen);
                Assert.Contains("item: CRONUS Danmark", screen);
                // Single also asserts that exactly one Companies request was sent so far, carrying
                // the typed user and tenant to the SystemService path.
                var request = bc.Requests.Single(r => r.Operation == "Companies");
                Assert.Equal("POSUSER", request.User);
                Assert.Equal("/BC/WS/SystemService", request.Path);
                Assert.Equal("default", request.Tenant);

                // Pulling the list down fetches it again.
                phone.Execute("refresh");
                // The pull-to-refresh must send a second Companies request, so the count goes to
                // 2.
                Assert.True(phone.WaitFor(_ => bc.Requests.Count(r => r.Operation == "Companies") == 2, Short));

                screen = phone.Execute("tap Shop North");
                Assert.Contains("=== BCAccountSettingsPage ===", screen);
                Assert.Contains("(Company) Shop North", screen);
                var posUrl = $"{bc.ClientUrl}phone?page=6150750&tenant=default&company=Shop%20North";
                Assert.Contains("(POS Url) " + posUrl, screen);

                screen = phone.Execute("back");
                Assert.Contains("=== SettingsPage ===", screen);
                Assert.Contains("POSUSER", screen);
                Assert.Equal(posUrl, SettingsModel.NavPOSUrl);
                Assert.Equal("Shop North", SettingsModel.NavCompany);
                // The web services URL must appear as element text in shared_prefs.xml, showing
                // that the settings were written to disk and not only held in memory.
                Assert.Contains(">" + bc.WebServicesUrl + "<", File.ReadAllText(Path.Combine(phone.DataDirectory, "shared_prefs.xml")));
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job05_WrongPasswordShowsCompanyListError()
        {
            using (var phone = TestPhone.Start())
            {
                OpenAccountSetup(phone, "wrong-password");

                phone.Execute("tap SELECT COMPANY");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Error listing companies ---"), Short));
                // Only one request was made, and the server refused it with 401, which the app
                // reports in the alert.
                Assert.Equal(401, bc.Requests.Single().StatusCode);
                var screen = phone.Execute("answer Ok");
                Assert.Contains("=== CompanyListPage ===", screen);
                // After the failure the list stays empty and no company is stored.
                Assert.DoesNotContain("item:", screen);
                Assert.Equal("", SettingsModel.NavCompany);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job06_OpenPosLoadsPosUrlAndInjectsLogin()
        {
            using (var phone = TestPhone.Start())
            {
                // The QR carries its own user and password here, which the login script must
                // receive.
                TestPhone.ScanSetupQr(phone, TestPhone.SetupQr(bc.ClientUrl, bc.WebServicesUrl, "Shop North", user: "admin", password: "Admin-5678"));

                var screen = TestPhone.OpenPos(phone);

                // The web client sends a page without a session to its sign-in page; once that has loaded, the login
                // script gets the stored user and password.
                Assert.True(phone.WaitFor(s => s.Contains("loginNav("), Short));
                screen = phone.Screen();
                // The sign-in address carries the POS path as its ReturnUrl, escaped with
                // Uri.EscapeDataString.
                Assert.Contains("web: " + bc.ClientUrl + "SignIn?ReturnUrl=" + Uri.EscapeDataString("/BC/phone?page=6150750&tenant=default&company=Shop%20North"), screen);
                Assert.Contains("loginNav(\"admin\", \"Admin-5678\")", screen);
                Assert.Contains("the page can call: jsBridge, Android, AndroidPOS", screen);

                // The POS page gets the camera and nothing else; another origin gets nothing.
                const string camera = Android.Webkit.PermissionRequest.ResourceVideoCapture;
                // The origin is ClientUrl's scheme and authority plus "/"; this request also asks
                // for protected media, which must not be granted.
                var fromPos = new Android.Webkit.PermissionRequest(Android.Net.Uri.Parse(new Uri(bc.ClientUrl).GetLeftPart(UriPartial.Authority) + "/"), new[] { camera, "android.webkit.resource.PROTECTED_MEDIA_ID" });
                var fromOther = new Android.Webkit.PermissionRequest(Android.Net.Uri.Parse("https://ads.example.com/"), new[] { camera });
                var chrome = new Droid.Render.WebViewChromeClient(phone.Activity, phone.Activity);
                // Both requests are passed to the chrome client through the phone's UI thread.
                phone.RunOnUi(() => { chrome.OnPermissionRequest(fromPos); chrome.OnPermissionRequest(fromOther); });
                Assert.Equal(new[] { camera }, fromPos.Granted);
                Assert.Empty(fromOther.Granted);

                screen = phone.Execute("back");
                Assert.Contains("--- alert: Exit page? ---", screen);
                // Answering No keeps the POS page open; the second back below, answered Yes,
                // leaves it.
                screen = phone.Execute("answer No");
                Assert.Contains("=== PosPage ===", screen);

                phone.Execute("back");
                screen = phone.Execute("answer Yes");
                Assert.Contains("=== MainPage ===", screen);
                Assert.DoesNotContain("PosPage", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// CUSTOM SETUP → Setup account, with the on-prem product and the stand-in's connection typed in.
        /// </summary>
        private string OpenAccountSetup(Phone phone, string password)
        {
            // The app is unconfigured here, so SETUP leads to CUSTOM SETUP.
            phone.Execute("tap SETUP");
            phone.Execute("tap CUSTOM SETUP");
            var screen = phone.Execute("tap Setup account");
            Assert.Contains("=== BCAccountSettingsPage ===", screen);
            phone.Execute("pick 1 Dynamics 365 Buisness Central (OnPrem)");
            // The product shows the account fields: [3] user, [4] password, [6] URL, [7] WS URL, [8] tenant.
            Assert.Contains("[8] entry: (Tenant)", phone.Screen());
            phone.Execute("type 3 POSUSER");
            phone.Execute("type 4 " + password);
            phone.Execute("type 6 " + bc.ClientUrl);
            phone.Execute("type 7 " + bc.WebServicesUrl);
            // Returns the screen after the last entry so that callers can check the filled page.
            return phone.Execute("type 8 default");
        }
    }
}
