using ZalvaVik.Models.Adyen;
using System.Threading.Tasks;

namespace ZalvaVik.DependencyServices
{
    /// <summary>
    /// Platform service for payment terminal onboarding via the Adyen SDK.
    /// </summary>
    public interface IAdyenBoardingService
    {
        //Check if the Given POI is Boarded or not.
        Task<AdyenProtocolResponse> IsBoarded(AdyenProtocolRequest request);
        //Do the Adyen POI Boarding API call using Adyen SDKs.
        Task<AdyenProtocolResponse> Board(AdyenProtocolRequest request);
    }
}
