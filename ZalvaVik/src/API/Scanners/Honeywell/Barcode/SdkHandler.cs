/*
 * Wraps the Honeywell AIDC cross-platform SDK in static methods that share one reader stored in
 * mSelectedReader. GetConnectedReader has to run first: it opens the first reader the SDK reports
 * and keeps it for every later call. The settings methods map the reader's own SettingKeys names
 * to values and hand the dictionary to SetSettings. SetSettings applies the values in one SetAsync
 * call and counts result code 0 as success. Connecting and setting values report problems as a
 * null reader or as false, with console output, and do not throw.
 */
using Honeywell.AIDC.CrossPlatform;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading.Tasks;
using ZalvaVik.Models.Scanners.Honeywell;

namespace ZalvaVik.API.Scanners.Honeywell.Barcode
{
    public class SdkHandler
    {
        public static BarcodeReader mSelectedReader;

        public static async Task<BarcodeReader> GetConnectedReader()
        {
            try
            {
                // The reader is created only once. Later calls return the cached object without
                // asking the SDK again. Any exception here, for example from indexing an empty
                // scanner list, is caught below, and mSelectedReader stays null.
                if (mSelectedReader == null)
                {
                    var scanners = await GetScanerListAsync();
                    mSelectedReader = new BarcodeReader(scanners[0].ScannerName);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Could not connec to a honeywell scanner");
                Console.WriteLine(e);
            }

            // Null when no reader could be opened, so callers need to check the result or call
            // IsConnected.
            return mSelectedReader;
        }

        public static async Task<bool> SetHoneywellSettings(HoneywellSettingsModel honeywellSettings)
        {
            try
            {
                // The keys are read from mSelectedReader, so GetConnectedReader must have
                // succeeded beforehand. If the reader is null, the exception is caught and the
                // method returns false.
                Dictionary<string, object> settings = new Dictionary<string, object>
                {
                    { mSelectedReader.SettingKeys.Code128Enabled, honeywellSettings.Code128Enabled },
                    { mSelectedReader.SettingKeys.Code39Enabled, honeywellSettings.Code39Enabled },
                    { mSelectedReader.SettingKeys.Ean8Enabled, honeywellSettings.Ean8Enabled },
                    { mSelectedReader.SettingKeys.Ean8CheckDigitTransmitEnabled, honeywellSettings.Ean8CheckDigitTransmitEnabled },
                    { mSelectedReader.SettingKeys.Ean13Enabled, honeywellSettings.Ean13Enabled },
                    { mSelectedReader.SettingKeys.Ean13CheckDigitTransmitEnabled, honeywellSettings.Ean13CheckDigitTransmitEnabled },
                    { mSelectedReader.SettingKeys.Interleaved25Enabled, honeywellSettings.Interleaved25Enabled },
                    { mSelectedReader.SettingKeys.Interleaved25MaximumLength, honeywellSettings.Interleaved25MaximumLength },
                    { mSelectedReader.SettingKeys.Postal2DMode, honeywellSettings.Postal2DMode }
                };

                return await SetSettings(settings);
            }
            catch (Exception)
            {
                return false;
            }

        }

        public static bool IsConnected()
        {
            // Only shows that a reader object was created, not that the device still responds.
            return mSelectedReader != null;
        }

        public static async Task<bool> SetSingleHoneywellSettingAsync(string key, object val)
        {
            try
            {
                // The key goes to the SDK unchanged, and nothing here checks it against the
                // reader's SettingKeys.
                Dictionary<string, object> settings = new Dictionary<string, object>
                {
                    { key, val },
                };

                return await SetSettings(settings);
            }
            catch (Exception)
            {
                return false;
            }
        }

        
        private static async Task<bool> SetSettings(Dictionary<string, object> settings)
        {
            // All entries are sent in one call. A non-zero code is logged and returned as false.
            // Exceptions propagate to the caller, and both callers catch them.
            BarcodeReaderBase.Result result = await mSelectedReader.SetAsync(settings);

            if (result.Code != 0)
            {
                Console.WriteLine("Error code sent back. code = " + result.Code.ToString());
            }

            return result.Code == 0;
        }

        public static async Task<IList<BarcodeReaderInfo>> GetScanerListAsync()
        {
            // Nothing is cached here; every call queries the SDK afresh.
            return await BarcodeReader.GetConnectedBarcodeReaders();
        }
    }
}
