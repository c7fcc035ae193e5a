/*
 * Declares a scanner that raises scan-data and string status events, with enable, disable, read
 * and ZebraScannerConfig setup calls.
 */
using System;
using ZalvaVik.Models.Scanners.Zebra.Barcode;

namespace ZalvaVik.DependencyServices
{
    public interface IZebraDataWedgeScanner
    {
        event EventHandler<ZebraDataWedgeScanEventArgs> OnScanDataCollected;
        event EventHandler<string> OnStatusChanged;
        void Disable();
        void Enable();
        void Read();
        void SetConfig(ZebraScannerConfig config);
    }
}
