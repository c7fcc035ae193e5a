/*
 * Describes one device's configuration as a flat set of JSON-mapped properties and converts it to
 * and from text. FromJson and the ToJson extension share one settings object. Every key is spelled
 * out in its JsonProperty attribute, so those strings form the JSON contract and renaming a C#
 * property leaves the output unchanged. Most values travel as strings. ShowScannerShortcut is a
 * bool and ScannerType an int, so those two always appear in the output and are false and 0 when a
 * key is absent.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalvaVik.Models.BC
{
    public class DeviceInfoModel
    {
        /// <summary>
        /// Null strings are skipped on write, so a model with only some values set produces JSON
        /// holding just those keys. On read, a missing key leaves the property null.
        /// </summary>
        [JsonProperty("navUrl", NullValueHandling = NullValueHandling.Ignore)]
        public string NavUrl { get; set; }

        /// <summary>
        /// Key casing differs from the property name here (navWSUrl versus NavWsUrl) and in later
        /// entries such as appversion, navSalesPOSURL and baxiTerminalID. The JSON key always comes
        /// from the attribute text.
        /// </summary>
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

        [JsonProperty("navRegister", NullValueHandling = NullValueHandling.Ignore)]
        public string NavRegister { get; set; }

        [JsonProperty("navClientType", NullValueHandling = NullValueHandling.Ignore)]
        public string NavClientType { get; set; }

        [JsonProperty("navPaymentProvider", NullValueHandling = NullValueHandling.Ignore)]
        public string NavPaymentProvider { get; set; }
        [JsonProperty("navPaymentProviderPlatform", NullValueHandling = NullValueHandling.Ignore)]
        public string NavPaymentProviderPlatform { get; set; }

        /// <summary>
        /// ActivateTerminalScanner and the later DisablePrinter are strings rather than bools, so
        /// callers compare their text instead of reading a parsed flag.
        /// </summary>
        [JsonProperty("activateTerminalScanner", NullValueHandling = NullValueHandling.Ignore)]
        public string ActivateTerminalScanner { get; set; }

        [JsonProperty("btTarget", NullValueHandling = NullValueHandling.Ignore)]
        public string BtTarget { get; set; }

        [JsonProperty("btDeviceName", NullValueHandling = NullValueHandling.Ignore)]
        public string BtDeviceName { get; set; }

        [JsonProperty("connection", NullValueHandling = NullValueHandling.Ignore)]
        public string Connection { get; set; }

        [JsonProperty("disablePrinter", NullValueHandling = NullValueHandling.Ignore)]
        public string DisablePrinter { get; set; }

        [JsonProperty("appversion", NullValueHandling = NullValueHandling.Ignore)]
        public string Appversion { get; set; }

        [JsonProperty("navSalesPOSURL", NullValueHandling = NullValueHandling.Ignore)]
        public string NavSalesPosurl { get; set; }

        [JsonProperty("navSalesPOSSignOutURL", NullValueHandling = NullValueHandling.Ignore)]
        public string NavSalesPosSignOutUrl { get; set; }

        [JsonProperty("navSalesPOSWSURL", NullValueHandling = NullValueHandling.Ignore)]
        public string NavSalesPoswsurl { get; set; }

        [JsonProperty("customerTag", NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerTag { get; set; }

        [JsonProperty("uuid", NullValueHandling = NullValueHandling.Ignore)]
        public string Uuid { get; set; }

        [JsonProperty("uuidId", NullValueHandling = NullValueHandling.Ignore)]
        public string UuidId { get; set; }

        [JsonProperty("deviceName", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("deviceModel", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceModel { get; set; }

        [JsonProperty("deviceSystemName", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceSystemName { get; set; }

        [JsonProperty("deviceSystemVersion", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceSystemVersion { get; set; }

        [JsonProperty("deviceSystemInfoName", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceSystemInfoName { get; set; }

        [JsonProperty("baxiSWVersion", NullValueHandling = NullValueHandling.Ignore)]
        public string BaxiSwVersion { get; set; }

        [JsonProperty("baxiTerminalSWVersion", NullValueHandling = NullValueHandling.Ignore)]
        public string BaxiTerminalSwVersion { get; set; }

        [JsonProperty("baxiTerminalID", NullValueHandling = NullValueHandling.Ignore)]
        public string BaxiTerminalId { get; set; }

        [JsonProperty("baxiTerminalSerialNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string BaxiTerminalSerialNumber { get; set; }

        [JsonProperty("scanditBarcodeScannerAppKey", NullValueHandling = NullValueHandling.Ignore)]
        public string ScanditBarcodeScannerAppKey { get; set; }

        /// <summary>
        /// Unlike the surrounding strings this is a bool, so it can never be null and is always
        /// written; the Ignore setting has nothing to drop here.
        /// </summary>
        [JsonProperty("showScannerShortcut", NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowScannerShortcut { get; set; }

        [JsonProperty("deviceNo", NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceNo { get; set; }

        [JsonProperty("billToTenantId", NullValueHandling = NullValueHandling.Ignore)]
        public string BillToTenantId { get; set; }

        [JsonProperty("billToUserName", NullValueHandling = NullValueHandling.Ignore)]
        public string BillToUserName { get; set; }

        [JsonProperty("billToDatabaseName", NullValueHandling = NullValueHandling.Ignore)]
        public string BillToDatabaseName { get; set; }

        [JsonProperty("billToCompanyName", NullValueHandling = NullValueHandling.Ignore)]
        public string BillToCompanyName { get; set; }

        /// <summary>
        /// An int, so it is always serialized and reads as 0 when the key is missing from the
        /// input.
        /// </summary>
        [JsonProperty("scannerType", NullValueHandling = NullValueHandling.Ignore)]
        public int ScannerType { get; set; }

        /// <summary>
        /// The zoom level is kept as text, so any conversion to a number happens wherever it is
        /// read.
        /// </summary>
        [JsonProperty("cameraZoomLevel", NullValueHandling = NullValueHandling.Ignore)]
        public string CameraZoomLevel { get; set; }

        [JsonProperty("appName", NullValueHandling = NullValueHandling.Ignore)]
        public string AppName { get; set; }

        [JsonProperty("caseSysApiVersion", NullValueHandling = NullValueHandling.Ignore)]
        public string CaseSysApiVersion { get; set; }

        /// <summary>
        /// The setter is internal, so code in other assemblies can read this value but not assign
        /// it. Json.NET still fills it in FromJson because the member carries a JsonProperty
        /// attribute. SolutionType and SubscriptionId below behave the same way.
        /// </summary>
        [JsonProperty("authenticationType", NullValueHandling = NullValueHandling.Ignore)]
        public string AuthenticationType { get; internal set; }

        [JsonProperty("solutionType", NullValueHandling = NullValueHandling.Ignore)]
        public string SolutionType { get; internal set; }

        [JsonProperty("subscriptionId", NullValueHandling = NullValueHandling.Ignore)]
        public string SubscriptionId { get; internal set; }

        /// <summary>
        /// Builds a new model from JSON text with the shared settings. Those settings leave
        /// missing-member handling at its default, so keys that match no property are ignored.
        /// </summary>
        public static DeviceInfoModel FromJson(string json) => JsonConvert.DeserializeObject<DeviceInfoModel>(json, DeviceInfoConverter.Settings);
    }

    public static class DeviceInfoModelSerialize
    {
        /// <summary>
        /// Uses the same settings as FromJson, so text written here reads back into the same
        /// property values.
        /// </summary>
        public static string ToJson(this DeviceInfoModel self) => JsonConvert.SerializeObject(self, DeviceInfoConverter.Settings);
    }

    internal static class DeviceInfoConverter
    {
        /// <summary>
        /// Metadata keys such as $id and $type are read as ordinary properties rather than as
        /// instructions. DateParseHandling.None keeps date-looking text as plain strings, which
        /// fits because every text field here is a string.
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
