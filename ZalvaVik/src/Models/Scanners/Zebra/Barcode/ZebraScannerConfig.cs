namespace ZalvaVik.Models.Scanners.Zebra.Barcode
{
    /// <summary>
    /// Decoder switches handed to the DataWedge profile by IZebraDataWedgeScanner.SetConfig.
    /// IsUPCE0 and IsUPCE1 turn the UPC-E0 and UPC-E1 decoders on or off.
    /// </summary>
    public class ZebraScannerConfig
    {
        public bool IsUPCE0 { get; set; }
        public bool IsUPCE1 { get; set; }
    }
}
