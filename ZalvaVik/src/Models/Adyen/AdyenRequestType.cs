namespace ZalvaVik.Models.Adyen
{
    /// <summary>
    /// Kind of operation sent to the Adyen payment layer.
    /// </summary>
    public enum AdyenRequestType
    {
        /// <summary>
        /// Retrieves boarded state of the device with TerminalApi.
        /// </summary>
        IsBoarded,

        /// <summary>
        /// Boards the device with TerminalApi.
        /// </summary>
        BoardWithToken,

        /// <summary>
        /// Performs TerminalApi request.
        /// </summary>
        TerminalApiRequest,

        /// <summary>
        /// Performs an abort request.
        /// </summary>
        Abort,

        /// <summary>
        /// Performs a lookup in cached objects
        /// </summary>
        CachedLookup
    }
}
