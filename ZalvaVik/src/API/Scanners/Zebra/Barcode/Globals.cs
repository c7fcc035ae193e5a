using System.Collections.Generic;
using ZebraBarcodeScannerSDK;

namespace ZalvaVik.API.Scanners.Zebra.Barcode
{
    /// <summary>
    /// State of the Zebra scanner connection shared by the whole app. SdkHandler keeps the
    /// connected scanner, its id and its parameter table up to date from the SDK's events.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// How long a connection attempt may take before it is given up.
        /// </summary>
        public static int ScannerConnectionTimeoutSeconds { get; set; } = 10;

        public static int ScannerConnectionTimeoutMiliSeconds
        {
            get
            {
                return ScannerConnectionTimeoutSeconds * 1000;
            }
        }

        /// <summary>
        /// The connected scanner, or null while none is connected.
        /// </summary>
        public static Scanner ConnectedScanner { get; internal set; }

        /// <summary>
        /// Id of the connected scanner, as text like ScannerModel.Id; null while none is connected.
        /// </summary>
        public static string ConnectedId { get; internal set; }

        /// <summary>
        /// The connected scanner's RMD attribute ids by symbology name (the names of
        /// SymbologiesModel); empty while none is connected.
        /// </summary>
        public static Dictionary<string, int> ConnectedScannerParameters { get; internal set; } = new Dictionary<string, int>();
    }
}
