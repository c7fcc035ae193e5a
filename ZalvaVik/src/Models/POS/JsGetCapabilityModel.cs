/*
 * Converts a JSON object with optional callbackExpected, callbackFunctionName and Guid arguments
 * to and from this model. FromJson and the ToJson extension both use the shared settings below, so
 * null properties are dropped when writing and date-like strings are never turned into dates when
 * reading.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Globalization;

namespace ZalvaVik.Models.POS
{
    public class JsGetCapabilityModel
    {
        [JsonProperty("callbackExpected", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CallbackExpected { get; set; }

        [JsonProperty("callbackFunctionName", NullValueHandling = NullValueHandling.Ignore)]
        public string CallbackFunctionName { get; set; }

        /// <summary>
        /// Each argument must parse as a Guid; any other string makes FromJson throw a
        /// JsonSerializationException.
        /// </summary>
        [JsonProperty("arguments", NullValueHandling = NullValueHandling.Ignore)]
        public Guid[] Arguments { get; set; }
        public static JsGetCapabilityModel FromJson(string json) => JsonConvert.DeserializeObject<JsGetCapabilityModel>(json, JsGetCapabilityModelConverter.Settings);
    }

    public static class JsGetCapabilityModelSerialize
    {
        public static string ToJson(this JsGetCapabilityModel self) => JsonConvert.SerializeObject(self, JsGetCapabilityModelConverter.Settings);
    }

    internal static class JsGetCapabilityModelConverter
    {
        /// <summary>
        /// Metadata keys such as $type or $ref are read as ordinary data rather than acted on.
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
