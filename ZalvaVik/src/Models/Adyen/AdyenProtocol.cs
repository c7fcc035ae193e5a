/*
 * Data shapes exchanged with the Adyen payment integration: a request naming the operation,
 * integration type and its payloads, and a response carrying the outcome, boarding details or a
 * Terminal API result. They hold no logic beyond one default value.
 */
namespace ZalvaVik.Models.Adyen
{
    public class AdyenProtocolRequest
    {
        public AdyenRequestType RequestType { get; set; }
        public AdyenIntegrationType IntegrationType { get; set; }
        public string LocalTerminalIpAddress { get; set; }
        /// <summary>
        /// Raw JSON, left unparsed here. NpTerminalApiHelper can read or replace its MessageHeader.
        /// </summary>
        public string TerminalApiSaletoPoiRequestJson { get; set; } //a saletoPOIterminalApi payload and MessageHeader                        
        public string BoardingToken { get; set; }
        public string EncDetailsJson { get; set; } //NpEncDetails - serialized
        public string CahcedLookupServiceId { get; set; }
        public bool IsLiveEnvironment { get; set; }
    }

    public class AdyenProtocolResponse
    {
        public bool Success { get; set; }        
        public AdyenRequestType ResponseType { get; set; }
        public BoardedResponse IsBoardedResponse { get; set; }
        public BoardedResponse BoardedResponse { get; set; }
        public object TerminalApiResponse { get; set; }
        public bool FoundCachedResponse { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// The setting is read once, when the response is constructed. A later change to the
        /// setting does not update existing responses.
        /// </summary>
        public string InstallationId { get; set; } = SettingsModel.AdyenTTPInstallationId;        
    }

    public class AuthBoardTokenResponse
    {
        public string InstallationId { get; set; }
        public string BoardingToken { get; set; }        
    }

    public class BoardedResponse
    {
        public bool Boarded { get; set; }
        public string InstallationId { get; set; }
        public string BoardingRequestToken { get; set; }        
    }

}
