/*
 * Describes a network print request in JSON form: request method, base address and endpoint, job
 * text, error caption and a timeout. FromJson reads it and the ToJson extension writes it, using
 * the same settings.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace ZalvaVik.Models.POS
{
    public class NetworkPrintModel
    {
        [JsonProperty("RequestMethod", NullValueHandling = NullValueHandling.Ignore)]
        public string RequestMethod { get; set; }

        /// <summary>
        /// The base address and endpoint are stored separately, and this class does not combine
        /// them.
        /// </summary>
        [JsonProperty("BaseAddress", NullValueHandling = NullValueHandling.Ignore)]
        public string BaseAddress { get; set; }

        [JsonProperty("Endpoint", NullValueHandling = NullValueHandling.Ignore)]
        public string Endpoint { get; set; }

        [JsonProperty("PrintJob", NullValueHandling = NullValueHandling.Ignore)]
        public string PrintJob { get; set; }

        [JsonProperty("ErrorCaption", NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorCaption { get; set; }

        /// <summary>
        /// An int, so it is always serialized and reads as 0 when the key is absent. This class
        /// enforces no unit or range.
        /// </summary>
        [JsonProperty("TimeoutInterval", NullValueHandling = NullValueHandling.Ignore)]
        public int TimeoutInterval { get; set; }

        public static NetworkPrintModel FromJson(string json) => JsonConvert.DeserializeObject<NetworkPrintModel>(json, NetworkPrintModelConverter.Settings);
    }

    public static class NetworkPrintModelSerialize
    {
        public static string ToJson(this NetworkPrintModel self) => JsonConvert.SerializeObject(self, NetworkPrintModelConverter.Settings);
    }

    internal static class NetworkPrintModelConverter
    {
        /// <summary>
        /// DateParseHandling.None keeps date-like strings as text during reads.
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
