/*
 * Holds the Scandit barcode scanner configuration: the app key, whether it is activated, and one
 * on/off flag per symbology. It converts to and from JSON with Newtonsoft so that SettingsModel
 * can keep it as a single stored string.
 */
using Newtonsoft.Json;

namespace ZalvaVik.Models.Scanners.Scandit
{
    public class ScanditSettingsModel
    {
        /// <summary>
        /// Defaults leave the key empty and not activated, turn EAN-8, EAN-13/UPC-A, Code 39, Code
        /// 128 and Micro QR on, and turn Data Matrix and QR off.
        /// </summary>
        public static ScanditSettingsModel GetDefault()
        {
            return new ScanditSettingsModel()
            {
                ScanditBarcodeScannerAppKey = string.Empty,
                ScanditBarcodeScannerAppKeyActivated = false,

                ScanditSymbolEan8 = true,
                ScanditSymbolCode128 = true,
                ScanditSymbolCode39 = true,
                ScanditSymbolDataMatrix = false,
                ScanditSymbolEan13Upca = true,
                ScanditSymbolMicroQr = true,
                ScanditSymbolQr = false
            };
        }
        /// <summary>
        /// Properties missing from the JSON stay at their type defaults (false or null), not at the
        /// GetDefault values.
        /// </summary>
        public static ScanditSettingsModel FromJson(string json)
        {
            return JsonConvert.DeserializeObject<ScanditSettingsModel>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }


        public string ScanditBarcodeScannerAppKey { get; set; }
        public bool ScanditBarcodeScannerAppKeyActivated { get; set; }
        public bool ScanditSymbolEan8 { get; set; }
        public bool ScanditSymbolEan13Upca { get; set; }
        public bool ScanditSymbolCode39 { get; set; }
        public bool ScanditSymbolCode128 { get; set; }
        public bool ScanditSymbolDataMatrix { get; set; }
        public bool ScanditSymbolQr { get; set; }
        public bool ScanditSymbolMicroQr { get; set; }
    }
}
