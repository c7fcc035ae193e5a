/*
 * Holds a flat JSON object whose keys are single letters and converts it to and from text with a
 * shared settings object. The settings install an error handler that marks every serialization
 * error as handled. As a result, FromJson carries on past values that fail instead of throwing,
 * and members it could not fill stay null.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace ZalvaVik.Models.BC
{
    public class QrSetupModel
    {
        /// <summary>
        /// Each JSON key equals the property's one-letter name. The set runs A through L and then
        /// O, so input keys M and N match nothing and are ignored.
        /// </summary>
        [JsonProperty("A", NullValueHandling = NullValueHandling.Ignore)]
        public string A { get; set; }

        [JsonProperty("B", NullValueHandling = NullValueHandling.Ignore)]
        public string B { get; set; }

        [JsonProperty("C", NullValueHandling = NullValueHandling.Ignore)]
        public string C { get; set; }

        [JsonProperty("D", NullValueHandling = NullValueHandling.Ignore)]
        public string D { get; set; }
        [JsonProperty("E", NullValueHandling = NullValueHandling.Ignore)]
        public string E { get; set; }

        [JsonProperty("F", NullValueHandling = NullValueHandling.Ignore)]
        public string F { get; set; }

        [JsonProperty("G", NullValueHandling = NullValueHandling.Ignore)]
        public string G { get; set; }

        [JsonProperty("H", NullValueHandling = NullValueHandling.Ignore)]
        public string H { get; set; }

        [JsonProperty("I", NullValueHandling = NullValueHandling.Ignore)]
        public string I { get; set; }

        [JsonProperty("J", NullValueHandling = NullValueHandling.Ignore)]
        public string J { get; set; }
        [JsonProperty("K", NullValueHandling = NullValueHandling.Ignore)]
        public string K { get; set; }

        [JsonProperty("L", NullValueHandling = NullValueHandling.Ignore)]
        public string L { get; set; }

        [JsonProperty("O", NullValueHandling = NullValueHandling.Ignore)]
        public string O { get; set; }

        public static QrSetupModel FromJson(string json) => JsonConvert.DeserializeObject<QrSetupModel>(json, QrSetupModelConverter.Settings);
    }

    public static class QrSetupModelSerialize
    {
        public static string ToJson(this QrSetupModel self) => JsonConvert.SerializeObject(self, QrSetupModelConverter.Settings);
    }

    internal static class QrSetupModelConverter
    {
        /// <summary>
        /// Setting Handled to true makes Json.NET swallow the error and continue with the rest of
        /// the input. This applies while writing as well as reading, because ToJson shares these
        /// settings.
        /// </summary>
        private static void HandleDeserializationError(object sender, Newtonsoft.Json.Serialization.ErrorEventArgs e)
        {
            var currentError = e.ErrorContext.Error.Message;
            e.ErrorContext.Handled = true;
        }
        /// <summary>
        /// These are the same options as the other model converters plus the Error hook. A bad
        /// value here yields a partly filled object where the other models would throw.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Error = HandleDeserializationError,
            Converters =
            {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }                
            },
        };
    }
}
