using System;

namespace ZalvaVik.Models.Scanners.Zebra.Barcode
{
    /// <summary>
    /// Available events args
    /// </summary>
    public class ZebraDataWedgeScanEventArgs
    {
        /// <summary>
        /// Primary constructor
        /// </summary>
        /// <param name="dataIn">Data to be passed with the event</param>
        /// <param name="barcodeTypeIn">Type of barcode</param>
        public ZebraDataWedgeScanEventArgs(string dataIn, string barcodeTypeIn)
        {
            // Values are fixed at construction and are exposed only through read-only getters.
            // Null arguments are kept as null.
            barcodeData = dataIn;
            barcodeType = barcodeTypeIn;
        }
        private string barcodeData;
        private string barcodeType;

        /// <summary>
        /// Return barcode data
        /// </summary>
        public string Data
        {
            get
            {
                return barcodeData;
            }

        }
        /// <summary>
        /// Return barcode type
        /// </summary>
        public string BarcodeType
        {
            get
            {
                return barcodeType;
            }
        }
    }
}
