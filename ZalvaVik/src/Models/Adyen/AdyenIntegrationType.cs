namespace ZalvaVik.Models.Adyen
{
    /// <summary>
    /// How the app reaches Adyen for payments.
    /// </summary>
    public enum AdyenIntegrationType
    {
        /// <summary>
        /// Invalid state.
        /// </summary>
        None,

        /// <summary>
        /// The merchant device is provisioned (<see href="https://docs.adyen.com/point-of-sale/tap-to-pay/management#provision" />) with a TTPU account (<see href="https://docs.adyen.com/point-of-sale/tap-to-pay/overview/#tap-to-pay-unit"/>), so it can connect directly to the Adyen cloud.
        /// </summary>
        TapToPay,

        /// <summary>
        /// There is a separate device running within the subnet that is provisioned (<see href="https://docs.adyen.com/point-of-sale/tap-to-pay/management#provision" />) with a TTPU account (<see href="https://docs.adyen.com/point-of-sale/tap-to-pay/overview/#tap-to-pay-unit"/>). The merchant device connects directly to that external TTPU system instead of to the Adyen cloud.
        /// </summary>
        LocalTerminal,
    }
}
