/*
 * Drives a test phone through the app's scanner settings and POS page, checking that scanned codes
 * reach the web page as script calls and that scanner settings are stored and, where hardware is
 * attached, written to it. xUnit builds a new instance for each test, so each test gets its own
 * Business Central server from the constructor, stopped in Dispose, and a fresh phone configured
 * through StartConfigured. Simulated Honeywell and Zebra devices are attached before use and
 * detached in finally blocks, so a failed assertion leaves none behind for the next test. The
 * private helpers walk the UI and assert the expected page at each step, so a test fails at the
 * step that went wrong. Screens are matched as text, where a bracketed number such as "[3]
 * checkbox" is the control index that commands like "toggle 3" use.
 */
using System;
using System.Text.RegularExpressions;
using Honeywell.AIDC.CrossPlatform;
using Xunit;
using ZalvaVik.Device;
using ZalvaVik.Models;
using ZalvaVik.Servers;
using ZebraBarcodeScannerSDK;

namespace ZalvaVik.Tests
{
    /// <summary>
    /// Job 7 (a code scanned on the device reaches the web POS through the script the POS client type selects) and
    /// job 14 (the scanner settings: each is stored and, where a scanner is connected, written to it; the licence
    /// request is refused). The app is configured through the on-prem setup QR against the Business Central stand-in.
    /// </summary>
    public class ScannerJobsTest : IDisposable
    {
        /// <summary>
        /// Five-second limit for WaitFor on changes that appear asynchronously, such as alerts or a
        /// scanner becoming connected; the licence test uses its own, longer wait.
        /// </summary>
        private static readonly TimeSpan Short = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The Honeywell SDK's reader is kept by name for the whole app process, so every test uses the same one.
        /// </summary>
        private const string HoneywellReader = "dcs_scanner";

        /// <summary>
        /// The server the setup QR points the app at; it is per test because xUnit constructs the
        /// class again for each test.
        /// </summary>
        private readonly BusinessCentralServer bc;

        public ScannerJobsTest()
        {
            bc = new BusinessCentralServer(ServerDataSet.LoadSample().BusinessCentral);
            // Started here so that ClientUrl and WebServicesUrl are live before StartConfigured
            // builds the setup QR from them.
            bc.Start();
        }

        public void Dispose()
        {
            // xUnit calls Dispose after every test, including failed ones, so the server is always
            // stopped.
            bc.Stop();
        }

        /// <summary>
        /// Each row gives the picker label, the source name the phone's "scan" command takes, the
        /// raw scanned text and the code the page must receive; in the HID row the surrounding '#'
        /// characters are stripped, so "#4006381333931#" arrives as 4006381333931.
        /// </summary>
        [Theory]
        [InlineData("HID", "hid", "#4006381333931#", "4006381333931")]
        [InlineData("Zebra DataWedge", "datawedge", "5901234123457", "5901234123457")]
        [InlineData("Honeywell", "honeywell", "96385074", "96385074")]
        [InlineData("Zebra", "zebra", "0123456789012", "0123456789012")]
        public void Job07_ScanReachesWebPos(string scannerType, string source, string scanned, string code)
        {
            // Each Zebra test uses its own device id (7001 here, 7002 in Job14), so Detach in
            // finally removes only the device that test attached.
            const int zebraId = 7001;
            // Both devices are attached for every row, so whichever type is picked has hardware; a
            // Zebra scanner still has to be connected through ConnectZebra before it delivers
            // scans.
            HoneywellDevice.Attach(HoneywellReader);
            ZebraDevice.Attach("RS5100", zebraId);
            try
            {
                using (var phone = StartConfigured())
                {
                    OpenScannerSettings(phone);
                    ChooseScannerType(phone, scannerType);
                    if (scannerType == "Zebra")
                        ConnectZebra(phone, "RS5100");

                    var screen = OpenPos(phone);
                    // The page holds no handleBarcode call before the scan, so the Contains check
                    // after it proves the scan produced the call.
                    Assert.DoesNotContain("handleBarcode", screen);

                    screen = phone.Execute($"scan {source} {scanned}");

                    Assert.DoesNotContain("no scanner took the code", screen);
                    // Every source ends in the same Dragonglass function because StartConfigured
                    // defaults to POS client "0".
                    Assert.Contains($"handleBarcodeDragonGlass('{code}')", screen);

                    // Another app in front and back again: the scanner still reaches the page.
                    phone.Execute("js {\"RequestMethod\":\"SHOPASSISTANT\"}");
                    // The result request brings the app back in front after the other app was
                    // opened by the "js" request on the line above.
                    phone.Execute("result result_key SALE-0042");
                    screen = phone.Execute($"scan {source} {scanned}");
                    Assert.DoesNotContain("no scanner took the code", screen);
                    // The screen still holds the first call, so a count of exactly 2 means one
                    // more call arrived after the return: the scan was neither lost nor delivered
                    // twice.
                    Assert.Equal(2, Regex.Matches(screen, Regex.Escape($"handleBarcodeDragonGlass('{code}')")).Count);
                    Assert.Empty(phone.Crashes);
                }
            }
            finally
            {
                // Runs even when the phone crashed or an assertion failed; the Honeywell reader is
                // kept by name for the whole process, so leaving it attached would change later
                // tests.
                ZebraDevice.Detach(zebraId);
                HoneywellDevice.Detach(HoneywellReader);
            }
        }

        [Fact]
        public void Job07_CameraStopsAtScanditLicenceCheck()
        {
            // Without a Scandit licence the camera type can be picked, but opening the POS ends at
            // an error alert and camera scans go nowhere.
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "Camera");
                // Checkbox [3] stays unchecked and disabled while no licence key is stored.
                Assert.Contains("[3] checkbox: unchecked (disabled)", phone.Screen());

                // Back and a plain tap are used instead of OpenPos, because OpenPos asserts that
                // no alert appears and this path expects one.
                Back(phone, "=== MainPage ===");
                phone.Execute("tap POS");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Error ---"), Short));
                Assert.Contains("Scandit license is missing. Please request it under Scanner Settings", phone.Screen());
                phone.Execute("answer OK");
                // Even after the alert is dismissed, no camera scanner is open, so the scan is
                // refused and the page gets no handleBarcode call.
                Assert.Contains("no camera scanner is open", phone.Execute("scan camera 4006381333931"));
                Assert.DoesNotContain("handleBarcode", phone.Screen());
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// The POS client type (from the setup QR) and "Use new scanner input method" pick the page's function; the
        /// code is escaped for the single-quoted script literal.
        /// </summary>
        [Theory]
        [InlineData("1", false, "handleBarcodeTranscendence('It\\'s-1')")]
        [InlineData("0", true, "window.top.Dragonglass.scannedValue('It\\'s-1')")]
        [InlineData("1", true, "handleBarcodeTranscendence('It\\'s-1')")]
        public void ScanScriptFollowsPosClientTypeAndInputMethod(string posClient, bool newInputMethod, string script)
        {
            // Rows trace the choice: client "1" gives handleBarcodeTranscendence whatever the
            // checkbox says; client "0" with the new method gives
            // window.top.Dragonglass.scannedValue; client "0" without it is the Job07 HID case,
            // handleBarcodeDragonGlass. The apostrophe in It's-1 arrives as \' inside the quoted
            // literal.
            using (var phone = StartConfigured(posClient))
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "HID");
                var screen = phone.Screen();
                // The checkbox starts unchecked, so toggling only for the true rows sets the
                // wanted state, and the next assertion checks that the stored setting follows it.
                Assert.Contains("[2] checkbox: unchecked", screen);
                if (newInputMethod)
                    phone.Execute("toggle 2");
                Assert.Equal(newInputMethod, SettingsModel.UseNewScanEndpoint);

                OpenPos(phone);
                // The '#' characters frame the code just as in the Job07 HID row.
                screen = phone.Execute("scan hid #It's-1#");

                Assert.Contains(script, screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void ZebraPosWithoutConnectedScannerTakesNoScan()
        {
            // No Zebra device is attached here, so the scanners page reports no connection and the
            // beeper button stays disabled.
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "Zebra");
                Assert.Contains("No scanner connected", phone.Screen());
                Assert.Contains("button: Beeper Setings (disabled)", phone.Screen());

                OpenPos(phone);
                var screen = phone.Execute("scan zebra 0123456789012");

                // The scan is refused with a message instead of being passed to the page.
                Assert.Contains("no Zebra scanner is connected", screen);
                Assert.DoesNotContain("handleBarcode", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void HoneywellPosWithoutReaderShowsScannerError()
        {
            // Detached first, because the reader is kept by name for the process and an earlier
            // test may have left it attached.
            HoneywellDevice.Detach(HoneywellReader);
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "Honeywell");
                // The POS is opened by hand because an alert is expected here, which OpenPos would
                // reject.
                Back(phone, "=== MainPage ===");
                phone.Execute("tap POS");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Honeywell Scanner Error ---"), Short));
                phone.Execute("answer OK");
                Assert.Contains("no Honeywell reader is open", phone.Execute("scan honeywell 96385074"));
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void Job14_ZebraSettingsAreStoredAndWrittenToConnectedScanner()
        {
            const int zebraId = 7002;
            // The returned device lets the test read the attributes the app writes to the scanner.
            var scanner = ZebraDevice.Attach("DS8178", zebraId);
            try
            {
                using (var phone = StartConfigured())
                {
                    OpenScannerSettings(phone);
                    ChooseScannerType(phone, "Zebra");
                    // The stored scanner type is checked straight after picking, before any Zebra
                    // page is opened.
                    Assert.Equal(Models.Scanners.SettingsEnum.ScannerTypeEnum.Zebra, SettingsModel.ScannerType);
                    // Connect pages opened and left twice keep no handler on the SDK's static events.
                    for (var i = 0; i < 2; i++)
                    {
                        phone.Execute("tap Scan-To-Connect");
                        phone.Execute("back");
                        phone.Execute("tap Scanner List");
                        phone.Execute("back");
                    }
                    // Reads the SDK handler's private static DeviceConnected event by reflection;
                    // a null value means it has no subscribers, hence the empty-array fallback.
                    // The next line asserts that no handler belongs to ConnectPageViewModel after
                    // the pages were left twice.
                    var connected = (Delegate)typeof(API.Scanners.Zebra.Barcode.SdkHandler)
                        .GetField("DeviceConnected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                    Assert.DoesNotContain(connected?.GetInvocationList() ?? new Delegate[0], d => d.Target is ViewModels.Settings.Zebra.Barcode.ConnectPageViewModel);
                    ConnectZebra(phone, "DS8178");
                    Assert.True(scanner.IsConnected);
                    var screen = phone.Screen();
                    Assert.Contains("DS8178", screen);
                    Assert.Contains("[7] button: Beeper Setings", screen);

                    // Beeper: the picked volume goes to the scanner (attribute 140) and to the preferences.
                    phone.Execute("tap Beeper Setings");
                    phone.Execute("pick 1 Low Volume");
                    // Picking "Low Volume" must give the value 2 both on the scanner and in the
                    // preferences.
                    Assert.Equal("2", scanner.GetAttribute(140));
                    // The default of -1 makes a missing preference fail the check instead of
                    // passing by chance.
                    Assert.Equal(2, Xamarin.Essentials.Preferences.Get("ZebraBeeperVolume", -1));
                    phone.Execute("back");

                    // Symbologies: a switch writes its symbology (EAN-8 is attribute 4).
                    screen = phone.Execute("tap Symbologies Settings");
                    Assert.Contains("=== SymbologiesSettingsPage ===", screen);
                    Assert.Contains("EAN-8/JAN8", screen);
                    // The EAN-8 switch is expected to start off, so toggling it must write "True".
                    phone.Execute("toggle 1");
                    Assert.Equal("True", scanner.GetAttribute(4));
                    phone.Execute("back");

                    // Defaults: the POS symbologies on, the others off.
                    phone.Execute("tap Set Default settings");
                    // The defaults reach the scanner asynchronously, so the test waits until
                    // attribute 8 has a value before checking it and attribute 83.
                    Assert.True(phone.WaitFor(_ => scanner.GetAttribute(8) != null, Short));
                    Assert.Equal("True", scanner.GetAttribute(8));
                    Assert.Equal("False", scanner.GetAttribute(83));

                    phone.Execute("tap Disconnect Scanner");
                    // Disconnecting must both drop the device's connection and return the page to
                    // its "No scanner connected" state.
                    Assert.False(scanner.IsConnected);
                    Assert.Contains("No scanner connected", phone.Screen());
                    Assert.Empty(phone.Crashes);
                }
            }
            finally
            {
                ZebraDevice.Detach(zebraId);
            }
        }

        [Fact]
        public void ZebraScanToConnectShowsPairingBarcodeForTypedAddress()
        {
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "Zebra");
                var screen = phone.Execute("tap Scan-To-Connect");
                Assert.Contains("=== ConnectNewScannerPage ===", screen);
                phone.Execute("pick 1 Android BT");
                // With "Android BT" picked, no pairing picture is shown until an address is typed.
                Assert.DoesNotContain("(picture", phone.Screen());

                // The twelve typed hex digits are split into colon-separated pairs, so
                // A1B2C3D4E5F6 becomes A1:B2:C3:D4:E5:F6, is stored as the Bluetooth address, and
                // the pairing picture appears.
                screen = phone.Execute("type 2 A1B2C3D4E5F6");

                Assert.Contains("[2] entry: A1:B2:C3:D4:E5:F6", screen);
                Assert.Contains("(picture, ", screen);
                Assert.Equal("A1:B2:C3:D4:E5:F6", SettingsModel.BluetoothMacAddress);
                Assert.Empty(phone.Crashes);
            }
        }

        [Theory]
        [InlineData("0", "Please enter a number higher than 0")]
        [InlineData("ten", "Please enter a number")]
        public void ZebraConnectionTimeoutRefusesWrongInput(string answer, string message)
        {
            // Row "0" is refused as not above zero and row "ten" as not a number; either way the
            // timeout stays unchanged.
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "Zebra");
                // Globals is static and shared across tests in the process, so the current value
                // is recorded here and restored before the test ends.
                var before = API.Scanners.Zebra.Barcode.Globals.ScannerConnectionTimeoutSeconds;
                phone.Execute("tap Set connection timeout for scanners");
                Assert.Contains("--- prompt: Connection timeout ---", phone.Screen());

                phone.Execute("answer " + answer);

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Wrong input ---"), Short));
                Assert.Contains(message, phone.Screen());
                Assert.Equal(before, API.Scanners.Zebra.Barcode.Globals.ScannerConnectionTimeoutSeconds);
                phone.Execute("answer ok");

                // A number above zero is taken.
                phone.Execute("tap Set connection timeout for scanners");
                // A valid answer is taken as is: with a starting value of 30, answering 35 stores
                // 35.
                phone.Execute("answer " + (before + 5));
                Assert.Equal(before + 5, API.Scanners.Zebra.Barcode.Globals.ScannerConnectionTimeoutSeconds);
                // Restores the shared static so later tests see the value they started with.
                API.Scanners.Zebra.Barcode.Globals.ScannerConnectionTimeoutSeconds = before;
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void HoneywellSymbologySwitchIsWrittenToReaderAndStored()
        {
            HoneywellDevice.Attach(HoneywellReader);
            try
            {
                using (var phone = StartConfigured())
                {
                    OpenScannerSettings(phone);
                    ChooseScannerType(phone, "Honeywell");
                    Assert.Contains("[3] button: Symbologies Settings", phone.Screen());
                    Assert.DoesNotContain("Symbologies Settings (disabled)", phone.Screen());

                    var screen = phone.Execute("tap Symbologies Settings");
                    Assert.Contains("Code 128", screen);
                    // The switch's starting state is read from the screen, as stored settings may
                    // carry over from earlier tests; the test then checks that the toggle flips it
                    // in the UI, on the reader and in the stored JSON.
                    var wasOn = screen.Contains("[1] switch: on");

                    screen = phone.Execute("toggle 1");

                    Assert.Contains("[1] switch: " + (wasOn ? "off" : "on"), screen);
                    Assert.Equal(!wasOn, HoneywellDevice.GetSettings(HoneywellReader)["Code128Enabled"]);
                    // bool.ToString gives "True" or "False", so it is lower-cased to match the
                    // JSON literal.
                    Assert.Contains($"\"Code128Enabled\":{(!wasOn).ToString().ToLowerInvariant()}", SettingsModel.HoneywellSettingsModelJson);
                    Assert.Empty(phone.Crashes);
                }
            }
            finally
            {
                HoneywellDevice.Detach(HoneywellReader);
            }
        }

        [Fact]
        public void HidPrefixAndSuffixAreStoredAndFrameTheScan()
        {
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "HID");
                phone.Execute("tap Prefix");
                Assert.Contains("--- prompt: HID Prefix ---", phone.Screen());
                phone.Execute("answer $");
                phone.Execute("tap Suffix");
                // Before answering, the suffix prompt shows the current suffix '#', the one the
                // other HID scans rely on.
                Assert.Contains("Current suffix: '#'", phone.Screen());
                phone.Execute("answer %");
                Assert.Equal("$", SettingsModel.HIDScannerPrefix);
                Assert.Equal("%", SettingsModel.HIDScannerSuffix);

                OpenPos(phone);
                // Keys before the prefix are dropped; the code ends at the suffix.
                var screen = phone.Execute("scan hid #x$2000123%");

                // With prefix '$' and suffix '%', the scan "#x$2000123%" drops "#x", starts after
                // '$' and stops at '%', giving 2000123.
                Assert.Contains("handleBarcodeDragonGlass('2000123')", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void ScanditSymbologyPageStoresItsSettings()
        {
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "Camera");
                phone.Execute("tap Symbologies Settings");
                var screen = phone.Execute("tap Code39");
                Assert.Contains("=== Code39 ===", screen);
                // The switch's starting state is read from the screen so the check works whatever
                // an earlier test stored.
                var wasInverted = screen.Contains("[4] switch: on");
                phone.Execute("toggle 4");
                phone.Execute("pick 5 8");

                phone.Execute("back");

                // Passing wasInverted as the default makes a missing preference fail, since the
                // test expects the opposite value.
                Assert.Equal(!wasInverted, Xamarin.Essentials.Preferences.Get("Code39color", wasInverted));
                // The 8 picked in control 5 must appear as the first element of the stored range
                // list.
                Assert.StartsWith("[8,9,", Xamarin.Essentials.Preferences.Get("Code39range", ""));
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// The licence comes from the maker's cloud function, which can't be reached here: the request is refused and
        /// the camera scanner stays without a licence (the app's retries take about 15 s).
        /// </summary>
        [Fact]
        public void RequestScannerLicenseIsRefused()
        {
            using (var phone = StartConfigured())
            {
                OpenScannerSettings(phone);
                ChooseScannerType(phone, "Camera");

                phone.Execute("tap Request Scanner License");

                // Forty seconds covers the app's retries, and the partial text matches the refusal
                // message.
                Assert.True(phone.WaitFor(s => s.Contains("There is no licens"), TimeSpan.FromSeconds(40)));
                phone.Execute("answer Ok");
                Assert.Contains("[3] checkbox: unchecked (disabled)", phone.Screen());
                // Both a null and an empty key count as having no licence.
                Assert.Equal("", SettingsModel.ScanditSettingsModel.ScanditBarcodeScannerAppKey ?? "");
                Assert.False(SettingsModel.ScanditSettingsModel.ScanditBarcodeScannerAppKeyActivated);
                Assert.Empty(phone.Crashes);
            }
        }

        // The phone, from the launcher to the configured main page, through the on-prem setup QR.
        private Phone StartConfigured(string posClient = "0")
        {
            // Product "2" and POS client "0" give the Dragonglass POS page that the scan tests
            // expect; tests pass posClient to try other clients.
            var phone = TestPhone.Start();
            TestPhone.ScanSetupQr(phone, TestPhone.SetupQr(bc.ClientUrl, bc.WebServicesUrl, "CRONUS Danmark", product: "2", posClient: posClient));
            // Checking the company proves the QR was applied before any test goes on.
            Assert.Equal("CRONUS Danmark", SettingsModel.NavCompany);
            return phone;
        }

        private static void OpenScannerSettings(Phone phone)
        {
            // The app is configured by now, so SETUP opens the settings page, which holds the
            // Scanner Settings entry.
            phone.Execute("tap SETUP");
            var screen = phone.Execute("tap Scanner Settings");
            Assert.Contains("=== ScannersPage ===", screen);
        }

        /// <summary>
        /// Picks the type; the warnings the choice may bring (a phone not seen as a Zebra device) are answered.
        /// </summary>
        private static void ChooseScannerType(Phone phone, string type)
        {
            phone.Execute("pick 1 " + type);
            // Each round waits up to 300 ms for another alert or permission prompt: permissions
            // are allowed, alerts confirmed, and the loop ends at the first 300 ms with neither.
            while (phone.WaitFor(s => s.Contains("--- alert:") || s.Contains("--- permission:"), TimeSpan.FromMilliseconds(300)))
            {
                var screen = phone.Screen();
                phone.Execute(screen.Contains("--- permission:") ? "answer allow" : "answer Ok");
            }
            // The picker line must show the chosen type, so a refused choice fails here.
            Assert.Contains($"picker: (Select Scanner Type) {type}  {{", phone.Screen());
        }

        /// <summary>
        /// Scanner List, then the scanner: it connects; back on the scanners page.
        /// </summary>
        private static void ConnectZebra(Phone phone, string name)
        {
            var screen = phone.Execute("tap Scanner List");
            Assert.Contains($"item: {name}  Available", screen);
            phone.Execute("tap " + name);
            // Waits for either the connected state or an alert, so a failed connection shows up at
            // once instead of running out the timeout.
            Assert.True(phone.WaitFor(s => s.Contains($"item: {name}  Connected") || s.Contains("--- alert:"), Short));
            // A Scan-To-Connect page that was left tells of no connection.
            Assert.DoesNotContain("--- alert:", phone.Screen());
            Assert.Contains($"item: {name}  Connected", phone.Screen());
            phone.Execute("back");
            Assert.Contains("=== ScannersPage ===", phone.Screen());
        }

        private static string OpenPos(Phone phone)
        {
            // POS is opened from the main page, so the phone first goes back there.
            Back(phone, "=== MainPage ===");
            var screen = TestPhone.OpenPos(phone);
            Assert.DoesNotContain("--- alert:", screen);
            return screen;
        }

        private static void Back(Phone phone, string page)
        {
            // Presses back at most three times, stopping once the page appears; the assertion
            // after it catches a deeper page stack.
            for (var i = 0; i < 3 && !phone.Screen().Contains(page); i++)
                phone.Execute("back");
            Assert.Contains(page, phone.Screen());
        }
    }
}
