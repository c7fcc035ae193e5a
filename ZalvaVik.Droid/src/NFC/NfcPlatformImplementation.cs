/*
 * Reads MIFARE Ultralight NFC tags through Android reader mode and hands the raw contents to
 * NfcMifareUltralightHandler. StartSingleScan or StartContinuousScan records the mode and enables
 * reader mode on the current activity's UI thread with a new callback that captures that mode;
 * StopScan disables it. For each tag the callback reads the ID and successive 16-byte blocks, then
 * passes them to the single-scan or continuous handler. A failed read still reaches the handler,
 * as a "No data" placeholder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Nfc;
using Android.Nfc.Tech;
using Android.OS;
using ZalvaVik.API.NFC;
using Xamarin.Essentials;

namespace ZalvaVik.Droid.NFC
{
    public class NfcPlatformImplementation : Java.Lang.Object, INfcPlatform
    {
        private NfcAdapter _nfcAdapter;
        private Context _context;
        /// <summary>
        /// Read only when reader mode is enabled, so a mode change takes effect at the next start
        /// call, not in a callback already registered.
        /// </summary>
        private bool singleScanMode;

        public NfcPlatformImplementation()
        {
            _context = global::Android.App.Application.Context;
            _nfcAdapter = NfcAdapter.GetDefaultAdapter(_context);
        }

        /// <summary>
        /// IsAvailable and IsSupported both test only that the device has an NFC adapter; IsEnabled
        /// also needs it switched on.
        /// </summary>
        public bool IsAvailable() => _nfcAdapter != null;

        public bool IsEnabled() => _nfcAdapter?.IsEnabled ?? false;

        public bool IsSupported() => _nfcAdapter != null;

        public void StartSingleScan()
        {
            singleScanMode = true; // Set to true for single scan mode
            EnableReaderMode();
        }

        public void StartContinuousScan()
        {
            singleScanMode = false; // Set to false for continuous scan mode
            EnableReaderMode();
        }

        public void StopScan()
        {
            DisableReaderMode();
        }

        private void EnableReaderMode()
        {
            var activity = Platform.CurrentActivity;
            activity?.RunOnUiThread(() =>
            {
                var callback = new NfcReaderCallback(singleScanMode); // Pass the singleScan parameter
                // Limited to NFC-A tags with the NDEF check skipped, so tags arrive for raw reads;
                // nothing happens when there is no current activity or adapter.
                _nfcAdapter?.EnableReaderMode(activity, callback, NfcReaderFlags.NfcA | NfcReaderFlags.SkipNdefCheck, null);
            });
        }

        private void DisableReaderMode()
        {
            var activity = Platform.CurrentActivity;
            activity?.RunOnUiThread(() =>
            {
                _nfcAdapter?.DisableReaderMode(activity);
            });
        }

        private class NfcReaderCallback : Java.Lang.Object, NfcAdapter.IReaderCallback
        {
            private readonly bool singleScan;

            public NfcReaderCallback(bool singleScan)
            {
                this.singleScan = singleScan; // Assign the singleScan parameter
            }
            
            public void OnTagDiscovered(Tag tag)
            {
                var rawTagData = new NFCScanRawData();
                try
                {
                    // Get returns null for tags without Ultralight support, so such tags end in
                    // the outer catch.
                    var ntag = MifareUltralight.Get(tag);
                    ntag.Connect();
                    // The ID bytes become uppercase hex without separators, e.g. bytes 04 A1 3F
                    // give "04A13F".
                    var tagId = BitConverter.ToString(tag.GetId()).Replace("-", "");
                    // Keyed by starting page: 4, 8 and so on up to 44, at most 11 blocks or 176
                    // bytes, ending early at an all-zero block or a failed read.
                    var foundRecords = new Dictionary<int, byte[]>();
                    
                    // Loop to read page-by-page while more records are found
                    for (int i = 4; i < 48; i += 4)
                    {
                        try
                        {
                            var page = ntag.ReadPages(i);  // Reads 16 bytes (4 pages, 4 bytes per page)
                            if (page.All(b => b == 0))  // Stop reading pages
                                break;

                            foundRecords[i] = page;
                        }
                        catch
                        {
                            break;  // Stop reading if unable to read further pages
                        }
                    }

                    ntag.Close();
                    rawTagData = new NFCScanRawData
                    {
                        Id = tagId,
                        Records = foundRecords
                    };
                }
                catch (Exception)
                {
                    // Any failure, including at Connect, discards the records read so far and
                    // sends this placeholder instead.
                    rawTagData = new NFCScanRawData
                    {
                        Id = "No data",
                        Records = new Dictionary<int, byte[]>()
                    };
                }

                // Based on the singleScan flag, call the correct handler
                if (singleScan)
                {
                    NfcMifareUltralightHandler.OnReceivedNFCScanOnce(rawTagData);  // Handler for single scan
                }
                else
                {
                    NfcMifareUltralightHandler.OnReceivedNFCScan(rawTagData);  // Handler for continuous scan
                }
            }
        }
    }
}
