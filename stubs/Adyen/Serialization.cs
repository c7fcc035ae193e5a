// Stand-in for the Adyen .NET API library (Adyen.ApiSerialization): Terminal API messages to and from
// their JSON, {"SaleToPOIRequest": {"MessageHeader": {...}, "PaymentRequest": {...}}}, with enums by
// name and empty fields left out.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Adyen.Model.TerminalApi;
using Adyen.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Adyen.ApiSerialization
{
    public class SaleToPoiMessageSerializer
    {
        private const string RequestKey = "SaleToPOIRequest";
        private const string ResponseKey = "SaleToPOIResponse";

        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter() },
        };

        /// <summary>
        /// Writes the header and the payload, keyed by the payload's type name.
        /// </summary>
        public string Serialize(SaleToPOIMessage saleToPoiMessage)
        {
            var body = new Dictionary<string, object> { ["MessageHeader"] = saleToPoiMessage.MessageHeader };
            if (saleToPoiMessage.MessagePayload != null)
            {
                body[saleToPoiMessage.MessagePayload.GetType().Name] = saleToPoiMessage.MessagePayload;
            }
            string key = saleToPoiMessage is SaleToPOIResponse ? ResponseKey : RequestKey;
            return JsonConvert.SerializeObject(new Dictionary<string, object> { [key] = body }, Settings);
        }

        /// <summary>
        /// Writes an encrypted message, under SaleToPOIResponse when its header is a response and
        /// SaleToPOIRequest otherwise.
        /// </summary>
        public string Serialize(SaleToPoiMessageSecured saleToPoiMessageSecured)
        {
            var body = new Dictionary<string, object>
            {
                ["MessageHeader"] = saleToPoiMessageSecured.MessageHeader,
                ["NexoBlob"] = saleToPoiMessageSecured.NexoBlob,
                ["SecurityTrailer"] = saleToPoiMessageSecured.SecurityTrailer,
            };
            string key = saleToPoiMessageSecured.MessageHeader?.MessageType == MessageType.Response ? ResponseKey : RequestKey;
            return JsonConvert.SerializeObject(new Dictionary<string, object> { [key] = body }, Settings);
        }

        /// <summary>
        /// Reads a plain message from the terminal (a response, or a notification it sends instead).
        /// </summary>
        internal SaleToPOIResponse Deserialize(string saleToPoiMessageJson)
        {
            JObject body = ReadBody(saleToPoiMessageJson);
            JProperty payload = body.Properties().FirstOrDefault(p => p.Name != "MessageHeader" && p.Name != "SecurityTrailer");
            if (payload?.Value is JObject payloadObject)
            {
                // A repeated response keeps its body's payload under MessagePayload, like the message itself.
                if (payloadObject["RepeatedMessageResponse"]?["RepeatedResponseMessageBody"] is JObject repeatedBody)
                {
                    JProperty repeatedPayload = repeatedBody.Properties().FirstOrDefault();
                    repeatedPayload?.Replace(new JProperty("MessagePayload", repeatedPayload.Value));
                }
            }

            return new SaleToPOIResponse
            {
                MessageHeader = body["MessageHeader"]?.ToObject<MessageHeader>(JsonSerializer.Create(Settings)),
                MessagePayload = payload == null ? null : System.Text.Json.JsonDocument.Parse(payload.Value.ToString(Formatting.None)).RootElement.Clone(),
            };
        }

        /// <summary>
        /// Reads an encrypted message; null when the message is not encrypted.
        /// </summary>
        internal SaleToPoiMessageSecured DeserializeSecured(string saleToPoiMessageJson)
        {
            JObject body = ReadBody(saleToPoiMessageJson);
            if (body["NexoBlob"] == null)
            {
                return null;
            }
            JsonSerializer serializer = JsonSerializer.Create(Settings);
            return new SaleToPoiMessageSecured
            {
                MessageHeader = body["MessageHeader"]?.ToObject<MessageHeader>(serializer),
                NexoBlob = (string)body["NexoBlob"],
                SecurityTrailer = body["SecurityTrailer"]?.ToObject<SecurityTrailer>(serializer),
            };
        }

        /// <summary>
        /// The object under SaleToPOIResponse or SaleToPOIRequest; dates and numbers stay as written.
        /// </summary>
        private static JObject ReadBody(string json)
        {
            JObject root;
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
            {
                root = JObject.Load(reader);
            }
            return (root[ResponseKey] ?? root[RequestKey]) as JObject
                ?? throw new JsonSerializationException("The message holds no SaleToPOIResponse or SaleToPOIRequest.");
        }
    }
}
