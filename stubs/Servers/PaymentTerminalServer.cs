// Stand-in for a local Adyen payment terminal reached over the Terminal API (local integration:
// HTTP POST of a SaleToPOIRequest, plain or NEXO-encrypted, answered by a SaleToPOIResponse), as
// 003's TerminalApi.TerminalApiRequest_LocalTerminal sends it through the Adyen library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Adyen.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalvaVik.Servers
{
    /// <summary>
    /// One Terminal API exchange as the terminal stand-in saw it.
    /// </summary>
    public class TerminalExchange
    {
        public DateTime Received { get; set; }
        /// <summary>
        /// The body as posted (the secured envelope when encrypted).
        /// </summary>
        public string RawRequest { get; set; }
        public bool Encrypted { get; set; }
        /// <summary>
        /// The request in plain text (decrypted); null when it could not be read.
        /// </summary>
        public string RequestJson { get; set; }
        public string MessageCategory { get; set; }
        /// <summary>
        /// The answer in plain text; null when nothing is answered (abort).
        /// </summary>
        public string ResponseJson { get; set; }
        /// <summary>
        /// The body sent back (encrypted when the request was).
        /// </summary>
        public string RawResponse { get; set; }
        /// <summary>
        /// Why the message was rejected, if it was.
        /// </summary>
        public string Error { get; set; }
    }

    /// <summary>
    /// A payment the terminal handled.
    /// </summary>
    public class TerminalTransaction
    {
        public string TransactionID { get; set; }
        public string SaleID { get; set; }
        public string ServiceID { get; set; }
        public string PaymentType { get; set; }
        public string Currency { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// "Success" or "Failure".
        /// </summary>
        public string Result { get; set; }
        public string ErrorCondition { get; set; }
        public bool Reversed { get; set; }
    }

    /// <summary>
    /// A payment terminal on http://127.0.0.1:port/nexo (any path is accepted). Handles
    /// PaymentRequest (Normal and Refund; amounts in the data set's declined ranges are refused),
    /// ReversalRequest, TransactionStatusRequest and AbortRequest; other requests get a Failure
    /// response. Encrypted requests must use the key identifier, version and passphrase the terminal
    /// was started with; otherwise, like a wrong POIID, the terminal answers with an unencrypted
    /// EventNotification "Reject".
    /// </summary>
    public class PaymentTerminalServer : LocalHttpServer
    {
        // The NEXO message protection is the Adyen library stand-in's (stubs/Adyen), keyed by the terminal's passphrase.
        private readonly SaleToPoiMessageSecuredEncryptor _crypto = new SaleToPoiMessageSecuredEncryptor();
        private readonly EncryptionCredentialDetails _key;
        private readonly List<TerminalExchange> _exchanges = new List<TerminalExchange>();
        private readonly List<TerminalTransaction> _transactions = new List<TerminalTransaction>();
        // Answered messages by ServiceID, for TransactionStatus: the response header, payload name and payload.
        private readonly List<(string SaleID, string ServiceID, string Category, JObject Header, string PayloadName, JObject Payload)> _answered = new List<(string, string, string, JObject, string, JObject)>();
        private readonly Dictionary<string, CancellationTokenSource> _pending = new Dictionary<string, CancellationTokenSource>();
        private int _counter;

        public PaymentTerminalServer(TerminalData data)
        {
            Data = data ?? throw new ArgumentNullException(nameof(data));
            _key = new EncryptionCredentialDetails { Password = data.Passphrase };
        }

        public TerminalData Data { get; }

        /// <summary>
        /// http://127.0.0.1:port/nexo — the local terminal endpoint to enter in the app.
        /// </summary>
        public string NexoUrl => BaseUrl + "/nexo";

        public IReadOnlyList<TerminalExchange> Exchanges
        {
            get { lock (_exchanges) return _exchanges.ToList(); }
        }

        public IReadOnlyList<TerminalTransaction> Transactions
        {
            get { lock (_transactions) return _transactions.ToList(); }
        }

        public void Start(int port = 0) => StartHttp(port);

        protected override async Task HandleAsync(HttpListenerContext context)
        {
            var exchange = new TerminalExchange
            {
                Received = DateTime.UtcNow,
                RawRequest = Encoding.UTF8.GetString(await ReadBodyAsync(context.Request).ConfigureAwait(false)),
            };

            try
            {
                // Any path is accepted. Only the HTTP method is checked, and anything other than
                // POST gets a plain-text 405 instead of a Terminal API reply.
                if (context.Request.HttpMethod != "POST")
                {
                    exchange.Error = "Only POST is accepted.";
                    Respond(context, 405, "text/plain", exchange.Error);
                    return;
                }

                exchange.RawResponse = await ProcessAsync(exchange).ConfigureAwait(false);
                Respond(context, 200, "application/json", exchange.RawResponse ?? string.Empty);
            }
            finally
            {
                lock (_exchanges) _exchanges.Add(exchange);
                Log($"{exchange.MessageCategory ?? "?"} encrypted={exchange.Encrypted} -> {exchange.Error ?? exchange.ResponseJson ?? "(no response)"}");
            }
        }

        /// <summary>
        /// Reads, decrypts and answers one posted message; returns the body to send back.
        /// </summary>
        private async Task<string> ProcessAsync(TerminalExchange exchange)
        {
            JObject envelope;
            try
            {
                envelope = Parse(exchange.RawRequest);
            }
            catch (JsonException ex)
            {
                exchange.Error = "Invalid JSON: " + ex.Message;
                return Reject(null, exchange);
            }

            var message = Get(envelope, "SaleToPOIRequest") as JObject;
            if (message == null)
            {
                exchange.Error = "The body holds no SaleToPOIRequest.";
                return Reject(null, exchange);
            }

            var clearHeader = Get(message, "MessageHeader") as JObject;
            var blob = Str(message, "NexoBlob");
            if (blob != null)
            {
                exchange.Encrypted = true;
                var trailer = Get(message, "SecurityTrailer") as JObject;
                try
                {
                    if (trailer == null)
                        throw new CryptographicException("The SecurityTrailer is missing.");
                    if ((int?)Get(trailer, "AdyenCryptoVersion") != 1)
                        throw new CryptographicException("Unsupported AdyenCryptoVersion.");
                    if (Str(trailer, "KeyIdentifier") != Data.KeyIdentifier || (int?)Get(trailer, "KeyVersion") != Data.KeyVersion)
                        throw new CryptographicException("Unknown key identifier or version.");

                    exchange.RequestJson = _crypto.Decrypt(new SaleToPoiMessageSecured
                    {
                        NexoBlob = blob,
                        SecurityTrailer = new SecurityTrailer { AdyenCryptoVersion = 1, Nonce = Convert.FromBase64String(Str(trailer, "Nonce") ?? string.Empty), Hmac = Convert.FromBase64String(Str(trailer, "Hmac") ?? string.Empty) },
                    }, _key);
                    message = Get(Parse(exchange.RequestJson), "SaleToPOIRequest") as JObject
                              ?? throw new CryptographicException("The decrypted body holds no SaleToPOIRequest.");
                }
                catch (Exception ex) when (ex is CryptographicException || ex is FormatException || ex is JsonException)
                {
                    exchange.Error = "Crypto error: " + ex.Message;
                    return Reject(clearHeader, exchange);
                }
            }
            else
            {
                exchange.RequestJson = exchange.RawRequest;
            }

            var header = Get(message, "MessageHeader") as JObject;
            if (header == null)
            {
                exchange.Error = "The MessageHeader is missing.";
                return Reject(clearHeader, exchange);
            }

            exchange.MessageCategory = Str(header, "MessageCategory");
            string poiId = Str(header, "POIID");
            // With no POIID in the data set, any POIID in the request is accepted and echoed back.
            // A real terminal always has its own ID to check against.
            if (!string.IsNullOrEmpty(Data.POIID) && poiId != Data.POIID)
            {
                exchange.Error = $"The POIID '{poiId}' is not this terminal ('{Data.POIID}').";
                return Reject(header, exchange);
            }

            var response = await AnswerAsync(header, message).ConfigureAwait(false);
            if (response == null)
                return null;

            exchange.ResponseJson = response.ToString(Formatting.None);
            if (!exchange.Encrypted)
                return exchange.ResponseJson;

            var encrypted = _crypto.Encrypt(exchange.ResponseJson, null, _key);
            var secured = new JObject
            {
                ["SaleToPOIResponse"] = new JObject
                {
                    ["MessageHeader"] = response["SaleToPOIResponse"]["MessageHeader"].DeepClone(),
                    ["NexoBlob"] = encrypted.NexoBlob,
                    ["SecurityTrailer"] = new JObject
                    {
                        ["AdyenCryptoVersion"] = 1,
                        ["KeyIdentifier"] = Data.KeyIdentifier,
                        ["KeyVersion"] = Data.KeyVersion,
                        ["Nonce"] = Convert.ToBase64String(encrypted.SecurityTrailer.Nonce),
                        ["Hmac"] = Convert.ToBase64String(encrypted.SecurityTrailer.Hmac),
                    },
                },
            };
            return secured.ToString(Formatting.None);
        }

        /// <summary>
        /// The plain SaleToPOIResponse for a request, or null when none is sent (abort).
        /// </summary>
        private async Task<JObject> AnswerAsync(JObject header, JObject message)
        {
            string category = Str(header, "MessageCategory");
            string saleId = Str(header, "SaleID");
            string serviceId = Str(header, "ServiceID");
            string payloadName;
            JObject payload;

            switch (category)
            {
                case "Payment":
                    payloadName = "PaymentResponse";
                    payload = await PaymentAsync(saleId, serviceId, Get(message, "PaymentRequest") as JObject).ConfigureAwait(false);
                    break;
                case "Reversal":
                    payloadName = "ReversalResponse";
                    payload = Reversal(Get(message, "ReversalRequest") as JObject);
                    break;
                case "TransactionStatus":
                    payloadName = "TransactionStatusResponse";
                    payload = TransactionStatus(saleId, Get(message, "TransactionStatusRequest") as JObject);
                    break;
                case "Abort":
                    Abort(Get(Get(message, "AbortRequest"), "MessageReference") as JObject);
                    return null;
                default:
                    payloadName = category + "Response";
                    payload = new JObject { ["Response"] = Failure("NotAllowed", $"message=Unsupported request {category}") };
                    break;
            }

            var responseHeader = new JObject
            {
                ["ProtocolVersion"] = Str(header, "ProtocolVersion") ?? "3.0",
                ["MessageClass"] = Str(header, "MessageClass") ?? "Service",
                ["MessageCategory"] = category,
                ["MessageType"] = "Response",
                ["SaleID"] = saleId,
                ["ServiceID"] = serviceId,
                ["POIID"] = string.IsNullOrEmpty(Data.POIID) ? Str(header, "POIID") : Data.POIID,
            };
            // Answers are held in memory for the life of this server only, and the list is never
            // trimmed. TransactionStatus can therefore repeat only answers that this process gave.
            lock (_answered) _answered.Add((saleId, serviceId, category, responseHeader, payloadName, payload));

            return new JObject { ["SaleToPOIResponse"] = new JObject { ["MessageHeader"] = responseHeader, [payloadName] = payload } };
        }

        private async Task<JObject> PaymentAsync(string saleId, string serviceId, JObject request)
        {
            var saleData = Get(request, "SaleData") as JObject;
            var amounts = Get(Get(request, "PaymentTransaction"), "AmountsReq") as JObject;
            string paymentType = Str(Get(request, "PaymentData") as JObject, "PaymentType") ?? "Normal";
            string currency = Str(amounts, "Currency");
            decimal? amount = (decimal?)Get(amounts, "RequestedAmount");

            JObject response;
            var transaction = new TerminalTransaction { SaleID = saleId, ServiceID = serviceId, PaymentType = paymentType, Currency = currency, Amount = amount ?? 0 };
            if (string.IsNullOrEmpty(currency) || amount == null || amount <= 0)
            {
                response = Failure("MessageFormat", "message=A positive RequestedAmount and a Currency are required");
            }
            else
            {
                bool aborted = false;
                // The delay stands in for the wait while the cardholder presents a card. With a
                // delay of zero or less, the payment is answered at once and an abort can never
                // catch it.
                if (Data.PaymentDelayMs > 0)
                {
                    // The card is presented after the delay unless an abort for this ServiceID comes first.
                    var cancel = new CancellationTokenSource();
                    // The wait is registered under its ServiceID, with null taken as the empty
                    // string. A second payment with the same ServiceID replaces the first one's
                    // entry, so an abort cancels only the later wait.
                    lock (_pending) _pending[serviceId ?? string.Empty] = cancel;
                    try
                    {
                        await Task.Delay(Data.PaymentDelayMs, cancel.Token).ConfigureAwait(false);
                    }
                    catch (TaskCanceledException)
                    {
                        aborted = true;
                    }
                    lock (_pending) _pending.Remove(serviceId ?? string.Empty);
                }

                // The outcome comes only from the data set's declined amount ranges, checked
                // inclusively at both ends, with refunds never declined. A real terminal gets its
                // approval or refusal from the card and the acquirer.
                var declined = paymentType == "Refund" ? null : Data.DeclinedAmounts.FirstOrDefault(r => amount >= r.From && amount <= r.To);
                if (aborted)
                    response = Failure("Aborted", "message=Transaction aborted by the sale system");
                else if (declined != null)
                    response = Failure("Refusal", $"refusalReason={WebUtility.UrlEncode(declined.Reason ?? "Refused")}&message=Refused");
                else
                    response = new JObject { ["Result"] = "Success", ["AdditionalResponse"] = $"posAuthAmountCurrency={currency}&posAuthAmountValue={(long)(amount.Value * 100)}&paymentType={paymentType}" };
            }

            transaction.Result = (string)response["Result"];
            transaction.ErrorCondition = (string)response["ErrorCondition"];
            // The transaction ID is built locally from a counter, the UTC time and a random
            // 16-character tail that stands in for the PSP reference. On a real terminal, that
            // reference is assigned by the payment platform.
            transaction.TransactionID = NewTransactionId();
            lock (_transactions) _transactions.Add(transaction);

            var result = new JObject
            {
                ["Response"] = response,
                ["SaleData"] = new JObject { ["SaleTransactionID"] = Get(saleData, "SaleTransactionID")?.DeepClone() },
                ["POIData"] = new JObject { ["POITransactionID"] = TransactionIdentification(transaction.TransactionID) },
            };
            if (transaction.Result == "Success")
            {
                // The card details are fixed. Brand and masked PAN come from the data set, the
                // entry mode is always Contactless and the approval code is a random six-digit
                // number. A real terminal reports the card it actually read.
                result["PaymentResult"] = new JObject
                {
                    ["PaymentType"] = paymentType,
                    ["AmountsResp"] = new JObject { ["Currency"] = currency, ["AuthorizedAmount"] = amount },
                    ["PaymentInstrumentData"] = new JObject
                    {
                        ["PaymentInstrumentType"] = "Card",
                        ["CardData"] = new JObject { ["PaymentBrand"] = Data.PaymentBrand, ["MaskedPan"] = Data.MaskedPan, ["EntryMode"] = new JArray("Contactless") },
                    },
                    ["PaymentAcquirerData"] = new JObject
                    {
                        ["AcquirerPOIID"] = Data.POIID,
                        ["ApprovalCode"] = RandomNumberGenerator.GetInt32(100000, 1000000).ToString(CultureInfo.InvariantCulture),
                        ["AcquirerTransactionID"] = TransactionIdentification(transaction.TransactionID.Split('.').Last()),
                    },
                };
            }
            return result;
        }

        private JObject Reversal(JObject request)
        {
            string originalId = Str(Get(Get(request, "OriginalPOITransaction"), "POITransactionID") as JObject, "TransactionID");
            TerminalTransaction original;
            // A reversal can find only payments that this server handled. The original is matched
            // by TransactionID alone, and the SaleID is not checked.
            lock (_transactions) original = _transactions.FirstOrDefault(t => t.TransactionID == originalId);

            if (original == null)
                return new JObject { ["Response"] = Failure("NotFound", $"message=Transaction {originalId} not found") };
            if (original.Result != "Success" || original.Reversed)
                return new JObject { ["Response"] = Failure("NotAllowed", $"message=Transaction {originalId} cannot be reversed") };

            original.Reversed = true;
            return new JObject
            {
                ["Response"] = new JObject { ["Result"] = "Success" },
                ["POIData"] = new JObject { ["POITransactionID"] = TransactionIdentification(NewTransactionId()) },
                ["ReversedAmount"] = original.Amount,
            };
        }

        /// <summary>
        /// Repeats the answer to the referenced message (by ServiceID, else the last one of the sale).
        /// </summary>
        private JObject TransactionStatus(string saleId, JObject request)
        {
            var reference = Get(request, "MessageReference") as JObject;
            string refServiceId = Str(reference, "ServiceID");
            string refSaleId = Str(reference, "SaleID") ?? saleId;
            string refCategory = Str(reference, "MessageCategory");

            (string SaleID, string ServiceID, string Category, JObject Header, string PayloadName, JObject Payload) found;
            lock (_answered)
            {
                found = _answered.LastOrDefault(a => a.Category != "TransactionStatus"
                    && (refServiceId == null || a.ServiceID == refServiceId)
                    && (refSaleId == null || a.SaleID == refSaleId)
                    && (refCategory == null || a.Category == refCategory));
            }

            if (found.Header == null)
                return new JObject { ["Response"] = Failure("NotFound", "message=No matching transaction") };

            return new JObject
            {
                ["Response"] = new JObject { ["Result"] = "Success" },
                ["MessageReference"] = new JObject { ["MessageCategory"] = found.Category, ["SaleID"] = found.SaleID, ["ServiceID"] = found.ServiceID },
                ["RepeatedMessageResponse"] = new JObject
                {
                    ["MessageHeader"] = found.Header.DeepClone(),
                    ["RepeatedResponseMessageBody"] = new JObject { [found.PayloadName] = found.Payload.DeepClone() },
                },
            };
        }

        private void Abort(JObject reference)
        {
            string serviceId = Str(reference, "ServiceID") ?? string.Empty;
            lock (_pending)
            {
                if (_pending.TryGetValue(serviceId, out var cancel))
                    cancel.Cancel();
            }
        }

        /// <summary>
        /// The unencrypted event notification a terminal sends for a message it cannot handle.
        /// </summary>
        private string Reject(JObject header, TerminalExchange exchange)
        {
            var notification = new JObject
            {
                ["SaleToPOIRequest"] = new JObject
                {
                    ["MessageHeader"] = new JObject
                    {
                        ["ProtocolVersion"] = "3.0",
                        ["MessageClass"] = "Event",
                        ["MessageCategory"] = "Event",
                        ["MessageType"] = "Notification",
                        ["SaleID"] = Str(header, "SaleID"),
                        ["ServiceID"] = Str(header, "ServiceID"),
                        ["POIID"] = string.IsNullOrEmpty(Data.POIID) ? Str(header, "POIID") : Data.POIID,
                    },
                    ["EventNotification"] = new JObject
                    {
                        ["EventToNotify"] = "Reject",
                        ["EventDetails"] = "message=" + WebUtility.UrlEncode(exchange.Error),
                        ["RejectedMessage"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(exchange.RawRequest ?? string.Empty)),
                        ["TimeStamp"] = Now(),
                    },
                },
            };
            return notification.ToString(Formatting.None);
        }

        private static JObject Failure(string errorCondition, string additionalResponse) =>
            new JObject { ["Result"] = "Failure", ["ErrorCondition"] = errorCondition, ["AdditionalResponse"] = additionalResponse };

        private static JObject TransactionIdentification(string id) => new JObject { ["TransactionID"] = id, ["TimeStamp"] = Now() };

        private static string Now() => DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);

        /// <summary>
        /// "{tender reference}.{PSP reference}", the shape of a terminal's POI transaction id.
        /// </summary>
        private string NewTransactionId()
        {
            const string alphabet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            int n = Interlocked.Increment(ref _counter);
            var psp = new string(Enumerable.Range(0, 16).Select(_ => alphabet[RandomNumberGenerator.GetInt32(alphabet.Length)]).ToArray());
            return $"{n:D4}{DateTime.UtcNow:yyMMddHHmmss}.{psp}";
        }

        /// <summary>
        /// Parses JSON keeping dates as text and numbers as decimals, so they go back out as they came.
        /// </summary>
        private static JObject Parse(string json)
        {
            using (var reader = new JsonTextReader(new System.IO.StringReader(json)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
            {
                return JObject.Load(reader);
            }
        }

        private static JToken Get(JToken token, string name) =>
            (token as JObject)?.GetValue(name, StringComparison.OrdinalIgnoreCase);

        private static string Str(JToken token, string name)
        {
            var value = Get(token, name);
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }
    }
}
