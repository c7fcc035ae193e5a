/*
 * Maps a JSON object with optional callbackExpected, callbackFunctionName and arguments fields to
 * and from this model. FromJson and the ToJson extension share one settings instance, so reading
 * and writing follow the same rules, and null properties are left out of written JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalvaVik.Models.POS
{
    using System.Dynamic;
    using System.Globalization;

    public class JsAnnounceCapabilityModel
    {
        [JsonProperty("callbackExpected", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CallbackExpected { get; set; }

        [JsonProperty("callbackFunctionName", NullValueHandling = NullValueHandling.Ignore)]
        public string CallbackFunctionName { get; set; }

        /// <summary>
        /// Arguments stay as raw strings; an absent or null field leaves the array null.
        /// </summary>
        [JsonProperty("arguments", NullValueHandling = NullValueHandling.Ignore)]
        public string[] Arguments { get; set; }
        public static JsAnnounceCapabilityModel FromJson(string json) => JsonConvert.DeserializeObject<JsAnnounceCapabilityModel>(json, JsAnnounceCapabilityModelConverter.Settings);
    }

    public static class JsAnnounceCapabilityModelSerialize
    {
        public static string ToJson(this JsAnnounceCapabilityModel self) => JsonConvert.SerializeObject(self, JsAnnounceCapabilityModelConverter.Settings);
    }

    internal static class JsAnnounceCapabilityModelConverter
    {
        /// <summary>
        /// Ignoring metadata makes keys such as $type plain data, and DateParseHandling.None stops
        /// date-like strings becoming DateTime values.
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
