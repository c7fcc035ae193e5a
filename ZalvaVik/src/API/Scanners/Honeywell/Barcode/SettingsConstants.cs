/*
 * Supplies Honeywell setting-key names read from SdkHandler.mSelectedReader, so a reader must be
 * connected before either method runs. GetSymbologyNames builds a new list on each call.
 * GetSettingKeys builds a short-name-to-key map once and caches it.
 */
using System;
using System.Collections.Generic;

namespace ZalvaVik.API.Scanners.Honeywell.Barcode
{
    public static class SettingsConstants
    {
        static Dictionary<String, String>? settingKeys;

        public static List<String> GetSymbologyNames()
        {
            var mSelectedReader = ZalvaVik.API.Scanners.Honeywell.Barcode.SdkHandler.mSelectedReader;
            // Lists only the enable flags and Postal2DMode. The check-digit and length keys that
            // SdkHandler also sets are not included.
            return new List<String>
            {
                mSelectedReader.SettingKeys.Code128Enabled,
                mSelectedReader.SettingKeys.Code39Enabled,
                mSelectedReader.SettingKeys.Ean8Enabled,
                mSelectedReader.SettingKeys.Ean13Enabled,
                mSelectedReader.SettingKeys.Interleaved25Enabled,
                mSelectedReader.SettingKeys.Postal2DMode,

            };
        }
        public static Dictionary<String, String> GetSettingKeys()
        {
            // The map is cached after the first successful build. It keeps the first reader's key
            // names even if mSelectedReader changes later. With a null reader this throws, and the
            // cache stays unset.
            if (settingKeys == null)
            {
                var mSelectedReader = ZalvaVik.API.Scanners.Honeywell.Barcode.SdkHandler.mSelectedReader;
                settingKeys = new Dictionary<string, string>()
                {
                    { "code128", mSelectedReader.SettingKeys.Code128Enabled },
                    { "code39", mSelectedReader.SettingKeys.Code39Enabled },
                    { "ean8", mSelectedReader.SettingKeys.Ean8Enabled },
                    { "ean13", mSelectedReader.SettingKeys.Ean13Enabled },
                    { "interleaved25", mSelectedReader.SettingKeys.Interleaved25Enabled },
                    { "postal2dmode", mSelectedReader.SettingKeys.Postal2DMode },

                };
            }

            return settingKeys;
        }
    }
}
