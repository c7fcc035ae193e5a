/*
 * Drives a simulated phone through the POS web page's bridge and the Adyen Setup page, and checks
 * what the page or the settings get back. Each test starts the app, scans the setup QR for a
 * company against a local BusinessCentralServer, and opens the POS page or the settings. It then
 * sends text commands such as "js", "nfc", "open" or "back" and reads the screen text or the page
 * call's "returned:" line. Calls that block until another page or app answers run on Task.Run, so
 * the test can act while they wait. Every server a test starts goes into one list, and Dispose
 * stops them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.StandIn;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZalvaVik.Device;
using ZalvaVik.Models;
using ZalvaVik.Servers;
using AWebView = Android.Webkit.WebView;

namespace ZalvaVik.Tests
{
    /// <summary>
    /// Job 9 (NFC through the POS page's bridge), job 10 (Scandit and the shop assistant from the page), job 11 (the
    /// payment bridge: Adyen local terminal and Tap-to-Pay app link, Prisavio, the capability calls) and job 15 (Adyen
    /// Setup: integration, live switch, local terminal URL, boarding with the Business Central token and the Tap-to-Pay
    /// app).
    /// </summary>
    public class BridgeAndPaymentJobsTest : IDisposable
    {
        /// <summary>
        /// Upper limit for every WaitFor poll in this class.
        /// </summary>
        private static readonly TimeSpan Short = TimeSpan.FromSeconds(5);
        private const string CapabilityGuid = "314f812c-e88c-4aa5-9dfc-a32bb5c61267";
        private const string ShopAssistantPackage = "com.valvavo.dynamics.wms";

        private readonly BusinessCentralServer bc;
        /// <summary>
        /// Every server started for the test, the Business Central one included, so that Dispose
        /// stops each of them.
        /// </summary>
        private readonly List<LocalHttpServer> servers = new List<LocalHttpServer>();

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own freshly started
        /// Business Central server loaded from the sample data.
        /// </summary>
        public BridgeAndPaymentJobsTest()
        {
            bc = new BusinessCentralServer(ServerDataSet.LoadSample().BusinessCentral);
            bc.Start();
            servers.Add(bc);
        }

        public void Dispose()
        {
            foreach (var server in servers)
                server.Stop();
        }

        [Fact]
        public void Job09_NfcTagGoesToPageAsJson()
        {
            using (var phone = StartPhone())
            {
                OpenPos(phone);

                // The Function helper sends invokeFunction and reads the JSON reply, which here is
                // an IsSuccessful/Result/ErrorMessage envelope with Result true.
                Assert.Equal("{\"IsSuccessful\":true,\"Result\":true,\"ErrorMessage\":null}", Function(phone, "NFC_SCAN_START"));
                Assert.Equal("{\"IsSuccessful\":true,\"Result\":true,\"ErrorMessage\":null}", Function(phone, "NFC_IS_SCANNING"));

                Assert.Contains("the app read tag 04A1B2C3D4E5F6", phone.Execute("nfc 04A1B2C3D4E5F6 48656C6C6F"));
                // Once scanning has started, a tag read goes to the page on its own, as a script
                // call. The reply string does not carry it, so the test polls the scripts the web
                // view has evaluated.
                Assert.True(phone.WaitFor(_ => PageScripts(phone).Any(s => s.StartsWith("handleMposNfcResult(")), Short));
                Assert.Equal("handleMposNfcResult('{\"IsSuccessful\":true,\"Result\":{\"Id\":\"04A1B2C3D4E5F6\",\"HexBytes\":\"48-65-6C-6C-6F"
                    + string.Concat(Enumerable.Repeat("-00", 11)) + "\"},\"ErrorMessage\":null}')", PageScripts(phone).Last());

                Assert.Equal("{\"IsSuccessful\":true,\"Result\":true,\"ErrorMessage\":null}", Function(phone, "NFC_SCAN_STOP"));
                // After NFC_SCAN_STOP, a tag finds no reader, so nothing more reaches the page.
                Assert.Contains("no app on the phone reads NFC now", phone.Execute("nfc 04A1B2C3D4E5F6"));

                // One tag for a page that waits: the answer is the tag.
                var call = Task.Run(() => phone.Execute("js invokeFunction {\"FunctionName\":\"NFC_SCAN\"}"));
                // The tag has to arrive only after the loading banner shows that the scan is
                // listening. Sent earlier, it would hit the "no app reads NFC" case.
                Assert.True(phone.WaitFor(s => s.Contains("--- loading: Scanning for NFC... ---"), Short));
                phone.Execute("nfc 0490AB 01020304");
                Assert.Equal("{\"IsSuccessful\":true,\"Result\":{\"Id\":\"0490AB\",\"HexBytes\":\"01-02-03-04"
                    + string.Concat(Enumerable.Repeat("-00", 12)) + "\"},\"ErrorMessage\":null}", Returned(call.Result));

                // A blank tag gives no data, and the page is told so.
                call = Task.Run(() => phone.Execute("js invokeFunction {\"FunctionName\":\"NFC_SCAN\"}"));
                Assert.True(phone.WaitFor(s => s.Contains("--- loading: Scanning for NFC... ---"), Short));
                phone.Execute("nfc 0490AC");
                // An Id with no data bytes gives IsSuccessful false, but it still returns the Id
                // and an empty HexBytes.
                Assert.Equal("{\"IsSuccessful\":false,\"Result\":{\"Id\":\"0490AC\",\"HexBytes\":\"\"},\"ErrorMessage\":\"No NFC tag data was read\"}", Returned(call.Result));
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// The first case stops a scan that was never started while NFC is on. The other two start
        /// a scan with NFC off.
        /// </summary>
        [Theory]
        [InlineData(true, "NFC_SCAN_STOP", "Failed to stop NFC scan because it was not started")]
        [InlineData(false, "NFC_SCAN_START", "NFC is not enabled")]
        [InlineData(false, "NFC_SCAN", "NFC is not enabled")]
        public void NfcRequestThatCannotRunGetsErrorReply(bool nfcOn, string function, string error)
        {
            using (var phone = StartPhone())
            {
                OpenPos(phone);
                // NfcEnabled is static state on the simulated system and is shared with every
                // other test. The finally block turns it back on, even when the assertion fails.
                AndroidSystem.NfcEnabled = nfcOn;
                try
                {
                    Assert.Equal("{\"IsSuccessful\":false,\"Result\":null,\"ErrorMessage\":\"" + error + "\"}", Function(phone, function));
                }
                finally
                {
                    AndroidSystem.NfcEnabled = true;
                }
                // An error reply must not leave the loading banner on screen.
                Assert.DoesNotContain("--- loading", phone.Screen());
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job10_ShopAssistantLaunchesWmsAppAndTakesItsAnswer()
        {
            using (var phone = StartPhone())
            {
                OpenPos(phone);

                // The SHOPASSISTANT request brings the WMS app to the front and shows a loading
                // banner until that app answers.
                var screen = phone.Execute("js {\"RequestMethod\":\"SHOPASSISTANT\"}");
                Assert.Contains("=== another app is in front ===", screen);
                Assert.Contains("cmp=com.valvavo.dynamics.wms/.LauncherEntryActivity (has extras: page=WMSPage)", screen);
                Assert.Contains("--- loading: Starting NP Shop Assistent.", screen);

                // Delivers an activity result under result_key. The POS page comes back with no
                // banner and no alert.
                screen = phone.Execute("result result_key SALE-0042");
                Assert.Contains("=== PosPage ===", screen);
                Assert.DoesNotContain("--- loading", screen);
                Assert.DoesNotContain("--- alert", screen);

                // Leaving the WMS app with back returns no answer, and the POS page is free again.
                phone.Execute("js {\"RequestMethod\":\"SHOPASSISTANT\"}");
                // Going back from the WMS app gives no result, and the banner must still clear.
                screen = phone.Execute("back");
                Assert.Contains("=== PosPage ===", screen);
                Assert.DoesNotContain("--- loading", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void ShopAssistantWithoutWmsAppShowsAlert()
        {
            using (var phone = StartPhone())
            {
                OpenPos(phone);
                // With the package removed, the launch cannot start. The alert replaces the
                // other-app screen and the loading banner.
                phone.Execute("uninstall " + ShopAssistantPackage);

                phone.Execute("js {\"RequestMethod\":\"SHOPASSISTANT\"}");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: NP WMS Error ---"), Short));
                var screen = phone.Screen();
                Assert.Contains("Make sure that the NP WMS app is installed", screen);
                Assert.DoesNotContain("another app is in front", screen);
                Assert.DoesNotContain("--- loading", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// Each case opens its own scanner page, which stops at the missing licence key. Going back
        /// then gives that function's own reply: an error "Canceled" for SCANDITSCAN, no value for
        /// the RequestMethod form, and a success with a null Result for SCANDITFINDITEM.
        /// </summary>
        [Theory]
        [InlineData("invokeFunction {\"FunctionName\":\"SCANDITSCAN\"}", "ScanditPage", "{\"IsSuccessful\":false,\"Result\":null,\"ErrorMessage\":\"Canceled\"}")]
        [InlineData("{\"RequestMethod\":\"SCANDITITEMINFO\"}", "ItemInfoPage", "undefined")]
        [InlineData("invokeFunction {\"FunctionName\":\"SCANDITFINDITEM\",\"FunctionParameter\":\"5701234000011\"}", "FindItemPage", "{\"IsSuccessful\":true,\"Result\":null,\"ErrorMessage\":null}")]
        public void ScanditRequestStopsAtLicenceCheck(string call, string page, string reply)
        {
            using (var phone = StartPhone())
            {
                OpenPos(phone);

                // The call blocks while the scanner page is open, so it runs on Task.Run until
                // "back" closes the page.
                var running = Task.Run(() => phone.Execute("js " + call));
                Assert.True(phone.WaitFor(s => s.Contains("=== " + page + " ==="), Short));
                Assert.Contains("No Scandit license key was given.", phone.Screen());

                phone.Execute("back");
                Assert.Equal(reply, Returned(running.Result));
                Assert.Contains("=== PosPage ===", phone.Screen());
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job11_PaymentBridgeReachesLocalTerminalAndPrisavioBinding()
        {
            // The payment terminal server is registered in servers, so Dispose stops it.
            var terminal = StartTerminal(ServerDataSet.LoadSample().Terminal);
            using (var phone = StartPhone())
            {
                OpenPos(phone);

                // A 42.50 local-terminal payment sent to the terminal's NexoUrl. The reply wraps
                // the terminal's answer under TerminalApiResponse.terminalApiObject.
                var reply = JObject.Parse(Returned(phone.Execute("js AdyenProtocol " + AdyenRequest("LocalTerminal", terminal.NexoUrl, "S-11", 42.50m))));

                Assert.True((bool)reply["Success"]);
                Assert.Equal("TerminalApiRequest", (string)reply["ResponseType"]);
                var payment = reply["TerminalApiResponse"]["terminalApiObject"]["PaymentResponse"];
                Assert.Equal("Success", (string)payment["Response"]["Result"]);
                Assert.Equal(42.50m, (decimal)payment["PaymentResult"]["AmountsResp"]["AuthorizedAmount"]);
                // Exactly one exchange reached the terminal, and it was encrypted. So the app
                // encrypted the request with the key details from EncDetailsJson.
                var exchange = Assert.Single(terminal.Exchanges);
                Assert.True(exchange.Encrypted);
                Assert.Equal("Payment", exchange.MessageCategory);
                var paid = Assert.Single(terminal.Transactions);
                Assert.Equal(("S-11", 42.50m, "Success"), (paid.ServiceID, paid.Amount, paid.Result));
                // The transaction the terminal recorded is the one the page was told about.
                Assert.Equal(paid.TransactionID, (string)payment["POIData"]["POITransactionID"]["TransactionID"]);

                // Prisavio runs to the payment client binding, whose Java side is not on this machine.
                var prisavio = JObject.Parse(Returned(phone.Execute("js PrisavioProtocol {\"Prisavioaction\":\"Payment\",\"RequestID\":\"R-1\",\"Amount\":12.5,\"Currency\":\"DKK\",\"IntegratorID\":\"I-1\",\"IntegratorCredentials\":[\"s\"],\"PrisavioUsername\":\"u\",\"PrisavioPassword\":[\"p\"],\"Step\":1}")));
                Assert.False((bool)prisavio["RequestSuccessfull"]);
                Assert.False((bool)prisavio["HasPrisavioResult"]);
                // The error text keeps the name of the binding call that failed. The loading
                // banner must still be gone afterwards.
                Assert.StartsWith("Unknown error, prisavio failed with: io/prisavio/client/Prisavio.clientOrNull()", (string)prisavio["Message"]);
                Assert.DoesNotContain("--- loading", phone.Screen());

                // Only the class's fixed capability Guid answers true. A fresh Guid answers false.
                Assert.Equal("true", Returned(phone.Execute("js getCapability " + CapabilityGuid)));
                Assert.Equal("false", Returned(phone.Execute("js getCapability " + Guid.NewGuid())));
                Assert.Equal("true", Returned(phone.Execute("js announceCapability {\"arguments\":[\"print\"]}")));
                // activeSale and handleBackendMessage return nothing to the page, which shows as
                // "undefined".
                Assert.Equal("undefined", Returned(phone.Execute("js activeSale true")));
                Assert.Equal("undefined", Returned(phone.Execute("js handleBackendMessage {\"event\":\"saleEnded\"}")));
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// The amount is a double because decimal cannot be an attribute argument, and it is cast
        /// back to decimal below. Case one: 150.00 is refused with NOT_ENOUGH_BALANCE. Case two: a
        /// wrong passphrase makes the terminal answer with a Reject event. Case three: the terminal
        /// is stopped before the call, so the reply has Success false.
        /// </summary>
        [Theory]
        [InlineData(150.00, "ZalvaVikPassphrase", true, "refusalReason=NOT_ENOUGH_BALANCE")]
        [InlineData(10.00, "NotThePassphrase", true, "\"EventToNotify\":\"Reject\"")]
        [InlineData(10.00, "ZalvaVikPassphrase", false, "\"Success\":false")]
        public void LocalTerminalThatRefusesOrIsAwayGivesPageItsAnswer(double amount, string passphrase, bool terminalUp, string expected)
        {
            var terminal = StartTerminal(ServerDataSet.LoadSample().Terminal);
            if (!terminalUp)
                terminal.Stop();
            using (var phone = StartPhone())
            {
                OpenPos(phone);

                var reply = Returned(phone.Execute("js AdyenProtocol " + AdyenRequest("LocalTerminal", terminal.NexoUrl, "S-12", (decimal)amount, passphrase)));

                Assert.Contains(expected, reply);
                // With the terminal down, the reply's Error field carries the socket failure.
                if (!terminalUp)
                    Assert.Contains("Connection refused", (string)JObject.Parse(reply)["Error"]);
                Assert.DoesNotContain("--- loading", phone.Screen());
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void AdyenTapToPayRequestGoesByAppLinkAndAppAnswerReturnsToPage()
        {
            // The Tap-to-Pay app on the phone: it has the terminal stand-in pay the request (any POIID, as the app is
            // its own point of interaction).
            var data = ServerDataSet.LoadSample().Terminal;
            // An empty POIID in the terminal data lets the terminal pay the request whatever POIID
            // it names.
            data.POIID = "";
            var terminal = StartTerminal(data);
            using (var phone = StartPhone())
            using (var http = new HttpClient())
            {
                OpenPos(phone);

                // The Tap-to-Pay call waits for the app link to come back, so it runs on Task.Run
                // while the test plays the app.
                var call = Task.Run(() => phone.Execute("js AdyenProtocol " + AdyenRequest("TapToPay", null, "S-13", 19.95m)));
                Assert.True(phone.WaitFor(s => s.Contains("dat=https://www.adyen.com/test/nexo?request="), Short));
                // Takes the link the app opened from the screen. Its query holds the base64
                // request and the returnUrl, both still escaped.
                var link = Regex.Match(phone.Screen(), @"dat=(\S+)").Groups[1].Value;
                var query = link.Substring(link.IndexOf('?') + 1).Split('&');
                // The app decodes the query value as a form value, a plus sign as a space.
                var request = Encoding.UTF8.GetString(Convert.FromBase64String(WebUtility.UrlDecode(QueryValue(query, "request"))));
                // The test does the app's job: it posts the decoded request to the terminal and
                // keeps the raw answer.
                var answer = http.PostAsync(terminal.NexoUrl, new StringContent(request)).Result.Content.ReadAsStringAsync().Result;
                // Uri.UnescapeDataString leaves a plus sign as it is, which is enough for the
                // returnUrl.
                var returnUrl = Uri.UnescapeDataString(QueryValue(query, "returnUrl"));
                Assert.Equal("valvavompos://com.valvavo.mpos/tap-to-pay/terminalapirequest", returnUrl);
                // The answer goes back base64 encoded and then data-escaped, so characters such as
                // '+', '/' and '=' survive the link.
                phone.Execute("open " + returnUrl + "?response=" + Uri.EscapeDataString(Convert.ToBase64String(Encoding.UTF8.GetBytes(answer))));

                var reply = JObject.Parse(Returned(call.Result));
                Assert.True((bool)reply["Success"]);
                // In this path the terminal's answer sits under SaleToPOIResponse, not under
                // terminalApiObject as in the local terminal case.
                var payment = reply["TerminalApiResponse"]["SaleToPOIResponse"]["PaymentResponse"];
                Assert.Equal("Success", (string)payment["Response"]["Result"]);
                Assert.Equal(19.95m, (decimal)payment["PaymentResult"]["AmountsResp"]["AuthorizedAmount"]);
                Assert.True(Assert.Single(terminal.Exchanges).Encrypted);
                Assert.Contains("=== PosPage ===", phone.Screen());
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job15_AdyenSetupBoardsWithBcTokenAndTapToPayApp()
        {
            // "Shop North" is the company whose boarding token the local Business Central server
            // hands out.
            using (var phone = StartPhone("Shop North"))
            {
                OpenAdyenSetup(phone);
                phone.Execute("pick 1 Tap-To-Pay App");
                Assert.Equal(ZalvaVik.Models.Adyen.AdyenIntegrationType.TapToPay, SettingsModel.AdyenIntegrationType);

                // Board first asks the app whether it is boarded, and gives it the isboarded
                // returnUrl, escaped.
                var screen = phone.Execute("tap Board");
                Assert.Contains("dat=https://www.adyen.com/test/boarded?returnUrl=valvavompos%3A%2F%2Fcom.valvavo.mpos/tap-to-pay/isboarded", screen);
                // The app answers "not boarded" with a boarding request token. The app then sends
                // that token to Business Central to get a boarding token.
                phone.Execute("open valvavompos://com.valvavo.mpos/tap-to-pay/isboarded?boarded=false&boardingRequestToken=brt-5521&installationId=");

                Assert.True(phone.WaitFor(s => s.Contains("dat=https://www.adyen.com/test/board?"), Short));
                // Business Central received exactly the request token from the app's answer.
                Assert.Equal(new[] { "brt-5521" }, bc.BoardingRequestTokens);
                Assert.Contains("dat=https://www.adyen.com/test/board?boardingToken=bt-north-41d2e8b0&returnUrl=valvavompos%3A%2F%2Fcom.valvavo.mpos/tap-to-pay/boarded", phone.Screen());
                // The app reports the board as done, with its installation Id. The settings store
                // both.
                phone.Execute("open valvavompos://com.valvavo.mpos/tap-to-pay/boarded?boarded=true&installationId=TTP-7781");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Tap-To-Pay Board ---"), Short));
                Assert.Contains("The app was boarded", phone.Screen());
                Assert.True(SettingsModel.AdyenTTPIsBoarded);
                Assert.Equal("TTP-7781", SettingsModel.AdyenTTPInstallationId);
                // Dismissing the alert shows the page again, now with the installation Id.
                screen = phone.Execute("answer ok");
                Assert.Contains("TTP-7781", screen);

                // Unboarding clears the flag and sets the installation Id to an empty string.
                phone.Execute("tap Unboard app");
                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Unboarded from Tap-To-Pay ---"), Short));
                screen = phone.Execute("answer ok");
                Assert.DoesNotContain("TTP-7781", screen);
                Assert.False(SettingsModel.AdyenTTPIsBoarded);
                Assert.Equal("", SettingsModel.AdyenTTPInstallationId);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void AdyenSetupStoresLiveSwitchAndLocalTerminalUrl()
        {
            using (var phone = StartPhone())
            {
                // The integration picker starts on None, and no local terminal fields are shown
                // yet.
                var screen = OpenAdyenSetup(phone);
                Assert.Contains("[1] picker: None", screen);

                // Choosing Local Terminal shows its fields. "Use This Device" is checked by
                // default, with the device's own terminal URL.
                screen = phone.Execute("pick 1 Local Terminal");
                Assert.Contains("LOCAL TERMINAL DETAILS", screen);
                Assert.Contains("[3] checkbox: checked", screen);
                Assert.Contains("[4] entry: (URL / IP Address) https://localhost:8443", screen);

                // Field 2 is the live switch and field 3 is "Use This Device". Unchecking field 3
                // lets a typed URL be stored.
                phone.Execute("toggle 2");
                phone.Execute("toggle 3");
                phone.Execute("type 4 https://192.0.2.10:8443/nexo");
                Assert.Equal(ZalvaVik.Models.Adyen.AdyenIntegrationType.LocalTerminal, SettingsModel.AdyenIntegrationType);
                Assert.True(SettingsModel.AdyenUseLiveEnvironment);
                Assert.False(SettingsModel.AdyenLocalTerminalUseThisDevice);
                Assert.Equal("https://192.0.2.10:8443/nexo", SettingsModel.AdyenLocalTerminalUrl);

                // Back on the profile, the integration is shown; the page shows the stored values again.
                screen = phone.Execute("back");
                // The profile shows the chosen integration on the line under "Adyen Setup".
                Assert.Contains("Adyen Setup" + Environment.NewLine + "Local Terminal", screen);
                screen = phone.Execute("tap Adyen Setup");
                Assert.Contains("[2] checkbox: checked", screen);
                Assert.Contains("[4] entry: (URL / IP Address) https://192.0.2.10:8443/nexo", screen);

                // "Use This Device" puts the device's own terminal address back.
                screen = phone.Execute("toggle 3");
                Assert.Contains("[4] entry: (URL / IP Address) https://localhost:8443", screen);
                Assert.Equal("https://localhost:8443", SettingsModel.AdyenLocalTerminalUrl);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void BoardingWithoutBcTokenShowsAlertAndStaysUnboarded()
        {
            // The company's boarding token is cleared before the phone starts, so Business Central
            // has no token to give for the request token.
            bc.Data.Companies.Single(c => c.Name == "CRONUS Danmark").BoardingToken = "";
            using (var phone = StartPhone("CRONUS Danmark"))
            {
                OpenAdyenSetup(phone);
                phone.Execute("pick 1 Tap-To-Pay App");
                phone.Execute("tap Board");
                phone.Execute("open valvavompos://com.valvavo.mpos/tap-to-pay/isboarded?boarded=false&boardingRequestToken=brt-9&installationId=");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Tap-To-Pay Board ---"), Short));
                // The alert carries Business Central's reason, and no second app is opened for
                // boarding.
                Assert.Contains("An error occoured while getting the boarding token: Could not get boarding token from business central: Adyen Tap to Pay is not set up for 'CRONUS Danmark'.", phone.Screen());
                Assert.DoesNotContain("another app is in front", phone.Screen());
                Assert.False(SettingsModel.AdyenTTPIsBoarded);
                Assert.Empty(phone.Crashes);
            }
        }

        // Helpers

        private PaymentTerminalServer StartTerminal(TerminalData data)
        {
            // Registered in servers, so Dispose stops it. Tests that stop it early still leave it
            // in the list.
            var terminal = new PaymentTerminalServer(data);
            terminal.Start();
            servers.Add(terminal);
            return terminal;
        }

        /// <summary>
        /// A fresh phone, permissions granted, configured by the on-prem setup QR for the company.
        /// </summary>
        private Phone StartPhone(string company = "CRONUS Danmark")
        {
            // The setup QR points the app at this test's Business Central server and names the
            // company. The assert checks that the company was stored.
            var phone = TestPhone.Start();
            TestPhone.ScanSetupQr(phone, TestPhone.SetupQr(bc.ClientUrl, bc.WebServicesUrl, company));
            Assert.Equal(company, SettingsModel.NavCompany);
            return phone;
        }

        private static string OpenPos(Phone phone)
        {
            var screen = TestPhone.OpenPos(phone);
            // The POS page must expose all three bridge objects before any js command is sent.
            Assert.Contains("the page can call: jsBridge, Android, AndroidPOS", screen);
            return screen;
        }

        private static string OpenAdyenSetup(Phone phone)
        {
            Assert.Contains("=== SettingsPage ===", phone.Execute("tap SETUP"));
            var screen = phone.Execute("tap Adyen Setup");
            Assert.Contains("=== AdyenSettingsPage ===", screen);
            return screen;
        }

        /// <summary>
        /// The page calls jsBridge.invokeFunction with the function name; returns the JSON answer.
        /// </summary>
        private static string Function(Phone phone, string name) =>
            Returned(phone.Execute("js invokeFunction {\"FunctionName\":\"" + name + "\"}"));

        /// <summary>
        /// What the page's call returned, from the device program's answer to a js command.
        /// </summary>
        private static string Returned(string output)
        {
            // "." does not match a newline, so this takes the rest of the first line with
            // "returned: ". Trim removes a trailing carriage return. The output is the failure
            // message when no line matches.
            var match = Regex.Match(output, "returned: (.*)");
            Assert.True(match.Success, output);
            return match.Groups[1].Value.Trim();
        }

        /// <summary>
        /// The scripts the app has run in the web page on screen, in order.
        /// </summary>
        private static IReadOnlyList<string> PageScripts(Phone phone) => phone.RunOnUi(() =>
        {
            var platform = ((FormsAppCompatActivity)phone.Activity).Platform;
            var page = platform.ShownPages.LastOrDefault() ?? platform.RootPage;
            return ((ViewRenderer<WebView, AWebView>)Platform.GetRenderer(FindWebView(page))).Control.EvaluatedScripts.ToList();
        });

        /// <summary>
        /// Depth-first search through the logical children. It returns the first WebView in child
        /// order, or null when there is none.
        /// </summary>
        private static WebView FindWebView(Element element) =>
            element as WebView ?? ((IElementController)element).LogicalChildren.Select(FindWebView).FirstOrDefault(w => w != null);

        /// <summary>
        /// An AdyenProtocol request as the POS page sends it: a payment in EUR with the terminal's key.
        /// </summary>
        private static string AdyenRequest(string integration, string terminalUrl, string serviceId, decimal amount, string passphrase = "ZalvaVikPassphrase")
        {
            // ServiceID "S-11" gives the SaleID "POS-01" and the TransactionID "T-S-11". The POIID
            // is fixed, the currency is always EUR, and the amount goes in as RequestedAmount.
            var saleToPoi = new JObject
            {
                ["SaleToPOIRequest"] = new JObject
                {
                    ["MessageHeader"] = new JObject
                    {
                        ["MessageClass"] = "Service",
                        ["MessageCategory"] = "Payment",
                        ["MessageType"] = "Request",
                        ["SaleID"] = "POS-01",
                        ["ServiceID"] = serviceId,
                        ["POIID"] = "V400m-324688179",
                    },
                    ["PaymentRequest"] = new JObject
                    {
                        ["SaleData"] = new JObject { ["SaleTransactionID"] = new JObject { ["TransactionID"] = "T-" + serviceId, ["TimeStamp"] = "2024-05-01T10:00:00Z" } },
                        ["PaymentTransaction"] = new JObject { ["AmountsReq"] = new JObject { ["Currency"] = "EUR", ["RequestedAmount"] = amount } },
                    },
                },
            };
            // The key details are sent with the default passphrase unless a test passes another.
            var encDetails = new JObject { ["KeyIdentifier"] = "ZalvaVikKey", ["Password"] = passphrase, ["KeyVersion"] = 1 };
            // The SaleToPOI request and the key details go in as JSON strings, not nested objects,
            // because the *Json fields hold serialized text. LocalTerminalIpAddress is null in the
            // Tap-to-Pay case.
            var request = new JObject
            {
                ["RequestType"] = "TerminalApiRequest",
                ["IntegrationType"] = integration,
                ["LocalTerminalIpAddress"] = terminalUrl,
                ["TerminalApiSaletoPoiRequestJson"] = saleToPoi.ToString(Newtonsoft.Json.Formatting.None),
                ["EncDetailsJson"] = encDetails.ToString(Newtonsoft.Json.Formatting.None),
                ["IsLiveEnvironment"] = false,
            };
            return request.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// The raw (still encoded) value of a query parameter.
        /// </summary>
        private static string QueryValue(string[] query, string name) =>
            query.Single(p => p.StartsWith(name + "=")).Substring(name.Length + 1);
    }
}
