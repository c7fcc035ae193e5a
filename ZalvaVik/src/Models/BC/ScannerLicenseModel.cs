/*
 * Carries a subset of device settings as JSON. Its ten properties use the same key names as
 * DeviceInfoModel, so JSON written from a device model can be read here: it keeps only these
 * values and ignores the other keys. FromJson and the ToJson extension share one settings object,
 * and null strings are left out of the output.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalvaVik.Models.BC
{
    public class ScannerLicenseModel
    {
        [JsonProperty("navUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string NavUrl { get; set; }

        [JsonProperty("navWSUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string NavWsUrl { get; set; }

        [JsonProperty("navUsername", NullValueHandling = NullValueHandling.Ignore)]
        public string NavUsername { get; set; }

        [JsonProperty("navPassword", NullValueHandling = NullValueHandling.Ignore)]
        public string NavPassword { get; set; }

        [JsonProperty("navTenant", NullValueHandling = NullValueHandling.Ignore)]
        public string NavTenant { get; set; }

        [JsonProperty("navCompany", NullValueHandling = NullValueHandling.Ignore)]
        public string NavCompany { get; set; }

        [JsonProperty("uuid", NullValueHandling = NullValueHandling.Ignore)]
        public string Uuid { get; set; }

        [JsonProperty("deviceName", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        /// <summary>
        /// The key spelling matches DeviceInfoModel's scanditBarcodeScannerAppKey exactly, which is
        /// what lets the same JSON feed both models.
        /// </summary>
        [JsonProperty("scanditBarcodeScannerAppKey", NullValueHandling = NullValueHandling.Ignore)]
        public string ScanditBarcodeScannerAppKey { get; set; }

        [JsonProperty("uuidId", NullValueHandling = NullValueHandling.Ignore)]
        public string UuidId { get; set; }

        /// <summary>
        /// Returns a new instance, and properties whose keys are absent stay null.
        /// </summary>
        public static ScannerLicenseModel FromJson(string json) => JsonConvert.DeserializeObject<ScannerLicenseModel>(json, ScannerLicenseModelConverter.Settings);
    }

    public static class ScannerLicenseModelSerialize
    {
        public static string ToJson(this ScannerLicenseModel self) => JsonConvert.SerializeObject(self, ScannerLicenseModelConverter.Settings);
    }

    internal static class ScannerLicenseModelConverter
    {
        /// <summary>
        /// This settings object is kept separate from DeviceInfoConverter.Settings although it is
        /// configured the same way, so changing one model's options does not alter the other's.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
