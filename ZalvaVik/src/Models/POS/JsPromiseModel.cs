/*
 * Reads and writes a JSON object with optional callback flag, callback name and Guid argument
 * list. The Serialize and Converter classes supply the ToJson extension and the shared settings,
 * so null properties are omitted and date-like strings stay strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Globalization;

namespace ZalvaVik.Models.POS
{
    public class JsPromiseModel
    {
        [JsonProperty("callbackExpected", NullValueHandling = NullValueHandling.Ignore)]
        public bool? CallbackExpected { get; set; }

        [JsonProperty("callbackFunctionName", NullValueHandling = NullValueHandling.Ignore)]
        public string CallbackFunctionName { get; set; }

        /// <summary>
        /// Every entry must be a Guid string, or deserialization throws.
        /// </summary>
        [JsonProperty("arguments", NullValueHandling = NullValueHandling.Ignore)]
        public Guid[] Arguments { get; set; }

        public static JsPromiseModel FromJson(string json) => JsonConvert.DeserializeObject<JsPromiseModel>(json, Converter.Settings);
    }

    public static class Serialize
    {
        public static string ToJson(this JsPromiseModel self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }

    internal static class Converter
    {
        /// <summary>
        /// This one instance is used by both FromJson and ToJson, so a change here affects both
        /// directions.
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
