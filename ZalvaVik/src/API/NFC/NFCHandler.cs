/*
 * Wraps the Plugin.NFC CrossNFC service in two static scan modes that share its listener.
 * StartScanning and StopScanning run continuous reading, guarded by isScanning, and raise
 * onNFCScan with a null sender for each tag. ScanOne instead returns a task that completes with
 * the first tag's serial number, or with null when CancelScanOne runs or a newer ScanOne replaces
 * it. Both single-scan completion paths and the deferred stop work on the main thread.
 */
using Plugin.NFC;
using Serilog;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZalvaVik.API.NFC
{
    public class NFCHandler
    {
        private static NFCHandler instance = null;
        private static bool isScanning = false;
        public static EventHandler<NFCScanResult> onNFCScan;
        private static TaskCompletionSource<NFCScanResult> taskSrc;

        private NFCHandler()
        {
        }

        public static NFCHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NFCHandler();
                }
                return instance;
            }
        }

        private static void NFCScanned(NFCScanResult result)
        {
            onNFCScan?.Invoke(null, result);
        }

        public static bool IsSupported()
        {
            return CrossNFC.IsSupported;
        }

        public static bool IsEnabled()
        {
            return CrossNFC.Current.IsEnabled;
        }

        public static bool IsAvailable()
        {
            return CrossNFC.Current.IsAvailable;
        }

        public static bool IsScanning()
        {
            return isScanning;
        }

        public static void StartScanning()
        {
            // Repeated calls return here, so the handler is attached only once per start.
            if (isScanning) return;
            isScanning = true;
            CrossNFC.Current.OnMessageReceived += OnReceivedNFCScan;
            CrossNFC.Current.StartListening();
        }

        private static void OnReceivedNFCScan(Plugin.NFC.ITagInfo tagInfo)
        {
            NFCScanned(new NFCScanResult() { Id = tagInfo.SerialNumber, HexBytes = "" });
        }

        public static void StopScanning()
        {
            if (!isScanning) return;
            // The flag clears and the handler is removed at once, but stopping runs later on the
            // main thread unless scanning has started again.
            isScanning = false;
            CrossNFC.Current.OnMessageReceived -= OnReceivedNFCScan;
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!isScanning) CrossNFC.Current.StopListening();
            });
        }

        public static Task<NFCScanResult> ScanOne()
        {
            // A caller still waiting on an earlier ScanOne gets null rather than being left
            // pending forever.
            taskSrc?.TrySetResult(null);
            taskSrc = new TaskCompletionSource<NFCScanResult>();
            // Removing before adding leaves exactly one subscription however many times ScanOne is
            // called.
            CrossNFC.Current.OnMessageReceived -= OnReceivedNFCScanOnce;
            CrossNFC.Current.OnMessageReceived += OnReceivedNFCScanOnce;
            CrossNFC.Current.StartListening();
            return taskSrc.Task;
        }

        private static void OnReceivedNFCScanOnce(Plugin.NFC.ITagInfo tagInfo)
        {
            // taskSrc is read when this runs, so if ScanOne was called again in between, the tag
            // completes the newer task.
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossNFC.Current.StopListening();
                CrossNFC.Current.OnMessageReceived -= OnReceivedNFCScanOnce;
                taskSrc?.TrySetResult(new NFCScanResult() { Id = tagInfo.SerialNumber, HexBytes = "" });
            });
        }

        /// <summary>
        /// Cancelling completes the task with null instead of faulting or cancelling it, so
        /// awaiting callers must check for null.
        /// </summary>
        internal static void CancelScanOne()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossNFC.Current.StopListening();
                CrossNFC.Current.OnMessageReceived -= OnReceivedNFCScanOnce;
                taskSrc?.TrySetResult(null);
            });
        }
    }
}
