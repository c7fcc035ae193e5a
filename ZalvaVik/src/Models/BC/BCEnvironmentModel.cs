/*
 * Plain models for environment records. The lower camel case property names line up with matching
 * JSON keys without attributes, and the wrapper holds the entries in a list called value.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalvaVik.Models.BC
{
    public class BCEnvironmentModel
    {
        public string aadTenantId { get; set; }
        public string applicationFamily { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public string countryCode { get; set; }
        public string webServiceUrl { get; set; }
        public string webClientLoginUrl { get; set; }
    }

    public class BCEnvironmentsModel
    {
        public List<BCEnvironmentModel> value { get; set; }
    }
}
