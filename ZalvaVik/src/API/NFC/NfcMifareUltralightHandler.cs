/*
 * Offers the same scan API for raw tag data but delegates everything to an INfcPlatform resolved
 * through DependencyService on each call. When no implementation is registered, the three checks
 * return false and the start and stop calls do nothing. Results come back through the public
 * OnReceivedNFCScanOnce and OnReceivedNFCScan, which complete the pending ScanOne task or raise
 * onNFCScan.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ZalvaVik.API.NFC
{
    public class NfcMifareUltralightHandler
    {
        private static NfcMifareUltralightHandler instance = null;
        private static bool isScanning = false;

        public static EventHandler<NFCScanRawData> onNFCScan;

        private static TaskCompletionSource<NFCScanRawData> taskSrc;

        private NfcMifareUltralightHandler()
        {
        }

        public static NfcMifareUltralightHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NfcMifareUltralightHandler();
                }
                return instance;
            }
        }

        private static void NFCScanned(NFCScanRawData result)
        {
            onNFCScan?.Invoke(null, result);
        }

        public static bool IsAvailable()
        {
            return DependencyService.Get<INfcPlatform>()?.IsAvailable() ?? false;
        }

        public static bool IsEnabled()
        {
            return DependencyService.Get<INfcPlatform>()?.IsEnabled() ?? false;
        }

        public static bool IsSupported()
        {
            return DependencyService.Get<INfcPlatform>()?.IsSupported() ?? false;
        }

        public static async Task<NFCScanRawData> ScanOne()
        {
            // The task completes only through OnReceivedNFCScanOnce or CancelScanOne; a scan that
            // is still waiting is cancelled by the next one.
            taskSrc?.TrySetCanceled();
            taskSrc = new TaskCompletionSource<NFCScanRawData>();

            DependencyService.Get<INfcPlatform>()?.StartSingleScan();
            // A cancelled task makes this await throw TaskCanceledException, so callers must catch
            // it rather than test for null.
            return await taskSrc.Task;
        }

        /// <summary>
        /// Cancelling the task first means the caller is released even if no platform is registered
        /// to stop.
        /// </summary>
        public static void CancelScanOne()
        {
            taskSrc?.TrySetCanceled();
            DependencyService.Get<INfcPlatform>()?.StopScan();
        }

        public static void StartScanning()
        {
            if (isScanning) return;
            isScanning = true;

            DependencyService.Get<INfcPlatform>()?.StartContinuousScan();
        }

        /// <summary>
        /// Unlike StartScanning this has no guard, so StopScan reaches the platform on every call.
        /// </summary>
        public static void StopScanning()
        {
            isScanning = false;

            DependencyService.Get<INfcPlatform>()?.StopScan();
        }

        public static bool IsScanning()
        {
            return isScanning;
        }

        public static void OnReceivedNFCScanOnce(NFCScanRawData tagData)
        {
            // TrySetResult ignores a task that has already finished, so a second tag after the
            // first result, or a tag after cancelling, is dropped.
            taskSrc?.TrySetResult(tagData);
        }

        public static void OnReceivedNFCScan(NFCScanRawData tagData)
        {
            NFCScanned(tagData);
        }
    }
}
