namespace ZalvaVik.API.NFC {
    /// <summary>
    /// Interface members to be implemented by the platform specific NFC logic.
    /// </summary>
    public interface INfcPlatform {
        /// <summary>
        /// Platform NFC calls; scans report through the implementation, not return values.
        /// </summary>
        bool IsAvailable();
        bool IsSupported();
        bool IsEnabled();
        void StartSingleScan();
        void StartContinuousScan();
        void StopScan();
    }
}
