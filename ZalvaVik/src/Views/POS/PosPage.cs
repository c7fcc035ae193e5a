/*
 * Hosts the web-based POS client in a web view and connects it to native device features. The
 * constructor registers two bridge entry points: HandleInvokeAction for fire-and-forget requests
 * (camera scanning, launching an external activity, printing) and HandleInvokeFunction for calls
 * that return a serialized JsFunctionResponse (NFC and camera scanning). Barcodes from the scanner
 * chosen by the view model's ScannerType all flow through SendBarcodeToJsAsync into the page's
 * JavaScript. Scanner binding follows the page lifecycle: SetupScannerType runs on construction
 * and again on reappearing, and CloseScannerType runs on disappearing. The static fields are
 * copied from the view model in the constructor, so the most recently constructed page sets them
 * for every instance.
 */
using Acr.UserDialogs;
using System;
using System.Linq;
using Honeywell.AIDC.CrossPlatform;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalvaVik.Controls;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models;
using ZalvaVik.Models.BC;
using ZalvaVik.Models.POS;
using ZalvaVik.Services;
using ZalvaVik.API;
using ZalvaVik.UiWorkflow;
using ZalvaVik.ViewModels.POS;
using ZalvaVik.Views.POS.FindItem;
using ZalvaVik.Views.POS.ItemInfo;
using ZalvaVik.Views.POS.Scandit;
using Serilog;

using System.Threading.Tasks;
using System.Threading;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalvaVik.API.NFC;
using System.Collections.Generic;
using ZalvaVik.API.Scanners;
using Essentials = Xamarin.Essentials.DeviceInfo;
using static ZalvaVik.Models.Scanners.SettingsEnum;
using FreshMvvm;
using ZalvaVik.Models.Scanners.Zebra.Barcode;
using ZalvaVik.API.Scanners.Zebra.Barcode;
using ZalvaVik.API.Scanners.HID;
using ZebraBarcodeScannerSDK;
using ZebraBarcodeScannerSDK.Scanners;

namespace ZalvaVik.Views.POS
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PosPage : ContentPage
    {
        static string _deviceNo = string.Empty;
        /// <summary>
        /// Static copy of the view model's printer address. A PRINT request of type BLUETOOTH is
        /// refused with an alert while this is null or empty.
        /// </summary>
        static string _bTPrinterAddress = string.Empty;
        PosPageViewModel vm;
        /// <summary>
        /// Picks the JavaScript entry point in SendBarcodeToJsAsync. It stays Dragonglass until a
        /// constructor overwrites it with the view model's client type.
        /// </summary>
        static PosClientType _clientType = PosClientType.Dragonglass;

        private ScanditPage _scanditPage;
        private ItemInfoPage _itemInfoPage;
        private FindItemPage _findItemPage;

        /// <summary>
        /// The Honeywell reader opened by HoneywellSetup. EnableSymbolgy and HoneywellCleanup read
        /// it. It stays null until a Honeywell setup gets as far as creating a reader.
        /// </summary>
        BarcodeReader mSelectedReader = null;
        /// <summary>
        /// Set only by OnDisappearing. OnAppearing rebinds the scanner only when this is true, so
        /// the first appearance does not bind a second time after the constructor has already done
        /// so.
        /// </summary>
        private bool _scannerClosed;

        /// <summary>
        /// Builds a logger tagged with PosPage as its source context on every access, so each entry
        /// written here carries that context.
        /// </summary>
        static Serilog.ILogger Log
        {
            get
            {
                return Serilog.Log.Logger.ForContext<PosPage>();
            }
        }
        public PosPage()
        {
            InitializeComponent();

            ZalvaVik.App.inPOS = true;
            // The view model must exist before the lines below, which copy its values, and before
            // SetupScannerType, which switches on its ScannerType.
            this.BindingContext = new PosPageViewModel(Navigation);
            vm = (PosPageViewModel)this.BindingContext;
            _deviceNo = vm.DeviceNo;
            _bTPrinterAddress = vm.BTPrinterAddress;
            _clientType = vm.POSClientType;

            webViewElement.CallJavascript += WebViewElement_CallJavascript;
            // Actions get no reply. Functions must return a string, which HandleInvokeFunction
            // always builds from a JsFunctionResponse.
            webViewElement.RegisterAction(HandleInvokeAction);
            webViewElement.RegisterFunction(HandleInvokeFunction);

            Log.Debug("Opened page: {Page}", typeof(PosPage));

  
            // The scanner is bound on construction. OnDisappearing releases it through
            // CloseScannerType, and OnAppearing binds it again.
            SetupScannerType();
        }

        void WebViewElement_CallJavascript(object sender, string e)
        {
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Example: the page is shown, another page is pushed on top (OnDisappearing closes the
            // scanner and sets the flag), then that page is popped, and the scanner is set up
            // again here with the current ScannerType.
            if (_scannerClosed)
            {
                _scannerClosed = false;
                SetupScannerType();
            }
            // Input focus returns to the web view each time the page is shown.
            webViewElement.Focus();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            CloseScannerType();
            _scannerClosed = true;
        }

        /// <summary>
        /// Returns true at once, which tells Xamarin.Forms the back press is handled, so the page
        /// stays while the confirmation prompt runs later on the main thread. Only a "Yes" answer
        /// calls the base handler, clears App.inPOS, stops any continuous NFC scan and runs the
        /// close command.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                bool answer = await DisplayAlert("Exit page?", "Are you sure you want to exit the POS?", "Yes", "No");
                if (answer == true)
                {
                    base.OnBackButtonPressed();

                    ZalvaVik.App.inPOS = false;

                    var v = (PosPageViewModel)BindingContext;
                    if (v.CloseModalPageCommand.CanExecute(null))
                    {
                        // Continuous NFC scanning started through NFC_SCAN_START delivers tags to
                        // SendNfcScanResult. The handler is removed here before the page closes,
                        // so later tags no longer reach this page.
                        if (NfcMifareUltralightHandler.IsScanning())
                        {
                            NfcMifareUltralightHandler.StopScanning();
                            NfcMifareUltralightHandler.onNFCScan -= SendNfcScanResult;
                        }

                        v.CloseModalPageCommand.Execute(null);
                    }
                }
            });

            return true;
        }

        /// <summary>
        /// Same confirmation and close path as the hardware back button. This path does not call
        /// the base back handler and does not clear App.inPOS.
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                bool answer = await DisplayAlert("Exit page?", "Are you sure you want to exit the POS?", "Yes", "No");
                if (answer == true)
                {
                    var v = (PosPageViewModel)BindingContext;
                    if (v.CloseModalPageCommand.CanExecute(null))
                    {
                        if (NfcMifareUltralightHandler.IsScanning())
                        {
                            NfcMifareUltralightHandler.StopScanning();
                            NfcMifareUltralightHandler.onNFCScan -= SendNfcScanResult;
                        }

                        v.CloseModalPageCommand.Execute(null);
                    }
                }
            });
        }

        /// <summary>
        /// Every navigation is logged and allowed to proceed.
        /// </summary>
        private void webViewElement_Navigating(object sender, WebNavigatingEventArgs e)
        {
            Log.Debug("[PosPage.webViewElement_Navigating] {Url}", e.Url);

            e.Cancel = false;
        }

        /// <summary>
        /// Parses the raw bridge payload as JSON and dispatches on its RequestMethod. The first
        /// four methods are upper-cased before comparison, so "scanditScan" matches, while PRINT
        /// and POST need exact case. A missing RequestMethod makes ToUpper throw, and this is
        /// logged like any other failure. Because the method is async void, nothing is returned to
        /// the page, and every exception must be caught here.
        /// </summary>
        private async void HandleInvokeAction(string data)
        {
            try
            {
                JObject jObject = JObject.Parse(data);

                var _requestMethod = (string)jObject["RequestMethod"];

                if (string.Equals(_requestMethod.ToUpper(), "SCANDITSCAN"))
                {
                    // A null result is skipped, so the page gets no call when the scan yields
                    // nothing.
                    string scanResult = await ScanditWorkflows.ScanBarcode();
                    if (scanResult != null)
                    {
                        await SendBarcodeToJsAsync(scanResult);
                    }
                    return;
                }

                if (string.Equals(_requestMethod.ToUpper(), "SCANDITITEMINFO"))
                {
                    await ScanditWorkflows.ItemInfoScanning();
                    return;
                }

                if (string.Equals(_requestMethod.ToUpper(), "SHOPASSISTANT"))
                {
                    var cts = new CancellationTokenSource();
                    // The loading dialog's Cancel button cancels the token source while the
                    // external activity is awaited.
                    var loader = UserDialogs.Instance.Loading($"Starting NP Shop Assistent.\n", () => { cts.Cancel(); }, "Cancel", true);

                    try
                    {
                        await DependencyService.Get<ILaunchExternalActivity>().LaunchAndGetResult("com.valvavo.dynamics.wms", "com.valvavo.dynamics.wms.LauncherEntryActivity", "WMSPage");
                    }
                    catch
                    {
                        // Any exception from the launch becomes an alert instead of reaching the
                        // outer catch.
                        loader.Dispose();

                        UserDialogs.Instance.Alert("Error opening NP Shop Assistent. Make sure that the NP WMS app is installed and logged in with a valid user", "NP WMS Error");
                    }
                    finally
                    {
                        loader.Dispose();
                    }

                    return;
                }

                if (string.Equals(_requestMethod.ToUpper(), "SCANDITFINDITEM"))
                {
                    // Without a PrintJob field, nothing happens.
                    var printJob = (string)jObject["PrintJob"];

                    if (printJob != null)
                    {
                        await ScanditWorkflows.FindItemScan(printJob);
                    }
                    return;
                }

                if (string.Equals(_requestMethod, "PRINT"))
                {
                    // The same raw JSON is parsed again into a print model. Its RequestType picks
                    // the transport by exact string match, so at most one of the four blocks below
                    // runs, and an unknown type does nothing.
                    var localPrintModel = LocalPrintModel.FromJson(data);

                    if (localPrintModel.RequestType == "BLUETOOTH")
                    {
                        // For example, RequestType "BLUETOOTH" with no printer configured in the
                        // profile shows this alert and returns before any loader appears.
                        if (string.IsNullOrEmpty(_bTPrinterAddress))
                        {
                            UserDialogs.Instance.Alert("Bluetooth printer is not configurated. Please setup a bluetooth printer under your Profile.", "Bluetooth Print Error");
                            return;
                        }

                        using (var loader = UserDialogs.Instance.Loading("Printing..", null, null, true, MaskType.Black))
                        {
                            // The callback reports a non-empty string on failure. The alert is
                            // sent to the main thread because UI dialogs must be shown there and
                            // the callback's thread is not fixed by this code.
                            await PrintService.BluetoothPrint((result) =>
                            {
                                if (!string.IsNullOrEmpty(result))
                                {
                                    Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                                    {
                                        UserDialogs.Instance.Alert(result, "Bluetooth Print Error");
                                    });
                                }
                            }, localPrintModel);
                        }
                    }

                    if (localPrintModel.RequestType == "WIFI")
                    {
                        using (var loader = UserDialogs.Instance.Loading("Printing..", null, null, true, MaskType.Black))
                        {
                            // This call is not awaited, so the using block ends and the loading
                            // dialog closes as soon as WifiPrint returns.
                            PrintService.WifiPrint((result) =>
                            {
                                if (!string.IsNullOrEmpty(result))
                                {
                                    Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                                    {
                                        UserDialogs.Instance.Alert(result, "WiFI Print Error");
                                    });
                                }
                            }, localPrintModel);
                        }
                    }

                    if (localPrintModel.RequestType == "POST")
                    {
                        using (var loader = UserDialogs.Instance.Loading("Printing..", null, null, true, MaskType.Black))
                        {
                            // POST and FILE hand the raw request JSON to the print service instead
                            // of the parsed model.
                            await PrintService.NetworkPrintAsync((result) =>
                            {
                                if (!string.IsNullOrEmpty(result))
                                {
                                    Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                                    {
                                        UserDialogs.Instance.Alert(result, "Http Print Error");
                                    });
                                }
                            }, data);
                        }
                    }

                    if (localPrintModel.RequestType == "FILE")
                    {
                        using (var loader = UserDialogs.Instance.Loading("Printing..", null, null, true, MaskType.Black))
                        {
                            await PrintService.NetworkPrintFileAsync((result) =>
                            {
                                if (!string.IsNullOrEmpty(result))
                                {
                                    Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                                    {
                                        UserDialogs.Instance.Alert(result, "Http Print Error");
                                    });
                                }
                            }, data);
                        }
                    }
                }

                // A top-level POST request shows any non-empty result as an error, like the PRINT
                // requests above.
                if (string.Equals(_requestMethod, "POST"))
                {
                    await PrintService.NetworkPrintAsync((result) =>
                    {
                        if (!string.IsNullOrEmpty(result))
                        {
                            Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                                            {
                                                UserDialogs.Instance.Alert(result, "Http Print Error");
                                            });
                        }
                    }, data);
                }
            }
            catch (Exception e)
            {
                // The :j format specifier logs the payload as JSON text alongside the exception.
                Log.Error(e, "Error when executed from JS: {JsonArg:j}", data);
            }
        }

        /// <summary>
        /// Deserializes the request and dispatches on FunctionName through a chain of exact
        /// comparisons. Every branch builds a JsFunctionResponse and returns it serialized. An
        /// unknown name falls through to the final return with an error, and any exception
        /// (including a null FunctionName) becomes IsSuccessful false with the exception message.
        /// The page therefore always gets a JSON reply.
        /// </summary>
        private async Task<string> HandleInvokeFunction(string json)
        {
            var jsonResult = new JsFunctionResponse();
            try
            {
                Models.POS.JsFunctionRequest jsFunctionRequest = JsonConvert.DeserializeObject<Models.POS.JsFunctionRequest>(json);

                // All four NFC functions pass the same gate. The checks run in the order
                // supported, enabled, available, so only the first failing check's message is
                // returned.
                if (jsFunctionRequest.FunctionName.Equals(Commands.NFC_SCAN_START) || jsFunctionRequest.FunctionName.Equals(Commands.NFC_SCAN_STOP) || jsFunctionRequest.FunctionName.Equals(Commands.NFC_IS_SCANNING) || jsFunctionRequest.FunctionName.Equals(Commands.NFC_SCAN))
                {
                    if (!NfcMifareUltralightHandler.IsSupported())
                    {
                        jsonResult.ErrorMessage = "NFC is not supported";
                        jsonResult.IsSuccessful = false;
                        return JsonConvert.SerializeObject(jsonResult);
                    }
                    if (!NfcMifareUltralightHandler.IsEnabled())
                    {
                        jsonResult.ErrorMessage = "NFC is not enabled";
                        jsonResult.IsSuccessful = false;
                        return JsonConvert.SerializeObject(jsonResult);
                    }
                    if (!NfcMifareUltralightHandler.IsAvailable())
                    {
                        jsonResult.ErrorMessage = "NFC is not available";
                        jsonResult.IsSuccessful = false;
                        return JsonConvert.SerializeObject(jsonResult);
                    }
                }

                if (jsFunctionRequest.FunctionName.Equals(Commands.NFC_SCAN_START))
                {
                    // This is necessary because we can't await anywhere inm javascript-dotnet bridge
                    Logging.LoggingClient.TrackSentryEvent(Commands.NFC_SCAN_START, true);
                    // The handler is subscribed before scanning starts, so no tag read right after
                    // the start is missed. NFC_SCAN_STOP and the page's close paths each remove it
                    // once.
                    NfcMifareUltralightHandler.onNFCScan += SendNfcScanResult;
                    NfcMifareUltralightHandler.StartScanning();

                    // Result reports the handler's state after the start call, so true means
                    // scanning actually began.
                    jsonResult.Result = NfcMifareUltralightHandler.IsScanning();
                    jsonResult.IsSuccessful = true;
                    Log.Debug(Commands.NFC_SCAN_START + ": {0}", JsonConvert.SerializeObject(jsonResult));

                    return JsonConvert.SerializeObject(jsonResult);
                }
                else if (jsFunctionRequest.FunctionName.Equals(Commands.NFC_SCAN_STOP))
                {
                    Logging.LoggingClient.TrackSentryEvent(Commands.NFC_SCAN_STOP, true);
                    if (NfcMifareUltralightHandler.IsScanning())
                    {
                        NfcMifareUltralightHandler.StopScanning();
                        NfcMifareUltralightHandler.onNFCScan -= SendNfcScanResult;

                        // True when the scan has really stopped after StopScanning.
                        jsonResult.Result = !NfcMifareUltralightHandler.IsScanning();
                        jsonResult.IsSuccessful = true;
                    }
                    else
                    {
                        jsonResult.IsSuccessful = false;
                        jsonResult.ErrorMessage = "Failed to stop NFC scan because it was not started";
                    }

                    Log.Debug(Commands.NFC_SCAN_STOP + ": {0}", JsonConvert.SerializeObject(jsonResult));
                    return JsonConvert.SerializeObject(jsonResult);
                }
                else if (jsFunctionRequest.FunctionName.Equals(Commands.NFC_IS_SCANNING))
                {
                    Logging.LoggingClient.TrackSentryEvent(Commands.NFC_IS_SCANNING, true);
                    // The inner try gives a status-specific message, prefixed so the page can tell
                    // it apart from the outer catch's bare exception message.
                    try
                    {
                        jsonResult.Result = NfcMifareUltralightHandler.IsScanning();
                        jsonResult.IsSuccessful = true;
                    }
                    catch (Exception ex)
                    {
                        jsonResult.IsSuccessful = false;
                        jsonResult.ErrorMessage = "Failed to check NFC scan status: " + ex.Message;
                    }

                    Log.Debug(Commands.NFC_IS_SCANNING + ": {0}", JsonConvert.SerializeObject(jsonResult));
                    return JsonConvert.SerializeObject(jsonResult);
                }
                else if (jsFunctionRequest.FunctionName.Equals(Commands.NFC_SCAN))
                {
                    Logging.LoggingClient.TrackSentryEvent(Commands.NFC_SCAN, true);
                    // The loading dialog's Cancel button calls CancelScanOne, which ends the
                    // awaited single read. The dialog is disposed when the using block ends,
                    // before the result is checked.
                    using (var loader = UserDialogs.Instance.Loading("Scanning for NFC...", NfcMifareUltralightHandler.CancelScanOne, "Cancel Scan", true, MaskType.Black))
                    {
                        var nfcScanResult = await NfcMifareUltralightHandler.ScanOne();
                        // Success needs both a non-empty tag Id and at least one record. For
                        // example, a tag read with an Id but no records gives IsSuccessful false,
                        // yet Result still carries the Id and hex data.
                        jsonResult.IsSuccessful = !string.IsNullOrEmpty(nfcScanResult.Id) && nfcScanResult.Records.Any();
                        jsonResult.Result = new NFCScanResult { Id = nfcScanResult.Id, HexBytes = nfcScanResult.GetRawDataHex() };
                        Log.Debug(Commands.NFC_SCAN + " (Raw data): '{0}'", JsonConvert.SerializeObject(new Dictionary<string, string>() { { "Id", nfcScanResult.Id }, { "HexBytes", nfcScanResult.GetRawDataHex() }, { "StringBytes", nfcScanResult.GetRawDataString() } }));
                    }

                    if (jsonResult.Result == null)
                    {
                        jsonResult.IsSuccessful = false;
                        jsonResult.ErrorMessage = "Operation was cancelled";
                        jsonResult.Result = new NFCScanResult { Id = "", HexBytes = "" };
                    }
                    else if (!jsonResult.IsSuccessful)
                    {
                        // Reached when a read returned but either the Id was empty or there were
                        // no records.
                        jsonResult.ErrorMessage = "No NFC tag data was read";
                    }

                    Log.Debug(Commands.NFC_SCAN + ": {0}", JsonConvert.SerializeObject(jsonResult));
                    return JsonConvert.SerializeObject(jsonResult);
                }
                else if (jsFunctionRequest.FunctionName.Equals(Commands.SCANDITSCAN))
                {
                    // Unlike the SCANDITSCAN action, which pushes the barcode into the page, this
                    // function returns it in Result. A null result is reported as "Canceled".
                    string scanResult = await ScanditWorkflows.ScanBarcode();
                    if (scanResult != null)
                    {
                        jsonResult.IsSuccessful = true;
                        jsonResult.Result = scanResult;
                        return JsonConvert.SerializeObject(jsonResult);
                    }
                    else
                    {
                        jsonResult.IsSuccessful = false;
                        jsonResult.ErrorMessage = "Canceled";
                    }
                    return JsonConvert.SerializeObject(jsonResult);
                }
                else if (jsFunctionRequest.FunctionName.Equals(Commands.SCANDITITEMINFO))
                {
                    await ScanditWorkflows.ItemInfoScanning();
                    jsonResult.IsSuccessful = true;
                    return JsonConvert.SerializeObject(jsonResult);
                }
                else if (jsFunctionRequest.FunctionName.Equals(Commands.SCANDITFINDITEM))
                {
                    // The function parameter plays the role of the PrintJob field on the action
                    // path.
                    await ScanditWorkflows.FindItemScan((string)jsFunctionRequest.FunctionParameter);
                    jsonResult.IsSuccessful = true;
                    return JsonConvert.SerializeObject(jsonResult);
                }
                else
                {
                    jsonResult.IsSuccessful = false;
                    // For example, FunctionName "FOO" yields "[FOO] Is an invalid function.".
                    jsonResult.ErrorMessage = "[" + jsFunctionRequest.FunctionName + "] Is an invalid function.";
                }

            }
            catch (Exception ex)
            {
                jsonResult.IsSuccessful = false;
                jsonResult.ErrorMessage = ex.Message;
            }

            return JsonConvert.SerializeObject(jsonResult);
        }

        /// <summary>
        /// Receives each tag from continuous NFC scanning. It switches to the main thread, builds a
        /// response with the same shape as the NFC_SCAN reply, and passes it to the page's
        /// handleMposNfcResult as a single-quoted string literal.
        /// </summary>
        void SendNfcScanResult(object sender, NFCScanRawData e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var jsFunctionResponse = new JsFunctionResponse();
                jsFunctionResponse.IsSuccessful = !string.IsNullOrEmpty(e.Id) && e.Records.Any(); // In this case the IsSuccessful is used as an indicator for direct calls only, we don't want IsSuccessful to be triggered on DB updates. This is the responsibility of the end developer.
                jsFunctionResponse.Result = new NFCScanResult { Id = e.Id, HexBytes = e.GetRawDataHex() }; // This conversion is made to avoid duplicating too many code in the SDK.
                var jsonResultWithIdAndHexContent = JsonConvert.SerializeObject(jsFunctionResponse);

                Log.Debug("NFC (Raw data) - SendNfcScanResult: '{0}'", JsonConvert.SerializeObject(new Dictionary<string, string>() { { "Id", e.Id }, { "HexBytes", e.GetRawDataHex() }, { "StringBytes", e.GetRawDataString() } }));
                Log.Debug("NFC - SendNfcScanResult: {0}", JsonConvert.SerializeObject(jsFunctionResponse));

                // The serialized JSON can contain backslashes and quotes. Escaping keeps the
                // single-quoted JavaScript literal intact, so the page receives the exact JSON
                // text.
                webViewElement.EvaluateJavaScriptAsync(@"handleMposNfcResult('" + EscapeJsString(jsonResultWithIdAndHexContent) + @"')");
            });

        }

        void SetupScannerType()
        {
            // Camera only checks the license in ScanditSetup. Any scanner type without a case
            // binds nothing.
            switch (vm.ScannerType)
            {
                case ScannerTypeEnum.Camera:
                    ScanditSetup();
                    break;
                case ScannerTypeEnum.Zebra:
                    ZebraSetup();
                    break;
                case ScannerTypeEnum.Honeywell:
                    HoneywellSetup();
                    break;
                case ScannerTypeEnum.ZebraDataWedge:
                    ZebraDataWedgeSetup();
                    break;
                case ScannerTypeEnum.HID:
                    InitHID();
                    break;
                default:
                    //do nothing
                    break;
            }
        }

        //This will run when leaving the page
        void CloseScannerType()
        {
            // Camera has no case because ScanditSetup subscribes to nothing. The setup methods
            // also call this on their failure paths before popping the page.
            switch (vm.ScannerType)
            {
                case ScannerTypeEnum.Zebra:
                    ZebraCleanup();
                    break;
                case ScannerTypeEnum.Honeywell:
                    HoneywellCleanup();
                    break;
                case ScannerTypeEnum.ZebraDataWedge:
                    ZebraDataWedgeCleanUp();
                    break;
                case ScannerTypeEnum.HID:
                    CleanupHID();
                    break;
                default:
                    //do nothing
                    break;
            }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted JavaScript string literal. Backslashes
        /// must be doubled first. Example: a\b'c becomes a\\b'c, then a\\b\'c. If quotes went
        /// first, the backslash added before the quote would itself be doubled, and the literal
        /// would end early. Raw CR and LF become \r and \n because a string literal cannot span
        /// lines. A null value returns null.
        /// </summary>
        static string EscapeJsString(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// The common sink for every scanner source. A null barcode escapes to null, and the
        /// concatenation then sends ''. Dragonglass clients use window.top.Dragonglass.scannedValue
        /// when UseNewScanEndpoint is set and handleBarcodeDragonGlass otherwise. Every other
        /// client type uses handleBarcodeTranscendence.
        /// </summary>
        private async Task SendBarcodeToJsAsync(string barcode)
        {
            barcode = EscapeJsString(barcode);
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                try
                {
                    // On iOS the script is started with InvokeJS and not awaited. Other platforms
                    // await EvaluateJavaScriptAsync, so their script errors can reach the catch
                    // below.
                    if (Essentials.Platform == Xamarin.Essentials.DevicePlatform.iOS)
                    {
                        if (_clientType == PosClientType.Dragonglass)
                        {
                            if (SettingsModel.UseNewScanEndpoint)
                            {
                                webViewElement.InvokeJS(@"window.top.Dragonglass.scannedValue('" + barcode + @"')");
                            }
                            else
                            {
                                webViewElement.InvokeJS(@"handleBarcodeDragonGlass('" + barcode + @"')");
                            }
                        }
                        else
                        {
                            webViewElement.InvokeJS(@"handleBarcodeTranscendence('" + barcode + @"')");
                        }
                    }
                    else
                    {
                        if (_clientType == PosClientType.Dragonglass)
                        {
                            if (SettingsModel.UseNewScanEndpoint)
                            {
                                await webViewElement.EvaluateJavaScriptAsync(@"window.top.Dragonglass.scannedValue('" + barcode + @"')");    
                            }
                            else
                            {
                                await webViewElement.EvaluateJavaScriptAsync(@"handleBarcodeDragonGlass('" + barcode + @"')");
                            }
                        }
                        else
                        {
                            await webViewElement.EvaluateJavaScriptAsync(@"handleBarcodeTranscendence('" + barcode + @"')");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while invoking the script becomes an alert instead of escaping
                    // to the scanner's event handler.
                    await DisplayAlert("Handle Barcode Error", ex.Message, "OK");
                }
            });
        }

        void ScanditSetup()
        {
            // Only the activated flag is checked here. Camera scanning itself needs no binding, so
            // a valid license leaves nothing else to set up.
            if (!vm.ScanditSettingsModel.ScanditBarcodeScannerAppKeyActivated)
            {
                DisplayAlert("Error", "Scandit license is missing. Please request it under Scanner Settings", "OK");
                CloseScannerType();
                Navigation.PopAsync();
            }
        }

        /// <summary>
        /// On a physical device this checks the license key itself (not the activated flag used by
        /// ScanditSetup) before starting a camera scan. On any other device type, such as an
        /// emulator, the barcode is typed into a prompt and sent to the page the same way.
        /// </summary>
        private async void OnScanButtonClicked(object sender, EventArgs e)
        {
            if (Essentials.DeviceType == Xamarin.Essentials.DeviceType.Physical)
            {
                if (string.IsNullOrEmpty(vm.GetScannerLicenseModel().ScanditBarcodeScannerAppKey))
                {
                    UserDialogs.Instance.Alert("Scandit license is missing. Please request license under Scanner Settings", "Information", "OK");
                }
                else
                {
                    string scanResult = await ScanditWorkflows.ScanBarcode();
                    if (scanResult != null)
                    {
                        await SendBarcodeToJsAsync(scanResult);
                    }
                }
            }
            else
            {
                var promptResult = await UserDialogs.Instance.PromptAsync("Add barcode value", "Barcode value", "Ok", "Cancel", "", InputType.Default);
                if (promptResult.Ok)
                {
                    await SendBarcodeToJsAsync(promptResult.Text);
                }
            }
        }

        void ZebraSetup()
        {
            // Only the Barcode input type subscribes to the SDK singleton's barcode events. Any
            // other input type alerts, releases the scanner and leaves the page.
            if (vm.ScannerInputType == ScannerInputTypeEnum.Barcode)
            {
                SdkHandler sdkHandler = SdkHandler.GetInstance();
                sdkHandler.ScannerManager.BarcodeData += new BarcodeDataEventHandler(OnScannerBarcodeScan);
            }
            else
            {
                UserDialogs.Instance.Alert("Zebra barcode scanner not connected, Try to connect the scanner under the Scanner settings", "Zebra Scanner Error");
                CloseScannerType();
                Navigation.PopAsync();
            }
        }

        void ZebraCleanup()
        {
            if (vm.ScannerInputType == ScannerInputTypeEnum.Barcode)
            {
                // Removing a freshly created delegate works because C# event removal matches
                // delegates by target and method, not by instance.
                SdkHandler.GetInstance().ScannerManager.BarcodeData -= new BarcodeDataEventHandler(OnScannerBarcodeScan);
            }
            else
            {
                UserDialogs.Instance.Alert("Scanner type not valid");
            }
        }

        /// <summary>
        /// The scanner id is not used. Only the barcode text is forwarded.
        /// </summary>
        private async void OnScannerBarcodeScan(ZebraBarcodeScannerSDK.BarcodeData barcodeData, int scannerId)
        {
            await SendBarcodeToJsAsync(barcodeData.Barcode);
        }

        public void ZebraDataWedgeSetup()
        {
            // The scanner is resolved from the FreshIOC container. Cleanup resolves it again, so
            // both calls must return the same registered instance for the unsubscribe to take
            // effect.
            var scanner = FreshIOC.Container.Resolve<IZebraDataWedgeScanner>();
            scanner.Enable();
            scanner.OnScanDataCollected += ScannedDataCollected;
            ZebraScannerConfig config = new ZebraScannerConfig();
            // UPC-E0 and UPC-E1 are switched off in the configuration applied to the scanner.
            config.IsUPCE0 = false;
            config.IsUPCE1 = false;
            scanner.SetConfig(config);
        }

        void ScannedStatusChanged(object sender, string e)
        {
        }

        async void ScannedDataCollected(object sender, ZebraDataWedgeScanEventArgs e)
        {
            await SendBarcodeToJsAsync(e.Data);
        }
        public void ZebraDataWedgeCleanUp()
        {
            var scanner = FreshIOC.Container.Resolve<IZebraDataWedgeScanner>();
            // The null check lets cleanup run without error when nothing is resolved.
            if (scanner != null)
            {
                scanner.Disable();
                scanner.OnScanDataCollected -= ScannedDataCollected;
                scanner.OnStatusChanged -= ScannedStatusChanged;
            }
        }

        /// <summary>
        /// Creates a reader for the given name with no options and subscribes its data event before
        /// returning it. If construction throws, it alerts, releases the scanner, starts popping
        /// the page and returns null.
        /// </summary>
        public BarcodeReader GetBarcodeReader(string readerName)
        {
            BarcodeReader reader = null;
            try
            {
                if (reader == null)
                {
                    object options = null;
                    reader = new BarcodeReader(readerName, options);
                    reader.BarcodeDataReady += MBarcodeReader_BarcodeDataReady;
                }
            }
            catch (Exception ex)
            {
                UserDialogs.Instance.Alert("Unable to connect to Honeywell internal scanner" + ex.Message, "Honeywell Error");
                CloseScannerType();
                Navigation.PopAsync();
            }

            return reader;
        }

        async void MBarcodeReader_BarcodeDataReady(object sender, BarcodeDataArgs e)
        {
            await SendBarcodeToJsAsync(e.Data);
        }

        /// <summary>
        /// Uses the first connected reader. An empty list throws on the index, and the catch turns
        /// that into an alert. Symbologies are applied only when OpenAsync reports SUCCESS or
        /// READER_ALREADY_OPENED. A reader that was already open before the call skips both opening
        /// and symbology setup.
        /// </summary>
        public async void HoneywellSetup()
        {
            if (vm.ScannerType == ScannerTypeEnum.Honeywell)
            {
                try
                {
                    var readerInfo = await BarcodeReader.GetConnectedBarcodeReaders(null);
                    var readerConnected = readerInfo[0];
                    var readerName = readerConnected.ScannerName;
                    mSelectedReader = GetBarcodeReader(readerName);
                    if (!mSelectedReader.IsReaderOpened)
                    {
                        BarcodeReader.Result openResult = await mSelectedReader.OpenAsync();
                        switch (openResult.Code)
                        {
                            case BarcodeReader.Result.Codes.SUCCESS:
                            case BarcodeReader.Result.Codes.READER_ALREADY_OPENED: // In the middle of your application if you try to reopen again                        
                                {
                                    EnableSymbolgy();
                                    break;
                                }
                            default:
                                {
                                    // Any other open code is shown with its code and message, and
                                    // the page stays without a working reader.
                                    await DisplayAlert("Error", "OpenAsync failed, Code:" + openResult.Code.ToString() + " Message:" + openResult.Message, "OK");
                                    break;
                                }
                        }
                    }
                }
                catch (Exception ex)
                {
                    UserDialogs.Instance.Alert(ex.Message, "Honeywell Scanner Error");
                }
            }
            else
            {
                UserDialogs.Instance.Alert("Honeywell scanner not connected, Try to connect the scanner under the Scanner settings", "Honeywell Scanner Error");
                CloseScannerType();
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Closes the reader only if it is open and keeps the reference. The next HoneywellSetup
        /// replaces it with a newly created reader.
        /// </summary>
        public async void HoneywellCleanup()
        {
            if (mSelectedReader != null)
            {
                if (mSelectedReader.IsReaderOpened)
                {
                    BarcodeReader.Result closeResult = await mSelectedReader.CloseAsync();
                    if (closeResult.Code != BarcodeReader.Result.Codes.SUCCESS)
                    {
                        await DisplayAlert("Error", "CloseAsync failed, Code:" + closeResult.Code.ToString() + " Message:" + closeResult.Message, "OK");
                    }
                }
            }
        }

        /// <summary>
        /// Sends all symbology settings in one SetAsync call on an open reader. It enables Code
        /// 128, Code 39, EAN-8 and EAN-13 with check digits transmitted, Interleaved 2 of 5 with a
        /// maximum length of 100, USPS postal 2D mode and UPC-A. A failure code or exception is
        /// shown as an alert, and the reader stays open with its previous settings.
        /// </summary>
        async void EnableSymbolgy()
        {
            try
            {
                if (mSelectedReader.IsReaderOpened)
                {
                    var settings = new Dictionary<string, object> {
                        { mSelectedReader.SettingKeys.Code128Enabled, true }, // Enable Code 128
                        { mSelectedReader.SettingKeys.Code39Enabled, true }, //Enable Code 39
						{ mSelectedReader.SettingKeys.Ean8Enabled, true}, //Enable EAN 8
						{ mSelectedReader.SettingKeys.Ean8CheckDigitTransmitEnabled, true},//Transmit EAN 8 Check Digit
						{ mSelectedReader.SettingKeys.Ean13Enabled, true}, //Enable EAN 13
						{ mSelectedReader.SettingKeys.Ean13CheckDigitTransmitEnabled, true}, //Transmit Check Digit
						{ mSelectedReader.SettingKeys.Interleaved25Enabled, true}, //EnableInterleaved 2 of 5
						{ mSelectedReader.SettingKeys.Interleaved25MaximumLength, 100}, //Interleaved 2 of 5 Maximum Length
						{ mSelectedReader.SettingKeys.Postal2DMode, mSelectedReader.SettingValues.Postal2DMode_Usps }, //Postal 2D Mode
						{ mSelectedReader.SettingKeys.UpcAEnable, true}, //Enable UPA
					};
                    var result = await mSelectedReader.SetAsync(settings);
                    if (result.Code != BarcodeReader.Result.Codes.SUCCESS)
                    {
                        await DisplayAlert("Error", "Symbology settings failed, Code:" + result.Code.ToString() + " Message:" + result.Message, "OK");
                    }
                }
            }
            catch (Exception e)
            {
                await DisplayAlert("Error", "Symbology settings failed. Message: " + e.Message, "OK");
            }
        }

        private void InitHID()
        {
            // Enabling comes before registering the callback, and CleanupHID reverses both. Each
            // scanned string goes through the same sink as the other scanners.
            HIDScanner.Instance.Enable(true);
            HIDScanner.Instance.Register(async (string s) =>
            {
                await SendBarcodeToJsAsync(s);
            });
        }

        private void CleanupHID()
        {
            HIDScanner.Instance.Enable(false);
            HIDScanner.Instance.UnRegister();
        }

        /// <summary>
        /// Writes each barcode to the console, then forwards it like the other scanner handlers.
        /// </summary>
        private async void Instance_BarcodeScanned(object sender, string barcode)
        {
            Console.WriteLine("Pos Page Barcode scanned: " + barcode);
            await SendBarcodeToJsAsync(barcode);
        }
    }
}
