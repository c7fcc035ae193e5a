using Adyen.Nexo.Retail.Entities;
using ZalvaVik.Models.Adyen;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace ZalvaVik.DependencyServices
{
    /// <summary>
    /// Platform service for Adyen Terminal API payments, either tap-to-pay on the device or a local
    /// terminal.
    /// </summary>
    public interface IAdyenTerminalApiService
    {
     
        //Call Adyen Terminal API for Tap To Pay/ Local Mode.
        Task<AdyenProtocolResponse> TerminalApiRequest_TapToPay(AdyenProtocolRequest request);
        //Method will return CachedLookup called Points From Adyen When the CachedLookup Flag is 
        //Set as True, If Request is False, it will return empty AdyenResponse.POIData.SaleData.SaleToAcquirerData.
        AdyenProtocolResponse CachedLookup_TapToPay(AdyenProtocolRequest request);
        //Method will call the Local Terminal fro the Adyen
        Task<AdyenProtocolResponse> TerminalApiRequest_LocalTerminal(AdyenProtocolRequest request);
    }
}
