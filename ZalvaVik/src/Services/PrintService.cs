/*
 * Sends print jobs to printers over raw TCP sockets, Bluetooth or HTTP, and holds fixed lookup
 * lists of scanner types. Each public print method reports its outcome as a string, either
 * returned or passed to an Action<string>. An empty string means success, and any other text is a
 * message to show. The socket and Bluetooth paths take a base64 job from LocalPrintModel, while
 * the HTTP and file paths first parse a JSON string into NetworkPrintModel. Android Bluetooth
 * prints share one static semaphore so only one write runs at a time, and ParseXMLError decides
 * whether an HTTP job is posted a second time as XML text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;

using ZalvaVik.DependencyServices;
using ZalvaVik.Models.POS;
using ZalvaVik.Models.Scanners;
using ZalvaVik.Models;
using ZalvaVik.Views;

using Plugin.Settings;
using Plugin.Settings.Abstractions;
using Plugin.Bluetooth;

using Serilog;

using System.Xml.Linq;

namespace ZalvaVik.Services
{
    public class PrintService
    {
        /// <summary>
        /// Builds a logger tagged with this class as its source context on every access, so it
        /// follows whatever Serilog.Log.Logger holds at that moment.
        /// </summary>
        private static ILogger Log => Serilog.Log.Logger.ForContext<PrintService>();

        /// <summary>
        /// Passed to callbacks when NetworkService.IsInternet reports no connection.
        /// </summary>
        static string networkServiceError = "Your device is offline. Please enable wifi or mobile data";
        static string bluetoothServiceError = "Bluetooth is deactived on your device or the printer is not turn on. Please enable bluetooth and turn on the printer";
        /// <summary>
        /// With an initial and maximum count of one, this acts as a mutex across all Android
        /// Bluetooth prints. A Semaphore has no thread affinity, so it can be released on a
        /// different thread than the one that took it, which the awaits between WaitOne and Release
        /// need.
        /// </summary>
        static System.Threading.Semaphore droidSema = new Semaphore(1,1);

        /// <summary>
        /// Sends plain text to a printer over a TCP socket and returns "" on success or a message
        /// otherwise; nothing is thrown to the caller. The checks run in order: network, empty job,
        /// empty IP, then IP syntax. An offline device therefore reports the network message even
        /// when the job is also empty.
        /// </summary>
        public static string Print(string pIp, int pPort, string pJob, bool testPrint)
        {
            Console.WriteLine($"[PrintAsync] > {pJob}");

            if (NetworkService.IsInternet())
            {
                if (string.IsNullOrWhiteSpace(pJob))
                {
                    return "Printer job is empty";
                }

                if (string.IsNullOrWhiteSpace(pIp))
                {
                    return "Printer IP address it not valid";
                }

                // A port of zero falls back to 9100. Any other value passes to Connect unchanged,
                // and any error it causes there is returned through the catch below.
                if (pPort == 0) { pPort = 9100; }
                // A malformed address is returned as a message rather than thrown to the caller.
                if (!IPAddress.TryParse(pIp, out IPAddress address)) { return "Printer IP address it not valid"; }
                int port = pPort;

                try
                {
                    // SendTimeout bounds only the Send call, at 1500 ms; Connect waits for the
                    // platform's own connect timeout.
                    System.Net.Sockets.Socket rawPrintSocket = new System.Net.Sockets.Socket(System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.IP)
                    {
                        SendTimeout = 1500
                    };
                    rawPrintSocket.Connect(address, port);
                    List<byte> bytes = new List<byte>();
                    // The job text is encoded as UTF-8, so each non-ASCII character becomes more
                    // than one byte.
                    bytes.AddRange(Encoding.UTF8.GetBytes(pJob));
                    // For test prints, eight fixed bytes are appended after the job, the same
                    // sequence that WifiPrint and BluetoothPrint add.
                    if (testPrint)
                    {
                        bytes.Add(0x0A);
                        bytes.Add(0x0A);
                        bytes.Add(0x0A);
                        bytes.Add(0x0A);
                        bytes.Add(0x1D);
                        bytes.Add(0x56);
                        bytes.Add(0x41);
                        bytes.Add(0x0A);
                    }

                    rawPrintSocket.Send(bytes.ToArray());
                    rawPrintSocket.Close();
                    return "";
                }
                catch (Exception ex)
                {
                    // A socket failure, such as a refused connection or a send timeout, comes back
                    // as the exception message.
                    return ex.Message;
                }
            }
            else
            {
                return "Not able to connect to network. Please check that the device is online.";
            }
        }

        /// <summary>
        /// Sends a base64-encoded job from printObject to BaseAddress and Port over a raw TCP
        /// socket and reports through action. Every exception is logged and turned into a message,
        /// including a malformed address from IPAddress.Parse or invalid base64. When ErrorCaption
        /// is set, it replaces the exception text so the user sees that fixed caption instead.
        /// </summary>
        public static void WifiPrint(Action<string> action, LocalPrintModel printObject)
        {
            try
            {
                if (NetworkService.IsInternet())
                {
                    IPAddress address = IPAddress.Parse(printObject.BaseAddress);
                    int port = printObject.Port;
                    if (port == 0) { port = 9100; }
                    System.Net.Sockets.Socket rawPrintSocket = new System.Net.Sockets.Socket(System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.IP)
                    {
                        SendTimeout = 1500
                    };
                    rawPrintSocket.Connect(address, port);

                    // PrintJob must be valid base64, and the decoded bytes are sent exactly as
                    // they are, so printer control codes can travel inside it.
                    byte[] base64Bytes = Convert.FromBase64String(printObject.PrintJob);

                    List<byte> outputList = new List<byte>();
                    outputList.AddRange(base64Bytes);
                    if (printObject.TestPrint)
                    {
                        outputList.Add(0x0A);
                        outputList.Add(0x0A);
                        outputList.Add(0x0A);
                        outputList.Add(0x0A);
                        outputList.Add(0x1D);
                        outputList.Add(0x56);
                        outputList.Add(0x41);
                        outputList.Add(0x0A);
                    }

                    rawPrintSocket.Send(outputList.ToArray());
                    rawPrintSocket.Close();
                    // Invoked on the caller's thread once the socket has closed.
                    action.Invoke(string.Empty);
                }
                else
                {
                    action.Invoke(networkServiceError);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Wifi Print failed");
                if (string.IsNullOrEmpty(printObject.ErrorCaption))
                {
                    action.Invoke(ex.Message);
                }
                else
                {
                    action.Invoke(printObject.ErrorCaption);
                }
            }
        }

        /// <summary>
        /// Decodes the base64 job and adds the test-print bytes when asked. It then writes to the
        /// printer at SettingsModel.BTPrinterAddress by a route chosen per platform. Errors found
        /// along the way go into errMsg and are reported once at the end. Exceptions go to the
        /// outer catch, which logs them and reports ErrorCaption or the exception message, as
        /// WifiPrint does.
        /// </summary>
        public static async Task BluetoothPrint(Action<string> action, LocalPrintModel printObject)
        {
            try
            {
                byte[] base64Bytes = Convert.FromBase64String(printObject.PrintJob);
                List<byte> outputList = new List<byte>();
                outputList.AddRange(base64Bytes);
                if (printObject.TestPrint)
                {
                    outputList.Add(0x0A);
                    outputList.Add(0x0A);
                    outputList.Add(0x0A);
                    outputList.Add(0x0A);
                    outputList.Add(0x1D);
                    outputList.Add(0x56);
                    outputList.Add(0x41);
                    outputList.Add(0x0A);
                }

                string errMsg = "";
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        IiOSBluetooth iosBT = Xamarin.Forms.DependencyService.Get<ZalvaVik.DependencyServices.IiOSBluetooth>();

                        // The method awaits the ContinueWith task rather than the connect task, so
                        // the continuation has finished setting errMsg before action reads it
                        // below. A failed connect sets one message, and a failed write sets
                        // another.
                        await Task.Run(() => iosBT.ConnectToDevice(SettingsModel.BTPrinterAddress)).ContinueWith(a =>
                        {
                            if (a.Wait(6000))
                            {
                                if (a.Result)
                                {
                                    if (!iosBT.WriteToDevice(outputList.ToArray()))
                                    {
                                        errMsg = "Something went wrong, writing data to the BT Printer";
                                    }
                                }
                                else
                                {
                                    errMsg = "Could not connect to BT Printer";
                                }
                            }
                            else
                            {
                                errMsg = "Timeout for BT Print module";
                            }
                        });

                        break;
                    case Device.Android:
                        Exception e = null;
                        // WaitOne blocks, so it runs on a pool thread to keep the caller's thread
                        // free while another Android print holds the semaphore.
                        await Task.Run(() => droidSema.WaitOne());
                        try
                        {
                            // A connection that is already open is reused; only when none is open
                            // does it connect to the stored address.
                            if (!CrossBluetooth.Current.IsConnected)
                            {
                                await CrossBluetooth.Current.ConnectToDeviceAsync(SettingsModel.BTPrinterAddress);
                            }

                            // Checked again after connecting so that a link that is still not open
                            // is reported as a message instead of being written to.
                            if (CrossBluetooth.Current.IsConnected)
                            {
                                await CrossBluetooth.Current.WriteToDeviceAsync(outputList.ToArray());
                            }
                            else
                            {
                                errMsg = "Could not connect to BT Printer";
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is held here instead of rethrown so the semaphore is
                            // released first. Rethrowing inside the try would leave it taken and
                            // block every later Android print.
                            e = ex;
                        }

                        droidSema.Release();
                        if (e != null) { throw e; }
                        break;
                    // There is no Bluetooth route for this platform, so errMsg stays empty and
                    // action reports success.
                    case @"UWP":
                        break;
                }
                action.Invoke(errMsg);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Bluetooth print failed");
                if (string.IsNullOrEmpty(printObject.ErrorCaption))
                {
                    action.Invoke(ex.Message);
                }
                else
                {
                    action.Invoke(printObject.ErrorCaption);
                }
            }
        }

        /// <summary>
        /// Parses printObject as JSON into NetworkPrintModel, posts the decoded job bytes to
        /// BaseAddress followed by Endpoint, and reports through action. Each await uses
        /// ConfigureAwait(false), so action may run on a pool thread. Callers that touch the UI
        /// from the callback must marshal back themselves.
        /// </summary>
        public static async Task NetworkPrintAsync(Action<string> action, string printObject)
        {
            NetworkPrintModel _printObject = new NetworkPrintModel();

            try
            {
                // If the JSON fails to parse, the message is reported and the method goes on with
                // the empty model created above.
                _printObject = NetworkPrintModel.FromJson(printObject);
            }
            catch (Exception ex)
            {
                action.Invoke(ex.Message);
            }

            if (NetworkService.IsInternet())
            {
                if (String.IsNullOrEmpty(_printObject.Endpoint) || String.IsNullOrEmpty(_printObject.PrintJob) || String.IsNullOrEmpty(_printObject.BaseAddress))
                {
                    action.Invoke(_printObject.ErrorCaption);
                }

                // The two parts are joined with no separator, so Endpoint must carry its own
                // leading slash when BaseAddress has no trailing one.
                string _endPoint = $"{_printObject.BaseAddress}{_printObject.Endpoint}";

                try
                {
                    // The body is the raw decoded bytes, and no content type is set on the content
                    // itself.
                    HttpContent content = new ByteArrayContent(Convert.FromBase64String(_printObject.PrintJob));

                    using (HttpClient httpClient = new HttpClient())
                    {
                        httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "");
                        
                        httpClient.BaseAddress = new Uri(_endPoint);
                        HttpResponseMessage response = await httpClient.PostAsync(_endPoint, content).ConfigureAwait(false);
                        if (response.IsSuccessStatusCode)
                        {
                            string resultContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            // An empty response body counts as success. A non-empty one must be
                            // XML, or XDocument.Parse throws and the catch below reports its
                            // message.
                            if (!String.IsNullOrEmpty(resultContent))
                            {
                                // When the printer answers with a schema error, the same job is
                                // posted again. This time it is decoded to UTF-8 text and labelled
                                // text/xml.
                                if (ParseXMLError(XDocument.Parse(resultContent)))
                                {
                                    StringContent strContent = new StringContent(UTF8Encoding.UTF8.GetString(Convert.FromBase64String(_printObject.PrintJob)), Encoding.UTF8, "text/xml");
                                    HttpResponseMessage resultResponse = await httpClient.PostAsync(_endPoint, strContent).ConfigureAwait(false);
                                    if (!resultResponse.IsSuccessStatusCode)
                                    {
                                        action.Invoke(resultResponse.Content.ToString());
                                        return;
                                    }
                                }
                            }
                            // Reached only when no failure was reported above.
                            action.Invoke(string.Empty);
                        }
                        else
                        {
                            action.Invoke(_printObject.ErrorCaption);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error when using network print.");
                    action.Invoke(ex.Message);
                }
            }
            else
            {
                action.Invoke(networkServiceError);
            }
        }

        /// <summary>
        /// Parses printObject as NetworkPrintAsync does, then writes the decoded job bytes over a
        /// TcpClient straight to port 9100 at BaseAddress, with no HTTP layer.
        /// </summary>
        public static async Task NetworkPrintFileAsync(Action<string> action, string printObject)
        {
            NetworkPrintModel _printObject = new NetworkPrintModel();

            try
            {
                _printObject = NetworkPrintModel.FromJson(printObject);
            }
            catch (Exception ex)
            {
                action.Invoke(ex.Message);
            }

            if (NetworkService.IsInternet())
            {
                if (string.IsNullOrEmpty(_printObject.PrintJob) || string.IsNullOrEmpty(_printObject.BaseAddress))
                {
                    action.Invoke(_printObject.ErrorCaption);
                }

                try
                {
                    byte[] base64Bytes = Convert.FromBase64String(_printObject.PrintJob);
                    System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient();
                    // Waits at most 2000 ms for the connection; if it does not finish in time, the
                    // address is reported and nothing is written. A connect that faults within
                    // that window makes Wait throw an AggregateException, which the catch reports.
                    if (client.ConnectAsync(_printObject.BaseAddress, 9100).Wait(2000))
                    {
                        System.Net.Sockets.NetworkStream stream = client.GetStream();
                        // Send the requested value
                        stream.Write(base64Bytes, 0, base64Bytes.Length);
                        stream.Flush();
                        stream.Close();
                        client.Close();
                        action.Invoke(string.Empty);
                    }
                    else
                    {
                        action.Invoke("Unable to connect to printer on ip address: " + _printObject.BaseAddress);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error when printing - {Method}", nameof(NetworkPrintFileAsync));
                    action.Invoke(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns true only when a response element in the namespace below has success equal to
        /// "false" and code equal to "SchemaError"; any other answer returns false, including a
        /// document with no such element. A response element missing either attribute throws a
        /// NullReferenceException, which is caught and also gives false. If several response
        /// elements appear, the last one's attributes decide.
        /// </summary>
        static bool ParseXMLError(XDocument xdoc)
        {
            string success = string.Empty;
            string code = string.Empty;
            try
            {
                var xel = xdoc.Descendants().ToList();
                XNamespace ns = "http://www.epson-pos.com/schemas/2011/03/epos-print";
                foreach (var token in xel)
                {
                    Console.WriteLine(ns.ToString() + token.Name);
                    if (token.Name == ns + "response")
                    {
                        success = token.Attribute("success").Value;
                        code = token.Attribute("code").Value;
                    }
                }

                if (success.Equals("false") && code.Equals("SchemaError"))
                {
                    return true;
                }

            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
    }
    /// <summary>
    /// A fixed list of scanner types built once by the static constructor. Each Id equals the
    /// item's index in the list.
    /// </summary>
    public static class ScannerTypeData
    {
        public static IList<ScannerTypeModel> ScannerTypes { get; private set; }

        static ScannerTypeData()
        {
            ScannerTypes = new List<ScannerTypeModel>();

            ScannerTypes.Add(new ScannerTypeModel { Id = 0, Name = "None" });
            ScannerTypes.Add(new ScannerTypeModel { Id = 1, Name = "Camera" });
            ScannerTypes.Add(new ScannerTypeModel { Id = 2, Name = "Zebra" });
            ScannerTypes.Add(new ScannerTypeModel { Id = 3, Name = "Honeywell" });
            ScannerTypes.Add(new ScannerTypeModel { Id = 4, Name = "Zebra DataWedge" });
            ScannerTypes.Add(new ScannerTypeModel { Id = 5, Name = "HID" });
        }
    }

    /// <summary>
    /// A fixed list holding a single Barcode input type, with Id 0.
    /// </summary>
    public static class ScannerInputTypeData
    {
        public static IList<ScannerInputTypeModel> ScannerInputTypes { get; private set; }

        static ScannerInputTypeData()
        {
            ScannerInputTypes = new List<ScannerInputTypeModel>();

            ScannerInputTypes.Add(new ScannerInputTypeModel { Id = 0, Name = "Barcode" });
        }
    }
}
