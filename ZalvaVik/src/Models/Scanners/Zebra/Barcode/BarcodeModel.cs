namespace ZalvaVik.Models.Scanners.Zebra.Barcode
{
    /// <summary>
    /// One decoded barcode, with raw bytes, display text, symbology name and the id of the source
    /// scanner.
    /// </summary>
    public class BarcodeModel
    {
        public byte[] BarcodeData { get; set; }    // raw barcode data
        public string DecodeData { get; set; }     // display string; encoded/altered chars to make displayable	
        public string BarcodeType { get; set; }  // symbology-specific name
        public int ScannerID { get; set; }    // scanner that decoded the barcode
    }
}
