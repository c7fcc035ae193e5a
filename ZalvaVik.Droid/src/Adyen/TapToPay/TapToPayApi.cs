/*
 * Connects the app to Adyen payments in two ways: through the tap-to-pay app via Android app-link
 * intents, and through a terminal on the local network via the Adyen library. BoardingApi opens
 * boarding URIs with AdyenClient.SendIntentAsync, reads query parameters from the URI the app
 * returns, and stores the boarded flag and installation id in SettingsModel. TerminalApi puts that
 * stored installation id into each tap-to-pay request as POIID, encrypts and base64-encodes the
 * request into a nexo app-link, and decodes and decrypts the reply in ParseIntent.
 * CachedLookup_TapToPay runs ParseIntent on intents kept by AdyenClient. The local-terminal path
 * sends the request directly, offers an Abort button while it waits, and reshapes the reply JSON
 * before returning it.
 */
using Adyen;
using Adyen.ApiSerialization;
using Adyen.Model;
using Adyen.Model.TerminalApi;
using Adyen.Security;
using Android.Content;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.Adyen;
using ZalvaVik.Droid.Adyen.TapToPay;
using ZalvaVik.Models;
using ZalvaVik.Models.Adyen;
using ZalvaVik.Models.Adyen.TerminalApi;
using ZalvaVik.Util;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace ZalvaVik.Droid.Adyen.TapToPay
{
    /// <summary>
    /// IsBoarded and Board share the SettingsModel values AdyenTTPIsBoarded and
    /// AdyenTTPInstallationId. Either method writes them from a parsed reply, and IsBoarded reads
    /// the flag to skip the round trip.
    /// </summary>
    public class BoardingApi : IAdyenBoardingService
    {
        public async Task<AdyenProtocolResponse> IsBoarded(AdyenProtocolRequest request)
        {
            // Once a reply has stored true, no intent is sent and the stored installation id is
            // returned. A stored false still leads to a fresh query of the app.
            if (SettingsModel.AdyenTTPIsBoarded)
            {
                return new AdyenProtocolResponse()
                {
                    Success = true,
                    ResponseType = AdyenRequestType.IsBoarded,
                    IsBoardedResponse = new BoardedResponse() { Boarded = SettingsModel.AdyenTTPIsBoarded, InstallationId = SettingsModel.AdyenTTPInstallationId }
                };
            }

            // The path segment is appended directly to baseUrl, and the returnUrl suffix
            // "/isboarded" is what the path check below expects back.
            string baseUrl = request.IsLiveEnvironment ? AdyenClient.ADYEN_APPLINK_BASE_LIVE : AdyenClient.ADYEN_APPLINK_BASE_TEST;
            string url = $"{baseUrl}boarded?returnUrl={AdyenClient.MERCHANT_SCHEME}/isboarded";

            // The await ends when the app calls back into this app. IsOk false carries the intent
            // failure in Error.
            var result = await AdyenClient.SendIntentAsync(Android.Net.Uri.Parse(url));
            if (!result.IsOk)
            {
                return new AdyenProtocolResponse() { Success = false, ResponseType = AdyenRequestType.IsBoarded, Error = result.Error };
            }

            var boardingResponse = result.Value;
            // The second path segment of the returned URI must match the suffix sent in returnUrl.
            // This ties the reply to this request rather than to another flow.
            if (!boardingResponse.Data.PathSegments[1].Equals("isboarded"))
            {
                Log.Logger.Error("[Adyen.BoardingApi] Expected 'isboarded' as part of uri path but had {path}.", boardingResponse.Data.Path);
                return new AdyenProtocolResponse() { ResponseType = AdyenRequestType.IsBoarded, Error = "Unknown error!", Success = false };
            }

            // An error parameter from the app wins over any other parameter in the reply.
            var error = boardingResponse.Data.GetQueryParameter("error");
            if (!string.IsNullOrEmpty(error))
            {
                return new AdyenProtocolResponse() { Success = false, Error = error };
             }

            var boardedParam = boardingResponse.Data.GetQueryParameter("boarded");
            var boardingRequestTokenParam = boardingResponse.Data.GetQueryParameter("boardingRequestToken");
            var installationId = boardingResponse.Data.GetQueryParameter("installationId");

            // bool.Parse accepts only "true" or "false" in any letter case, so "True" gives true.
            // A missing or different value throws instead of producing a failure response.
            BoardedResponse boardedResponse = new BoardedResponse()
            {
                Boarded = bool.Parse(boardedParam),
                BoardingRequestToken = boardingRequestTokenParam,
                InstallationId = installationId,
            };

            // Storing these values lets later IsBoarded calls answer locally. It also supplies the
            // POIID that TerminalApi puts on each tap-to-pay request.
            SettingsModel.AdyenTTPInstallationId = boardedResponse.InstallationId;
            SettingsModel.AdyenTTPIsBoarded = boardedResponse.Boarded;

            return new AdyenProtocolResponse()
            {
                Success = true,
                IsBoardedResponse = boardedResponse,
                ResponseType = AdyenRequestType.IsBoarded,
            };
        }

        public async Task<AdyenProtocolResponse> Board(AdyenProtocolRequest request)
        {
            string baseUrl = request.IsLiveEnvironment ? AdyenClient.ADYEN_APPLINK_BASE_LIVE : AdyenClient.ADYEN_APPLINK_BASE_TEST;
            // The returnUrl suffix "/boarded" is what the path check after the intent expects.
            string boardRequestUrl = $"{baseUrl}board?boardingToken={request.BoardingToken}&returnUrl={AdyenClient.MERCHANT_SCHEME}/boarded";
            Android.Net.Uri uri = Android.Net.Uri.Parse(boardRequestUrl);

            var result = await AdyenClient.SendIntentAsync(uri);
            if (!result.IsOk)
            {
                return new AdyenProtocolResponse() { ResponseType = AdyenRequestType.BoardWithToken, Error = result.Error, Success = false };
            }

            var boardingResponse = result.Value;
            if (!boardingResponse.Data.PathSegments[1].Equals("boarded"))
            {
                Log.Logger.Error("[Adyen.BoardingApi] Expected 'boarded' as part of uri path but had {path}.", boardingResponse.Data.Path);
                return new AdyenProtocolResponse() { ResponseType = AdyenRequestType.BoardWithToken, Error = "Programming Error!", Success = false };
            }

            var errorParam = boardingResponse.Data.GetQueryParameter("error");
            if (!string.IsNullOrEmpty(errorParam))
            {
                return new AdyenProtocolResponse() { Success = false, Error = errorParam };
            }

            var boardedParam = boardingResponse.Data.GetQueryParameter("boarded");
            var installationId = boardingResponse.Data.GetQueryParameter("installationId");

            // Only the boarded flag and installation id are read here. The result goes into the
            // BoardedResponse property, not IsBoardedResponse.
            BoardedResponse boardedResponse = new BoardedResponse() { Boarded = bool.Parse(boardedParam), InstallationId = installationId };

            SettingsModel.AdyenTTPInstallationId = boardedResponse.InstallationId;
            SettingsModel.AdyenTTPIsBoarded = boardedResponse.Boarded;

            return new AdyenProtocolResponse() { ResponseType = AdyenRequestType.BoardWithToken, Success = true, BoardedResponse = boardedResponse };
        }
    }

    /// <summary>
    /// Sends Terminal API requests either to the tap-to-pay app through intents or to a network
    /// terminal. Both paths return the terminal reply as a dynamic object inside
    /// AdyenProtocolResponse.
    /// </summary>
    public class TerminalApi : IAdyenTerminalApiService
    {
        /// <summary>
        /// This property shadows the static Serilog.Log class inside this type, so Log.Error and
        /// Log.Verbose here go to the global logger.
        /// </summary>
        static Serilog.ILogger Log => Serilog.Log.Logger;

        /*
         * processes async - meaning there will be a response after the app returns to us
         */
        public async Task<AdyenProtocolResponse> TerminalApiRequest_TapToPay(AdyenProtocolRequest req)
        {
            var serializer = new SaleToPoiMessageSerializer();

            // The same credentials are used to encrypt the outgoing request and, in ParseIntent,
            // to decrypt the reply.
            var encDetails = JsonSerializer.Deserialize<NpEncDetails>(req.EncDetailsJson, NpTerminalApiHelper.JsonSerializerOptions);

            var request = JsonSerializer.Deserialize<NpTerminalApiRequest>(req.TerminalApiSaletoPoiRequestJson, NpTerminalApiHelper.JsonSerializerOptions);
            if (request.SaleToPOIRequest.MessageHeader.MessageCategory == MessageCategoryType.Payment)
            {
                // Only payment requests overwrite AdyenClient.CurrentCachedServiceId. Any other
                // message category leaves the previous value in place.
                AdyenClient.CurrentCachedServiceId = request.SaleToPOIRequest.MessageHeader.ServiceID;
            }

            // Whatever POIID and DeviceID the caller sent are replaced. POIID comes from the
            // installation id that boarding stored, so boarding must have succeeded first.
            request.SaleToPOIRequest.MessageHeader.POIID = SettingsModel.AdyenTTPInstallationId;
            request.SaleToPOIRequest.MessageHeader.DeviceID = SettingsModel.DeviceNo;

            // The header is converted after the overwrites above, so the encryptor sees the stored
            // POIID.
            var messageHeader = request.SaleToPOIRequest.MessageHeader.ToAdyenMessageHeader();

            string _request = serializer.Serialize(request.SaleToPOIRequest.ToAdyenSaleToPOIMessage());

            Log.Verbose("[AdyenRequest]: " + _request);

            var encryptor = new SaleToPoiMessageSecuredEncryptor();
            // The plaintext JSON is encrypted with the header and credentials. The secured message
            // is then serialized, UTF-8 encoded and base64 encoded for the URI.
            var encryptedMessage = encryptor.Encrypt(_request, messageHeader, encDetails.ToAdyenEncCredDetails());
            var s = serializer.Serialize(encryptedMessage);
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(s);
            string base64Encoded = System.Convert.ToBase64String(plainTextBytes);

            string baseUrl = req.IsLiveEnvironment ? AdyenClient.ADYEN_APPLINK_BASE_LIVE : AdyenClient.ADYEN_APPLINK_BASE_TEST;
            // Base64 can contain '+', '/' and '='. EscapeDataString keeps those characters from
            // being read as query syntax.
            string url = $"{baseUrl}nexo?request={System.Uri.EscapeDataString(base64Encoded)}&returnUrl={AdyenClient.MERCHANT_SCHEME}/terminalapirequest";
            Android.Net.Uri uri = Android.Net.Uri.Parse(url);

            var result = await AdyenClient.SendIntentAsync(uri);
            if (!result.IsOk)
            {
                Log.Error("[Adyen.TerminalApi] Error in Intent process: {Error}", result.Error);

                return new AdyenProtocolResponse() { Success = false, Error = result.Error };
            }

            var intent = result.Value;
            Log.Verbose("[AdyenResponse]: " + result.Value.DataString);

            // The reply is checked and decrypted with the same credentials used for the request.
            return ParseIntent(intent, encDetails);
        }

        /// <summary>
        /// There are three outcomes. A decoded cached reply returns Success with
        /// FoundCachedResponse true. A cached reply that fails to decode returns its error. No
        /// cached reply returns Success true with FoundCachedResponse false, so callers must check
        /// FoundCachedResponse, not only Success.
        /// </summary>
        public AdyenProtocolResponse CachedLookup_TapToPay(AdyenProtocolRequest request)
        {
            var intent = AdyenClient.GetCahcedAdyenIntent(request.CahcedLookupServiceId);
            if (intent != null)
            {
                // Credentials are only deserialized when a cached intent exists.
                var encDetails = JsonSerializer.Deserialize<NpEncDetails>(request.EncDetailsJson, NpTerminalApiHelper.JsonSerializerOptions);

                var response = ParseIntent(intent, encDetails);
                if (response.Success)
                {
                    response.ResponseType = AdyenRequestType.CachedLookup;
                    response.FoundCachedResponse = true;
                    return response;
                }

                // A cached reply that fails to decode is returned with its error and the
                // CachedLookup type, but FoundCachedResponse stays false.
                response.ResponseType = AdyenRequestType.CachedLookup;
                return response;
            }

            return new AdyenProtocolResponse() { Success = true, ResponseType = AdyenRequestType.CachedLookup, FoundCachedResponse = false };
        }

        /*
        * Local Terminal no callby as it is synced
        */
        public async Task<AdyenProtocolResponse> TerminalApiRequest_LocalTerminal(AdyenProtocolRequest req)
        {
            var serializer = new SaleToPoiMessageSerializer();

            // The environment follows the request flag, and requests go to the terminal address
            // supplied by the caller.
            var config = new Config
            {
          
                Environment = req.IsLiveEnvironment ? global::Adyen.Model.Environment.Live : global::Adyen.Model.Environment.Test,
                LocalTerminalApiEndpoint = req.LocalTerminalIpAddress
            };

            var client = new Client(config);
            var posPaymentLocalApi = new global::Adyen.Service.TerminalLocalApi(client);
            var encDetails = JsonSerializer.Deserialize<NpEncDetails>(req.EncDetailsJson, NpTerminalApiHelper.JsonSerializerOptions);
            var request = JsonSerializer.Deserialize<NpTerminalApiRequest>(req.TerminalApiSaletoPoiRequestJson, NpTerminalApiHelper.JsonSerializerOptions);

            SaleToPOIResponse result = null;
            // The callback passed here runs when the user taps the "Abort" button of the loading
            // dialog. Being an async lambda used as an Action, it runs unobserved, so its errors
            // are caught inside.
            var loader = Acr.UserDialogs.UserDialogs.Instance.Loading("Waiting for adyen terminal.\n\n", async () =>
            {
                // Only payment requests send an abort. For other categories the button sends
                // nothing.
                if (request.SaleToPOIRequest.MessageHeader.MessageCategory == MessageCategoryType.Payment)
                {
                    var abortRequest = new global::Adyen.Model.TerminalApi.Message.SaleToPOIRequest
                    {
                        MessageHeader = new MessageHeader
                        {
                            MessageClass = MessageClassType.Service,
                            MessageType = MessageType.Request,
                            MessageCategory = MessageCategoryType.Abort,
                            SaleID = request.SaleToPOIRequest.MessageHeader.SaleID,
                            ServiceID = request.SaleToPOIRequest.MessageHeader.ServiceID + "r",
                            POIID = request.SaleToPOIRequest.MessageHeader.POIID
                        },
                        MessagePayload = new global::Adyen.Model.TerminalApi.AbortRequest
                        {
                            AbortReason = "MerchantAbort",
                            MessageReference = new MessageReference
                            {
                                MessageCategory = request.SaleToPOIRequest.MessageHeader.MessageCategory,
                                SaleID = request.SaleToPOIRequest.MessageHeader.SaleID,
                                ServiceID = request.SaleToPOIRequest.MessageHeader.ServiceID,
                            }
                        }
                    };
                    
                    try
                    {
                        // A failed abort is only written to the console. The main request below
                        // keeps waiting for the terminal's own reply.
                        await posPaymentLocalApi.TerminalRequestAsync(abortRequest, encDetails.ToAdyenEncCredDetails());
                    } catch (Exception e) { Console.WriteLine(e); }
                }
            }, "Abort", true);

            try
            {
                // On an exception the dialog is hidden and disposed before the exception is
                // rethrown, so it does not stay on screen.
                result = await posPaymentLocalApi.TerminalRequestAsync(request.SaleToPOIRequest.ToAdyenSaleToPOIMessage(), encDetails.ToAdyenEncCredDetails());
            }
            catch (Exception ex)
            {
                loader.Hide();
                loader.Dispose();
                throw ex;
            }
            // The dialog is closed on success as well.
            loader.Hide();
            loader.Dispose();

            /* THE FOLLOWING IS THE RESULT OF A BUG!! The Adyen package always fails to parse any response to a Abort request!
            * 
            * The Adyen json serializer is Newtonsoft and uses the reflected typename to create the object instance like
            * `SaleToPOIResponse.AbortResponse` and sets the MessagePayload by the class model name `AbortResponse`. However,
            * Adyen terminal responds so that the message payload is named the same way as the request - aka `MessagePayload` hence it cannot
            * Serialize the result.
            *
            * We therfore need to fix this up clientside to use System.Text.Json and serialize to dynamic ending up with a response object
            * with correct payload messages as defined by Adyen's probably autogenerated c#-class library.
            * This means we lose the c# object model (maybe it is possible to make an unsafe cast?).
            * 
            * SEE https://github.com/Adyen/adyen-dotnet-api-library/blob/main/Adyen/Adyen/Model
            * AND https://github.com/Adyen/adyen-dotnet-api-library/issues/478
            */


            var messageCategory = result.MessageHeader.MessageCategory.ToString() + result.MessageHeader.MessageType.ToString();
            // messageCategory joins category and type, so a payment reply gives "PaymentResponse".
            // The reply is re-serialized with System.Text.Json into a mutable node tree.
            var newJson = JsonSerializer.Serialize(result, NpTerminalApiHelper.JsonSerializerOptions);
            var node = System.Text.Json.Nodes.JsonNode.Parse(newJson);
            var payload = node?["MessagePayload"];
            // Removing the payload detaches it from its parent, which JsonNode requires before the
            // same node can be added under a new key. {"MessageHeader":…,"MessagePayload":{…}}
            // becomes {"MessageHeader":…,"PaymentResponse":{…}}.
            node.AsObject().Remove("MessagePayload");
            node.AsObject().Add(messageCategory, payload);

            // Fix repeated message responses aswell!
            if (result.MessageHeader.MessageCategory is MessageCategoryType.TransactionStatus)
            {
                // The same rename is applied to the body nested in a transaction status reply,
                // using the repeated message's own header. When RepeatedMessageResponse is absent,
                // the null-conditional chains leave the node unchanged.
                var repeatedResp = node?["TransactionStatusResponse"]?["RepeatedMessageResponse"];
                var repeatedCategory = repeatedResp?["MessageHeader"]?["MessageCategory"].AsValue().ToString();
                var repeatedMessageType = repeatedResp?["MessageHeader"]?["MessageType"].AsValue().ToString();
                string respmessageCategory = repeatedCategory + repeatedMessageType;
                var respPayload = repeatedResp?["RepeatedResponseMessageBody"]?["MessagePayload"];
                repeatedResp?["RepeatedResponseMessageBody"]?.AsObject().Remove("MessagePayload");
                repeatedResp?["RepeatedResponseMessageBody"]?.AsObject().Add(respmessageCategory, respPayload);
            }

            // With System.Text.Json, deserializing to dynamic yields a JsonElement, not a typed
            // model.
            var terminalApiObject = JsonSerializer.Deserialize<dynamic>(node, NpTerminalApiHelper.JsonSerializerOptions);
           
            // The local-terminal reply is wrapped under a terminalApiObject property. The
            // tap-to-pay path returns the decrypted object unwrapped.
            var wrappedResponse = new { terminalApiObject };

            return new AdyenProtocolResponse()
            {
                Success = true,
                ResponseType = AdyenRequestType.TerminalApiRequest,
                TerminalApiResponse = wrappedResponse
            };
        }

        /// <summary>
        /// Checks the return path and any error parameter, then repairs base64 padding, decodes the
        /// secured message, and decrypts it with the given credentials.
        /// </summary>
        private AdyenProtocolResponse ParseIntent(Intent intent, NpEncDetails encDetails)
        {
            // we should always follow the specified workflow
            if (!intent.Data.PathSegments[1].Equals("terminalapirequest"))
            {
                Log.Error("[Adyen.TerminalApi] Expected 'terminalapirequest' as part of uri path but had {path}.", intent.Data.Path);
                return new AdyenProtocolResponse() { ResponseType = AdyenRequestType.TerminalApiRequest, Error = "Unknown error!", Success = false };
            }

            //try to parse data
            var responseParam = intent.Data.GetQueryParameter("response");
            // The error parameter is checked before the response value is used.
            var errorParam = intent.Data.GetQueryParameter("error");
            if (!string.IsNullOrEmpty(errorParam))
            {
                Log.Verbose("[Adyen.TerminalApi] Error from Intent: {Err}", errorParam);
                return new AdyenProtocolResponse() { Success = false, ResponseType = AdyenRequestType.TerminalApiRequest, Error = errorParam };
            }

            responseParam = responseParam.Split("=")[0]; // there is a known bug with b64 == or === due to decode in some apps
            // Padding is rebuilt from the length. Ten characters give 60 bits, mod 24 is 12, so
            // "==" is appended. Eleven give 66, mod 18, so "=" is appended. Twelve give 0, so
            // nothing is added. A length leaving 6 cannot be valid base64, and FromBase64String
            // throws.
            var mod = (responseParam.Length * 6) % 24;
            if (mod == 12) responseParam += "==";
            if (mod == 18) responseParam += "=";
            byte[] data = Convert.FromBase64String(responseParam);
            string decodedString = Encoding.UTF8.GetString(data);
            var responseObj = JsonSerializer.Deserialize<NpTerminalApiResponse>(decodedString, NpTerminalApiHelper.JsonSerializerOptions);
            // The decoded JSON is the secured envelope. Decrypting it with the request's
            // credentials yields the plaintext Terminal API reply.
            string getResponsePlainText = new SaleToPoiMessageSecuredEncryptor().Decrypt(responseObj.ToAdyenSaleToPoiMessageSecured(), encDetails.ToAdyenEncCredDetails());

            Log.Verbose("[AdyenResponse]: " + getResponsePlainText);


            return new AdyenProtocolResponse()
            {
                Success = true,
                ResponseType = AdyenRequestType.TerminalApiRequest,
                TerminalApiResponse = JsonSerializer.Deserialize<dynamic>(getResponsePlainText, NpTerminalApiHelper.JsonSerializerOptions),
            };
        }
    }
}
