/*
 * Describes a print request as JSON: target base address and port, the print job text, a request
 * type, an error caption and a test flag. FromJson and the ToJson extension share one settings
 * object.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalvaVik.Models.POS
{
    public class LocalPrintModel
    {
        [JsonProperty("BaseAddress", NullValueHandling = NullValueHandling.Ignore)]
        public string BaseAddress { get; set; }

        /// <summary>
        /// Port and TestPrint are value types, so they are always written, and they read as 0 and
        /// false when their keys are missing. The Ignore setting only drops null strings.
        /// </summary>
        [JsonProperty("Port", NullValueHandling = NullValueHandling.Ignore)]
        public int Port { get; set; }

        [JsonProperty("PrintJob", NullValueHandling = NullValueHandling.Ignore)]
        public string PrintJob { get; set; }

        [JsonProperty("RequestType", NullValueHandling = NullValueHandling.Ignore)]
        public string RequestType { get; set; }

        [JsonProperty("ErrorCaption", NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorCaption { get; set; }

        [JsonProperty("TestPrint", NullValueHandling = NullValueHandling.Ignore)]
        public bool TestPrint { get; set; }

        /// <summary>
        /// Returns a new instance built from the JSON text with the shared settings.
        /// </summary>
        public static LocalPrintModel FromJson(string json) => JsonConvert.DeserializeObject<LocalPrintModel>(json, LocalPrintModelConverter.Settings);
    }

    public static class LocalPrintModelSerialize
    {
        public static string ToJson(this LocalPrintModel self) => JsonConvert.SerializeObject(self, LocalPrintModelConverter.Settings);
    }

    internal static class LocalPrintModelConverter
    {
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
