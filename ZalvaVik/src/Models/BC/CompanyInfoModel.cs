/*
 * Reads and writes company details as JSON through one shared settings object. FromJson parses
 * text into a CompanyInfoModel and the ToJson extension turns it back, so both directions use the
 * same rules. Each property is a string, and null values are left out of the output.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalvaVik.Models.BC
{
    public class CompanyInfoModel
    {
        [JsonProperty("Base64Image", NullValueHandling = NullValueHandling.Ignore)]
        public string Base64Image { get; set; }

        [JsonProperty("Username", NullValueHandling = NullValueHandling.Ignore)]
        public string Username { get; set; }

        [JsonProperty("DatabaseName", NullValueHandling = NullValueHandling.Ignore)]
        public string DatabaseName { get; set; }

        /// <summary>
        /// The JSON key is TenantID with a capital D while the property is TenantId, so the
        /// attribute text sets the wire name, not the property name.
        /// </summary>
        [JsonProperty("TenantID", NullValueHandling = NullValueHandling.Ignore)]
        public string TenantId { get; set; }

        [JsonProperty("CompanyName", NullValueHandling = NullValueHandling.Ignore)]
        public string CompanyName { get; set; }

        public static CompanyInfoModel FromJson(string json) => JsonConvert.DeserializeObject<CompanyInfoModel>(json, CompanyInfoConverter.Settings);
    }

    public static class CompanyInfoSerialize
    {
        public static string ToJson(this CompanyInfoModel self) => JsonConvert.SerializeObject(self, CompanyInfoConverter.Settings);
    }

    internal static class CompanyInfoConverter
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
