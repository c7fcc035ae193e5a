/*
 * Checks the POS page's print requests and the profile's printer choice against simulated
 * printers. Network cases start a NetworkPrinterServer, which records each job's bytes and
 * channel. Bluetooth cases pair a device on the static BluetoothAdapter and read the bytes the
 * phone writes to a file in its data folder. Each test configures the phone with the setup QR
 * before opening the POS page or the profile. Bluetooth pairings outlive the phone, so the tests
 * remove them in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Plugin.Bluetooth.StandIn;
using Xunit;
using ZalvaVik.Device;
using ZalvaVik.Servers;

namespace ZalvaVik.Tests
{
    /// <summary>
    /// Job 8 (the POS page's print bridge: WIFI, POST, FILE and BLUETOOTH print requests from the web page) and job 12
    /// (Profile → Connect a printer, then a test print on the chosen Bluetooth printer).
    /// </summary>
    public class PrintJobsTest
    {
        /// <summary>
        /// Upper limit for WaitFor, WaitForJobs and WaitForFile.
        /// </summary>
        private static readonly TimeSpan Short = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The WIFI and FILE cases must reach the printer over TCP, while the POST type and the
        /// plain POST method go over HTTP. A null type becomes an empty RequestType in the
        /// interpolated JSON.
        /// </summary>
        [Theory]
        [InlineData("PRINT", "WIFI")]
        [InlineData("PRINT", "POST")]
        [InlineData("PRINT", "FILE")]
        [InlineData("POST", null)]
        public void Job08_PrintFromPosReachesNetworkPrinter(string method, string type)
        {
            var data = TestPhone.NewDataFolder();
            var printer = new NetworkPrinterServer(Path.Combine(data, "printer"));
            // FILE print always goes to the raw print port 9100, so this case needs it free.
            int tcpPort = type == "FILE" ? NetworkPrinterServer.RawPrintPort : 0;
            try
            {
                printer.Start(tcpPort);
            }
            catch (SocketException)
            {
                Assert.Fail($"Port {tcpPort} is taken; the FILE print case needs it free.");
            }

            try
            {
                using (var phone = new Phone(data))
                {
                    OpenPos(phone);

                    // A fresh Guid in the job makes the recorded bytes unique to this run.
                    var job = "Receipt " + Guid.NewGuid().ToString("N");
                    // WIFI names the host and the TCP port. FILE names only the host. The HTTP
                    // forms name the base URL and the endpoint.
                    var request = type == "WIFI"
                        ? $"{{\"RequestMethod\":\"{method}\",\"RequestType\":\"WIFI\",\"BaseAddress\":\"{printer.Address}\",\"Port\":{printer.TcpPort},\"PrintJob\":\"{Base64(job)}\"}}"
                        : type == "FILE"
                            ? $"{{\"RequestMethod\":\"{method}\",\"RequestType\":\"FILE\",\"BaseAddress\":\"{printer.Address}\",\"PrintJob\":\"{Base64(job)}\"}}"
                            : $"{{\"RequestMethod\":\"{method}\",\"RequestType\":\"{type}\",\"BaseAddress\":\"{printer.BaseUrl}\",\"Endpoint\":\"/cgi-bin/epos/service.cgi\",\"PrintJob\":\"{Base64(job)}\"}}";
                    phone.Execute("js " + request);

                    Assert.True(printer.WaitForJobs(1, Short));
                    Assert.Equal(job, Encoding.UTF8.GetString(printer.Jobs.Single().Data));
                    Assert.Equal(type == "WIFI" || type == "FILE" ? "TCP" : "HTTP", printer.Jobs.Single().Channel);
                    Assert.DoesNotContain("--- alert:", phone.Screen());
                    Assert.Empty(phone.Crashes);
                }
            }
            finally
            {
                printer.Stop();
            }
        }

        [Fact]
        public void Job08_BluetoothPrintFromPosReachesChosenPrinter()
        {
            var data = TestPhone.NewDataFolder();
            var address = NewAddress();
            try
            {
                using (var phone = new Phone(data))
                {
                    // Setup comes first and the pairing after it, then the printer choice. OpenPos
                    // is told the phone is already started, so setup is not run a second time.
                    StartConfigured(phone);
                    phone.Execute($"pair POS Printer {address}");
                    ChoosePrinter(phone, "POS Printer");
                    phone.Execute("back");
                    OpenPos(phone, started: true);

                    phone.Execute($"js {{\"RequestMethod\":\"PRINT\",\"RequestType\":\"BLUETOOTH\",\"PrintJob\":\"{Base64("Bluetooth receipt")}\"}}");

                    Assert.True(WaitForFile(BluetoothFile(data, address), "Bluetooth receipt"));
                    Assert.DoesNotContain("--- alert:", phone.Screen());
                    Assert.Empty(phone.Crashes);
                }
            }
            finally
            {
                // Pairings live on the static adapter, so this one is removed even when the test
                // fails.
                BluetoothAdapter.Unpair(address);
            }
        }

        [Fact]
        public void Job12_ConnectPrinterInProfileAndTestPrint()
        {
            var data = TestPhone.NewDataFolder();
            var address = NewAddress();
            var other = NewAddress();
            try
            {
                using (var phone = new Phone(data))
                {
                    StartConfigured(phone);
                    phone.Execute($"pair Receipt Printer {address}");
                    phone.Execute($"pair Kitchen Printer {other}");
                    phone.Execute("tap SETUP");
                    // Before any choice, the profile's printer entry reads "Printer not
                    // connected".
                    Assert.Contains("tap: Printer not connected", phone.Screen());

                    var list = phone.Execute("tap Connect a printer");
                    Assert.Contains("=== BTDeviceListPage ===", list);
                    Assert.Contains("item: Receipt Printer", list);
                    Assert.Contains("item: Kitchen Printer", list);

                    var profile = phone.Execute("tap Receipt Printer");
                    Assert.Contains("=== SettingsPage ===", profile);
                    Assert.Contains("tap: Receipt Printer", profile);

                    // Tapping the chosen printer on the profile sends the test slip.
                    phone.Execute("tap Receipt Printer");

                    // The slip names the printer and ends with the feed and the cut (GS V 'A').
                    var path = BluetoothFile(data, address);
                    Assert.True(WaitForFile(path, "Test print\nReceipt Printer\n"));
                    Assert.EndsWith("\n\n\n\n\x1dVA\n", Encoding.UTF8.GetString(File.ReadAllBytes(path)));

                    // Another printer chosen: the next slip goes to it, and the first printer gets nothing more.
                    var firstSlips = File.ReadAllBytes(path);
                    // The profile is still open after the last tap, so SETUP is not tapped again.
                    ChoosePrinter(phone, "Kitchen Printer", profileOpen: true);
                    phone.Execute("tap Kitchen Printer");
                    Assert.True(WaitForFile(BluetoothFile(data, other), "Test print\nKitchen Printer\n"));
                    Assert.Equal(firstSlips, File.ReadAllBytes(path));
                    Assert.DoesNotContain("--- alert:", phone.Screen());
                    Assert.Empty(phone.Crashes);
                }
            }
            finally
            {
                BluetoothAdapter.Unpair(address);
                BluetoothAdapter.Unpair(other);
            }
        }

        /// <summary>
        /// Nothing listens on the free port, so the connection is refused. WIFI sends the host and
        /// the port separately, and POST puts the port in the URL. An ErrorCaption replaces the
        /// alert text, and the title depends on the type.
        /// </summary>
        [Theory]
        [InlineData("WIFI", null, "WiFI Print Error", "Connection refused")]
        [InlineData("WIFI", "Printer at the counter is offline", "WiFI Print Error", "Printer at the counter is offline")]
        [InlineData("POST", null, "Http Print Error", "Connection refused")]
        public void PrinterThatDoesNotAnswerShowsAlert(string type, string caption, string title, string message)
        {
            using (var phone = new Phone(TestPhone.NewDataFolder()))
            {
                OpenPos(phone);
                int port = LocalHttpServer.FreePort();
                var address = type == "WIFI" ? "127.0.0.1" : "http://127.0.0.1:" + port;
                var captionField = caption == null ? "" : $",\"ErrorCaption\":\"{caption}\"";

                phone.Execute($"js {{\"RequestMethod\":\"PRINT\",\"RequestType\":\"{type}\",\"BaseAddress\":\"{address}\",\"Port\":{port},\"Endpoint\":\"/print\",\"PrintJob\":\"{Base64("lost")}\"{captionField}}}");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: " + title + " ---"), Short));
                Assert.Contains(message, phone.Screen());
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void BluetoothPrintWithoutChosenPrinterShowsAlert()
        {
            using (var phone = new Phone(TestPhone.NewDataFolder()))
            {
                OpenPos(phone);

                // With no printer chosen, the alert is already in the screen the js command
                // returns.
                var screen = phone.Execute($"js {{\"RequestMethod\":\"PRINT\",\"RequestType\":\"BLUETOOTH\",\"PrintJob\":\"{Base64("x")}\"}}");

                Assert.Contains("--- alert: Bluetooth Print Error ---", screen);
                Assert.Contains("Please setup a bluetooth printer under your Profile.", screen);
                Assert.Empty(phone.Crashes);
            }
        }

        [Fact]
        public void TestPrintOnPrinterNoLongerPairedShowsAlert()
        {
            var data = TestPhone.NewDataFolder();
            var address = NewAddress();
            using (var phone = new Phone(data))
            {
                StartConfigured(phone);
                phone.Execute($"pair Old Printer {address}");
                ChoosePrinter(phone, "Old Printer");
                // Unpaired after it was chosen, so the stored choice names a device that is gone.
                BluetoothAdapter.Unpair(address);

                phone.Execute("tap Old Printer");

                Assert.True(phone.WaitFor(s => s.Contains("--- alert: Bluetooth Print Error ---"), Short));
                Assert.Contains("Could not connect to BT Printer", phone.Screen());
                // The failed connection writes no bytes for the device.
                Assert.False(File.Exists(BluetoothFile(data, address)));
                Assert.Empty(phone.Crashes);
            }
        }

        /// <summary>
        /// Starts the app, allows its permissions and sets it up for an on-premises server by the QR code.
        /// </summary>
        private static void StartConfigured(Phone phone)
        {
            TestPhone.Start(phone);
            // These tests need no Business Central server, so the QR points at fixed addresses
            // that no server here serves.
            var setup = TestPhone.ScanSetupQr(phone, TestPhone.SetupQr("http://127.0.0.1:1/BC/", "http://127.0.0.1:1/BC/WS/", "CRONUS Danmark"));
            Assert.Contains("=== MainPage ===", setup);
        }

        private static void OpenPos(Phone phone, bool started = false)
        {
            if (!started)
                StartConfigured(phone);
            TestPhone.OpenPos(phone);
        }

        /// <summary>
        /// Profile → Connect a printer → the device; back on the profile page.
        /// </summary>
        private static void ChoosePrinter(Phone phone, string name, bool profileOpen = false)
        {
            // Opens the profile unless it is already on screen. The assert checks that the profile
            // names the chosen device.
            if (!profileOpen)
                phone.Execute("tap SETUP");
            phone.Execute("tap Connect a printer");
            var screen = phone.Execute("tap " + name);
            Assert.Contains("tap: " + name, screen);
        }

        private static bool WaitForFile(string path, string text)
        {
            // Polls every 50 ms until the file holds the text or Short runs out. A file that is
            // still partly written is simply checked again.
            var end = DateTime.UtcNow + Short;
            while (DateTime.UtcNow < end)
            {
                if (File.Exists(path) && Encoding.UTF8.GetString(File.ReadAllBytes(path)).Contains(text))
                    return true;
                System.Threading.Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// The file the phone's Bluetooth writes a device's bytes to.
        /// </summary>
        private static string BluetoothFile(string data, string address) =>
            Path.Combine(data, "bluetooth", address.Replace(':', '-') + ".bin");

        /// <summary>
        /// The first six bytes of a new Guid, as two hex digits each, joined by colons. Each test
        /// gets its own address, so pairings do not clash.
        /// </summary>
        private static string NewAddress() =>
            string.Join(":", Guid.NewGuid().ToByteArray().Take(6).Select(b => b.ToString("X2")));

        /// <summary>
        /// Print jobs go to the page bridge as base64 of the UTF-8 bytes.
        /// </summary>
        private static string Base64(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
    }
}
