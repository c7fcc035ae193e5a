/*
 * Np* classes mirror Adyen Terminal API message shapes in a form System.Text.Json can bind, and
 * each converts to the matching Adyen library type. Conversion cascades from
 * NpSaleToPOIRequest.ToAdyenSaleToPOIMessage through its nested members. A null child mostly stays
 * null through "?.", and neither a null payload nor a null header fails. On the response side,
 * NpTerminalApiResponse becomes a secured message whose nonce and HMAC are base64-decoded,
 * optionally using local key details. NpTerminalApiHelper supplies shared JSON options that write
 * enums as names, and it reads or overwrites the MessageHeader inside raw request JSON.
 */
using Adyen.Model.TerminalApi;
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace ZalvaVik.Models.Adyen.TerminalApi
{
    public class NpAmountsReq
    {
        public string Currency { get; set; }
        public decimal RequestedAmount { get; set; }
        public decimal? CashBackAmount { get; set; }
        /// <summary>
        /// CashBackAmountSpecified is set only when a cash-back value exists. With null, both the
        /// flag and the amount stay at their defaults on the Adyen object.
        /// </summary>
        internal global::Adyen.Model.TerminalApi.AmountsReq ToAdyenAmountsReq()
        {
            var amountsReq = new global::Adyen.Model.TerminalApi.AmountsReq();
            amountsReq.Currency = this.Currency;
            amountsReq.RequestedAmount = this.RequestedAmount;
            if (this.CashBackAmount.HasValue)
            {
                amountsReq.CashBackAmountSpecified = true;
                amountsReq.CashBackAmount = this.CashBackAmount;
            }
            return amountsReq;
        }
    }

    public class NpEncDetails
    {
        public string KeyIdentifier { get; set; }
        public string Password { get; set; }
        public int KeyVersion { get; set; }
        /// <summary>
        /// AdyenCryptoVersion is fixed at 1 whatever the input. Key id, password and version are
        /// copied as they are.
        /// </summary>
        public global::Adyen.Security.EncryptionCredentialDetails ToAdyenEncCredDetails()
        {
            global::Adyen.Security.EncryptionCredentialDetails details = new global::Adyen.Security.EncryptionCredentialDetails()
            {
                KeyIdentifier = this.KeyIdentifier,
                Password = this.Password,
                KeyVersion = this.KeyVersion,
                AdyenCryptoVersion = 1
            };
            return details;
        }
    }

    public class NpMessageHeader
    {
        public global::Adyen.Model.TerminalApi.MessageClassType MessageClass { get; set; }
        public global::Adyen.Model.TerminalApi.MessageCategoryType MessageCategory { get; set; }
        public global::Adyen.Model.TerminalApi.MessageType MessageType { get; set; }
        public string SaleID { get; set; }
        public string ServiceID { get; set; }
        public string POIID { get; set; }
        public string DeviceID { get; set; }
        public string ProtocolVersion { get; set; } = "3.0";
        /// <summary>
        /// Each enum is converted by name through ToString and Enum.Parse, so the Adyen header gets
        /// the member with the same name.
        /// </summary>
        public global::Adyen.Model.TerminalApi.MessageHeader ToAdyenMessageHeader()
        {
            return new global::Adyen.Model.TerminalApi.MessageHeader()
            {
                MessageClass = (global::Adyen.Model.TerminalApi.MessageClassType)Enum.Parse(typeof(global::Adyen.Model.TerminalApi.MessageClassType), this.MessageClass.ToString()),
                MessageCategory = (global::Adyen.Model.TerminalApi.MessageCategoryType)Enum.Parse(typeof(global::Adyen.Model.TerminalApi.MessageCategoryType), this.MessageCategory.ToString()),
                MessageType = (global::Adyen.Model.TerminalApi.MessageType)Enum.Parse(typeof(global::Adyen.Model.TerminalApi.MessageType), this.MessageType.ToString()),
                ServiceID = this.ServiceID,
                POIID = this.POIID,
                SaleID = this.SaleID,
                DeviceID = DeviceID
            };
        }
    }

    public class NpMessageReference
    {
        public global::Adyen.Model.TerminalApi.MessageCategoryType MessageCategory { get; set; }
        public string SaleID { get; set; }
        public string ServiceID { get; set; }
        internal global::Adyen.Model.TerminalApi.MessageReference ToAdyenMessageReference()
        {
            return new global::Adyen.Model.TerminalApi.MessageReference()
            {
                MessageCategory = this.MessageCategory,
                SaleID = this.SaleID,
                ServiceID = this.ServiceID
            };
        }
    }

    public class NpOriginalPOITransaction
    {
        public NpPOITransactionID POITransactionID { get; set; }
        /// <summary>
        /// A null POITransactionID gives an OriginalPOITransaction with a null id instead of
        /// failing.
        /// </summary>
        internal global::Adyen.Model.TerminalApi.OriginalPOITransaction ToAdyenOriginalPOITransaction()
        {
            return new global::Adyen.Model.TerminalApi.OriginalPOITransaction()
            {
                POITransactionID = this.POITransactionID?.ToAdyenPOITransactionID()
            };
        }
    }

    public class NpPaymentData
    {
        public global::Adyen.Model.TerminalApi.PaymentType PaymentType { get; set; }
        public NpTransactionIdentification CardAcquisitionReference { get; set; }
        internal global::Adyen.Model.TerminalApi.PaymentData ToAdyenPaymentData()
        {
            return new global::Adyen.Model.TerminalApi.PaymentData()
            {
                PaymentType = this.PaymentType,
                CardAcquisitionReference = this.CardAcquisitionReference?.ToAdyenCardAcquisitionReference()
            };
        }
    }

    public class NpPaymentRequest
    {
        public NpSaleData SaleData { get; set; }
        public NpPaymentTransaction PaymentTransaction { get; set; }
        public NpPaymentData PaymentData { get; set; }
        /// <summary>
        /// Every nested part is optional. A missing one becomes null on the Adyen request, with no
        /// error here.
        /// </summary>
        internal global::Adyen.Model.TerminalApi.PaymentRequest ToAdyenPaymentRequest()
        {
            return new global::Adyen.Model.TerminalApi.PaymentRequest()
            {
                SaleData = this.SaleData?.ToAdyenSaleData(),
                PaymentTransaction = this.PaymentTransaction?.ToAdyenPaymentTransaction(),
                PaymentData = this.PaymentData?.ToAdyenPaymentData()
            };
        }
    }

    public class NpPaymentResponse
    {
        public NpResponse Response { get; set; }
        public NpSaleData SaleData { get; set; }
        public NpPOIData POIData { get; set; }
        public NpPaymentResult PaymentResult { get; set; }                
    }

    public class NpPaymentResult
    {
    }

    public class NpPaymentTransaction
    {
        public NpAmountsReq AmountsReq { get; set; }
        public NpTransactionConditions TransactionConditions { get; set; }
        internal global::Adyen.Model.TerminalApi.PaymentTransaction ToAdyenPaymentTransaction()
        {
            return new global::Adyen.Model.TerminalApi.PaymentTransaction()
            {
                AmountsReq = this.AmountsReq?.ToAdyenAmountsReq(),
                TransactionConditions = this.TransactionConditions?.ToAdyenTransactionConditions()
            };
        }
    }

    public class NpPOIData
    {
        public NpPOITransactionID POITransactionID { get; set; }
    }

    /// <summary>
    /// Unlike NpSaleTransactionID, TimeStamp has no default, so unset it stays DateTime.MinValue.
    /// </summary>
    public class NpPOITransactionID
    {
        public string TransactionID { get; set; }
        public DateTime TimeStamp { get; set; }
        internal global::Adyen.Model.TerminalApi.TransactionIdentification ToAdyenPOITransactionID()
        {
            return new global::Adyen.Model.TerminalApi.TransactionIdentification()
            {
                TransactionID = this.TransactionID,
                TimeStamp = this.TimeStamp
            };
        }
    }

    public class NpResponse
    {
        public string AdditionalResponse { get; set; }
        public string Result { get; set; }
    }

    public class NpReversalRequest
    {
        public NpOriginalPOITransaction OriginalPOITransaction { get; set; }
        public global::Adyen.Model.TerminalApi.ReversalReasonType ReversalReason { get; set; }
        public global::Adyen.Model.TerminalApi.ReversalRequest ToAdyenReversalRequest()
        {
            return new global::Adyen.Model.TerminalApi.ReversalRequest()
            {
                OriginalPOITransaction = this.OriginalPOITransaction?.ToAdyenOriginalPOITransaction(),
                ReversalReason = this.ReversalReason
            };
        }
    }

    public class NpSaleData
    {
        public NpSaleTransactionID SaleTransactionID { get; set; }
        public string SaleReferenceID { get; set; }
        internal global::Adyen.Model.TerminalApi.SaleData ToAdyenSaleData()
        {
            return new global::Adyen.Model.TerminalApi.SaleData()
            {
                SaleTransactionID = this.SaleTransactionID?.ToAdyenSaleTransactionID(),
                SaleReferenceID = this.SaleReferenceID
            };
        }
    }

    public class NpSaleToPOIRequest
    {
        public NpMessageHeader MessageHeader { get; set; }
        public NpPaymentRequest PaymentRequest { get; set; }
        public NpTransactionStatusRequest TransactionStatusRequest { get; set; }
        public NpReversalRequest ReversalRequest { get; set; }
        /// <summary>
        /// Exactly one payload is used, by priority: payment, then transaction status, then
        /// reversal. For example, with both PaymentRequest and ReversalRequest set, only the
        /// payment goes out. With none set, MessagePayload stays unset.
        /// </summary>
        public global::Adyen.Model.TerminalApi.Message.SaleToPOIRequest ToAdyenSaleToPOIMessage()
        {
            global::Adyen.Model.TerminalApi.Message.SaleToPOIRequest saleToPOI = new global::Adyen.Model.TerminalApi.Message.SaleToPOIRequest();
            saleToPOI.MessageHeader = MessageHeader?.ToAdyenMessageHeader();
            if (this.PaymentRequest != null)
            {
                saleToPOI.MessagePayload = this.PaymentRequest?.ToAdyenPaymentRequest();
            }
            else if(this.TransactionStatusRequest != null)
            {
                saleToPOI.MessagePayload = this.TransactionStatusRequest.ToAdyenTransactionStatusRequest();
            }
            else if(this.ReversalRequest != null)
            {
                saleToPOI.MessagePayload = this.ReversalRequest.ToAdyenReversalRequest();
            }
            return saleToPOI;
        }
    }

    public class NpSaleToPOIResponse
    {
        public NpMessageHeader MessageHeader { get; set; }
        public string NexoBlob { get; set; }
        public NpPaymentResponse PaymentResponse { get; set; }
        public NpSecurityTrailer SecurityTrailer { get; set; }                
    }

    public class NpSaleTransactionID
    {
        public string TransactionID { get; set; }
        /// <summary>
        /// Defaults to the UTC time at which this object is constructed, or bound by the
        /// deserializer, unless the JSON supplies a value.
        /// </summary>
        public DateTime TimeStamp { get; set; } = DateTime.UtcNow;
        internal global::Adyen.Model.TerminalApi.TransactionIdentification ToAdyenSaleTransactionID()
        {
            return new global::Adyen.Model.TerminalApi.TransactionIdentification()
            {
                TransactionID = this.TransactionID,
                TimeStamp = this.TimeStamp
            };
        }
    }

    public class NpSecurityTrailer
    {
        public string Nonce { get; set; }
        public string Hmac { get; set; }
        public string KeyIdentifier { get; set; }
        public int KeyVersion { get; set; }
        public int AdyenCryptoVersion { get; set; }
        /// <summary>
        /// Nonce and Hmac must be base64 text. Null or malformed input makes
        /// Convert.FromBase64String throw. When detail is given, its key id and version replace the
        /// received ones. AdyenCryptoVersion is always 1; the property is ignored.
        /// </summary>
        public global::Adyen.Security.SecurityTrailer ToAdyenSecurityTrailer(NpEncDetails detail = null)
        {
            return new global::Adyen.Security.SecurityTrailer()
            {
                Nonce = Convert.FromBase64String(Nonce),
                Hmac = Convert.FromBase64String(Hmac),
                KeyIdentifier = detail == null ? KeyIdentifier : detail.KeyIdentifier,
                KeyVersion = detail == null ? KeyVersion : detail.KeyVersion,
                AdyenCryptoVersion = 1,
            };
        }
    }

    public static class NpTerminalApiHelper
    {
        /// <summary>
        /// Guards the one-time addition of the enum converter so repeated getter calls do not add
        /// duplicates.
        /// </summary>
        private static bool addedConverter = false;
        private static JsonSerializerOptions jsonSerializerOptions = new JsonSerializerOptions()
        {
            AllowTrailingCommas = true,
            IncludeFields = true,
            IgnoreReadOnlyFields = false,
            IgnoreReadOnlyProperties = false,
            PropertyNameCaseInsensitive = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };
        public static JsonSerializerOptions JsonSerializerOptions
        {
            get
            {
                // The converter is added inside the getter, before the options are returned. So
                // any serialization through this property writes enums as names, for example
                // "Service" instead of a number.
                if (!addedConverter)
                {
                    jsonSerializerOptions.Converters.Add(new JsonStringEnumConverter());
                    addedConverter = true;
                }
                return jsonSerializerOptions;
            }
        }

        /// <summary>
        /// Reads SaleToPOIRequest.MessageHeader from raw JSON. Missing nodes yield null fields, not
        /// errors. A non-string value at one of these keys makes GetValue throw.
        /// </summary>
        public static global::Adyen.Model.TerminalApi.MessageHeader GetMessageHeader(string json)
        {
            global::Adyen.Model.TerminalApi.MessageHeader header = new global::Adyen.Model.TerminalApi.MessageHeader();
            JsonNode saleToPOIRequestObj = JsonNode.Parse(json);
            JsonNode saleToPOIRequestMsgHeaderObj = saleToPOIRequestObj?["SaleToPOIRequest"]?["MessageHeader"];
            header.SaleID = saleToPOIRequestMsgHeaderObj?["SaleID"]?.GetValue<string>();
            // POIID is always taken from the stored installation id, never from the JSON.
            header.POIID = SettingsModel.AdyenTTPInstallationId;
            header.ServiceID = saleToPOIRequestMsgHeaderObj?["ServiceID"]?.GetValue<string>();
            // An enum is set only when its text parses. Otherwise the field keeps its default. The
            // parse is case-sensitive and also accepts numeric strings.
            if (Enum.TryParse(saleToPOIRequestMsgHeaderObj?["MessageClass"]?.GetValue<string>(), out global::Adyen.Model.TerminalApi.MessageClassType msgClass))
            {
                header.MessageClass = msgClass;
            }
            if (Enum.TryParse(saleToPOIRequestMsgHeaderObj?["MessageCategory"]?.GetValue<string>(), out global::Adyen.Model.TerminalApi.MessageCategoryType msgCatg))
            {
                header.MessageCategory = msgCatg;
            }
            if (Enum.TryParse(saleToPOIRequestMsgHeaderObj?["MessageType"]?.GetValue<string>(), out global::Adyen.Model.TerminalApi.MessageType msgType))
            {
                header.MessageType = msgType;
            }
            return header;
        }
        /// <summary>
        /// Replaces the whole MessageHeader object and leaves the rest of the JSON untouched. The
        /// JSON must already contain a SaleToPOIRequest object. For example, a header with
        /// ServiceID "S1" and a null SaleID produces a MessageHeader that has ServiceID but no
        /// SaleID key.
        /// </summary>
        public static string OverrideMessageHeader(string json, global::Adyen.Model.TerminalApi.MessageHeader header)
        {
            JsonNode saleToPOIRequestObj = JsonNode.Parse(json);
            // Serialized through the shared options, so enums become names and null members are
            // dropped before the node is swapped in.
            string adyenMsgHeaderJson = JsonSerializer.Serialize(header, JsonSerializerOptions);
            JsonNode adyenMsgHeader = JsonNode.Parse(adyenMsgHeaderJson);
            saleToPOIRequestObj["SaleToPOIRequest"]["MessageHeader"] = adyenMsgHeader.AsObject();
            return saleToPOIRequestObj.ToJsonString();
        }
    }

    public class NpTerminalApiRequest
    {
        public NpSaleToPOIRequest SaleToPOIRequest { get; set; }
    }

    public class NpTerminalApiResponse
    {
        public NpSaleToPOIResponse SaleToPOIResponse { get; set; }
        /// <summary>
        /// SaleToPOIResponse, its MessageHeader and its SecurityTrailer are dereferenced without
        /// null checks, so all three must be present. details is passed through to override the
        /// received key id and version.
        /// </summary>
        public global::Adyen.Security.SaleToPoiMessageSecured ToAdyenSaleToPoiMessageSecured(NpEncDetails details = null)
        {
            return new global::Adyen.Security.SaleToPoiMessageSecured()
            {
                MessageHeader = this.SaleToPOIResponse.MessageHeader.ToAdyenMessageHeader(),
                NexoBlob = this.SaleToPOIResponse.NexoBlob,
                SecurityTrailer = this.SaleToPOIResponse.SecurityTrailer.ToAdyenSecurityTrailer(details)
            };
        }
    }

    public class NpTransactionConditions
    {
        public string[] AllowedPaymentBrand { get; set; }
        public global::Adyen.Model.TerminalApi.TransactionConditions ToAdyenTransactionConditions()
        {
            return new global::Adyen.Model.TerminalApi.TransactionConditions()
            {
                // The array reference is assigned as is, so both objects share the same array
                // instance.
                AllowedPaymentBrand = this.AllowedPaymentBrand
            };
        }
    }

    public class NpTransactionIdentification
    {
        public string TransactionID { get; set; }
        public DateTime TimeStamp { get; set; }
        internal global::Adyen.Model.TerminalApi.TransactionIdentification ToAdyenCardAcquisitionReference()
        {
            return new global::Adyen.Model.TerminalApi.TransactionIdentification()
            {
                TransactionID = this.TransactionID,
                TimeStamp = this.TimeStamp
            };
        }
    }

    public class NpTransactionStatusRequest
    {
        public global::Adyen.Model.TerminalApi.DocumentQualifierType[] DocumentQualifier { get; set; }
        public bool ReceiptReprintFlag { get; set; }
        public NpMessageReference MessageReference { get; set; }
        /// <summary>
        /// DocumentQualifier is passed as the same array. A null MessageReference stays null.
        /// </summary>
        internal global::Adyen.Model.TerminalApi.TransactionStatusRequest ToAdyenTransactionStatusRequest()
        {
            return new global::Adyen.Model.TerminalApi.TransactionStatusRequest()
            {
                DocumentQualifier = this.DocumentQualifier,
                ReceiptReprintFlag = this.ReceiptReprintFlag,
                MessageReference = this.MessageReference?.ToAdyenMessageReference()
            };
        }
    }
}
